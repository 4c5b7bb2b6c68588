/*
 * Shows production orders whose date falls in a chosen range and runs actions on the rows the user
 * selects in the grid. The date range drives the list: the constructor and Load set it, `Zaladuj`
 * fills the dataset table through a stored-procedure adapter, and the grid is bound to that table.
 * `Zaladuj` reloads when the filter button passes date validation, and also when a date changes
 * while the inherited filtering flag is on. Toolbar and context-menu items each call one action:
 * open, add, approve, start, finish, cancel, check material availability or print. Approve and
 * start can work on several realisation ids, run them through a summary loader that records one
 * outcome per order, and then refresh the list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using elmeTia.Controls.Loader.Utilities;
using elmeTia.Controls.Summary.Presenter;
using elmeTia.Controls.Summary.Utilities;
using elmeTia.Controls.ViewControl.View.Utilities;
using elmeTia.Utilities;
using Produkcja.Zlecenie.Realizacja;
using Produkcja.Zlecenie.Realizacja.Buisness;
using Produkcja.Zlecenie.Realizacja.View.OrderComponentState;
using ProductionCommon;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;

namespace Produkcja.Zlecenie
{
    public partial class UC_Zlecenie : elmeTia.UC_Obiekt
    {
        /// <summary>
        /// True from construction until the end of the first Load; while set, date-editor changes
        /// do not trigger `Zaladuj`, so setting both dates in `UstawDate` does not cause extra
        /// reloads before the first fill.
        /// </summary>
        private Boolean vrcLadowanie;
        public UC_Zlecenie()
        {
            // Set before `InitializeComponent` so that date value changes during designer
            // initialisation also see the loading state.
            vrcLadowanie = true;
            InitializeComponent();
            vrcModulNazwa = "Zlecenia";
            // The designer-created adapter gets the application's shared connection string, so
            // `Fill` queries the same database as the rest of the program.
            sp_zlp_ZlecenieListaTableAdapter.Connection.ConnectionString = elmeTia.Utilities.Cl_Connection.Connection.ConnectionString;
        }

        private void UC_Zlecenie_Load(object sender, EventArgs e)
        {
            // The order matters: the date range must be set before `Zaladuj` reads both editors,
            // and the loading flag is cleared only after that first fill.
            UstawDate();
            Zaladuj();
            vrcLadowanie = false;
            // Attached after the first fill to the two number columns, whose sort mode
            // `SetCustomSortColumn` keeps at Custom.
            new ProductionCommon.Cl_SortNumberColumn(grvZlecenie, colzp_nrpel);
            new ProductionCommon.Cl_SortNumberColumn(grvZlecenie,coltc_nrpel);
        }

        private void Zaladuj() 
        {
            try
            {
                // The focused row's `re_id` is captured before `Fill` because the adapter clears
                // the table first (`ClearBeforeFill`). Afterwards `LocateByValue` moves focus to
                // the row with the same `re_id`; for example, if 42 was focused and now sits at
                // handle 5, handle 5 gets focus.
                Object vrlValue = grvZlecenie.GetRowCellValue(grvZlecenie.FocusedRowHandle, colre_id);
                // The first argument is passed as 0, and both dates are cut to `.Date`, so the
                // time of day that `UstawDate` puts on the end date is dropped.
                sp_zlp_ZlecenieListaTableAdapter.Fill(dS_Zlecenie.sp_zlp_ZlecenieLista, 0, frdatDataOd.DateTime.Date, frdatDataDo.DateTime.Date);
                grvZlecenie.FocusedRowHandle = grvZlecenie.LocateByValue(0, colre_id, vrlValue);
                AktualizujIloscRekordow();
            }
            catch (Exception exc)
            {
                // Any failure in loading or refocusing only produces an error message; the grid
                // keeps whatever the table holds at that point.
                ProductionCommon.Cl_Common.Messages.Error(exc.Message);
            }
        }

        private void UstawDate() 
        {
            // The look-back period comes from the `pa_IlDniZlec` parameter, and 0 falls back to 7
            // days. For example, with 7 days on the 10th, the range starts on the 3rd.
            Int32 vrlIloscDni = ProductionCommon.Cl_Common.Parameters.GetIntegerParameter("pa_IlDniZlec");
            if (vrlIloscDni == 0) { vrlIloscDni = 7; }
            frdatDataOd.DateTime = DateTime.Now.Date.AddDays(-vrlIloscDni);
            // The end date includes the current time here, but `Zaladuj` and `Kontrola` compare
            // only its date part.
            frdatDataDo.DateTime = DateTime.Now;
        }

        public override void Odswiez()
        {
            Zaladuj();
        }

        public override void ZaladujWarianty()
        {
            // The custom sort mode of the number columns is applied again after the saved variants
            // are loaded into the grid, so a loaded variant does not leave those columns with
            // another sort mode.
            base.ZaladujWarianty(grcZlecenie, elmeTia.E_Modul.Zlecenie);
            SetCustomSortColumn();
        }

        public override DevExpress.XtraBars.BarManager ZwrocBarManagera()
        {
            return barManager1;
        }

        public override DevExpress.XtraBars.Bars ZwrocBelki()
        {
            return barManager1.Bars;
        }

        private void AktualizujIloscRekordow()
        {
            // The status bar text reflects the view's row count, so it changes with the
            // auto-filter as well as with reloads.
            stlRekordow.Caption = "Rekordów: " + ZwrocIloscRekordow().ToString();
        }

        public override Int32 ZwrocIloscRekordow()
        {
            // The grid view's `RowCount` counts the rows the view currently shows, after
            // filtering, not the rows in the underlying table.
            return grvZlecenie.RowCount;
        }

        private void Dodaj(E_ZlecenieTyp vrpTyp)
        {
            // An id of 0 tells the three-argument `Pokaz` to create a new order of the given type
            // instead of opening an existing one.
            Pokaz(0, vrpTyp);
        }

        private void Pokaz()
        {
            // Works from the multi-selection, not the focused row; it continues only when exactly
            // one row is selected and its `zp_id` is positive.
            List<Int32> vrlIdList = this.ZwrocZaznaczoneId();
            if (vrlIdList.Count == 0)
            {
                ProductionCommon.Cl_Common.Messages.Warning("Nie zaznaczono żadnego zlecenia");
                return;
            }
            if (vrlIdList.Count > 1)
            {
                ProductionCommon.Cl_Common.Messages.Warning("Zaznaczono więcej niż jedno zlecenie");
                return;
            }

            if (vrlIdList[0] > 0) 
            {
                Pokaz(vrlIdList[0]);
            }
        }

        private void Pokaz(Int32 vrpId)
        {
            Pokaz(vrpId, E_ZlecenieTyp.Brak);
        }

        /// <summary>
        /// For id 0 it builds a new order of the given type and calls `Dodaj`; otherwise it loads
        /// the order by id and calls `Edytuj`. The list is reloaded only when the object's `ID` is
        /// positive afterwards.
        /// </summary>
        private void Pokaz(Int32 vrpId, E_ZlecenieTyp vrpTyp)
        {
            Cl_Zlecenie vrlZlecenie = null;
            if (vrpId == 0)
            {
                vrlZlecenie = new Cl_Zlecenie(vrpTyp);
                vrlZlecenie.Dodaj();
            }
            else
            {
                vrlZlecenie = new Cl_Zlecenie(vrpId);
                vrlZlecenie.Edytuj();
            }
            if (vrlZlecenie.ID > 0)
            {
                this.Odswiez();
            }
        }

        private Int32 ZwrocId()
        {
            Int32 vrlId = 0;
            if (spzlpZlecenieListaBindingSource.Current != null)
            {
                // Reads `zp_id` from the binding source's current row, which follows grid focus
                // and is independent of the multi-selection.
                vrlId = ((DS_Zlecenie.sp_zlp_ZlecenieListaRow)((DataRowView)(spzlpZlecenieListaBindingSource.Current)).Row).zp_id;
            }
            return vrlId;
        }

        private List<Int32> ZwrocZaznaczoneId()
        {
            List<Int32> vrlIdList = new List<Int32>();
            foreach (Int32 vrlZaznaczonyWiersz in grvZlecenie.GetSelectedRows())
            {
                // Each selected row handle is turned into its `DataRowView` and then into the
                // typed dataset row, to read the order id `zp_id`.
                Int32 vrlId = ((DS_Zlecenie.sp_zlp_ZlecenieListaRow)((DataRowView)grvZlecenie.GetRow(vrlZaznaczonyWiersz)).Row).zp_id;
                vrlIdList.Add(vrlId);
            }
            return vrlIdList;
        }


        /// <summary>
        /// Keeps a selected row only when its status name is one of three listed names and its
        /// planned quantity exceeds its produced quantity. For example, `re_ilosc` 10 and
        /// `re_iloscwyp` 4 leave 6, so the row is kept; 10 and 10 leave 0, so it is skipped. The
        /// value added is the id that `ClM_OrderComponentState.GetElementId` returns for `zp_id`.
        /// </summary>
        private List<Int32> ZwrocZaznaczoneNiezrealizowaneId()
        {
            var realisationIdList = new List<Int32>();
            foreach (Int32 selectedRow in grvZlecenie.GetSelectedRows())
            {
                var row = grvZlecenie.GetRow(selectedRow);
                var realisationId = ClM_OrderComponentState.GetElementId(((DS_Zlecenie.sp_zlp_ZlecenieListaRow)((DataRowView)row).Row).zp_id);
                var plannedQuantity = ((DS_Zlecenie.sp_zlp_ZlecenieListaRow)((DataRowView)row).Row).re_ilosc;
                var realisedQuantity = ((DS_Zlecenie.sp_zlp_ZlecenieListaRow)((DataRowView)row).Row).re_iloscwyp;

                var realisationState = ((DS_Zlecenie.sp_zlp_ZlecenieListaRow)((DataRowView)row).Row).xst_nazwa;
                // The status is matched by its display text `xst_nazwa`, not by `xst_id`, so
                // different wording of a status name changes which rows qualify.
                if (realisationState == "Przyjęte" || realisationState == "Realizowane" || realisationState == "Zatwierdzone")
                    if (plannedQuantity - realisedQuantity > 0)
                        realisationIdList.Add(realisationId);
            }
            return realisationIdList;
        }

        private Int32 ZwrocIdElementu()
        {
            Int32 vrlId = 0;
            if (spzlpZlecenieListaBindingSource.Current != null)
            {
                vrlId = ((DS_Zlecenie.sp_zlp_ZlecenieListaRow)((DataRowView)(spzlpZlecenieListaBindingSource.Current)).Row).ze_id;
            }
            return vrlId;
        }

        /// <summary>
        /// Returns the realisation id `re_id` of the current row, or 0 when there is no current
        /// row.
        /// </summary>
        private Int32 ZwrocIdRealizacji()
        {
            Int32 vrlId = 0;
            if (spzlpZlecenieListaBindingSource.Current != null)
            {
                vrlId = ((DS_Zlecenie.sp_zlp_ZlecenieListaRow)((DataRowView)(spzlpZlecenieListaBindingSource.Current)).Row).re_id;
            }
            return vrlId;
        }

        /// <summary>
        /// The status actions (cancel, approve, start, finish) work on these realisation ids, one
        /// for each selected row.
        /// </summary>
        private List<Int32> ZwrocZaznaczoneIdRealizacji()
        {
            List<Int32> vrlIdList = new List<Int32>();
            foreach (Int32 vrlZaznaczonyWiersz in grvZlecenie.GetSelectedRows())
            {
                Int32 vrlId = ((DS_Zlecenie.sp_zlp_ZlecenieListaRow)((DataRowView)grvZlecenie.GetRow(vrlZaznaczonyWiersz)).Row).re_id;
                vrlIdList.Add(vrlId);
            }
            return vrlIdList;
        }

        /// <summary>
        /// Collects the order id `zp_id` of each selected row; the print action uses this list.
        /// </summary>
        private List<Int32> ZwrocZaznaczoneIdZlecenia()
        {
            List<Int32> vrlIdList = new List<Int32>();
            foreach (Int32 vrlZaznaczonyWiersz in grvZlecenie.GetSelectedRows())
            {
                Int32 vrlId = ((DS_Zlecenie.sp_zlp_ZlecenieListaRow)((DataRowView)grvZlecenie.GetRow(vrlZaznaczonyWiersz)).Row).zp_id;
                vrlIdList.Add(vrlId);
            }
            return vrlIdList;
        }

        private void Kontrola() 
        {
            epvError.ClearErrors();
            // Only the date parts are compared, so both dates on the same day pass. The error is
            // attached to the end-date editor as Critical, and `btnFiltr_Click` checks for that
            // error type.
            if (frdatDataOd.DateTime.Date > frdatDataDo.DateTime.Date) 
            {
                epvError.SetError(frdatDataDo, "Data końcowa musi być późniejsza niż data początkowa", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                epvError.SetIconAlignment(frdatDataDo, ErrorIconAlignment.MiddleRight);
            }
        }

        private void grcZlecenie_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            GridControl grdGridControl = (GridControl)sender;
            GridView grdGridView = (GridView)grdGridControl.MainView;
            // The hit test uses the current cursor position. `RowHandle >= 0` accepts only data
            // rows, so double-clicking a column header or the auto-filter row, which have negative
            // handles, does nothing.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = grdGridView.CalcHitInfo(((Control)sender).PointToClient(Control.MousePosition));
            if (e.Button == System.Windows.Forms.MouseButtons.Left && hi.RowHandle >= 0)
            {
                // Opens the order of the focused row through the binding source, not of the
                // selection.
                Pokaz(this.ZwrocId());
            }
        }

        private void grcZlecenie_MouseUp(object sender, MouseEventArgs e)
        {
            GridControl grdGridControl = (GridControl)sender;
            GridView grdGridView = (GridView)grdGridControl.MainView;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = grdGridView.CalcHitInfo(((Control)sender).PointToClient(Control.MousePosition));
            if (e.Button == System.Windows.Forms.MouseButtons.Right && hi.RowHandle >= 0) 
            {
                // The context menu opens only when the right click is over a data row.
                frmMenuKontekstowe.ShowPopup(MousePosition);
            }
        }

        private void grvZlecenie_RowCountChanged(object sender, EventArgs e)
        {
            AktualizujIloscRekordow();
        }

        private void ttbPokaz_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Pokaz();
        }

        private void ttbDodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A value of 0 for `pa_MgProdukcyjny` means no production warehouse is configured, and
            // adding an order is refused until one is set.
            if (ProductionCommon.Cl_Common.Parameters.GetIntegerParameter("pa_MgProdukcyjny") == 0)
            {
                ProductionCommon.Cl_Common.Messages.Error("Proszę wybrać magazyn produkcyjny w ustawieniach.");
                return;
            }
            this.Dodaj(E_ZlecenieTyp.Pojedyncze);
        }

        private void frdatData_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Refusing a null value, together with `AllowNullInput` being false, keeps a date in
            // the editor, which `Zaladuj` and `Kontrola` both read.
            if (e.NewValue == null)
            {
                e.Cancel = true;
            }
        }

        private void frdatData_EditValueChanged(object sender, EventArgs e)
        {
            // An automatic reload happens only after the first Load has finished and while the
            // inherited filtering flag is on; otherwise the filter button triggers the reload.
            if (!vrcLadowanie && vrcFiltrowanie)
            {
                this.Zaladuj();
            }
        }

        private void btnFiltr_Click(object sender, EventArgs e)
        {
            this.Kontrola();
            // The list is reloaded only when `Kontrola` left no Critical error, meaning the start
            // date is not after the end date.
            if (!epvError.HasErrorsOfType(DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical))
            {
                this.Zaladuj();
            }
        }

        private void mciPokaz_ItemClick(object sender, ItemClickEventArgs e)
        {
            Pokaz();
        }

        private void mciAnuluj_ItemClick(object sender, ItemClickEventArgs e)
        {
            Anuluj();
        }

        private void mciPokazZapotrzebowanie_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The list holds component element ids from `ZwrocZaznaczoneNiezrealizowaneId`, not
            // order ids; selections that are all finished or in other states yield an empty list
            // and a warning.
            var list = ZwrocZaznaczoneNiezrealizowaneId();
            if (list == null || list.Count == 0)
            {
                Cl_Common.Messages.Warning("Nie zaznaczono żadnego zlecenia niezrealizowanego");
                return;
            }
            try
            {
                var vrlForm = new Frm_OrdersComponentsState(list);
                vrlForm.ShowDialog();
            }
            catch (Exception exc)
            {
                ProductionCommon.Cl_Common.Messages.Error(exc.Message);
            }
        }

        private void Anuluj()
        {
            try
            {
                // Realisation ids come from the selection; selecting more than one row is refused
                // with a warning.
                List<Int32> vrlIdList = this.ZwrocZaznaczoneIdRealizacji();
                if (vrlIdList.Count > 1)
                {
                    ProductionCommon.Cl_Common.Messages.Warning("Zaznaczono więcej niż jedno zlecenie");
                    return;
                }
                // With a positive id, the realisation is loaded and cancelled with the current
                // time; the confirmation appears only when `Anuluj` returns a positive value, but
                // the list is refreshed either way.
                if (vrlIdList[0] > 0)
                {
                    Cl_Realizacja vrlRealizacja = new Cl_Realizacja(vrlIdList[0], 0, E_ObiektTyp.Brak);
                    if (vrlRealizacja.Anuluj(false, DateTime.Now, 0) > 0)
                    {
                        ProductionCommon.Cl_Common.Messages.Message("Zlecenie zostało anulowane.");
                    }
                    Odswiez();
                }
            }
            catch (Exception exc)
            {
                ProductionCommon.Cl_Common.Messages.Error(exc.Message);
            }
        }

        /// <summary>
        /// Approves every selected realisation inside a summary loader that records one success or
        /// error entry per order number and stops early on a break. `vrlChangeStatusNote` is
        /// captured by the delegate and carried from one realisation to the next.
        /// </summary>
        private void Zatwierdz()
        {
            List<Int32> vrlIdList;
            String vrlChangeStatusNote;
            try
            {
                vrlIdList = this.ZwrocZaznaczoneIdRealizacji();
                if (vrlIdList.Count == 0)
                {
                    ProductionCommon.Cl_Common.Messages.Warning("Nie zaznaczono żadnego zlecenia");
                    return;
                }
                // Starts empty, so the first realisation is approved with `(true, "")`. Once any
                // realisation reports a non-blank `ChangeStatusNote`, later ones are approved with
                // `(false, note)`.
                vrlChangeStatusNote = "";

                ((Cl_BaseLoader)new Cl_Summary(ProductionCommon.Cl_Common.Common, delegate(Cl_Summary vrlSummaryObject)
                {
                    foreach (Int32 vrlRealizacjaId in vrlIdList)
                    {
                        if (vrlRealizacjaId > 0)
                        {
                            Cl_Realizacja vrlRealizacja = new Cl_Realizacja(vrlRealizacjaId, 0, E_ObiektTyp.Brak);

                            if (String.IsNullOrWhiteSpace(vrlChangeStatusNote))
                            {
                                vrlRealizacja.Zatwierdz(true, "");
                            }
                            else
                            {
                                vrlRealizacja.Zatwierdz(false, vrlChangeStatusNote);
                            }
                            if (!String.IsNullOrWhiteSpace(vrlRealizacja.ChangeStatusNote))
                            {
                                vrlChangeStatusNote = vrlRealizacja.ChangeStatusNote;
                            }
                            
                            // A break returns from the delegate, so the remaining ids are not
                            // processed; entries already recorded for earlier orders stay in the
                            // summary.
                            if (vrlRealizacja.ChangeStatusBreak)
                            {
                                String vrlInfo = "Przerwano proces zatwierdzania zleceń.";
                                vrlSummaryObject.GenerateInfo(String.Empty, vrlInfo, E_SummaryInfoType.Break);
                                return;
                            }

                            // The order number shown in the summary comes from the realisation's
                            // `Obid`, which gives an order id, which gives the order number.
                            String vrlIdentifier = ClM_ProductionOrder.GetOrderNumber(ClM_RealisationRate.GetOrderId(vrlRealizacja.Obid));
                            if (vrlRealizacja.ChangeStatusSuccess)
                            {
                                String vrlOk = "Pomyślnie zatwierdzono zlecenie o numerze: " + vrlIdentifier + ".";
                                vrlSummaryObject.GenerateInfo(vrlIdentifier, vrlOk, E_SummaryInfoType.Successful);
                            }
                            else
                            {
                                String vrlError = "Błąd podczas zatwierdzania zlecenia o numerze: " + vrlIdentifier + ". Treść: " + vrlRealizacja.ChangeStatusErrorText;
                                vrlSummaryObject.GenerateInfo(vrlIdentifier, vrlError, E_SummaryInfoType.Error);
                            }
                        }
                    }
                })).Execute();
                // Runs after `Execute` returns, so the list shows the statuses after all processed
                // realisations.
                this.Odswiez();

            }
            catch (Exception exc)
            {
                ProductionCommon.Cl_Common.Messages.Error(exc.Message);
            }
        }

        /// <summary>
        /// Starts every selected realisation through `Cl_Operacja`, using the same summary loader,
        /// note carrying and break handling as `Zatwierdz`.
        /// </summary>
        private void Rozpocznij()
        {
            List<Int32> vrlIdList;
            String vrlChangeStatusNote;
            try
            {
                vrlIdList = this.ZwrocZaznaczoneIdRealizacji();
                if (vrlIdList.Count == 0)
                {
                    ProductionCommon.Cl_Common.Messages.Warning("Nie zaznaczono żadnego zlecenia");
                    return;
                }
                vrlChangeStatusNote = "";

                ((Cl_BaseLoader)new Cl_Summary(ProductionCommon.Cl_Common.Common, delegate(Cl_Summary vrlSummaryObject)
                {
                    foreach (Int32 vrlRealizacjaId in vrlIdList)
                    {
                        if (vrlRealizacjaId > 0)
                        {
                            // The order kind is taken from the loaded table row whose `re_id`
                            // matches, using the first match from `Select`. The id came from a
                            // selected grid row, so a matching row is in the table.
                            E_ZlecenieRodzaj vrlZlecenieRodzaj = (E_ZlecenieRodzaj)((DS_Zlecenie.sp_zlp_ZlecenieListaRow)dS_Zlecenie.sp_zlp_ZlecenieLista.Select("re_id = " + vrlRealizacjaId.ToString())[0]).xor_id;

                            Cl_Realizacja vrlRealizacja = new Cl_Realizacja(vrlRealizacjaId, 0, E_ObiektTyp.Brak);

                            Cl_Operacja vrlOperacja = new Cl_Operacja();

                            if (String.IsNullOrWhiteSpace(vrlChangeStatusNote))
                            {
                                // With no note yet, it passes `null` and `true`; once an operation
                                // reports a note, later realisations get that note and `false`.
                                vrlOperacja.RozpocznijRealizacjeOperacji(vrlRealizacja, vrlZlecenieRodzaj, null, true, true);
                            }
                            else
                            {
                                vrlOperacja.RozpocznijRealizacjeOperacji(vrlRealizacja, vrlZlecenieRodzaj, vrlChangeStatusNote, false, true);
                            }

                            if (!String.IsNullOrWhiteSpace(vrlOperacja.ChangeStatusNote))
                            {
                                vrlChangeStatusNote = vrlOperacja.ChangeStatusNote;
                            }
                            
                            if (vrlOperacja.ChangeStatusBreak)
                            {
                                String vrlInfo = "Przerwano proces rozpoczynania zleceń.";
                                vrlSummaryObject.GenerateInfo(String.Empty, vrlInfo, E_SummaryInfoType.Break);
                                return;
                            }

                            // Resolves the order number the same way as in `Zatwierdz`, from
                            // `Obid` to an order id to an order number.
                            String vrlIdentifier = ClM_ProductionOrder.GetOrderNumber(ClM_RealisationRate.GetOrderId(vrlRealizacja.Obid));
                            if (vrlOperacja.ChangeStatusSuccess)
                            {
                                String vrlOk = "Pomyślnie rozpoczęto zlecenie o numerze: " + vrlIdentifier + ".";
                                vrlSummaryObject.GenerateInfo(vrlIdentifier, vrlOk, E_SummaryInfoType.Successful);
                            }
                            else
                            {
                                String vrlError = "Błąd podczas rozpoczynania zlecenia o numerze: " + vrlIdentifier + ". Treść: " + vrlOperacja.ChangeStatusErrorText;
                                vrlSummaryObject.GenerateInfo(vrlIdentifier, vrlError, E_SummaryInfoType.Error);
                            }
                        }
                    }
                })).Execute();
                this.Odswiez();

            }
            catch (Exception exc)
            {
                ProductionCommon.Cl_Common.Messages.Error(exc.Message);
            }
        }

        private void Zakoncz()
        {
            try
            {
                // Finishing handles exactly one realisation: no selection and multiple selections
                // are both refused with a warning.
                List<Int32> vrlIdList = this.ZwrocZaznaczoneIdRealizacji();
                if (vrlIdList.Count == 0)
                {
                    ProductionCommon.Cl_Common.Messages.Warning("Nie zaznaczono żadnego zlecenia");
                    return;
                }
                if (vrlIdList.Count > 1)
                {
                    ProductionCommon.Cl_Common.Messages.Warning("Zaznaczono więcej niż jedno zlecenie");
                    return;
                }
                if (vrlIdList[0] > 0)
                {
                    Cl_Realizacja vrlRealizacja = new Cl_Realizacja(vrlIdList[0], 0, E_ObiektTyp.Brak);
                    // Finishing is allowed only when the realisation's status is `Realizowana`;
                    // any other status gives the "not started" error.
                    if (vrlRealizacja.Status.ID == (int)E_RealizacjaStatus.Realizowana)
                    {
                        E_ZlecenieRodzaj vrlZlecenieRodzaj = (E_ZlecenieRodzaj)((DS_Zlecenie.sp_zlp_ZlecenieListaRow)((DataRowView)(spzlpZlecenieListaBindingSource.Current)).Row).xor_id;

                        Cl_Operacja vrlOperacja = new Cl_Operacja();

                        // Because `&&` short-circuits, the realisation's `Zakoncz` runs only when
                        // finishing the operations returned a positive value. It uses the
                        // operation's `DataZakonczenia` as the end date, and the list is refreshed
                        // before the confirmation is shown.
                        if (vrlOperacja.ZakonczRealizacjeOperacji(vrlRealizacja, vrlZlecenieRodzaj, true) > 0 && vrlRealizacja.Zakoncz(false, false, vrlOperacja.DataZakonczenia, false) > 0)
                        {
                            this.Odswiez();
                            ProductionCommon.Cl_Common.Messages.Message("Zlecenie zostało zakończone.");
                        }

                    }
                    else
                    {
                        ProductionCommon.Cl_Common.Messages.Error("Nie można zakończyć zlecenia, które nie zostało rozpoczęte.");
                    }
                }
            }
            catch (Exception exc)
            {
                ProductionCommon.Cl_Common.Messages.Error(exc.Message);
            }
        }

        private void nviZatwierdz_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Zatwierdz();
        }

        private void nviZakoncz_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Zakoncz();
        }

        private void mciZatwierdz_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Zatwierdz();
        }

        private void mciZakoncz_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Zakoncz();
        }

        private void nviRozpocznij_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Rozpocznij();
        }

        private void mciRozpocznij_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Rozpocznij();
        }

        private void grvZlecenie_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView grdGridView = sender as GridView;
            // Only the Status column is coloured, based on the numeric status in the hidden
            // `xst_id` column. `BackColor` and `BackColor2` together give a two-colour background,
            // and a status not listed below keeps the default look.
            if (e.Column.FieldName == "xst_nazwa")
            {
                Int16 vrlStatus = Convert.ToInt16(grdGridView.GetRowCellValue(e.RowHandle, grdGridView.Columns["xst_id"]));

                // Each branch compares against an `E_RealizacjaStatus` value converted to `Int16`,
                // the same type the cell value is converted to.
                if (vrlStatus == Convert.ToInt16(E_RealizacjaStatus.Anulowana))
                {
                    e.Appearance.ForeColor = Color.White;
                    e.Appearance.BackColor2 = Color.Red;
                    e.Appearance.BackColor = Color.DarkRed;
                }
                else if (vrlStatus == Convert.ToInt16(E_RealizacjaStatus.Przyjete))
                {
                    e.Appearance.BackColor2 = Color.LightYellow;
                    e.Appearance.BackColor = Color.Yellow;
                    e.Appearance.ForeColor = Color.Black;
                }
                else if (vrlStatus == Convert.ToInt16(E_RealizacjaStatus.Realizowana))
                {
                    e.Appearance.ForeColor = Color.White;
                    e.Appearance.BackColor2 = Color.LimeGreen;
                    e.Appearance.BackColor = Color.Green;
                }
                else if (vrlStatus == Convert.ToInt16(E_RealizacjaStatus.Wstrzymana))
                {
                    e.Appearance.ForeColor = Color.White;
                    e.Appearance.BackColor = Color.DarkOrange;
                    e.Appearance.BackColor2 = Color.Orange;
                }
                else if (vrlStatus == Convert.ToInt16(E_RealizacjaStatus.Wydana))
                {
                    e.Appearance.ForeColor = Color.Black;
                    e.Appearance.BackColor = Color.GreenYellow;
                    e.Appearance.BackColor2 = Color.MintCream;
                }
                else if (vrlStatus == Convert.ToInt16(E_RealizacjaStatus.Zakonczona))
                {
                    e.Appearance.ForeColor = Color.Black;
                    e.Appearance.BackColor2 = Color.LightBlue;
                    e.Appearance.BackColor = Color.CornflowerBlue;
                }
                else if (vrlStatus == Convert.ToInt16(E_RealizacjaStatus.Zamknieta))
                {
                    e.Appearance.ForeColor = Color.White;
                    e.Appearance.BackColor2 = Color.Blue;
                    e.Appearance.BackColor = Color.DarkBlue;
                }
                else if (vrlStatus == Convert.ToInt16(E_RealizacjaStatus.Zaplanowana))
                {
                    e.Appearance.BackColor2 = Color.Gold;
                    e.Appearance.BackColor = Color.Orange;
                    e.Appearance.ForeColor = Color.Black;
                }
                else if (vrlStatus == Convert.ToInt16(E_RealizacjaStatus.Zatwierdzona))
                {
                    e.Appearance.ForeColor = Color.White;
                    e.Appearance.BackColor2 = Color.Plum;
                    e.Appearance.BackColor = Color.DarkViolet;
                }
            }
        }

        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Printing uses the order id `zp_id` and requires exactly one selected row.
            List<int> idZamowien = ZwrocZaznaczoneIdZlecenia();

            if (idZamowien.Count == 0)
            {
                ProductionCommon.Cl_Common.Messages.Warning("Nie zaznaczono żadnego zlecenia");
                return;
            }
            if (idZamowien.Count > 1)
            {
                ProductionCommon.Cl_Common.Messages.Warning("Zaznaczono więcej niż jedno zlecenie");
                return;
            }

            // The print manager comes from a new report printer each time, and the single selected
            // order id is passed to `PrintOrdersReport`.
            var reportPrimter = new Reporting.Cl_ReportPrinter();
            var printManager = reportPrimter.GetPrintManager();

            printManager.PrintOrdersReport(idZamowien[0]);
        }

        private void grvZlecenie_Layout(object sender, EventArgs e)
        {
            // Runs whenever the grid view raises its Layout event, so a restored or changed layout
            // cannot leave the number columns with another sort mode.
            SetCustomSortColumn();
        }

        private void SetCustomSortColumn()
        {
            // Custom sort mode is set on both number columns, the same two columns passed to
            // `Cl_SortNumberColumn` in Load.
            colzp_nrpel.SortMode = ColumnSortMode.Custom;
            coltc_nrpel.SortMode = ColumnSortMode.Custom;
        }
    }
}
