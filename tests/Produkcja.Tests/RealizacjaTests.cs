/*
 * Exercises the order card Frm_RealizacjaZlecenie end to end against a real database. Each test
 * inserts its own rows with one shared symbol suffix, then fills the card's editors and calls its
 * handlers by name through the Cl_Pomoc helpers. A Cl_Okna instance answers every dialog that
 * opens and records its texts so they can be checked. NoweZlecenie saves an order through the
 * card, and NaZleceniu reopens it before the test body runs, so most checks work on a card loaded
 * back from the tables. Results are read both from the card's Cl_Realizacja and from the tables,
 * including the status history rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using elmeTia.Utilities;
using Produkcja.Zlecenie;
using Produkcja.Zlecenie.Realizacja;
using Produkcja.Zlecenie.Realizacja.Entity;
using Xunit;
using static Produkcja.Tests.Cl_Pomoc;

namespace Produkcja.Tests
{
    /// <summary>The order card Frm_RealizacjaZlecenie as the orders panel opens it: add, components, status changes, costs.</summary>
    [Collection("Program")]
    public class RealizacjaTests
    {
        #region Data and helpers

        /// <summary>A product with three active technologies (general kind 1, one of another customer, kind 2), an operation
        /// with a material (3 per 2 products) and the product row, two rates (fixed 10, per unit 2.5), a customer.</summary>
        private class Dane
        {
            /// <summary>
            /// Keys kept from the inserts in Utworz. TcId is the general kind 1 technology,
            /// TcKhInnyId is bound to the other customer, and TcDekId is the kind 2 one.
            /// </summary>
            public int MatId, PdId, KhId, KhInnyId, TcId, TcKhInnyId, TcDekId;
            /// <summary>
            /// The suffix shared by every symbol and name the test creates, so a test can find its
            /// rows again, for example by sk_symbol or tw_Symbol.
            /// </summary>
            public string Sym;
        }

        private static Dane Utworz()
        {
            // The remainder keeps the last eight digits of the tick count, so two calls a few
            // ticks apart give different suffixes, for example "RT" plus up to eight digits.
            var d = new Dane { Sym = "RT" + (DateTime.Now.Ticks % 100000000).ToString() };
            d.MatId = Id($"INSERT INTO tw__Towar (tw_Symbol, tw_Nazwa, tw_JednMiary) VALUES ('M{d.Sym}', 'Materiał {d.Sym}', 'szt')");
            // Level 1 net price 5 is what the material row shows after approval. The start test
            // then raises it to 8 to show that prices are read again.
            Id($"INSERT INTO tw_Cena (tc_IdTowar, tc_Poziom, tc_CenaNetto) VALUES ({d.MatId}, 1, 5)");
            int twP = Id($"INSERT INTO tw__Towar (tw_Symbol, tw_Nazwa, tw_JednMiary) VALUES ('P{d.Sym}', 'Wyrób {d.Sym}', 'szt')");
            // The product row points to the goods row twP, and the order's product component later
            // resolves to that goods id.
            d.PdId = Id($"INSERT INTO pd_produkt (pd_symbol, pd_nazwa, pd_tw_id, pd_xjm_id, pd_jm) VALUES ('P{d.Sym}', 'Wyrób {d.Sym}', {twP}, 1, 'szt')");
            d.KhId = Kontrahent("K" + d.Sym);
            d.KhInnyId = Kontrahent("I" + d.Sym);
            // The three technologies differ only in kind and customer. A customer of 0 is the
            // general case, so only TcId may be offered for customer KhId and kind 1.
            d.TcId = Technologia(d, 1, 0);
            d.TcKhInnyId = Technologia(d, 1, d.KhInnyId);
            d.TcDekId = Technologia(d, 2, 0);
            // Two rates with sw_typ 1 and 2. Only TcId gets values for them, 10 and 2.5 with
            // sos_obtyp 3, and these are what the costs test reads back.
            int sw1 = Id($"INSERT INTO sw_stawka (sw_symbol, sw_nazwa, sw_typ, sw_dataod) VALUES ('S{d.Sym}', 'Stała {d.Sym}', 1, NOW())");
            int sw2 = Id($"INSERT INTO sw_stawka (sw_symbol, sw_nazwa, sw_typ, sw_dataod) VALUES ('J{d.Sym}', 'Jedn {d.Sym}', 2, NOW())");
            Id($"INSERT INTO sos_obiektstawka (sos_obid, sos_obtyp, sos_sw_id, sos_wartosc, sos_dataod) VALUES ({d.TcId}, 3, {sw1}, 10, NOW())");
            Id($"INSERT INTO sos_obiektstawka (sos_obid, sos_obtyp, sos_sw_id, sos_wartosc, sos_dataod) VALUES ({d.TcId}, 3, {sw2}, 2.5, NOW())");
            return d;
        }

        /// <summary>
        /// Adds the customer and an address row of type 1 with the firm's name. The card's
        /// lblKhSymbol shows the kh_Symbol given here.
        /// </summary>
        private static int Kontrahent(string vrpSymbol)
        {
            int kh = Id($"INSERT INTO kh__Kontrahent (kh_Symbol) VALUES ('{vrpSymbol}')");
            Id($"INSERT INTO adr__Ewid (adr_IdObiektu, adr_TypAdresu, adr_Nazwa, adr_Ulica) VALUES ({kh}, 1, 'Firma {vrpSymbol}', 'Polna 1')");
            return kh;
        }

        /// <summary>
        /// Every technology is saved with status 2, a batch of 2 (tc_ilosc), one operation and two
        /// components. Because all three share one shape, the technology list can only tell them
        /// apart by kind and customer.
        /// </summary>
        private static int Technologia(Dane d, int vrpRodzaj, int vrpKhId)
        {
            int tc = Id($"INSERT INTO tc_technologia (tc_nazwa, tc_nrpel, tc_pd_id, tc_xst_id, tc_xor_id, tc_xor_idzlec, tc_ilosc, tc_kh_id, tc_mg_idsur, tc_mg_idprod) " +
                        $"VALUES ('Tech {d.Sym} {vrpRodzaj} {vrpKhId}', 'T/{d.Sym}', {d.PdId}, 2, {vrpRodzaj}, {vrpRodzaj}, 2, {vrpKhId}, 1, 3)");
            int op = Id($"INSERT INTO op_operacja (op_tc_id, op_lp, op_kod, op_nazwa) VALUES ({tc}, 1, 'MONT', 'Montaż')");
            // The product row, with object type 5, is marked as the main component, and its
            // quantity of 2 matches the batch size.
            Id($"INSERT INTO ops_operacjaskladnik (ops_op_id, ops_obid, ops_obtyp, ops_ilosc, ops_glowny, ops_xjm_id, ops_jm, ops_xor_id, ops_mg_id) " +
               $"VALUES ({op}, {d.PdId}, 5, 2, 1, 1, 'szt', 5, 3)");
            // The material needs 3 units for the batch of 2. An order for 4 products therefore
            // scales it to 4 / 2 * 3 = 6.
            Id($"INSERT INTO ops_operacjaskladnik (ops_op_id, ops_obid, ops_obtyp, ops_ilosc, ops_xjm_id, ops_jm, ops_xor_id, ops_mg_id, ops_cenapoz) " +
               $"VALUES ({op}, {d.MatId}, 18, 3, 1, 'szt', 18, 1, 1)");
            return tc;
        }

        /// <summary>The card of a new order, shown, with the product and the customer picked (what btnProduktWybierz_Click and
        /// WybierzKontrahenta do once the lists return them) and the kind 1.</summary>
        private static Frm_RealizacjaZlecenie NowaKarta(Dane d, Cl_Zlecenie zl)
        {
            // The order matters here. The product is set on both the order element and the
            // realisation before WypelnijProdukt fills the card. ReadOnly is lifted so the kind
            // can be set. FiltrujTechnologie runs only once product and customer are both known,
            // because the list depends on them.
            var frm = new Frm_RealizacjaZlecenie(zl);
            frm.Show();
            zl.Element.WybierzProdukt(d.PdId);
            Pole<Cl_Realizacja>(frm, "vrcRealizacja").ProduktID = d.PdId;
            Wywolaj(frm, "WypelnijProdukt");
            Pole<LookUpEdit>(frm, "frintRodzaj").Properties.ReadOnly = false;
            zl.WybierzKontrahenta(d.KhId);
            Wywolaj(frm, "WypelnijKontrahenta");
            Wywolaj(frm, "FiltrujTechnologie");
            Pole<LookUpEdit>(frm, "frintRodzaj").EditValue = 1;
            return frm;
        }

        /// <summary>The card of a new order filled as the user does it and saved; returns the order id.</summary>
        private static Cl_Zlecenie NoweZlecenie(Dane d, decimal vrpIlosc)
        {
            // A new single order has ID 0 until the card's save assigns one.
            var zl = new Cl_Zlecenie(E_ZlecenieTyp.Pojedyncze);
            using (var frm = NowaKarta(d, zl))
            {
                Pole<LookUpEdit>(frm, "frintTechnologia").EditValue = d.TcId;
                Pole<CalcEdit>(frm, "frdecIloscDoProdukcji").EditValue = vrpIlosc;
                Pole<DateEdit>(frm, "frdatDataPlanowana").EditValue = DateTime.Today.AddDays(7);
                // The click handler is called directly with a null sender. DoEvents then runs the
                // messages queued while saving, before the using block disposes the card.
                Wywolaj(frm, "btnZapisz_Click", null, EventArgs.Empty);
                Application.DoEvents();
            }
            return zl;
        }

        private static Frm_RealizacjaZlecenie Otworz(int vrpZlecenieId)
        {
            // Loads the saved order by its id, so the card shows what the tables hold rather than
            // in-memory state.
            var frm = new Frm_RealizacjaZlecenie(new Cl_Zlecenie(vrpZlecenieId));
            frm.Show();
            return frm;
        }

        private static DS_Realizacja.sp_rea_SkladnikListaRow Material(Frm_RealizacjaZlecenie frm)
        {
            // Takes the first material row that is not in rs_status 3. First throws when nothing
            // matches, so a test fails here if the material is missing.
            return Pole<Cl_Realizacja>(frm, "vrcRealizacja").SkladnikDT.First(r => r.sk_obtyp == 18 && r.rs_status != 3);
        }

        /// <summary>The statuses of the object's history, in order, e.g. "2,1,2".</summary>
        private static string Historia(int vrpObid, int vrpObtyp)
        {
            // Ordering by hxst_id lists the statuses in the order they were written. With no rows
            // the query yields NULL, which Convert.ToString turns into "".
            return Convert.ToString(Wartosc($"SELECT GROUP_CONCAT(hxst_xst_id ORDER BY hxst_id) FROM hxst_statushistoria WHERE hxst_obid = {vrpObid} AND hxst_obtyp = {vrpObtyp}"));
        }

        /// <summary>A new order of vrpIlosc products saved and its card opened again; the test runs on it with the dialogs answered.</summary>
        private static void NaZleceniu(decimal vrpIlosc, Action<Dane, Cl_Okna, Cl_Zlecenie, Frm_RealizacjaZlecenie> vrpTest)
        {
            // The order is saved and reopened inside the same Cl_Okna scope, so the "saved"
            // message and every dialog of the test body are answered by one instance.
            var d = Utworz();
            using (var o = new Cl_Okna())
            {
                var zl = NoweZlecenie(d, vrpIlosc);
                using (var frm = Otworz(zl.ID))
                    vrpTest(d, o, zl, frm);
            }
        }

        /// <summary>Odpowiedz for the component window: the quantity set, then OK.</summary>
        private static bool IloscSkladnika(Form f, decimal vrpIlosc)
        {
            // Returns false for any other window. A caller can then chain further handlers, as the
            // złożenie test does with DokumentyTests.Okna.
            if (!(f is Produkcja.Zlecenie.Realizacja.Skladnik.Frm_SkladnikObiekt)) return false;
            Pole<CalcEdit>(f, "frdecIlosc").EditValue = vrpIlosc;
            Wywolaj(f, "btnOK_Click", null, EventArgs.Empty);
            return true;
        }

        #endregion

        [Fact]
        public void Dodanie_zlecenia_zapisuje_produkt_kontrahenta_technologie_ilosc_i_skladniki()
        {
            var d = Utworz();
            using (var o = new Cl_Okna())
            {
                var zl = new Cl_Zlecenie(E_ZlecenieTyp.Pojedyncze);
                using (var frm = NowaKarta(d, zl))
                {
                    // the technologies offered: the product's, kind 1, general or the customer's
                    var tech = Pole<BindingSource>(frm, "sptchTechnologiaListaBindingSource").Cast<DataRowView>().Select(r => (int)r["tc_id"]).ToList();
                    // The customer's own general technology is offered, while the other customer's
                    // one and the kind 2 one are filtered out.
                    Assert.Contains(d.TcId, tech);
                    Assert.DoesNotContain(d.TcKhInnyId, tech);
                    Assert.DoesNotContain(d.TcDekId, tech);

                    Pole<LookUpEdit>(frm, "frintTechnologia").EditValue = d.TcId;
                    Pole<CalcEdit>(frm, "frdecIloscDoProdukcji").EditValue = 4m;
                    Assert.Equal(6m, Material(frm).rs_ilosc);   // 3 per 2 products, 4 products

                    var planowana = Pole<DateEdit>(frm, "frdatDataPlanowana");
                    // A planned date before the order date is replaced by today and a message is
                    // shown, so the date is set again to a valid value before saving.
                    planowana.EditValue = DateTime.Today.AddDays(-1);
                    Assert.Equal(DateTime.Today, planowana.DateTime.Date);
                    Assert.Contains("Data planowana nie może być wcześniejsza niż data zlecenia.", o.Teksty);
                    planowana.EditValue = DateTime.Today.AddDays(7);

                    Wywolaj(frm, "btnZapisz_Click", null, EventArgs.Empty);
                    Application.DoEvents();
                    Assert.Contains("Zlecenie zostało zapisane.", o.Teksty);
                }
                // The save assigns the new order id to the same Cl_Zlecenie instance.
                Assert.True(zl.ID > 0);

                using (var frm = Otworz(zl.ID))
                {
                    Assert.Equal("P" + d.Sym, Pole<LabelControl>(frm, "lblTowarSymbol").Text);
                    Assert.Equal("K" + d.Sym, Pole<LabelControl>(frm, "lblKhSymbol").Text);
                    Assert.Equal(d.TcId, Convert.ToInt32(Pole<LookUpEdit>(frm, "frintTechnologia").EditValue));
                    Assert.Equal(1, Convert.ToInt32(Pole<LookUpEdit>(frm, "frintRodzaj").EditValue));
                    Assert.Equal(4m, Convert.ToDecimal(Pole<CalcEdit>(frm, "frdecIloscDoProdukcji").EditValue));
                    Assert.Equal(DateTime.Today.AddDays(7), Pole<DateEdit>(frm, "frdatDataPlanowana").DateTime.Date);
                    Assert.Equal(6m, Material(frm).rs_ilosc);
                    Assert.Equal(1, Pole<Cl_Realizacja>(frm, "vrcRealizacja").Status.ID);
                }
            }
        }

        [Fact]
        public void Realizacja_pokazana_z_zlecenia_pojedynczego_i_zbiorczego_otwiera_jego_karte()
        {
            var d = Utworz();
            var symbole = new List<string>();
            // The handler records the symbol of each order card shown and returns false. A second
            // identical symbol therefore proves that the collective path opened the same card.
            using (new Cl_Okna(f => { if (f is Frm_RealizacjaZlecenie) symbole.Add(Pole<LabelControl>(f, "lblTowarSymbol").Text); return false; }))
            {
                var zl = NoweZlecenie(d, 2m);
                new Cl_Zlecenie(zl.ID).PokazRealizacje();
                // The collective flag is set directly in the table, so the second call reads a
                // collective order.
                Wartosc($"UPDATE zp_zlecenie SET zp_zbiorcze = 1 WHERE zp_id = {zl.ID}");
                new Cl_Zlecenie(zl.ID).PokazRealizacje();
            }
            Assert.Equal(new[] { "P" + d.Sym, "P" + d.Sym }, symbole);
        }

        [Fact]
        public void Zapis_bez_technologii_jest_odrzucony()
        {
            var d = Utworz();
            using (var o = new Cl_Okna())
            {
                var zl = new Cl_Zlecenie(E_ZlecenieTyp.Pojedyncze);
                // No product, customer or technology is chosen here, only the quantity. The save
                // must refuse and leave the id at 0.
                using (var frm = new Frm_RealizacjaZlecenie(zl))
                {
                    frm.Show();
                    Pole<CalcEdit>(frm, "frdecIloscDoProdukcji").EditValue = 2m;
                    Wywolaj(frm, "btnZapisz_Click", null, EventArgs.Empty);
                    Assert.Contains("Należy uzupełnić wszystkie wymagane dane realizacji.", o.Teksty);
                    Assert.Equal(0, zl.ID);
                }
            }
        }

        [Fact]
        public void Skladnik_edycja_wycofanie_aktywacja_i_informator()
        {
            NaZleceniu(4m, (d, o, zl, frm) =>
            {
                // The component window is answered with 7.5. After the edit the row holds that
                // quantity and rs_status becomes 2.
                o.Odpowiedz = f => IloscSkladnika(f, 7.5m);
                Wywolaj(frm, "EdytujSkladnik");
                Assert.Equal(7.5m, Material(frm).rs_ilosc);
                Assert.Equal(2, Material(frm).rs_status);

                // withdraw: question, status dialog of the component
                var args = new DevExpress.XtraEditors.Controls.ChangingEventArgs(true, false);
                Wywolaj(frm, "repbitWykorzystywany_EditValueChanging", null, args);
                Assert.False(args.Cancel);
                Assert.False(Material(frm).rs_wykorzystywany);
                Assert.Contains("Na pewno wycofać składnik?", o.Teksty);
                Assert.Equal("Zmiana statusu", o.Teksty.Last());

                Wywolaj(frm, "PokazInformator");
                Assert.Contains("Informator", o.Teksty);

                // The card is saved and disposed, then reopened, so the quantity and the
                // withdrawal are checked as persisted values.
                Wywolaj(frm, "btnZapisz_Click", null, EventArgs.Empty);
                frm.Dispose();
                using (var frm2 = Otworz(zl.ID))
                {
                    Assert.Equal(7.5m, Material(frm2).rs_ilosc);
                    Assert.False(Material(frm2).rs_wykorzystywany);
                    // Ticking the box again, from false to true, makes the component active again.
                    args = new DevExpress.XtraEditors.Controls.ChangingEventArgs(false, true);
                    Wywolaj(frm2, "repbitWykorzystywany_EditValueChanging", null, args);
                    Assert.True(Material(frm2).rs_wykorzystywany);
                }
            });
        }

        [Fact]
        public void Zatwierdzenie_cofniecie_rozpoczecie_zakonczenie_z_historia()
        {
            NaZleceniu(4m, (d, o, zl, frm) =>
            {
                var rea = Pole<Cl_Realizacja>(frm, "vrcRealizacja");
                // The status dialog gets a note carrying the test's suffix and is saved. The
                // answer is then reset, so later dialogs fall back to returning false.
                o.Odpowiedz = Cl_Okna.Na<Produkcja.Slownik.Status.Frm_StatusZmien>(f => { Pole<MemoEdit>(f, "frmemUwaga").Text = "Zatwierdzone " + d.Sym; Klik(f, "btnSave"); });
                Wywolaj(frm, "mmiRealizacjaZatwierdz_ItemClick", null, null);
                o.Odpowiedz = f => false;
                Assert.Equal(2, rea.Status.ID);
                Assert.Contains("Zlecenie zostało zatwierdzone.", o.Teksty);
                // the note of the status change belongs to the realisation (21), also on a card opened again
                Assert.Equal(rea.ID + "/21", Wartosc($"SELECT CONCAT(uw_obid, '/', uw_obtyp) FROM uw_uwaga WHERE uw_tresc = 'Zatwierdzone {d.Sym}'"));
                // Undoing the approval returns the order to status 1, and approving it again adds
                // 1 and 2 to the history.
                Wywolaj(frm, "mmiRealizacjaCofnijZatwierdzenie_ItemClick", null, null);
                Assert.Equal(1, rea.Status.ID);
                Wywolaj(frm, "mmiRealizacjaZatwierdz_ItemClick", null, null);
                Assert.Equal(5m, Material(frm).rs_cenanet);
                // The material's price is changed only in the table between approval and start,
                // which makes repricing at the start visible as 5 becoming 8.
                Wartosc($"UPDATE tw_Cena SET tc_CenaNetto = 8 WHERE tc_IdTowar = {d.MatId}");
                Wywolaj(frm, "mmiRealizacjaRozpocznij_ItemClick", null, null);
                Assert.Equal(4, rea.Status.ID);
                Assert.Equal(8m, Material(frm).rs_cenanet);   // the start takes the materials' current prices
                // The start also moves the first operation to status 2.
                Assert.Equal(2, rea.OperacjaDT[0].ro_xst_id);
                Assert.Contains("Zlecenie zostało rozpoczęte.", o.Teksty);

                // The summary window is answered with frbitNoProductionReceipt checked, then
                // saved, before the end can reach status 6.
                o.Odpowiedz = Cl_Okna.Na<Produkcja.Zlecenie.Realizacja.Operacja.Frm_OperacjaPodsumowanie>(f =>
                {
                    Pole<CheckEdit>(f, "frbitNoProductionReceipt").Checked = true;
                    Wywolaj(f, "btnZapisz_Click", null, EventArgs.Empty);
                });
                Wywolaj(frm, "mmiRealizacjaZakoncz_ItemClick", null, null);
                Assert.Contains("Podsumowanie", o.Teksty);
                Assert.Equal(6, rea.Status.ID);
                Assert.Contains("Zlecenie zostało zakończone.", o.Teksty);
                frm.Dispose();

                // The realisation is found through the order element that links it to the order.
                var reId = Convert.ToInt32(Wartosc($"SELECT r.re_id FROM re_realizacja r JOIN ze_zlecenieelement e ON e.ze_id = r.re_obid WHERE e.ze_zp_id = {zl.ID}"));
                Assert.Equal(6, Convert.ToInt32(Wartosc($"SELECT re_xst_id FROM re_realizacja WHERE re_id = {reId}")));
                Assert.Equal("2,1,2,4,5,6", Historia(reId, 21));   // approved, undone, approved, started, closed, ended
                var roId = Convert.ToInt32(Wartosc($"SELECT ro_id FROM ro_realizacjaoperacja WHERE ro_re_id = {reId}"));
                Assert.Equal("2,3", Historia(roId, 22));   // the operation started and ended
                // A reopened ended order keeps its end item disabled.
                using (var frm2 = Otworz(zl.ID))
                    Assert.False(Pole<DevExpress.XtraBars.BarButtonItem>(frm2, "mmiRealizacjaZakoncz").Enabled);
            });
        }

        [Fact]
        public void Anulowanie_zlecenia_anuluje_operacje()
        {
            NaZleceniu(2m, (d, o, zl, frm) =>
            {
                var rea = Pole<Cl_Realizacja>(frm, "vrcRealizacja");
                // Cancelling sets status 9, disables the cancel item, hides the save button and
                // writes only "9" to the history. The operation moves to status 5.
                Wywolaj(frm, "mmiRealizacjaAnuluj_ItemClick", null, null);
                Assert.Equal(9, rea.Status.ID);
                Assert.False(Pole<DevExpress.XtraBars.BarButtonItem>(frm, "mmiRealizacjaAnuluj").Enabled);
                Assert.False(Pole<SimpleButton>(frm, "btnZapisz").Visible);
                Assert.Equal("9", Historia(rea.ID, 21));
                Assert.Equal(5, Convert.ToInt32(Wartosc($"SELECT ro_xst_id FROM ro_realizacjaoperacja WHERE ro_re_id = {rea.ID}")));
            });
        }

        [Fact]
        public void Przyjete_zlecenie_nie_daje_sie_rozpoczac_ani_zakonczyc()
        {
            NaZleceniu(2m, (d, o, zl, frm) =>
            {
                var rea = Pole<Cl_Realizacja>(frm, "vrcRealizacja");
                // An order still in status 1 cannot be ended, and a start from that status changes
                // neither the status nor the history.
                Wywolaj(frm, "mmiRealizacjaZakoncz_ItemClick", null, null);
                Assert.Contains("Zlecenie musi być realizowane.", o.Teksty);
                Wywolaj(frm, "mmiRealizacjaRozpocznij_ItemClick", null, null);
                Assert.Equal(1, rea.Status.ID);
                Assert.DoesNotContain("Zlecenie zostało rozpoczęte.", o.Teksty);
                Assert.Equal("", Historia(rea.ID, 21));
            });
        }

        [Fact]
        public void Wycofanie_skladnika_bez_potwierdzenia_zostawia_go_aktywnym()
        {
            NaZleceniu(2m, (d, o, zl, frm) =>
            {
                // Answering the question with No cancels the change, so the material stays used
                // and the status dialog never opens.
                o.Pytanie = DialogResult.No;
                var args = new DevExpress.XtraEditors.Controls.ChangingEventArgs(true, false);
                Wywolaj(frm, "repbitWykorzystywany_EditValueChanging", null, args);
                Assert.True(args.Cancel);
                Assert.True(Material(frm).rs_wykorzystywany);
                Assert.DoesNotContain("Zmiana statusu", o.Teksty);
            });
        }

        [Fact]
        public void Koszty_pokazuja_stawki_technologii()
        {
            NaZleceniu(4m, (d, o, zl, frm) =>
            {
                // The rate rows come from the DataSource of the binding source. They are ordered
                // by symbol because their order in the list is not checked.
                var stawki = (List<ClE_RealisationRate>)Pole<BindingSource>(frm, "bsRealisationRate").DataSource;
                Assert.Equal(new[] { "J" + d.Sym, "S" + d.Sym }, stawki.Select(s => s.Symbol).OrderBy(s => s));
                Assert.Equal(10m, stawki.Single(s => s.TypeId == 1).Price);
                Assert.Equal("Stawka_za_jedn_technologiczna", stawki.Single(s => s.TypeId == 2).Type);
                // Expected texts are formatted with "f2" in the current culture, so the check does
                // not depend on the decimal separator.
                Assert.Equal(10m.ToString("f2"), Pole<LabelControl>(frm, "lblStawkaStala").Text);
                Assert.Equal(10m.ToString("f2"), Pole<LabelControl>(frm, "lblStawkaRazem").Text);
            });
        }

        [Fact]
        public void Zlecenie_z_technologii_ze_zlozeniem_ze_skladnikiem_zmienionym_przed_zapisem_konczy_sie_przyjeciem_produkcji()
        {
            // the technology made on its card: a material and, from the products, the złożenie (the order's own product)
            var d = new Dane { Sym = "RZ" + (DateTime.Now.Ticks % 100000000).ToString() };
            // The material is priced 5 and has 100 units in warehouse 1, the stock checked at the
            // end.
            d.MatId = Id($"INSERT INTO tw__Towar (tw_Symbol, tw_Nazwa, tw_Rodzaj, tw_JednMiary, tw_CenaKartotekowa) VALUES ('M{d.Sym}', 'Materiał {d.Sym}', 1, 'kg', 5)");
            Id($"INSERT INTO tw_Stan (st_TowId, st_MagId, st_Stan, st_CenaMag) VALUES ({d.MatId}, 1, 100, 5)");
            int twP = Id($"INSERT INTO tw__Towar (tw_Symbol, tw_Nazwa, tw_Rodzaj, tw_JednMiary) VALUES ('P{d.Sym}', 'Wyrób {d.Sym}', 1, 'szt')");
            // pd_xor_id 1 is set on the product that receives the złożenie technology.
            d.PdId = Id($"INSERT INTO pd_produkt (pd_symbol, pd_nazwa, pd_tw_id, pd_xjm_id, pd_jm, pd_xor_id) VALUES ('P{d.Sym}', 'Wyrób {d.Sym}', {twP}, 1, 'szt', 1)");
            d.KhId = Kontrahent("K" + d.Sym);
            var t = new Produkcja.Technologia.Cl_Technologia();
            t.WybierzProdukt(d.PdId);
            using (var frm = new Produkcja.Technologia.Frm_Technologia(t, true))
            {
                frm.Show();
                Pole<TextEdit>(frm, "frstrNazwa").EditValue = "Złożenie " + d.Sym;
                Pole<CalcEdit>(frm, "frdecIlosc").EditValue = 1m;
                Pole<LookUpEdit>(frm, "frintMagazynSur").EditValue = 1;
                Pole<LookUpEdit>(frm, "frintMagazynProd").EditValue = 2;
                // The component list triggers one component window per picked row. The first step
                // answers the material with 2, and the second answers the product with 1 in
                // warehouse 2.
                var kroki = new Queue<Action<Form>>(new Action<Form>[] {
                    f => { Pole<CalcEdit>(f, "frdecIlosc").EditValue = 2m; Klik(f, "simpleButton1"); },
                    f => { Pole<CalcEdit>(f, "frdecIlosc").EditValue = 1m; Pole<LookUpEdit>(f, "frintMagazyn").EditValue = 2; Klik(f, "simpleButton1"); } });
                using (new Cl_Okna(f =>
                {
                    // The list picks the material from the raw materials tab, then the PRODUKT row
                    // from the products tab, then closes. Every other window takes the next queued
                    // step.
                    if (f is Produkcja.Technologia.Skladnik.Frm_SkladnikLista)
                    {
                        var g = Pole<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grvSurowiec");
                        g.FocusedRowHandle = g.LocateByValue("sk_symbol", "M" + d.Sym);
                        Klik(f, "btnSave");
                        Pole<DevExpress.XtraTab.XtraTabControl>(f, "frmZakladki").SelectedTabPage = Pole<DevExpress.XtraTab.XtraTabPage>(f, "tabProdukt");
                        g = Pole<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grvProdukt");
                        g.FocusedRowHandle = g.LocateByValue("sk_symbol", "PRODUKT");
                        Klik(f, "btnSave");
                        Klik(f, "btnCancel");
                    }
                    else kroki.Dequeue()(f);
                    return true;
                }))
                    Wywolaj(frm, "btnSkladnikDodaj_Click", null, EventArgs.Empty);
                // Zapisz returns whether the card saved.
                Assert.True((bool)Wywolaj(frm, "Zapisz"));
            }
            // Only an approved technology can be used for an order, so it is approved here with
            // the status dialog saved.
            using (new Cl_Okna(Cl_Okna.Na<Produkcja.Slownik.Status.Frm_StatusZmien>(f => Klik(f, "btnSave"))))
                t.Zatwierdz();

            using (var o = new Cl_Okna(f =>
            {
                // The summary window is saved and status windows return false. A component window
                // gets 3, and any other window is passed on to DokumentyTests.Okna with 5.
                if (f is Produkcja.Zlecenie.Realizacja.Operacja.Frm_OperacjaPodsumowanie) Wywolaj(f, "btnZapisz_Click", null, EventArgs.Empty);
                else if (f.GetType().Name.StartsWith("Frm_Status")) return false;
                else if (!IloscSkladnika(f, 3m)) DokumentyTests.Okna(f, 5m);
                return true;
            }))
            {
                var zl = new Cl_Zlecenie(E_ZlecenieTyp.Pojedyncze);
                using (var frm = NowaKarta(d, zl))
                {
                    Pole<LookUpEdit>(frm, "frintTechnologia").EditValue = t.ID;
                    Pole<CalcEdit>(frm, "frdecIloscDoProdukcji").EditValue = 5m;
                    Pole<DateEdit>(frm, "frdatDataPlanowana").EditValue = DateTime.Today.AddDays(7);
                    // The component is edited before the first save, so the order is saved with
                    // the changed quantity.
                    Wywolaj(frm, "EdytujSkladnik");
                    Wywolaj(frm, "btnZapisz_Click", null, EventArgs.Empty);
                }
                using (var frm = Otworz(zl.ID))
                {
                    var rea = Pole<Cl_Realizacja>(frm, "vrcRealizacja");
                    // The product component of the saved order resolves to the goods row of the
                    // order's own product.
                    Assert.Equal(twP, rea.SkladnikDT.Single(r => r.sk_obtyp == 5).sk_tw_id);
                    Wywolaj(frm, "mmiRealizacjaZatwierdz_ItemClick", null, null);
                    Wywolaj(frm, "mmiRealizacjaRozpocznij_ItemClick", null, null);
                    Wywolaj(frm, "mmiRealizacjaZakoncz_ItemClick", null, null);
                    Assert.Equal(6, rea.Status.ID);
                    // The CASE turns each rd_typdok into a short name, and ordering by rd_id makes
                    // the string follow the order the documents were written.
                    Assert.Equal("MM,RW,PW", Convert.ToString(Wartosc($"SELECT GROUP_CONCAT(CASE rd_typdok WHEN 12 THEN 'PW' WHEN 13 THEN 'RW' WHEN 9 THEN 'MM' END ORDER BY rd_id) FROM rd_realizacjadokument WHERE rd_re_id = {rea.ID}")));
                }
            }
            // The material stock drops from the 100 inserted to 90, and the product stock equals
            // the 5 ordered.
            Assert.Equal(90m, Convert.ToDecimal(Wartosc($"SELECT SUM(st_Stan) FROM tw_Stan WHERE st_TowId = {d.MatId}")));
            Assert.Equal(5m, Convert.ToDecimal(Wartosc($"SELECT SUM(st_Stan) FROM tw_Stan WHERE st_TowId = {twP}")));
        }
    }
}
