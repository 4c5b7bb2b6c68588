/*
 * Checks the customer orders module end to end against the database. Order rows are written
 * through Dane and Baza. The order list panel, the order items dialog and the detail windows are
 * then driven through their public members, or by name through Wywolaj and Pole. Generation
 * results are read back from the generated-order link table and from the production order,
 * element, realization and component tables. Parametr writes program parameters for a test and
 * restores them on Dispose, while Komunikaty and Cl_Okna capture the message boxes and windows an
 * action opens and answer its questions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using elmeTia.Utilities;
using elmeTia.Utilities.Parameter;
using ProductionCommon;
using ProductionOrders.Orders.Entity;
using ProductionOrders.Orders.View;
using Xunit;
using static Produkcja.Tests.Cl_Pomoc;

namespace Produkcja.Tests
{
    // Customer orders module (001): the orders panel of the main window, the items dialog that generates production
    // orders, the item details and the generated orders with their linked customer orders, on ZK orders made in the host's tables.
    [Collection("Program")]
    public class ZamowieniaTests
    {
        // ---------------------------------------------------------------- jobs

        [Fact]
        public void Lista_pokazuje_zamowienia_z_produktami_z_dni_z_ustawien_a_filtr_wczytuje_okres()
        {
            // Every test makes its own data with a fresh suffix S, so rows left by other tests or
            // runs do not match the single-row lookups.
            Dane vrlDane = Dane.Utworz();
            // An order whose only item is a plain good with no production product row; the list
            // must leave it out.
            int vrlBezProduktow = Dane.Zamowienie("ZK B" + vrlDane.S, DateTime.Today, null, "", (Dane.Towar("T" + vrlDane.S, "Towar " + vrlDane.S, "szt"), "szt", 1m, ""));
            int vrlDni = Cl_Common.Parameters.GetIntegerParameter("pa_OrderListVisibleDays");
            // An order dated three days before the visible window: with 30 days saved it is 33
            // days old, and when the setting is 0 the test counts 7 days, so 10 days back.
            int vrlStare = Dane.Zamowienie("ZK S" + vrlDane.S, DateTime.Today.AddDays(-(vrlDni == 0 ? 7 : vrlDni) - 3), null, "", (vrlDane.TwProdukt, "szt", 1m, ""));

            using (Panel<UC_OrderList> vrlPanel = Panel<UC_OrderList>.Pokaz(new UC_OrderList(false)))
            {
                List<ClE_Order> vrlLista = vrlPanel.Kontrolka.DataSourceOrderList;
                ClE_Order vrlZamowienie = vrlLista.Single(x => x.OrderId == vrlDane.Dok);
                Assert.Equal("ZK " + vrlDane.S, vrlZamowienie.OrderNumber);
                // Customer 1 is the fixed buyer that Dane.Zamowienie writes on every order; the
                // order has one product item.
                Assert.Equal(1, vrlZamowienie.CustomerId);
                Assert.Equal(1, vrlZamowienie.ProductCount);
                Assert.False(vrlZamowienie.HasGeneratedProdOrders);
                Assert.DoesNotContain(vrlLista, x => x.OrderId == vrlBezProduktow);
                Assert.DoesNotContain(vrlLista, x => x.OrderId == vrlStare);

                // Widening DateFrom to 60 days and running the filter handler must load the older
                // order; this holds while the saved day count plus three stays within 60.
                Pole<DevExpress.XtraEditors.DateEdit>(vrlPanel.Kontrolka, "frdatDateFrom").DateTime = DateTime.Today.AddDays(-60);
                Wywolaj(vrlPanel.Kontrolka, "btnFiltr_Click", null, EventArgs.Empty);
                Assert.Contains(vrlPanel.Kontrolka.DataSourceOrderList, x => x.OrderId == vrlStare);
            }
        }

        [Fact]
        public void Zmiana_ustawienia_grupowego_importu_przeladowuje_panel_a_zaznacz_i_odznacz_wszystko_dzialaja()
        {
            Dane vrlDane = Dane.Utworz();
            // Parametr writes false before the panel is built, so the panel starts in single-order
            // mode with the select column hidden.
            using (Parametr.Ustaw("pa_GroupOrderImport", false))
            using (Panel<UC_OrderList> vrlPanel = Panel<UC_OrderList>.Pokaz(new UC_OrderList(false)))
            {
                UC_OrderList vrlLista = vrlPanel.Kontrolka;
                Assert.False(vrlLista.ParameterChanged());
                Assert.False(Pole<DevExpress.XtraGrid.Columns.GridColumn>(vrlLista, "colGenerateOrd").Visible);

                // Written straight to the database behind the panel: ParameterChanged must notice
                // the difference, and ReloadPanel must pick up the new value and clear the flag.
                Parametr.Zapisz("pa_GroupOrderImport", true);
                Assert.True(vrlLista.ParameterChanged());
                vrlLista.ReloadPanel();
                Assert.False(vrlLista.ParameterChanged());
                Assert.True(Pole<DevExpress.XtraGrid.Columns.GridColumn>(vrlLista, "colGenerateOrd").Visible);

                // Select all must mark every row in the list, the test's order included; deselect
                // must clear every row.
                Wywolaj(vrlLista, "tbbSelect_ItemClick", null, null);
                Assert.True(vrlLista.DataSourceOrderList.Single(x => x.OrderId == vrlDane.Dok).Generate);
                Assert.All(vrlLista.DataSourceOrderList, x => Assert.True(x.Generate));
                Wywolaj(vrlLista, "tbbDeselect_ItemClick", null, null);
                Assert.All(vrlLista.DataSourceOrderList, x => Assert.False(x.Generate));
            }
        }

        [Fact]
        public void Pokaz_zamowienie_otwiera_okno_dokumentu_Subiekta()
        {
            Dane vrlDane = Dane.Utworz();
            using (Panel<UC_OrderList> vrlPanel = Panel<UC_OrderList>.Pokaz(new UC_OrderList(false)))
            {
                // Focuses the test's order so the toolbar action works on it.
                Ustaw(vrlPanel.Kontrolka, vrlDane.Dok);
                List<string> vrlOkna = new List<string>();
                // Records each window's type name and text, then closes it so the document window
                // does not block the test.
                using (Cl_Okna vrlOdpowiedzi = new Cl_Okna(f => { vrlOkna.Add(f.GetType().Name + ": " + Cl_Okna.Tresc(f)); f.Close(); return true; }))
                {
                    Wywolaj(vrlPanel.Kontrolka, "ttbShowOrderItems_ItemClick", null, null);
                    Assert.Single(vrlOdpowiedzi.Teksty);
                }
                // The captured text must contain the order number and the customer's name.
                Assert.Contains("ZK " + vrlDane.S, vrlOkna[0]);
                Assert.Contains("Meble Kowalski", vrlOkna[0]);
            }
        }

        [Fact]
        public void Generowanie_zlecenia_z_pozycji_zamowienia_z_technologii_z_operacjami_skladnikami_i_powiazaniem()
        {
            Dane vrlDane = Dane.Utworz();
            // The ClE_Order is taken from the list panel, so the items dialog gets the same kind
            // of object the program passes it.
            ClE_Order vrlZamowienie = Zamowienie(vrlDane.Dok);
            // Single-order mode, with the element description taken from the order's notes
            // (setting 0), as checked at the element below.
            using (Parametr.Ustaw("pa_GroupOrderImport", false))
            using (Parametr.Ustaw("pa_ProdOrderDesc", 0))
            using (Frm_OrderItems vrlOkno = new Frm_OrderItems(vrlZamowienie))
            {
                vrlOkno.Show();
                Application.DoEvents();
                // The only item gets its single active default technology, is marked for
                // generation, and takes its unit szt from that technology, with the 3 kpl
                // converted through the unit factor 2.
                ClE_OrderItem vrlPozycja = vrlOkno.OrderItems.DataSourceOrderItems.Single();
                Assert.Equal(vrlDane.Tc, vrlPozycja.ProductTechnologyId);
                Assert.True(vrlPozycja.Generate);
                Assert.Equal("szt", vrlPozycja.TechMeasure);
                Assert.Equal(6m, vrlPozycja.ProductOrderedQuantity);       // 3 kpl = 6 szt

                // Answers the confirmation with Yes and collects both message texts; no other
                // window may open.
                List<string> vrlKomunikaty = Komunikaty(() => vrlOkno.OrderItems.GenerateProductionOrders(), DialogResult.Yes);
                Assert.Equal(new[] { "Czy na pewno wygenerować zlecenia produkcyjne?", "Wygenerowano zlecenia produkcyjne." }, vrlKomunikaty);
            }

            // The link row ties the order item to the production order, with the quantity in the
            // technology's unit, the technology and the system user.
            DataRow vrlLink = Baza.Wiersz("SELECT g.go_ProductionOrderId, g.go_OrderedQuantity, g.go_TechnologyId, g.go_UserId FROM go_generatedorder g WHERE g.go_ItemId = @id", ("@id", vrlDane.Pozycja));
            int vrlZpId = Convert.ToInt32(vrlLink["go_ProductionOrderId"]);
            Assert.Equal(6m, Convert.ToDecimal(vrlLink["go_OrderedQuantity"]));
            Assert.Equal(vrlDane.Tc, Convert.ToInt32(vrlLink["go_TechnologyId"]));
            Assert.Equal(Cl_ProgramProperties.SystemUser.Id, Convert.ToInt32(vrlLink["go_UserId"]));

            // The production order carries customer 1 from the order and exactly one element,
            // since Wiersz requires a single row.
            DataRow vrlZlecenie = Baza.Wiersz("SELECT z.zp_kh_id, e.ze_id, e.ze_pd_id, e.ze_ilosc, e.ze_jm, e.ze_tc_id, e.ze_opis FROM zp_zlecenie z JOIN ze_zlecenieelement e ON e.ze_zp_id = z.zp_id WHERE z.zp_id = @id", ("@id", vrlZpId));
            Assert.Equal(1, Convert.ToInt32(vrlZlecenie["zp_kh_id"]));
            Assert.Equal(vrlDane.Pd, Convert.ToInt32(vrlZlecenie["ze_pd_id"]));
            Assert.Equal(6m, Convert.ToDecimal(vrlZlecenie["ze_ilosc"]));
            Assert.Equal("szt", vrlZlecenie["ze_jm"]);
            Assert.Equal("Uwagi " + vrlDane.S, vrlZlecenie["ze_opis"]);          // pa_ProdOrderDesc 0: the order's notes

            // The element's realization carries the same quantity as the element.
            DataRow vrlRealizacja = Baza.Wiersz("SELECT re_id, re_ilosc, re_tc_id, re_terminzak FROM re_realizacja WHERE re_obtyp = 24 AND re_obid = @id", ("@id", vrlZlecenie["ze_id"]));
            Assert.Equal(6m, Convert.ToDecimal(vrlRealizacja["re_ilosc"]));
            Assert.Equal(new DateTime(2100, 1, 1), Convert.ToDateTime(vrlRealizacja["re_terminzak"]));   // the order has no deadline
            // Sorting by the main flag in descending order puts the product component first and
            // the material second.
            DataTable vrlSkladniki = Baza.Tabela("SELECT o.ro_op_id, s.rs_obid, s.rs_obtyp, s.rs_ilosc, s.rs_jm, s.rs_glowny FROM ro_realizacjaoperacja o JOIN rs_realizacjaskladnik s ON s.rs_ro_id = o.ro_id WHERE o.ro_re_id = @id ORDER BY s.rs_glowny DESC", ("@id", vrlRealizacja["re_id"]));
            Assert.Equal(2, vrlSkladniki.Rows.Count);
            Assert.All(vrlSkladniki.Rows.Cast<DataRow>(), x => Assert.Equal(vrlDane.Op, Convert.ToInt32(x["ro_op_id"])));
            // The product component is 1 szt per piece, so 6 × 1 = 6; the material is 2.5 kg per
            // piece, so 6 × 2.5 = 15.
            Assert.Equal(vrlDane.Pd, Convert.ToInt32(vrlSkladniki.Rows[0]["rs_obid"]));
            Assert.Equal(6m, Convert.ToDecimal(vrlSkladniki.Rows[0]["rs_ilosc"]));
            Assert.Equal(vrlDane.TwMaterial, Convert.ToInt32(vrlSkladniki.Rows[1]["rs_obid"]));
            Assert.Equal(15m, Convert.ToDecimal(vrlSkladniki.Rows[1]["rs_ilosc"]));  // 2.5 kg per piece

            // A freshly opened list must now flag the order as having production orders.
            using (Panel<UC_OrderList> vrlPanel = Panel<UC_OrderList>.Pokaz(new UC_OrderList(false)))
            {
                Assert.True(vrlPanel.Kontrolka.DataSourceOrderList.Single(x => x.OrderId == vrlDane.Dok).HasGeneratedProdOrders);
            }
            // The production order list panel must load the new order into its dataset.
            using (Panel<Produkcja.Zlecenie.UC_Zlecenie> vrlPanel = Panel<Produkcja.Zlecenie.UC_Zlecenie>.Pokaz(new Produkcja.Zlecenie.UC_Zlecenie()))
            {
                DataSet vrlDs = Pole<DataSet>(vrlPanel.Kontrolka, "dS_Zlecenie");
                Assert.Contains(vrlDs.Tables["sp_zlp_ZlecenieLista"].Rows.Cast<DataRow>(), x => Convert.ToInt32(x["zp_id"]) == vrlZpId);
            }
        }

        [Fact]
        public void Szczegoly_pozycji_oraz_wygenerowane_zlecenia_zamowienia_i_ich_zamowienia_powiazane()
        {
            Dane vrlDane = Dane.Utworz();
            // Generates through the items dialog, answering Yes, then takes the production order
            // id from the link row.
            Generuj(vrlDane.Dok, DialogResult.Yes);
            int vrlZpId = Convert.ToInt32(Baza.Wartosc("SELECT go_ProductionOrderId FROM go_generatedorder WHERE go_ItemId = @id", ("@id", vrlDane.Pozycja)));

            using (Frm_OrderItems vrlOkno = new Frm_OrderItems(Zamowienie(vrlDane.Dok)))
            {
                vrlOkno.Show();
                Application.DoEvents();
                // The reopened item is marked as in production.
                Assert.True(vrlOkno.OrderItems.DataSourceOrderItems.Single().InProduction);
                List<ClE_OrderItemDetails> vrlSzczegoly = null;
                // ShowDetails opens the details window; the handler keeps its data and closes it
                // so that the call returns.
                using (new Cl_Okna(f => { vrlSzczegoly = ((Frm_OrderItemDetails)f).Szczegoly; f.Close(); return true; }))
                    vrlOkno.OrderItems.ShowDetails();
                // The WYR warehouse row shows the 6 szt in production, in the technology's unit.
                ClE_OrderItemDetails vrlMagazyn = vrlSzczegoly.Single(x => x.WarehouseSymbol == "WYR");
                Assert.Equal(6m, vrlMagazyn.QuantityInProduction);
                Assert.Equal("szt", vrlMagazyn.Measure);
            }

            using (Panel<UC_OrderList> vrlPanel = Panel<UC_OrderList>.Pokaz(new UC_OrderList(false)))
            {
                Ustaw(vrlPanel.Kontrolka, vrlDane.Dok);
                List<ClE_GeneratedOrderDetails> vrlWygenerowane = null;
                List<ClE_LinkedOrder> vrlPowiazane = null;
                // The list window's linked-orders button opens the details window while the list
                // is still open. Both windows are handled here, the list first, and each is closed
                // after its data is taken.
                using (new Cl_Okna(f =>
                {
                    if (f is Frm_GeneratedOrdersList vrlLista)
                    {
                        vrlWygenerowane = vrlLista.DataSourceGeneratedOrdersList;
                        Wywolaj(vrlLista, "btnLinkedOrders_Click", null, EventArgs.Empty);
                        vrlLista.Close();
                    }
                    else if (f is Frm_GeneratedOrderDetails vrlSzczegoly)
                    {
                        Assert.Equal(vrlZpId, vrlSzczegoly.ProductionOrderId);
                        vrlPowiazane = vrlSzczegoly.LinkedOrdersDataSource;
                        vrlSzczegoly.Close();
                    }
                    else
                        return false;
                    return true;
                }))
                    Wywolaj(vrlPanel.Kontrolka, "ttbShowProductionOrders_ItemClick", null, null);
                ClE_GeneratedOrderDetails vrlZlecenie = vrlWygenerowane.Single();
                Assert.Equal(vrlZpId, vrlZlecenie.ProductionOrderID);
                Assert.Equal(6m, vrlZlecenie.ProductionQuantity);
                Assert.Equal("Tech " + vrlDane.S, vrlZlecenie.TechnologyName);
                Assert.Equal("ZK " + vrlDane.S, vrlZlecenie.OrderNumber);
                Assert.Equal("Meble Kowalski", vrlZlecenie.OrderCusomer);
                ClE_LinkedOrder vrlPowiazanie = vrlPowiazane.Single();
                Assert.Equal("ZK " + vrlDane.S, vrlPowiazanie.Number);
                // The linked order is shown in the order's own unit: 3 kpl, not the 6 szt
                // produced.
                Assert.Equal("kpl", vrlPowiazanie.Measure);
                Assert.Equal(3m, vrlPowiazanie.Quantity);
            }
        }

        [Fact]
        public void Lista_zlecen_pokazuje_numer_zamowienia_z_ktorego_wygenerowano_zlecenie()
        {
            Dane vrlDane = Dane.Utworz();
            Generuj(vrlDane.Dok, DialogResult.Yes);
            int vrlZpId = Convert.ToInt32(Baza.Wartosc("SELECT go_ProductionOrderId FROM go_generatedorder WHERE go_ItemId = @id", ("@id", vrlDane.Pozycja)));
            using (Panel<Produkcja.Zlecenie.UC_Zlecenie> vrlPanel = Panel<Produkcja.Zlecenie.UC_Zlecenie>.Pokaz(new Produkcja.Zlecenie.UC_Zlecenie()))
            {
                DataSet vrlDs = Pole<DataSet>(vrlPanel.Kontrolka, "dS_Zlecenie");
                DataRow vrlWiersz = vrlDs.Tables["sp_zlp_ZlecenieLista"].Rows.Cast<DataRow>().Single(x => Convert.ToInt32(x["zp_id"]) == vrlZpId);
                // The production order list's row for the generated order carries the source
                // order's full number.
                Assert.Equal("ZK " + vrlDane.S, vrlWiersz["dok_NrPelny"]);
            }
        }

        // ---------------------------------------------------------------- rules

        [Fact]
        public void Technologia_wybierana_sama_jedyna_albo_domyslna_nie_technologia_innego_klienta()
        {
            // Here the own technology is not the default one, and a default technology of customer
            // 999 is added. The item must still get the own technology, so the other customer's
            // default technology is not taken.
            Dane vrlDane = Dane.Utworz(vrpDomyslna: false);
            int vrlInnegoKlienta = Dane.Technologia(vrlDane.Pd, "Obca " + vrlDane.S, true, 999, 2, vrlDane.TwMaterial);
            Assert.Equal(vrlDane.Tc, Pozycja(vrlDane.Dok).ProductTechnologyId);

            // A default technology with customer 0 is then preferred over the non-default one.
            int vrlDomyslna = Dane.Technologia(vrlDane.Pd, "Domyślna " + vrlDane.S, true, 0, 2, vrlDane.TwMaterial);
            Assert.Equal(vrlDomyslna, Pozycja(vrlDane.Dok).ProductTechnologyId);

            // With no usable technology the item has none and is not marked. Generation only shows
            // an info message answered with OK and writes no link.
            Dane vrlBez = Dane.Utworz(vrpStatus: 1);          // technology not active
            ClE_OrderItem vrlPozycja = Pozycja(vrlBez.Dok);
            Assert.Equal(0, vrlPozycja.ProductTechnologyCount);
            Assert.Equal(0, vrlPozycja.ProductTechnologyId);
            Assert.False(vrlPozycja.Generate);
            Assert.Equal(new[] { "Brak zleceń do wygenerowania." }, Generuj(vrlBez.Dok, DialogResult.OK));
            Assert.Equal(0, Convert.ToInt32(Baza.Wartosc("SELECT COUNT(*) FROM go_generatedorder WHERE go_ItemId = @id", ("@id", vrlBez.Pozycja))));
        }

        [Fact]
        public void Technologia_wybrana_na_pozycji_przelicza_ilosc_na_jej_jednostke_i_z_niej_powstaje_zlecenie()
        {
            Dane vrlDane = Dane.Utworz(vrpDomyslna: false);
            // A second non-default technology, this one in kpl; with two candidates and no
            // default, none is picked at load.
            int vrlKomplety = Dane.Technologia(vrlDane.Pd, "Komplety " + vrlDane.S, false, 0, 2, vrlDane.TwMaterial, "kpl");
            using (Frm_OrderItems vrlOkno = new Frm_OrderItems(Zamowienie(vrlDane.Dok)))
            {
                vrlOkno.Show();
                Application.DoEvents();
                ClE_OrderItem vrlPozycja = vrlOkno.OrderItems.DataSourceOrderItems.Single();
                Assert.Equal(0, vrlPozycja.ProductTechnologyId);          // two technologies, neither the default one
                Assert.False(vrlPozycja.Generate);

                // what the grid does when a technology is picked in the lookup: the editor's EditValueChanging, then the value posted
                Wywolaj(vrlOkno.OrderItems, "repositoryItemTextEdit1_EditValueChanging", null, new ChangingEventArgs(0, vrlKomplety));
                // After switching to the kpl technology, the unit is kpl and the quantity is the
                // ordered 3 kpl.
                vrlPozycja.ProductTechnologyId = vrlKomplety;
                Assert.Equal("kpl", vrlPozycja.TechMeasure);
                Assert.Equal(3m, vrlPozycja.ProductOrderedQuantity);
                // Switching back to the szt technology gives 3 × 2 = 6 szt. Only the event runs
                // here, so ProductTechnologyId stays the kpl one set above.
                Wywolaj(vrlOkno.OrderItems, "repositoryItemTextEdit1_EditValueChanging", null, new ChangingEventArgs(vrlKomplety, vrlDane.Tc));
                Assert.Equal("szt", vrlPozycja.TechMeasure);
                Assert.Equal(6m, vrlPozycja.ProductOrderedQuantity);
                // Back to kpl (3 kpl) before generating; Generate is set by hand because no
                // technology was picked at load.
                Wywolaj(vrlOkno.OrderItems, "repositoryItemTextEdit1_EditValueChanging", null, new ChangingEventArgs(vrlDane.Tc, vrlKomplety));
                vrlPozycja.Generate = true;
                Komunikaty(() => vrlOkno.OrderItems.GenerateProductionOrders(), DialogResult.Yes);
            }
            // The element and the link both carry the kpl technology and the quantity 3 in kpl.
            DataRow vrlElement = Baza.Wiersz("SELECT e.ze_ilosc, e.ze_jm, e.ze_tc_id, g.go_TechnologyId FROM go_generatedorder g JOIN ze_zlecenieelement e ON e.ze_zp_id = g.go_ProductionOrderId WHERE g.go_ItemId = @id", ("@id", vrlDane.Pozycja));
            Assert.Equal(3m, Convert.ToDecimal(vrlElement["ze_ilosc"]));
            Assert.Equal("kpl", vrlElement["ze_jm"]);
            Assert.Equal(vrlKomplety, Convert.ToInt32(vrlElement["ze_tc_id"]));
            Assert.Equal(vrlKomplety, Convert.ToInt32(vrlElement["go_TechnologyId"]));
        }

        [Fact]
        public void Ilosc_do_produkcji_w_jednostce_technologii_pomniejszona_o_wygenerowana_gdy_zamowienia_powiazane()
        {
            Dane vrlDane = Dane.Utworz();
            // With linked orders on, the quantity still to produce is the ordered quantity minus
            // what was already generated, in the technology's unit.
            using (Parametr.Ustaw("pa_LinkOrders", true))
            {
                Assert.Equal(6m, Pozycja(vrlDane.Dok).ProductOrderedQuantity);
                Generuj(vrlDane.Dok, DialogResult.Yes);
                ClE_OrderItem vrlPozycja = Pozycja(vrlDane.Dok);
                Assert.Equal(3m, vrlPozycja.ProducedQuantity);           // in the order's unit
                // 6 szt ordered minus 6 szt generated leaves 0.
                Assert.Equal(0m, vrlPozycja.ProductOrderedQuantity);
                // A second run still asks for confirmation, then finds nothing left and writes no
                // new link.
                Assert.Equal(new[] { "Czy na pewno wygenerować zlecenia produkcyjne?", "Brak wygenerowanych zleceń produkcyjnych." }, Generuj(vrlDane.Dok, DialogResult.Yes));
                Assert.Equal(1, Convert.ToInt32(Baza.Wartosc("SELECT COUNT(*) FROM go_generatedorder WHERE go_ItemId = @id", ("@id", vrlDane.Pozycja))));
                // Turning the setting off again gives the full 6 szt, because the earlier
                // generation is no longer subtracted.
                Parametr.Zapisz("pa_LinkOrders", false);
                Assert.Equal(6m, Pozycja(vrlDane.Dok).ProductOrderedQuantity);
            }
        }

        [Fact]
        public void Ilosc_do_produkcji_przyjmuje_tylko_liczbe_nieujemna()
        {
            Dane vrlDane = Dane.Utworz();
            using (Frm_OrderItems vrlOkno = new Frm_OrderItems(Zamowienie(vrlDane.Dok)))
            {
                vrlOkno.Show();
                Application.DoEvents();
                Func<object, bool> vrlOdrzucona = v =>
                {
                    // Old value 6, new value v; the handler cancels the change when it refuses v.
                    ChangingEventArgs vrlArgs = new ChangingEventArgs(6m, v);
                    Wywolaj(vrlOkno.OrderItems, "rpiOrderQuantity_EditValueChanging", null, vrlArgs);
                    return vrlArgs.Cancel;
                };
                // Accepted: a number, numeric text and an empty value. Refused: a negative number
                // and text that is not a number.
                Assert.False(vrlOdrzucona(5m));
                Assert.False(vrlOdrzucona("2"));
                Assert.True(vrlOdrzucona(-1m));
                Assert.True(vrlOdrzucona("abc"));
                Assert.False(vrlOdrzucona(null));
            }
        }

        [Fact]
        public void Zamowienie_powiazane_ze_zleceniem_pokazuje_ilosc_ulamkowa()
        {
            Dane vrlDane = Dane.Utworz();
            // The item quantity becomes 2.5 kpl. Wstaw runs the UPDATE, and the id it returns is
            // not used.
            Baza.Wstaw("UPDATE dok_Pozycja SET ob_Ilosc = 2.5 WHERE ob_Id = @id", ("@id", vrlDane.Pozycja));
            Generuj(vrlDane.Dok, DialogResult.Yes);
            int vrlZpId = Convert.ToInt32(Baza.Wartosc("SELECT go_ProductionOrderId FROM go_generatedorder WHERE go_ItemId = @id", ("@id", vrlDane.Pozycja)));
            using (Frm_GeneratedOrderDetails vrlOkno = new Frm_GeneratedOrderDetails(vrlZpId, ""))
            {
                vrlOkno.Show();
                Application.DoEvents();
                // The linked order must show 2.5 as entered, not rounded to a whole number.
                Assert.Equal(2.5m, vrlOkno.LinkedOrdersDataSource.Single().Quantity);
            }
        }

        [Fact]
        public void Kilka_zamowien_zaznaczonych_w_trybie_grupowym_daje_jedno_zlecenie_na_produkt_i_technologie_bez_klienta()
        {
            Dane vrlDane = Dane.Utworz();
            // A second order for 4 szt of the same product, with a deadline.
            int vrlDrugie = Dane.Zamowienie("ZK D" + vrlDane.S, DateTime.Today, DateTime.Today.AddDays(10), "", (vrlDane.TwProdukt, "szt", 4m, ""));
            List<string> vrlKomunikaty = new List<string>();
            int vrlPozycji = 0;
            using (Parametr.Ustaw("pa_GroupOrderImport", true))
            using (Panel<UC_OrderList> vrlPanel = Panel<UC_OrderList>.Pokaz(new UC_OrderList(false)))
            {
                // Only the two test orders are marked, so other orders in the list are not
                // generated.
                foreach (ClE_Order vrlZamowienie in vrlPanel.Kontrolka.DataSourceOrderList)
                    vrlZamowienie.Generate = vrlZamowienie.OrderId == vrlDane.Dok || vrlZamowienie.OrderId == vrlDrugie;
                // The generate action opens one items dialog for the marked orders; the handler
                // counts its items, generates and closes it.
                using (Cl_Okna vrlOdpowiedzi = new Cl_Okna(Cl_Okna.Na<Frm_OrderItems>(vrlOkno =>
                {
                    vrlPozycji = vrlOkno.OrderItems.DataSourceOrderItems.Count;
                    vrlOkno.OrderItems.GenerateProductionOrders();
                    vrlOkno.Close();
                })))
                {
                    Wywolaj(vrlPanel.Kontrolka, "ttbGenerateProductionOrders_ItemClick", null, null);
                    // Messages shown inside the dialog are gathered by this Cl_Okna and kept for
                    // the checks below.
                    vrlKomunikaty = vrlOdpowiedzi.Komunikaty;
                }
            }
            // One item comes from each order.
            Assert.Equal(2, vrlPozycji);
            Assert.Equal(new[] { "Czy na pewno wygenerować zlecenia produkcyjne?", "Wygenerowano zlecenia produkcyjne." }, vrlKomunikaty);
            DataTable vrlLinki = Baza.Tabela("SELECT g.go_ProductionOrderId, g.go_OrderedQuantity FROM go_generatedorder g JOIN dok_Pozycja p ON p.ob_Id = g.go_ItemId WHERE p.ob_DokHanId IN (@a, @b)", ("@a", vrlDane.Dok), ("@b", vrlDrugie));
            // Both items link to the same production order, one per product and technology.
            Assert.Equal(2, vrlLinki.Rows.Count);
            int vrlZpId = Convert.ToInt32(vrlLinki.Rows[0]["go_ProductionOrderId"]);
            Assert.Equal(vrlZpId, Convert.ToInt32(vrlLinki.Rows[1]["go_ProductionOrderId"]));
            DataRow vrlZlecenie = Baza.Wiersz("SELECT z.zp_kh_id, e.ze_ilosc, e.ze_opis FROM zp_zlecenie z JOIN ze_zlecenieelement e ON e.ze_zp_id = z.zp_id WHERE z.zp_id = @id", ("@id", vrlZpId));
            Assert.Equal(10m, Convert.ToDecimal(vrlZlecenie["ze_ilosc"]));        // 3 kpl = 6 szt + 4 szt
            // The grouped production order has no customer (0) and an empty description.
            Assert.Equal(0, Convert.ToInt32(vrlZlecenie["zp_kh_id"]));
            Assert.Equal("", vrlZlecenie["ze_opis"]);
        }

        [Fact]
        public void Opis_zlecenia_z_pozycji_gdy_ustawiony_a_automatyczne_zatwierdzenie_zatwierdza_realizacje()
        {
            // The order gets a deadline 20 days ahead, checked below as the realization's
            // deadline.
            Dane vrlDane = Dane.Utworz(vrpTermin: DateTime.Today.AddDays(20));
            // pa_Autozatwierdzanie is changed only in the shared in-memory parameters and is put
            // back in finally; it is not written through Parametr.
            object vrlAuto = Cl_Common.Parameters["pa_Autozatwierdzanie"];
            try
            {
                Cl_Common.Parameters["pa_Autozatwierdzanie"] = true;
                // Setting 1 takes the element description from the item's description instead of
                // the order's notes.
                using (Parametr.Ustaw("pa_GroupOrderImport", false))
                using (Parametr.Ustaw("pa_ProdOrderDesc", 1))
                {
                    Generuj(vrlDane.Dok, DialogResult.Yes);
                }
            }
            finally
            {
                Cl_Common.Parameters["pa_Autozatwierdzanie"] = vrlAuto;
            }
            DataRow vrlWiersz = Baza.Wiersz("SELECT e.ze_opis, r.re_xst_id, r.re_terminzak FROM go_generatedorder g JOIN ze_zlecenieelement e ON e.ze_zp_id = g.go_ProductionOrderId JOIN re_realizacja r ON r.re_obtyp = 24 AND r.re_obid = e.ze_id WHERE g.go_ItemId = @id", ("@id", vrlDane.Pozycja));
            Assert.Equal("Opis " + vrlDane.S, vrlWiersz["ze_opis"]);
            // With auto approval on, the realization's status id must be 2 and its deadline must
            // match the order's deadline.
            Assert.Equal(2, Convert.ToInt32(vrlWiersz["re_xst_id"]));
            Assert.Equal(DateTime.Today.AddDays(20), Convert.ToDateTime(vrlWiersz["re_terminzak"]));
        }

        // ---------------------------------------------------------------- helpers

        private static ClE_Order Zamowienie(int vrpDokId)
        {
            // Builds the ClE_Order the way the program does, by loading the list panel. The order
            // must fall within the list's visible days, which holds for orders dated today, or
            // Single throws.
            using (Panel<UC_OrderList> vrlPanel = Panel<UC_OrderList>.Pokaz(new UC_OrderList(false)))
            {
                return vrlPanel.Kontrolka.DataSourceOrderList.Single(x => x.OrderId == vrpDokId);
            }
        }

        private static ClE_OrderItem Pozycja(int vrpDokId)
        {
            // Opens the items dialog, lets it load, and returns its single item.
            using (Frm_OrderItems vrlOkno = new Frm_OrderItems(Zamowienie(vrpDokId)))
            {
                vrlOkno.Show();
                Application.DoEvents();
                return vrlOkno.OrderItems.DataSourceOrderItems.Single();
            }
        }

        /// <summary>
        /// Opens the items dialog and runs generation, answering every question with vrpOdpowiedz,
        /// and returns the message texts.
        /// </summary>
        private static List<string> Generuj(int vrpDokId, DialogResult vrpOdpowiedz)
        {
            using (Frm_OrderItems vrlOkno = new Frm_OrderItems(Zamowienie(vrpDokId)))
            {
                vrlOkno.Show();
                Application.DoEvents();
                return Komunikaty(() => vrlOkno.OrderItems.GenerateProductionOrders(), vrpOdpowiedz);
            }
        }

        private static void Ustaw(UC_OrderList vrpLista, int vrpDokId)
        {
            // Walks the grid's rows by index and focuses the first row with the given order id. It
            // throws when the order is not in the grid, for example when it has been filtered out.
            DevExpress.XtraGrid.Views.Grid.GridView vrlWidok = Pole<DevExpress.XtraGrid.Views.Grid.GridView>(vrpLista, "grvOrderList");
            for (int i = 0; i < vrlWidok.RowCount; i++)
            {
                if (((ClE_Order)vrlWidok.GetRow(i)).OrderId == vrpDokId)
                {
                    vrlWidok.FocusedRowHandle = i;
                    return;
                }
            }
            throw new InvalidOperationException("Brak zamówienia " + vrpDokId);
        }

        /// <summary>A module panel shown in a window of its own (its Load and first Paint run), closed on Dispose.</summary>
        private sealed class Panel<T> : IDisposable where T : Control
        {
            /// <summary>
            /// A plain host form large enough for the grid; disposing it also disposes the hosted
            /// control.
            /// </summary>
            private readonly Form vrcOkno = new Form { Width = 1000, Height = 600 };
            public T Kontrolka { get; private set; }

            public static Panel<T> Pokaz(T vrpKontrolka)
            {
                // Docks the control to fill the form and shows it. Refresh and DoEvents then
                // process the pending messages, so the control's Load and first paint run before
                // the test reads it.
                Panel<T> vrlPanel = new Panel<T> { Kontrolka = vrpKontrolka };
                vrpKontrolka.Dock = DockStyle.Fill;
                vrlPanel.vrcOkno.Controls.Add(vrpKontrolka);
                vrlPanel.vrcOkno.Show();
                vrlPanel.vrcOkno.Refresh();
                Application.DoEvents();
                return vrlPanel;
            }

            public void Dispose() { vrcOkno.Dispose(); }
        }

        /// <summary>Texts of the message boxes shown by the action, its questions answered with vrpOdpowiedz; no other window may show.</summary>
        private static List<string> Komunikaty(Action vrpAkcja, DialogResult vrpOdpowiedz)
        {
            // Cl_Okna answers questions with vrpOdpowiedz; Okna must stay empty, so any window
            // other than a message box fails the test.
            using (Cl_Okna vrlOkna = new Cl_Okna { Pytanie = vrpOdpowiedz })
            {
                vrpAkcja();
                Assert.Empty(vrlOkna.Okna);
                return vrlOkna.Komunikaty;
            }
        }

        /// <summary>A program parameter written to the database for a test and put back afterwards.</summary>
        private sealed class Parametr : IDisposable
        {
            private readonly string vrcNazwa;
            private readonly object vrcPoprzednia;

            /// <summary>
            /// Reads the current value from the database before anything is written, so Dispose can
            /// put it back.
            /// </summary>
            private Parametr(string vrpNazwa)
            {
                vrcNazwa = vrpNazwa;
                vrcPoprzednia = ClM_Parameter.LoadParameter(Cl_Connection.ConnectionString, Cl_Common.ProgramId, vrpNazwa).Value;
            }

            /// <summary>
            /// Must be created before the code under test reads the parameter, and the returned
            /// object must be disposed to restore the value.
            /// </summary>
            public static Parametr Ustaw(string vrpNazwa, object vrpWartosc)
            {
                Parametr vrlParametr = new Parametr(vrpNazwa);
                Zapisz(vrpNazwa, vrpWartosc);
                return vrlParametr;
            }

            public static void Zapisz(string vrpNazwa, object vrpWartosc)
            {
                // Writes through ClM_Parameter for this program id rather than through the shared
                // Cl_Common.Parameters; the stored entity is loaded first and only its value is
                // replaced.
                ClE_Parameter vrlParametr = ClM_Parameter.LoadParameter(Cl_Connection.ConnectionString, Cl_Common.ProgramId, vrpNazwa);
                vrlParametr.Value = vrpWartosc;
                ClM_Parameter.SaveParameter(Cl_Connection.ConnectionString, Cl_Common.ProgramId, vrlParametr);
            }

            public void Dispose() { Zapisz(vrcNazwa, vrcPoprzednia); }
        }

        private static class Baza
        {
            /// <summary>
            /// Runs a query with named parameters and returns all rows; Fill opens and closes the
            /// connection itself. A null value is sent as DBNull.Value, because a parameter whose
            /// value is null counts as not supplied; a missing order deadline goes in this way.
            /// </summary>
            public static DataTable Tabela(string vrpSql, params (string, object)[] vrpParametry)
            {
                using (SqlConnection vrlPolaczenie = new SqlConnection(Cl_Connection.ConnectionString))
                using (SqlCommand vrlKomenda = new SqlCommand(vrpSql, vrlPolaczenie))
                {
                    foreach ((string, object) vrlParametr in vrpParametry)
                        vrlKomenda.Parameters.AddWithValue(vrlParametr.Item1, vrlParametr.Item2 ?? DBNull.Value);
                    DataTable vrlTabela = new DataTable();
                    new SqlDataAdapter(vrlKomenda).Fill(vrlTabela);
                    return vrlTabela;
                }
            }

            public static DataRow Wiersz(string vrpSql, params (string, object)[] vrpParametry)
            {
                // Single throws unless the query returns exactly one row, so each lookup also
                // checks that there is exactly one match.
                return Tabela(vrpSql, vrpParametry).Rows.Cast<DataRow>().Single();
            }

            public static object Wartosc(string vrpSql, params (string, object)[] vrpParametry)
            {
                // The first column of that single row.
                return Wiersz(vrpSql, vrpParametry)[0];
            }

            /// <summary>Inserts a row and gives its id.</summary>
            public static int Wstaw(string vrpSql, params (string, object)[] vrpParametry)
            {
                using (SqlConnection vrlPolaczenie = new SqlConnection(Cl_Connection.ConnectionString))
                using (SqlCommand vrlKomenda = new SqlCommand(vrpSql, vrlPolaczenie))
                {
                    foreach ((string, object) vrlParametr in vrpParametry)
                        vrlKomenda.Parameters.AddWithValue(vrlParametr.Item1, vrlParametr.Item2 ?? DBNull.Value);
                    // The connection is opened once and kept for the follow-up id query, and the
                    // parameters are cleared so that query runs without them.
                    vrlPolaczenie.Open();
                    vrlKomenda.ExecuteNonQuery();
                    vrlKomenda.CommandText = "SELECT LAST_INSERT_ID()";
                    vrlKomenda.Parameters.Clear();
                    return Convert.ToInt32(vrlKomenda.ExecuteScalar());
                }
            }
        }

        /// <summary>
        /// A product (a good in szt, with a unit kpl = 2 szt) with an active default technology (operation, the product
        /// and 2.5 kg of a material per piece) and a ZK order of the customer 1 for 3 kpl of it.
        /// </summary>
        private sealed class Dane
        {
            /// <summary>
            /// Suffix of this data set: "Z" plus eight upper-case hex digits of a new GUID, which
            /// keeps symbols, names and order numbers distinct between tests.
            /// </summary>
            public string S;
            /// <summary>
            /// Ids of the product good, the material good, the production product, the technology,
            /// its operation, the order and its item.
            /// </summary>
            public int TwProdukt, TwMaterial, Pd, Tc, Op, Dok, Pozycja;

            /// <summary>
            /// vrpDomyslna and vrpStatus go to the technology, and vrpTermin goes to the order's
            /// deadline.
            /// </summary>
            public static Dane Utworz(bool vrpDomyslna = true, int vrpStatus = 2, DateTime? vrpTermin = null)
            {
                Dane vrlDane = new Dane { S = "Z" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpperInvariant() };
                vrlDane.TwProdukt = Towar("P" + vrlDane.S, "Szafa " + vrlDane.S, "szt");
                // The product's kpl unit has factor 2, so the order's 3 kpl are 6 szt.
                Baza.Wstaw("INSERT INTO tw_JednMiary (jm_IdTowar, jm_Symbol, jm_Przelicznik) VALUES (@t, 'kpl', 2)", ("@t", vrlDane.TwProdukt));
                vrlDane.TwMaterial = Towar("M" + vrlDane.S, "Płyta " + vrlDane.S, "kg");
                // A net price for the material at price level 1.
                Baza.Wstaw("INSERT INTO tw_Cena (tc_IdTowar, tc_Poziom, tc_CenaNetto) VALUES (@t, 1, 4.5)", ("@t", vrlDane.TwMaterial));
                vrlDane.Pd = Baza.Wstaw("INSERT INTO pd_produkt (pd_symbol, pd_nazwa, pd_tw_id, pd_jm) VALUES (@s, @n, @t, 'szt')",
                    ("@s", "P" + vrlDane.S), ("@n", "Szafa " + vrlDane.S), ("@t", vrlDane.TwProdukt));
                vrlDane.Tc = Technologia(vrlDane.Pd, "Tech " + vrlDane.S, vrpDomyslna, 0, vrpStatus, vrlDane.TwMaterial);
                // The technology has one operation, read back by the technology id.
                vrlDane.Op = Convert.ToInt32(Baza.Wartosc("SELECT op_id FROM op_operacja WHERE op_tc_id = @t", ("@t", vrlDane.Tc)));
                vrlDane.Dok = Zamowienie("ZK " + vrlDane.S, DateTime.Today, vrpTermin, "Uwagi " + vrlDane.S, (vrlDane.TwProdukt, "kpl", 3m, "Opis " + vrlDane.S));
                // The order has one item, whose id is read back here.
                vrlDane.Pozycja = Convert.ToInt32(Baza.Wartosc("SELECT ob_Id FROM dok_Pozycja WHERE ob_DokHanId = @d", ("@d", vrlDane.Dok)));
                return vrlDane;
            }

            public static int Towar(string vrpSymbol, string vrpNazwa, string vrpJm)
            {
                return Baza.Wstaw("INSERT INTO tw__Towar (tw_Symbol, tw_Nazwa, tw_JednMiary) VALUES (@s, @n, @j)", ("@s", vrpSymbol), ("@n", vrpNazwa), ("@j", vrpJm));
            }

            /// <summary>
            /// Adds a technology of quantity 1 in vrpJm with one operation and two components: the
            /// product itself as the main component at 1 szt, and vrpMaterial at 2.5 kg. vrpKhId is
            /// the technology's customer, 0 where the tests want none.
            /// </summary>
            public static int Technologia(int vrpPd, string vrpNazwa, bool vrpDomyslna, int vrpKhId, int vrpStatus, int vrpMaterial, string vrpJm = "szt")
            {
                int vrlTc = Baza.Wstaw("INSERT INTO tc_technologia (tc_nazwa, tc_nrpel, tc_pd_id, tc_jm, tc_ilosc, tc_xst_id, tc_domyslna, tc_kh_id) VALUES (@n, @n, @p, @j, 1, @x, @d, @k)",
                    ("@n", vrpNazwa), ("@p", vrpPd), ("@j", vrpJm), ("@x", vrpStatus), ("@d", vrpDomyslna), ("@k", vrpKhId));
                int vrlOp = Baza.Wstaw("INSERT INTO op_operacja (op_tc_id, op_lp, op_kod, op_nazwa) VALUES (@t, 1, 'CIE', 'Cięcie')", ("@t", vrlTc));
                Baza.Wstaw("INSERT INTO ops_operacjaskladnik (ops_op_id, ops_obid, ops_obtyp, ops_ilosc, ops_jm, ops_xor_id, ops_glowny, ops_mg_id) VALUES (@o, @p, 5, 1, 'szt', 5, 1, 3)", ("@o", vrlOp), ("@p", vrpPd));
                Baza.Wstaw("INSERT INTO ops_operacjaskladnik (ops_op_id, ops_obid, ops_obtyp, ops_ilosc, ops_jm, ops_xor_id, ops_glowny, ops_mg_id, ops_cenapoz) VALUES (@o, @m, 18, 2.5, 'kg', 18, 0, 1, 1)", ("@o", vrlOp), ("@m", vrpMaterial));
                return vrlTc;
            }

            public static int Zamowienie(string vrpNumer, DateTime vrpData, DateTime? vrpTermin, string vrpUwagi, params (int, string, decimal, string)[] vrpPozycje)
            {
                // Every order gets the same document type, number 1, warehouse id 3 and customer
                // 1; a null vrpTermin leaves the deadline NULL.
                int vrlDok = Baza.Wstaw("INSERT INTO dok__Dokument (dok_Typ, dok_Nr, dok_NrPelny, dok_DataWyst, dok_MagId, dok_OdbiorcaId, dok_Uwagi, dok_TerminRealizacji) VALUES (16, 1, @n, @d, 3, 1, @u, @t)",
                    ("@n", vrpNumer), ("@d", vrpData), ("@u", vrpUwagi), ("@t", vrpTermin));
                int vrlLp = 1;
                // Each tuple is good id, unit, quantity and description; items are numbered from 1
                // in the order given.
                foreach ((int, string, decimal, string) vrlPozycja in vrpPozycje)
                {
                    Baza.Wstaw("INSERT INTO dok_Pozycja (ob_DokHanId, ob_Lp, ob_TowId, ob_Jm, ob_Ilosc, ob_Opis) VALUES (@d, @l, @t, @j, @i, @o)",
                        ("@d", vrlDok), ("@l", vrlLp++), ("@t", vrlPozycja.Item1), ("@j", vrlPozycja.Item2), ("@i", vrlPozycja.Item3), ("@o", vrlPozycja.Item4));
                }
                return vrlDok;
            }
        }
    }
}
