/*
 * Runs the production orders panel against a live database. Utworz inserts a material, a product,
 * a customer with an address and a technology with one operation. Zlecenie saves an order and its
 * realisation through the wrapper, and Panel hosts UC_Zlecenie in a shown form with those orders
 * selected. Tests call the panel's handlers by name through Wywolaj and check the realisation
 * status in re_realizacja, the grid cells and the texts gathered by the Cl_Okna instance. Each
 * test builds its own rows under a new symbol suffix, so rows left by earlier runs are not matched
 * by symbol.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using elmeTia.Utilities;
using ProductionCommon;
using ProductionWrapper;
using Produkcja.Zlecenie;
using Xunit;
using static Produkcja.Tests.Cl_Pomoc;

namespace Produkcja.Tests
{
    /// <summary>The production orders panel UC_Zlecenie as the main window shows it, the order wrapper of ProductionWrapper and the order print.</summary>
    [Collection("Program")]
    public class ZleceniaTests
    {
        #region Data and helpers

        /// <summary>A product and a material, an active technology for 2 products (operation: the product row 2, the material 3), a customer.</summary>
        private class Dane
        {
            /// <summary>
            /// Ids of the rows Utworz inserts, read back by Zlecenie and the tests.
            /// </summary>
            public int PdId, TcId, KhId;
            /// <summary>
            /// Suffix shared by every symbol of one data set; prefixed with M, P or K it names the
            /// material, the product and the customer.
            /// </summary>
            public string Sym;
        }

        /// <summary>
        /// The rows are inserted in dependency order: each later insert uses ids returned by Id for
        /// earlier rows as foreign keys.
        /// </summary>
        private static Dane Utworz()
        {
            // Ticks modulo 100000000 keeps at most eight digits, for example "ZT12345678", so the
            // symbols stay short but differ from run to run.
            var d = new Dane { Sym = "ZT" + (DateTime.Now.Ticks % 100000000).ToString() };
            int mat = Id($"INSERT INTO tw__Towar (tw_Symbol, tw_Nazwa, tw_JednMiary) VALUES ('M{d.Sym}', 'Materiał {d.Sym}', 'szt')");
            int twP = Id($"INSERT INTO tw__Towar (tw_Symbol, tw_Nazwa, tw_JednMiary) VALUES ('P{d.Sym}', 'Wyrób {d.Sym}', 'szt')");
            // The product points at its own goods row twP; the material has a goods row only.
            d.PdId = Id($"INSERT INTO pd_produkt (pd_symbol, pd_nazwa, pd_tw_id, pd_xjm_id, pd_jm) VALUES ('P{d.Sym}', 'Wyrób {d.Sym}', {twP}, 1, 'szt')");
            d.KhId = Id($"INSERT INTO kh__Kontrahent (kh_Symbol) VALUES ('K{d.Sym}')");
            // The customer's address row carries the name "Firma " plus the suffix, which the
            // print test expects in the Kontrahent table.
            Id($"INSERT INTO adr__Ewid (adr_IdObiektu, adr_TypAdresu, adr_Nazwa, adr_NIP, adr_Ulica) VALUES ({d.KhId}, 1, 'Firma {d.Sym}', '111-22-33-444', 'Polna 1')");
            // tc_ilosc 2 is the batch the component quantities below are given for.
            d.TcId = Id($"INSERT INTO tc_technologia (tc_nazwa, tc_nrpel, tc_pd_id, tc_xst_id, tc_xor_id, tc_ilosc, tc_jm, tc_mg_idsur, tc_mg_idprod) " +
                        $"VALUES ('Tech {d.Sym}', 'T/{d.Sym}', {d.PdId}, 2, 1, 2, 'szt', 1, 3)");
            int op = Id($"INSERT INTO op_operacja (op_tc_id, op_lp, op_kod, op_nazwa) VALUES ({d.TcId}, 1, 'MONT', 'Montaż')");
            // The main component (ops_glowny 1) is the product itself, quantity 2, with type 5;
            // test 1 picks it out by that type.
            Id($"INSERT INTO ops_operacjaskladnik (ops_op_id, ops_obid, ops_obtyp, ops_ilosc, ops_glowny, ops_xjm_id, ops_jm, ops_xor_id, ops_mg_id) " +
               $"VALUES ({op}, {d.PdId}, 5, 2, 1, 1, 'szt', 5, 3)");
            // The material row, quantity 3 with type 18; the demand and print tests look for its
            // symbol.
            Id($"INSERT INTO ops_operacjaskladnik (ops_op_id, ops_obid, ops_obtyp, ops_ilosc, ops_xjm_id, ops_jm, ops_xor_id, ops_mg_id) " +
               $"VALUES ({op}, {mat}, 18, 3, 1, 'szt', 18, 1)");
            return d;
        }

        /// <summary>An order made as the orders module makes it: the order through the wrapper, its realisation, operations and components.</summary>
        private static int Zlecenie(Dane d, decimal vrpIlosc, out int vrpReId)
        {
            // The order is saved first, so its element has an ID for the realisation's Obid.
            var zl = Cl_ProductionOrder.CreateProductionOrder();
            zl.Data = DateTime.Today;
            zl.KhID = d.KhId;
            zl.TerminPos = DateTime.Today.AddMonths(1);
            zl.ProductionOrderElement.ProduktID = d.PdId;
            zl.ProductionOrderElement.Ilosc = vrpIlosc;
            zl.ProductionOrderElement.Jm = "szt";
            zl.ProductionOrderElement.TechnologiaID = d.TcId;
            zl.ProductionOrderElement.Opis = "Opis " + d.Sym;
            // zpId is the order key the panel grid shows in the zp_id column.
            int zpId = zl.Zapisz();

            var re = Cl_ProductionOrder.CreateRealiastion();
            re.TechnologiaID = d.TcId;
            re.Ilosc = vrpIlosc;
            re.Opis = "";
            re.ProduktID = d.PdId;
            re.TerminZak = DateTime.Today.AddDays(20);
            re.Obid = zl.ProductionOrderElement.ID;
            // The realisation is saved on its own connection, which the using block closes right
            // after the save.
            using (var cn = new SqlConnection(Cl_Connection.Connection.ConnectionString))
            {
                cn.Open();
                re.Zapisz(true, cn);
            }
            // Runs after the save because it needs re.ID; test 1 shows it yields one operation
            // whose components are scaled to the ordered quantity.
            Cl_ProductionOrder.FillRealisationOperation(re.ID);
            vrpReId = re.ID;
            return zpId;
        }

        /// <summary>The panel as the main window shows it, loaded, with the rows of the given orders selected.</summary>
        private static UC_Zlecenie Panel(Form vrpOkno, params int[] vrpZpId)
        {
            var uc = new UC_Zlecenie { Dock = DockStyle.Fill };
            vrpOkno.Controls.Add(uc);
            vrpOkno.Show();
            Application.DoEvents();
            GridView v = Pole<GridView>(uc, "grvZlecenie");
            // Picks the grid rows whose zp_id is one of the given orders.
            List<int> vrlWiersze = Enumerable.Range(0, v.RowCount).Where(i => vrpZpId.Contains(Convert.ToInt32(v.GetRowCellValue(i, "zp_id")))).ToList();
            // vrlWiersze[0] throws when none of the orders was loaded, so the orders must fall
            // within the panel's default date range; Zlecenie dates them today.
            v.FocusedRowHandle = vrlWiersze[0];
            // Clearing after focusing leaves exactly the given orders selected, whatever the focus
            // change selected.
            v.ClearSelection();
            vrlWiersze.ForEach(v.SelectRow);
            return uc;
        }

        /// <summary>
        /// Current status of a realisation, read straight from the table rather than from the
        /// panel.
        /// </summary>
        private static int Status(int vrpReId)
        {
            return Convert.ToInt32(Wartosc($"SELECT re_xst_id FROM re_realizacja WHERE re_id = {vrpReId}"));
        }

        /// <summary>
        /// Yields the value of every cell of every DataGridView within c, as text; an empty cell
        /// gives an empty string.
        /// </summary>
        private static IEnumerable<string> Komorki(Control c)
        {
            foreach (Control x in c.Controls)
            {
                var g = x as DataGridView;
                if (g != null)
                    foreach (DataGridViewRow r in g.Rows)
                        foreach (DataGridViewCell k in r.Cells)
                            yield return Convert.ToString(k.Value);
                // Recurses into every child, so grids nested in panels or tab pages are reached
                // too.
                foreach (string t in Komorki(x)) yield return t;
            }
        }

        #endregion

        [Fact]
        public void Wrapper_tworzy_zlecenie_i_realizacje_z_operacjami_i_skladnikami_technologii()
        {
            // Checks the wrapper alone, without the panel: order number, customer, element
            // quantity and the realisation's operation and components.
            Dane d = Utworz();
            int reId;
            int zpId = Zlecenie(d, 4, out reId);

            var zl = new Cl_Zlecenie(zpId);
            Assert.StartsWith("ZP/", zl.NrPelny);
            Assert.Equal(d.KhId, zl.KhID);
            Assert.Equal(4m, zl.Element.Ilosc);
            Assert.Equal(1, zl.Element.Rodzaj.ID);
            Assert.Equal(1, Status(reId));
            Assert.Equal(1, Convert.ToInt32(Wartosc($"SELECT CAST(COUNT(*) AS INT) FROM ro_realizacjaoperacja WHERE ro_re_id = {reId}")));
            // per 2 products of the technology: 2 of the product and 3 of the material; 4 ordered
            Assert.Equal(6m, Convert.ToDecimal(Wartosc($"SELECT s.rs_ilosc FROM rs_realizacjaskladnik s JOIN ro_realizacjaoperacja o ON o.ro_id = s.rs_ro_id WHERE o.ro_re_id = {reId} AND s.rs_obtyp = 18")));
            // The product row scales the same way: 2 per 2 products gives 4 for 4 ordered.
            Assert.Equal(4m, Convert.ToDecimal(Wartosc($"SELECT s.rs_ilosc FROM rs_realizacjaskladnik s JOIN ro_realizacjaoperacja o ON o.ro_id = s.rs_ro_id WHERE o.ro_re_id = {reId} AND s.rs_obtyp = 5")));
        }

        [Fact]
        public void Wrapper_z_autozatwierdzaniem_zatwierdza_realizacje()
        {
            Dane d = Utworz();
            // The shared parameter is saved and put back in finally, so the other tests of the
            // Program collection see its earlier value even if an assertion fails.
            object vrlByl = Cl_Common.Parameters["pa_Autozatwierdzanie"];
            Cl_Common.Parameters["pa_Autozatwierdzanie"] = true;
            try
            {
                int reId;
                Zlecenie(d, 2, out reId);
                // With auto-approval the saved realisation starts at status 2 instead of the 1
                // seen in test 1.
                Assert.Equal(2, Status(reId));
                // Exactly one history row records that change, with the realisation as its object.
                Assert.Equal(1, Convert.ToInt32(Wartosc($"SELECT CAST(COUNT(*) AS INT) FROM hxst_statushistoria WHERE hxst_obid = {reId} AND hxst_obtyp = 21 AND hxst_xst_id = 2")));
            }
            finally
            {
                Cl_Common.Parameters["pa_Autozatwierdzanie"] = vrlByl;
            }
        }

        [Fact]
        public void Panel_listuje_zlecenia_z_zakresu_dni_z_ustawien_a_odwrocone_daty_oznacza()
        {
            Dane d = Utworz();
            int reId;
            int zpId = Zlecenie(d, 3, out reId);
            using (var okno = new Form())
            {
                UC_Zlecenie uc = Panel(okno, zpId);
                DateEdit od = Pole<DateEdit>(uc, "frdatDataOd"), @do = Pole<DateEdit>(uc, "frdatDataDo");
                // The start date defaults to today minus the pa_IlDniZlec days.
                Assert.Equal(DateTime.Today.AddDays(-Cl_Common.Parameters.GetIntegerParameter("pa_IlDniZlec")), od.DateTime);
                GridView v = Pole<GridView>(uc, "grvZlecenie");
                Assert.Equal(1, v.SelectedRowsCount);
                int vrlWiersz = v.GetSelectedRows()[0];
                Assert.Equal("P" + d.Sym, v.GetRowCellValue(vrlWiersz, "pd_symbol"));
                Assert.Equal("Przyjęte", v.GetRowCellValue(vrlWiersz, "xst_nazwa"));

                // the status cell is coloured by the realisation's status (Przyjęte: yellow)
                var vrlStyl = new RowCellStyleEventArgs(vrlWiersz, v.Columns["xst_nazwa"], new DevExpress.Utils.AppearanceObject());
                Wywolaj(uc, "grvZlecenie_RowCellStyle", v, vrlStyl);
                // Calling the style handler directly shows the colour without painting the grid.
                Assert.Equal(Color.Yellow, vrlStyl.Appearance.BackColor);

                // dates of yesterday only: today's order is filtered out; inverted dates are marked and not loaded
                od.DateTime = DateTime.Today.AddDays(-1);
                @do.DateTime = DateTime.Today.AddDays(-1);
                Wywolaj(uc, "btnFiltr_Click", null, EventArgs.Empty);
                // From yesterday to yesterday excludes the order dated today; widening the end
                // date to today brings it back.
                Assert.True(v.LocateByValue("zp_id", zpId) < 0);
                @do.DateTime = DateTime.Today;
                Wywolaj(uc, "btnFiltr_Click", null, EventArgs.Empty);
                Assert.True(v.LocateByValue("zp_id", zpId) >= 0);
                // A start date of tomorrow after an end date of today is inverted, which sets a
                // critical error on epvError.
                od.DateTime = DateTime.Today.AddDays(1);
                Wywolaj(uc, "btnFiltr_Click", null, EventArgs.Empty);
                Assert.True(Pole<DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider>(uc, "epvError").HasErrorsOfType(DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical));
            }
        }

        [Fact]
        public void Zatwierdzenie_i_rozpoczecie_zaznaczonych_zlecen_z_podsumowaniem()
        {
            Dane d = Utworz();
            int re1, re2;
            int zp1 = Zlecenie(d, 2, out re1), zp2 = Zlecenie(d, 3, out re2);
            using (var okno = new Form())
            using (var o = new Cl_Okna())
            {
                var vrlOkna = new List<string>();
                // Each dialog's text is recorded; the handler returns false for every dialog.
                o.Odpowiedz = f => { vrlOkna.Add(Cl_Okna.Tresc(f)); return false; };
                UC_Zlecenie uc = Panel(okno, zp1, zp2);
                Wywolaj(uc, "nviZatwierdz_ItemClick", null, null);
                // The dialog texts are shown as the assertion message if either realisation is not
                // approved.
                Assert.True(Status(re1) == 2 && Status(re2) == 2, string.Join(" / ", o.Teksty));
                // Both selected orders are counted in the single summary dialog.
                Assert.Contains(vrlOkna, t => t.StartsWith("Podsumowanie") && t.Contains("Pomyślnie: 2   Błędy: 0"));

            }
            using (var okno = new Form())
            using (var o = new Cl_Okna())
            {
                // A new panel loads the approved orders, so starting them works from status 2.
                UC_Zlecenie uc = Panel(okno, zp1, zp2);
                Wywolaj(uc, "nviRozpocznij_ItemClick", null, null);
                Assert.Equal(4, Status(re1));
                Assert.Equal(4, Status(re2));
                // The grid shows the new status name after starting, so the panel reloads its
                // rows.
                Assert.Equal("Realizowane", Pole<GridView>(uc, "grvZlecenie").GetRowCellValue(Pole<GridView>(uc, "grvZlecenie").LocateByValue("zp_id", zp1), "xst_nazwa"));
            }
        }

        [Fact]
        public void Anulowanie_zlecenia_a_zakonczenie_nierozpoczetego_odmowione_i_anulowane_bez_zapotrzebowania()
        {
            Dane d = Utworz();
            int reId;
            int zpId = Zlecenie(d, 2, out reId);
            using (var okno = new Form())
            using (var o = new Cl_Okna())
            {
                UC_Zlecenie uc = Panel(okno, zpId);
                // Ending an order whose realisation is not started is refused with a message and
                // leaves the status at 1.
                Wywolaj(uc, "nviZakoncz_ItemClick", null, null);
                Assert.Contains("Nie można zakończyć zlecenia, które nie zostało rozpoczęte.", o.Teksty);
                Assert.Equal(1, Status(reId));

                Wywolaj(uc, "mciAnuluj_ItemClick", null, null);
                // After cancelling, the realisation holds status 9.
                Assert.True(Status(reId) == 9, string.Join(" / ", o.Teksty));
                Assert.Contains("Zlecenie zostało anulowane.", o.Teksty);

                // a cancelled order needs no materials
                Wywolaj(uc, "mciPokazZapotrzebowanie_ItemClick", null, null);
                // With only the cancelled order selected, the demand view finds no unfinished
                // order and shows a message instead.
                Assert.Contains("Nie zaznaczono żadnego zlecenia niezrealizowanego", o.Teksty);
            }
        }

        [Fact]
        public void Dostepnosc_materialow_zaznaczonych_zlecen()
        {
            Dane d = Utworz();
            int reId;
            int zpId = Zlecenie(d, 2, out reId);
            using (var okno = new Form())
            using (var o = new Cl_Okna())
            {
                var vrlKomorki = new List<string>();
                // Every cell of any opened dialog is collected, so the demand window's material
                // list can be searched.
                o.Odpowiedz = f => { vrlKomorki.AddRange(Komorki(f)); return false; };
                UC_Zlecenie uc = Panel(okno, zpId);
                Wywolaj(uc, "mciPokazZapotrzebowanie_ItemClick", null, null);
                Assert.Contains("Frm_OrdersComponentsState", o.Okna);
                // The material from Utworz appears among the demand cells.
                Assert.Contains("M" + d.Sym, vrlKomorki);
            }
        }

        [Fact]
        public void Wydruk_zlecenia_pokazuje_jego_dane_a_wymaga_jednego_zlecenia()
        {
            Dane d = Utworz();
            int re1, re2;
            // Two orders, of 4 and of 1; the first is printed alone, both together must be
            // refused.
            int zp1 = Zlecenie(d, 4, out re1), zp2 = Zlecenie(d, 1, out re2);
            string vrlNr = new Cl_Zlecenie(zp1).NrPelny;
            var vrlTabele = new Dictionary<string, DataTable>();
            using (var okno = new Form())
            using (var o = new Cl_Okna())
            {
                o.Odpowiedz = f =>
                {
                    // Maps each tab's caption to the DataTable behind the first grid on that tab.
                    foreach (TabPage p in f.Controls.OfType<TabControl>().SelectMany(t => t.TabPages.Cast<TabPage>()))
                        vrlTabele[p.Text] = p.Controls.OfType<DataGridView>().Select(g => g.DataSource as DataTable).FirstOrDefault();
                    return false;
                };
                UC_Zlecenie uc = Panel(okno, zp1);
                Wywolaj(uc, "barButtonItem1_ItemClick", null, null);
                Assert.Contains(o.Teksty, t => t.StartsWith("Podgląd wydruku - Zlecenie produkcyjne " + vrlNr));
                Assert.Equal("P" + d.Sym, vrlTabele["Zlecenie"].Rows[0]["ProductSymbol"]);
                Assert.Equal(4m, vrlTabele["Zlecenie"].Rows[0]["Quantity"]);
                Assert.Equal("M" + d.Sym, vrlTabele["Materiały"].Rows[0]["Symbol"]);
                // 3 of material per 2 products with 4 ordered gives 6, as in test 1.
                Assert.Equal(6m, vrlTabele["Materiały"].Rows[0]["Quantity"]);
                Assert.Equal("Firma " + d.Sym, vrlTabele["Kontrahent"].Rows[0]["Name"]);

            }
            using (var okno = new Form())
            using (var o = new Cl_Okna())
            {
                UC_Zlecenie uc = Panel(okno, zp1, zp2);
                Wywolaj(uc, "barButtonItem1_ItemClick", null, null);
                // With two orders selected, the print is refused with a message.
                Assert.Contains("Zaznaczono więcej niż jedno zlecenie", o.Teksty);
            }
        }

        [Fact]
        public void ShowOrder_otwiera_okno_dokumentu_Subiekta()
        {
            // Takes the lowest document id of type 16; the test needs at least one such document,
            // since Convert.ToInt32 fails on the null that MIN returns otherwise.
            object vrlDok = Wartosc("SELECT MIN(dok_Id) FROM dok__Dokument WHERE dok_Typ = 16");
            string vrlNr = Convert.ToString(Wartosc($"SELECT dok_NrPelny FROM dok__Dokument WHERE dok_Id = {vrlDok}"));
            using (var o = new Cl_Okna())
            {
                Cl_ProductionOrder.ShowOrder(Convert.ToInt32(vrlDok));
                // Success is judged by the document number appearing in a recorded window text.
                Assert.Contains(o.Teksty, t => t.Contains(vrlNr));
            }
        }
    }
}
