/*
 * Runs a realisation's warehouse documents end to end against the database. Each test inserts its
 * own goods, technology and running realisation with Utworz. It then drives the program's receipt,
 * availability, demand and price windows or their presenters, and checks rows read back with
 * Wiersze: stock in tw_Stan, the documents recorded in rd_realizacjadokument, and ZD positions.
 * Modal windows that open during a call are answered by Obsluz, which passes each one to Okna to
 * fill in and save. Any program parameter a test changes is restored before the test ends.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using elmeTia.Utilities;
using ProductionCommon;
using Produkcja.Dokument;
using Produkcja.Dokument.Business;
using Produkcja.Dokument.DocumentPositions.Entity;
using Produkcja.Zlecenie;
using Produkcja.Zlecenie.Realizacja;
using Produkcja.Zlecenie.Realizacja.Magazyn;
using Produkcja.Zlecenie.Realizacja.Skladnik;
using Produkcja.Zlecenie.Realizacja.Skladnik.Presenter;
using Produkcja.Zlecenie.Realizacja.View.OrderComponentState;
using Produkcja.Zlecenie.Realizacja.View.OrderComponentState.Presenter;
using Xunit;
using static Produkcja.Tests.Cl_Pomoc;

namespace Produkcja.Tests
{
    /// <summary>Warehouse documents of a realisation (receipt, material issue, shortages and ZD), material availability,
    /// demand, the list of generated documents and the product price, on a running realisation made for each test.</summary>
    [Collection("Program")]
    public class DokumentyTests
    {
        #region Data and helpers

        /// <summary>A material (kg, price 6, warehouse price 5, vrpStan in warehouse vrpMg) and a product (szt); technology
        /// 2 kg per 1 szt; a running realisation (status 4, operation started) of vrpIlosc products.</summary>
        private class Dane { public int ReId, MatId, TwPId; public string Sym; }

        /// <summary>
        /// Builds each row with a raw INSERT through Id, so later rows can point at the ids of
        /// earlier ones. The material's stock row in warehouse vrpMg gets vrpStan, and the other of
        /// warehouses 1 and 2 gets 0. For example, Utworz(3, 10) leaves 10 kg in warehouse 1, and
        /// Utworz(3, 1.5m, 2) puts 1.5 kg in warehouse 2 and none in 1.
        /// </summary>
        private static Dane Utworz(decimal vrpIlosc, decimal vrpStan, int vrpMg = 1)
        {
            // The suffix comes from the clock so that goods, products and technologies left by
            // earlier runs or other tests do not share symbols with this one.
            var d = new Dane { Sym = "DT" + (DateTime.Now.Ticks % 1000000000).ToString() };
            // The invariant culture keeps the decimal point a dot in the SQL text, so 1.5m is
            // written 1.5 on any machine.
            string q = vrpIlosc.ToString(System.Globalization.CultureInfo.InvariantCulture), s = vrpStan.ToString(System.Globalization.CultureInfo.InvariantCulture);
            d.MatId = Id($"INSERT INTO tw__Towar (tw_Symbol, tw_Nazwa, tw_Rodzaj, tw_JednMiary, tw_IdGrupa, tw_CenaKartotekowa) VALUES ('M{d.Sym}', 'Materiał {d.Sym}', 1, 'kg', 1, 5)");
            d.TwPId = Id($"INSERT INTO tw__Towar (tw_Symbol, tw_Nazwa, tw_Rodzaj, tw_JednMiary, tw_IdGrupa) VALUES ('P{d.Sym}', 'Wyrób {d.Sym}', 1, 'szt', 2)");
            // Id also runs this two-row insert; the id it returns is not used.
            Id($"INSERT INTO tw_Cena (tc_IdTowar, tc_Poziom, tc_CenaNetto) VALUES ({d.MatId}, 1, 6), ({d.TwPId}, 1, 100)");
            Id($"INSERT INTO tw_Stan (st_TowId, st_MagId, st_Stan, st_CenaMag) VALUES ({d.MatId}, 1, {(vrpMg == 1 ? s : "0")}, 5), ({d.MatId}, 2, {(vrpMg == 2 ? s : "0")}, 5)");
            int pd = Id($"INSERT INTO pd_produkt (pd_symbol, pd_nazwa, pd_tw_id, pd_xjm_id, pd_jm) VALUES ('P{d.Sym}', 'Wyrób {d.Sym}', {d.TwPId}, 1, 'szt')");
            int tc = Id($"INSERT INTO tc_technologia (tc_nazwa, tc_pd_id, tc_ilosc, tc_xst_id, tc_xor_id, tc_mg_idsur, tc_mg_idprod) VALUES ('T{d.Sym}', {pd}, 1, 2, 1, 1, 3)");
            int op = Id($"INSERT INTO op_operacja (op_tc_id, op_lp, op_kod, op_nazwa) VALUES ({tc}, 1, 'MON', 'Montaż')");
            int opsM = Id($"INSERT INTO ops_operacjaskladnik (ops_op_id, ops_obid, ops_obtyp, ops_ilosc, ops_jm, ops_mg_id) VALUES ({op}, {d.MatId}, 18, 2, 'kg', 1)");
            int opsP = Id($"INSERT INTO ops_operacjaskladnik (ops_op_id, ops_obid, ops_obtyp, ops_ilosc, ops_jm, ops_mg_id, ops_glowny) VALUES ({op}, {pd}, 5, 1, 'szt', 3, 1)");
            // The realisation works in warehouse 2. The first test sees materials moved there by
            // the MM and products received there, while the technology takes its materials from
            // warehouse 1.
            d.ReId = Id($"INSERT INTO re_realizacja (re_obtyp, re_pd_id, re_tc_id, re_ilosc, re_xst_id, re_mg_id, re_uz_idins, re_uznazwains, re_dataroz) VALUES (24, {pd}, {tc}, {q}, 4, 2, 1, 'admin', NOW())");
            int ro = Id($"INSERT INTO ro_realizacjaoperacja (ro_re_id, ro_op_id, ro_iloscosob, ro_xst_id, ro_dataroz) VALUES ({d.ReId}, {op}, 1, 2, NOW())");
            // The material component asks 2 kg per product, so a realisation of 3 asks 6 kg, from
            // warehouse vrpMg at net price 6.
            Id($"INSERT INTO rs_realizacjaskladnik (rs_ro_id, rs_obid, rs_obtyp, rs_ops_id, rs_ilosc, rs_jm, rs_mg_id, rs_cenapoz, rs_cenanet) VALUES ({ro}, {d.MatId}, 18, {opsM}, 2 * {q}, 'kg', {vrpMg}, 1, 6)");
            Id($"INSERT INTO rs_realizacjaskladnik (rs_ro_id, rs_obid, rs_obtyp, rs_ops_id, rs_ilosc, rs_jm, rs_mg_id, rs_cenapoz, rs_glowny) VALUES ({ro}, {pd}, 5, {opsP}, {q}, 'szt', 3, 1, 1)");
            return d;
        }

        /// <summary>
        /// Opens its own connection for each call and copies every row into an array of its values,
        /// so the results can be compared after the connection is closed.
        /// </summary>
        private static List<object[]> Wiersze(string vrpSql)
        {
            var vrlWynik = new List<object[]>();
            using (var cn = new SqlConnection(Cl_Connection.ConnectionString))
            using (var cmd = new SqlCommand(vrpSql, cn))
            {
                cn.Open();
                using (var r = cmd.ExecuteReader())
                    while (r.Read()) { var w = new object[r.FieldCount]; r.GetValues(w); vrlWynik.Add(w); }
            }
            return vrlWynik;
        }

        /// <summary>
        /// The aggregate always returns one row, and IFNULL turns a missing stock row into 0, so
        /// [0][0] exists even for a good never stocked in that warehouse.
        /// </summary>
        private static decimal Stan(int vrpTwId, int vrpMg) =>
            Convert.ToDecimal(Wiersze($"SELECT IFNULL(SUM(st_Stan), 0) FROM tw_Stan WHERE st_TowId = {vrpTwId} AND st_MagId = {vrpMg}")[0][0]);

        /// <summary>Subiekt document types recorded for the realisation, in order.</summary>
        private static List<int> Dokumenty(int vrpReId) =>
            Wiersze($"SELECT rd_typdok FROM rd_realizacjadokument WHERE rd_re_id = {vrpReId} ORDER BY rd_id").Select(x => Convert.ToInt32(x[0])).ToList();

        /// <summary>The supplier orders (ZD) holding the good: quantity and unit of each position.</summary>
        private static List<object[]> ZD(int vrpTwId) =>
            Wiersze($"SELECT p.ob_Ilosc, p.ob_Jm FROM dok_Pozycja p JOIN dok__Dokument d ON d.dok_Id = p.ob_DokHanId WHERE d.dok_Typ = 15 AND p.ob_TowId = {vrpTwId}");

        /// <summary>
        /// Loads operations, then components, then the links between them, onto a realisation made
        /// from the id alone. The receipt and price tests start from this state.
        /// </summary>
        private static Cl_Realizacja Realizacja(int vrpReId)
        {
            var rea = new Cl_Realizacja(vrpReId, 0, E_ObiektTyp.Brak);
            rea.ZaladujOperacje();
            rea.ZaladujSkladniki();
            rea.UzupelnijPowiazania();
            return rea;
        }

        /// <summary>Runs the action; message boxes are answered (questions Yes, others OK) and kept, other windows go to vrpOkno.</summary>
        private static List<string> Obsluz(Action vrpAkcja, Action<Form> vrpOkno)
        {
            // The answer always returns true, so Cl_Okna never closes a non-message window with OK
            // by itself. Cl_Okna answers a window only once per showing, so a window that vrpOkno
            // neither saves nor closes stays open.
            using (var o = new Cl_Okna(f => { vrpOkno(f); return true; }))
            {
                vrpAkcja();
                // The list is returned from inside the using block; Dispose only stops the timer,
                // so the texts gathered so far remain in it.
                return o.Teksty;
            }
        }

        /// <summary>The receipt/issue window: quantity set as the user types it, then "Zatwierdź"; the shortage windows save,
        /// Subiekt's document window saves ("Zapisz").</summary>
        internal static void Okna(Form f, decimal vrpIlosc)
        {
            // Windows are told apart by type name; any type not listed here is closed without
            // saving.
            switch (f.GetType().Name)
            {
                case "Frm_ProdukcjaPrzyjmij":
                    // The quantity goes in through the editor's EditValue, as typing would, before
                    // the save handler runs.
                    Pole<DevExpress.XtraEditors.BaseEdit>(f, "frdecIlosc").EditValue = vrpIlosc;
                    // The private click handler is called through reflection with a null sender
                    // and empty event arguments.
                    Wywolaj(f, "btnZapisz_Click", null, EventArgs.Empty);
                    break;
                case "Frm_SkladnikStan":
                    Wywolaj(f, "btnSave_Click", null, EventArgs.Empty);
                    break;
                case "Frm_SkladnikiStan":
                case "Frm_OrdersComponentsState":
                    Klik(f, "btnSave");
                    break;
                case "Frm_Rekord":
                    // In Frm_Rekord the Zapisz button sits in a panel on the form, so the search
                    // looks one level into the form's children. First throws if the window was
                    // opened without a save action and so has no Zapisz button.
                    f.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).OfType<Button>().First(b => b.Text == "Zapisz").PerformClick();
                    break;
                default:
                    f.Close();
                    break;
            }
        }

        /// <summary>
        /// Builds a fresh realisation from the database on each call, so a second receipt in the
        /// same test sees what the first one wrote.
        /// </summary>
        private static List<string> Przyjmij(Dane d, decimal vrpIlosc, bool vrpTylkoRozchod)
        {
            Cl_Realizacja rea = Realizacja(d.ReId);
            return Obsluz(() => rea.PrzyjmijProdukcje(E_ZlecenieRodzaj.Kompletacja, vrpTylkoRozchod), f => Okna(f, vrpIlosc));
        }

        #endregion

        [Fact]
        public void Przyjecie_produkcji_wystawia_MM_RW_i_PW_i_zwieksza_ilosc_wyprodukowana()
        {
            // 3 products are planned and 10 kg are in warehouse 1; receiving 2 products uses 2 × 2
            // = 4 kg.
            Dane d = Utworz(3, 10);

            List<string> teksty = Przyjmij(d, 2, false);

            Assert.Contains("Produkcja została przyjęta.", teksty);
            Assert.Equal(new[] { (int)E_DokumentTyp.MM, (int)E_DokumentTyp.RW, (int)E_DokumentTyp.PW }, Dokumenty(d.ReId));
            // A new object is read from the database, so IloscWyp reflects what the receipt saved.
            Assert.Equal(2m, new Cl_Realizacja(d.ReId, 0, E_ObiektTyp.Brak).IloscWyp);
            Assert.Equal(6m, Stan(d.MatId, 1));     // 4 kg moved to production and issued there
            Assert.Equal(0m, Stan(d.MatId, 2));
            Assert.Equal(2m, Stan(d.TwPId, 2));     // received into the production warehouse
            // the products are valued at the warehouse value of the materials issued for them (4 kg x 5)
            Assert.Equal(20m, Convert.ToDecimal(Wiersze($"SELECT k.dok_WartNetto FROM rd_realizacjadokument d JOIN dok__Dokument k ON k.dok_Id = d.rd_do_id WHERE d.rd_re_id = {d.ReId} AND d.rd_typdok = 12")[0][0]));
        }

        [Fact]
        public void Rozchod_materialu_wystawia_RW_a_pozniejsze_przyjecie_tylko_PW_z_ceny_tego_RW()
        {
            Dane d = Utworz(3, 10);

            // With vrpTylkoRozchod true, only the MM and RW are made and nothing counts as
            // produced. The RW's material position stays available for the later receipt to use.
            Assert.Contains("Rozchód został wygenerowany.", Przyjmij(d, 2, true));
            Assert.Equal(new[] { (int)E_DokumentTyp.MM, (int)E_DokumentTyp.RW }, Dokumenty(d.ReId));
            Assert.Equal(0m, new Cl_Realizacja(d.ReId, 0, E_ObiektTyp.Brak).IloscWyp);
            Assert.Single(Produkcja.Dokument.DocumentPositions.Business.ClM_DocumentPosition.GetAvaliablePositions(d.ReId));

            // A full receipt of the same 2 products. Warehouse 1 still holds 6 kg afterwards, so
            // the material was not issued a second time.
            Przyjmij(d, 2, false);

            Assert.Equal(new[] { (int)E_DokumentTyp.MM, (int)E_DokumentTyp.RW, (int)E_DokumentTyp.PW }, Dokumenty(d.ReId));
            Assert.Empty(Produkcja.Dokument.DocumentPositions.Business.ClM_DocumentPosition.GetAvaliablePositions(d.ReId));
            Assert.Equal(6m, Stan(d.MatId, 1));
        }

        [Fact]
        public void Brak_materialu_w_magazynie_materialow_daje_okno_brakow_z_ZD_i_wstrzymuje_przyjecie()
        {
            // Only 1 kg is in warehouse 1, against 4 kg needed for 2 products.
            Dane d = Utworz(3, 1);

            Cl_Realizacja rea = Realizacja(d.ReId);
            List<string> teksty = null;
            // The receipt ends in an exception, so Obsluz never returns and teksty stays null; the
            // checks below read only the exception and the database.
            Exception x = Assert.ThrowsAny<Exception>(() =>
                teksty = Obsluz(() => rea.PrzyjmijProdukcje(E_ZlecenieRodzaj.Kompletacja, false), f => Okna(f, 2)));

            Assert.Equal("Brak towarów na magazynie. Wstrzymano zakańczanie realizacji.", x.Message);
            object[] zd = ZD(d.MatId).Single();
            Assert.Equal(3m, Convert.ToDecimal(zd[0]));    // 4 kg needed, 1 kg in stock
            Assert.Equal("kg", zd[1]);
            Assert.Empty(Dokumenty(d.ReId));
            // The stock is untouched: no MM or RW ran.
            Assert.Equal(1m, Stan(d.MatId, 1));
        }

        [Fact]
        public void Brak_w_magazynie_produkcyjnym_zamawia_brakujace_zaokraglone_w_gore_gdy_tak_ustawiono_z_numerem_zlecenia()
        {
            // 1.5 kg sit in warehouse 2 and none in warehouse 1.
            Dane d = Utworz(3, 1.5m, 2);
            // The realisation is linked to an element of a new production order, which gives the
            // ZD its remark with that order's number. Id's returned value is ignored for these
            // rows.
            int zp = Id($"INSERT INTO zp_zlecenie (zp_data, zp_nrpel) VALUES (NOW(), 'ZP/{d.Sym}')");
            int ze = Id($"INSERT INTO ze_zlecenieelement (ze_zp_id) VALUES ({zp})");
            Id($"UPDATE re_realizacja SET re_obid = {ze} WHERE re_id = {d.ReId}");
            // pa_RoundType is shared program state, so its value is kept here and restored in
            // finally, even when the receipt throws, for the other tests in the "Program"
            // collection.
            object vrlByl = Cl_Common.Parameters.GetIntegerParameter("pa_RoundType");
            Cl_Common.Parameters["pa_RoundType"] = (int)SuppliesRealizationRoundingType.Up;
            try
            {
                Cl_Realizacja rea = Realizacja(d.ReId);
                // The receipt is expected to stop here as in the previous test; only its effects
                // are checked afterwards.
                Assert.ThrowsAny<Exception>(() => Obsluz(() => rea.PrzyjmijProdukcje(E_ZlecenieRodzaj.Kompletacja, false), f => Okna(f, 2)));
            }
            finally { Cl_Common.Parameters["pa_RoundType"] = vrlByl; }

            Assert.Equal(3m, Convert.ToDecimal(ZD(d.MatId).Single()[0]));   // 4 - 1.5 = 2.5, rounded up
            // the remark names the production order of the realisation's element
            Assert.Equal("Numer zlecenia: ZP/" + d.Sym, Wiersze($"SELECT d.dok_Uwagi FROM dok__Dokument d JOIN dok_Pozycja p ON p.ob_DokHanId = d.dok_Id WHERE d.dok_Typ = 15 AND p.ob_TowId = {d.MatId}")[0][0]);
            Assert.Empty(Dokumenty(d.ReId));
        }

        [Fact]
        public void Dostepnosc_materialow_zlecenia_liczy_zapotrzebowanie_i_brakujace_i_zamawia_je()
        {
            // 5 products need 10 kg and 3 kg are in stock, so 7 kg are missing and marked for the
            // ZD.
            Dane d = Utworz(5, 3);
            using (var frm = new Frm_SkladnikiStan(d.ReId, 5))
            {
                // The presenter computes the list from the database by itself, before the window
                // is shown.
                var vrlLista = new ClP_SkladnikiStan(frm).GetListDataSource(d.ReId, 5);
                var m = vrlLista.Single();
                Assert.Equal(10m, m.ComponentDemandQuantity);
                Assert.Equal(7m, m.ComponentMissingQuantity);
                Assert.True(m.AddComponentToZD);

                // Okna saves the window through btnSave, which orders the missing 7 kg.
                List<string> teksty = Obsluz(() => frm.ShowDialog(), f => Okna(f, 0));
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            object[] zd = ZD(d.MatId).Single();
            Assert.Equal(7m, Convert.ToDecimal(zd[0]));
            Assert.Equal("kg", zd[1]);
        }

        [Fact]
        public void Dostepnosc_materialow_kilku_zlecen_a_pomniejszenie_o_zamowione_nie_zamawia_drugi_raz()
        {
            // d1 lacks 7 kg (it needs 10 and has 3); d2 needs 8 kg against 100 in stock, so it has
            // no shortage.
            Dane d1 = Utworz(5, 3), d2 = Utworz(4, 100);
            // the orders panel hands on the realisation of each selected production order
            int zp = Id($"INSERT INTO zp_zlecenie (zp_data, zp_nrpel) VALUES (NOW(), 'ZP/{d1.Sym}')");
            int ze = Id($"INSERT INTO ze_zlecenieelement (ze_zp_id) VALUES ({zp})");
            Id($"UPDATE re_realizacja SET re_obid = {ze} WHERE re_id = {d1.ReId}");
            Assert.Equal(d1.ReId, Produkcja.Zlecenie.Realizacja.Buisness.ClM_OrderComponentState.GetElementId(zp));
            var frm = new Frm_OrdersComponentsState(new List<int> { d1.ReId, d2.ReId });
            // Okna saves the window, which orders only what is missing across both realisations.
            Obsluz(() => frm.ShowDialog(), f => Okna(f, 0));
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            Assert.Equal(7m, Convert.ToDecimal(ZD(d1.MatId).Single()[0]));
            Assert.Empty(ZD(d2.MatId));

            // A second presenter reads the list again and now counts the 7 kg already on the ZD
            // made above.
            var p = new ClP_OrdersComponentsState(frm);
            var lista = p.GetListDataSource(new List<int> { d1.ReId, d2.ReId });
            Assert.Equal(7m, lista.Single(x => x.ProductId == d1.MatId).ProductOrderedQuantity);
            bool wynik = true;
            // Windows here are closed without saving, so any new ZD could come only from
            // GenerateDocument itself.
            List<string> teksty = Obsluz(() => wynik = p.GenerateDocument(lista, true), f => f.Close());
            Assert.False(wynik);
            Assert.Contains("Brak produktów do zamówienia", teksty);
            Assert.Single(ZD(d1.MatId));
        }

        [Fact]
        public void Zapotrzebowanie_pokazuje_ilosc_potrzebna_i_stan_magazynu_realizacji()
        {
            Dane d = Utworz(5, 3);
            using (var frm = new Frm_Zapotrzebowanie(d.ReId, 1, DateTime.Today))
            {
                // Showing the window and pumping messages once lets it load before its private
                // dS_Realizacja is read.
                frm.Show();
                Application.DoEvents();
                var t = Pole<DS_Realizacja>(frm, "dS_Realizacja").sp_rea_SkladnikStanLista;
                var w = t.Cast<DS_Realizacja.sp_rea_SkladnikStanListaRow>().Single();
                // 2 kg per product × 5 products.
                Assert.Equal(10m, w.ilosczap);
                Assert.Equal(3m, w.st_StanJM);
                Assert.Equal("kg", w.rs_jm);
            }
        }

        [Fact]
        public void Dokument_zapisany_przy_realizacji_jest_na_liscie_a_usuniety_znika_z_pozycjami()
        {
            Dane d = Utworz(1, 1);
            // The RW header is inserted directly, in warehouse 2 with net value 12.
            // Cl_Dokument.Zapisz adds only the realisation's record of it and its position.
            int vrlDok = Id("INSERT INTO dok__Dokument (dok_Typ, dok_Nr, dok_NrPelny, dok_DataWyst, dok_MagId, dok_WartNetto) VALUES (13, 0, 'RW T', NOW(), 2, 12)");
            var dok = new Cl_Dokument { RealizacjaID = d.ReId, DokumentID = vrlDok, DokumentuTyp = E_DokumentTyp.RW, CzynnoscTyp = E_DokumentCzynnosc.RW };
            // One position of 2 kg of the material; this is the position GetAvaliablePositions
            // reports below.
            dok.PositionList.Add(new ClE_DocumentPosition { ProductId = d.MatId, Avaliable = 2, Value = 6 });
            dok.Zapisz();

            Assert.True(new ClM_DocumentHelper().IsDocumentOnRealisationSaved(vrlDok));
            Assert.Equal(2m, Produkcja.Dokument.DocumentPositions.Business.ClM_DocumentPosition.GetAvaliablePositions(d.ReId).Single().Avaliable);
            // The control is placed in a shown form and messages are pumped once so its document
            // list loads.
            using (var uc = new UC_WygenerowaneDokumenty(d.ReId))
            using (var frm = new Form())
            {
                frm.Controls.Add(uc);
                frm.Show();
                Application.DoEvents();
                var t = Pole<DS_Realizacja>(uc, "dS_Realizacja").sp_rea_DokumentLista;
                Assert.Equal("RW T", t.Cast<DS_Realizacja.sp_rea_DokumentListaRow>().Single().dok_NrPelny);
            }

            dok.Usun();
            Assert.False(new ClM_DocumentHelper().IsDocumentOnRealisationSaved(vrlDok));
            Assert.Empty(Produkcja.Dokument.DocumentPositions.Business.ClM_DocumentPosition.GetAvaliablePositions(d.ReId));
        }

        [Fact]
        public void Cena_produktu_to_wartosc_materialow_na_przyjmowana_ilosc_i_stawka_technologii()
        {
            Dane d = Utworz(3, 10);
            // A rate of type 1 worth 10 is attached, with object type 3, to the realisation's
            // technology.
            int sw = Id($"INSERT INTO sw_stawka (sw_symbol, sw_nazwa, sw_typ, sw_dataod) VALUES ('S{d.Sym}', 'Stała {d.Sym}', 1, NOW())");
            Id($"INSERT INTO sos_obiektstawka (sos_obid, sos_obtyp, sos_sw_id, sos_wartosc, sos_dataod) SELECT re_tc_id, 3, {sw}, 10, NOW() FROM re_realizacja WHERE re_id = {d.ReId}");
            Cl_Realizacja rea = Realizacja(d.ReId);
            // what the receipt window sets for 2 products: 4 kg of the material
            rea.SkladnikDT.Cast<DS_Realizacja.sp_rea_SkladnikListaRow>().Single(x => x.sk_obtyp == 18).rs_iloscpom = 4;
            // The window works on the first operation and on the component table, whose material
            // row now holds 4 kg. With PdIlosc 2 and the rate included, ObliczCene prices those 4
            // kg at the net price 6 from Utworz and adds the rate.
            using (var dlg = new Frm_ProduktCena(rea, rea.OperacjaDT[0].ro_id, rea.SkladnikDT, 0, rea.MagazynIDMat))
            {
                dlg.PdIlosc = 2;
                dlg.UwzgledniajStawke = true;
                dlg.ObliczCene();
                Assert.Equal(34m, dlg.Cena);    // 2 products x 2 kg x 6, and the fixed rate 10
            }
        }
    }
}
