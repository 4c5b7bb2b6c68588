/*
 * Tests technologies through Cl_Technologia, the Frm_Technologia card, the Frm_TechnologiaLista
 * picker and Cl_Skladnik, against the live database. Some technologies are built in code by
 * NowaTechnologia and others through the card, with dialogs answered by Cl_Okna. Status changes go
 * through ZmianaStatusu and are checked in hxst_statushistoria under object type 3. Several tests
 * rely on a goods row with the symbol BLACHA-1 that the tests themselves never insert.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using elmeTia.Utilities;
using Produkcja.Technologia;
using Produkcja.Technologia.Skladnik;
using Produkcja.Zlecenie;
using Xunit;
using static Produkcja.Tests.Cl_Pomoc;

namespace Produkcja.Tests
{
    // Technologies: the card with operations and components, statuses with history, versions, mirror copies,
    // production orders made from a technology and the technology picker of the order card.
    [Collection("Program")]
    public class TechnologieTests
    {
        #region Pomocnicze

        /// <summary>
        /// Drops the first eight digits of the tick count and keeps the rest, which change between
        /// calls, so each run gets its own symbols.
        /// </summary>
        private static string Unikalny(string vrpPrefiks) { return vrpPrefiks + DateTime.Now.Ticks.ToString().Substring(8); }

        /// <summary>
        /// Also used by other test classes of the assembly. The product is not linked to any goods
        /// row.
        /// </summary>
        internal static int Produkt(string vrpSymbol) { return Id($"INSERT INTO pd_produkt (pd_symbol, pd_nazwa, pd_xjm_id, pd_jm, pd_xor_id) VALUES ('{vrpSymbol}', 'Wyrób {vrpSymbol}', 1, 'szt', 1)"); }

        private static int TowarBlacha() { return Convert.ToInt32(Wartosc("SELECT tw_Id FROM tw__Towar WHERE tw_Symbol = 'BLACHA-1'")); }

        /// <summary>Technologia zapisana kodem programu: jedna operacja i materiał w niej.</summary>
        internal static Cl_Technologia NowaTechnologia(int vrpPdId, string vrpNazwa)
        {
            // A new technology already has one operation, and the material row is attached to it.
            // A fixed quantity of 3 with status Dodany makes Zapisz insert it, and the later tests
            // expect that 3 back.
            Cl_Technologia t = new Cl_Technologia();
            t.WybierzProdukt(vrpPdId);
            t.Nazwa = vrpNazwa;
            t.Ilosc = 2;
            t.RodzajIDZlec = 1;
            t.MagazynIDSur = 1;
            t.MagazynIDProd = 2;
            DS_Technologia.sp_tch_OperacjaSkladnikListaRow r = t.vrcOperacja.SkladnikDT.Newsp_tch_OperacjaSkladnikListaRow();
            r.obid = t.OperacjaDT[0].id;
            r.ops_status = (int)E_SkladnikStatus.Dodany;
            r.sk_id = TowarBlacha();
            r.sk_obtyp = 18;
            r.ops_ilosctyp = 1;
            r.ops_ilosc = 3;
            r.ops_procentilos = 0;
            r.ops_mg_id = 1;
            t.vrcOperacja.SkladnikDT.Addsp_tch_OperacjaSkladnikListaRow(r);
            t.Zapisz();
            return t;
        }

        private static List<int> Historia(int vrpTcId)
        {
            List<int> l = new List<int>();
            // Reads the history with a plain reader and returns the status ids in the order they
            // were written.
            using (SqlConnection cn = new SqlConnection(Cl_Connection.ConnectionString))
            using (SqlCommand cmd = new SqlCommand($"SELECT hxst_xst_id FROM hxst_statushistoria WHERE hxst_obid = {vrpTcId} AND hxst_obtyp = 3 ORDER BY hxst_id", cn))
            {
                cn.Open();
                using (SqlDataReader dr = cmd.ExecuteReader())
                    while (dr.Read()) l.Add(Convert.ToInt32(dr[0]));
            }
            return l;
        }

        /// <summary>Zmiana statusu: pytanie (Tak), okno zmiany statusu z uwagą (Zapisz), komunikat (OK).</summary>
        private static Cl_Okna ZmianaStatusu(string vrpUwaga)
        {
            // Meant for a using block. It answers the status window with the given note and then
            // saves it.
            return new Cl_Okna(Cl_Okna.Na<Produkcja.Slownik.Status.Frm_StatusZmien>(f => { Pole<MemoEdit>(f, "frmemUwaga").Text = vrpUwaga; Klik(f, "btnSave"); }));
        }

        #endregion

        [Fact]
        public void Technologia_dodana_na_karcie_z_operacjami_i_skladnikami_zapisana_i_otwarta_ponownie()
        {
            string s = Unikalny("TC");
            int pd = Produkt(s);
            int pdSkladnik = Produkt(s + "S");
            Cl_Technologia t = new Cl_Technologia();
            t.WybierzProdukt(pd);
            List<string> komunikaty;
            using (Frm_Technologia frm = new Frm_Technologia(t, true))
            {
                frm.Show();
                Pole<TextEdit>(frm, "frstrNazwa").EditValue = "Karta " + s;
                Pole<CalcEdit>(frm, "frdecIlosc").EditValue = 5m;
                Pole<CalcEdit>(frm, "frdecWaga").EditValue = 1000m;
                Pole<LookUpEdit>(frm, "frintMagazynSur").EditValue = 1;
                Pole<LookUpEdit>(frm, "frintMagazynProd").EditValue = 2;
                // A second operation is added, which is why two are read back. Position 0 then
                // selects the first one, so the components go there.
                Wywolaj(frm, "btnOperacjaDodaj_Click", null, EventArgs.Empty);
                Pole<BindingSource>(frm, "sptchOperacjaListaBindingSource").Position = 0;

                // materiał z ilością i produkt procentowo, wybrane w liście składników i opisane w oknie składnika
                // the list stays open: each "Zapisz" in it opens the component window, answered by the next step
                var kroki = new Queue<Action<Frm_Skladnik>>(new Action<Frm_Skladnik>[] {
                    f => { Pole<CalcEdit>(f, "frdecIlosc").EditValue = 2.5m; Klik(f, "simpleButton1"); },
                    f => { Pole<RadioGroup>(f, "frintZapotrzebowanieRodzaj").SelectedIndex = 0; Pole<CalcEdit>(f, "frdecWagaProcent").EditValue = 10m; Klik(f, "simpleButton1"); } });
                bool vrlLista = false;
                using (Cl_Okna o = new Cl_Okna(f =>
                {
                    // The handler returns false for any other window, and Komunikaty must stay
                    // empty, so no message may appear while adding.
                    if (f is Frm_Skladnik vrlSkladnik)
                        kroki.Dequeue()(vrlSkladnik);
                    else if (f is Frm_SkladnikLista)
                    {
                        vrlLista = true;
                        var g = Pole<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grvSurowiec");
                        g.FocusedRowHandle = g.LocateByValue("sk_symbol", "BLACHA-1");
                        Klik(f, "btnSave");
                        Pole<DevExpress.XtraTab.XtraTabControl>(f, "frmZakladki").SelectedTabPage = Pole<DevExpress.XtraTab.XtraTabPage>(f, "tabProdukt");
                        g = Pole<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grvProdukt");
                        g.FocusedRowHandle = g.LocateByValue("sk_symbol", s + "S");
                        Klik(f, "btnSave");
                        Klik(f, "btnCancel");
                    }
                    else
                        return false;
                    return true;
                }))
                {
                    Wywolaj(frm, "btnSkladnikDodaj_Click", null, EventArgs.Empty);
                    Assert.True(vrlLista);
                    Assert.Empty(kroki);
                    komunikaty = o.Komunikaty;
                }
                Assert.Empty(komunikaty);
                Assert.True((bool)Wywolaj(frm, "Zapisz"));
            }
            Assert.True(t.ID > 0);

            Cl_Technologia z2 = new Cl_Technologia(t.ID);
            // A full number starting "TC/" and the prepared status with history [1] show that a
            // saved card gets a number and its first status.
            Assert.StartsWith("TC/", z2.NrPelny);
            Assert.Equal("Karta " + s, z2.Nazwa);
            Assert.Equal(5m, z2.Ilosc);
            Assert.Equal(1, z2.MagazynIDSur);
            Assert.Equal((int)E_TechnologiaStatus.Przygotowana, z2.Status.ID);
            Assert.Equal(2, z2.OperacjaDT.Count);
            int op1 = z2.OperacjaDT.First(r => r.op_lp == 1).id;
            var sk = z2.vrcOperacja.SkladnikDT.Where(r => r.obid == op1).ToList();
            Assert.Equal(2, sk.Count);
            var mat = sk.Single(r => r.sk_obtyp == 18);
            Assert.Equal(2.5m, mat.ops_ilosc);
            // The unit kg and warehouse 1 come from the BLACHA-1 goods row and the raw materials
            // warehouse. The product takes warehouse 2, the products warehouse.
            Assert.Equal("kg", mat.ops_jm);
            Assert.Equal(1, mat.ops_mg_id);
            var prd = sk.Single(r => r.sk_obtyp == 5);
            Assert.Equal(pdSkladnik, prd.sk_id);
            Assert.Equal("Produkt", prd.sk_obtypnaz);
            Assert.Equal(0, prd.ops_ilosctyp);
            Assert.Equal(100m, prd.ops_ilosc);
            Assert.Equal(2, prd.ops_mg_id);
            Assert.Equal(new List<int> { 1 }, Historia(t.ID));

            // ponownie otwarta karta pokazuje składniki wybranej operacji
            using (Frm_Technologia frm = new Frm_Technologia(z2, true))
            {
                frm.Show();
                Assert.Equal("W przygotowaniu", Pole<LabelControl>(frm, "lblStatus").Text);
                Pole<BindingSource>(frm, "sptchOperacjaListaBindingSource").Position = 0;
                Assert.Equal(2, Pole<BindingSource>(frm, "sptchOperacjaSkladnikListaBindingSource").Count);
            }

            // a product kept as a semi-product (kind 16) and edited on the card stays a product
            Wartosc($"UPDATE ops_operacjaskladnik SET ops_xor_id = 16 WHERE ops_obid = {pdSkladnik} AND ops_obtyp = 5");
            Cl_Technologia z3 = new Cl_Technologia(t.ID);
            using (Frm_Technologia frm = new Frm_Technologia(z3, true))
            using (new Cl_Okna(Cl_Okna.Na<Frm_Skladnik>(f => Klik(f, "simpleButton1"))))
            {
                frm.Show();
                Pole<BindingSource>(frm, "sptchOperacjaListaBindingSource").Position = 0;
                var b = Pole<BindingSource>(frm, "sptchOperacjaSkladnikListaBindingSource");
                b.Position = b.Find("sk_obtyp", 5);
                Wywolaj(frm, "btnSkladnikEdytuj_Click", null, EventArgs.Empty);
                Assert.True((bool)Wywolaj(frm, "Zapisz"));
            }
            prd = new Cl_Technologia(t.ID).vrcOperacja.SkladnikDT.Single(r => r.ops_xor_id == 16);
            Assert.Equal(5, prd.sk_obtyp);
            Assert.Equal(s + "S", prd.sk_symbol);
        }

        [Fact]
        public void Zatwierdzenie_i_archiwizacja_zapisuja_historie_statusow_z_uwaga()
        {
            string s = Unikalny("TS");
            Cl_Technologia t = NowaTechnologia(Produkt(s), "Status " + s);
            using (ZmianaStatusu("zatwierdzona " + s))
                Assert.Equal((int)E_TechnologiaStatus.Aktywna, t.Zatwierdz());
            Assert.Equal((int)E_TechnologiaStatus.Aktywna, new Cl_Technologia(t.ID).Status.ID);
            Assert.Equal("zatwierdzona " + s, Wartosc($"SELECT hxst_uwaga FROM hxst_statushistoria WHERE hxst_obid = {t.ID} AND hxst_obtyp = 3 AND hxst_xst_id = 2"));
            Assert.Throws<Exception>(() => t.Zatwierdz());

            // Archiving with an empty note sets StatusArchiwizacja and extends the history to 1,
            // 2, 3. An archived technology cannot be cancelled.
            using (ZmianaStatusu(""))
                Assert.Equal((int)E_TechnologiaStatus.Archiwalna, t.Archiwizuj());
            Cl_Technologia a = new Cl_Technologia(t.ID);
            Assert.Equal((int)E_TechnologiaStatus.Archiwalna, a.Status.ID);
            Assert.NotNull(a.StatusArchiwizacja);
            Assert.Equal(new List<int> { 1, 2, 3 }, Historia(t.ID));
            Exception ex = Assert.Throws<Exception>(() => a.Anuluj());
            Assert.Equal("Anulować można jedynie technologie będące w przygotowaniu.", ex.Message);
        }

        [Fact]
        public void Nowa_wersja_z_karty_i_lustrzana_technologia_a_anulowanie_przygotowanej()
        {
            string s = Unikalny("TW");
            Cl_Technologia t = NowaTechnologia(Produkt(s), "Wersje " + s);
            // A prepared technology has no versions, so it is approved first.
            Assert.Throws<Exception>(() => t.UtworzWersje());
            using (ZmianaStatusu(""))
                t.Zatwierdz();

            int sw = Id($"INSERT INTO sw_stawka (sw_symbol, sw_nazwa, sw_wartosc, sw_typ, sw_dataod) VALUES ('{s}', 'Stawka {s}', 12, 1, NOW())");
            // The technology's rate is set to 15, unlike the rate's own 12. The check on the new
            // version therefore shows that the technology's value was copied.
            new Produkcja.Slownik.Stawka.Cl_ObiektStawka(t.ID, sw) { Wartosc = 15m, StawkaID = sw }.ZapiszStawkeTechnologii(true, false);

            int wersjaId;
            // UtworzWersje opens the card of the new version. It is saved and closed, and the
            // version keeps the full number, gets Wersja 2, starts as prepared and carries the
            // copied component.
            using (new Cl_Okna(Cl_Okna.Na<Frm_Technologia>(f => { Klik(f, "btnSave"); Klik(f, "btnCancel"); })))
                wersjaId = new Cl_Technologia(t.ID).UtworzWersje();
            Cl_Technologia w = new Cl_Technologia(wersjaId);
            Assert.NotEqual(t.ID, wersjaId);
            Assert.Equal(t.NrPelny, w.NrPelny);
            Assert.Equal(2, w.Wersja);
            Assert.Equal((int)E_TechnologiaStatus.Przygotowana, w.Status.ID);
            Assert.Equal(3m, w.vrcOperacja.SkladnikDT.Single().ops_ilosc);
            Assert.Equal(3m, new Cl_Technologia(t.ID).vrcOperacja.SkladnikDT.Single().ops_ilosc);
            Assert.Equal(15m, new Produkcja.Slownik.Stawka.Cl_ObiektStawka(wersjaId, sw).Wartosc);

            Cl_Technologia l = new Cl_Technologia(t.ID);
            // The mirror is saved as a new row of kind 2 with the single operation and the same
            // material. Cancelling it while prepared writes 1 and then 4.
            l.ZamienNaLustrzana();
            l.Nazwa = "Lustro " + s;
            int lustroId = l.Zapisz();
            Cl_Technologia lz = new Cl_Technologia(lustroId);
            Assert.Equal(2, lz.RodzajIDZlec);
            Assert.Single(lz.OperacjaDT);
            Assert.Equal(TowarBlacha(), lz.vrcOperacja.SkladnikDT.Single().sk_id);

            using (ZmianaStatusu(""))
                Assert.Equal((int)E_TechnologiaStatus.Anulowana, lz.Anuluj());
            Assert.Equal(new List<int> { 1, 4 }, Historia(lustroId));
        }

        [Fact]
        public void Lustrzana_domyslnej_zapisana_z_karty_zostawia_domyslna_kompletacje()
        {
            string s = Unikalny("TD");
            Cl_Technologia t = NowaTechnologia(Produkt(s), "Domyślna " + s);
            t.Domyslna = true;
            t.Zapisz();
            using (Frm_Technologia frm = new Frm_Technologia(t, true))
            using (new Cl_Okna(Cl_Okna.Na<Frm_Technologia>(f => { Pole<TextEdit>(f, "frstrNazwa").EditValue = "Lustro " + s; Klik(f, "btnSave"); Klik(f, "btnCancel"); })))
            {
                frm.Show();
                Wywolaj(frm, "btnLustrzana_Click", null, EventArgs.Empty);
            }
            // The mirror made from the card is found as the newest kind 2 technology of the
            // product. Both it and the source must stay default.
            int lustroId = Convert.ToInt32(Wartosc($"SELECT MAX(tc_id) FROM tc_technologia WHERE tc_pd_id = {t.ProduktID} AND tc_xor_idzlec = 2"));
            Assert.True(new Cl_Technologia(lustroId).Domyslna);
            Assert.True(new Cl_Technologia(t.ID).Domyslna);
        }

        [Fact]
        public void Zlecenie_produkcyjne_utworzone_z_technologii_blokuje_jej_archiwizacje()
        {
            string s = Unikalny("TZ");
            Cl_Technologia t = NowaTechnologia(Produkt(s), "Zlecenie " + s);
            // Only an active technology can create an order. After approval the order card opens,
            // is saved, and the element's quantity equals the technology's Ilosc of 2.
            Exception ex = Assert.Throws<Exception>(() => t.UtworzZlecenie());
            Assert.Equal("Zlecenie można utworzyć jedynie na podstawie technologii aktywnych.", ex.Message);
            using (ZmianaStatusu(""))
                t.Zatwierdz();

            int zpId;
            using (new Cl_Okna(Cl_Okna.Na<Produkcja.Zlecenie.Realizacja.Frm_RealizacjaZlecenie>(f => Klik(f, "btnZapisz"))))
                zpId = t.UtworzZlecenie();
            Assert.True(zpId > 0);
            Assert.Equal(2m, Convert.ToDecimal(Wartosc($"SELECT ze_ilosc FROM ze_zlecenieelement WHERE ze_zp_id = {zpId} AND ze_tc_id = {t.ID}")));

            // With an unfinished order using it, the technology can be neither archived nor
            // deleted.
            ex = Assert.Throws<Exception>(() => t.Archiwizuj());
            Assert.Contains("niezakończonych zleceniach", ex.Message);
            ex = Assert.Throws<Exception>(() => t.Usun());
            Assert.Contains("używana w zleceniach", ex.Message);
        }

        [Fact]
        public void Wybor_technologii_z_zamowienia_tylko_produktu_rodzaju_i_klienta()
        {
            string s = Unikalny("TL");
            int pd = Produkt(s);
            // Inserts directly with a status, kind and customer. Only the active kind 1 rows with
            // customer 0 or 7001 pass the filter given to the list below.
            Func<string, int, int, int, int> tech = (n, st, rodzaj, kh) => Id($"INSERT INTO tc_technologia (tc_nazwa, tc_nrpel, tc_pd_id, tc_xst_id, tc_xor_idzlec, tc_kh_id) VALUES ('{n} {s}', 'T/{s}', {pd}, {st}, {rodzaj}, {kh})");
            int ogolna = tech("Ogólna", 2, 1, 0);
            int klienta = tech("Klienta", 2, 1, 7001);
            int innego = tech("Innego", 2, 1, 7002);
            tech("Dekompletacja", 2, 2, 0);
            tech("Przygotowana", 1, 1, 0);
            Produkt(s + "X");

            // The last argument is an extra SQL condition on the customer. Kind and status are
            // fixed, so their combos are disabled. Choosing a row and saving returns OK and that
            // row's id.
            using (Frm_TechnologiaLista frm = new Frm_TechnologiaLista(pd, E_TechnologiaStatus.Aktywna, true, false, E_ZlecenieRodzaj.Kompletacja, "(tc_kh_id = 7001 OR tc_kh_id = 0)"))
            {
                frm.Show();
                var bs = Pole<BindingSource>(frm, "sptchTechnologiaListaBindingSource");
                Assert.Equal(new[] { ogolna, klienta }, bs.Cast<DataRowView>().Select(r => (int)r["tc_id"]).OrderBy(x => x));
                Assert.False(Pole<ComboBoxEdit>(frm, "frcmbRodzaj").Enabled);
                Assert.False(Pole<ComboBoxEdit>(frm, "frcmbStatus").Enabled);
                var g = Pole<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "grvTechnologia");
                g.FocusedRowHandle = g.LocateByValue("tc_id", klienta);
                Klik(frm, "btnSave");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                Assert.Equal(klienta, frm.ID);
            }

            // bez filtra klienta (element zlecenia): wszystkie aktywne kompletacje produktu
            using (Frm_TechnologiaLista frm = new Frm_TechnologiaLista(pd, E_TechnologiaStatus.Aktywna, true, false, E_ZlecenieRodzaj.Kompletacja))
            {
                frm.Show();
                Assert.Equal(new[] { ogolna, klienta, innego }, Pole<BindingSource>(frm, "sptchTechnologiaListaBindingSource").Cast<DataRowView>().Select(r => (int)r["tc_id"]).OrderBy(x => x));
            }
        }

        [Fact]
        public void Karta_bez_nazwy_i_operacji_nie_zapisuje_technologii()
        {
            Cl_Technologia t = new Cl_Technologia();
            t.WybierzProdukt(Produkt(Unikalny("TK")));
            using (Frm_Technologia frm = new Frm_Technologia(t, true))
            {
                frm.Show();
                // With its only operation removed and no name, Zapisz returns false and sets
                // errors on both the name and the operation grid, and nothing is written.
                t.vrcOperacja.UsunOperacje(t.OperacjaDT[0].id);
                Assert.False((bool)Wywolaj(frm, "Zapisz"));
                var ep = Pole<DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider>(frm, "epvError");
                Assert.NotEmpty(ep.GetError(Pole<Control>(frm, "frstrNazwa")));
                Assert.NotEmpty(ep.GetError(Pole<Control>(frm, "grcOperacja")));
            }
            Assert.Equal(0, t.ID);
        }

        [Fact]
        public void Zatwierdzenie_wymaga_zapisu_i_operacji_a_usuniecie_tylko_przygotowanej()
        {
            Assert.Equal("Przed zatwierdzeniem technologii należy ją zapisać.", Assert.Throws<Exception>(() => new Cl_Technologia().Zatwierdz()).Message);

            string s = Unikalny("TU");
            Cl_Technologia t = NowaTechnologia(Produkt(s), "Bez operacji " + s);
            // A prepared technology cannot be archived. After its only operation is removed and
            // saved, no operation rows remain, and approval then fails.
            Assert.Equal("Do archiwum można przenieść jedynie technologię aktywną.", Assert.Throws<Exception>(() => t.Archiwizuj()).Message);
            t.vrcOperacja.UsunOperacje(t.OperacjaDT[0].id);
            t.Zapisz();
            Assert.Equal(0L, Convert.ToInt64(Wartosc($"SELECT COUNT(*) FROM op_operacja WHERE op_tc_id = {t.ID}")));
            Assert.Contains("nie ma operacji", Assert.Throws<Exception>(() => t.Zatwierdz()).Message);

            // A prepared technology that no order uses can be deleted, and its row is gone
            // afterwards.
            Assert.True(t.SprawdzCzyMoznaUsunac());
            t.Usun();
            Assert.Equal(0L, Convert.ToInt64(Wartosc($"SELECT COUNT(*) FROM tc_technologia WHERE tc_id = {t.ID}")));
        }

        [Fact]
        public void Operacja_usunieta_znika_z_jej_skladnikami_a_zmiana_wagi_przelicza_skladniki_procentowe()
        {
            string s = Unikalny("TO");
            Cl_Technologia t = NowaTechnologia(Produkt(s), "Operacje " + s);
            int drugaId = t.vrcOperacja.DodajOperacje("OP2", "Spawanie");
            var r = t.vrcOperacja.SkladnikDT.Newsp_tch_OperacjaSkladnikListaRow();
            // The second operation's material is a percentage, type 0 at 25. UaktualnijWage(400)
            // sets its quantity to 25% of 400 = 100.
            r.obid = drugaId; r.ops_status = 1; r.sk_id = TowarBlacha(); r.sk_obtyp = 18; r.ops_ilosctyp = 0; r.ops_procentilos = 25; r.ops_ilosc = 0;
            t.vrcOperacja.SkladnikDT.Addsp_tch_OperacjaSkladnikListaRow(r);
            t.OperacjaDT.First(x => x.op_lp == 1).op_nazwa = "Cięcie";
            t.UaktualnijWage(400m);
            Assert.Equal(100m, r.ops_ilosc);
            t.Zapisz();
            // Zmieniony is false after saving.
            Assert.False(t.vrcOperacja.Zmieniony);

            Cl_Technologia z = new Cl_Technologia(t.ID);
            Assert.Equal(new[] { "Cięcie", "Spawanie" }, z.OperacjaDT.OrderBy(x => x.op_lp).Select(x => x.op_nazwa));
            Assert.Equal(100m, z.vrcOperacja.SkladnikDT.Single(x => x.ops_ilosctyp == 0).ops_ilosc);

            // Removing the second operation also removes its component, leaving only the first
            // operation's material of 3.
            z.vrcOperacja.UsunOperacje(z.OperacjaDT.Single(x => x.op_lp == 2).id);
            z.Zapisz();
            Cl_Technologia z2 = new Cl_Technologia(t.ID);
            Assert.Single(z2.OperacjaDT);
            Assert.Equal(3m, z2.vrcOperacja.SkladnikDT.Single().ops_ilosc);
        }

        [Fact]
        public void Skladnik_wczytany_z_towaru_lub_produktu_a_innego_rodzaju_pusty()
        {
            string s = Unikalny("TP");
            int pd = Produkt(s);
            // Type 18 loads the component from goods and type 5 from products. The waste kind
            // yields an empty symbol.
            Cl_Skladnik m = new Cl_Skladnik(TowarBlacha(), 18);
            Assert.Equal("BLACHA-1", m.Symbol);
            Assert.Equal(TowarBlacha(), m.TowarID);
            Assert.Equal("Materiał", m.SkladnikRodzajNazwa);
            Assert.Equal(E_ObiektTyp.TowarMaterial, m.ObiektTyp);

            Cl_Skladnik p = new Cl_Skladnik(pd, 5);
            Assert.Equal(s, p.Symbol);
            Assert.Equal("Produkt", p.SkladnikRodzajNazwa);
            Assert.Equal(E_SkladnikRodzaj.Produkt, p.SkladnikRodzaj);

            Cl_Skladnik o = new Cl_Skladnik(pd, (int)E_SkladnikRodzaj.Odpad);
            Assert.Equal("", o.Symbol);
        }
    }
}
