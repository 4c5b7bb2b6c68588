namespace ProductionOrders.Orders.View
{
    partial class UC_OrderList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.ttbShowOrderItems = new DevExpress.XtraBars.BarButtonItem();
            this.ttbGenerateProductionOrders = new DevExpress.XtraBars.BarButtonItem();
            this.ttbShowProductionOrders = new DevExpress.XtraBars.BarButtonItem();
            this.frmMainMenu = new DevExpress.XtraBars.Bar();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.tbbSelect = new DevExpress.XtraBars.BarButtonItem();
            this.tbbDeselect = new DevExpress.XtraBars.BarButtonItem();
            this.stlStatus = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.mciShowOrder = new DevExpress.XtraBars.BarButtonItem();
            this.mciShowProductionOrders = new DevExpress.XtraBars.BarButtonItem();
            this.mciGenerateOrders = new DevExpress.XtraBars.BarButtonItem();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnFilter = new DevExpress.XtraEditors.SimpleButton();
            this.frdatDateTo = new DevExpress.XtraEditors.DateEdit();
            this.frdatDateFrom = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.grcOrderList = new elmeTia.Controls.ViewControl.View.Cl_ViewGrid();
            this.bsOrderList = new System.Windows.Forms.BindingSource(this.components);
            this.grvOrderList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRealisationStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReservationStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNetValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrossValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRealisationDeadline = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRealisationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colItemsCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWarehouseId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWarehouseName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasGeneratedProdOrders = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGenerateOrd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.frmContextMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.epvError = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frdatDateTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatDateFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grcOrderList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrderList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvOrderList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmContextMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.frmMainMenu,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.stlStatus,
            this.ttbShowOrderItems,
            this.ttbShowProductionOrders,
            this.mciShowOrder,
            this.mciShowProductionOrders,
            this.ttbGenerateProductionOrders,
            this.mciGenerateOrders,
            this.tbbSelect,
            this.tbbDeselect});
            this.barManager1.MainMenu = this.frmMainMenu;
            this.barManager1.MaxItemId = 10;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "NarzedziaGora";
            this.bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.ttbShowOrderItems, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.ttbGenerateProductionOrders, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.ttbShowProductionOrders, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // ttbShowOrderItems
            // 
            this.ttbShowOrderItems.Caption = "Pokaż zamówienie";
            this.ttbShowOrderItems.Id = 2;
            this.ttbShowOrderItems.ImageOptions.Image = global::ProductionOrders.Properties.Resources.zoom;
            this.ttbShowOrderItems.ImageOptions.ImageIndex = 6;
            this.ttbShowOrderItems.Name = "ttbShowOrderItems";
            this.ttbShowOrderItems.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ttbShowOrderItems_ItemClick);
            // 
            // ttbGenerateProductionOrders
            // 
            this.ttbGenerateProductionOrders.Caption = "Generuj zlecenia";
            this.ttbGenerateProductionOrders.Id = 6;
            this.ttbGenerateProductionOrders.ImageOptions.Image = global::ProductionOrders.Properties.Resources.quality_16;
            this.ttbGenerateProductionOrders.ImageOptions.ImageIndex = 8;
            this.ttbGenerateProductionOrders.Name = "ttbGenerateProductionOrders";
            this.ttbGenerateProductionOrders.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ttbGenerateProductionOrders_ItemClick);
            // 
            // ttbShowProductionOrders
            // 
            this.ttbShowProductionOrders.Caption = "Wygenerowane zlecenia";
            this.ttbShowProductionOrders.Id = 3;
            this.ttbShowProductionOrders.ImageOptions.Image = global::ProductionOrders.Properties.Resources.report_16;
            this.ttbShowProductionOrders.ImageOptions.ImageIndex = 7;
            this.ttbShowProductionOrders.Name = "ttbShowProductionOrders";
            this.ttbShowProductionOrders.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ttbShowProductionOrders_ItemClick);
            // 
            // frmMainMenu
            // 
            this.frmMainMenu.BarName = "MenuGlowne";
            this.frmMainMenu.DockCol = 0;
            this.frmMainMenu.DockRow = 0;
            this.frmMainMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.frmMainMenu.OptionsBar.MultiLine = true;
            this.frmMainMenu.OptionsBar.UseWholeRow = true;
            this.frmMainMenu.Text = "Main menu";
            this.frmMainMenu.Visible = false;
            // 
            // bar3
            // 
            this.bar3.BarName = "NarzedziaDol";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tbbSelect),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbbDeselect),
            new DevExpress.XtraBars.LinkPersistInfo(this.stlStatus)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // tbbSelect
            // 
            this.tbbSelect.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.tbbSelect.Caption = "Zaznacz wszystko";
            this.tbbSelect.Id = 8;
            this.tbbSelect.Name = "tbbSelect";
            this.tbbSelect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbbSelect_ItemClick);
            // 
            // tbbDeselect
            // 
            this.tbbDeselect.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.tbbDeselect.Caption = "Odznacz wszystko";
            this.tbbDeselect.Id = 9;
            this.tbbDeselect.Name = "tbbDeselect";
            this.tbbDeselect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbbDeselect_ItemClick);
            // 
            // stlStatus
            // 
            this.stlStatus.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.stlStatus.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.stlStatus.Caption = "Rekordów: 0";
            this.stlStatus.Id = 1;
            this.stlStatus.Name = "stlStatus";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(878, 45);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 493);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(878, 22);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 45);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 448);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(878, 45);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 448);
            // 
            // mciShowOrder
            // 
            this.mciShowOrder.Caption = "Pokaż zamówienie";
            this.mciShowOrder.Id = 4;
            this.mciShowOrder.Name = "mciShowOrder";
            this.mciShowOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mciShowOrder_ItemClick);
            // 
            // mciShowProductionOrders
            // 
            this.mciShowProductionOrders.Caption = "Pokaż wygenerowane zlecenia";
            this.mciShowProductionOrders.Id = 5;
            this.mciShowProductionOrders.Name = "mciShowProductionOrders";
            this.mciShowProductionOrders.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mciShowProductionOrders_ItemClick);
            // 
            // mciGenerateOrders
            // 
            this.mciGenerateOrders.Caption = "Generuj zlecenia produkcyjne";
            this.mciGenerateOrders.Id = 7;
            this.mciGenerateOrders.Name = "mciGenerateOrders";
            this.mciGenerateOrders.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mciGenerateOrders_ItemClick);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnFilter);
            this.groupControl1.Controls.Add(this.frdatDateTo);
            this.groupControl1.Controls.Add(this.frdatDateFrom);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 45);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(878, 60);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = "Data zamówienia";
            // 
            // btnFilter
            // 
            this.btnFilter.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnFilter.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnFilter.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnFilter.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.btnFilter.Appearance.Options.UseBackColor = true;
            this.btnFilter.Appearance.Options.UseBorderColor = true;
            this.btnFilter.Appearance.Options.UseForeColor = true;
            this.btnFilter.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnFilter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFilter.ImageOptions.Image = global::ProductionOrders.Properties.Resources.zoom;
            this.btnFilter.ImageOptions.ImageIndex = 1;
            this.btnFilter.ImageOptions.ImageList = this.imageCollection1;
            this.btnFilter.Location = new System.Drawing.Point(379, 25);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(24, 30);
            this.btnFilter.TabIndex = 14;
            this.btnFilter.Text = "simpleButton1";
            this.btnFilter.Click += new System.EventHandler(this.btnFiltr_Click);
            // 
            // frdatDateTo
            // 
            this.frdatDateTo.EditValue = null;
            this.frdatDateTo.Location = new System.Drawing.Point(253, 30);
            this.frdatDateTo.Name = "frdatDateTo";
            this.frdatDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdatDateTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.frdatDateTo.Size = new System.Drawing.Size(120, 20);
            this.frdatDateTo.TabIndex = 1;
            // 
            // frdatDateFrom
            // 
            this.frdatDateFrom.EditValue = null;
            this.frdatDateFrom.Location = new System.Drawing.Point(111, 30);
            this.frdatDateFrom.MenuManager = this.barManager1;
            this.frdatDateFrom.Name = "frdatDateFrom";
            this.frdatDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdatDateFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.frdatDateFrom.Size = new System.Drawing.Size(120, 20);
            this.frdatDateFrom.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(237, 33);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(10, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = " - ";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 33);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(85, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Data zamówienia:";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.grcOrderList);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 105);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(878, 388);
            this.groupControl2.TabIndex = 5;
            this.groupControl2.Text = "Zamówienia";
            // 
            // grcOrderList
            // 
            this.grcOrderList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grcOrderList.DataSource = this.bsOrderList;
            this.grcOrderList.IsControlDisposed = false;
            this.grcOrderList.IsRestored = false;
            this.grcOrderList.Location = new System.Drawing.Point(5, 26);
            this.grcOrderList.MainView = this.grvOrderList;
            this.grcOrderList.MenuManager = this.barManager1;
            this.grcOrderList.Name = "grcOrderList";
            this.grcOrderList.ProgramId = 26;
            this.grcOrderList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1});
            this.grcOrderList.SaveAs = false;
            this.grcOrderList.Size = new System.Drawing.Size(868, 356);
            this.grcOrderList.TabIndex = 0;
            this.grcOrderList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvOrderList});
            this.grcOrderList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.grcOrderList_MouseDoubleClick);
            this.grcOrderList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grcOrderList_MouseUp);
            // 
            // bsOrderList
            // 
            this.bsOrderList.DataSource = typeof(ProductionOrders.Orders.Entity.ClE_Order);
            // 
            // grvOrderList
            // 
            this.grvOrderList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrderId,
            this.colRealisationStatus,
            this.colReservationStatus,
            this.colOrderNumber,
            this.colOrderDate,
            this.colCustomer,
            this.colNetValue,
            this.colGrossValue,
            this.colRealisationDeadline,
            this.colRealisationDate,
            this.colItemsCount,
            this.colProductCount,
            this.colWarehouseId,
            this.colWarehouseName,
            this.colHasGeneratedProdOrders,
            this.colGenerateOrd});
            this.grvOrderList.GridControl = this.grcOrderList;
            this.grvOrderList.Name = "grvOrderList";
            this.grvOrderList.OptionsBehavior.AllowIncrementalSearch = true;
            this.grvOrderList.OptionsCustomization.AllowQuickHideColumns = false;
            this.grvOrderList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvOrderList.OptionsView.ShowAutoFilterRow = true;
            this.grvOrderList.OptionsView.ShowGroupPanel = false;
            this.grvOrderList.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grvOrderList_CustomDrawCell);
            this.grvOrderList.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.grvOrderList_SelectionChanged);
            this.grvOrderList.RowCountChanged += new System.EventHandler(this.grvOrderList_RowCountChanged);
            this.grvOrderList.Layout += new System.EventHandler(this.grvOrderList_Layout);
            // 
            // colOrderId
            // 
            this.colOrderId.Caption = "Id Zamówienia";
            this.colOrderId.FieldName = "OrderId";
            this.colOrderId.Name = "colOrderId";
            this.colOrderId.OptionsColumn.AllowEdit = false;
            this.colOrderId.OptionsColumn.ShowInCustomizationForm = false;
            this.colOrderId.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // colRealisationStatus
            // 
            this.colRealisationStatus.Caption = "Status Realizacji";
            this.colRealisationStatus.FieldName = "RealisationStatus";
            this.colRealisationStatus.Name = "colRealisationStatus";
            this.colRealisationStatus.OptionsColumn.AllowEdit = false;
            this.colRealisationStatus.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // colReservationStatus
            // 
            this.colReservationStatus.Caption = "Status Rezerwacji";
            this.colReservationStatus.FieldName = "ReservationStatus";
            this.colReservationStatus.Name = "colReservationStatus";
            this.colReservationStatus.OptionsColumn.AllowEdit = false;
            this.colReservationStatus.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // colOrderNumber
            // 
            this.colOrderNumber.Caption = "Numer Zamówienia";
            this.colOrderNumber.FieldName = "OrderNumber";
            this.colOrderNumber.Name = "colOrderNumber";
            this.colOrderNumber.OptionsColumn.AllowEdit = false;
            this.colOrderNumber.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colOrderNumber.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.colOrderNumber.Visible = true;
            this.colOrderNumber.VisibleIndex = 1;
            this.colOrderNumber.Width = 74;
            // 
            // colOrderDate
            // 
            this.colOrderDate.Caption = "Data zamówienia";
            this.colOrderDate.FieldName = "OrderDate";
            this.colOrderDate.Name = "colOrderDate";
            this.colOrderDate.OptionsColumn.AllowEdit = false;
            this.colOrderDate.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colOrderDate.Visible = true;
            this.colOrderDate.VisibleIndex = 0;
            this.colOrderDate.Width = 67;
            // 
            // colCustomer
            // 
            this.colCustomer.Caption = "Klient";
            this.colCustomer.FieldName = "Customer";
            this.colCustomer.Name = "colCustomer";
            this.colCustomer.OptionsColumn.AllowEdit = false;
            this.colCustomer.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colCustomer.Visible = true;
            this.colCustomer.VisibleIndex = 2;
            this.colCustomer.Width = 95;
            // 
            // colNetValue
            // 
            this.colNetValue.Caption = "Wartość netto";
            this.colNetValue.DisplayFormat.FormatString = "n2";
            this.colNetValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNetValue.FieldName = "NetValue";
            this.colNetValue.Name = "colNetValue";
            this.colNetValue.OptionsColumn.AllowEdit = false;
            this.colNetValue.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colNetValue.Visible = true;
            this.colNetValue.VisibleIndex = 5;
            this.colNetValue.Width = 62;
            // 
            // colGrossValue
            // 
            this.colGrossValue.Caption = "Wartość brutto";
            this.colGrossValue.DisplayFormat.FormatString = "n2";
            this.colGrossValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colGrossValue.FieldName = "GrossValue";
            this.colGrossValue.Name = "colGrossValue";
            this.colGrossValue.OptionsColumn.AllowEdit = false;
            this.colGrossValue.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colGrossValue.Visible = true;
            this.colGrossValue.VisibleIndex = 6;
            this.colGrossValue.Width = 62;
            // 
            // colRealisationDeadline
            // 
            this.colRealisationDeadline.Caption = "Termin realizacji";
            this.colRealisationDeadline.FieldName = "RealisationDeadline";
            this.colRealisationDeadline.ColumnEdit = this.repositoryItemDateEdit1;
            this.colRealisationDeadline.Name = "colRealisationDeadline";
            this.colRealisationDeadline.OptionsColumn.AllowEdit = false;
            this.colRealisationDeadline.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colRealisationDeadline.Visible = true;
            this.colRealisationDeadline.VisibleIndex = 8;
            this.colRealisationDeadline.Width = 62;
            // 
            // colRealisationDate
            // 
            this.colRealisationDate.Caption = "Zrealizowano";
            this.colRealisationDate.ColumnEdit = this.repositoryItemDateEdit1;
            this.colRealisationDate.FieldName = "RealisationDate";
            this.colRealisationDate.Name = "colRealisationDate";
            this.colRealisationDate.OptionsColumn.AllowEdit = false;
            this.colRealisationDate.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colRealisationDate.Visible = true;
            this.colRealisationDate.VisibleIndex = 9;
            this.colRealisationDate.Width = 72;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.NullDate = "";
            // 
            // colItemsCount
            // 
            this.colItemsCount.Caption = "Liczba pozycji";
            this.colItemsCount.FieldName = "ItemsCount";
            this.colItemsCount.Name = "colItemsCount";
            this.colItemsCount.OptionsColumn.AllowEdit = false;
            this.colItemsCount.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colItemsCount.Visible = true;
            this.colItemsCount.VisibleIndex = 3;
            this.colItemsCount.Width = 59;
            // 
            // colProductCount
            // 
            this.colProductCount.Caption = "Liczba produktów";
            this.colProductCount.FieldName = "ProductCount";
            this.colProductCount.Name = "colProductCount";
            this.colProductCount.OptionsColumn.AllowEdit = false;
            this.colProductCount.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colProductCount.Visible = true;
            this.colProductCount.VisibleIndex = 4;
            this.colProductCount.Width = 55;
            // 
            // colWarehouseId
            // 
            this.colWarehouseId.Caption = "Id magazynu";
            this.colWarehouseId.FieldName = "WarehouseId";
            this.colWarehouseId.Name = "colWarehouseId";
            this.colWarehouseId.OptionsColumn.ShowInCustomizationForm = false;
            this.colWarehouseId.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // colWarehouseName
            // 
            this.colWarehouseName.Caption = "Magazyn";
            this.colWarehouseName.FieldName = "WarehouseName";
            this.colWarehouseName.Name = "colWarehouseName";
            this.colWarehouseName.OptionsColumn.AllowEdit = false;
            this.colWarehouseName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colWarehouseName.Visible = true;
            this.colWarehouseName.VisibleIndex = 7;
            this.colWarehouseName.Width = 62;
            // 
            // colHasGeneratedProdOrders
            // 
            this.colHasGeneratedProdOrders.Caption = "Posiada zlecenia produkcyjne";
            this.colHasGeneratedProdOrders.FieldName = "HasGeneratedProdOrders";
            this.colHasGeneratedProdOrders.Name = "colHasGeneratedProdOrders";
            this.colHasGeneratedProdOrders.OptionsColumn.AllowEdit = false;
            this.colHasGeneratedProdOrders.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colHasGeneratedProdOrders.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colHasGeneratedProdOrders.Visible = true;
            this.colHasGeneratedProdOrders.VisibleIndex = 10;
            this.colHasGeneratedProdOrders.Width = 64;
            // 
            // colGenerateOrd
            // 
            this.colGenerateOrd.Caption = "Generuj";
            this.colGenerateOrd.FieldName = "Generate";
            this.colGenerateOrd.Name = "colGenerateOrd";
            this.colGenerateOrd.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colGenerateOrd.Visible = true;
            this.colGenerateOrd.VisibleIndex = 11;
            this.colGenerateOrd.Width = 50;
            // 
            // frmContextMenu
            // 
            this.frmContextMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mciShowOrder, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mciGenerateOrders),
            new DevExpress.XtraBars.LinkPersistInfo(this.mciShowProductionOrders, true)});
            this.frmContextMenu.Manager = this.barManager1;
            this.frmContextMenu.Name = "frmContextMenu";
            // 
            // epvError
            // 
            this.epvError.ContainerControl = this;
            // 
            // UC_OrderList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "UC_OrderList";
            this.Size = new System.Drawing.Size(878, 515);
            this.Load += new System.EventHandler(this.UC_OrderList_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.UC_OrderList_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frdatDateTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatDateFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grcOrderList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrderList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvOrderList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmContextMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar frmMainMenu;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView grvOrderList;
        private System.Windows.Forms.BindingSource bsOrderList;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderId;
        private DevExpress.XtraGrid.Columns.GridColumn colRealisationStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colReservationStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn colNetValue;
        private DevExpress.XtraGrid.Columns.GridColumn colGrossValue;
        private DevExpress.XtraGrid.Columns.GridColumn colRealisationDeadline;
        private DevExpress.XtraGrid.Columns.GridColumn colRealisationDate;
        private DevExpress.XtraBars.BarStaticItem stlStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderNumber;
        private DevExpress.XtraEditors.DateEdit frdatDateTo;
        private DevExpress.XtraEditors.DateEdit frdatDateFrom;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnFilter;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colItemsCount;
        private DevExpress.XtraBars.BarButtonItem ttbShowOrderItems;
        private DevExpress.XtraBars.BarButtonItem ttbShowProductionOrders;
        private DevExpress.XtraBars.BarButtonItem mciShowOrder;
        private DevExpress.XtraBars.PopupMenu frmContextMenu;
        private DevExpress.XtraBars.BarButtonItem mciShowProductionOrders;
        private DevExpress.XtraGrid.Columns.GridColumn colProductCount;
        private DevExpress.XtraBars.BarButtonItem ttbGenerateProductionOrders;
        private DevExpress.XtraBars.BarButtonItem mciGenerateOrders;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseId;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseName;
        private DevExpress.XtraBars.BarButtonItem tbbSelect;
        private DevExpress.XtraBars.BarButtonItem tbbDeselect;
        private DevExpress.XtraGrid.Columns.GridColumn colHasGeneratedProdOrders;
        private DevExpress.XtraGrid.Columns.GridColumn colGenerateOrd;
        private elmeTia.Controls.ViewControl.View.Cl_ViewGrid grcOrderList;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epvError;
    }
}
