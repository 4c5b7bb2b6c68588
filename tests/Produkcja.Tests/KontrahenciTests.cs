/*
 * Drives the customer picker window against a live database. Each test inserts its own customers
 * under a unique symbol, then opens Frm_KontrahentWybor. It types criteria into the picker's
 * editors and invokes its button handlers through Wywolaj and Pole. It then checks the result rows
 * held in the form's DS_Kontrahent data set, its DialogResult and the chosen ID. Szukaj clears
 * before every search, so each search starts from empty criteria. Adding a customer goes through
 * the host's record window, which Okno_Subiekta fills or closes while a Cl_Okna scope is open
 * around the button call.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using elmeTia.Kontrahent;
using elmeTia.Utilities;
using Produkcja.Kontrahent;
using Xunit;
using static Produkcja.Tests.Cl_Pomoc;

namespace Produkcja.Tests
{
    // Customer picker Frm_KontrahentWybor on the host's customers (kh__Kontrahent, adr__Ewid) and its "Dodaj kontrahenta" through Sfera.
    [Collection("Program")]
    public class KontrahenciTests
    {
        /// <summary>
        /// Keeps the tick count from its eighth digit on, so an 18-digit count keeps its last 11
        /// digits. Symbols made in different ticks then differ, while the prefix tells the tests'
        /// rows apart; two calls in the same tick give the same symbol.
        /// </summary>
        private static string Unikalny(string vrpPrefiks) { return vrpPrefiks + DateTime.Now.Ticks.ToString().Substring(7); }

        /// <summary>A customer of the host, as Subiekt keeps it: the record and its address.</summary>
        private static int Kontrahent(string vrpSymbol, string vrpNazwa, string vrpNazwaPelna, string vrpNIP, int vrpGrupa)
        {
            // Writes the customer in two steps on one open connection: first the kh__Kontrahent
            // row, then its address row keyed by the new id.
            using (SqlConnection vrlPolaczenie = new SqlConnection(Cl_Connection.ConnectionString))
            {
                vrlPolaczenie.Open();
                SqlCommand vrlKomenda = new SqlCommand("INSERT INTO kh__Kontrahent (kh_Symbol, kh_IdGrupa) VALUES (@s, @g)", vrlPolaczenie);
                vrlKomenda.Parameters.AddWithValue("@s", vrpSymbol);
                // A group of 0 or less is stored as NULL, giving a customer in no group; the group
                // searches below rely on such a customer.
                vrlKomenda.Parameters.AddWithValue("@g", vrpGrupa > 0 ? (object)vrpGrupa : DBNull.Value);
                vrlKomenda.ExecuteNonQuery();
                // The id of the row just inserted is read on the same connection before the
                // address is written, since adr_IdObiektu must point at it and the method returns
                // it.
                int vrlId = Convert.ToInt32(new SqlCommand("SELECT LAST_INSERT_ID()", vrlPolaczenie).ExecuteScalar());
                // The address takes the names and NIP passed in, plus a fixed street, postcode and
                // town, which the first test reads back as one address line.
                vrlKomenda = new SqlCommand("INSERT INTO adr__Ewid (adr_IdObiektu, adr_TypAdresu, adr_Nazwa, adr_NazwaPelna, adr_NIP, adr_Ulica, adr_Kod, adr_Miejscowosc) " +
                    "VALUES (@id, 1, @n, @np, @nip, 'Leśna 5', '00-950', 'Warszawa')", vrlPolaczenie);
                vrlKomenda.Parameters.AddWithValue("@id", vrlId);
                vrlKomenda.Parameters.AddWithValue("@n", vrpNazwa);
                vrlKomenda.Parameters.AddWithValue("@np", vrpNazwaPelna);
                vrlKomenda.Parameters.AddWithValue("@nip", vrpNIP);
                vrlKomenda.ExecuteNonQuery();
                return vrlId;
            }
        }

        /// <summary>The symbols the picker's list shows after a search with the given criteria.</summary>
        private static List<string> Szukaj(Frm_KontrahentWybor vrpOkno, string vrpSymbol, string vrpNazwa, string vrpNIP, object vrpGrupa)
        {
            // Clearing first keeps criteria left from an earlier call from narrowing this search;
            // a null group leaves the group filter empty.
            Wywolaj(vrpOkno, "btnWyczysc_Click", null, EventArgs.Empty);
            Pole<TextEdit>(vrpOkno, "frtxtSymbol").Text = vrpSymbol;
            Pole<TextEdit>(vrpOkno, "frtxtNazwa").Text = vrpNazwa;
            Pole<TextEdit>(vrpOkno, "frtxtNIP").Text = vrpNIP;
            Pole<LookUpEdit>(vrpOkno, "frintGrupa").EditValue = vrpGrupa;
            Wywolaj(vrpOkno, "btnWyszukaj_Click", null, EventArgs.Empty);
            // The symbols are read from the form's data set table, not from the grid, in the order
            // of the rows the search loaded.
            return Pole<DS_Kontrahent>(vrpOkno, "dS_Kontrahent").sp_knt_KontrahentPobierz.Cast<DS_Kontrahent.sp_knt_KontrahentPobierzRow>()
                .Select(r => r.kh_Symbol).ToList();
        }

        [Fact]
        public void Kontrahent_wyszukany_i_wybrany_w_oknie_wyboru_trafia_do_zlecenia_z_adresem()
        {
            string vrlSymbol = Unikalny("KW");
            // The customer is in group 1 and its full name differs from its short name, so the
            // reads below can tell the two apart.
            int vrlId = Kontrahent(vrlSymbol, "Stolarnia " + vrlSymbol, "Stolarnia " + vrlSymbol + " Sp. z o.o.", "111-222-33-44", 1);

            using (Frm_KontrahentWybor vrlOkno = new Frm_KontrahentWybor())
            {
                vrlOkno.Show();
                // After Show the form's group dictionary already holds a group named Odbiorcy.
                Assert.Contains("Odbiorcy", Pole<DS_Kontrahent>(vrlOkno, "dS_Kontrahent").sp_knt_GrupaSlownikPobierz.Cast<DS_Kontrahent.sp_knt_GrupaSlownikPobierzRow>().Select(r => r.grk_Nazwa));
                Assert.Equal(new[] { vrlSymbol }, Szukaj(vrlOkno, vrlSymbol, "", "", null));
                // With the one found row focused, Wybierz closes with OK and sets ID to the
                // customer's id.
                Wywolaj(vrlOkno, "btnWybierz_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, vrlOkno.DialogResult);
                Assert.Equal(vrlId, vrlOkno.ID);
            }

            // A fresh Cl_Kontrahent loaded by that id gives the data the picker's caller gets; the
            // address joins street, then postcode and town, into one line.
            Cl_Kontrahent vrlKontrahent = new Cl_Kontrahent(vrlId);
            Assert.Equal(vrlSymbol, vrlKontrahent.Symbol);
            Assert.Equal("Stolarnia " + vrlSymbol, vrlKontrahent.Nazwa);
            Assert.Equal("Stolarnia " + vrlSymbol + " Sp. z o.o.", vrlKontrahent.NazwaPelna);
            Assert.Equal("Leśna 5, 00-950 Warszawa", vrlKontrahent.Adres);
        }

        [Fact]
        public void Kryteria_symbol_nazwa_pelna_NIP_bez_kresek_i_spacji_oraz_grupa_zawezaja_liste()
        {
            string vrlSymbol = Unikalny("KN");
            // The two customers share the short name Tartak but differ in full name, in NIP format
            // (dashes against spaces) and in group (2 against none).
            Kontrahent(vrlSymbol, "Tartak", "Tartak " + vrlSymbol + " Spółka Jawna", "987-654-32-10", 2);
            string vrlDrugi = Unikalny("KS");
            Kontrahent(vrlDrugi, "Tartak", "Tartak " + vrlDrugi, "987 654 32 11", 0);

            using (Frm_KontrahentWybor vrlOkno = new Frm_KontrahentWybor())
            {
                vrlOkno.Show();
                // The name criterion matches the full name: the fragment ending in "Spółka" occurs
                // only in the first customer's full name, not in the shared short name.
                Assert.Equal(new[] { vrlSymbol }, Szukaj(vrlOkno, "", vrlSymbol + " Spółka", "", null));
                // A NIP typed with spaces, an underscore and a dash still finds the stored
                // "987-654-32-10".
                Assert.Equal(new[] { vrlSymbol }, Szukaj(vrlOkno, vrlSymbol, "", "987 654_32-10", null));
                // Criteria combine: the first customer's symbol with the second customer's NIP
                // finds nothing.
                Assert.Empty(Szukaj(vrlOkno, vrlSymbol, "", "987-654-32-11", null));
                // The dashed criterion finds the NIP that was stored with spaces.
                Assert.Equal(new[] { vrlDrugi }, Szukaj(vrlOkno, vrlDrugi, "", "987-654-32-11", null));
                // Group 2 keeps the first customer and group 1 drops it; the second customer,
                // having no group, is not found under group 2.
                Assert.Equal(new[] { vrlSymbol }, Szukaj(vrlOkno, vrlSymbol, "", "", 2));
                Assert.Empty(Szukaj(vrlOkno, vrlSymbol, "", "", 1));
                Assert.Empty(Szukaj(vrlOkno, vrlDrugi, "", "", 2));
            }
        }

        [Fact]
        public void Wyczyszczenie_kryteriow_zostawia_liste_a_Wybierz_bez_wiersza_i_Zamknij_nie_wybieraja()
        {
            string vrlSymbol = Unikalny("KC");
            Kontrahent(vrlSymbol, "Lakiernia", "Lakiernia", "", 1);

            using (Frm_KontrahentWybor vrlOkno = new Frm_KontrahentWybor())
            {
                vrlOkno.Show();
                // All four criteria used together still find the one customer.
                Assert.Single(Szukaj(vrlOkno, vrlSymbol, "Lakiernia", "", 1));
                // Clearing empties the symbol, name and group editors but leaves the loaded list,
                // which still holds its one row.
                Wywolaj(vrlOkno, "btnWyczysc_Click", null, EventArgs.Empty);
                Assert.Equal("", Pole<TextEdit>(vrlOkno, "frtxtSymbol").Text);
                Assert.Equal("", Pole<TextEdit>(vrlOkno, "frtxtNazwa").Text);
                Assert.Null(Pole<LookUpEdit>(vrlOkno, "frintGrupa").EditValue);
                Assert.Equal(1, Pole<DS_Kontrahent>(vrlOkno, "dS_Kontrahent").sp_knt_KontrahentPobierz.Count);

                // A symbol that matches nothing leaves no row, so Wybierz has nothing to choose:
                // DialogResult stays None and ID stays 0.
                Assert.Empty(Szukaj(vrlOkno, vrlSymbol + "X", "", "", null));
                Wywolaj(vrlOkno, "btnWybierz_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.None, vrlOkno.DialogResult);
                Assert.Equal(0, vrlOkno.ID);
            }

            using (Frm_KontrahentWybor vrlOkno = new Frm_KontrahentWybor())
            {
                // The Cl_Okna handler gets the modal window once it is open and presses Anuluj, so
                // ShowDialog returns Cancel and no ID is set.
                using (new Cl_Okna(f => { Wywolaj(f, "btnAnuluj_Click", null, EventArgs.Empty); return true; }))
                    Assert.Equal(DialogResult.Cancel, vrlOkno.ShowDialog());
                Assert.Equal(0, vrlOkno.ID);
            }
        }

        [Fact]
        public void Podwojne_klikniecie_wiersza_wybiera_kontrahenta()
        {
            string vrlSymbol = Unikalny("KD");
            int vrlId = Kontrahent(vrlSymbol, "Szklarz", "Szklarz", "", 0);

            using (Frm_KontrahentWybor vrlOkno = new Frm_KontrahentWybor())
            {
                vrlOkno.Show();
                Szukaj(vrlOkno, vrlSymbol, "", "", null);
                Control vrlSiatka = Pole<Control>(vrlOkno, "grcKontrahenci");
                // DoEvents lets the shown grid handle pending messages, so its rows are laid out
                // before they are hit-tested.
                Application.DoEvents();
                DevExpress.XtraGrid.Views.Grid.GridView vrlWidok = Pole<DevExpress.XtraGrid.Views.Grid.GridView>(vrlOkno, "grvKontrahenci");
                // Scans down from the top at x 30 in 2-pixel steps until CalcHitInfo reports a row
                // handle of 0 or more, passing over the header. The loop stops at the grid's
                // height if no row is hit.
                int vrlY = 0;
                while (vrlY < vrlSiatka.Height && vrlWidok.CalcHitInfo(new System.Drawing.Point(30, vrlY)).RowHandle < 0)
                    vrlY += 2;
                // The mouse is placed 2 pixels inside that row, in screen coordinates, while the
                // event arguments handed to the handler carry y 0. The assertions show the
                // double-click chose the searched customer.
                Cursor.Position = vrlSiatka.PointToScreen(new System.Drawing.Point(30, vrlY + 2));
                Wywolaj(vrlOkno, "grcKontrahenci_MouseDoubleClick", vrlSiatka, new MouseEventArgs(MouseButtons.Left, 2, 30, 0, 0));
                Assert.Equal(DialogResult.OK, vrlOkno.DialogResult);
                Assert.Equal(vrlId, vrlOkno.ID);
            }
        }

        [Fact]
        public void Dodany_przez_Subiekta_kontrahent_wpisuje_kryteria_i_jest_wyszukany_a_porzucony_nic_nie_zmienia()
        {
            string vrlSymbol = Unikalny("KA");
            using (Frm_KontrahentWybor vrlOkno = new Frm_KontrahentWybor())
            {
                vrlOkno.Show();
                // A marker text in the symbol editor shows whether the add path rewrites the
                // criteria.
                Pole<TextEdit>(vrlOkno, "frtxtSymbol").Text = "bez zmian";
                // The host window is closed without values: the criteria keep the marker and the
                // list stays empty.
                using (new Cl_Okna(f => Okno_Subiekta(f, null)))
                    Wywolaj(vrlOkno, "btnDodaj_Click", null, EventArgs.Empty);
                Assert.Equal("bez zmian", Pole<TextEdit>(vrlOkno, "frtxtSymbol").Text);
                Assert.Equal(0, Pole<DS_Kontrahent>(vrlOkno, "dS_Kontrahent").sp_knt_KontrahentPobierz.Count);

                // The host window is filled and saved. The new customer's symbol, name and NIP
                // become the criteria, its group becomes 2, and a search lists only that customer.
                using (new Cl_Okna(f => Okno_Subiekta(f, new[] { vrlSymbol, "Hurtownia " + vrlSymbol, "Hurtownia " + vrlSymbol + " S.A.", "555-44-33-221" })))
                    Wywolaj(vrlOkno, "btnDodaj_Click", null, EventArgs.Empty);
                Assert.Equal(vrlSymbol, Pole<TextEdit>(vrlOkno, "frtxtSymbol").Text);
                Assert.Equal("Hurtownia " + vrlSymbol, Pole<TextEdit>(vrlOkno, "frtxtNazwa").Text);
                Assert.Equal("555-44-33-221", Pole<TextEdit>(vrlOkno, "frtxtNIP").Text);
                Assert.Equal(2, Convert.ToInt32(Pole<LookUpEdit>(vrlOkno, "frintGrupa").EditValue));
                DS_Kontrahent.sp_knt_KontrahentPobierzDataTable vrlLista = Pole<DS_Kontrahent>(vrlOkno, "dS_Kontrahent").sp_knt_KontrahentPobierz;
                Assert.Equal(1, vrlLista.Count);
                Assert.Equal(vrlSymbol, vrlLista[0].kh_Symbol);
                Assert.Equal(2, vrlLista[0].grk_Id);

                // Choosing it reads back the full name, which was typed in the host window but is
                // not one of the criteria.
                Wywolaj(vrlOkno, "btnWybierz_Click", null, EventArgs.Empty);
                Assert.Equal("Hurtownia " + vrlSymbol + " S.A.", new Cl_Kontrahent(vrlOkno.ID).NazwaPelna);
            }
        }

        /// <summary>Fills Subiekt's new-customer window (symbol, name, full name, NIP, group "Dostawcy") and saves it, or closes it when no values are given.</summary>
        private static bool Okno_Subiekta(Form vrpOkno, string[] vrpWartosci)
        {
            // Only the host's Frm_Rekord window is handled; any other window is left untouched and
            // false is returned.
            if (!(vrpOkno is InsERT.Host.Frm_Rekord))
                return false;
            if (vrpWartosci == null)
            {
                vrpOkno.Close();
                return true;
            }
            // The window's vrcKontrolki list is filled in order from index 0, one value per
            // control, so the array order must be symbol, name, full name, NIP. Control 4 is a
            // ComboBox set to 2, the group the test expects after saving.
            List<Control> vrlPola = Pole<List<Control>>(vrpOkno, "vrcKontrolki");
            for (int i = 0; i < vrpWartosci.Length; i++)
                vrlPola[i].Text = vrpWartosci[i];
            ((ComboBox)vrlPola[4]).SelectedValue = 2;
            Wywolaj(vrpOkno, "btnZapisz_Click", null, EventArgs.Empty);
            return true;
        }
    }
}
