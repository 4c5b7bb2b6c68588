namespace Produkcja.Technologia.Skladnik
{
    partial class Frm_SkladnikLista
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.frmZakladki = new DevExpress.XtraTab.XtraTabControl();
            this.tabWszystkie = new DevExpress.XtraTab.XtraTabPage();
            this.grcWszystkie = new elmeTia.Controls.ViewControl.View.Cl_ViewGrid();
            this.spsklSkladnikListaBindingSourceWszystkie = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Skladnik = new Produkcja.Technologia.Skladnik.DS_Skladnik();
            this.grvWszystkie = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsk_obtypnaz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsk_symbol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsk_nazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabMaterial = new DevExpress.XtraTab.XtraTabPage();
            this.grcSurowiec = new elmeTia.Controls.ViewControl.View.Cl_ViewGrid();
            this.spsklSkladnikMaterialListabindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grvSurowiec = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabProdukt = new DevExpress.XtraTab.XtraTabPage();
            this.grcProdukt = new elmeTia.Controls.ViewControl.View.Cl_ViewGrid();
            this.spsklSkladnikListaBindingSourceProdukt = new System.Windows.Forms.BindingSource(this.components);
            this.grvProdukt = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spsklSkladnikListaBindingSourceSurowiec = new System.Windows.Forms.BindingSource(this.components);
            this.sptchOperacjaSkladnikListaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Technologia = new Produkcja.Technologia.DS_Technologia();
            this.sp_skl_SkladnikListaTableAdapter = new Produkcja.Technologia.Skladnik.DS_SkladnikTableAdapters.sp_skl_SkladnikListaTableAdapter();
            this.sp_skl_SkladnikMaterialListaTableAdapter = new Produkcja.Technologia.Skladnik.DS_SkladnikTableAdapters.sp_skl_SkladnikMaterialListaTableAdapter();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.frintCecha = new DevExpress.XtraEditors.LookUpEdit();
            this.sptwrCechaSlownikPobierzBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Towar = new Produkcja.Towar.DS_Towar();
            this.btnWyczysc = new DevExpress.XtraEditors.SimpleButton();
            this.btnWyszukaj = new DevExpress.XtraEditors.SimpleButton();
            this.frintGrupa = new DevExpress.XtraEditors.LookUpEdit();
            this.sptwrGrupaSlownikPobierzBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.sp_twr_GrupaSlownikPobierzTableAdapter = new Produkcja.Towar.DS_TowarTableAdapters.sp_twr_GrupaSlownikPobierzTableAdapter();
            this.sp_twr_CechaSlownikPobierzTableAdapter = new Produkcja.Towar.DS_TowarTableAdapters.sp_twr_CechaSlownikPobierzTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.frmZakladki)).BeginInit();
            this.frmZakladki.SuspendLayout();
            this.tabWszystkie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grcWszystkie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spsklSkladnikListaBindingSourceWszystkie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Skladnik)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvWszystkie)).BeginInit();
            this.tabMaterial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grcSurowiec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spsklSkladnikMaterialListabindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSurowiec)).BeginInit();
            this.tabProdukt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grcProdukt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spsklSkladnikListaBindingSourceProdukt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvProdukt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spsklSkladnikListaBindingSourceSurowiec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sptchOperacjaSkladnikListaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Technologia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintCecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sptwrCechaSlownikPobierzBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Towar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintGrupa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sptwrGrupaSlownikPobierzBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.White;
            this.btnSave.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Location = new System.Drawing.Point(390, 552);
            this.btnSave.Text = "Wybierz";
            this.btnSave.Click += new System.EventHandler(this.btnWybierz_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.White;
            this.btnCancel.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Location = new System.Drawing.Point(471, 552);
            this.btnCancel.Text = "Zamknij";
            this.btnCancel.Click += new System.EventHandler(this.btnZamknij_Click);
            // 
            // frmZakladki
            // 
            this.frmZakladki.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.frmZakladki.Location = new System.Drawing.Point(7, 97);
            this.frmZakladki.Margin = new System.Windows.Forms.Padding(0);
            this.frmZakladki.Name = "frmZakladki";
            this.frmZakladki.SelectedTabPage = this.tabWszystkie;
            this.frmZakladki.Size = new System.Drawing.Size(539, 444);
            this.frmZakladki.TabIndex = 1;
            this.frmZakladki.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabWszystkie,
            this.tabMaterial,
            this.tabProdukt});
            this.frmZakladki.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.frmZakladki_SelectedPageChanging);
            // 
            // tabWszystkie
            // 
            this.tabWszystkie.Controls.Add(this.grcWszystkie);
            this.tabWszystkie.Name = "tabWszystkie";
            this.tabWszystkie.Size = new System.Drawing.Size(537, 419);
            this.tabWszystkie.Text = "Wszystkie";
            // 
            // grcWszystkie
            // 
            this.grcWszystkie.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grcWszystkie.DataSource = this.spsklSkladnikListaBindingSourceWszystkie;
            this.grcWszystkie.IsControlDisposed = false;
            this.grcWszystkie.IsRestored = false;
            this.grcWszystkie.Location = new System.Drawing.Point(3, 3);
            this.grcWszystkie.MainView = this.grvWszystkie;
            this.grcWszystkie.Name = "grcWszystkie";
            this.grcWszystkie.ProgramId = 26;
            this.grcWszystkie.SaveAs = false;
            this.grcWszystkie.Size = new System.Drawing.Size(531, 413);
            this.grcWszystkie.TabIndex = 0;
            this.grcWszystkie.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvWszystkie});
            this.grcWszystkie.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.grcWszystkie_MouseDoubleClick);
            // 
            // spsklSkladnikListaBindingSourceWszystkie
            // 
            this.spsklSkladnikListaBindingSourceWszystkie.DataMember = "sp_skl_SkladnikLista";
            this.spsklSkladnikListaBindingSourceWszystkie.DataSource = this.dS_Skladnik;
            // 
            // dS_Skladnik
            // 
            this.dS_Skladnik.DataSetName = "DS_Skladnik";
            this.dS_Skladnik.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grvWszystkie
            // 
            this.grvWszystkie.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsk_obtypnaz,
            this.colsk_symbol,
            this.colsk_nazwa});
            this.grvWszystkie.GridControl = this.grcWszystkie;
            this.grvWszystkie.GroupCount = 1;
            this.grvWszystkie.Name = "grvWszystkie";
            this.grvWszystkie.OptionsBehavior.AllowIncrementalSearch = true;
            this.grvWszystkie.OptionsBehavior.AutoExpandAllGroups = true;
            this.grvWszystkie.OptionsBehavior.Editable = false;
            this.grvWszystkie.OptionsCustomization.AllowGroup = false;
            this.grvWszystkie.OptionsCustomization.AllowQuickHideColumns = false;
            this.grvWszystkie.OptionsMenu.EnableColumnMenu = false;
            this.grvWszystkie.OptionsMenu.EnableFooterMenu = false;
            this.grvWszystkie.OptionsMenu.EnableGroupPanelMenu = false;
            this.grvWszystkie.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.grvWszystkie.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.grvWszystkie.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvWszystkie.OptionsView.ShowAutoFilterRow = true;
            this.grvWszystkie.OptionsView.ShowGroupPanel = false;
            this.grvWszystkie.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colsk_obtypnaz, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colsk_obtypnaz
            // 
            this.colsk_obtypnaz.Caption = "Rodzaj";
            this.colsk_obtypnaz.FieldName = "sk_obtypnaz";
            this.colsk_obtypnaz.Name = "colsk_obtypnaz";
            this.colsk_obtypnaz.Visible = true;
            this.colsk_obtypnaz.VisibleIndex = 0;
            // 
            // colsk_symbol
            // 
            this.colsk_symbol.Caption = "Symbol";
            this.colsk_symbol.FieldName = "sk_symbol";
            this.colsk_symbol.Name = "colsk_symbol";
            this.colsk_symbol.Visible = true;
            this.colsk_symbol.VisibleIndex = 0;
            this.colsk_symbol.Width = 125;
            // 
            // colsk_nazwa
            // 
            this.colsk_nazwa.Caption = "Nazwa";
            this.colsk_nazwa.FieldName = "sk_nazwa";
            this.colsk_nazwa.Name = "colsk_nazwa";
            this.colsk_nazwa.Visible = true;
            this.colsk_nazwa.VisibleIndex = 1;
            this.colsk_nazwa.Width = 343;
            // 
            // tabMaterial
            // 
            this.tabMaterial.Controls.Add(this.grcSurowiec);
            this.tabMaterial.Name = "tabMaterial";
            this.tabMaterial.Size = new System.Drawing.Size(537, 419);
            this.tabMaterial.Text = "Materiał";
            // 
            // grcSurowiec
            // 
            this.grcSurowiec.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grcSurowiec.DataSource = this.spsklSkladnikMaterialListabindingSource;
            this.grcSurowiec.IsControlDisposed = false;
            this.grcSurowiec.IsRestored = false;
            this.grcSurowiec.Location = new System.Drawing.Point(4, 4);
            this.grcSurowiec.MainView = this.grvSurowiec;
            this.grcSurowiec.Name = "grcSurowiec";
            this.grcSurowiec.ProgramId = 26;
            this.grcSurowiec.SaveAs = false;
            this.grcSurowiec.Size = new System.Drawing.Size(526, 409);
            this.grcSurowiec.TabIndex = 1;
            this.grcSurowiec.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvSurowiec});
            this.grcSurowiec.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.grcSurowiec_MouseDoubleClick);
            // 
            // spsklSkladnikMaterialListabindingSource
            // 
            this.spsklSkladnikMaterialListabindingSource.DataMember = "sp_skl_SkladnikMaterialLista";
            this.spsklSkladnikMaterialListabindingSource.DataSource = this.dS_Skladnik;
            // 
            // grvSurowiec
            // 
            this.grvSurowiec.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn3});
            this.grvSurowiec.GridControl = this.grcSurowiec;
            this.grvSurowiec.Name = "grvSurowiec";
            this.grvSurowiec.OptionsBehavior.AllowIncrementalSearch = true;
            this.grvSurowiec.OptionsBehavior.AutoExpandAllGroups = true;
            this.grvSurowiec.OptionsBehavior.Editable = false;
            this.grvSurowiec.OptionsCustomization.AllowGroup = false;
            this.grvSurowiec.OptionsCustomization.AllowQuickHideColumns = false;
            this.grvSurowiec.OptionsMenu.EnableColumnMenu = false;
            this.grvSurowiec.OptionsMenu.EnableFooterMenu = false;
            this.grvSurowiec.OptionsMenu.EnableGroupPanelMenu = false;
            this.grvSurowiec.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.grvSurowiec.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.grvSurowiec.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvSurowiec.OptionsView.ShowAutoFilterRow = true;
            this.grvSurowiec.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Symbol";
            this.gridColumn2.FieldName = "sk_symbol";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 125;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Nazwa";
            this.gridColumn3.FieldName = "sk_nazwa";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 343;
            // 
            // tabProdukt
            // 
            this.tabProdukt.Controls.Add(this.grcProdukt);
            this.tabProdukt.Name = "tabProdukt";
            this.tabProdukt.Size = new System.Drawing.Size(537, 419);
            this.tabProdukt.Text = "Produkt";
            // 
            // grcProdukt
            // 
            this.grcProdukt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grcProdukt.DataSource = this.spsklSkladnikListaBindingSourceProdukt;
            this.grcProdukt.IsControlDisposed = false;
            this.grcProdukt.IsRestored = false;
            this.grcProdukt.Location = new System.Drawing.Point(4, 4);
            this.grcProdukt.MainView = this.grvProdukt;
            this.grcProdukt.Name = "grcProdukt";
            this.grcProdukt.ProgramId = 26;
            this.grcProdukt.SaveAs = false;
            this.grcProdukt.Size = new System.Drawing.Size(526, 409);
            this.grcProdukt.TabIndex = 2;
            this.grcProdukt.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvProdukt});
            this.grcProdukt.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.grcProdukt_MouseDoubleClick);
            // 
            // spsklSkladnikListaBindingSourceProdukt
            // 
            this.spsklSkladnikListaBindingSourceProdukt.DataMember = "sp_skl_SkladnikLista";
            this.spsklSkladnikListaBindingSourceProdukt.DataSource = this.dS_Skladnik;
            // 
            // grvProdukt
            // 
            this.grvProdukt.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn4});
            this.grvProdukt.GridControl = this.grcProdukt;
            this.grvProdukt.Name = "grvProdukt";
            this.grvProdukt.OptionsBehavior.AllowIncrementalSearch = true;
            this.grvProdukt.OptionsBehavior.AutoExpandAllGroups = true;
            this.grvProdukt.OptionsBehavior.Editable = false;
            this.grvProdukt.OptionsCustomization.AllowGroup = false;
            this.grvProdukt.OptionsCustomization.AllowQuickHideColumns = false;
            this.grvProdukt.OptionsMenu.EnableColumnMenu = false;
            this.grvProdukt.OptionsMenu.EnableFooterMenu = false;
            this.grvProdukt.OptionsMenu.EnableGroupPanelMenu = false;
            this.grvProdukt.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.grvProdukt.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.grvProdukt.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvProdukt.OptionsView.ShowAutoFilterRow = true;
            this.grvProdukt.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Symbol";
            this.gridColumn1.FieldName = "sk_symbol";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 125;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Nazwa";
            this.gridColumn4.FieldName = "sk_nazwa";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            this.gridColumn4.Width = 343;
            // 
            // spsklSkladnikListaBindingSourceSurowiec
            // 
            this.spsklSkladnikListaBindingSourceSurowiec.DataMember = "sp_skl_SkladnikLista";
            this.spsklSkladnikListaBindingSourceSurowiec.DataSource = this.dS_Skladnik;
            // 
            // sptchOperacjaSkladnikListaBindingSource
            // 
            this.sptchOperacjaSkladnikListaBindingSource.DataMember = "sp_tch_OperacjaSkladnikLista";
            this.sptchOperacjaSkladnikListaBindingSource.DataSource = this.dS_Technologia;
            // 
            // dS_Technologia
            // 
            this.dS_Technologia.DataSetName = "DS_Technologia";
            this.dS_Technologia.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // sp_skl_SkladnikListaTableAdapter
            // 
            this.sp_skl_SkladnikListaTableAdapter.ClearBeforeFill = true;
            // 
            // sp_skl_SkladnikMaterialListaTableAdapter
            // 
            this.sp_skl_SkladnikMaterialListaTableAdapter.ClearBeforeFill = true;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.frintCecha);
            this.groupControl1.Controls.Add(this.btnWyczysc);
            this.groupControl1.Controls.Add(this.btnWyszukaj);
            this.groupControl1.Controls.Add(this.frintGrupa);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Location = new System.Drawing.Point(7, 4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(538, 90);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Filtry";
            // 
            // frintCecha
            // 
            this.frintCecha.Location = new System.Drawing.Point(60, 30);
            this.frintCecha.Name = "frintCecha";
            this.frintCecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.frintCecha.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ctw_Nazwa", "Nazwa")});
            this.frintCecha.Properties.DataSource = this.sptwrCechaSlownikPobierzBindingSource;
            this.frintCecha.Properties.DisplayMember = "ctw_Nazwa";
            this.frintCecha.Properties.NullText = "Wybierz cechę";
            this.frintCecha.Properties.ValueMember = "ctw_Id";
            this.frintCecha.Size = new System.Drawing.Size(169, 20);
            this.frintCecha.TabIndex = 1;
            // 
            // sptwrCechaSlownikPobierzBindingSource
            // 
            this.sptwrCechaSlownikPobierzBindingSource.DataMember = "sp_twr_CechaSlownikPobierz";
            this.sptwrCechaSlownikPobierzBindingSource.DataSource = this.dS_Towar;
            // 
            // dS_Towar
            // 
            this.dS_Towar.DataSetName = "DS_Towar";
            this.dS_Towar.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btnWyczysc
            // 
            this.btnWyczysc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWyczysc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnWyczysc.ImageOptions.Image = global::Produkcja.Properties.Resources.eraser_24;
            this.btnWyczysc.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnWyczysc.Location = new System.Drawing.Point(450, 47);
            this.btnWyczysc.Name = "btnWyczysc";
            this.btnWyczysc.Size = new System.Drawing.Size(38, 38);
            this.btnWyczysc.TabIndex = 4;
            this.btnWyczysc.ToolTip = "Wyczyść filtry";
            this.btnWyczysc.Click += new System.EventHandler(this.btnWyczysc_Click);
            // 
            // btnWyszukaj
            // 
            this.btnWyszukaj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWyszukaj.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnWyszukaj.ImageOptions.Image = global::Produkcja.Properties.Resources.zoom;
            this.btnWyszukaj.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnWyszukaj.Location = new System.Drawing.Point(494, 47);
            this.btnWyszukaj.Name = "btnWyszukaj";
            this.btnWyszukaj.Size = new System.Drawing.Size(38, 38);
            this.btnWyszukaj.TabIndex = 5;
            this.btnWyszukaj.ToolTip = "Wyszukaj towary i usługi";
            this.btnWyszukaj.Click += new System.EventHandler(this.btnWyszukaj_Click);
            // 
            // frintGrupa
            // 
            this.frintGrupa.Location = new System.Drawing.Point(60, 60);
            this.frintGrupa.Name = "frintGrupa";
            this.frintGrupa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.frintGrupa.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("grt_Nazwa", "Nazwa")});
            this.frintGrupa.Properties.DataSource = this.sptwrGrupaSlownikPobierzBindingSource;
            this.frintGrupa.Properties.DisplayMember = "grt_Nazwa";
            this.frintGrupa.Properties.NullText = "Wybierz grupę";
            this.frintGrupa.Properties.ValueMember = "grt_Id";
            this.frintGrupa.Size = new System.Drawing.Size(169, 20);
            this.frintGrupa.TabIndex = 3;
            // 
            // sptwrGrupaSlownikPobierzBindingSource
            // 
            this.sptwrGrupaSlownikPobierzBindingSource.DataMember = "sp_twr_GrupaSlownikPobierz";
            this.sptwrGrupaSlownikPobierzBindingSource.DataSource = this.dS_Towar;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 63);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(33, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Grupa:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 33);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(34, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Cecha:";
            // 
            // sp_twr_GrupaSlownikPobierzTableAdapter
            // 
            this.sp_twr_GrupaSlownikPobierzTableAdapter.ClearBeforeFill = true;
            // 
            // sp_twr_CechaSlownikPobierzTableAdapter
            // 
            this.sp_twr_CechaSlownikPobierzTableAdapter.ClearBeforeFill = true;
            // 
            // Frm_SkladnikLista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = null;
            this.ClientSize = new System.Drawing.Size(553, 582);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.frmZakladki);
            this.IconOptions.ShowIcon = false;
            this.MinimumSize = new System.Drawing.Size(555, 549);
            this.Name = "Frm_SkladnikLista";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.Text = "Składniki";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_SkladnikLista_FormClosing);
            this.Load += new System.EventHandler(this.Frm_SkladnikLista_Load);
            this.Controls.SetChildIndex(this.frmZakladki, 0);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            ((System.ComponentModel.ISupportInitialize)(this.frmZakladki)).EndInit();
            this.frmZakladki.ResumeLayout(false);
            this.tabWszystkie.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grcWszystkie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spsklSkladnikListaBindingSourceWszystkie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Skladnik)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvWszystkie)).EndInit();
            this.tabMaterial.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grcSurowiec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spsklSkladnikMaterialListabindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSurowiec)).EndInit();
            this.tabProdukt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grcProdukt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spsklSkladnikListaBindingSourceProdukt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvProdukt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spsklSkladnikListaBindingSourceSurowiec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sptchOperacjaSkladnikListaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Technologia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintCecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sptwrCechaSlownikPobierzBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Towar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintGrupa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sptwrGrupaSlownikPobierzBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #region Control Widoków

        private DevExpress.XtraTab.XtraTabControl frmZakladki;
        private DevExpress.XtraTab.XtraTabPage tabWszystkie;
        private DevExpress.XtraGrid.Views.Grid.GridView grvWszystkie;
        private DevExpress.XtraTab.XtraTabPage tabMaterial;
        private DevExpress.XtraGrid.Views.Grid.GridView grvSurowiec;
        private DevExpress.XtraTab.XtraTabPage tabProdukt;
        private DevExpress.XtraGrid.Views.Grid.GridView grvProdukt;


        private System.Windows.Forms.BindingSource spsklSkladnikListaBindingSourceWszystkie;


        private DS_Skladnik dS_Skladnik;
        private DevExpress.XtraGrid.Columns.GridColumn colsk_obtypnaz;
        private DevExpress.XtraGrid.Columns.GridColumn colsk_symbol;
        private DevExpress.XtraGrid.Columns.GridColumn colsk_nazwa;
        private DS_SkladnikTableAdapters.sp_skl_SkladnikListaTableAdapter sp_skl_SkladnikListaTableAdapter;
        private System.Windows.Forms.BindingSource spsklSkladnikListaBindingSourceSurowiec;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private System.Windows.Forms.BindingSource spsklSkladnikListaBindingSourceProdukt;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private System.Windows.Forms.BindingSource sptchOperacjaSkladnikListaBindingSource;
        private DS_Technologia dS_Technologia;
        private System.Windows.Forms.BindingSource spsklSkladnikMaterialListabindingSource;
        private DS_SkladnikTableAdapters.sp_skl_SkladnikMaterialListaTableAdapter sp_skl_SkladnikMaterialListaTableAdapter;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LookUpEdit frintGrupa;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnWyczysc;
        private DevExpress.XtraEditors.SimpleButton btnWyszukaj;
        private System.Windows.Forms.BindingSource sptwrGrupaSlownikPobierzBindingSource;
        private Towar.DS_Towar dS_Towar;
        private Towar.DS_TowarTableAdapters.sp_twr_GrupaSlownikPobierzTableAdapter sp_twr_GrupaSlownikPobierzTableAdapter;
        private System.Windows.Forms.BindingSource sptwrCechaSlownikPobierzBindingSource;
        private Towar.DS_TowarTableAdapters.sp_twr_CechaSlownikPobierzTableAdapter sp_twr_CechaSlownikPobierzTableAdapter;
        private DevExpress.XtraEditors.LookUpEdit frintCecha;
        private elmeTia.Controls.ViewControl.View.Cl_ViewGrid grcWszystkie;
        private elmeTia.Controls.ViewControl.View.Cl_ViewGrid grcSurowiec;
        private elmeTia.Controls.ViewControl.View.Cl_ViewGrid grcProdukt;
        #endregion Control Widoków
    }
}
