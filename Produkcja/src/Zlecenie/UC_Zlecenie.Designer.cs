namespace Produkcja.Zlecenie
{
    partial class UC_Zlecenie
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_Zlecenie));
            this.dS_Zlecenie = new Produkcja.Zlecenie.DS_Zlecenie();
            this.frdatDataDo = new DevExpress.XtraEditors.DateEdit();
            this.frdatDataOd = new DevExpress.XtraEditors.DateEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.label1 = new System.Windows.Forms.Label();
            this.btnFiltr = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.grcZlecenie = new elmeTia.Controls.ViewControl.View.Cl_ViewGrid();
            this.spzlpZlecenieListaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grvZlecenie = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colre_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colzp_data = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colzp_nrpel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpd_symbol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpd_nazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colre_ilosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colre_iloscwyp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colre_dataroz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colre_datazak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colre_terminroz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colre_terminzak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colre_iloscdob = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colre_iloscbrak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colxst_nazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltc_nazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltc_nrpel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coladr_Nazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colxor_nazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colxst_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.ttbPokaz = new DevExpress.XtraBars.BarButtonItem();
            this.ttbDodaj = new DevExpress.XtraBars.BarButtonItem();
            this.nviZatwierdz = new DevExpress.XtraBars.BarButtonItem();
            this.nviRozpocznij = new DevExpress.XtraBars.BarButtonItem();
            this.nviZakoncz = new DevExpress.XtraBars.BarButtonItem();
            this.nviWydruk = new DevExpress.XtraBars.BarButtonItem();
            this.frmMainMenu = new DevExpress.XtraBars.Bar();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.stlRekordow = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.mciPokaz = new DevExpress.XtraBars.BarButtonItem();
            this.mciPokazRealizacje = new DevExpress.XtraBars.BarButtonItem();
            this.mciZatwierdz = new DevExpress.XtraBars.BarButtonItem();
            this.mciZakoncz = new DevExpress.XtraBars.BarButtonItem();
            this.mciRozpocznij = new DevExpress.XtraBars.BarButtonItem();
            this.mciAnuluj = new DevExpress.XtraBars.BarButtonItem();
            this.mciPokazZapotrzebowanie = new DevExpress.XtraBars.BarButtonItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciZakresDat = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.frmMenuKontekstowe = new DevExpress.XtraBars.PopupMenu(this.components);
            this.epvError = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.sp_zlp_ZlecenieListaTableAdapter = new Produkcja.Zlecenie.DS_ZlecenieTableAdapters.sp_zlp_ZlecenieListaTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Zlecenie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatDataDo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatDataDo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatDataOd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatDataOd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grcZlecenie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spzlpZlecenieListaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvZlecenie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciZakresDat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmMenuKontekstowe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).BeginInit();
            this.SuspendLayout();
            // 
            // dS_Zlecenie
            // 
            this.dS_Zlecenie.DataSetName = "DS_Zlecenie";
            this.dS_Zlecenie.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frdatDataDo
            // 
            this.frdatDataDo.EditValue = null;
            this.frdatDataDo.Location = new System.Drawing.Point(244, 10);
            this.frdatDataDo.Name = "frdatDataDo";
            this.frdatDataDo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.frdatDataDo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdatDataDo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.frdatDataDo.Properties.MaskSettings.Set("mask", "d");
            this.frdatDataDo.Size = new System.Drawing.Size(120, 20);
            this.frdatDataDo.TabIndex = 2;
            // 
            // frdatDataOd
            // 
            this.frdatDataOd.EditValue = null;
            this.frdatDataOd.Location = new System.Drawing.Point(101, 10);
            this.frdatDataOd.Name = "frdatDataOd";
            this.frdatDataOd.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.frdatDataOd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdatDataOd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.frdatDataOd.Properties.MaskSettings.Set("mask", "d");
            this.frdatDataOd.Size = new System.Drawing.Size(120, 20);
            this.frdatDataOd.TabIndex = 1;
            this.frdatDataOd.EditValueChanged += new System.EventHandler(this.frdatData_EditValueChanged);
            this.frdatDataOd.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.frdatData_EditValueChanging);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(20, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Data zlecenia:";
            // 
            // groupControl1
            // 
            this.groupControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Controls.Add(this.label4);
            this.groupControl1.Controls.Add(this.frdatDataOd);
            this.groupControl1.Controls.Add(this.frdatDataDo);
            this.groupControl1.Controls.Add(this.btnFiltr);
            this.groupControl1.Location = new System.Drawing.Point(2, 23);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(877, 40);
            this.groupControl1.TabIndex = 5;
            this.groupControl1.Text = "groupControl1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(227, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "-";
            // 
            // btnFiltr
            // 
            this.btnFiltr.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnFiltr.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnFiltr.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnFiltr.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.btnFiltr.Appearance.Options.UseBackColor = true;
            this.btnFiltr.Appearance.Options.UseBorderColor = true;
            this.btnFiltr.Appearance.Options.UseForeColor = true;
            this.btnFiltr.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnFiltr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFiltr.ImageOptions.Image = global::Produkcja.Properties.Resources.zoom1;
            this.btnFiltr.ImageOptions.ImageIndex = 1;
            this.btnFiltr.ImageOptions.ImageList = this.imageCollection1;
            this.btnFiltr.Location = new System.Drawing.Point(370, 5);
            this.btnFiltr.Name = "btnFiltr";
            this.btnFiltr.Size = new System.Drawing.Size(24, 30);
            this.btnFiltr.TabIndex = 13;
            this.btnFiltr.Text = "simpleButton1";
            this.btnFiltr.Click += new System.EventHandler(this.btnFiltr_Click);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.grcZlecenie);
            this.layoutControl1.Controls.Add(this.groupControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 45);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(673, 309, 250, 350);
            this.layoutControl1.OptionsFocus.EnableAutoTabOrder = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(881, 456);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // grcZlecenie
            // 
            this.grcZlecenie.DataSource = this.spzlpZlecenieListaBindingSource;
            this.grcZlecenie.IsControlDisposed = false;
            this.grcZlecenie.IsRestored = false;
            this.grcZlecenie.Location = new System.Drawing.Point(4, 88);
            this.grcZlecenie.MainView = this.grvZlecenie;
            this.grcZlecenie.MenuManager = this.barManager1;
            this.grcZlecenie.Name = "grcZlecenie";
            this.grcZlecenie.ProgramId = 26;
            this.grcZlecenie.SaveAs = false;
            this.grcZlecenie.Size = new System.Drawing.Size(873, 364);
            this.grcZlecenie.TabIndex = 6;
            this.grcZlecenie.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvZlecenie});
            this.grcZlecenie.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.grcZlecenie_MouseDoubleClick);
            this.grcZlecenie.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grcZlecenie_MouseUp);
            // 
            // spzlpZlecenieListaBindingSource
            // 
            this.spzlpZlecenieListaBindingSource.DataMember = "sp_zlp_ZlecenieLista";
            this.spzlpZlecenieListaBindingSource.DataSource = this.dS_Zlecenie;
            // 
            // grvZlecenie
            // 
            this.grvZlecenie.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.grvZlecenie.Appearance.GroupRow.Options.UseFont = true;
            this.grvZlecenie.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colre_id,
            this.colzp_data,
            this.colzp_nrpel,
            this.colpd_symbol,
            this.colpd_nazwa,
            this.colre_ilosc,
            this.colre_iloscwyp,
            this.colre_dataroz,
            this.colre_datazak,
            this.colre_terminroz,
            this.colre_terminzak,
            this.colre_iloscdob,
            this.colre_iloscbrak,
            this.colxst_nazwa,
            this.coltc_nazwa,
            this.coltc_nrpel,
            this.coladr_Nazwa,
            this.colxor_nazwa,
            this.colxst_id,
            this.gridColumn1});
            this.grvZlecenie.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grvZlecenie.GridControl = this.grcZlecenie;
            this.grvZlecenie.Name = "grvZlecenie";
            this.grvZlecenie.OptionsBehavior.AllowIncrementalSearch = true;
            this.grvZlecenie.OptionsBehavior.Editable = false;
            this.grvZlecenie.OptionsCustomization.AllowQuickHideColumns = false;
            this.grvZlecenie.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvZlecenie.OptionsSelection.MultiSelect = true;
            this.grvZlecenie.OptionsView.ShowAutoFilterRow = true;
            this.grvZlecenie.OptionsView.ShowGroupPanel = false;
            this.grvZlecenie.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grvZlecenie_RowCellStyle);
            this.grvZlecenie.RowCountChanged += new System.EventHandler(this.grvZlecenie_RowCountChanged);
            this.grvZlecenie.Layout += new System.EventHandler(this.grvZlecenie_Layout);
            // 
            // colre_id
            // 
            this.colre_id.FieldName = "re_id";
            this.colre_id.Name = "colre_id";
            this.colre_id.OptionsColumn.ReadOnly = true;
            this.colre_id.OptionsColumn.ShowInCustomizationForm = false;
            this.colre_id.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // colzp_data
            // 
            this.colzp_data.Caption = "Data";
            this.colzp_data.FieldName = "zp_data";
            this.colzp_data.Name = "colzp_data";
            this.colzp_data.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colzp_data.Visible = true;
            this.colzp_data.VisibleIndex = 0;
            // 
            // colzp_nrpel
            // 
            this.colzp_nrpel.Caption = "Numer";
            this.colzp_nrpel.FieldName = "zp_nrpel";
            this.colzp_nrpel.Name = "colzp_nrpel";
            this.colzp_nrpel.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colzp_nrpel.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.colzp_nrpel.Visible = true;
            this.colzp_nrpel.VisibleIndex = 1;
            // 
            // colpd_symbol
            // 
            this.colpd_symbol.Caption = "Produkt - symbol";
            this.colpd_symbol.FieldName = "pd_symbol";
            this.colpd_symbol.Name = "colpd_symbol";
            this.colpd_symbol.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colpd_symbol.Visible = true;
            this.colpd_symbol.VisibleIndex = 2;
            // 
            // colpd_nazwa
            // 
            this.colpd_nazwa.Caption = "Produkt - nazwa";
            this.colpd_nazwa.FieldName = "pd_nazwa";
            this.colpd_nazwa.Name = "colpd_nazwa";
            this.colpd_nazwa.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colpd_nazwa.Visible = true;
            this.colpd_nazwa.VisibleIndex = 3;
            // 
            // colre_ilosc
            // 
            this.colre_ilosc.Caption = "Ilość";
            this.colre_ilosc.DisplayFormat.FormatString = "n3";
            this.colre_ilosc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colre_ilosc.FieldName = "re_ilosc";
            this.colre_ilosc.Name = "colre_ilosc";
            this.colre_ilosc.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colre_ilosc.Visible = true;
            this.colre_ilosc.VisibleIndex = 5;
            // 
            // colre_iloscwyp
            // 
            this.colre_iloscwyp.Caption = "Ilość wypr.";
            this.colre_iloscwyp.DisplayFormat.FormatString = "n3";
            this.colre_iloscwyp.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colre_iloscwyp.FieldName = "re_iloscwyp";
            this.colre_iloscwyp.Name = "colre_iloscwyp";
            this.colre_iloscwyp.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colre_iloscwyp.Visible = true;
            this.colre_iloscwyp.VisibleIndex = 7;
            // 
            // colre_dataroz
            // 
            this.colre_dataroz.Caption = "Data rozp.";
            this.colre_dataroz.FieldName = "re_dataroz";
            this.colre_dataroz.Name = "colre_dataroz";
            this.colre_dataroz.OptionsColumn.ReadOnly = true;
            this.colre_dataroz.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colre_dataroz.Visible = true;
            this.colre_dataroz.VisibleIndex = 4;
            // 
            // colre_datazak
            // 
            this.colre_datazak.Caption = "Data zak.";
            this.colre_datazak.FieldName = "re_datazak";
            this.colre_datazak.Name = "colre_datazak";
            this.colre_datazak.OptionsColumn.ReadOnly = true;
            this.colre_datazak.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colre_datazak.Visible = true;
            this.colre_datazak.VisibleIndex = 8;
            // 
            // colre_terminroz
            // 
            this.colre_terminroz.FieldName = "re_terminroz";
            this.colre_terminroz.Name = "colre_terminroz";
            this.colre_terminroz.OptionsColumn.ShowInCustomizationForm = false;
            this.colre_terminroz.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // colre_terminzak
            // 
            this.colre_terminzak.Caption = "Termin zak.";
            this.colre_terminzak.FieldName = "re_terminzak";
            this.colre_terminzak.Name = "colre_terminzak";
            this.colre_terminzak.OptionsColumn.ReadOnly = true;
            this.colre_terminzak.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colre_terminzak.Visible = true;
            this.colre_terminzak.VisibleIndex = 6;
            // 
            // colre_iloscdob
            // 
            this.colre_iloscdob.Caption = "Ilość dobra";
            this.colre_iloscdob.FieldName = "re_iloscdob";
            this.colre_iloscdob.Name = "colre_iloscdob";
            this.colre_iloscdob.OptionsColumn.ShowInCustomizationForm = false;
            this.colre_iloscdob.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // colre_iloscbrak
            // 
            this.colre_iloscbrak.Caption = "Ilość braków";
            this.colre_iloscbrak.FieldName = "re_iloscbrak";
            this.colre_iloscbrak.Name = "colre_iloscbrak";
            this.colre_iloscbrak.OptionsColumn.ShowInCustomizationForm = false;
            this.colre_iloscbrak.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // colxst_nazwa
            // 
            this.colxst_nazwa.Caption = "Status";
            this.colxst_nazwa.FieldName = "xst_nazwa";
            this.colxst_nazwa.Name = "colxst_nazwa";
            this.colxst_nazwa.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colxst_nazwa.Visible = true;
            this.colxst_nazwa.VisibleIndex = 9;
            // 
            // coltc_nazwa
            // 
            this.coltc_nazwa.Caption = "Technologia";
            this.coltc_nazwa.FieldName = "tc_nazwa";
            this.coltc_nazwa.Name = "coltc_nazwa";
            this.coltc_nazwa.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.coltc_nazwa.Visible = true;
            this.coltc_nazwa.VisibleIndex = 10;
            // 
            // coltc_nrpel
            // 
            this.coltc_nrpel.Caption = "Nr technologii";
            this.coltc_nrpel.FieldName = "tc_nrpel";
            this.coltc_nrpel.Name = "coltc_nrpel";
            this.coltc_nrpel.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.coltc_nrpel.Visible = true;
            this.coltc_nrpel.VisibleIndex = 11;
            // 
            // coladr_Nazwa
            // 
            this.coladr_Nazwa.Caption = "Kontrahent";
            this.coladr_Nazwa.FieldName = "adr_Nazwa";
            this.coladr_Nazwa.Name = "coladr_Nazwa";
            this.coladr_Nazwa.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.coladr_Nazwa.Visible = true;
            this.coladr_Nazwa.VisibleIndex = 12;
            // 
            // colxor_nazwa
            // 
            this.colxor_nazwa.Caption = "Rodzaj";
            this.colxor_nazwa.FieldName = "xor_nazwa";
            this.colxor_nazwa.Name = "colxor_nazwa";
            this.colxor_nazwa.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colxor_nazwa.Visible = true;
            this.colxor_nazwa.VisibleIndex = 13;
            // 
            // colxst_id
            // 
            this.colxst_id.FieldName = "xst_id";
            this.colxst_id.Name = "colxst_id";
            this.colxst_id.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Numer zamówienia";
            this.gridColumn1.FieldName = "dok_NrPelny";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 14;
            // 
            // barManager1
            // 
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
            this.ttbPokaz,
            this.ttbDodaj,
            this.mciPokaz,
            this.mciPokazRealizacje,
            this.stlRekordow,
            this.nviZatwierdz,
            this.nviZakoncz,
            this.mciZatwierdz,
            this.mciZakoncz,
            this.nviRozpocznij,
            this.mciRozpocznij,
            this.mciAnuluj,
            this.nviWydruk,
            this.mciPokazZapotrzebowanie});
            this.barManager1.MainMenu = this.frmMainMenu;
            this.barManager1.MaxItemId = 40;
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
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.ttbPokaz, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.ttbDodaj, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.nviZatwierdz, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.nviRozpocznij, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.nviZakoncz, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.nviWydruk, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // ttbPokaz
            // 
            this.ttbPokaz.Caption = "Pokaż";
            this.ttbPokaz.Id = 24;
            this.ttbPokaz.ImageOptions.Image = global::Produkcja.Properties.Resources.zoom1;
            this.ttbPokaz.ImageOptions.ImageIndex = 6;
            this.ttbPokaz.Name = "ttbPokaz";
            this.ttbPokaz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ttbPokaz_ItemClick);
            // 
            // ttbDodaj
            // 
            this.ttbDodaj.Caption = "Dodaj";
            this.ttbDodaj.Id = 25;
            this.ttbDodaj.ImageOptions.Image = global::Produkcja.Properties.Resources.add_16;
            this.ttbDodaj.ImageOptions.ImageIndex = 0;
            this.ttbDodaj.Name = "ttbDodaj";
            this.ttbDodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ttbDodaj_ItemClick);
            // 
            // nviZatwierdz
            // 
            this.nviZatwierdz.Caption = "Zatwierdź";
            this.nviZatwierdz.Id = 30;
            this.nviZatwierdz.ImageOptions.Image = global::Produkcja.Properties.Resources.checkmark_16;
            this.nviZatwierdz.ImageOptions.ImageIndex = 4;
            this.nviZatwierdz.Name = "nviZatwierdz";
            this.nviZatwierdz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.nviZatwierdz_ItemClick);
            // 
            // nviRozpocznij
            // 
            this.nviRozpocznij.Caption = "Rozpocznij";
            this.nviRozpocznij.Id = 34;
            this.nviRozpocznij.ImageOptions.Image = global::Produkcja.Properties.Resources.play_16;
            this.nviRozpocznij.ImageOptions.ImageIndex = 5;
            this.nviRozpocznij.Name = "nviRozpocznij";
            this.nviRozpocznij.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.nviRozpocznij_ItemClick);
            // 
            // nviZakoncz
            // 
            this.nviZakoncz.Caption = "Zakończ";
            this.nviZakoncz.Id = 31;
            this.nviZakoncz.ImageOptions.Image = global::Produkcja.Properties.Resources.stop_16;
            this.nviZakoncz.ImageOptions.ImageIndex = 3;
            this.nviZakoncz.Name = "nviZakoncz";
            this.nviZakoncz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.nviZakoncz_ItemClick);
            // 
            // nviWydruk
            // 
            this.nviWydruk.Caption = "Wydruk";
            this.nviWydruk.Id = 37;
            this.nviWydruk.ImageOptions.Image = global::Produkcja.Properties.Resources.print_16;
            this.nviWydruk.ImageOptions.ImageIndex = 7;
            this.nviWydruk.Name = "nviWydruk";
            this.nviWydruk.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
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
            new DevExpress.XtraBars.LinkPersistInfo(this.stlRekordow, true)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // stlRekordow
            // 
            this.stlRekordow.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.stlRekordow.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.stlRekordow.Caption = "Rekordów: 0";
            this.stlRekordow.Id = 29;
            this.stlRekordow.Name = "stlRekordow";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(881, 45);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 501);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(881, 22);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 45);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 456);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(881, 45);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 456);
            // 
            // mciPokaz
            // 
            this.mciPokaz.Caption = "Pokaż";
            this.mciPokaz.Id = 27;
            this.mciPokaz.Name = "mciPokaz";
            this.mciPokaz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mciPokaz_ItemClick);
            // 
            // mciPokazRealizacje
            // 
            this.mciPokazRealizacje.Caption = "Pokaż realizację";
            this.mciPokazRealizacje.Id = 28;
            this.mciPokazRealizacje.Name = "mciPokazRealizacje";
            // 
            // mciZatwierdz
            // 
            this.mciZatwierdz.Caption = "Zatwierdź";
            this.mciZatwierdz.Id = 32;
            this.mciZatwierdz.Name = "mciZatwierdz";
            this.mciZatwierdz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mciZatwierdz_ItemClick);
            // 
            // mciZakoncz
            // 
            this.mciZakoncz.Caption = "Zakończ";
            this.mciZakoncz.Id = 33;
            this.mciZakoncz.Name = "mciZakoncz";
            this.mciZakoncz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mciZakoncz_ItemClick);
            // 
            // mciRozpocznij
            // 
            this.mciRozpocznij.Caption = "Rozpocznij";
            this.mciRozpocznij.Id = 35;
            this.mciRozpocznij.Name = "mciRozpocznij";
            this.mciRozpocznij.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mciRozpocznij_ItemClick);
            // 
            // mciAnuluj
            // 
            this.mciAnuluj.Caption = "Anuluj";
            this.mciAnuluj.Id = 36;
            this.mciAnuluj.Name = "mciAnuluj";
            this.mciAnuluj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mciAnuluj_ItemClick);
            // 
            // mciPokazZapotrzebowanie
            // 
            this.mciPokazZapotrzebowanie.Caption = "Sprawdź dostępność materiałów";
            this.mciPokazZapotrzebowanie.Id = 39;
            this.mciPokazZapotrzebowanie.Name = "mciPokazZapotrzebowanie";
            this.mciPokazZapotrzebowanie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mciPokazZapotrzebowanie_ItemClick);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup3});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(881, 456);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "Zakres dat";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciZakresDat});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(879, 63);
            this.layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Text = "Zakres dat";
            // 
            // lciZakresDat
            // 
            this.lciZakresDat.Control = this.groupControl1;
            this.lciZakresDat.CustomizationFormText = "layoutControlItem1";
            this.lciZakresDat.Location = new System.Drawing.Point(0, 0);
            this.lciZakresDat.MaxSize = new System.Drawing.Size(2000, 40);
            this.lciZakresDat.MinSize = new System.Drawing.Size(200, 40);
            this.lciZakresDat.Name = "lciZakresDat";
            this.lciZakresDat.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lciZakresDat.Size = new System.Drawing.Size(877, 40);
            this.lciZakresDat.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciZakresDat.TextSize = new System.Drawing.Size(0, 0);
            this.lciZakresDat.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "Dokumenty";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 63);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(879, 391);
            this.layoutControlGroup3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Text = "Zlecenia";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.grcZlecenie;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(877, 368);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // frmMenuKontekstowe
            // 
            this.frmMenuKontekstowe.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mciPokaz),
            new DevExpress.XtraBars.LinkPersistInfo(this.mciAnuluj, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mciZatwierdz, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mciRozpocznij),
            new DevExpress.XtraBars.LinkPersistInfo(this.mciZakoncz),
            new DevExpress.XtraBars.LinkPersistInfo(this.mciPokazZapotrzebowanie)});
            this.frmMenuKontekstowe.Manager = this.barManager1;
            this.frmMenuKontekstowe.Name = "frmMenuKontekstowe";
            // 
            // epvError
            // 
            this.epvError.ContainerControl = this;
            // 
            // sp_zlp_ZlecenieListaTableAdapter
            // 
            this.sp_zlp_ZlecenieListaTableAdapter.ClearBeforeFill = true;
            // 
            // UC_Zlecenie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "UC_Zlecenie";
            this.Size = new System.Drawing.Size(881, 523);
            this.Load += new System.EventHandler(this.UC_Zlecenie_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dS_Zlecenie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatDataDo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatDataDo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatDataOd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatDataOd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grcZlecenie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spzlpZlecenieListaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvZlecenie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciZakresDat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmMenuKontekstowe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.DateEdit frdatDataDo;
        private DevExpress.XtraEditors.DateEdit frdatDataOd;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lciZakresDat;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar frmMainMenu;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DS_Zlecenie dS_Zlecenie;
        private DevExpress.XtraBars.PopupMenu frmMenuKontekstowe;
        private DevExpress.XtraBars.BarButtonItem ttbPokaz;
        private DevExpress.XtraBars.BarButtonItem ttbDodaj;
        private DevExpress.XtraEditors.SimpleButton btnFiltr;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraGrid.Views.Grid.GridView grvZlecenie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraBars.BarButtonItem mciPokaz;
        private DevExpress.XtraBars.BarButtonItem mciPokazRealizacje;
        private DevExpress.XtraBars.BarStaticItem stlRekordow;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epvError;
        private DevExpress.XtraGrid.Columns.GridColumn colre_id;
        private DevExpress.XtraGrid.Columns.GridColumn colzp_data;
        private DevExpress.XtraGrid.Columns.GridColumn colzp_nrpel;
        private DevExpress.XtraGrid.Columns.GridColumn colpd_symbol;
        private DevExpress.XtraGrid.Columns.GridColumn colpd_nazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colre_ilosc;
        private DevExpress.XtraGrid.Columns.GridColumn colre_iloscwyp;
        private DevExpress.XtraGrid.Columns.GridColumn colre_dataroz;
        private DevExpress.XtraGrid.Columns.GridColumn colre_datazak;
        private DevExpress.XtraGrid.Columns.GridColumn colre_terminroz;
        private DevExpress.XtraGrid.Columns.GridColumn colre_terminzak;
        private DevExpress.XtraGrid.Columns.GridColumn colre_iloscdob;
        private DevExpress.XtraGrid.Columns.GridColumn colre_iloscbrak;
        private DevExpress.XtraGrid.Columns.GridColumn colxst_nazwa;
        private DevExpress.XtraGrid.Columns.GridColumn coltc_nazwa;
        private DevExpress.XtraGrid.Columns.GridColumn coltc_nrpel;
        private DevExpress.XtraGrid.Columns.GridColumn coladr_Nazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colxor_nazwa;
        private DevExpress.XtraBars.BarButtonItem nviZatwierdz;
        private DevExpress.XtraBars.BarButtonItem nviZakoncz;
        private DevExpress.XtraBars.BarButtonItem mciZatwierdz;
        private DevExpress.XtraBars.BarButtonItem mciZakoncz;
        private System.Windows.Forms.BindingSource spzlpZlecenieListaBindingSource;
        private Produkcja.Zlecenie.DS_ZlecenieTableAdapters.sp_zlp_ZlecenieListaTableAdapter sp_zlp_ZlecenieListaTableAdapter;
        private DevExpress.XtraBars.BarButtonItem nviRozpocznij;
        private DevExpress.XtraBars.BarButtonItem mciRozpocznij;
        private DevExpress.XtraGrid.Columns.GridColumn colxst_id;
        private DevExpress.XtraBars.BarButtonItem mciAnuluj;
        private DevExpress.XtraBars.BarButtonItem nviWydruk;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraBars.BarButtonItem mciPokazZapotrzebowanie;
        private elmeTia.Controls.ViewControl.View.Cl_ViewGrid grcZlecenie;
    }
}
