/*
 * Shows orders whose date falls in a chosen range in a grid, and lets the user open an order, view
 * the production orders made from it, or start production-order generation for one or several
 * orders. On load the control sets up date cells, applies the generation mode, fills the date
 * editors and asks the presenter, which was given this control as its view, for the orders in that
 * range. The mode flag decides whether the Generate checkbox column and the select/deselect
 * buttons are active, and generation then works either from the Generate flags or from the focused
 * row. Each generation dialog is followed by a fresh load so the list reflects its result. On the
 * first paint the mode is read again from the stored parameter and the list is reloaded.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using elmeTia.Utilities.Parameter;
using ProductionCommon;
using ProductionOrders.Orders.Entity;
using ProductionOrders.Orders.Interface;
using ProductionOrders.Orders.Presenter;
using ProductionOrders.Properties;
using ProductionWrapper;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ProductionOrders.Orders.View
{
    public partial class UC_OrderList : elmeTia.UC_Obiekt, I_OrderList, I_ReloadForm
    {
        /// <summary>
        /// Cast to the module enum when grid layout variants are loaded in ZaladujWarianty.
        /// </summary>
        private const int OrdersModuleId = 4;

        private ClP_OrderList vrcPresenter;
        /// <summary>
        /// True when several orders can be marked with Generate and processed in one dialog. It
        /// starts from the constructor argument and is replaced by the pa_GroupOrderImport
        /// parameter in ReloadPanel.
        /// </summary>
        private bool vrcMultipleOrderGeneration;
        /// <summary>
        /// Lets the paint handler run ReloadPanel on the first paint only.
        /// </summary>
        private bool vrcFirstPaint = true;
        
        public UC_OrderList(bool vrpMultipleOrderGeneration)
        {
            InitializeComponent();
            vrcModulNazwa = "Zamówienia";
            vrcPresenter = new ClP_OrderList(this);
            vrcMultipleOrderGeneration = vrpMultipleOrderGeneration;

            // The object is not stored in a field. SetCustomSortColumn keeps colOrderNumber in
            // Custom sort mode so this sorting stays in use.
            new Cl_SortNumberColumn(grvOrderList, colOrderNumber);
        }

        

        private void UC_OrderList_Load(object sender, EventArgs e)
        {
            // Date cells holding DateTime.MinValue count as null and are drawn blank.
            repositoryItemDateEdit1.NullDate = DateTime.MinValue;
            repositoryItemDateEdit1.NullText = string.Empty;
            // Mode setup comes before loading, and the dates must be set before LoadData because
            // LoadData reads both editors.
            SetProperties();
            SetDefaultDates();
            LoadData();
        }

        private void SetDefaultDates()
        {
            var vrlIloscDni = Cl_Common.Parameters.GetIntegerParameter("pa_OrderListVisibleDays");
            // A value of 0 means the parameter is unset or zero, and the range falls back to 7
            // days.
            if (vrlIloscDni == 0)
            {
                vrlIloscDni = 7;
            }
            // The start is cut to midnight, so with 7 days the range begins at 00:00 seven days
            // back. The end keeps the current time of day.
            frdatDateFrom.DateTime = DateTime.Now.Date.AddDays(-vrlIloscDni);
            frdatDateTo.DateTime = DateTime.Now;
        }

        private void SetProperties()
        {
            grvOrderList.BeginUpdate();

            tbbSelect.BeginUpdate();
            tbbDeselect.BeginUpdate();
            // In multi mode the Generate column and the select/deselect buttons are shown and
            // enabled. Otherwise they are hidden, disabled and given empty captions.
            if (vrcMultipleOrderGeneration)
            {
                colGenerateOrd.Visible = true;
                tbbSelect.Enabled = true;
                tbbDeselect.Enabled = true;
                tbbSelect.Caption = "Zaznacz wszystko";
                tbbDeselect.Caption = "Odznacz wszystko";
            }
            else
            {
                colGenerateOrd.Visible = false;
                tbbSelect.Enabled = false;
                tbbDeselect.Enabled = false;
                tbbSelect.Caption = string.Empty;
                tbbDeselect.Caption = string.Empty;
            }
            tbbSelect.EndUpdate();
            tbbDeselect.EndUpdate();

            grvOrderList.EndUpdate();
        }

        /// <summary>
        /// Errors are shown as a message and not rethrown, so callers such as the generation paths
        /// carry on after a failed load.
        /// </summary>
        private void LoadData()
        {
            try
            {
                vrcPresenter.GetOrderList(frdatDateFrom.DateTime, frdatDateTo.DateTime);
                grvOrderList.RefreshData();
            }
            catch (Exception exception)
            {
                Cl_Common.Messages.Error(exception.Message);
            }
        }

        private void ApplyFilter()
        {
            LoadData();
        }

        private void GenerateOrderItems(ClE_Order vrpOrder)
        {
            try
            {
                using (Frm_OrderItems vrlForm = new Frm_OrderItems(vrpOrder))
                {
                    vrlForm.ShowDialog();
                }
            }
            catch (Exception exception)
            {
                Cl_Common.Messages.Error(exception.Message);
            }
        }

        private void GenerateOrderItems(List<ClE_Order> vrpOrders)
        {
            try
            {
                using (Frm_OrderItems vrlForm = new Frm_OrderItems(vrpOrders))
                {
                    vrlForm.ShowDialog();
                }
            }
            catch (Exception exception)
            {
                Cl_Common.Messages.Error(exception.Message);
            }
        }

        private void ShowGeneratedProductionOrders(int vrpOrderId, string vrpOrderNumber)
        {
            try
            {
                using (Frm_GeneratedOrdersList vrlForm = new Frm_GeneratedOrdersList(vrpOrderId, vrpOrderNumber))
                {
                    vrlForm.ShowDialog();
                }
            }
            catch (Exception exception)
            {
                Cl_Common.Messages.Error(exception.Message);
            }
        }

        /// <summary>
        /// Pending checkbox edits are committed first so the Generate flags include the last click.
        /// Multi mode with two or more flagged orders opens the list dialog. Exactly one flagged
        /// order, in either mode, opens the single-order dialog. Otherwise, in single mode only,
        /// the focused order is used. For example, multi mode with 3 flagged opens a list of 3,
        /// while multi mode with none flagged does nothing.
        /// </summary>
        private void GenerateOrderItems()
        {
            grvOrderList.CloseEditor();
            grvOrderList.UpdateCurrentRow();
            if (vrcMultipleOrderGeneration)
            {
                if (DataSourceOrderList.Count(vrlItem => vrlItem.Generate) > 1)
                {
                    GenerateOrderItems(DataSourceOrderList.Where(vrlItem => vrlItem.Generate).ToList());
                    LoadData();
                    return;
                }
            }

            if (DataSourceOrderList.Count(vrlItem => vrlItem.Generate) == 1)
            {
                GenerateOrderItems(DataSourceOrderList.First(vrlItem => vrlItem.Generate));
                LoadData();
                return;
            }

            if (grvOrderList.FocusedRowHandle >= 0 && !vrcMultipleOrderGeneration && bsOrderList.Current != null)
            {
                GenerateOrderItems((ClE_Order)bsOrderList.Current);
                LoadData();
            }
        }

        private void GeneratedProductionOrders()
        {
            // Acts only when a data row is focused and the binding source has a current item.
            if (grvOrderList.FocusedRowHandle >= 0 && bsOrderList.Current != null)
            {
                int vrlOrderId = ((ClE_Order)bsOrderList.Current).OrderId;
                string vrlOrderNumber = ((ClE_Order)bsOrderList.Current).OrderNumber;
                ShowGeneratedProductionOrders(vrlOrderId, vrlOrderNumber);
            }
        }

        private void AktualizujIloscRekordow()
        {
            // RowCount is read from the view, so the caption follows the rows the view currently
            // shows.
            stlStatus.Caption = "Rekordów: " + grvOrderList.RowCount;
        }

        #region UC_Menu

        /// <summary>
        /// ZaladujWarianty.
        /// </summary>
        public override void ZaladujWarianty()
        {
            // The order number column is set back to Custom sort after the variant layout is
            // applied.
            base.ZaladujWarianty(grcOrderList, (elmeTia.E_Modul)OrdersModuleId);
            SetCustomSortColumn();
        }

        /// <summary>
        /// WybierzKolumny.
        /// </summary>
        public override void WybierzKolumny()
        {
            base.WybierzKolumny();
        }

        /// <summary>
        /// Odswiez.
        /// </summary>
        public override void Odswiez()
        {
            LoadData();
        }

        /// <summary>
        /// Eksport.
        /// </summary>
        public override void Eksport()
        {
            elmeTia.Utilities.Cl_GridManager.Export(grcOrderList, true);
        }

        /// <summary>
        /// ZwrocBarManagera.
        /// </summary>
        public override DevExpress.XtraBars.BarManager ZwrocBarManagera()
        {
            return barManager1;
        }

        /// <summary>
        /// ZwrocIloscRekordow.
        /// </summary>
        public override int ZwrocIloscRekordow()
        {
            return grvOrderList.RowCount;
        }

        #endregion

        /// <summary>
        /// Właściwość DataSource dla listy zamówień.
        /// </summary>
        public List<ClE_Order> DataSourceOrderList
        {
            // The cast holds only after a list has been assigned. The designer initially sets the
            // binding source to the ClE_Order type, not to a list.
            get { return (List<ClE_Order>) bsOrderList.DataSource; }
            set { bsOrderList.DataSource = value; }
        }

        public void SelectionChanged()
        {
            // Show-order and show-production-orders act on a single order, so they are disabled
            // when more than one row is selected. Generation stays enabled.
            if (grvOrderList.SelectedRowsCount > 1)
            {
                ttbShowOrderItems.Enabled = false;
                ttbShowProductionOrders.Enabled = false;
                mciShowOrder.Enabled = false;
                mciShowProductionOrders.Enabled = false;
            }
            else
            {
                ttbShowOrderItems.Enabled = true;
                ttbShowProductionOrders.Enabled = true;
                mciShowOrder.Enabled = true;
                mciShowProductionOrders.Enabled = true;
            }
        } 

        /// <summary>
        /// Pending edits are committed first so a half-finished checkbox edit does not override the
        /// bulk value.
        /// </summary>
        private void ChangeSelection(bool vrpSelect)
        {
            grvOrderList.CloseEditor();
            grvOrderList.UpdateCurrentRow();
            // Data row handles 0 to DataRowCount - 1 cover the rows that pass the current filter,
            // so rows hidden by the auto filter keep their flag.
            for (int i = 0; i < grvOrderList.DataRowCount; i++)
            {
                ((ClE_Order) grvOrderList.GetRow(i)).Generate = vrpSelect;
            }
            grvOrderList.RefreshData();
        }

        /// <summary>
        /// Only the date parts are compared, so the same day with different times passes. The error
        /// icon is only a marker: btnFiltr_Click still loads data afterwards.
        /// </summary>
        private void ControlDate()
        {
            epvError.ClearErrors();
            if (frdatDateFrom.DateTime.Date > frdatDateTo.DateTime.Date)
            {
                epvError.SetError(frdatDateTo, "Data końcowa musi być późniejsza niż data początkowa", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                epvError.SetIconAlignment(frdatDateTo, ErrorIconAlignment.MiddleRight);
            }
        }

        #region Control events

        private void grvOrderList_RowCountChanged(object sender, EventArgs e)
        {
            AktualizujIloscRekordow();
        }

        private void btnFiltr_Click(object sender, EventArgs e)
        {
            ControlDate();
            ApplyFilter();
        }

        #endregion

        #region Bar 1 (Tools)

        /// <summary>
        /// A left double-click on a data row opens single-order generation for bsOrderList.Current
        /// in either mode, ignoring the Generate flags, and then reloads.
        /// </summary>
        private void grcOrderList_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                GridHitInfo hittest = grvOrderList.CalcHitInfo(e.Location);

                if (hittest.RowHandle >= 0 && hittest.InRow)
                {
                    GenerateOrderItems((ClE_Order)bsOrderList.Current);
                    LoadData();
                }
            }            
        }

        private void ttbShowOrderItems_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (grvOrderList.FocusedRowHandle >= 0 && bsOrderList.Current != null)
            {
                ShowOrder(((ClE_Order)bsOrderList.Current).OrderId);
            }
        }

        private void ttbGenerateProductionOrders_ItemClick(object sender, ItemClickEventArgs e)
        {
            GenerateOrderItems();
        }

        private void ttbShowProductionOrders_ItemClick(object sender, ItemClickEventArgs e)
        {
            GeneratedProductionOrders();
        }

        #endregion

        #region Main menu

        /// <summary>
        /// The context menu opens only over a data row. The screen cursor position is converted to
        /// grid coordinates for the hit test and used as-is for the popup.
        /// </summary>
        private void grcOrderList_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                GridHitInfo hittest = grvOrderList.CalcHitInfo((sender as DevExpress.XtraGrid.GridControl).PointToClient(Control.MousePosition));

                if (hittest.RowHandle >= 0)
                {
                    frmContextMenu.ShowPopup(Control.MousePosition);
                }
            }
            
        }

        /// <summary>
        /// Unlike the toolbar button, this needs only a current item and does not check the focused
        /// row handle.
        /// </summary>
        private void mciShowOrder_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (bsOrderList.Current != null)
            {
                ShowOrder(((ClE_Order)bsOrderList.Current).OrderId);
            }
        }

        private void mciGenerateOrders_ItemClick(object sender, ItemClickEventArgs e)
        {
            GenerateOrderItems();
        }

        private void mciShowProductionOrders_ItemClick(object sender, ItemClickEventArgs e)
        {
            GeneratedProductionOrders();
        }

        #endregion

        private void ShowOrder(int vrpOrderId)
        {
            Cl_ProductionOrder.ShowOrder(vrpOrderId);
        }

        #region Select/deselect all events

        private void tbbSelect_ItemClick(object sender, ItemClickEventArgs e)
        {
            ChangeSelection(true);
        }

        private void tbbDeselect_ItemClick(object sender, ItemClickEventArgs e)
        {
            ChangeSelection(false);
        }

        #endregion

        private void grvOrderList_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            SelectionChanged();
        }

        /// <summary>
        /// Colors the HasGeneratedProdOrders cells green when true and red otherwise.
        /// Convert.ToBoolean turns a null value into false, so null cells are drawn red. The auto
        /// filter row is skipped so its cell keeps the default look.
        /// </summary>
        private void grvOrderList_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "HasGeneratedProdOrders" && !grvOrderList.IsFilterRow(e.RowHandle))
            {
                if (System.Convert.ToBoolean(e.CellValue))
                {
                    e.Appearance.ForeColor = Color.White;
                    e.Appearance.BackColor2 = Color.LimeGreen;
                    e.Appearance.BackColor = Color.Green;
                }
                else
                {
                    e.Appearance.ForeColor = Color.White;
                    e.Appearance.BackColor2 = Color.Red;
                    e.Appearance.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// The first paint reloads the mode from the stored parameter, so the list is fetched a
        /// second time after the fetch in Load.
        /// </summary>
        private void UC_OrderList_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (vrcFirstPaint)
            {
                ReloadPanel();
                vrcFirstPaint = false;
            }
        }

        #region I_ReloadForm Members

        /// <summary>
        /// Returns true when the stored pa_GroupOrderImport value differs from the mode the panel
        /// is currently using.
        /// </summary>
        public bool ParameterChanged()
        {
            ClE_Parameter vrlMultipleOrderGenerationOld = ClM_Parameter.LoadParameter(elmeTia.Utilities.Cl_Connection.ConnectionString,ProductionCommon.Cl_Common.Common.CurrentLicense.ProgramId, "pa_GroupOrderImport");
            if (vrcMultipleOrderGeneration != Convert.ToBoolean(vrlMultipleOrderGenerationOld.Value))
                return true;

            return false;
        }

        /// <summary>
        /// The parameter is read before SetProperties, which depends on the flag, and the data is
        /// reloaded afterwards.
        /// </summary>
        public void ReloadPanel()
        {
            ClE_Parameter vrlMultipleOrderGeneration = ClM_Parameter.LoadParameter(elmeTia.Utilities.Cl_Connection.ConnectionString, ProductionCommon.Cl_Common.Common.CurrentLicense.ProgramId, "pa_GroupOrderImport");
            vrcMultipleOrderGeneration = Convert.ToBoolean(vrlMultipleOrderGeneration.Value);
            SetProperties();
            LoadData();
        }

        #endregion

        /// <summary>
        /// Any layout change on the view can replace column settings, so Custom sort on the order
        /// number column is applied again each time.
        /// </summary>
        private void grvOrderList_Layout(object sender, EventArgs e)
        {
            SetCustomSortColumn();
        }

        private void SetCustomSortColumn()
        {
            colOrderNumber.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
        }
    }
}
