/*
 * Exercises the settings form Frm_Ustawienia through its own controls and save button, then checks
 * the result in the database, in a reopened form and in the order list panel. Tests that change
 * saved values run inside NaParametrach, which snapshots the shared Cl_Common.Parameters for the
 * names in vrcZmieniane and writes them back afterwards. Private fields and validation marks are
 * reached through Pole by field name, and editors through Edytor by control name. NowyKontrahent
 * adds a customer row with an address directly in the database for tests that need a valid
 * customer id.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using elmeTia.Controls.ModulesFormManager.ModulesForm.View;
using elmeTia.Utilities;
using elmeTia.Utilities.Parameter;
using ProductionCommon;
using ProductionOrders.Orders.View;
using Produkcja.Administracja;
using Produkcja.Start;
using Xunit;

namespace Produkcja.Tests
{
    // Settings screen Frm_Ustawienia: values saved and kept, the screens following them, its refusals, the reload of panels.
    [Collection("Program")]
    public class UstawieniaTests
    {
        /// <summary>
        /// Names that NaParametrach restores after each test; a parameter a test saves that is not
        /// listed here keeps the test's value in the database.
        /// </summary>
        private static readonly string[] vrcZmieniane =
        {
            "pa_OrderListVisibleDays", "pa_IlDniZlec", "pa_OsNumTech", "pa_KatRWDekompl", "pa_RoundType",
            "pa_DecimalSpaces", "pa_CustomerOnReceiveDocument", "pa_ProducedQuantity", "pa_GroupOrderImport",
            "pa_ProductionReceiptReceiveDocumentType"
        };

        /// <summary>Runs the test on the parameters as saved, and writes their saved values back after it.</summary>
        private static void NaParametrach(Action vrpTest)
        {
            // Loads first so the snapshot holds the values saved in the database, not edits left
            // in memory by an earlier test.
            Cl_Common.Parameters.Load();
            Dictionary<string, object> vrlByly = vrcZmieniane.ToDictionary(x => x, x => Cl_Common.Parameters[x]);
            try { vrpTest(); }
            finally
            {
                // Reloads before restoring so values the test changed only in memory are dropped,
                // then writes back just the snapshot names and saves; this runs even when an
                // assertion throws.
                Cl_Common.Parameters.Load();
                foreach (KeyValuePair<string, object> vrlByl in vrlByly) Cl_Common.Parameters[vrlByl.Key] = vrlByl.Value;
                Cl_Common.Parameters.Save();
            }
        }

        /// <summary>
        /// Finds a control by name anywhere below the form, nested containers included, and casts
        /// it. Single throws when the name matches no control or more than one, so a renamed editor
        /// fails the test at once.
        /// </summary>
        private static T Edytor<T>(Form vrpOkno, string vrpNazwa) where T : Control
        {
            return (T)vrpOkno.Controls.Find(vrpNazwa, true).Single();
        }

        /// <summary>
        /// Reads a private instance field. GetField looks only at fields declared on vrpTyp itself,
        /// so a field of a base class needs that base type passed, as Blad does.
        /// </summary>
        private static object Pole(object vrpObiekt, Type vrpTyp, string vrpNazwa)
        {
            return vrpTyp.GetField(vrpNazwa, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(vrpObiekt);
        }

        /// <summary>
        /// Clicks the save button as a user would, so the form's own validation and save path runs;
        /// callers read the outcome from DialogResult afterwards.
        /// </summary>
        private static void Zapisz(Frm_Ustawienia vrpOkno)
        {
            Edytor<SimpleButton>(vrpOkno, "btnSave").PerformClick();
        }

        /// <summary>The error mark the save left on the editor ("" when none).</summary>
        private static string Blad(Frm_Ustawienia vrpOkno, Control vrpEdytor)
        {
            // The validation object is a private field of the base administration form, and its
            // ErrorProvider is a private field of that object, so both are fetched by name.
            object vrlWalidacja = Pole(vrpOkno, typeof(elmeTia.Controls.Administration.View.Frm_BaseAdministration), "vrcValidation");
            ErrorProvider vrlBledy = (ErrorProvider)Pole(vrlWalidacja, vrlWalidacja.GetType(), "vrcErrorProvider");
            return vrlBledy.GetError(vrpEdytor);
        }

        /// <summary>
        /// Inserts a customer and an address row straight into the database and returns the
        /// customer id. The symbol takes the last eight digits of the clock ticks, e.g. ticks
        /// ending in 12345678 give KU12345678, and the follow-up SELECT uses it to read the new id
        /// back. The row is left in the database.
        /// </summary>
        private static int NowyKontrahent()
        {
            string vrlSymbol = "KU" + (DateTime.Now.Ticks % 100000000);
            using (SqlConnection vrlPolaczenie = Cl_Connection.Connection)
            {
                vrlPolaczenie.Open();
                new SqlCommand("INSERT INTO kh__Kontrahent (kh_Symbol) VALUES ('" + vrlSymbol + "')", vrlPolaczenie).ExecuteNonQuery();
                int vrlId = Convert.ToInt32(new SqlCommand("SELECT kh_Id FROM kh__Kontrahent WHERE kh_Symbol = '" + vrlSymbol + "'", vrlPolaczenie).ExecuteScalar());
                new SqlCommand("INSERT INTO adr__Ewid (adr_IdObiektu, adr_TypAdresu, adr_Nazwa, adr_NazwaPelna) VALUES (" + vrlId + ", 1, 'Odbiorca', 'Odbiorca " + vrlSymbol + "')", vrlPolaczenie).ExecuteNonQuery();
                return vrlId;
            }
        }

        [Fact]
        public void Wartosci_zmienione_na_zakladkach_sa_zapisane_zachowane_po_ponownym_otwarciu_i_stosowane_przez_listy()
        {
            int vrlKontrahent = NowyKontrahent();
            NaParametrach(() =>
            {
                // Picks a value different from the saved one (12, or 13 when 12 is already saved)
                // so the save must really change it; the boolean is simply flipped.
                int vrlDniZamowien = Cl_Common.Parameters.GetIntegerParameter("pa_OrderListVisibleDays") == 12 ? 13 : 12;
                bool vrlOsobnaNumeracja = !Cl_Common.Parameters.GetBooleanParameter("pa_OsNumTech");
                int vrlKategoria;
                using (Frm_Ustawienia vrlOkno = new Frm_Ustawienia())
                {
                    vrlOkno.Show();
                    Slownik.DS_Slownik vrlSlownik = (Slownik.DS_Slownik)Pole(vrlOkno, typeof(Frm_Ustawienia), "dS_Slownik");
                    // The category comes from the form's own dataset, so it is a value the lookup
                    // accepts; First throws if the current category is the only one.
                    vrlKategoria = vrlSlownik.sp_slw_KategoriaLista.Select(x => x.kat_Id).First(x => x != Cl_Common.Parameters.GetIntegerParameter("pa_KatRWDekompl"));
                    Edytor<BaseEdit>(vrlOkno, "frintKategoriaRWDekomplet").EditValue = vrlKategoria;
                    Edytor<BaseEdit>(vrlOkno, "frintOrderListVisibleDays").EditValue = vrlDniZamowien;
                    Edytor<BaseEdit>(vrlOkno, "frintIloscDniZlecenie").EditValue = 9;
                    Edytor<CheckEdit>(vrlOkno, "frbitOsobnaNumeracjaTech").Checked = vrlOsobnaNumeracja;
                    Edytor<BaseEdit>(vrlOkno, "frintRoundType").EditValue = 2;
                    // Decimal places are entered as text and read back as text below, while the
                    // database is expected to hold the number 3.
                    Edytor<BaseEdit>(vrlOkno, "frintDecimalSpaces").EditValue = "3";
                    Edytor<BaseEdit>(vrlOkno, "frintCustomerDocument").EditValue = vrlKontrahent;
                    Edytor<BaseEdit>(vrlOkno, "frintProducedQuantity").EditValue = 1;
                    Zapisz(vrlOkno);
                    // OK means validation passed and the form closed as saved.
                    Assert.Equal(DialogResult.OK, vrlOkno.DialogResult);
                }

                // A new Cl_Parameters instance reads the database itself, so these checks do not
                // depend on the shared Cl_Common.Parameters.
                Cl_Parameters vrlZapisane = new Cl_Parameters(Cl_Connection.ConnectionString, Cl_Common.ProgramId);
                vrlZapisane.Load();
                Assert.Equal(vrlDniZamowien, vrlZapisane.GetIntegerParameter("pa_OrderListVisibleDays"));
                Assert.Equal(9, vrlZapisane.GetIntegerParameter("pa_IlDniZlec"));
                Assert.Equal(vrlOsobnaNumeracja, vrlZapisane.GetBooleanParameter("pa_OsNumTech"));
                Assert.Equal(vrlKategoria, vrlZapisane.GetIntegerParameter("pa_KatRWDekompl"));
                Assert.Equal(2, vrlZapisane.GetIntegerParameter("pa_RoundType"));
                Assert.Equal(3, vrlZapisane.GetIntegerParameter("pa_DecimalSpaces"));
                Assert.Equal(vrlKontrahent, vrlZapisane.GetIntegerParameter("pa_CustomerOnReceiveDocument"));
                Assert.Equal(1, vrlZapisane.GetIntegerParameter("pa_ProducedQuantity"));

                // The form is built from Cl_Common.Parameters, so that object is reloaded first;
                // the reopened form must then show the saved values.
                Cl_Common.Parameters.Load();
                using (Frm_Ustawienia vrlOkno = new Frm_Ustawienia())
                {
                    vrlOkno.Show();
                    Assert.Equal(vrlDniZamowien, Convert.ToInt32(Edytor<BaseEdit>(vrlOkno, "frintOrderListVisibleDays").EditValue));
                    Assert.Equal(vrlOsobnaNumeracja, Edytor<CheckEdit>(vrlOkno, "frbitOsobnaNumeracjaTech").Checked);
                    Assert.Equal(2, Convert.ToInt32(Edytor<BaseEdit>(vrlOkno, "frintRoundType").EditValue));
                    Assert.Equal("3", Edytor<BaseEdit>(vrlOkno, "frintDecimalSpaces").EditValue);
                    Assert.Equal(vrlKontrahent, Edytor<BaseEdit>(vrlOkno, "frintCustomerDocument").EditValue);
                    Assert.Equal(1, Edytor<BaseEdit>(vrlOkno, "frintProducedQuantity").EditValue);
                }

                // The order list inside the main window takes its start date from
                // pa_OrderListVisibleDays: with 12 days saved, DateFrom must be today minus 12
                // days.
                using (Frm_ModulesForm vrlGlowne = new Frm_ModulesForm())
                {
                    UC_OrderList vrlLista = new UC_OrderList(false);
                    vrlGlowne.DodajModul(vrlLista);
                    vrlGlowne.Show();
                    Assert.Equal(DateTime.Today.AddDays(-vrlDniZamowien), ((DateEdit)Pole(vrlLista, typeof(UC_OrderList), "frdatDateFrom")).DateTime);
                }
            });
        }

        [Fact]
        public void Zapis_bez_magazynu_produkcyjnego_jest_odrzucony_z_komunikatem_przy_magazynie()
        {
            NaParametrach(() =>
            {
                // pa_MgProdukcyjny is not in vrcZmieniane; the test relies on the refused save
                // leaving it as it was.
                int vrlMagazyn = Cl_Common.Parameters.GetIntegerParameter("pa_MgProdukcyjny");
                int vrlDni = Cl_Common.Parameters.GetIntegerParameter("pa_IlDniZlec");
                using (Frm_Ustawienia vrlOkno = new Frm_Ustawienia())
                {
                    vrlOkno.Show();
                    BaseEdit vrlEdytor = Edytor<BaseEdit>(vrlOkno, "frintMagazynProdukcyjny");
                    vrlEdytor.EditValue = null;
                    // A second, valid change is made so the database check below can show that a
                    // refused save writes none of the edits.
                    Edytor<BaseEdit>(vrlOkno, "frintIloscDniZlecenie").EditValue = vrlDni + 5;
                    Zapisz(vrlOkno);

                    Assert.NotEqual(DialogResult.OK, vrlOkno.DialogResult);
                    Assert.Equal("Należy wybrać magazyn produkcyjny", Blad(vrlOkno, vrlEdytor));
                    DevExpress.XtraTab.XtraTabControl vrlZakladki = Edytor<DevExpress.XtraTab.XtraTabControl>(vrlOkno, "tabSettings");
                    // The form switches to the tab holding the faulty editor; the editor sits two
                    // levels below its tab page, hence Parent.Parent.
                    Assert.Same(vrlZakladki.SelectedTabPage, vrlEdytor.Parent.Parent);
                }
                Cl_Parameters vrlZapisane = new Cl_Parameters(Cl_Connection.ConnectionString, Cl_Common.ProgramId);
                vrlZapisane.Load();
                // Both old values stay in the database, the warehouse and the day count.
                Assert.Equal(vrlMagazyn, vrlZapisane.GetIntegerParameter("pa_MgProdukcyjny"));
                Assert.Equal(vrlDni, vrlZapisane.GetIntegerParameter("pa_IlDniZlec"));
            });
        }

        [Fact]
        public void Przyjecie_PZ_bez_kontrahenta_jest_odrzucone_a_PW_bez_kontrahenta_przyjete()
        {
            NaParametrach(() =>
            {
                using (Frm_Ustawienia vrlOkno = new Frm_Ustawienia())
                {
                    vrlOkno.Show();
                    BaseEdit vrlKontrahent = Edytor<BaseEdit>(vrlOkno, "frintCustomerDocument");
                    vrlKontrahent.EditValue = null;
                    // Document type 1 requires a customer, so the empty customer must be refused
                    // with a mark on that editor.
                    Edytor<BaseEdit>(vrlOkno, "frintDocumentType").EditValue = 1;
                    Zapisz(vrlOkno);
                    Assert.NotEqual(DialogResult.OK, vrlOkno.DialogResult);
                    Assert.Equal("Należy wybrać kontrahenta", Blad(vrlOkno, vrlKontrahent));

                    // With type 0 the same empty customer is accepted and the form closes as
                    // saved.
                    Edytor<BaseEdit>(vrlOkno, "frintDocumentType").EditValue = 0;
                    Zapisz(vrlOkno);
                    Assert.Equal(DialogResult.OK, vrlOkno.DialogResult);
                }
                Cl_Parameters vrlZapisane = new Cl_Parameters(Cl_Connection.ConnectionString, Cl_Common.ProgramId);
                vrlZapisane.Load();
                Assert.Equal(0, vrlZapisane.GetIntegerParameter("pa_ProductionReceiptReceiveDocumentType"));
                // An empty customer is stored as 0.
                Assert.Equal(0, vrlZapisane.GetIntegerParameter("pa_CustomerOnReceiveDocument"));
            });
        }

        [Fact]
        public void Aktualizacja_cen_bez_poziomu_cen_jest_odrzucona()
        {
            // Runs outside NaParametrach because the save is expected to be refused, leaving the
            // parameters unwritten.
            Cl_Common.Parameters.Load();
            using (Frm_Ustawienia vrlOkno = new Frm_Ustawienia())
            {
                vrlOkno.Show();
                BaseEdit vrlPoziom = Edytor<BaseEdit>(vrlOkno, "frintPoziomCenAktualizacja");
                // Turning on the price update makes a price level required; clearing the level
                // must then block the save.
                Edytor<CheckEdit>(vrlOkno, "frbitAktualizujCeneProd").Checked = true;
                vrlPoziom.EditValue = null;
                Zapisz(vrlOkno);
                Assert.NotEqual(DialogResult.OK, vrlOkno.DialogResult);
                Assert.Equal("Należy wybrać poziom cen", Blad(vrlOkno, vrlPoziom));
            }
        }

        [Fact]
        public void Przycisk_usun_czysci_kontrahenta_i_typ_dokumentu_przyjecia()
        {
            // A real customer id is needed so the customer lookup holds a value before the Delete
            // button clears it.
            int vrlKontrahent = NowyKontrahent();
            Cl_Common.Parameters.Load();
            using (Frm_Ustawienia vrlOkno = new Frm_Ustawienia())
            {
                vrlOkno.Show();
                foreach (string vrlNazwa in new[] { "frintCustomerDocument", "frintDocumentType" })
                {
                    LookUpEdit vrlEdytor = Edytor<LookUpEdit>(vrlOkno, vrlNazwa);
                    // The document type gets 1 and the customer lookup gets the new customer, so
                    // each editor starts non-empty.
                    vrlEdytor.EditValue = vrlNazwa == "frintDocumentType" ? 1 : vrlKontrahent;
                    // Clicks the editor's single Delete button, after which its value must be
                    // null. No save follows, so no parameter is written.
                    vrlEdytor.PerformButtonClick(vrlEdytor.Properties.Buttons.Cast<DevExpress.XtraEditors.Controls.EditorButton>()
                        .Single(x => x.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete));
                    Assert.Null(vrlEdytor.EditValue);
                }
            }
        }

        [Fact]
        public void Zapis_ustawien_z_menu_przeladowuje_otwarty_panel_zamowien()
        {
            NaParametrach(() =>
            {
                // Starts from a saved false so that ticking the box in the settings form is a real
                // change.
                Cl_Common.Parameters["pa_GroupOrderImport"] = false;
                Cl_Common.Parameters.Save();
                // The Cl_Okna handler acts on the settings form once it opens: it ticks group
                // import and saves, so PokazUstawienia runs the full save path with no user.
                using (Frm_ModulesForm vrlOkno = new Frm_ModulesForm())
                using (new Cl_Okna(Cl_Okna.Na<Frm_Ustawienia>(f => { Edytor<CheckEdit>(f, "frbitGroupImport").Checked = true; Zapisz(f); })))
                {
                    UC_OrderList vrlLista = new UC_OrderList(false);
                    vrlOkno.DodajModul(vrlLista);
                    vrlOkno.Show();
                    // Opens the settings from the main window; once it returns, the order panel
                    // must already have reloaded.
                    Cl_Start.PokazUstawienia(vrlOkno);

                    // Reads the parameter straight from the database to show that the save wrote
                    // it.
                    Assert.True(Convert.ToBoolean(ClM_Parameter.LoadParameter(Cl_Connection.ConnectionString, Cl_Common.ProgramId, "pa_GroupOrderImport").Value));
                    // ParameterChanged false means the panel's loaded values match the database
                    // again, so it was reloaded, and the group column must be visible.
                    Assert.False(vrlLista.ParameterChanged());
                    Assert.True(((DevExpress.XtraGrid.Columns.GridColumn)Pole(vrlLista, typeof(UC_OrderList), "colGenerateOrd")).Visible);
                }
            });
        }

        [Fact]
        public void Zapis_ustawien_z_menu_przed_pokazaniem_zakladki_zamowien_nie_daje_bledu_a_zakladka_wczytuje_je_przy_pokazaniu()
        {
            NaParametrach(() =>
            {
                Cl_Common.Parameters["pa_GroupOrderImport"] = false;
                Cl_Common.Parameters.Save();
                // Uses the program's own main window builder; its order panel has not been shown
                // yet when the settings are saved.
                using (Frm_ModulesForm vrlOkno = Cl_Start.UtworzOknoGlowne())
                using (Cl_Okna vrlOkna = new Cl_Okna(Cl_Okna.Na<Frm_Ustawienia>(f => { Edytor<CheckEdit>(f, "frbitGroupImport").Checked = true; Zapisz(f); })))
                {
                    vrlOkno.Show();
                    Cl_Start.PokazUstawienia(vrlOkno);
                    // No message box may appear: saving settings must not fail on an order panel
                    // that has not loaded.
                    Assert.Empty(vrlOkna.Komunikaty);

                    ((TabControl)Pole(vrlOkno, typeof(Frm_ModulesForm), "tabModuly")).SelectedIndex = 1;
                    // Refresh and DoEvents let the newly selected tab load its panel. That panel
                    // must then read the saved value and show the group column, again with no
                    // message.
                    vrlOkno.Refresh();
                    Application.DoEvents();
                    UC_OrderList vrlLista = vrlOkno.Moduly.OfType<UC_OrderList>().Single();
                    Assert.True(((DevExpress.XtraGrid.Columns.GridColumn)Pole(vrlLista, typeof(UC_OrderList), "colGenerateOrd")).Visible);
                    Assert.Empty(vrlOkna.Komunikaty);
                }
            });
        }
    }
}
