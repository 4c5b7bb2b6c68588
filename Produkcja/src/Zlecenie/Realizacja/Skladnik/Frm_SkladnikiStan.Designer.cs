namespace Produkcja.Zlecenie.Realizacja.Skladnik
{
    partial class Frm_SkladnikiStan
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.grcOrdersComponentsStateDate = new DevExpress.XtraEditors.GroupControl();
            this.lblWarehouseStockDate = new DevExpress.XtraEditors.LabelControl();
            this.grcOrdersComponentsStateList = new DevExpress.XtraEditors.GroupControl();
            this.grvOrdersComponentsStateList = new elmeTia.Controls.ViewControl.View.Cl_ViewGrid();
            this.bsOrderComponentsState = new System.Windows.Forms.BindingSource(this.components);
            this.grcOrdersComponentsState = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProductSymbol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComponentMissingQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductWarehouseStock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductReserveQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductOrderedQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWarehouseName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddComponentToZD = new DevExpress.XtraGrid.Columns.GridColumn();
            (( System.ComponentModel.ISupportInitialize )this.grcOrdersComponentsStateDate).BeginInit();
            this.grcOrdersComponentsStateDate.SuspendLayout();
            (( System.ComponentModel.ISupportInitialize )this.grcOrdersComponentsStateList).BeginInit();
            this.grcOrdersComponentsStateList.SuspendLayout();
            (( System.ComponentModel.ISupportInitialize )this.grvOrdersComponentsStateList).BeginInit();
            (( System.ComponentModel.ISupportInitialize )this.bsOrderComponentsState).BeginInit();
            (( System.ComponentModel.ISupportInitialize )this.grcOrdersComponentsState).BeginInit();
            (( System.ComponentModel.ISupportInitialize )repositoryItemCalcEdit1).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.White;
            this.btnSave.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Location = new System.Drawing.Point(632, 419);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.White;
            this.btnCancel.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Location = new System.Drawing.Point(713, 419);
            // 
            // grcOrdersComponentsStateDate
            // 
            this.grcOrdersComponentsStateDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grcOrdersComponentsStateDate.Controls.Add(this.lblWarehouseStockDate);
            this.grcOrdersComponentsStateDate.Location = new System.Drawing.Point(10, 9);
            this.grcOrdersComponentsStateDate.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.grcOrdersComponentsStateDate.Name = "grcOrdersComponentsStateDate";
            this.grcOrdersComponentsStateDate.Size = new System.Drawing.Size(778, 60);
            this.grcOrdersComponentsStateDate.TabIndex = 2;
            this.grcOrdersComponentsStateDate.Text = "Stan towarów";
            // 
            // lblWarehouseStockDate
            // 
            this.lblWarehouseStockDate.Location = new System.Drawing.Point(20, 33);
            this.lblWarehouseStockDate.Name = "lblWarehouseStockDate";
            this.lblWarehouseStockDate.Size = new System.Drawing.Size(69, 13);
            this.lblWarehouseStockDate.TabIndex = 7;
            this.lblWarehouseStockDate.Text = "Stan na dzień:";
            // 
            // grcOrdersComponentsStateList
            // 
            this.grcOrdersComponentsStateList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grcOrdersComponentsStateList.Controls.Add(this.grvOrdersComponentsStateList);
            this.grcOrdersComponentsStateList.Location = new System.Drawing.Point(10, 73);
            this.grcOrdersComponentsStateList.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.grcOrdersComponentsStateList.Name = "grcOrdersComponentsStateList";
            this.grcOrdersComponentsStateList.Padding = new System.Windows.Forms.Padding(4);
            this.grcOrdersComponentsStateList.Size = new System.Drawing.Size(778, 336);
            this.grcOrdersComponentsStateList.TabIndex = 3;
            this.grcOrdersComponentsStateList.Text = "Stany magazynowe";
            // 
            // grvOrdersComponentsStateList
            // 
            this.grvOrdersComponentsStateList.DataSource = this.bsOrderComponentsState;
            this.grvOrdersComponentsStateList.IsControlDisposed = false;
            this.grvOrdersComponentsStateList.IsRestored = false;
            this.grvOrdersComponentsStateList.Location = new System.Drawing.Point(6, 27);
            this.grvOrdersComponentsStateList.MainView = this.grcOrdersComponentsState;
            this.grvOrdersComponentsStateList.Name = "grvOrdersComponentsStateList";
            this.grvOrdersComponentsStateList.ProgramId = 26;
            this.grvOrdersComponentsStateList.SaveAs = false;
            this.grvOrdersComponentsStateList.Size = new System.Drawing.Size(766, 303);
            this.grvOrdersComponentsStateList.TabIndex = 0;
            this.grvOrdersComponentsStateList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grcOrdersComponentsState});
            // 
            // bsOrderComponentsState
            // 
            this.bsOrderComponentsState.DataSource = typeof(Produkcja.Zlecenie.Realizacja.Skladnik.Entity.ClE_ComponentStateViewModel);
            // 
            // grcOrdersComponentsState
            // 
            this.grcOrdersComponentsState.Appearance.FocusedRow.BackColor = System.Drawing.Color.Transparent;
            this.grcOrdersComponentsState.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.Transparent;
            this.grcOrdersComponentsState.Appearance.FocusedRow.BorderColor = System.Drawing.Color.Transparent;
            this.grcOrdersComponentsState.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grcOrdersComponentsState.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.grcOrdersComponentsState.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProductSymbol,
            this.colProductName,
            this.colComponentMissingQuantity,
            this.colProductWarehouseStock,
            this.colProductReserveQuantity,
            this.colProductOrderedQuantity,
            this.colWarehouseName,
            this.colAddComponentToZD});
            this.grcOrdersComponentsState.GridControl = this.grvOrdersComponentsStateList;
            this.grcOrdersComponentsState.Name = "grcOrdersComponentsState";
            this.grcOrdersComponentsState.OptionsBehavior.AutoExpandAllGroups = true;
            this.grcOrdersComponentsState.OptionsCustomization.AllowGroup = false;
            this.grcOrdersComponentsState.OptionsCustomization.AllowQuickHideColumns = false;
            this.grcOrdersComponentsState.OptionsMenu.EnableColumnMenu = false;
            this.grcOrdersComponentsState.OptionsMenu.EnableFooterMenu = false;
            this.grcOrdersComponentsState.OptionsMenu.EnableGroupPanelMenu = false;
            this.grcOrdersComponentsState.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.grcOrdersComponentsState.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.grcOrdersComponentsState.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grcOrdersComponentsState.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.grcOrdersComponentsState.OptionsView.RowAutoHeight = true;
            this.grcOrdersComponentsState.OptionsView.ShowAutoFilterRow = true;
            this.grcOrdersComponentsState.OptionsView.ShowGroupPanel = false;
            // 
            // colProductSymbol
            // 
            this.colProductSymbol.Caption = "Symbol";
            this.colProductSymbol.FieldName = "ProductSymbol";
            this.colProductSymbol.Name = "colProductSymbol";
            this.colProductSymbol.OptionsColumn.AllowEdit = false;
            this.colProductSymbol.OptionsColumn.ReadOnly = true;
            this.colProductSymbol.Visible = true;
            this.colProductSymbol.VisibleIndex = 0;
            this.colProductSymbol.Width = 23;
            // 
            // colProductName
            // 
            this.colProductName.Caption = "Nazwa";
            this.colProductName.FieldName = "ProductName";
            this.colProductName.Name = "colProductName";
            this.colProductName.OptionsColumn.AllowEdit = false;
            this.colProductName.OptionsColumn.ReadOnly = true;
            this.colProductName.Visible = true;
            this.colProductName.VisibleIndex = 1;
            this.colProductName.Width = 58;
            // 
            // colComponentMissingQuantity
            // 
            this.colComponentMissingQuantity.Caption = "Brakujące";
            repositoryItemCalcEdit1.AutoHeight = false;
            repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit1.DisplayFormat.FormatString = "N3";
            repositoryItemCalcEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemCalcEdit1.EditFormat.FormatString = "N3";
            repositoryItemCalcEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemCalcEdit1.Name = "frdecComponentMissingQuantity";
            this.colComponentMissingQuantity.ColumnEdit = repositoryItemCalcEdit1;
            this.colComponentMissingQuantity.DisplayFormat.FormatString = "N3";
            this.colComponentMissingQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colComponentMissingQuantity.FieldName = "ComponentMissingQuantity";
            this.colComponentMissingQuantity.Name = "colComponentMissingQuantity";
            this.colComponentMissingQuantity.Visible = true;
            this.colComponentMissingQuantity.VisibleIndex = 2;
            this.colComponentMissingQuantity.Width = 23;
            // 
            // colProductWarehouseStock
            // 
            this.colProductWarehouseStock.Caption = "Stan na dzień";
            this.colProductWarehouseStock.DisplayFormat.FormatString = "N3";
            this.colProductWarehouseStock.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colProductWarehouseStock.FieldName = "ProductWarehouseStock";
            this.colProductWarehouseStock.Name = "colProductWarehouseStock";
            this.colProductWarehouseStock.OptionsColumn.AllowEdit = false;
            this.colProductWarehouseStock.OptionsColumn.ReadOnly = true;
            this.colProductWarehouseStock.Visible = true;
            this.colProductWarehouseStock.VisibleIndex = 3;
            this.colProductWarehouseStock.Width = 20;
            // 
            // colProductReserveQuantity
            // 
            this.colProductReserveQuantity.Caption = "Zarezerwowano";
            this.colProductReserveQuantity.DisplayFormat.FormatString = "N3";
            this.colProductReserveQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colProductReserveQuantity.FieldName = "ProductReserveQuantity";
            this.colProductReserveQuantity.Name = "colProductReserveQuantity";
            this.colProductReserveQuantity.OptionsColumn.AllowEdit = false;
            this.colProductReserveQuantity.OptionsColumn.ReadOnly = true;
            this.colProductReserveQuantity.Visible = true;
            this.colProductReserveQuantity.VisibleIndex = 4;
            this.colProductReserveQuantity.Width = 20;
            // 
            // colProductOrderedQuantity
            // 
            this.colProductOrderedQuantity.Caption = "Zamówiona ilość";
            this.colProductOrderedQuantity.DisplayFormat.FormatString = "N3";
            this.colProductOrderedQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colProductOrderedQuantity.FieldName = "ProductOrderedQuantity";
            this.colProductOrderedQuantity.Name = "colProductOrderedQuantity";
            this.colProductOrderedQuantity.OptionsColumn.AllowEdit = false;
            this.colProductOrderedQuantity.OptionsColumn.ReadOnly = true;
            this.colProductOrderedQuantity.Visible = true;
            this.colProductOrderedQuantity.VisibleIndex = 5;
            this.colProductOrderedQuantity.Width = 20;
            // 
            // colWarehouseName
            // 
            this.colWarehouseName.Caption = "Magazyn";
            this.colWarehouseName.FieldName = "WarehouseName";
            this.colWarehouseName.Name = "colWarehouseName";
            this.colWarehouseName.Visible = true;
            this.colWarehouseName.VisibleIndex = 6;
            this.colWarehouseName.Width = 20;
            // 
            // colAddComponentToZD
            // 
            this.colAddComponentToZD.Caption = "Generuj ZD";
            this.colAddComponentToZD.FieldName = "AddComponentToZD";
            this.colAddComponentToZD.Name = "colAddComponentToZD";
            this.colAddComponentToZD.Visible = true;
            this.colAddComponentToZD.VisibleIndex = 7;
            this.colAddComponentToZD.Width = 20;
            // 
            // Frm_SkladnikiStan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.grcOrdersComponentsStateList);
            this.Controls.Add(this.grcOrdersComponentsStateDate);
            this.IconOptions.ShowIcon = false;
            this.Name = "Frm_SkladnikiStan";
            this.Text = "Brak towaru na magazynie";
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.grcOrdersComponentsStateDate, 0);
            this.Controls.SetChildIndex(this.grcOrdersComponentsStateList, 0);
            (( System.ComponentModel.ISupportInitialize )this.grcOrdersComponentsStateDate).EndInit();
            this.grcOrdersComponentsStateDate.ResumeLayout(false);
            this.grcOrdersComponentsStateDate.PerformLayout();
            (( System.ComponentModel.ISupportInitialize )this.grcOrdersComponentsStateList).EndInit();
            this.grcOrdersComponentsStateList.ResumeLayout(false);
            (( System.ComponentModel.ISupportInitialize )this.grvOrdersComponentsStateList).EndInit();
            (( System.ComponentModel.ISupportInitialize )this.bsOrderComponentsState).EndInit();
            (( System.ComponentModel.ISupportInitialize )this.grcOrdersComponentsState).EndInit();
            (( System.ComponentModel.ISupportInitialize )repositoryItemCalcEdit1).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl grcOrdersComponentsStateDate;
        private DevExpress.XtraEditors.LabelControl lblWarehouseStockDate;
        private DevExpress.XtraEditors.GroupControl grcOrdersComponentsStateList;
        private elmeTia.Controls.ViewControl.View.Cl_ViewGrid grvOrdersComponentsStateList;
        private DevExpress.XtraGrid.Views.Grid.GridView grcOrdersComponentsState;
        private DevExpress.XtraGrid.Columns.GridColumn colProductSymbol;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName;
        private DevExpress.XtraGrid.Columns.GridColumn colComponentMissingQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colProductWarehouseStock;
        private DevExpress.XtraGrid.Columns.GridColumn colProductReserveQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colProductOrderedQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseName;
        private DevExpress.XtraGrid.Columns.GridColumn colAddComponentToZD;
        private System.Windows.Forms.BindingSource bsOrderComponentsState;
    }
}
