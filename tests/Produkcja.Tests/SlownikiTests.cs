/*
 * Tests that save dictionary entries, statuses, notes, attachments and users against the test
 * database, then read them back through new objects. Each test first builds unique keys from the
 * clock, so reruns don't collide with rows left by earlier runs. Some tests drive the real
 * windows: they fill editors by control name, call the save handlers directly and check the dialog
 * result or the messages collected by Cl_Okna. The rate and status tests also check side effects
 * on linked rows, such as a technology's copy of a rate and the end dates in status history.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using elmeTia.Utilities;
using Produkcja.Administracja.Uzytkownik;
using Produkcja.Historia;
using Produkcja.Plik;
using Produkcja.Slownik;
using Produkcja.Slownik.Status;
using Produkcja.Slownik.Stawka;
using Produkcja.Slownik.Typ;
using Produkcja.Uwaga;
using Xunit;
using static Produkcja.Tests.Cl_Pomoc;

namespace Produkcja.Tests
{
    // Dictionaries (types, rates), statuses and their history, notes, attachments, users and Sfera messages.
    [Collection("Program")]
    public class SlownikiTests
    {
        /// <summary>
        /// Keeps the low digits of the tick count, which change fastest. Current tick values have
        /// 18 digits, so a value like 638500000012345678 yields the prefix plus "0012345678". Two
        /// calls within the same tick return the same value.
        /// </summary>
        private static string Unikalny(string vrpPrefiks) { return vrpPrefiks + DateTime.Now.Ticks.ToString().Substring(8); }

        [Fact]
        public void Typ_zapisany_z_okna_Frm_Typ_i_odczytany_ponownie()
        {
            string vrlSymbol = Unikalny("T");
            Cl_Typ vrlTyp = new Cl_Typ();
            using (Frm_Typ vrlOkno = new Frm_Typ(vrlTyp))
            {
                // The form is shown before its editors are filled, so that its load-time setup has
                // run and does not overwrite the test's values.
                vrlOkno.Show();
                Pole<DevExpress.XtraEditors.LookUpEdit>(vrlOkno, "frintRodzaj").EditValue = (int)E_ObiektTyp.Plik;
                Pole<DevExpress.XtraEditors.TextEdit>(vrlOkno, "frtxtSymbol").Text = vrlSymbol;
                Pole<DevExpress.XtraEditors.TextEdit>(vrlOkno, "frtxtNazwa").Text = "Rysunek techniczny";
                // The handler is invoked directly instead of through a button click, with the same
                // null sender and empty args a test can supply.
                Wywolaj(vrlOkno, "btnZapisz_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, vrlOkno.DialogResult);
            }
            // The window writes into the Cl_Typ it was given, so the object passed in now holds
            // the ID of the new row.
            Assert.True(vrlTyp.ID > 0);

            Cl_Typ vrlOdczytany = new Cl_Typ(vrlTyp.ID);
            Assert.Equal(vrlSymbol, vrlOdczytany.Symbol);
            Assert.Equal("Rysunek techniczny", vrlOdczytany.Nazwa);
            Assert.Equal((int)E_ObiektTyp.Plik, vrlOdczytany.ObiektTyp);
            // The reread object must compare equal to the one saved from the window.
            Assert.True(vrlOdczytany.Equals(vrlTyp));

            vrlOdczytany.Nazwa = "Rysunek";
            // Saving an existing entry updates it in place: Zapisz returns the same ID rather than
            // creating a new row.
            Assert.Equal(vrlTyp.ID, vrlOdczytany.Zapisz());
            Assert.Equal("Rysunek", new Cl_Typ(vrlTyp.ID).Nazwa);
        }

        [Fact]
        public void Typ_o_istniejacym_symbolu_jest_wykryty_tylko_dla_tego_samego_typu_obiektu()
        {
            string vrlSymbol = Unikalny("D");
            Cl_Typ vrlTyp = new Cl_Typ { Symbol = vrlSymbol, Nazwa = "Dokumentacja", ObiektTyp = (int)E_ObiektTyp.Plik };
            vrlTyp.Zapisz();

            // Only Symbol and ObiektTyp are set. Istnieje matches on both and, when it finds a
            // row, copies that row's ID into the object.
            Cl_Typ vrlTaki = new Cl_Typ { Symbol = vrlSymbol, ObiektTyp = (int)E_ObiektTyp.Plik };
            Assert.True(vrlTaki.Istnieje());
            Assert.Equal(vrlTyp.ID, vrlTaki.ID);
            // The same symbol under a different object type is not reported as existing, so
            // symbols are unique only within one object type.
            Assert.False(new Cl_Typ { Symbol = vrlSymbol, ObiektTyp = (int)E_ObiektTyp.Technologia }.Istnieje());
        }

        [Fact]
        public void Stawka_zapisana_z_historia_a_zmiana_wartosci_przechodzi_na_technologie()
        {
            // The end date is set far in the future, so the rate stays in force for the whole
            // test.
            Cl_Stawka vrlStawka = new Cl_Stawka { Symbol = Unikalny("S"), Nazwa = "Robocizna", Wartosc = 40m, TypStawki = E_TypStawki.Stawka_stala, DataOd = DateTime.Today, DataDo = new DateTime(2100, 1, 1) };
            int vrlId = vrlStawka.Zapisz(true);
            Assert.True(vrlId > 0);
            Assert.Equal(40m, new Cl_Stawka(vrlId).Wartosc);

            // 987654 is an arbitrary object ID. The object-rate view still reports the rate's
            // current value of 40.
            Cl_ObiektStawka vrlTechnologii = new Cl_ObiektStawka(987654, vrlId);
            Assert.Equal(40m, vrlTechnologii.Wartosc);

            Cl_Stawka vrlZmieniona = new Cl_Stawka(vrlId) { Wartosc = 55m };
            // Raising the value to 55 must show up both on the rate itself and on the object's
            // rate.
            vrlZmieniona.Zapisz(true);
            Assert.Equal(55m, new Cl_Stawka(vrlId).Wartosc);
            Assert.Equal(55m, new Cl_ObiektStawka(987654, vrlId).Wartosc);

            DS_Stawka.sp_stw_HistoriaListaDataTable vrlHistoria = new DS_Stawka.sp_stw_HistoriaListaDataTable();
            using (var vrlTA = new Produkcja.Slownik.Stawka.DS_StawkaTableAdapters.sp_stw_HistoriaListaTableAdapter())
            {
                vrlTA.Connection.ConnectionString = Cl_Connection.ConnectionString;
                // History is read straight through the table adapter. The connection string is set
                // first, so the adapter uses the test database.
                vrlTA.Fill(vrlHistoria, 0, vrlId);
            }
            Assert.True(vrlHistoria.Count >= 1);
            // The old value 40 must survive in history after the change to 55.
            Assert.Contains(vrlHistoria.Cast<DS_Stawka.sp_stw_HistoriaListaRow>(), r => r.sh_wartosc == 40m);
        }

        [Fact]
        public void Zmiana_stawki_w_oknie_po_pytaniu_przechodzi_na_technologie_ktora_ja_ma_z_karty()
        {
            Cl_Stawka vrlStawka = new Cl_Stawka();
            using (Frm_Stawka vrlOkno = new Frm_Stawka(vrlStawka, true))
            {
                vrlOkno.Show();
                Pole<DevExpress.XtraEditors.TextEdit>(vrlOkno, "frtxtSymbol").Text = Unikalny("SPAW");
                Pole<DevExpress.XtraEditors.TextEdit>(vrlOkno, "frtxtNazwa").Text = "Spawanie";
                Pole<DevExpress.XtraEditors.CalcEdit>(vrlOkno, "frdecWartosc").EditValue = 45.5m;
                // The first entry of the kind combo is chosen. Other fields keep the defaults the
                // window sets for a new rate.
                Pole<DevExpress.XtraEditors.ComboBoxEdit>(vrlOkno, "frintRodzaj").SelectedIndex = 0;
                Wywolaj(vrlOkno, "btnZapisz_Click", null, EventArgs.Empty);
            }
            // Builds a saved technology for a fresh product using the helpers of TechnologieTests.
            Produkcja.Technologia.Cl_Technologia vrlTechnologia = TechnologieTests.NowaTechnologia(TechnologieTests.Produkt(Unikalny("PS")), "Spawana");
            using (var vrlKarta = new Produkcja.Technologia.Frm_Technologia(vrlTechnologia, true))
            {
                vrlKarta.Show();
                Pole<DevExpress.XtraEditors.LookUpEdit>(vrlKarta, "frintStawka").EditValue = vrlStawka.ID;
                // The rate is picked in the card's lookup and added as the add button would add
                // it. Zapisz must then succeed, so the technology holds its own copy of the rate.
                Wywolaj(vrlKarta, "btnStawkaDodaj_Click", null, EventArgs.Empty);
                Assert.True((bool)Wywolaj(vrlKarta, "Zapisz"));
            }

            // Cl_Okna is created alongside the reopened rate window, and the messages the save
            // raises are read from it.
            using (Frm_Stawka vrlOkno = new Frm_Stawka(new Cl_Stawka(vrlStawka.ID), true))
            using (Cl_Okna vrlOkna = new Cl_Okna())
            {
                vrlOkno.Show();
                Pole<DevExpress.XtraEditors.CalcEdit>(vrlOkno, "frdecWartosc").EditValue = 52m;
                Wywolaj(vrlOkno, "btnZapisz_Click", null, EventArgs.Empty);
                // Changing a rate that a technology uses must raise the message about linked
                // objects.
                Assert.Contains(vrlOkna.Komunikaty, k => k.StartsWith("Wartość jednego lub więcej powiązanych obiektów"));
            }
            // After the prompt the technology's copy follows the new value 52, and the rate's
            // start date moves to today.
            Assert.Equal(52m, new Cl_ObiektStawka(vrlTechnologia.ID, vrlStawka.ID).Wartosc);
            Assert.Equal(DateTime.Today, new Cl_Stawka(vrlStawka.ID).DataOd);
        }

        [Fact]
        public void Zmiana_statusu_trafia_do_historii_pokazanej_przez_UC_Status()
        {
            // Gives an object ID between 1,000,000 and 100,999,999 that no other object type needs
            // to own.
            int vrlObId = (int)(DateTime.Now.Ticks % 100000000) + 1000000;
            using (Frm_StatusZmien vrlOkno = new Frm_StatusZmien(E_ObiektTyp.ZlecenieRealizacja))
            {
                // Choosing status 2 also fills in the current user and today's date. The note is
                // left empty.
                vrlOkno.UstawWybranyStatus(2);
                Assert.Equal(2, vrlOkno.StatusID);
                Assert.Equal(Cl_ProgramProperties.SystemUser.Id, vrlOkno.ZmienilID);
                Assert.Equal(DateTime.Today, vrlOkno.Data.Date);
                Assert.False(vrlOkno.JestUwaga);
                using (SqlConnection vrlCn = new SqlConnection(Cl_Connection.ConnectionString))
                {
                    vrlCn.Open();
                    // An older entry for status 1, dated two days back, is written first. The
                    // entry for status 2, dated today, must then close it.
                    Cl_Status.ZapiszHistorieStatusu(1, DateTime.Today.AddDays(-2), vrlOkno.ZmienilID, vrlObId, (int)E_ObiektTyp.ZlecenieRealizacja, "", vrlCn);
                    Cl_Status.ZapiszHistorieStatusu(vrlOkno.StatusID, vrlOkno.Data, vrlOkno.ZmienilID, vrlObId, (int)E_ObiektTyp.ZlecenieRealizacja, "zatwierdzone", vrlCn);
                }
            }

            // Reads this object's history entry for status 2.
            Cl_StatusHistoria vrlHistoria = new Cl_StatusHistoria(vrlObId, E_ObiektTyp.ZlecenieRealizacja, 2);
            Assert.Equal(DateTime.Today, vrlHistoria.Data.Date);
            Assert.Equal(Cl_ProgramProperties.SystemUser.Id, vrlHistoria.UzytkownikID);
            // Status 3 was never recorded. Its history entry comes back with the open-ended date
            // 2100-01-01 instead of failing.
            Assert.Equal(new DateTime(2100, 1, 1), new Cl_StatusHistoria(vrlObId, E_ObiektTyp.ZlecenieRealizacja, 3).Data);

            using (UC_Status vrlHistoriaUC = new UC_Status(vrlObId, E_ObiektTyp.ZlecenieRealizacja, 0))
            using (Form vrlForma = new Form())
            {
                // The control is hosted in a form and shown so that it loads its data set.
                vrlForma.Controls.Add(vrlHistoriaUC);
                vrlForma.Show();
                DS_Historia vrlDane = Pole<DS_Historia>(vrlHistoriaUC, "dS_Historia");
                Assert.Equal(2, vrlDane.sp_his_StatusLista.Count);
                var vrlPierwszy = vrlDane.sp_his_StatusLista.Cast<DS_Historia.sp_his_StatusListaRow>().OrderBy(r => r.hxst_dataod).First();
                // The earlier entry's end date must equal the start date of the later one, which
                // is today.
                Assert.Equal(vrlOkno_DataDo(vrlPierwszy), DateTime.Today);
            }
        }

        /// <summary>
        /// Compares only the date part of the end date, so the time of day stored with it does not
        /// matter.
        /// </summary>
        private static DateTime vrlOkno_DataDo(DS_Historia.sp_his_StatusListaRow vrpRow) { return vrpRow.hxst_datado.Date; }

        [Fact]
        public void Status_i_rodzaj_maja_nazwy_ze_slownika()
        {
            Assert.False(string.IsNullOrEmpty(new Cl_Status(1, E_ObiektTyp.ZlecenieRealizacja).Nazwa));
            // A status built only from an object type has an empty name. An empty Cl_Rodzaj has ID
            // 0.
            Assert.Equal("", new Cl_Status(E_ObiektTyp.Produkt).Nazwa);
            Assert.False(string.IsNullOrEmpty(new Cl_Rodzaj(1, E_ObiektTyp.ZlecenieElement).Nazwa));
            Assert.Equal(0, new Cl_Rodzaj(E_ObiektTyp.Technologia).ID);
        }

        [Fact]
        public void Uwagi_zapisane_z_obiektem_i_odczytane_a_usunieta_znika()
        {
            int vrlObId = (int)(DateTime.Now.Ticks % 100000000) + 2000000;
            Cl_Uwaga vrlUwagi = new Cl_Uwaga(E_ObiektTyp.Technologia);
            // Notes are added in memory before the owner has an ID. Their numbers 1 and 2 set
            // their order.
            vrlUwagi.Dodaj(Cl_ProgramProperties.SystemUser.Id, "Pierwsza", DateTime.Now, 1);
            vrlUwagi.Dodaj(Cl_ProgramProperties.SystemUser.Id, "Druga", DateTime.Now, 2);
            Assert.True(vrlUwagi.Zmieniony);
            // The owner ID is assigned only now. Zapisz writes all pending notes under this ID and
            // clears Zmieniony.
            vrlUwagi.ObID = vrlObId;
            using (SqlConnection vrlCn = new SqlConnection(Cl_Connection.ConnectionString))
            {
                vrlCn.Open();
                vrlUwagi.Zapisz(vrlCn);
            }
            Assert.False(vrlUwagi.Zmieniony);

            Cl_Uwaga vrlOdczytane = new Cl_Uwaga(vrlObId, E_ObiektTyp.Technologia);
            // Notes come back in the order they were added.
            Assert.Equal(new[] { "Pierwsza", "Druga" }, vrlOdczytane.UwagaDT.Cast<DS_Uwaga.sp_uwg_UwagaListaRow>().Select(r => r.uw_tresc).ToArray());

            // Removing a note only marks it in memory. The later Zapisz deletes it, leaving one
            // note in the database.
            vrlOdczytane.Usun(vrlOdczytane.UwagaDT[0].id);
            using (SqlConnection vrlCn = new SqlConnection(Cl_Connection.ConnectionString))
            {
                vrlCn.Open();
                vrlOdczytane.Zapisz(vrlCn);
            }
            Assert.Equal(1, new Cl_Uwaga(vrlObId, E_ObiektTyp.Technologia).UwagaDT.Count);
        }

        /// <summary>
        /// Adds a pending attachment row in memory. It fills every column the list row carries,
        /// with zero IDs and the file bytes, name and size taken from the arguments.
        /// </summary>
        private static void DodajPlik(Cl_Plik vrpPlik, string vrpNazwa, byte[] vrpDane)
        {
            // a row as Frm_Plik fills it
            DS_Plik.sp_plk_PlikListaRow vrlRow = vrpPlik.PlikDT.Newsp_plk_PlikListaRow();
            vrlRow.pl_status = 1; vrlRow.pl_id = 0; vrlRow.pop_id = 0; vrlRow.pop_obid = 0; vrlRow.pop_obtyp = 0;
            // The stored size is the byte count of the data, so the three-byte file gets size 3.
            vrlRow.pl_plik = vrpDane; vrlRow.pl_nazwa = vrpNazwa; vrlRow.pl_rozszerzenie = ".txt"; vrlRow.pl_rozmiar = vrpDane.Length;
            vrlRow.pl_crc = 0; vrlRow.pl_datautw = DateTime.Now; vrlRow.pl_uz_iddod = Cl_ProgramProperties.SystemUser.Id; vrlRow.pl_datadod = DateTime.Now;
            vrlRow.pl_opis = ""; vrlRow.pl_xt_id = 0; vrlRow.pop_symbol = vrpNazwa; vrlRow.pop_nazwa = vrpNazwa; vrlRow.pop_opis = "";
            vrpPlik.PlikDT.Addsp_plk_PlikListaRow(vrlRow);
        }

        [Fact]
        public void Zalaczniki_zapisane_z_obiektem_wszystkie_i_odczytane_a_usuniety_nie_wraca()
        {
            int vrlObId = (int)(DateTime.Now.Ticks % 100000000) + 3000000;
            Cl_Plik vrlPliki = new Cl_Plik(E_ObiektTyp.Produkt);
            DodajPlik(vrlPliki, "instrukcja", new byte[] { 1, 2, 3 });
            DodajPlik(vrlPliki, "rysunek", new byte[] { 4, 5 });
            // Both files are added before the owner ID is set, as the notes test does. A single
            // Zapisz then stores both.
            vrlPliki.ObId = vrlObId;
            using (SqlConnection vrlCn = new SqlConnection(Cl_Connection.ConnectionString))
            {
                vrlCn.Open();
                vrlPliki.Zapisz(vrlCn);
            }

            Cl_Plik vrlOdczytane = new Cl_Plik(vrlObId, E_ObiektTyp.Produkt);
            Assert.Equal(2, vrlOdczytane.PlikDT.Count);
            // The file content round-trips byte for byte.
            Assert.Equal(new byte[] { 4, 5 }, vrlOdczytane.PlikDT.Cast<DS_Plik.sp_plk_PlikListaRow>().Single(r => r.pl_nazwa == "rysunek").pl_plik);

            // Attachments are removed by their row id. The deletion reaches the database only on
            // the following Zapisz.
            vrlOdczytane.Usun(vrlOdczytane.PlikDT.Cast<DS_Plik.sp_plk_PlikListaRow>().Single(r => r.pl_nazwa == "instrukcja").id);
            using (SqlConnection vrlCn = new SqlConnection(Cl_Connection.ConnectionString))
            {
                vrlCn.Open();
                vrlOdczytane.Zapisz(vrlCn);
            }
            // After saving, no change is pending, and a fresh read returns only the remaining
            // file.
            Assert.False(vrlOdczytane.Zmieniony);
            Assert.Equal("rysunek", new Cl_Plik(vrlObId, E_ObiektTyp.Produkt).PlikDT.Cast<DS_Plik.sp_plk_PlikListaRow>().Single().pl_nazwa);
        }

        [Fact]
        public void Uzytkownik_programu_zapisany_i_odczytany()
        {
            Cl_Uzytkownik vrlUzytkownik = new Cl_Uzytkownik { Login = Unikalny("u"), Imie = "Jan", Nazwisko = "Kowalski" };
            // A new user gets its ID from Zapisz.
            int vrlId = vrlUzytkownik.Zapisz();
            Assert.True(vrlId > 0);
            // The user is read back as a program user.
            Cl_Uzytkownik vrlOdczytany = new Cl_Uzytkownik(vrlId, E_UzytkownikTyp.Program);
            // ImieNazwisko joins the first and last names with a single space.
            Assert.Equal("Jan Kowalski", vrlOdczytany.ImieNazwisko);
            // Pins the password encoding to a fixed input and output pair, so that any change to
            // the scheme fails here.
            Assert.Equal("nhkf", vrlUzytkownik.KodujHaslo("purx"));
        }

        [Fact]
        public void Komunikat_Sfery_po_kodzie_bledu_a_nieznany_kod_nie_rzuca()
        {
            // the class is internal to Produkcja: reached as its callers do, by its method
            object vrlObiekt = Activator.CreateInstance(typeof(Cl_Obiekt).Assembly.GetType("elmeTia.Cl_SferaKomunikat"), true);
            // The method is found by name and invoked on the instance through reflection, so the
            // test needs no compile-time access to the class.
            Func<string, string> vrlKomunikat_PobierzKomunikat = k => (string)vrlObiekt.GetType().GetMethod("PobierzKomunikat").Invoke(vrlObiekt, new object[] { k });
            Assert.Equal("Sfera: Brak towaru w magazynie. ", vrlKomunikat_PobierzKomunikat("0x80040F60"));
            // Lower-case hex and trailing punctuation after the code still resolve to the same
            // message as the exact code.
            Assert.Equal("Sfera: Brak towaru w magazynie. ", vrlKomunikat_PobierzKomunikat("0x80040f60)."));
            Assert.Equal("Sfera: Program jest już zarejestrowany. ", vrlKomunikat_PobierzKomunikat("0x80040F12"));
            // An unknown code, a null code and a short code still return a message with the fixed
            // prefix instead of throwing.
            Assert.StartsWith("Sfera: ", vrlKomunikat_PobierzKomunikat("0x8FFFFFFF"));
            Assert.StartsWith("Sfera: ", vrlKomunikat_PobierzKomunikat(null));
            Assert.StartsWith("Sfera: ", vrlKomunikat_PobierzKomunikat("0x12"));
        }
    }
}
