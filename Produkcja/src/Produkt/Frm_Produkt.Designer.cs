namespace Produkcja.Produkt
{
    partial class Frm_Produkt
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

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

        #region Create Presenter

        protected override elmeTia.Controls.BaseForms.Presenter.ClP_BaseForm CreatePresenter()
        {
            return new Presenter.ClP_Produkt(this);
        }

        private Presenter.ClP_Produkt Presenter
        {
            get
            {
                return PresenterBase as Presenter.ClP_Produkt;
            }
        }

        #endregion Create Presenter

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Produkt));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblSymbolEtykieta = new DevExpress.XtraEditors.LabelControl();
            this.frtxtSymbol = new DevExpress.XtraEditors.TextEdit();
            this.frtxtNazwa = new DevExpress.XtraEditors.TextEdit();
            this.frmZakladki = new DevExpress.XtraTab.XtraTabControl();
            this.tabPodstawowe = new DevExpress.XtraTab.XtraTabPage();
            this.frintJm = new DevExpress.XtraEditors.LookUpEdit();
            this.spslwJednMiaryListaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Slownik = new Produkcja.Slownik.DS_Slownik();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.frintJmWagi = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.frdecWysokosc = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.frdecSzerokosc = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.frdecGlebokosc = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.frdecWaga = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.frtxtOpis = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.tabTowar = new DevExpress.XtraTab.XtraTabPage();
            this.btnTowarUsun = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lblTowarNazwa = new DevExpress.XtraEditors.LabelControl();
            this.lblTowarSymbol = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnTowarWybor = new DevExpress.XtraEditors.SimpleButton();
            this.tabZalaczniki = new DevExpress.XtraTab.XtraTabPage();
            this.tabTechnologia = new DevExpress.XtraTab.XtraTabPage();
            this.btnTechnologiaDodaj = new DevExpress.XtraEditors.SimpleButton();
            this.btnTechnologiaEdytuj = new DevExpress.XtraEditors.SimpleButton();
            this.btnTechnologiaUsun = new DevExpress.XtraEditors.SimpleButton();
            this.grcTechnologia = new elmeTia.Controls.ViewControl.View.Cl_ViewGrid();
            this.sptchTechnologiaListaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Technologia = new Produkcja.Technologia.DS_Technologia();
            this.grvTechnologia = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coltc_nrpel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltc_wersja = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltc_domyslna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colxst_nazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabAdministracja = new DevExpress.XtraTab.XtraTabPage();
            this.lblModyfikowalData = new DevExpress.XtraEditors.LabelControl();
            this.lblModyfikowal = new DevExpress.XtraEditors.LabelControl();
            this.lblWprowadzilData = new DevExpress.XtraEditors.LabelControl();
            this.lblWprowadzil = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.frmObrazki = new DevExpress.Utils.ImageCollection(this.components);
            this.frmObrazekPrzycisk = new DevExpress.Utils.ImageCollection(this.components);
            this.epvError = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.sp_tch_TechnologiaListaTableAdapter = new Produkcja.Technologia.DS_TechnologiaTableAdapters.sp_tch_TechnologiaListaTableAdapter();
            this.sp_slw_JednMiaryListaTableAdapter = new Produkcja.Slownik.DS_SlownikTableAdapters.sp_slw_JednMiaryListaTableAdapter();
            this.frmToolTip = new DevExpress.Utils.ToolTipController(this.components);
            this.frmObrazkiToolTip = new DevExpress.Utils.ImageCollection(this.components);
            this.btnZapisz = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtSymbol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtNazwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmZakladki)).BeginInit();
            this.frmZakladki.SuspendLayout();
            this.tabPodstawowe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintJm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spslwJednMiaryListaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Slownik)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintJmWagi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecWysokosc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecSzerokosc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecGlebokosc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecWaga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtOpis.Properties)).BeginInit();
            this.tabTowar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.tabTechnologia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grcTechnologia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sptchTechnologiaListaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Technologia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvTechnologia)).BeginInit();
            this.tabAdministracja.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frmObrazki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmObrazekPrzycisk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmObrazkiToolTip)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.White;
            this.btnSave.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Location = new System.Drawing.Point(-39, 384);
            this.btnSave.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.White;
            this.btnCancel.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Location = new System.Drawing.Point(405, 384);
            this.btnCancel.Click += new System.EventHandler(this.btnAnuluj_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(20, 50);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(39, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Nazwa:";
            // 
            // lblSymbolEtykieta
            // 
            this.lblSymbolEtykieta.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSymbolEtykieta.Appearance.Options.UseFont = true;
            this.lblSymbolEtykieta.Location = new System.Drawing.Point(20, 20);
            this.lblSymbolEtykieta.Name = "lblSymbolEtykieta";
            this.lblSymbolEtykieta.Size = new System.Drawing.Size(45, 13);
            this.lblSymbolEtykieta.TabIndex = 0;
            this.lblSymbolEtykieta.Text = "Symbol:";
            // 
            // frtxtSymbol
            // 
            this.frtxtSymbol.EditValue = "";
            this.frtxtSymbol.Location = new System.Drawing.Point(71, 17);
            this.frtxtSymbol.Name = "frtxtSymbol";
            this.frtxtSymbol.Properties.MaxLength = 20;
            this.frtxtSymbol.Size = new System.Drawing.Size(139, 20);
            this.frtxtSymbol.TabIndex = 1;
            // 
            // frtxtNazwa
            // 
            this.frtxtNazwa.EditValue = "";
            this.frtxtNazwa.Location = new System.Drawing.Point(71, 47);
            this.frtxtNazwa.Name = "frtxtNazwa";
            this.frtxtNazwa.Properties.MaxLength = 50;
            this.frtxtNazwa.Size = new System.Drawing.Size(360, 20);
            this.frtxtNazwa.TabIndex = 3;
            // 
            // frmZakladki
            // 
            this.frmZakladki.Location = new System.Drawing.Point(7, 78);
            this.frmZakladki.Name = "frmZakladki";
            this.frmZakladki.SelectedTabPage = this.tabPodstawowe;
            this.frmZakladki.Size = new System.Drawing.Size(473, 300);
            this.frmZakladki.TabIndex = 4;
            this.frmZakladki.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPodstawowe,
            this.tabTowar,
            this.tabZalaczniki,
            this.tabTechnologia,
            this.tabAdministracja});
            // 
            // tabPodstawowe
            // 
            this.tabPodstawowe.Controls.Add(this.frintJm);
            this.tabPodstawowe.Controls.Add(this.groupControl2);
            this.tabPodstawowe.Controls.Add(this.labelControl6);
            this.tabPodstawowe.Name = "tabPodstawowe";
            this.tabPodstawowe.Size = new System.Drawing.Size(471, 275);
            this.tabPodstawowe.Text = "Podstawowe";
            // 
            // frintJm
            // 
            this.frintJm.Location = new System.Drawing.Point(86, 10);
            this.frintJm.Name = "frintJm";
            this.frintJm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usun", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frintJm.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("xjm_nazwa", "Nazwa")});
            this.frintJm.Properties.DataSource = this.spslwJednMiaryListaBindingSource;
            this.frintJm.Properties.DisplayMember = "xjm_nazwa";
            this.frintJm.Properties.NullText = "Wybierz jednostkę";
            this.frintJm.Properties.ValueMember = "xjm_id";
            this.frintJm.Size = new System.Drawing.Size(141, 20);
            this.frintJm.TabIndex = 1;
            // 
            // spslwJednMiaryListaBindingSource
            // 
            this.spslwJednMiaryListaBindingSource.DataMember = "sp_slw_JednMiaryLista";
            this.spslwJednMiaryListaBindingSource.DataSource = this.dS_Slownik;
            // 
            // dS_Slownik
            // 
            this.dS_Slownik.DataSetName = "DS_Slownik";
            this.dS_Slownik.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.labelControl11);
            this.groupControl2.Controls.Add(this.frintJmWagi);
            this.groupControl2.Controls.Add(this.labelControl7);
            this.groupControl2.Controls.Add(this.frdecWysokosc);
            this.groupControl2.Controls.Add(this.labelControl14);
            this.groupControl2.Controls.Add(this.frdecSzerokosc);
            this.groupControl2.Controls.Add(this.labelControl13);
            this.groupControl2.Controls.Add(this.frdecGlebokosc);
            this.groupControl2.Controls.Add(this.labelControl10);
            this.groupControl2.Controls.Add(this.frdecWaga);
            this.groupControl2.Controls.Add(this.labelControl9);
            this.groupControl2.Controls.Add(this.labelControl8);
            this.groupControl2.Controls.Add(this.frtxtOpis);
            this.groupControl2.Location = new System.Drawing.Point(4, 36);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(463, 231);
            this.groupControl2.TabIndex = 2;
            this.groupControl2.Text = "Charakterystyka";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Location = new System.Drawing.Point(300, 30);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(14, 13);
            this.labelControl11.TabIndex = 3;
            this.labelControl11.Text = "kg";
            // 
            // frintJmWagi
            // 
            this.frintJmWagi.Location = new System.Drawing.Point(300, 57);
            this.frintJmWagi.Name = "frintJmWagi";
            this.frintJmWagi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usun", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frintJmWagi.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("xjm_nazwa", "Nazwa")});
            this.frintJmWagi.Properties.DataSource = this.spslwJednMiaryListaBindingSource;
            this.frintJmWagi.Properties.DisplayMember = "xjm_nazwa";
            this.frintJmWagi.Properties.NullText = "Wybierz jednostkę";
            this.frintJmWagi.Properties.ValueMember = "xjm_id";
            this.frintJmWagi.Size = new System.Drawing.Size(139, 20);
            this.frintJmWagi.TabIndex = 6;
            this.frintJmWagi.Visible = false;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(209, 30);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(85, 13);
            this.labelControl7.TabIndex = 2;
            this.labelControl7.Text = "Jedn. miary wagi:";
            // 
            // frdecWysokosc
            // 
            this.frdecWysokosc.Location = new System.Drawing.Point(79, 117);
            this.frdecWysokosc.Name = "frdecWysokosc";
            this.frdecWysokosc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdecWysokosc.Properties.DisplayFormat.FormatString = "n2";
            this.frdecWysokosc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecWysokosc.Properties.EditFormat.FormatString = "n2";
            this.frdecWysokosc.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecWysokosc.Properties.Mask.EditMask = "########0.00;########0.00";
            this.frdecWysokosc.Properties.MaxLength = 12;
            this.frdecWysokosc.Properties.Precision = 2;
            this.frdecWysokosc.Size = new System.Drawing.Size(100, 20);
            this.frdecWysokosc.TabIndex = 10;
            this.frdecWysokosc.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.frdecWysokosc_EditValueChanging);
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(20, 120);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(52, 13);
            this.labelControl14.TabIndex = 9;
            this.labelControl14.Text = "Wysokość:";
            // 
            // frdecSzerokosc
            // 
            this.frdecSzerokosc.Location = new System.Drawing.Point(79, 87);
            this.frdecSzerokosc.Name = "frdecSzerokosc";
            this.frdecSzerokosc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdecSzerokosc.Properties.DisplayFormat.FormatString = "n2";
            this.frdecSzerokosc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecSzerokosc.Properties.EditFormat.FormatString = "n2";
            this.frdecSzerokosc.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecSzerokosc.Properties.Mask.EditMask = "########0.00;########0.00";
            this.frdecSzerokosc.Properties.MaxLength = 12;
            this.frdecSzerokosc.Properties.Precision = 2;
            this.frdecSzerokosc.Size = new System.Drawing.Size(100, 20);
            this.frdecSzerokosc.TabIndex = 8;
            this.frdecSzerokosc.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.frdecSzerokosc_EditValueChanging);
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(20, 90);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(52, 13);
            this.labelControl13.TabIndex = 7;
            this.labelControl13.Text = "Szerokość:";
            // 
            // frdecGlebokosc
            // 
            this.frdecGlebokosc.Location = new System.Drawing.Point(79, 57);
            this.frdecGlebokosc.Name = "frdecGlebokosc";
            this.frdecGlebokosc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdecGlebokosc.Properties.DisplayFormat.FormatString = "n2";
            this.frdecGlebokosc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecGlebokosc.Properties.EditFormat.FormatString = "n2";
            this.frdecGlebokosc.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecGlebokosc.Properties.Mask.EditMask = "########0.00;########0.00";
            this.frdecGlebokosc.Properties.MaxLength = 12;
            this.frdecGlebokosc.Properties.Precision = 2;
            this.frdecGlebokosc.Size = new System.Drawing.Size(100, 20);
            this.frdecGlebokosc.TabIndex = 5;
            this.frdecGlebokosc.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.frdecGlebokosc_EditValueChanging);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(20, 60);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(53, 13);
            this.labelControl10.TabIndex = 4;
            this.labelControl10.Text = "Głębokość:";
            // 
            // frdecWaga
            // 
            this.frdecWaga.Location = new System.Drawing.Point(79, 27);
            this.frdecWaga.Name = "frdecWaga";
            this.frdecWaga.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdecWaga.Properties.DisplayFormat.FormatString = "n3";
            this.frdecWaga.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecWaga.Properties.EditFormat.FormatString = "n3";
            this.frdecWaga.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecWaga.Properties.Mask.EditMask = "#####0.000;#####0.000";
            this.frdecWaga.Properties.MaxLength = 10;
            this.frdecWaga.Properties.Precision = 3;
            this.frdecWaga.Size = new System.Drawing.Size(100, 20);
            this.frdecWaga.TabIndex = 1;
            this.frdecWaga.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.frdecWaga_EditValueChanging);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(20, 30);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(32, 13);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "Waga:";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(19, 150);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(25, 13);
            this.labelControl8.TabIndex = 11;
            this.labelControl8.Text = "Opis:";
            // 
            // frtxtOpis
            // 
            this.frtxtOpis.Location = new System.Drawing.Point(79, 148);
            this.frtxtOpis.Name = "frtxtOpis";
            this.frtxtOpis.Properties.MaxLength = 255;
            this.frtxtOpis.Size = new System.Drawing.Size(360, 74);
            this.frtxtOpis.TabIndex = 12;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(20, 13);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 13);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "Jedn. miary:";
            // 
            // tabTowar
            // 
            this.tabTowar.Controls.Add(this.btnTowarUsun);
            this.tabTowar.Controls.Add(this.groupControl1);
            this.tabTowar.Name = "tabTowar";
            this.tabTowar.Size = new System.Drawing.Size(471, 275);
            this.tabTowar.Text = "Towar";
            // 
            // btnTowarUsun
            // 
            this.btnTowarUsun.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTowarUsun.ImageOptions.Image = global::Produkcja.Properties.Resources.cross_24;
            this.btnTowarUsun.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnTowarUsun.Location = new System.Drawing.Point(24, 78);
            this.btnTowarUsun.Name = "btnTowarUsun";
            this.btnTowarUsun.Size = new System.Drawing.Size(38, 38);
            this.btnTowarUsun.TabIndex = 8;
            this.btnTowarUsun.ToolTip = "Wyczyść dane towaru";
            this.btnTowarUsun.Click += new System.EventHandler(this.btnTowarUsun_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lblTowarNazwa);
            this.groupControl1.Controls.Add(this.lblTowarSymbol);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.btnTowarWybor);
            this.groupControl1.Location = new System.Drawing.Point(4, 4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(463, 121);
            this.groupControl1.TabIndex = 5;
            this.groupControl1.Text = "Towar";
            // 
            // lblTowarNazwa
            // 
            this.lblTowarNazwa.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTowarNazwa.Appearance.Options.UseFont = true;
            this.lblTowarNazwa.Location = new System.Drawing.Point(120, 60);
            this.lblTowarNazwa.Name = "lblTowarNazwa";
            this.lblTowarNazwa.Size = new System.Drawing.Size(0, 13);
            this.lblTowarNazwa.TabIndex = 4;
            // 
            // lblTowarSymbol
            // 
            this.lblTowarSymbol.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTowarSymbol.Appearance.Options.UseFont = true;
            this.lblTowarSymbol.Location = new System.Drawing.Point(120, 30);
            this.lblTowarSymbol.Name = "lblTowarSymbol";
            this.lblTowarSymbol.Size = new System.Drawing.Size(0, 13);
            this.lblTowarSymbol.TabIndex = 2;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(76, 60);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 13);
            this.labelControl5.TabIndex = 3;
            this.labelControl5.Text = "Nazwa:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(76, 30);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(38, 13);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "Symbol:";
            // 
            // btnTowarWybor
            // 
            this.btnTowarWybor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTowarWybor.ImageOptions.Image = global::Produkcja.Properties.Resources.zoom;
            this.btnTowarWybor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnTowarWybor.Location = new System.Drawing.Point(20, 30);
            this.btnTowarWybor.Name = "btnTowarWybor";
            this.btnTowarWybor.Size = new System.Drawing.Size(38, 38);
            this.btnTowarWybor.TabIndex = 0;
            this.btnTowarWybor.ToolTip = "Wybierz towar";
            this.btnTowarWybor.Click += new System.EventHandler(this.btnTowarWybor_Click);
            // 
            // tabZalaczniki
            // 
            this.tabZalaczniki.Name = "tabZalaczniki";
            this.tabZalaczniki.Size = new System.Drawing.Size(471, 275);
            this.tabZalaczniki.Text = "Załączniki";
            // 
            // tabTechnologia
            // 
            this.tabTechnologia.Controls.Add(this.btnTechnologiaDodaj);
            this.tabTechnologia.Controls.Add(this.btnTechnologiaEdytuj);
            this.tabTechnologia.Controls.Add(this.btnTechnologiaUsun);
            this.tabTechnologia.Controls.Add(this.grcTechnologia);
            this.tabTechnologia.Name = "tabTechnologia";
            this.tabTechnologia.Size = new System.Drawing.Size(471, 275);
            this.tabTechnologia.Text = "Technologie";
            // 
            // btnTechnologiaDodaj
            // 
            this.btnTechnologiaDodaj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTechnologiaDodaj.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTechnologiaDodaj.ImageOptions.Image = global::Produkcja.Properties.Resources.add_24;
            this.btnTechnologiaDodaj.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnTechnologiaDodaj.Location = new System.Drawing.Point(429, 4);
            this.btnTechnologiaDodaj.Name = "btnTechnologiaDodaj";
            this.btnTechnologiaDodaj.Size = new System.Drawing.Size(38, 38);
            this.btnTechnologiaDodaj.TabIndex = 7;
            this.btnTechnologiaDodaj.ToolTip = "Dodaj technologię";
            this.btnTechnologiaDodaj.Click += new System.EventHandler(this.btnTechnologiaDodaj_Click);
            // 
            // btnTechnologiaEdytuj
            // 
            this.btnTechnologiaEdytuj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTechnologiaEdytuj.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTechnologiaEdytuj.ImageOptions.Image = global::Produkcja.Properties.Resources.pencil_24;
            this.btnTechnologiaEdytuj.ImageOptions.ImageIndex = 2;
            this.btnTechnologiaEdytuj.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnTechnologiaEdytuj.Location = new System.Drawing.Point(429, 48);
            this.btnTechnologiaEdytuj.Name = "btnTechnologiaEdytuj";
            this.btnTechnologiaEdytuj.Size = new System.Drawing.Size(38, 38);
            this.btnTechnologiaEdytuj.TabIndex = 5;
            this.btnTechnologiaEdytuj.ToolTip = "Edytuj technologię";
            this.btnTechnologiaEdytuj.Click += new System.EventHandler(this.btnTechnologiaEdytuj_Click);
            // 
            // btnTechnologiaUsun
            // 
            this.btnTechnologiaUsun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTechnologiaUsun.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTechnologiaUsun.ImageOptions.Image = global::Produkcja.Properties.Resources.delete_24;
            this.btnTechnologiaUsun.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnTechnologiaUsun.Location = new System.Drawing.Point(429, 92);
            this.btnTechnologiaUsun.Name = "btnTechnologiaUsun";
            this.btnTechnologiaUsun.Size = new System.Drawing.Size(38, 38);
            this.btnTechnologiaUsun.TabIndex = 6;
            this.btnTechnologiaUsun.ToolTip = "Usuń technologię";
            this.btnTechnologiaUsun.Click += new System.EventHandler(this.btnTechnologiaUsun_Click);
            // 
            // grcTechnologia
            // 
            this.grcTechnologia.DataSource = this.sptchTechnologiaListaBindingSource;
            this.grcTechnologia.IsControlDisposed = false;
            this.grcTechnologia.IsRestored = false;
            this.grcTechnologia.Location = new System.Drawing.Point(4, 4);
            this.grcTechnologia.MainView = this.grvTechnologia;
            this.grcTechnologia.Name = "grcTechnologia";
            this.grcTechnologia.ProgramId = 26;
            this.grcTechnologia.SaveAs = false;
            this.grcTechnologia.Size = new System.Drawing.Size(420, 263);
            this.grcTechnologia.TabIndex = 4;
            this.grcTechnologia.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvTechnologia});
            this.grcTechnologia.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.grcTechnologia_MouseDoubleClick);
            // 
            // sptchTechnologiaListaBindingSource
            // 
            this.sptchTechnologiaListaBindingSource.DataMember = "sp_tch_TechnologiaLista";
            this.sptchTechnologiaListaBindingSource.DataSource = this.dS_Technologia;
            // 
            // dS_Technologia
            // 
            this.dS_Technologia.DataSetName = "DS_Technologia";
            this.dS_Technologia.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grvTechnologia
            // 
            this.grvTechnologia.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coltc_nrpel,
            this.coltc_wersja,
            this.coltc_domyslna,
            this.colxst_nazwa});
            this.grvTechnologia.GridControl = this.grcTechnologia;
            this.grvTechnologia.Name = "grvTechnologia";
            this.grvTechnologia.OptionsBehavior.AutoExpandAllGroups = true;
            this.grvTechnologia.OptionsBehavior.Editable = false;
            this.grvTechnologia.OptionsCustomization.AllowGroup = false;
            this.grvTechnologia.OptionsCustomization.AllowQuickHideColumns = false;
            this.grvTechnologia.OptionsMenu.EnableColumnMenu = false;
            this.grvTechnologia.OptionsMenu.EnableFooterMenu = false;
            this.grvTechnologia.OptionsMenu.EnableGroupPanelMenu = false;
            this.grvTechnologia.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.grvTechnologia.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.grvTechnologia.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvTechnologia.OptionsView.ShowGroupPanel = false;
            // 
            // coltc_nrpel
            // 
            this.coltc_nrpel.Caption = "Numer";
            this.coltc_nrpel.FieldName = "tc_nrpel";
            this.coltc_nrpel.Name = "coltc_nrpel";
            this.coltc_nrpel.Visible = true;
            this.coltc_nrpel.VisibleIndex = 0;
            this.coltc_nrpel.Width = 122;
            // 
            // coltc_wersja
            // 
            this.coltc_wersja.Caption = "Wersja";
            this.coltc_wersja.FieldName = "tc_wersja";
            this.coltc_wersja.Name = "coltc_wersja";
            this.coltc_wersja.Visible = true;
            this.coltc_wersja.VisibleIndex = 1;
            this.coltc_wersja.Width = 95;
            // 
            // coltc_domyslna
            // 
            this.coltc_domyslna.Caption = "Domyślna";
            this.coltc_domyslna.FieldName = "tc_domyslna";
            this.coltc_domyslna.Name = "coltc_domyslna";
            this.coltc_domyslna.Visible = true;
            this.coltc_domyslna.VisibleIndex = 2;
            this.coltc_domyslna.Width = 68;
            // 
            // colxst_nazwa
            // 
            this.colxst_nazwa.Caption = "Status";
            this.colxst_nazwa.FieldName = "xst_nazwa";
            this.colxst_nazwa.Name = "colxst_nazwa";
            this.colxst_nazwa.Visible = true;
            this.colxst_nazwa.VisibleIndex = 3;
            this.colxst_nazwa.Width = 106;
            // 
            // tabAdministracja
            // 
            this.tabAdministracja.Controls.Add(this.lblModyfikowalData);
            this.tabAdministracja.Controls.Add(this.lblModyfikowal);
            this.tabAdministracja.Controls.Add(this.lblWprowadzilData);
            this.tabAdministracja.Controls.Add(this.lblWprowadzil);
            this.tabAdministracja.Controls.Add(this.labelControl23);
            this.tabAdministracja.Controls.Add(this.labelControl24);
            this.tabAdministracja.Name = "tabAdministracja";
            this.tabAdministracja.Size = new System.Drawing.Size(471, 275);
            this.tabAdministracja.Text = "Administracja";
            // 
            // lblModyfikowalData
            // 
            this.lblModyfikowalData.Location = new System.Drawing.Point(333, 50);
            this.lblModyfikowalData.Name = "lblModyfikowalData";
            this.lblModyfikowalData.Size = new System.Drawing.Size(0, 13);
            this.lblModyfikowalData.TabIndex = 36;
            // 
            // lblModyfikowal
            // 
            this.lblModyfikowal.Location = new System.Drawing.Point(146, 50);
            this.lblModyfikowal.Name = "lblModyfikowal";
            this.lblModyfikowal.Size = new System.Drawing.Size(0, 13);
            this.lblModyfikowal.TabIndex = 35;
            // 
            // lblWprowadzilData
            // 
            this.lblWprowadzilData.Location = new System.Drawing.Point(333, 20);
            this.lblWprowadzilData.Name = "lblWprowadzilData";
            this.lblWprowadzilData.Size = new System.Drawing.Size(0, 13);
            this.lblWprowadzilData.TabIndex = 33;
            // 
            // lblWprowadzil
            // 
            this.lblWprowadzil.Location = new System.Drawing.Point(146, 20);
            this.lblWprowadzil.Name = "lblWprowadzil";
            this.lblWprowadzil.Size = new System.Drawing.Size(0, 13);
            this.lblWprowadzil.TabIndex = 32;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(20, 50);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(64, 13);
            this.labelControl23.TabIndex = 34;
            this.labelControl23.Text = "Modyfikował:";
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(20, 20);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(60, 13);
            this.labelControl24.TabIndex = 31;
            this.labelControl24.Text = "Wprowadził:";
            // 
            // frmObrazki
            // 
            this.frmObrazki.ImageSize = new System.Drawing.Size(32, 32);
            this.frmObrazki.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("frmObrazki.ImageStream")));
            this.frmObrazki.Images.SetKeyName(0, "FloppyDisk.png");
            this.frmObrazki.Images.SetKeyName(1, "batfile.png");
            // 
            // frmObrazekPrzycisk
            // 
            this.frmObrazekPrzycisk.ImageSize = new System.Drawing.Size(25, 25);
            this.frmObrazekPrzycisk.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("frmObrazekPrzycisk.ImageStream")));
            this.frmObrazekPrzycisk.Images.SetKeyName(0, "26_marker.ico");
            this.frmObrazekPrzycisk.Images.SetKeyName(1, "27_end.ico");
            this.frmObrazekPrzycisk.Images.SetKeyName(2, "Rename.png");
            this.frmObrazekPrzycisk.Images.SetKeyName(3, "personalization.png");
            // 
            // epvError
            // 
            this.epvError.ContainerControl = this;
            // 
            // sp_tch_TechnologiaListaTableAdapter
            // 
            this.sp_tch_TechnologiaListaTableAdapter.ClearBeforeFill = true;
            // 
            // sp_slw_JednMiaryListaTableAdapter
            // 
            this.sp_slw_JednMiaryListaTableAdapter.ClearBeforeFill = true;
            // 
            // frmToolTip
            // 
            this.frmToolTip.AllowHtmlText = true;
            this.frmToolTip.AutoPopDelay = 20000;
            this.frmToolTip.CloseOnClick = DevExpress.Utils.DefaultBoolean.True;
            this.frmToolTip.IconSize = DevExpress.Utils.ToolTipIconSize.Small;
            this.frmToolTip.ImageList = this.frmObrazkiToolTip;
            this.frmToolTip.Rounded = true;
            this.frmToolTip.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // frmObrazkiToolTip
            // 
            this.frmObrazkiToolTip.ImageSize = new System.Drawing.Size(32, 32);
            this.frmObrazkiToolTip.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("frmObrazkiToolTip.ImageStream")));
            this.frmObrazkiToolTip.Images.SetKeyName(0, "SecurityLock.ico");
            // 
            // btnZapisz
            // 
            this.btnZapisz.Location = new System.Drawing.Point(324, 383);
            this.btnZapisz.Name = "btnZapisz";
            this.btnZapisz.Size = new System.Drawing.Size(75, 23);
            this.btnZapisz.TabIndex = 5;
            this.btnZapisz.Text = "Zapisz";
            this.btnZapisz.Click += new System.EventHandler(this.btnZapisz_Click);
            // 
            // Frm_Produkt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = null;
            this.ClientSize = new System.Drawing.Size(487, 414);
            this.Controls.Add(this.btnZapisz);
            this.Controls.Add(this.frmZakladki);
            this.Controls.Add(this.frtxtNazwa);
            this.Controls.Add(this.frtxtSymbol);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lblSymbolEtykieta);
            this.IconOptions.ShowIcon = false;
            this.Name = "Frm_Produkt";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.Text = "Produkt";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Produkt_FormClosing);
            this.Load += new System.EventHandler(this.Frm_Produkt_Load);
            this.Controls.SetChildIndex(this.lblSymbolEtykieta, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.frtxtSymbol, 0);
            this.Controls.SetChildIndex(this.frtxtNazwa, 0);
            this.Controls.SetChildIndex(this.frmZakladki, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnZapisz, 0);
            ((System.ComponentModel.ISupportInitialize)(this.frtxtSymbol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtNazwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmZakladki)).EndInit();
            this.frmZakladki.ResumeLayout(false);
            this.tabPodstawowe.ResumeLayout(false);
            this.tabPodstawowe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintJm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spslwJednMiaryListaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Slownik)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintJmWagi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecWysokosc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecSzerokosc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecGlebokosc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecWaga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtOpis.Properties)).EndInit();
            this.tabTowar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.tabTechnologia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grcTechnologia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sptchTechnologiaListaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Technologia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvTechnologia)).EndInit();
            this.tabAdministracja.ResumeLayout(false);
            this.tabAdministracja.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frmObrazki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmObrazekPrzycisk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmObrazkiToolTip)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblSymbolEtykieta;
        private DevExpress.XtraEditors.TextEdit frtxtSymbol;
        private DevExpress.XtraEditors.TextEdit frtxtNazwa;
        private DevExpress.XtraTab.XtraTabControl frmZakladki;
        private DevExpress.XtraTab.XtraTabPage tabPodstawowe;
        private DevExpress.XtraTab.XtraTabPage tabZalaczniki;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.MemoEdit frtxtOpis;
        private DevExpress.XtraTab.XtraTabPage tabAdministracja;
        private DevExpress.XtraEditors.LabelControl lblModyfikowalData;
        private DevExpress.XtraEditors.LabelControl lblModyfikowal;
        private DevExpress.XtraEditors.LabelControl lblWprowadzilData;
        private DevExpress.XtraEditors.LabelControl lblWprowadzil;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epvError;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.Utils.ImageCollection frmObrazki;
        private DevExpress.XtraTab.XtraTabPage tabTechnologia;
        private DevExpress.XtraEditors.SimpleButton btnTechnologiaDodaj;
        private DevExpress.XtraEditors.SimpleButton btnTechnologiaEdytuj;
        private DevExpress.XtraEditors.SimpleButton btnTechnologiaUsun;
        private DevExpress.XtraGrid.Views.Grid.GridView grvTechnologia;
        private Technologia.DS_Technologia dS_Technologia;
        private System.Windows.Forms.BindingSource sptchTechnologiaListaBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn coltc_nrpel;
        private DevExpress.XtraGrid.Columns.GridColumn coltc_wersja;
        private DevExpress.XtraGrid.Columns.GridColumn coltc_domyslna;
        private DevExpress.XtraGrid.Columns.GridColumn colxst_nazwa;
        private Technologia.DS_TechnologiaTableAdapters.sp_tch_TechnologiaListaTableAdapter sp_tch_TechnologiaListaTableAdapter;
        private DevExpress.XtraEditors.CalcEdit frdecWaga;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraTab.XtraTabPage tabTowar;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lblTowarNazwa;
        private DevExpress.XtraEditors.LabelControl lblTowarSymbol;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton btnTowarWybor;
        private DevExpress.Utils.ImageCollection frmObrazekPrzycisk;
        private DevExpress.XtraEditors.SimpleButton btnTowarUsun;
        private DevExpress.XtraEditors.CalcEdit frdecWysokosc;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.CalcEdit frdecSzerokosc;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.CalcEdit frdecGlebokosc;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LookUpEdit frintJm;
        private Slownik.DS_Slownik dS_Slownik;
        private System.Windows.Forms.BindingSource spslwJednMiaryListaBindingSource;
        private Slownik.DS_SlownikTableAdapters.sp_slw_JednMiaryListaTableAdapter sp_slw_JednMiaryListaTableAdapter;
        private DevExpress.XtraEditors.LookUpEdit frintJmWagi;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.Utils.ToolTipController frmToolTip;
        private DevExpress.Utils.ImageCollection frmObrazkiToolTip;
        private elmeTia.Controls.ViewControl.View.Cl_ViewGrid grcTechnologia;
        private DevExpress.XtraEditors.SimpleButton btnZapisz;
    }
}
