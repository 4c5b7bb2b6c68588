using Produkcja.Slownik.Stawka.DS_StawkaTableAdapters;
namespace Produkcja.Slownik.Stawka
{
    partial class Frm_Stawka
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Stawka));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblSymbolEtykieta = new DevExpress.XtraEditors.LabelControl();
            this.frtxtSymbol = new DevExpress.XtraEditors.TextEdit();
            this.frtxtNazwa = new DevExpress.XtraEditors.TextEdit();
            this.frmZakladki = new DevExpress.XtraTab.XtraTabControl();
            this.tabPodstawowe = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.frbitZmienna = new DevExpress.XtraEditors.CheckEdit();
            this.frbitDomyslna = new DevExpress.XtraEditors.CheckEdit();
            this.frdecWartosc = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.frtxtOpis = new DevExpress.XtraEditors.MemoEdit();
            this.frintRodzaj = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tabHistoria = new DevExpress.XtraTab.XtraTabPage();
            this.grcHistoria = new elmeTia.Controls.ViewControl.View.Cl_ViewGrid();
            this.spstwHistoriaListaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Stawka = new Produkcja.Slownik.Stawka.DS_Stawka();
            this.grvHistoria = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsh_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsh_dataod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsh_datado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsh_wartosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsh_domyslna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsh_typ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsh_zmienna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsh_czas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsh_czastyp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsh_czasjedn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colxor_nazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsh_timestamp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPowiazania = new DevExpress.XtraTab.XtraTabPage();
            this.grcPowiazania = new elmeTia.Controls.ViewControl.View.Cl_ViewGrid();
            this.sp_stw_StawkaTechnologiaPobierzBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grvPowiazania = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsw_nazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colst_wartosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colst_datains = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colst_edytowana = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.tabAdministracja = new DevExpress.XtraTab.XtraTabPage();
            this.lblModyfikowalData = new DevExpress.XtraEditors.LabelControl();
            this.lblModyfikowal = new DevExpress.XtraEditors.LabelControl();
            this.lblWprowadzilData = new DevExpress.XtraEditors.LabelControl();
            this.lblWprowadzil = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.spstwObiektStawkaListaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Slownik = new Produkcja.Slownik.DS_Slownik();
            this.frmObrazki = new DevExpress.Utils.ImageCollection(this.components);
            this.frmObrazekPrzycisk = new DevExpress.Utils.ImageCollection(this.components);
            this.epvError = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.frmToolTip = new DevExpress.Utils.ToolTipController(this.components);
            this.frmObrazkiToolTip = new DevExpress.Utils.ImageCollection(this.components);
            this.sp_stw_ObiektStawkaListaTableAdapter = new Produkcja.Slownik.Stawka.DS_StawkaTableAdapters.sp_stw_ObiektStawkaListaTableAdapter();
            this.sp_stw_HistoriaListaTableAdapter = new Produkcja.Slownik.Stawka.DS_StawkaTableAdapters.sp_stw_HistoriaListaTableAdapter();
            this.sp_stw_StawkaTechnologiaPobierzTableAdapter = new Produkcja.Slownik.Stawka.DS_StawkaTableAdapters.sp_stw_StawkaTechnologiaPobierzTableAdapter();
            this.btnZapisz = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtSymbol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtNazwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmZakladki)).BeginInit();
            this.frmZakladki.SuspendLayout();
            this.tabPodstawowe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitZmienna.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitDomyslna.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecWartosc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtOpis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintRodzaj.Properties)).BeginInit();
            this.tabHistoria.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grcHistoria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spstwHistoriaListaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Stawka)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvHistoria)).BeginInit();
            this.tabPowiazania.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grcPowiazania)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sp_stw_StawkaTechnologiaPobierzBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPowiazania)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.tabAdministracja.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spstwObiektStawkaListaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Slownik)).BeginInit();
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
            this.btnSave.Location = new System.Drawing.Point(-46, 364);
            this.btnSave.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.White;
            this.btnCancel.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Location = new System.Drawing.Point(397, 364);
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
            this.lblSymbolEtykieta.TabIndex = 1;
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
            this.frmZakladki.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.frmZakladki.Location = new System.Drawing.Point(7, 80);
            this.frmZakladki.Name = "frmZakladki";
            this.frmZakladki.SelectedTabPage = this.tabPodstawowe;
            this.frmZakladki.Size = new System.Drawing.Size(465, 277);
            this.frmZakladki.TabIndex = 4;
            this.frmZakladki.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPodstawowe,
            this.tabHistoria,
            this.tabPowiazania,
            this.tabAdministracja});
            this.frmZakladki.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.frmZakladki_SelectedPageChanged);
            // 
            // tabPodstawowe
            // 
            this.tabPodstawowe.Controls.Add(this.groupControl2);
            this.tabPodstawowe.Name = "tabPodstawowe";
            this.tabPodstawowe.Padding = new System.Windows.Forms.Padding(4);
            this.tabPodstawowe.Size = new System.Drawing.Size(463, 252);
            this.tabPodstawowe.Text = "Podstawowe";
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.frbitZmienna);
            this.groupControl2.Controls.Add(this.frbitDomyslna);
            this.groupControl2.Controls.Add(this.frdecWartosc);
            this.groupControl2.Controls.Add(this.labelControl13);
            this.groupControl2.Controls.Add(this.labelControl9);
            this.groupControl2.Controls.Add(this.labelControl8);
            this.groupControl2.Controls.Add(this.frtxtOpis);
            this.groupControl2.Controls.Add(this.frintRodzaj);
            this.groupControl2.Location = new System.Drawing.Point(4, 4);
            this.groupControl2.Margin = new System.Windows.Forms.Padding(0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(455, 240);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "Charakterystyka";
            // 
            // frbitZmienna
            // 
            this.frbitZmienna.Location = new System.Drawing.Point(117, 90);
            this.frbitZmienna.Name = "frbitZmienna";
            this.frbitZmienna.Properties.Caption = "Możliwość zmiany wartości w kartotece technologii";
            this.frbitZmienna.Size = new System.Drawing.Size(269, 20);
            this.frbitZmienna.TabIndex = 5;
            // 
            // frbitDomyslna
            // 
            this.frbitDomyslna.Location = new System.Drawing.Point(16, 90);
            this.frbitDomyslna.Name = "frbitDomyslna";
            this.frbitDomyslna.Properties.Caption = "Domyślna";
            this.frbitDomyslna.Size = new System.Drawing.Size(81, 20);
            this.frbitDomyslna.TabIndex = 4;
            // 
            // frdecWartosc
            // 
            this.frdecWartosc.Location = new System.Drawing.Point(120, 27);
            this.frdecWartosc.Name = "frdecWartosc";
            this.frdecWartosc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdecWartosc.Properties.DisplayFormat.FormatString = "f2";
            this.frdecWartosc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecWartosc.Properties.EditFormat.FormatString = "f2";
            this.frdecWartosc.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecWartosc.Properties.Mask.EditMask = "#####0.00;#####0.00";
            this.frdecWartosc.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.frdecWartosc.Properties.Precision = 2;
            this.frdecWartosc.Size = new System.Drawing.Size(73, 20);
            this.frdecWartosc.TabIndex = 1;
            this.frdecWartosc.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.frdecWartosc_EditValueChanging);
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Location = new System.Drawing.Point(20, 30);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(94, 13);
            this.labelControl13.TabIndex = 0;
            this.labelControl13.Text = "Wartość (koszt):";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(20, 60);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(37, 13);
            this.labelControl9.TabIndex = 2;
            this.labelControl9.Text = "Rodzaj:";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(20, 130);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(25, 13);
            this.labelControl8.TabIndex = 6;
            this.labelControl8.Text = "Opis:";
            // 
            // frtxtOpis
            // 
            this.frtxtOpis.Location = new System.Drawing.Point(83, 128);
            this.frtxtOpis.Name = "frtxtOpis";
            this.frtxtOpis.Properties.MaxLength = 255;
            this.frtxtOpis.Size = new System.Drawing.Size(361, 102);
            this.frtxtOpis.TabIndex = 7;
            // 
            // frintRodzaj
            // 
            this.frintRodzaj.EditValue = "Stawka stała";
            this.frintRodzaj.Location = new System.Drawing.Point(119, 57);
            this.frintRodzaj.Name = "frintRodzaj";
            this.frintRodzaj.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintRodzaj.Properties.Items.AddRange(new object[] {
            "Stawka stała",
            "Stawka za jedn. technologiczną"});
            this.frintRodzaj.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.frintRodzaj.Size = new System.Drawing.Size(185, 20);
            this.frintRodzaj.TabIndex = 3;
            // 
            // tabHistoria
            // 
            this.tabHistoria.Controls.Add(this.grcHistoria);
            this.tabHistoria.Name = "tabHistoria";
            this.tabHistoria.PageVisible = false;
            this.tabHistoria.Size = new System.Drawing.Size(463, 252);
            this.tabHistoria.Text = "Historia";
            // 
            // grcHistoria
            // 
            this.grcHistoria.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grcHistoria.DataSource = this.spstwHistoriaListaBindingSource;
            this.grcHistoria.IsControlDisposed = false;
            this.grcHistoria.IsRestored = false;
            this.grcHistoria.Location = new System.Drawing.Point(4, 4);
            this.grcHistoria.MainView = this.grvHistoria;
            this.grcHistoria.Name = "grcHistoria";
            this.grcHistoria.ProgramId = 26;
            this.grcHistoria.SaveAs = false;
            this.grcHistoria.Size = new System.Drawing.Size(455, 244);
            this.grcHistoria.TabIndex = 5;
            this.grcHistoria.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvHistoria});
            this.grcHistoria.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.grcHistoria_MouseDoubleClick);
            // 
            // spstwHistoriaListaBindingSource
            // 
            this.spstwHistoriaListaBindingSource.DataMember = "sp_stw_HistoriaLista";
            this.spstwHistoriaListaBindingSource.DataSource = this.dS_Stawka;
            // 
            // dS_Stawka
            // 
            this.dS_Stawka.DataSetName = "DS_Stawka";
            this.dS_Stawka.EnforceConstraints = false;
            this.dS_Stawka.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grvHistoria
            // 
            this.grvHistoria.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsh_id,
            this.colsh_dataod,
            this.colsh_datado,
            this.colsh_wartosc,
            this.colsh_domyslna,
            this.colsh_typ,
            this.colsh_zmienna,
            this.colsh_czas,
            this.colsh_czastyp,
            this.colsh_czasjedn,
            this.colxor_nazwa,
            this.colsh_timestamp});
            this.grvHistoria.GridControl = this.grcHistoria;
            this.grvHistoria.Name = "grvHistoria";
            this.grvHistoria.OptionsBehavior.AutoExpandAllGroups = true;
            this.grvHistoria.OptionsBehavior.Editable = false;
            this.grvHistoria.OptionsCustomization.AllowGroup = false;
            this.grvHistoria.OptionsCustomization.AllowQuickHideColumns = false;
            this.grvHistoria.OptionsMenu.EnableColumnMenu = false;
            this.grvHistoria.OptionsMenu.EnableFooterMenu = false;
            this.grvHistoria.OptionsMenu.EnableGroupPanelMenu = false;
            this.grvHistoria.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.grvHistoria.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.grvHistoria.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvHistoria.OptionsView.ShowGroupPanel = false;
            // 
            // colsh_id
            // 
            this.colsh_id.FieldName = "sh_id";
            this.colsh_id.Name = "colsh_id";
            this.colsh_id.OptionsColumn.ReadOnly = true;
            // 
            // colsh_dataod
            // 
            this.colsh_dataod.Caption = "Od";
            this.colsh_dataod.FieldName = "sh_dataod";
            this.colsh_dataod.Name = "colsh_dataod";
            this.colsh_dataod.Visible = true;
            this.colsh_dataod.VisibleIndex = 0;
            this.colsh_dataod.Width = 73;
            // 
            // colsh_datado
            // 
            this.colsh_datado.Caption = "Do";
            this.colsh_datado.FieldName = "sh_datado";
            this.colsh_datado.Name = "colsh_datado";
            this.colsh_datado.Visible = true;
            this.colsh_datado.VisibleIndex = 1;
            this.colsh_datado.Width = 73;
            // 
            // colsh_wartosc
            // 
            this.colsh_wartosc.Caption = "Wartość";
            this.colsh_wartosc.DisplayFormat.FormatString = "n2";
            this.colsh_wartosc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsh_wartosc.FieldName = "sh_wartosc";
            this.colsh_wartosc.Name = "colsh_wartosc";
            this.colsh_wartosc.Visible = true;
            this.colsh_wartosc.VisibleIndex = 2;
            this.colsh_wartosc.Width = 73;
            // 
            // colsh_domyslna
            // 
            this.colsh_domyslna.Caption = "Domyślna";
            this.colsh_domyslna.FieldName = "sh_domyslna";
            this.colsh_domyslna.Name = "colsh_domyslna";
            // 
            // colsh_typ
            // 
            this.colsh_typ.Caption = "Typ";
            this.colsh_typ.FieldName = "sh_nazwatyp";
            this.colsh_typ.Name = "colsh_typ";
            this.colsh_typ.Visible = true;
            this.colsh_typ.VisibleIndex = 3;
            this.colsh_typ.Width = 73;
            // 
            // colsh_zmienna
            // 
            this.colsh_zmienna.Caption = "Zmienna";
            this.colsh_zmienna.FieldName = "sh_zmienna";
            this.colsh_zmienna.Name = "colsh_zmienna";
            this.colsh_zmienna.Visible = true;
            this.colsh_zmienna.VisibleIndex = 4;
            this.colsh_zmienna.Width = 50;
            // 
            // colsh_czas
            // 
            this.colsh_czas.FieldName = "sh_czas";
            this.colsh_czas.Name = "colsh_czas";
            // 
            // colsh_czastyp
            // 
            this.colsh_czastyp.FieldName = "sh_czastyp";
            this.colsh_czastyp.Name = "colsh_czastyp";
            // 
            // colsh_czasjedn
            // 
            this.colsh_czasjedn.FieldName = "sh_czasjedn";
            this.colsh_czasjedn.Name = "colsh_czasjedn";
            // 
            // colxor_nazwa
            // 
            this.colxor_nazwa.FieldName = "xor_nazwa";
            this.colxor_nazwa.Name = "colxor_nazwa";
            // 
            // colsh_timestamp
            // 
            this.colsh_timestamp.Caption = "Data edycji";
            this.colsh_timestamp.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.colsh_timestamp.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colsh_timestamp.FieldName = "sh_timestamp";
            this.colsh_timestamp.Name = "colsh_timestamp";
            this.colsh_timestamp.Visible = true;
            this.colsh_timestamp.VisibleIndex = 5;
            this.colsh_timestamp.Width = 99;
            // 
            // tabPowiazania
            // 
            this.tabPowiazania.Controls.Add(this.grcPowiazania);
            this.tabPowiazania.Name = "tabPowiazania";
            this.tabPowiazania.Size = new System.Drawing.Size(463, 252);
            this.tabPowiazania.Text = "Powiązania";
            // 
            // grcPowiazania
            // 
            this.grcPowiazania.DataSource = this.sp_stw_StawkaTechnologiaPobierzBindingSource;
            this.grcPowiazania.IsControlDisposed = false;
            this.grcPowiazania.IsRestored = false;
            this.grcPowiazania.Location = new System.Drawing.Point(4, 4);
            this.grcPowiazania.MainView = this.grvPowiazania;
            this.grcPowiazania.Name = "grcPowiazania";
            this.grcPowiazania.ProgramId = 26;
            this.grcPowiazania.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.grcPowiazania.SaveAs = false;
            this.grcPowiazania.Size = new System.Drawing.Size(456, 240);
            this.grcPowiazania.TabIndex = 4;
            this.grcPowiazania.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvPowiazania});
            // 
            // sp_stw_StawkaTechnologiaPobierzBindingSource
            // 
            this.sp_stw_StawkaTechnologiaPobierzBindingSource.DataMember = "sp_stw_StawkaTechnologiaPobierz";
            this.sp_stw_StawkaTechnologiaPobierzBindingSource.DataSource = this.dS_Stawka;
            // 
            // grvPowiazania
            // 
            this.grvPowiazania.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsw_nazwa,
            this.colst_wartosc,
            this.colst_datains,
            this.colst_edytowana});
            this.grvPowiazania.GridControl = this.grcPowiazania;
            this.grvPowiazania.Name = "grvPowiazania";
            this.grvPowiazania.OptionsBehavior.AutoExpandAllGroups = true;
            this.grvPowiazania.OptionsCustomization.AllowGroup = false;
            this.grvPowiazania.OptionsCustomization.AllowQuickHideColumns = false;
            this.grvPowiazania.OptionsMenu.EnableColumnMenu = false;
            this.grvPowiazania.OptionsMenu.EnableFooterMenu = false;
            this.grvPowiazania.OptionsMenu.EnableGroupPanelMenu = false;
            this.grvPowiazania.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.grvPowiazania.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.grvPowiazania.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvPowiazania.OptionsView.ShowGroupPanel = false;
            // 
            // colsw_nazwa
            // 
            this.colsw_nazwa.Caption = "Nazwa";
            this.colsw_nazwa.FieldName = "tc_nazwa";
            this.colsw_nazwa.Name = "colsw_nazwa";
            this.colsw_nazwa.OptionsColumn.AllowEdit = false;
            this.colsw_nazwa.OptionsColumn.ReadOnly = true;
            this.colsw_nazwa.Visible = true;
            this.colsw_nazwa.VisibleIndex = 0;
            // 
            // colst_wartosc
            // 
            this.colst_wartosc.Caption = "Wartość";
            this.colst_wartosc.DisplayFormat.FormatString = "n2";
            this.colst_wartosc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colst_wartosc.FieldName = "st_wartosc";
            this.colst_wartosc.Name = "colst_wartosc";
            this.colst_wartosc.OptionsColumn.AllowEdit = false;
            this.colst_wartosc.OptionsColumn.ReadOnly = true;
            this.colst_wartosc.Visible = true;
            this.colst_wartosc.VisibleIndex = 1;
            // 
            // colst_datains
            // 
            this.colst_datains.Caption = "Od";
            this.colst_datains.FieldName = "st_datains";
            this.colst_datains.Name = "colst_datains";
            this.colst_datains.OptionsColumn.AllowEdit = false;
            this.colst_datains.OptionsColumn.ReadOnly = true;
            this.colst_datains.Visible = true;
            this.colst_datains.VisibleIndex = 2;
            // 
            // colst_edytowana
            // 
            this.colst_edytowana.Caption = "Edytowana";
            this.colst_edytowana.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colst_edytowana.FieldName = "st_edytowana";
            this.colst_edytowana.Name = "colst_edytowana";
            this.colst_edytowana.Visible = true;
            this.colst_edytowana.VisibleIndex = 3;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemCheckEdit1_EditValueChanging);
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
            this.tabAdministracja.Size = new System.Drawing.Size(463, 252);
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
            // spstwObiektStawkaListaBindingSource
            // 
            this.spstwObiektStawkaListaBindingSource.DataMember = "sp_stw_ObiektStawkaLista";
            this.spstwObiektStawkaListaBindingSource.DataSource = this.dS_Stawka;
            // 
            // dS_Slownik
            // 
            this.dS_Slownik.DataSetName = "DS_Slownik";
            this.dS_Slownik.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            // frmToolTip
            // 
            this.frmToolTip.AllowHtmlText = true;
            this.frmToolTip.AutoPopDelay = 20000;
            this.frmToolTip.CloseOnClick = DevExpress.Utils.DefaultBoolean.True;
            this.frmToolTip.IconSize = DevExpress.Utils.ToolTipIconSize.Large;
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
            // sp_stw_ObiektStawkaListaTableAdapter
            // 
            this.sp_stw_ObiektStawkaListaTableAdapter.ClearBeforeFill = true;
            // 
            // sp_stw_HistoriaListaTableAdapter
            // 
            this.sp_stw_HistoriaListaTableAdapter.ClearBeforeFill = true;
            // 
            // sp_stw_StawkaTechnologiaPobierzTableAdapter
            // 
            this.sp_stw_StawkaTechnologiaPobierzTableAdapter.ClearBeforeFill = true;
            // 
            // btnZapisz
            // 
            this.btnZapisz.Location = new System.Drawing.Point(316, 364);
            this.btnZapisz.Name = "btnZapisz";
            this.btnZapisz.Size = new System.Drawing.Size(75, 23);
            this.btnZapisz.TabIndex = 5;
            this.btnZapisz.Text = "Zapisz";
            this.btnZapisz.Click += new System.EventHandler(this.btnZapisz_Click);
            // 
            // Frm_Stawka
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = null;
            this.ClientSize = new System.Drawing.Size(479, 394);
            this.Controls.Add(this.btnZapisz);
            this.Controls.Add(this.frmZakladki);
            this.Controls.Add(this.frtxtNazwa);
            this.Controls.Add(this.frtxtSymbol);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lblSymbolEtykieta);
            this.IconOptions.ShowIcon = false;
            this.Name = "Frm_Stawka";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.Text = "Stawka";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Stawka_FormClosing);
            this.Load += new System.EventHandler(this.Frm_Stawka_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitZmienna.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitDomyslna.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecWartosc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtOpis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintRodzaj.Properties)).EndInit();
            this.tabHistoria.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grcHistoria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spstwHistoriaListaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Stawka)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvHistoria)).EndInit();
            this.tabPowiazania.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grcPowiazania)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sp_stw_StawkaTechnologiaPobierzBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPowiazania)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.tabAdministracja.ResumeLayout(false);
            this.tabAdministracja.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spstwObiektStawkaListaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Slownik)).EndInit();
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
        private DevExpress.XtraEditors.GroupControl groupControl2;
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
        private DevExpress.XtraTab.XtraTabPage tabPowiazania;
        private DevExpress.XtraGrid.Views.Grid.GridView grvPowiazania;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.Utils.ImageCollection frmObrazekPrzycisk;
        private DevExpress.XtraEditors.CalcEdit frdecWartosc;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.CheckEdit frbitDomyslna;
        private DevExpress.Utils.ToolTipController frmToolTip;
        private DevExpress.Utils.ImageCollection frmObrazkiToolTip;
        private DS_Slownik dS_Slownik;
        private DevExpress.XtraEditors.ComboBoxEdit frintRodzaj;
        private DevExpress.XtraEditors.CheckEdit frbitZmienna;
        private System.Windows.Forms.BindingSource spstwObiektStawkaListaBindingSource;
        private DS_Stawka dS_Stawka;
        private DS_StawkaTableAdapters.sp_stw_ObiektStawkaListaTableAdapter sp_stw_ObiektStawkaListaTableAdapter;
        private DevExpress.XtraTab.XtraTabPage tabHistoria;
        private DevExpress.XtraGrid.Views.Grid.GridView grvHistoria;
        private System.Windows.Forms.BindingSource spstwHistoriaListaBindingSource;
        private DS_StawkaTableAdapters.sp_stw_HistoriaListaTableAdapter sp_stw_HistoriaListaTableAdapter;
        private DevExpress.XtraGrid.Columns.GridColumn colsh_id;
        private DevExpress.XtraGrid.Columns.GridColumn colsh_dataod;
        private DevExpress.XtraGrid.Columns.GridColumn colsh_datado;
        private DevExpress.XtraGrid.Columns.GridColumn colsh_wartosc;
        private DevExpress.XtraGrid.Columns.GridColumn colsh_domyslna;
        private DevExpress.XtraGrid.Columns.GridColumn colsh_typ;
        private DevExpress.XtraGrid.Columns.GridColumn colsh_zmienna;
        private DevExpress.XtraGrid.Columns.GridColumn colsh_czas;
        private DevExpress.XtraGrid.Columns.GridColumn colsh_czastyp;
        private DevExpress.XtraGrid.Columns.GridColumn colsh_czasjedn;
        private DevExpress.XtraGrid.Columns.GridColumn colxor_nazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colsw_nazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colst_wartosc;
        private DevExpress.XtraGrid.Columns.GridColumn colst_datains;
        private DevExpress.XtraGrid.Columns.GridColumn colst_edytowana;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colsh_timestamp;
        private System.Windows.Forms.BindingSource sp_stw_StawkaTechnologiaPobierzBindingSource;
        private DS_StawkaTableAdapters.sp_stw_StawkaTechnologiaPobierzTableAdapter sp_stw_StawkaTechnologiaPobierzTableAdapter;
        private elmeTia.Controls.ViewControl.View.Cl_ViewGrid grcHistoria;
        private elmeTia.Controls.ViewControl.View.Cl_ViewGrid grcPowiazania;
        private DevExpress.XtraEditors.SimpleButton btnZapisz;
    }
}
