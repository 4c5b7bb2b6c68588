namespace Produkcja.Zlecenie.Realizacja
{
    partial class Frm_ProdukcjaPrzyjmij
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ProdukcjaPrzyjmij));
            this.repositoryItemCalcEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.frdatDataDokumentoMag = new DevExpress.XtraEditors.DateEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.spreaSkladnikListaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Realizacja = new DS_Realizacja();
            this.spslwKategoriaListaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Slownik = new Produkcja.Slownik.DS_Slownik();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.frintKategoriaMMSur = new DevExpress.XtraEditors.LookUpEdit();
            this.lblKategoriaRW = new DevExpress.XtraEditors.LabelControl();
            this.frintKategoriaRW = new DevExpress.XtraEditors.LookUpEdit();
            this.grcSkladniki = new elmeTia.Controls.ViewControl.View.Cl_ViewGrid();
            this.grvSkladniki = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsk_symbol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsk_nazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrs_iloscpom1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrs_iloscwyk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrs_jm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsk_obtypnaz1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_WarehouseState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Warning = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.epvError = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.sp_slw_KategoriaListaTableAdapter = new Produkcja.Slownik.DS_SlownikTableAdapters.sp_slw_KategoriaListaTableAdapter();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.frdecCena = new DevExpress.XtraEditors.CalcEdit();
            this.lblCena = new DevExpress.XtraEditors.LabelControl();
            this.frdecIlosc = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.lblJm = new DevExpress.XtraEditors.LabelControl();
            this.lblTowarNazwa = new DevExpress.XtraEditors.LabelControl();
            this.lblTowarSymbol = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.lblKategoriaMMProd = new DevExpress.XtraEditors.LabelControl();
            this.frintKategoriaMMProd = new DevExpress.XtraEditors.LookUpEdit();
            this.lblKategoriaPW = new DevExpress.XtraEditors.LabelControl();
            this.frintKategoriaPW = new DevExpress.XtraEditors.LookUpEdit();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.btnZapisz = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatDataDokumentoMag.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatDataDokumentoMag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spreaSkladnikListaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Realizacja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spslwKategoriaListaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Slownik)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintKategoriaMMSur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintKategoriaRW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcSkladniki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSkladniki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frdecCena.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecIlosc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintKategoriaMMProd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintKategoriaPW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.White;
            this.btnSave.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Location = new System.Drawing.Point(1000, 571);
            this.btnSave.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnSave.Text = "Zatwierdź";
            this.btnSave.Visible = false;
            this.btnSave.Click += new System.EventHandler(this.btnZapisz_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.White;
            this.btnCancel.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Location = new System.Drawing.Point(766, 571);
            this.btnCancel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnCancel.Click += new System.EventHandler(this.btnAnuluj_Click);
            // 
            // repositoryItemCalcEdit3
            // 
            this.repositoryItemCalcEdit3.AutoHeight = false;
            this.repositoryItemCalcEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit3.DisplayFormat.FormatString = "n3";
            this.repositoryItemCalcEdit3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCalcEdit3.EditFormat.FormatString = "n3";
            this.repositoryItemCalcEdit3.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCalcEdit3.Mask.EditMask = "n3";
            this.repositoryItemCalcEdit3.Name = "repositoryItemCalcEdit3";
            this.repositoryItemCalcEdit3.Precision = 3;
            // 
            // frdatDataDokumentoMag
            // 
            this.frdatDataDokumentoMag.EditValue = null;
            this.frdatDataDokumentoMag.Location = new System.Drawing.Point(164, 27);
            this.frdatDataDokumentoMag.Name = "frdatDataDokumentoMag";
            this.frdatDataDokumentoMag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdatDataDokumentoMag.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.frdatDataDokumentoMag.Size = new System.Drawing.Size(106, 20);
            this.frdatDataDokumentoMag.TabIndex = 1;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(20, 30);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(114, 13);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "Data dokumentów mag:";
            // 
            // spreaSkladnikListaBindingSource
            // 
            this.spreaSkladnikListaBindingSource.DataMember = "sp_rea_SkladnikLista";
            this.spreaSkladnikListaBindingSource.DataSource = this.dS_Realizacja;
            // 
            // dS_Realizacja
            // 
            this.dS_Realizacja.DataSetName = "DS_Realizacja";
            this.dS_Realizacja.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // spslwKategoriaListaBindingSource
            // 
            this.spslwKategoriaListaBindingSource.DataMember = "sp_slw_KategoriaLista";
            this.spslwKategoriaListaBindingSource.DataSource = this.dS_Slownik;
            // 
            // dS_Slownik
            // 
            this.dS_Slownik.DataSetName = "DS_Slownik";
            this.dS_Slownik.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(300, 101);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(94, 13);
            this.labelControl9.TabIndex = 8;
            this.labelControl9.Text = "Kategoria MM mat.:";
            // 
            // frintKategoriaMMSur
            // 
            this.frintKategoriaMMSur.Enabled = false;
            this.frintKategoriaMMSur.Location = new System.Drawing.Point(428, 98);
            this.frintKategoriaMMSur.Name = "frintKategoriaMMSur";
            this.frintKategoriaMMSur.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintKategoriaMMSur.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("kat_Nazwa", "Nazwa", 63, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frintKategoriaMMSur.Properties.DataSource = this.spslwKategoriaListaBindingSource;
            this.frintKategoriaMMSur.Properties.DisplayMember = "kat_Nazwa";
            this.frintKategoriaMMSur.Properties.NullText = "Wybierz kategorię";
            this.frintKategoriaMMSur.Properties.ValueMember = "kat_Id";
            this.frintKategoriaMMSur.Size = new System.Drawing.Size(151, 20);
            this.frintKategoriaMMSur.TabIndex = 9;
            // 
            // lblKategoriaRW
            // 
            this.lblKategoriaRW.Location = new System.Drawing.Point(20, 101);
            this.lblKategoriaRW.Name = "lblKategoriaRW";
            this.lblKategoriaRW.Size = new System.Drawing.Size(70, 13);
            this.lblKategoriaRW.TabIndex = 6;
            this.lblKategoriaRW.Text = "Kategoria RW:";
            // 
            // frintKategoriaRW
            // 
            this.frintKategoriaRW.Enabled = false;
            this.frintKategoriaRW.Location = new System.Drawing.Point(119, 98);
            this.frintKategoriaRW.Name = "frintKategoriaRW";
            this.frintKategoriaRW.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintKategoriaRW.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("kat_Nazwa", "Nazwa", 63, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frintKategoriaRW.Properties.DataSource = this.spslwKategoriaListaBindingSource;
            this.frintKategoriaRW.Properties.DisplayMember = "kat_Nazwa";
            this.frintKategoriaRW.Properties.NullText = "Wybierz kategorię";
            this.frintKategoriaRW.Properties.ValueMember = "kat_Id";
            this.frintKategoriaRW.Size = new System.Drawing.Size(151, 20);
            this.frintKategoriaRW.TabIndex = 7;
            // 
            // grcSkladniki
            // 
            this.grcSkladniki.DataSource = this.spreaSkladnikListaBindingSource;
            this.grcSkladniki.IsControlDisposed = false;
            this.grcSkladniki.IsRestored = false;
            this.grcSkladniki.Location = new System.Drawing.Point(5, 26);
            this.grcSkladniki.MainView = this.grvSkladniki;
            this.grcSkladniki.Name = "grcSkladniki";
            this.grcSkladniki.ProgramId = 26;
            this.grcSkladniki.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1});
            this.grcSkladniki.SaveAs = false;
            this.grcSkladniki.Size = new System.Drawing.Size(823, 264);
            this.grcSkladniki.TabIndex = 0;
            this.grcSkladniki.ToolTipController = this.toolTipController1;
            this.grcSkladniki.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvSkladniki});
            // 
            // grvSkladniki
            // 
            this.grvSkladniki.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsk_symbol,
            this.colsk_nazwa,
            this.colrs_iloscpom1,
            this.colrs_iloscwyk,
            this.colrs_jm,
            this.colsk_obtypnaz1,
            this.col_WarehouseState,
            this.col_Warning});
            this.grvSkladniki.GridControl = this.grcSkladniki;
            this.grvSkladniki.GroupCount = 1;
            this.grvSkladniki.Name = "grvSkladniki";
            this.grvSkladniki.OptionsBehavior.AutoExpandAllGroups = true;
            this.grvSkladniki.OptionsCustomization.AllowQuickHideColumns = false;
            this.grvSkladniki.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.grvSkladniki.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.grvSkladniki.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvSkladniki.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colsk_obtypnaz1, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.grvSkladniki.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grvSkladniki_CellValueChanged);
            this.grvSkladniki.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.grvSkladniki_CustomUnboundColumnData);
            // 
            // colsk_symbol
            // 
            this.colsk_symbol.Caption = "Symbol";
            this.colsk_symbol.FieldName = "sk_symbol";
            this.colsk_symbol.Name = "colsk_symbol";
            this.colsk_symbol.OptionsColumn.AllowEdit = false;
            this.colsk_symbol.ToolTip = "Na magazynie występuje niewystraczająca ilość składnika.";
            this.colsk_symbol.Visible = true;
            this.colsk_symbol.VisibleIndex = 0;
            this.colsk_symbol.Width = 141;
            // 
            // colsk_nazwa
            // 
            this.colsk_nazwa.Caption = "Nazwa";
            this.colsk_nazwa.FieldName = "sk_nazwa";
            this.colsk_nazwa.Name = "colsk_nazwa";
            this.colsk_nazwa.OptionsColumn.AllowEdit = false;
            this.colsk_nazwa.Visible = true;
            this.colsk_nazwa.VisibleIndex = 1;
            this.colsk_nazwa.Width = 236;
            // 
            // colrs_iloscpom1
            // 
            this.colrs_iloscpom1.Caption = "Ilość";
            this.colrs_iloscpom1.ColumnEdit = this.repositoryItemCalcEdit3;
            this.colrs_iloscpom1.DisplayFormat.FormatString = "f3";
            this.colrs_iloscpom1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colrs_iloscpom1.FieldName = "rs_iloscpom";
            this.colrs_iloscpom1.Name = "colrs_iloscpom1";
            this.colrs_iloscpom1.Visible = true;
            this.colrs_iloscpom1.VisibleIndex = 2;
            this.colrs_iloscpom1.Width = 77;
            // 
            // colrs_iloscwyk
            // 
            this.colrs_iloscwyk.Caption = "Ilość wykorz.";
            this.colrs_iloscwyk.DisplayFormat.FormatString = "f3";
            this.colrs_iloscwyk.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colrs_iloscwyk.FieldName = "rs_iloscwyk";
            this.colrs_iloscwyk.Name = "colrs_iloscwyk";
            this.colrs_iloscwyk.OptionsColumn.AllowEdit = false;
            this.colrs_iloscwyk.Visible = true;
            this.colrs_iloscwyk.VisibleIndex = 3;
            this.colrs_iloscwyk.Width = 90;
            // 
            // colrs_jm
            // 
            this.colrs_jm.Caption = "J.m.";
            this.colrs_jm.FieldName = "rs_jm";
            this.colrs_jm.Name = "colrs_jm";
            this.colrs_jm.OptionsColumn.AllowEdit = false;
            this.colrs_jm.Visible = true;
            this.colrs_jm.VisibleIndex = 4;
            this.colrs_jm.Width = 53;
            // 
            // colsk_obtypnaz1
            // 
            this.colsk_obtypnaz1.Caption = "Rodzaj";
            this.colsk_obtypnaz1.FieldName = "sk_obtypnaz";
            this.colsk_obtypnaz1.Name = "colsk_obtypnaz1";
            this.colsk_obtypnaz1.OptionsColumn.AllowEdit = false;
            this.colsk_obtypnaz1.Visible = true;
            this.colsk_obtypnaz1.VisibleIndex = 5;
            // 
            // col_WarehouseState
            // 
            this.col_WarehouseState.Caption = "Ilość na magazynie";
            this.col_WarehouseState.DisplayFormat.FormatString = "n3";
            this.col_WarehouseState.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_WarehouseState.FieldName = "st_StanDost";
            this.col_WarehouseState.Name = "col_WarehouseState";
            this.col_WarehouseState.OptionsColumn.AllowEdit = false;
            this.col_WarehouseState.Visible = true;
            this.col_WarehouseState.VisibleIndex = 5;
            this.col_WarehouseState.Width = 100;
            // 
            // col_Warning
            // 
            this.col_Warning.Caption = " ";
            this.col_Warning.ColumnEdit = this.repositoryItemPictureEdit1;
            this.col_Warning.FieldName = "Ostrzeżenie";
            this.col_Warning.Name = "col_Warning";
            this.col_Warning.OptionsColumn.AllowEdit = false;
            this.col_Warning.OptionsColumn.AllowFocus = false;
            this.col_Warning.OptionsColumn.FixedWidth = true;
            this.col_Warning.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.col_Warning.Visible = true;
            this.col_Warning.VisibleIndex = 6;
            this.col_Warning.Width = 20;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Appearance.ForeColor = System.Drawing.Color.White;
            this.repositoryItemPictureEdit1.Appearance.Options.UseForeColor = true;
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.NullText = " ";
            // 
            // toolTipController1
            // 
            this.toolTipController1.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController1_GetActiveObjectInfo);
            // 
            // epvError
            // 
            this.epvError.ContainerControl = this;
            // 
            // sp_slw_KategoriaListaTableAdapter
            // 
            this.sp_slw_KategoriaListaTableAdapter.ClearBeforeFill = true;
            // 
            // groupControl3
            // 
            this.groupControl3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl3.Controls.Add(this.grcSkladniki);
            this.groupControl3.Location = new System.Drawing.Point(8, 121);
            this.groupControl3.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(833, 295);
            this.groupControl3.TabIndex = 1;
            this.groupControl3.Text = "Składniki";
            // 
            // groupControl4
            // 
            this.groupControl4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl4.Controls.Add(this.frdecCena);
            this.groupControl4.Controls.Add(this.lblCena);
            this.groupControl4.Controls.Add(this.frdecIlosc);
            this.groupControl4.Controls.Add(this.labelControl12);
            this.groupControl4.Controls.Add(this.lblJm);
            this.groupControl4.Controls.Add(this.lblTowarNazwa);
            this.groupControl4.Controls.Add(this.lblTowarSymbol);
            this.groupControl4.Controls.Add(this.labelControl3);
            this.groupControl4.Location = new System.Drawing.Point(8, 4);
            this.groupControl4.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(833, 111);
            this.groupControl4.TabIndex = 0;
            this.groupControl4.Text = "Produkt";
            // 
            // frdecCena
            // 
            this.frdecCena.Location = new System.Drawing.Point(268, 77);
            this.frdecCena.Name = "frdecCena";
            this.frdecCena.Properties.AllowMouseWheel = false;
            this.frdecCena.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.frdecCena.Properties.DisplayFormat.FormatString = "c2";
            this.frdecCena.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecCena.Properties.EditFormat.FormatString = "c2";
            this.frdecCena.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecCena.Properties.Mask.EditMask = "#####0.00;#####0.00";
            this.frdecCena.Properties.Precision = 3;
            this.frdecCena.Size = new System.Drawing.Size(120, 20);
            this.frdecCena.TabIndex = 7;
            this.frdecCena.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frdecCena_ButtonPressed);
            // 
            // lblCena
            // 
            this.lblCena.Location = new System.Drawing.Point(233, 80);
            this.lblCena.Name = "lblCena";
            this.lblCena.Size = new System.Drawing.Size(29, 13);
            this.lblCena.TabIndex = 6;
            this.lblCena.Text = "Cena:";
            // 
            // frdecIlosc
            // 
            this.frdecIlosc.Location = new System.Drawing.Point(61, 77);
            this.frdecIlosc.Name = "frdecIlosc";
            this.frdecIlosc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdecIlosc.Properties.DisplayFormat.FormatString = "f3";
            this.frdecIlosc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecIlosc.Properties.EditFormat.FormatString = "f3";
            this.frdecIlosc.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecIlosc.Properties.Mask.EditMask = "#####0.000;#####0.000";
            this.frdecIlosc.Properties.Precision = 3;
            this.frdecIlosc.Size = new System.Drawing.Size(102, 20);
            this.frdecIlosc.TabIndex = 4;
            this.frdecIlosc.EditValueChanged += new System.EventHandler(this.frdecIloscDoProdukcji_EditValueChanged);
            this.frdecIlosc.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.frdecIloscDoProdukcji_EditValueChanging);
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Location = new System.Drawing.Point(20, 80);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(30, 13);
            this.labelControl12.TabIndex = 3;
            this.labelControl12.Text = "Ilość:";
            // 
            // lblJm
            // 
            this.lblJm.Location = new System.Drawing.Point(169, 80);
            this.lblJm.Name = "lblJm";
            this.lblJm.Size = new System.Drawing.Size(0, 13);
            this.lblJm.TabIndex = 5;
            // 
            // lblTowarNazwa
            // 
            this.lblTowarNazwa.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTowarNazwa.Appearance.Options.UseFont = true;
            this.lblTowarNazwa.Location = new System.Drawing.Point(61, 50);
            this.lblTowarNazwa.Name = "lblTowarNazwa";
            this.lblTowarNazwa.Size = new System.Drawing.Size(0, 13);
            this.lblTowarNazwa.TabIndex = 2;
            // 
            // lblTowarSymbol
            // 
            this.lblTowarSymbol.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTowarSymbol.Appearance.Options.UseFont = true;
            this.lblTowarSymbol.Location = new System.Drawing.Point(61, 30);
            this.lblTowarSymbol.Name = "lblTowarSymbol";
            this.lblTowarSymbol.Size = new System.Drawing.Size(0, 13);
            this.lblTowarSymbol.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 30);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Wyrób:";
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.frdatDataDokumentoMag);
            this.groupControl2.Controls.Add(this.labelControl9);
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Controls.Add(this.lblKategoriaMMProd);
            this.groupControl2.Controls.Add(this.lblKategoriaRW);
            this.groupControl2.Controls.Add(this.frintKategoriaMMSur);
            this.groupControl2.Controls.Add(this.frintKategoriaMMProd);
            this.groupControl2.Controls.Add(this.lblKategoriaPW);
            this.groupControl2.Controls.Add(this.frintKategoriaRW);
            this.groupControl2.Controls.Add(this.frintKategoriaPW);
            this.groupControl2.Location = new System.Drawing.Point(8, 422);
            this.groupControl2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(833, 139);
            this.groupControl2.TabIndex = 2;
            this.groupControl2.Text = "Dokumenty magazynowe";
            // 
            // lblKategoriaMMProd
            // 
            this.lblKategoriaMMProd.Location = new System.Drawing.Point(300, 71);
            this.lblKategoriaMMProd.Name = "lblKategoriaMMProd";
            this.lblKategoriaMMProd.Size = new System.Drawing.Size(98, 13);
            this.lblKategoriaMMProd.TabIndex = 4;
            this.lblKategoriaMMProd.Text = "Kategoria MM prod.:";
            // 
            // frintKategoriaMMProd
            // 
            this.frintKategoriaMMProd.Enabled = false;
            this.frintKategoriaMMProd.Location = new System.Drawing.Point(428, 68);
            this.frintKategoriaMMProd.Name = "frintKategoriaMMProd";
            this.frintKategoriaMMProd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintKategoriaMMProd.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("kat_Nazwa", "Nazwa", 63, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frintKategoriaMMProd.Properties.DataSource = this.spslwKategoriaListaBindingSource;
            this.frintKategoriaMMProd.Properties.DisplayMember = "kat_Nazwa";
            this.frintKategoriaMMProd.Properties.NullText = "Wybierz kategorię";
            this.frintKategoriaMMProd.Properties.ValueMember = "kat_Id";
            this.frintKategoriaMMProd.Size = new System.Drawing.Size(151, 20);
            this.frintKategoriaMMProd.TabIndex = 5;
            // 
            // lblKategoriaPW
            // 
            this.lblKategoriaPW.Location = new System.Drawing.Point(20, 71);
            this.lblKategoriaPW.Name = "lblKategoriaPW";
            this.lblKategoriaPW.Size = new System.Drawing.Size(69, 13);
            this.lblKategoriaPW.TabIndex = 2;
            this.lblKategoriaPW.Text = "Kategoria PW:";
            // 
            // frintKategoriaPW
            // 
            this.frintKategoriaPW.Enabled = false;
            this.frintKategoriaPW.Location = new System.Drawing.Point(119, 68);
            this.frintKategoriaPW.Name = "frintKategoriaPW";
            this.frintKategoriaPW.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintKategoriaPW.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("kat_Nazwa", "Nazwa", 63, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frintKategoriaPW.Properties.DataSource = this.spslwKategoriaListaBindingSource;
            this.frintKategoriaPW.Properties.DisplayMember = "kat_Nazwa";
            this.frintKategoriaPW.Properties.NullText = "Wybierz kategorię";
            this.frintKategoriaPW.Properties.ValueMember = "kat_Id";
            this.frintKategoriaPW.Size = new System.Drawing.Size(151, 20);
            this.frintKategoriaPW.TabIndex = 3;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            // 
            // btnZapisz
            // 
            this.btnZapisz.Location = new System.Drawing.Point(685, 571);
            this.btnZapisz.Name = "btnZapisz";
            this.btnZapisz.Size = new System.Drawing.Size(75, 23);
            this.btnZapisz.TabIndex = 3;
            this.btnZapisz.Text = "Zatwierdź";
            this.btnZapisz.Click += new System.EventHandler(this.btnZapisz_Click);
            // 
            // Frm_ProdukcjaPrzyjmij
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = null;
            this.ClientSize = new System.Drawing.Size(848, 601);
            this.Controls.Add(this.btnZapisz);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl4);
            this.Controls.Add(this.groupControl3);
            this.IconOptions.ShowIcon = false;
            this.MinimumSize = new System.Drawing.Size(682, 581);
            this.Name = "Frm_ProdukcjaPrzyjmij";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.Text = "Przyjęcie produkcji";
            this.Load += new System.EventHandler(this.Frm_ProdukcjaPrzyjmij_Load);
            this.Controls.SetChildIndex(this.groupControl3, 0);
            this.Controls.SetChildIndex(this.groupControl4, 0);
            this.Controls.SetChildIndex(this.groupControl2, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnZapisz, 0);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatDataDokumentoMag.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatDataDokumentoMag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spreaSkladnikListaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Realizacja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spslwKategoriaListaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Slownik)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintKategoriaMMSur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintKategoriaRW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcSkladniki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSkladniki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frdecCena.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecIlosc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintKategoriaMMProd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintKategoriaPW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.Views.Grid.GridView grvSkladniki;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epvError;
        private System.Windows.Forms.BindingSource spreaSkladnikListaBindingSource;
        private DS_Realizacja dS_Realizacja;
        private DevExpress.XtraEditors.DateEdit frdatDataDokumentoMag;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraGrid.Columns.GridColumn colsk_symbol;
        private DevExpress.XtraGrid.Columns.GridColumn colsk_nazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colrs_iloscpom1;
        private DevExpress.XtraGrid.Columns.GridColumn colrs_iloscwyk;
        private DevExpress.XtraGrid.Columns.GridColumn colrs_jm;
        private DevExpress.XtraGrid.Columns.GridColumn colsk_obtypnaz1;
        private DevExpress.XtraEditors.LabelControl lblKategoriaRW;
        private DevExpress.XtraEditors.LookUpEdit frintKategoriaRW;
        private Produkcja.Slownik.DS_Slownik dS_Slownik;
        private System.Windows.Forms.BindingSource spslwKategoriaListaBindingSource;
        private Produkcja.Slownik.DS_SlownikTableAdapters.sp_slw_KategoriaListaTableAdapter sp_slw_KategoriaListaTableAdapter;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LookUpEdit frintKategoriaMMSur;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.LabelControl lblJm;
        private DevExpress.XtraEditors.LabelControl lblTowarNazwa;
        private DevExpress.XtraEditors.LabelControl lblTowarSymbol;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl lblKategoriaMMProd;
        private DevExpress.XtraEditors.LookUpEdit frintKategoriaMMProd;
        private DevExpress.XtraEditors.LabelControl lblKategoriaPW;
        private DevExpress.XtraEditors.LookUpEdit frintKategoriaPW;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit3;
        private DevExpress.XtraEditors.CalcEdit frdecIlosc;
        private DevExpress.XtraEditors.CalcEdit frdecCena;
        private DevExpress.XtraEditors.LabelControl lblCena;
        private DevExpress.XtraGrid.Columns.GridColumn col_WarehouseState;
        private DevExpress.XtraGrid.Columns.GridColumn col_Warning;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private elmeTia.Controls.ViewControl.View.Cl_ViewGrid grcSkladniki;
        private DevExpress.XtraEditors.SimpleButton btnZapisz;
    }
}
