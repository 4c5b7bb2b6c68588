/*
 * Shows stock and demand for the components of the given orders and builds a document from the
 * rows the user ticks. On load, the presenter turns the order ids into a list of
 * ClE_OrdersComponentState rows, which are bound to the grid through bsOrderComponentsState. Rows
 * whose missing quantity is above zero are painted red. Editing that quantity ticks or unticks the
 * row's AddComponentToZD flag. On save, only the ticked rows and the checkbox state go to the
 * presenter's GenerateDocument, whose result OnSaving returns.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.View;
using Produkcja.Zlecenie.Realizacja.View.OrderComponentState.Entity;
using Produkcja.Zlecenie.Realizacja.View.OrderComponentState.Interface;
using Produkcja.Zlecenie.Realizacja.View.OrderComponentState.Presenter;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Produkcja.Zlecenie.Realizacja.View.OrderComponentState
{
    public class Frm_OrdersComponentsState : Frm_BaseForm, I_OrdersComponentsState
    {
        private IContainer components = null;

        private GroupControl grcOrdersComponentsStateDate;
        private BackgroundWorker backgroundWorker1;
        private GroupControl grcOrdersComponentsStateList;
        private LabelControl lblWarehouseStockDate;
        private GroupControl grcGenerateZd;
        private BindingSource bsOrderComponentsState;
        private elmeTia.Controls.ViewControl.View.Cl_ViewGrid grvOrdersComponentsStateList;
        private GridView grcOrdersComponentsState;
        private DevExpress.XtraGrid.Columns.GridColumn colProductId;
        private DevExpress.XtraGrid.Columns.GridColumn colProductSymbol;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName;
        private DevExpress.XtraGrid.Columns.GridColumn colProductWarehouseStock;
        private DevExpress.XtraGrid.Columns.GridColumn colProductOrderedQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colAddComponentToZD;
        private DevExpress.XtraGrid.Columns.GridColumn colProductReserveQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colComponentMissingQuantity;
        private CheckBox frbitSkipOrderedProducts;
        private DevExpress.XtraGrid.Columns.GridColumn colComponentDemandQuantity;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit frdecComponentMissingQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierName;
        /// <summary>
        /// The constructor replaces this empty list with the caller's list object itself, so OnLoad
        /// reads whatever that list holds at load time.
        /// </summary>
        private List<int> vrcOrderIdList = new List<int>();
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseName;

        public Frm_OrdersComponentsState(List<int> vrpOrderIdList)
        {
            InitializeComponent();
            vrcOrderIdList = vrpOrderIdList;
        }

        protected override ClP_BaseForm CreatePresenter()
        {
            // The presenter is given this form as its view, and the Presenter accessor below reads
            // it back.
            return new ClP_OrdersComponentsState(this);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The rows are fetched once per load. The designer's label text gets today's date
            // appended as day/month/year, and "/" becomes the current culture's date separator.
            this.bsOrderComponentsState.DataSource = this.Presenter.GetListDataSource(vrcOrderIdList);
            this.lblWarehouseStockDate.Text = this.lblWarehouseStockDate.Text + " " + DateTime.Now.ToString("dd/MM/yyyy");
        }

        private void grcOrdersComponentsState_RowStyle(object sender, RowStyleEventArgs e)
        {
            var vrpGrid = sender as GridView;

            // Negative row handles, such as the auto-filter row, are skipped.
            if (e.RowHandle >= 0)
            {
                // This parses the N3-formatted display text rather than the raw cell value. With a
                // value of 1.5 the row turns red, and with 0 it stays unchanged.
                decimal vrlQuantity = Convert.ToDecimal(vrpGrid.GetRowCellDisplayText(e.RowHandle, vrpGrid.Columns["ComponentMissingQuantity"]));

                if (vrlQuantity > 0)
                {
                    e.Appearance.ForeColor = Color.Red;
                }
            }
        }

        private void grcOrdersComponentsState_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Only edits to the missing quantity reset the flag. Entering 0 or less unticks
            // AddComponentToZD, and 2.5 ticks it. A manual tick stays until this quantity is
            // edited again.
            if (e.Column == colComponentMissingQuantity)
            {
                decimal vrlMissingQuantity = Convert.ToDecimal(this.grcOrdersComponentsState.GetRowCellValue(e.RowHandle, "ComponentMissingQuantity"));
                if (vrlMissingQuantity <= 0)
                {
                    this.grcOrdersComponentsState.SetRowCellValue(e.RowHandle, "AddComponentToZD", false);
                }
                else
                {
                    this.grcOrdersComponentsState.SetRowCellValue(e.RowHandle, "AddComponentToZD", true);
                }
            }
        }

        #region Zapis
        protected override bool OnSaving()
        {
            // Only ticked rows are sent. The checkbox state is passed as the second argument.
            List<ClE_OrdersComponentState> comp = (this.bsOrderComponentsState.DataSource as IEnumerable<ClE_OrdersComponentState>).Where(x => x.AddComponentToZD).ToList();
            return this.Presenter.GenerateDocument(comp.ToList(), frbitSkipOrderedProducts.Checked);
        }
        #endregion

        #region Akcesor
        private ClP_OrdersComponentsState Presenter
        {
            get
            {
                // Yields null if PresenterBase holds another presenter type.
                return this.PresenterBase as ClP_OrdersComponentsState;
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod wygenerowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// The string field names used in the event handlers must match the FieldName values set
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            grcOrdersComponentsStateDate = new GroupControl();
            lblWarehouseStockDate = new LabelControl();
            backgroundWorker1 = new BackgroundWorker();
            grcOrdersComponentsStateList = new GroupControl();
            grvOrdersComponentsStateList = new elmeTia.Controls.ViewControl.View.Cl_ViewGrid();
            bsOrderComponentsState = new BindingSource(components);
            grcOrdersComponentsState = new GridView();
            colProductId = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductSymbol = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            colGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            colSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            colComponentMissingQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            frdecComponentMissingQuantity = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            colComponentDemandQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductWarehouseStock = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductReserveQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductOrderedQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            colWarehouseName = new DevExpress.XtraGrid.Columns.GridColumn();
            colAddComponentToZD = new DevExpress.XtraGrid.Columns.GridColumn();
            grcGenerateZd = new GroupControl();
            frbitSkipOrderedProducts = new CheckBox();
            ((System.ComponentModel.ISupportInitialize)grcOrdersComponentsStateDate).BeginInit();
            grcOrdersComponentsStateDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grcOrdersComponentsStateList).BeginInit();
            grcOrdersComponentsStateList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grvOrdersComponentsStateList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsOrderComponentsState).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grcOrdersComponentsState).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frdecComponentMissingQuantity).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grcGenerateZd).BeginInit();
            grcGenerateZd.SuspendLayout();
            SuspendLayout();
            // 
            // btnSave
            // 
            btnSave.Appearance.BackColor = Color.White;
            btnSave.Appearance.BorderColor = Color.FromArgb(178, 178, 178);
            btnSave.Appearance.Options.UseBackColor = true;
            btnSave.Location = new Point(1119, 662);
            btnSave.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            btnSave.Margin = new Padding(3, 15, 3, 5);
            btnSave.Size = new Size(167, 28);
            btnSave.Text = "Generuj zamówienie";
            // 
            // btnCancel
            // 
            btnCancel.Appearance.BackColor = Color.White;
            btnCancel.Appearance.BorderColor = Color.FromArgb(178, 178, 178);
            btnCancel.Appearance.Options.UseBackColor = true;
            btnCancel.Location = new Point(1293, 662);
            btnCancel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            btnCancel.Margin = new Padding(3, 15, 3, 5);
            // 
            // grcOrdersComponentsStateDate
            // 
            grcOrdersComponentsStateDate.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            grcOrdersComponentsStateDate.Controls.Add(lblWarehouseStockDate);
            grcOrdersComponentsStateDate.Location = new Point(8, 5);
            grcOrdersComponentsStateDate.Margin = new Padding(0, 0, 0, 4);
            grcOrdersComponentsStateDate.Name = "grcOrdersComponentsStateDate";
            grcOrdersComponentsStateDate.Size = new Size(1372, 74);
            grcOrdersComponentsStateDate.TabIndex = 0;
            grcOrdersComponentsStateDate.Text = "Stan towarów";
            // 
            // lblWarehouseStockDate
            // 
            lblWarehouseStockDate.Location = new Point(23, 41);
            lblWarehouseStockDate.Margin = new Padding(3, 4, 3, 4);
            lblWarehouseStockDate.Name = "lblWarehouseStockDate";
            lblWarehouseStockDate.Size = new Size(83, 16);
            lblWarehouseStockDate.TabIndex = 7;
            lblWarehouseStockDate.Text = "Stan na dzień:";
            // 
            // grcOrdersComponentsStateList
            // 
            grcOrdersComponentsStateList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grcOrdersComponentsStateList.Controls.Add(grvOrdersComponentsStateList);
            grcOrdersComponentsStateList.Location = new Point(8, 86);
            grcOrdersComponentsStateList.Margin = new Padding(0, 4, 0, 4);
            grcOrdersComponentsStateList.Name = "grcOrdersComponentsStateList";
            grcOrdersComponentsStateList.Padding = new Padding(5);
            grcOrdersComponentsStateList.Size = new Size(1372, 482);
            grcOrdersComponentsStateList.TabIndex = 1;
            grcOrdersComponentsStateList.Text = "Stany magazynowe";
            // 
            // grvOrdersComponentsStateList
            // 
            grvOrdersComponentsStateList.DataSource = bsOrderComponentsState;
            grvOrdersComponentsStateList.EmbeddedNavigator.Margin = new Padding(3, 4, 3, 4);
            grvOrdersComponentsStateList.IsControlDisposed = false;
            grvOrdersComponentsStateList.IsRestored = false;
            grvOrdersComponentsStateList.Location = new Point(8, 37);
            grvOrdersComponentsStateList.MainView = grcOrdersComponentsState;
            grvOrdersComponentsStateList.Margin = new Padding(3, 4, 3, 4);
            grvOrdersComponentsStateList.Name = "grvOrdersComponentsStateList";
            grvOrdersComponentsStateList.ProgramId = 26;
            grvOrdersComponentsStateList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { frdecComponentMissingQuantity });
            grvOrdersComponentsStateList.SaveAs = false;
            grvOrdersComponentsStateList.Size = new Size(1356, 437);
            grvOrdersComponentsStateList.TabIndex = 0;
            grvOrdersComponentsStateList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grcOrdersComponentsState });
            // 
            // bsOrderComponentsState
            // 
            bsOrderComponentsState.DataSource = typeof(ClE_OrdersComponentState);
            // 
            // grcOrdersComponentsState
            // 
            grcOrdersComponentsState.Appearance.FocusedRow.BackColor = Color.Transparent;
            grcOrdersComponentsState.Appearance.FocusedRow.BackColor2 = Color.Transparent;
            grcOrdersComponentsState.Appearance.FocusedRow.BorderColor = Color.Transparent;
            grcOrdersComponentsState.Appearance.FocusedRow.Options.UseBackColor = true;
            grcOrdersComponentsState.Appearance.FocusedRow.Options.UseBorderColor = true;
            grcOrdersComponentsState.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colProductId, colProductSymbol, colProductName, colGroupName, colSupplierName, colComponentMissingQuantity, colComponentDemandQuantity, colProductWarehouseStock, colProductReserveQuantity, colProductOrderedQuantity, colWarehouseName, colAddComponentToZD });
            grcOrdersComponentsState.DetailHeight = 431;
            grcOrdersComponentsState.GridControl = grvOrdersComponentsStateList;
            grcOrdersComponentsState.Name = "grcOrdersComponentsState";
            grcOrdersComponentsState.OptionsBehavior.AutoExpandAllGroups = true;
            grcOrdersComponentsState.OptionsCustomization.AllowGroup = false;
            grcOrdersComponentsState.OptionsCustomization.AllowQuickHideColumns = false;
            grcOrdersComponentsState.OptionsMenu.EnableColumnMenu = false;
            grcOrdersComponentsState.OptionsMenu.EnableFooterMenu = false;
            grcOrdersComponentsState.OptionsMenu.EnableGroupPanelMenu = false;
            grcOrdersComponentsState.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            grcOrdersComponentsState.OptionsMenu.ShowGroupSortSummaryItems = false;
            grcOrdersComponentsState.OptionsSelection.EnableAppearanceFocusedCell = false;
            grcOrdersComponentsState.OptionsSelection.EnableAppearanceFocusedRow = false;
            grcOrdersComponentsState.OptionsView.RowAutoHeight = true;
            grcOrdersComponentsState.OptionsView.ShowAutoFilterRow = true;
            grcOrdersComponentsState.OptionsView.ShowGroupPanel = false;
            grcOrdersComponentsState.RowStyle += grcOrdersComponentsState_RowStyle;
            grcOrdersComponentsState.CellValueChanged += grcOrdersComponentsState_CellValueChanged;
            // 
            // colProductId
            // 
            colProductId.Caption = "Id towaru";
            colProductId.FieldName = "ProductId";
            colProductId.MaxWidth = 117;
            colProductId.MinWidth = 23;
            colProductId.Name = "colProductId";
            colProductId.OptionsColumn.AllowEdit = false;
            colProductId.OptionsColumn.ReadOnly = true;
            colProductId.Width = 87;
            // 
            // colProductSymbol
            // 
            colProductSymbol.Caption = "Symbol";
            colProductSymbol.FieldName = "ProductSymbol";
            colProductSymbol.MinWidth = 23;
            colProductSymbol.Name = "colProductSymbol";
            colProductSymbol.OptionsColumn.AllowEdit = false;
            colProductSymbol.OptionsColumn.ReadOnly = true;
            colProductSymbol.Visible = true;
            colProductSymbol.VisibleIndex = 0;
            colProductSymbol.Width = 23;
            // 
            // colProductName
            // 
            colProductName.Caption = "Nazwa towaru";
            colProductName.FieldName = "ProductName";
            colProductName.MinWidth = 23;
            colProductName.Name = "colProductName";
            colProductName.OptionsColumn.AllowEdit = false;
            colProductName.OptionsColumn.ReadOnly = true;
            colProductName.Visible = true;
            colProductName.VisibleIndex = 1;
            colProductName.Width = 70;
            // 
            // colGroupName
            // 
            colGroupName.Caption = "Grupa";
            colGroupName.FieldName = "GroupName";
            colGroupName.MinWidth = 23;
            colGroupName.Name = "colGroupName";
            colGroupName.OptionsColumn.AllowEdit = false;
            colGroupName.OptionsColumn.ReadOnly = true;
            colGroupName.Visible = true;
            colGroupName.VisibleIndex = 2;
            colGroupName.Width = 23;
            // 
            // colSupplierName
            // 
            colSupplierName.Caption = "Podst. dostawca";
            colSupplierName.FieldName = "SupplierName";
            colSupplierName.MinWidth = 23;
            colSupplierName.Name = "colSupplierName";
            colSupplierName.OptionsColumn.AllowEdit = false;
            colSupplierName.OptionsColumn.ReadOnly = true;
            colSupplierName.Visible = true;
            colSupplierName.VisibleIndex = 3;
            colSupplierName.Width = 23;
            // 
            // colComponentMissingQuantity
            // 
            colComponentMissingQuantity.Caption = "Brakujące";
            colComponentMissingQuantity.ColumnEdit = frdecComponentMissingQuantity;
            colComponentMissingQuantity.DisplayFormat.FormatString = "N3";
            colComponentMissingQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colComponentMissingQuantity.FieldName = "ComponentMissingQuantity";
            colComponentMissingQuantity.MinWidth = 23;
            colComponentMissingQuantity.Name = "colComponentMissingQuantity";
            colComponentMissingQuantity.Visible = true;
            colComponentMissingQuantity.VisibleIndex = 4;
            colComponentMissingQuantity.Width = 23;
            // 
            // frdecComponentMissingQuantity
            // 
            frdecComponentMissingQuantity.AutoHeight = false;
            frdecComponentMissingQuantity.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            frdecComponentMissingQuantity.DisplayFormat.FormatString = "N3";
            frdecComponentMissingQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            frdecComponentMissingQuantity.EditFormat.FormatString = "N3";
            frdecComponentMissingQuantity.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            frdecComponentMissingQuantity.Name = "frdecComponentMissingQuantity";
            // 
            // colComponentDemandQuantity
            // 
            colComponentDemandQuantity.Caption = "Zapotrzebowanie";
            colComponentDemandQuantity.DisplayFormat.FormatString = "N3";
            colComponentDemandQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colComponentDemandQuantity.FieldName = "ComponentDemandQuantity";
            colComponentDemandQuantity.MinWidth = 23;
            colComponentDemandQuantity.Name = "colComponentDemandQuantity";
            colComponentDemandQuantity.OptionsColumn.AllowEdit = false;
            colComponentDemandQuantity.OptionsColumn.ReadOnly = true;
            colComponentDemandQuantity.Visible = true;
            colComponentDemandQuantity.VisibleIndex = 5;
            colComponentDemandQuantity.Width = 23;
            // 
            // colProductWarehouseStock
            // 
            colProductWarehouseStock.Caption = "Stan na dzień";
            colProductWarehouseStock.DisplayFormat.FormatString = "N3";
            colProductWarehouseStock.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colProductWarehouseStock.FieldName = "ProductWarehouseStock";
            colProductWarehouseStock.MinWidth = 23;
            colProductWarehouseStock.Name = "colProductWarehouseStock";
            colProductWarehouseStock.OptionsColumn.AllowEdit = false;
            colProductWarehouseStock.OptionsColumn.ReadOnly = true;
            colProductWarehouseStock.Visible = true;
            colProductWarehouseStock.VisibleIndex = 6;
            colProductWarehouseStock.Width = 23;
            // 
            // colProductReserveQuantity
            // 
            colProductReserveQuantity.Caption = "Zarezerwowano";
            colProductReserveQuantity.DisplayFormat.FormatString = "N3";
            colProductReserveQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colProductReserveQuantity.FieldName = "ProductReserveQuantity";
            colProductReserveQuantity.MinWidth = 23;
            colProductReserveQuantity.Name = "colProductReserveQuantity";
            colProductReserveQuantity.OptionsColumn.AllowEdit = false;
            colProductReserveQuantity.OptionsColumn.ReadOnly = true;
            colProductReserveQuantity.Visible = true;
            colProductReserveQuantity.VisibleIndex = 7;
            colProductReserveQuantity.Width = 23;
            // 
            // colProductOrderedQuantity
            // 
            colProductOrderedQuantity.Caption = "Stan na ZD niezrealizowanych";
            colProductOrderedQuantity.DisplayFormat.FormatString = "N3";
            colProductOrderedQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colProductOrderedQuantity.FieldName = "ProductOrderedQuantity";
            colProductOrderedQuantity.MinWidth = 23;
            colProductOrderedQuantity.Name = "colProductOrderedQuantity";
            colProductOrderedQuantity.OptionsColumn.AllowEdit = false;
            colProductOrderedQuantity.OptionsColumn.ReadOnly = true;
            colProductOrderedQuantity.Visible = true;
            colProductOrderedQuantity.VisibleIndex = 8;
            colProductOrderedQuantity.Width = 23;
            // 
            // colWarehouseName
            // 
            colWarehouseName.Caption = "Magazyn";
            colWarehouseName.FieldName = "WarehouseName";
            colWarehouseName.MinWidth = 23;
            colWarehouseName.Name = "colWarehouseName";
            colWarehouseName.OptionsColumn.AllowEdit = false;
            colWarehouseName.OptionsColumn.ReadOnly = true;
            colWarehouseName.Visible = true;
            colWarehouseName.VisibleIndex = 9;
            colWarehouseName.Width = 23;
            // 
            // colAddComponentToZD
            // 
            colAddComponentToZD.Caption = "Generuj ZD";
            colAddComponentToZD.FieldName = "AddComponentToZD";
            colAddComponentToZD.MinWidth = 23;
            colAddComponentToZD.Name = "colAddComponentToZD";
            colAddComponentToZD.Visible = true;
            colAddComponentToZD.VisibleIndex = 10;
            colAddComponentToZD.Width = 23;
            // 
            // grcGenerateZd
            // 
            grcGenerateZd.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grcGenerateZd.Controls.Add(frbitSkipOrderedProducts);
            grcGenerateZd.Location = new Point(8, 576);
            grcGenerateZd.Margin = new Padding(0, 4, 0, 0);
            grcGenerateZd.Name = "grcGenerateZd";
            grcGenerateZd.Size = new Size(1372, 74);
            grcGenerateZd.TabIndex = 2;
            grcGenerateZd.Text = "Generowanie ZD";
            // 
            // frbitSkipOrderedProducts
            // 
            frbitSkipOrderedProducts.AutoSize = true;
            frbitSkipOrderedProducts.Location = new Point(23, 37);
            frbitSkipOrderedProducts.Margin = new Padding(3, 4, 3, 4);
            frbitSkipOrderedProducts.Name = "frbitSkipOrderedProducts";
            frbitSkipOrderedProducts.Size = new Size(469, 21);
            frbitSkipOrderedProducts.TabIndex = 0;
            frbitSkipOrderedProducts.Text = "Pomniejsz liczbę towarów na zamówieniu o wcześniej zamówione towary";
            frbitSkipOrderedProducts.UseVisualStyleBackColor = true;
            // 
            // Frm_OrdersComponentsState
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1388, 699);
            Controls.Add(grcGenerateZd);
            Controls.Add(grcOrdersComponentsStateList);
            Controls.Add(grcOrdersComponentsStateDate);
            IconOptions.ShowIcon = false;
            Margin = new Padding(3, 5, 3, 5);
            MinimumSize = new Size(450, 400);
            Name = "Frm_OrdersComponentsState";
            Padding = new Padding(5);
            Text = "Dostępność materiałów zleceń niezrealizowanych";
            Controls.SetChildIndex(grcOrdersComponentsStateDate, 0);
            Controls.SetChildIndex(grcOrdersComponentsStateList, 0);
            Controls.SetChildIndex(grcGenerateZd, 0);
            Controls.SetChildIndex(btnCancel, 0);
            Controls.SetChildIndex(btnSave, 0);
            ((System.ComponentModel.ISupportInitialize)grcOrdersComponentsStateDate).EndInit();
            grcOrdersComponentsStateDate.ResumeLayout(false);
            grcOrdersComponentsStateDate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)grcOrdersComponentsStateList).EndInit();
            grcOrdersComponentsStateList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grvOrdersComponentsStateList).EndInit();
            ((System.ComponentModel.ISupportInitialize)bsOrderComponentsState).EndInit();
            ((System.ComponentModel.ISupportInitialize)grcOrdersComponentsState).EndInit();
            ((System.ComponentModel.ISupportInitialize)frdecComponentMissingQuantity).EndInit();
            ((System.ComponentModel.ISupportInitialize)grcGenerateZd).EndInit();
            grcGenerateZd.ResumeLayout(false);
            grcGenerateZd.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
