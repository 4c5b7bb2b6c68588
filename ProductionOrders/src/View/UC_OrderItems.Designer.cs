namespace ProductionOrders.Orders.View
{
    partial class UC_OrderItems
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.grcOrderItems = new elmeTia.Controls.ViewControl.View.Cl_ViewGrid();
            this.bsOrderItem = new System.Windows.Forms.BindingSource();
            this.grvOrderItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductSymbol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductQuantityOnOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductMeasure = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductOrderedQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpiOrderQuantity = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.colTechMeasure = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductTechnologyCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGenerate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTechnology = new DevExpress.XtraGrid.Columns.GridColumn();
            this.frintRepositoryItemTechnology = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colInProduction = new DevExpress.XtraGrid.Columns.GridColumn();
            this.frmToolTip = new DevExpress.Utils.ToolTipController();
            this.bsTechnology = new System.Windows.Forms.BindingSource();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.tbbSelect = new DevExpress.XtraBars.BarButtonItem();
            this.tbbDeselect = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.grcOrderItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrderItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvOrderItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpiOrderQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintRepositoryItemTechnology)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTechnology)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // grcOrderItems
            // 
            this.grcOrderItems.DataSource = this.bsOrderItem;
            this.grcOrderItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcOrderItems.IsControlDisposed = false;
            this.grcOrderItems.IsRestored = false;
            this.grcOrderItems.Location = new System.Drawing.Point(0, 0);
            this.grcOrderItems.MainView = this.grvOrderItems;
            this.grcOrderItems.Name = "grcOrderItems";
            this.grcOrderItems.ProgramId = 26;
            this.grcOrderItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.frintRepositoryItemTechnology,
            this.rpiOrderQuantity});
            this.grcOrderItems.SaveAs = false;
            this.grcOrderItems.Size = new System.Drawing.Size(826, 468);
            this.grcOrderItems.TabIndex = 1;
            this.grcOrderItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvOrderItems});
            this.grcOrderItems.MouseMove += new System.Windows.Forms.MouseEventHandler(this.grcOrderItems_MouseMove);
            // 
            // bsOrderItem
            // 
            this.bsOrderItem.DataSource = typeof(ProductionOrders.Orders.Entity.ClE_OrderItem);
            // 
            // grvOrderItems
            // 
            this.grvOrderItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemId,
            this.colProductId,
            this.colProductSymbol,
            this.colProductName,
            this.colProductQuantityOnOrder,
            this.colProductMeasure,
            this.colProductOrderedQuantity,
            this.colTechMeasure,
            this.colProductQuantity,
            this.colProductTechnologyCount,
            this.colGenerate,
            this.colTechnology,
            this.colInProduction});
            this.grvOrderItems.GridControl = this.grcOrderItems;
            this.grvOrderItems.Name = "grvOrderItems";
            this.grvOrderItems.OptionsBehavior.AllowIncrementalSearch = true;
            this.grvOrderItems.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvOrderItems.OptionsView.ShowAutoFilterRow = true;
            this.grvOrderItems.OptionsView.ShowGroupPanel = false;
            this.grvOrderItems.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grvOrderItems_CustomDrawCell);
            this.grvOrderItems.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.grvOrderItems_CustomDrawGroupRow);
            this.grvOrderItems.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grvOrderItems_RowCellStyle);
            this.grvOrderItems.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView1_RowStyle);
            this.grvOrderItems.GroupRowCollapsing += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.grvOrderItems_GroupRowCollapsing);
            this.grvOrderItems.GroupRowExpanding += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.grvOrderItems_GroupRowExpanding);
            this.grvOrderItems.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.grvOrderItems_ShowingEditor);
            this.grvOrderItems.ShownEditor += new System.EventHandler(this.grvOrderItems_ShownEditor);
            this.grvOrderItems.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.grvOrderItems_CustomColumnDisplayText);
            this.grvOrderItems.Click += new System.EventHandler(this.gridView1_Click);
            // 
            // colItemId
            // 
            this.colItemId.FieldName = "ItemId";
            this.colItemId.Name = "colItemId";
            this.colItemId.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colItemId.Width = 20;
            // 
            // colProductId
            // 
            this.colProductId.FieldName = "ProductId";
            this.colProductId.Name = "colProductId";
            this.colProductId.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colProductId.Width = 20;
            // 
            // colProductSymbol
            // 
            this.colProductSymbol.Caption = "Symbol";
            this.colProductSymbol.FieldName = "ProductSymbol";
            this.colProductSymbol.Name = "colProductSymbol";
            this.colProductSymbol.OptionsColumn.AllowEdit = false;
            this.colProductSymbol.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colProductSymbol.Visible = true;
            this.colProductSymbol.VisibleIndex = 0;
            this.colProductSymbol.Width = 40;
            // 
            // colProductName
            // 
            this.colProductName.Caption = "Nazwa";
            this.colProductName.FieldName = "ProductName";
            this.colProductName.Name = "colProductName";
            this.colProductName.OptionsColumn.AllowEdit = false;
            this.colProductName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colProductName.Visible = true;
            this.colProductName.VisibleIndex = 1;
            this.colProductName.Width = 55;
            // 
            // colProductQuantityOnOrder
            // 
            this.colProductQuantityOnOrder.Caption = "Ilość na zamówieniu";
            this.colProductQuantityOnOrder.FieldName = "ProductQuantityOnOrder";
            this.colProductQuantityOnOrder.Name = "colProductQuantityOnOrder";
            this.colProductQuantityOnOrder.OptionsColumn.AllowEdit = false;
            this.colProductQuantityOnOrder.OptionsColumn.FixedWidth = true;
            this.colProductQuantityOnOrder.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colProductQuantityOnOrder.Visible = true;
            this.colProductQuantityOnOrder.VisibleIndex = 4;
            this.colProductQuantityOnOrder.Width = 110;
            // 
            // colProductMeasure
            // 
            this.colProductMeasure.Caption = "J.m.";
            this.colProductMeasure.FieldName = "ProductMeasure";
            this.colProductMeasure.Name = "colProductMeasure";
            this.colProductMeasure.OptionsColumn.AllowEdit = false;
            this.colProductMeasure.OptionsColumn.FixedWidth = true;
            this.colProductMeasure.OptionsColumn.ReadOnly = true;
            this.colProductMeasure.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colProductMeasure.Visible = true;
            this.colProductMeasure.VisibleIndex = 5;
            this.colProductMeasure.Width = 45;
            // 
            // colProductOrderedQuantity
            // 
            this.colProductOrderedQuantity.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colProductOrderedQuantity.AppearanceCell.Options.UseFont = true;
            this.colProductOrderedQuantity.Caption = "Ilość do produkcji";
            this.colProductOrderedQuantity.ColumnEdit = this.rpiOrderQuantity;
            this.colProductOrderedQuantity.DisplayFormat.FormatString = "f3";
            this.colProductOrderedQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colProductOrderedQuantity.FieldName = "ProductOrderedQuantity";
            this.colProductOrderedQuantity.Name = "colProductOrderedQuantity";
            this.colProductOrderedQuantity.OptionsColumn.FixedWidth = true;
            this.colProductOrderedQuantity.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colProductOrderedQuantity.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colProductOrderedQuantity.Visible = true;
            this.colProductOrderedQuantity.VisibleIndex = 6;
            this.colProductOrderedQuantity.Width = 100;
            // 
            // rpiOrderQuantity
            // 
            this.rpiOrderQuantity.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rpiOrderQuantity.AutoHeight = false;
            this.rpiOrderQuantity.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rpiOrderQuantity.Mask.EditMask = "f3";
            this.rpiOrderQuantity.MaxLength = 11;
            this.rpiOrderQuantity.Name = "rpiOrderQuantity";
            this.rpiOrderQuantity.Precision = 3;
            this.rpiOrderQuantity.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.rpiOrderQuantity_EditValueChanging);
            // 
            // colTechMeasure
            // 
            this.colTechMeasure.Caption = "J.m.";
            this.colTechMeasure.FieldName = "TechMeasure";
            this.colTechMeasure.Name = "colTechMeasure";
            this.colTechMeasure.OptionsColumn.AllowEdit = false;
            this.colTechMeasure.OptionsColumn.FixedWidth = true;
            this.colTechMeasure.OptionsColumn.ReadOnly = true;
            this.colTechMeasure.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colTechMeasure.Visible = true;
            this.colTechMeasure.VisibleIndex = 7;
            this.colTechMeasure.Width = 45;
            // 
            // colProductQuantity
            // 
            this.colProductQuantity.Caption = "Stan na magazynie";
            this.colProductQuantity.FieldName = "ProductQuantity";
            this.colProductQuantity.Name = "colProductQuantity";
            this.colProductQuantity.OptionsColumn.AllowEdit = false;
            this.colProductQuantity.OptionsColumn.FixedWidth = true;
            this.colProductQuantity.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colProductQuantity.ToolTip = "Stan na magazynie danego zlecenia lub wszystkich magazynach (zależne od ustawień" +
    " w panelu administracyjnym)";
            this.colProductQuantity.Visible = true;
            this.colProductQuantity.VisibleIndex = 2;
            this.colProductQuantity.Width = 100;
            // 
            // colProductTechnologyCount
            // 
            this.colProductTechnologyCount.FieldName = "ProductTechnologyCount";
            this.colProductTechnologyCount.Name = "colProductTechnologyCount";
            this.colProductTechnologyCount.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colProductTechnologyCount.Width = 20;
            // 
            // colGenerate
            // 
            this.colGenerate.Caption = "Generuj";
            this.colGenerate.FieldName = "Generate";
            this.colGenerate.Name = "colGenerate";
            this.colGenerate.OptionsColumn.FixedWidth = true;
            this.colGenerate.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colGenerate.Visible = true;
            this.colGenerate.VisibleIndex = 9;
            this.colGenerate.Width = 50;
            // 
            // colTechnology
            // 
            this.colTechnology.Caption = "Wybrana technologia";
            this.colTechnology.ColumnEdit = this.frintRepositoryItemTechnology;
            this.colTechnology.FieldName = "ProductTechnologyId";
            this.colTechnology.Name = "colTechnology";
            this.colTechnology.OptionsColumn.FixedWidth = true;
            this.colTechnology.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colTechnology.Visible = true;
            this.colTechnology.VisibleIndex = 3;
            this.colTechnology.Width = 200;
            // 
            // frintRepositoryItemTechnology
            // 
            this.frintRepositoryItemTechnology.AutoHeight = false;
            this.frintRepositoryItemTechnology.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintRepositoryItemTechnology.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TechnologyNumber", "Numer", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TechnologyName", "Nazwa", 250, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TechnologyVersion", "Wersja", 50, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frintRepositoryItemTechnology.DisplayMember = "TechnologyName";
            this.frintRepositoryItemTechnology.Name = "frintRepositoryItemTechnology";
            this.frintRepositoryItemTechnology.NullText = "Wybierz technologię";
            this.frintRepositoryItemTechnology.PopupWidth = 400;
            this.frintRepositoryItemTechnology.ValueMember = "TechnonogyID";
            this.frintRepositoryItemTechnology.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemTextEdit1_EditValueChanging);
            // 
            // colInProduction
            // 
            this.colInProduction.Caption = "Posiada zlecenia produkcyjne";
            this.colInProduction.FieldName = "InProduction";
            this.colInProduction.Name = "colInProduction";
            this.colInProduction.OptionsColumn.AllowEdit = false;
            this.colInProduction.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colInProduction.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colInProduction.Visible = true;
            this.colInProduction.VisibleIndex = 8;
            this.colInProduction.Width = 63;
            // 
            // frmToolTip
            // 
            this.frmToolTip.AllowHtmlText = true;
            this.frmToolTip.AutoPopDelay = 20000;
            this.frmToolTip.CloseOnClick = DevExpress.Utils.DefaultBoolean.True;
            this.frmToolTip.Rounded = true;
            this.frmToolTip.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // bsTechnology
            // 
            this.bsTechnology.DataSource = typeof(ProductionOrders.Orders.Entity.ClE_Technology);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.tbbSelect,
            this.tbbDeselect});
            this.barManager1.MaxItemId = 2;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tbbSelect),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbbDeselect)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // tbbSelect
            // 
            this.tbbSelect.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.tbbSelect.Caption = "Zaznacz wszystkie";
            this.tbbSelect.Id = 0;
            this.tbbSelect.Name = "tbbSelect";
            this.tbbSelect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSelect_ItemClick);
            // 
            // tbbDeselect
            // 
            this.tbbDeselect.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.tbbDeselect.Caption = "Odznacz wszystkie";
            this.tbbDeselect.Id = 1;
            this.tbbDeselect.Name = "tbbDeselect";
            this.tbbDeselect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbbDeselect_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(826, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 468);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(826, 22);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 468);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(826, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 468);
            // 
            // UC_OrderItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grcOrderItems);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "UC_OrderItems";
            this.Size = new System.Drawing.Size(826, 490);
            this.Load += new System.EventHandler(this.Frm_OrderItems_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grcOrderItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrderItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvOrderItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpiOrderQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintRepositoryItemTechnology)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTechnology)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.Views.Grid.GridView grvOrderItems;
        private DevExpress.XtraGrid.Columns.GridColumn colItemId;
        private DevExpress.XtraGrid.Columns.GridColumn colProductId;
        private DevExpress.XtraGrid.Columns.GridColumn colProductSymbol;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName;
        private DevExpress.XtraGrid.Columns.GridColumn colProductQuantityOnOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colProductOrderedQuantity;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit rpiOrderQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colProductQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colProductTechnologyCount;
        private DevExpress.XtraGrid.Columns.GridColumn colGenerate;
        private DevExpress.XtraGrid.Columns.GridColumn colTechnology;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit frintRepositoryItemTechnology;
        private System.Windows.Forms.BindingSource bsOrderItem;
        private DevExpress.Utils.ToolTipController frmToolTip;
        private System.Windows.Forms.BindingSource bsTechnology;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarButtonItem tbbSelect;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem tbbDeselect;
        private DevExpress.XtraGrid.Columns.GridColumn colInProduction;
        private DevExpress.XtraGrid.Columns.GridColumn colProductMeasure;
        private DevExpress.XtraGrid.Columns.GridColumn colTechMeasure;
        private elmeTia.Controls.ViewControl.View.Cl_ViewGrid grcOrderItems;



    }
}
