namespace Produkcja.Zlecenie.Realizacja
{
	partial class Frm_RealizacjaZlecenie
	{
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_RealizacjaZlecenie));
			DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
			this.colilosczap = new DevExpress.XtraGrid.Columns.GridColumn();
			this.lblZlecenieNumer = new DevExpress.XtraEditors.LabelControl();
			this.lblNumerEtykieta = new DevExpress.XtraEditors.LabelControl();
			this.lblZlecenieData = new DevExpress.XtraEditors.LabelControl();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
			this.frintJm = new DevExpress.XtraEditors.LookUpEdit();
			this.spslwJednMiaryListaBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.dS_Slownik = new Produkcja.Slownik.DS_Slownik();
			this.btnProduktWybierz = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.lblProduktWymiary = new DevExpress.XtraEditors.LabelControl();
			this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
			this.lblProduktMasa = new DevExpress.XtraEditors.LabelControl();
			this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
			this.lblTowarNazwa = new DevExpress.XtraEditors.LabelControl();
			this.lblTowarSymbol = new DevExpress.XtraEditors.LabelControl();
			this.frdatDataPlanowana = new DevExpress.XtraEditors.DateEdit();
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.bar2 = new DevExpress.XtraBars.Bar();
			this.mmpRealizacja = new DevExpress.XtraBars.BarSubItem();
			this.mmiRealizacjaZatwierdz = new DevExpress.XtraBars.BarButtonItem();
			this.mmiRealizacjaRozpocznij = new DevExpress.XtraBars.BarButtonItem();
			this.mmiRealizacjaZakoncz = new DevExpress.XtraBars.BarButtonItem();
			this.mmiRealizacjaAnuluj = new DevExpress.XtraBars.BarButtonItem();
			this.mmiRealizacjaCofnijZatwierdzenie = new DevExpress.XtraBars.BarButtonItem();
			this.mmpProdukcja = new DevExpress.XtraBars.BarSubItem();
			this.mmiPrzyjmijProdukcje = new DevExpress.XtraBars.BarButtonItem();
			this.mmiProdukcjaRaportujProdukcje = new DevExpress.XtraBars.BarButtonItem();
			this.mmiRozchodMaterialu = new DevExpress.XtraBars.BarButtonItem();
			this.mmiMaterialAvailability = new DevExpress.XtraBars.BarButtonItem();
			this.bar3 = new DevExpress.XtraBars.Bar();
			this.stlStatus = new DevExpress.XtraBars.BarStaticItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
			this.mmiMagazynZapotrzebowanie = new DevExpress.XtraBars.BarButtonItem();
			this.mmiDokumentyMagazynowe = new DevExpress.XtraBars.BarButtonItem();
			this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
			this.mciPokazInformator = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
			this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
			this.frintTechnologia = new DevExpress.XtraEditors.LookUpEdit();
			this.sptchTechnologiaListaBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.dS_Technologia = new Produkcja.Technologia.DS_Technologia();
			this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
			this.frmObrazekPrzycisk = new DevExpress.Utils.ImageCollection(this.components);
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.frmZakladki = new DevExpress.XtraTab.XtraTabControl();
			this.tabProdukcja = new DevExpress.XtraTab.XtraTabPage();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.btnKontrahentUsun = new DevExpress.XtraEditors.SimpleButton();
			this.lblKhSymbol = new DevExpress.XtraEditors.LabelControl();
			this.lblKhAdres = new DevExpress.XtraEditors.LabelControl();
			this.lblKhNazwa = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.btnKontrahentWybor = new DevExpress.XtraEditors.SimpleButton();
			this.lblPrzyjal = new DevExpress.XtraEditors.LabelControl();
			this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
			this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
			this.frintRodzaj = new DevExpress.XtraEditors.LookUpEdit();
			this.spslwObiektRodzajPobierzBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
			this.lblJednMiary = new DevExpress.XtraEditors.LabelControl();
			this.frtxtOpis = new DevExpress.XtraEditors.MemoEdit();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.frdecIloscDoProdukcji = new DevExpress.XtraEditors.CalcEdit();
			this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
			this.lblIloscPozostaloDoProdukcji = new DevExpress.XtraEditors.LabelControl();
			this.btnTechnologiaInfo = new DevExpress.XtraEditors.PictureEdit();
			this.tabSkladniki = new DevExpress.XtraTab.XtraTabPage();
			this.btnSkladnikTransfer = new DevExpress.XtraEditors.SimpleButton();
			this.btnSkladnikEdytuj = new DevExpress.XtraEditors.SimpleButton();
			this.grcSkladniki = new elmeTia.Controls.ViewControl.View.Cl_ViewGrid();
			this.spreaSkladnikListaBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.dS_Realizacja = new Produkcja.Zlecenie.Realizacja.DS_Realizacja();
			this.grvSkladniki = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colsk_symbol = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colsk_nazwa = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colops_ilosc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			this.colrs_ilosc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colrs_iloscwyk = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colrs_iloscwyp = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colrs_jm = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colrs_skladnikrodzaj = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colrs_aktywny = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repbitWykorzystywany = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.tabUwagiZlecenie = new DevExpress.XtraTab.XtraTabPage();
			this.tabHistoria = new DevExpress.XtraTab.XtraTabPage();
			this.tabMagazyn = new DevExpress.XtraTab.XtraTabPage();
			this.grpDokumentyMagazynowe = new DevExpress.XtraEditors.GroupControl();
			this.btnWygenerowaneDokInfo = new DevExpress.XtraEditors.PictureEdit();
			this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
			this.grcMaterialy = new elmeTia.Controls.ViewControl.View.Cl_ViewGrid();
			this.spreaSkladnikStanListabindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.grvMaterialy = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.coltw_Symbol = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coltw_Nazwa = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coliloscdost = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colst_StanJM = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colmag_nazwa = new DevExpress.XtraGrid.Columns.GridColumn();
			this.tabKoszt = new DevExpress.XtraTab.XtraTabPage();
			this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
			this.btnRatesPerTechnologicalUnitInfo = new DevExpress.XtraEditors.PictureEdit();
			this.grcRates = new elmeTia.Controls.ViewControl.View.Cl_ViewGrid();
			this.bsRealisationRate = new System.Windows.Forms.BindingSource(this.components);
			this.grvRates = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colSymbol = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTypeId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
			this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
			this.btnRatesPerTechnologicalUnitSummaryInfo = new DevExpress.XtraEditors.PictureEdit();
			this.lblStawkaRazem = new DevExpress.XtraEditors.LabelControl();
			this.lblStawkaStala = new DevExpress.XtraEditors.LabelControl();
			this.lblStawkaJedn = new DevExpress.XtraEditors.LabelControl();
			this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.epvError = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
			this.sp_tch_TechnologiaListaTableAdapter = new Produkcja.Technologia.DS_TechnologiaTableAdapters.sp_tch_TechnologiaListaTableAdapter();
			this.frmMenuKontekstowe = new DevExpress.XtraBars.PopupMenu(this.components);
			this.sp_slw_JednMiaryListaTableAdapter = new Produkcja.Slownik.DS_SlownikTableAdapters.sp_slw_JednMiaryListaTableAdapter();
			this.frmToolTip = new DevExpress.Utils.ToolTipController(this.components);
			this.frmObrazkiToolTip = new DevExpress.Utils.ImageCollection(this.components);
			this.frdatDataZlecenia = new DevExpress.XtraEditors.DateEdit();
			this.sp_slw_ObiektRodzajPobierzTableAdapter = new Produkcja.Slownik.DS_SlownikTableAdapters.sp_slw_ObiektRodzajPobierzTableAdapter();
			this.sp_rea_SkladnikStanListaTableAdapter = new Produkcja.Zlecenie.Realizacja.DS_RealizacjaTableAdapters.sp_rea_SkladnikStanListaTableAdapter();
			this.btnZapisz = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
			this.groupControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.frintJm.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spslwJednMiaryListaBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dS_Slownik)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frdatDataPlanowana.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frdatDataPlanowana.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frintTechnologia.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sptchTechnologiaListaBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dS_Technologia)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frmObrazekPrzycisk)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frmZakladki)).BeginInit();
			this.frmZakladki.SuspendLayout();
			this.tabProdukcja.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
			this.groupControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.frintRodzaj.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spslwObiektRodzajPobierzBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frtxtOpis.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frdecIloscDoProdukcji.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnTechnologiaInfo.Properties)).BeginInit();
			this.tabSkladniki.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grcSkladniki)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spreaSkladnikListaBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dS_Realizacja)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvSkladniki)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repbitWykorzystywany)).BeginInit();
			this.tabMagazyn.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpDokumentyMagazynowe)).BeginInit();
			this.grpDokumentyMagazynowe.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.btnWygenerowaneDokInfo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
			this.groupControl4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grcMaterialy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spreaSkladnikStanListabindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvMaterialy)).BeginInit();
			this.tabKoszt.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
			this.groupControl6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.btnRatesPerTechnologicalUnitInfo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grcRates)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsRealisationRate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvRates)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
			this.groupControl5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.btnRatesPerTechnologicalUnitSummaryInfo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.epvError)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frmMenuKontekstowe)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frmObrazkiToolTip)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frdatDataZlecenia.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frdatDataZlecenia.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// btnSave
			// 
			this.btnSave.Appearance.BackColor = System.Drawing.Color.White;
			this.btnSave.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
			this.btnSave.Appearance.Options.UseBackColor = true;
			this.btnSave.Location = new System.Drawing.Point(-52, 873);
			this.btnSave.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.btnSave.Margin = new System.Windows.Forms.Padding(3, 15, 3, 5);
			this.btnSave.Visible = false;
			this.btnSave.Click += new System.EventHandler(this.btnZapisz_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Appearance.BackColor = System.Drawing.Color.White;
			this.btnCancel.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
			this.btnCancel.Appearance.Options.UseBackColor = true;
			this.btnCancel.Location = new System.Drawing.Point(638, 846);
			this.btnCancel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 15, 3, 5);
			this.btnCancel.Click += new System.EventHandler(this.btnAnuluj_Click);
			// 
			// colilosczap
			// 
			this.colilosczap.Caption = "Ilość potrzebna";
			this.colilosczap.DisplayFormat.FormatString = "n3";
			this.colilosczap.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colilosczap.FieldName = "ilosczap";
			this.colilosczap.MinWidth = 23;
			this.colilosczap.Name = "colilosczap";
			this.colilosczap.OptionsColumn.ReadOnly = true;
			this.colilosczap.Visible = true;
			this.colilosczap.VisibleIndex = 2;
			this.colilosczap.Width = 87;
			// 
			// lblZlecenieNumer
			// 
			this.lblZlecenieNumer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblZlecenieNumer.Appearance.Options.UseFont = true;
			this.lblZlecenieNumer.Location = new System.Drawing.Point(114, 55);
			this.lblZlecenieNumer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.lblZlecenieNumer.Name = "lblZlecenieNumer";
			this.lblZlecenieNumer.Size = new System.Drawing.Size(0, 17);
			this.lblZlecenieNumer.TabIndex = 1;
			// 
			// lblNumerEtykieta
			// 
			this.lblNumerEtykieta.Location = new System.Drawing.Point(19, 55);
			this.lblNumerEtykieta.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.lblNumerEtykieta.Name = "lblNumerEtykieta";
			this.lblNumerEtykieta.Size = new System.Drawing.Size(93, 16);
			this.lblNumerEtykieta.TabIndex = 0;
			this.lblNumerEtykieta.Text = "Numer zlecenia:";
			// 
			// lblZlecenieData
			// 
			this.lblZlecenieData.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblZlecenieData.Appearance.Options.UseFont = true;
			this.lblZlecenieData.Location = new System.Drawing.Point(430, 55);
			this.lblZlecenieData.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.lblZlecenieData.Name = "lblZlecenieData";
			this.lblZlecenieData.Size = new System.Drawing.Size(0, 17);
			this.lblZlecenieData.TabIndex = 4;
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(318, 55);
			this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(81, 16);
			this.labelControl3.TabIndex = 2;
			this.labelControl3.Text = "Data zlecenia:";
			// 
			// groupControl2
			// 
			this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupControl2.Controls.Add(this.frintJm);
			this.groupControl2.Controls.Add(this.btnProduktWybierz);
			this.groupControl2.Controls.Add(this.labelControl5);
			this.groupControl2.Controls.Add(this.lblProduktWymiary);
			this.groupControl2.Controls.Add(this.labelControl14);
			this.groupControl2.Controls.Add(this.lblProduktMasa);
			this.groupControl2.Controls.Add(this.labelControl10);
			this.groupControl2.Controls.Add(this.lblTowarNazwa);
			this.groupControl2.Controls.Add(this.lblTowarSymbol);
			this.groupControl2.Location = new System.Drawing.Point(5, 5);
			this.groupControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.groupControl2.Name = "groupControl2";
			this.groupControl2.Size = new System.Drawing.Size(705, 172);
			this.groupControl2.TabIndex = 0;
			this.groupControl2.Text = "Produkt";
			// 
			// frintJm
			// 
			this.frintJm.Location = new System.Drawing.Point(100, 96);
			this.frintJm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.frintJm.Name = "frintJm";
			this.frintJm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.frintJm.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("xjm_nazwa", "Nazwa", 23, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
			this.frintJm.Properties.DataSource = this.spslwJednMiaryListaBindingSource;
			this.frintJm.Properties.DisplayMember = "xjm_nazwa";
			this.frintJm.Properties.NullText = "Wybierz jednostkę";
			this.frintJm.Properties.ValueMember = "xjm_id";
			this.frintJm.Size = new System.Drawing.Size(91, 22);
			this.frintJm.TabIndex = 4;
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
			// btnProduktWybierz
			// 
			this.btnProduktWybierz.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnProduktWybierz.ImageOptions.Image = global::Produkcja.Properties.Resources.zoom;
			this.btnProduktWybierz.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
			this.btnProduktWybierz.Location = new System.Drawing.Point(23, 37);
			this.btnProduktWybierz.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnProduktWybierz.Name = "btnProduktWybierz";
			this.btnProduktWybierz.Size = new System.Drawing.Size(44, 47);
			this.btnProduktWybierz.TabIndex = 0;
			this.btnProduktWybierz.ToolTip = "Wybierz produkt";
			this.btnProduktWybierz.Click += new System.EventHandler(this.btnProduktWybierz_Click);
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point(23, 100);
			this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(71, 16);
			this.labelControl5.TabIndex = 3;
			this.labelControl5.Text = "Jedn. miary:";
			// 
			// lblProduktWymiary
			// 
			this.lblProduktWymiary.Location = new System.Drawing.Point(285, 137);
			this.lblProduktWymiary.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.lblProduktWymiary.Name = "lblProduktWymiary";
			this.lblProduktWymiary.Size = new System.Drawing.Size(0, 16);
			this.lblProduktWymiary.TabIndex = 8;
			// 
			// labelControl14
			// 
			this.labelControl14.Location = new System.Drawing.Point(224, 137);
			this.labelControl14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.labelControl14.Name = "labelControl14";
			this.labelControl14.Size = new System.Drawing.Size(55, 16);
			this.labelControl14.TabIndex = 7;
			this.labelControl14.Text = "Wymiary:";
			// 
			// lblProduktMasa
			// 
			this.lblProduktMasa.Location = new System.Drawing.Point(101, 137);
			this.lblProduktMasa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.lblProduktMasa.Name = "lblProduktMasa";
			this.lblProduktMasa.Size = new System.Drawing.Size(0, 16);
			this.lblProduktMasa.TabIndex = 6;
			// 
			// labelControl10
			// 
			this.labelControl10.Location = new System.Drawing.Point(23, 137);
			this.labelControl10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.labelControl10.Name = "labelControl10";
			this.labelControl10.Size = new System.Drawing.Size(35, 16);
			this.labelControl10.TabIndex = 5;
			this.labelControl10.Text = "Masa:";
			// 
			// lblTowarNazwa
			// 
			this.lblTowarNazwa.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblTowarNazwa.Appearance.Options.UseFont = true;
			this.lblTowarNazwa.Location = new System.Drawing.Point(84, 66);
			this.lblTowarNazwa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.lblTowarNazwa.Name = "lblTowarNazwa";
			this.lblTowarNazwa.Size = new System.Drawing.Size(0, 17);
			this.lblTowarNazwa.TabIndex = 2;
			// 
			// lblTowarSymbol
			// 
			this.lblTowarSymbol.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblTowarSymbol.Appearance.Options.UseFont = true;
			this.lblTowarSymbol.Location = new System.Drawing.Point(84, 43);
			this.lblTowarSymbol.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.lblTowarSymbol.Name = "lblTowarSymbol";
			this.lblTowarSymbol.Size = new System.Drawing.Size(0, 17);
			this.lblTowarSymbol.TabIndex = 1;
			// 
			// frdatDataPlanowana
			// 
			this.frdatDataPlanowana.EditValue = null;
			this.frdatDataPlanowana.Location = new System.Drawing.Point(506, 33);
			this.frdatDataPlanowana.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.frdatDataPlanowana.MenuManager = this.barManager1;
			this.frdatDataPlanowana.Name = "frdatDataPlanowana";
			this.frdatDataPlanowana.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.frdatDataPlanowana.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.frdatDataPlanowana.Size = new System.Drawing.Size(113, 22);
			this.frdatDataPlanowana.TabIndex = 5;
			this.frdatDataPlanowana.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.frdatDataPlanowana_EditValueChanging);
			// 
			// barManager1
			// 
			this.barManager1.AllowCustomization = false;
			this.barManager1.AllowMoveBarOnToolbar = false;
			this.barManager1.AllowQuickCustomization = false;
			this.barManager1.AllowShowToolbarsPopup = false;
			this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2,
            this.bar3});
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.stlStatus,
            this.mmpRealizacja,
            this.mmiRealizacjaRozpocznij,
            this.mmiRealizacjaZakoncz,
            this.mmiRealizacjaZatwierdz,
            this.barSubItem1,
            this.mmpProdukcja,
            this.barSubItem3,
            this.mmiRealizacjaAnuluj,
            this.mmiRealizacjaCofnijZatwierdzenie,
            this.mmiProdukcjaRaportujProdukcje,
            this.mmiMagazynZapotrzebowanie,
            this.mciPokazInformator,
            this.mmiPrzyjmijProdukcje,
            this.barButtonItem1,
            this.mmiRozchodMaterialu,
            this.barButtonItem2,
            this.mmiDokumentyMagazynowe,
            this.mmiMaterialAvailability});
			this.barManager1.MainMenu = this.bar2;
			this.barManager1.MaxItemId = 31;
			this.barManager1.StatusBar = this.bar3;
			// 
			// bar2
			// 
			this.bar2.BarName = "Main menu";
			this.bar2.DockCol = 0;
			this.bar2.DockRow = 0;
			this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mmpRealizacja),
            new DevExpress.XtraBars.LinkPersistInfo(this.mmpProdukcja)});
			this.bar2.OptionsBar.AllowQuickCustomization = false;
			this.bar2.OptionsBar.DrawDragBorder = false;
			this.bar2.OptionsBar.MultiLine = true;
			this.bar2.OptionsBar.UseWholeRow = true;
			this.bar2.Text = "Main menu";
			// 
			// mmpRealizacja
			// 
			this.mmpRealizacja.Caption = "Realizacja";
			this.mmpRealizacja.Id = 1;
			this.mmpRealizacja.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mmiRealizacjaZatwierdz),
            new DevExpress.XtraBars.LinkPersistInfo(this.mmiRealizacjaRozpocznij, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mmiRealizacjaZakoncz),
            new DevExpress.XtraBars.LinkPersistInfo(this.mmiRealizacjaAnuluj, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mmiRealizacjaCofnijZatwierdzenie)});
			this.mmpRealizacja.Name = "mmpRealizacja";
			// 
			// mmiRealizacjaZatwierdz
			// 
			this.mmiRealizacjaZatwierdz.Caption = "Zatwierdź";
			this.mmiRealizacjaZatwierdz.Id = 4;
			this.mmiRealizacjaZatwierdz.Name = "mmiRealizacjaZatwierdz";
			this.mmiRealizacjaZatwierdz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mmiRealizacjaZatwierdz_ItemClick);
			// 
			// mmiRealizacjaRozpocznij
			// 
			this.mmiRealizacjaRozpocznij.Caption = "Rozpocznij";
			this.mmiRealizacjaRozpocznij.Id = 2;
			this.mmiRealizacjaRozpocznij.Name = "mmiRealizacjaRozpocznij";
			this.mmiRealizacjaRozpocznij.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mmiRealizacjaRozpocznij_ItemClick);
			// 
			// mmiRealizacjaZakoncz
			// 
			this.mmiRealizacjaZakoncz.Caption = "Zakończ";
			this.mmiRealizacjaZakoncz.Id = 3;
			this.mmiRealizacjaZakoncz.Name = "mmiRealizacjaZakoncz";
			this.mmiRealizacjaZakoncz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mmiRealizacjaZakoncz_ItemClick);
			// 
			// mmiRealizacjaAnuluj
			// 
			this.mmiRealizacjaAnuluj.Caption = "Anuluj";
			this.mmiRealizacjaAnuluj.Id = 19;
			this.mmiRealizacjaAnuluj.Name = "mmiRealizacjaAnuluj";
			this.mmiRealizacjaAnuluj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mmiRealizacjaAnuluj_ItemClick);
			// 
			// mmiRealizacjaCofnijZatwierdzenie
			// 
			this.mmiRealizacjaCofnijZatwierdzenie.Caption = "Cofnij zatwierdzenie";
			this.mmiRealizacjaCofnijZatwierdzenie.Id = 20;
			this.mmiRealizacjaCofnijZatwierdzenie.Name = "mmiRealizacjaCofnijZatwierdzenie";
			this.mmiRealizacjaCofnijZatwierdzenie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mmiRealizacjaCofnijZatwierdzenie_ItemClick);
			// 
			// mmpProdukcja
			// 
			this.mmpProdukcja.Caption = "Produkcja";
			this.mmpProdukcja.Id = 7;
			this.mmpProdukcja.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mmiPrzyjmijProdukcje),
            new DevExpress.XtraBars.LinkPersistInfo(this.mmiProdukcjaRaportujProdukcje, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mmiRozchodMaterialu),
            new DevExpress.XtraBars.LinkPersistInfo(this.mmiMaterialAvailability)});
			this.mmpProdukcja.Name = "mmpProdukcja";
			// 
			// mmiPrzyjmijProdukcje
			// 
			this.mmiPrzyjmijProdukcje.Caption = "Przyjmij produkcję";
			this.mmiPrzyjmijProdukcje.Id = 24;
			this.mmiPrzyjmijProdukcje.Name = "mmiPrzyjmijProdukcje";
			this.mmiPrzyjmijProdukcje.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mmiPrzyjmijProdukcje_ItemClick);
			// 
			// mmiProdukcjaRaportujProdukcje
			// 
			this.mmiProdukcjaRaportujProdukcje.Caption = "Raportuj produkcję";
			this.mmiProdukcjaRaportujProdukcje.Id = 21;
			this.mmiProdukcjaRaportujProdukcje.Name = "mmiProdukcjaRaportujProdukcje";
			this.mmiProdukcjaRaportujProdukcje.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.mmiProdukcjaRaportujProdukcje.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mmiProdukcjaRaportujProdukcje_ItemClick);
			// 
			// mmiRozchodMaterialu
			// 
			this.mmiRozchodMaterialu.Caption = "Rozchód materiału";
			this.mmiRozchodMaterialu.Id = 27;
			this.mmiRozchodMaterialu.Name = "mmiRozchodMaterialu";
			this.mmiRozchodMaterialu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mmiRozchodMaterialu_ItemClick);
			// 
			// mmiMaterialAvailability
			// 
			this.mmiMaterialAvailability.Caption = "Sprawdz dostępność materiału";
			this.mmiMaterialAvailability.Id = 30;
			this.mmiMaterialAvailability.Name = "mmiMaterialAvailability";
			this.mmiMaterialAvailability.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mmiMaterialAvailability_ItemClick);
			// 
			// bar3
			// 
			this.bar3.BarName = "Status bar";
			this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
			this.bar3.DockCol = 0;
			this.bar3.DockRow = 0;
			this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
			this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.stlStatus)});
			this.bar3.OptionsBar.AllowQuickCustomization = false;
			this.bar3.OptionsBar.DrawDragBorder = false;
			this.bar3.OptionsBar.UseWholeRow = true;
			this.bar3.Text = "Status bar";
			// 
			// stlStatus
			// 
			this.stlStatus.Caption = "Status:";
			this.stlStatus.Id = 0;
			this.stlStatus.Name = "stlStatus";
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Manager = this.barManager1;
			this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.barDockControlTop.Size = new System.Drawing.Size(735, 25);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 891);
			this.barDockControlBottom.Manager = this.barManager1;
			this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.barDockControlBottom.Size = new System.Drawing.Size(735, 27);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 25);
			this.barDockControlLeft.Manager = this.barManager1;
			this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 866);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(735, 25);
			this.barDockControlRight.Manager = this.barManager1;
			this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.barDockControlRight.Size = new System.Drawing.Size(0, 866);
			// 
			// barSubItem1
			// 
			this.barSubItem1.Caption = "Magazyn";
			this.barSubItem1.Id = 5;
			this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mmiMagazynZapotrzebowanie),
            new DevExpress.XtraBars.LinkPersistInfo(this.mmiDokumentyMagazynowe, true)});
			this.barSubItem1.Name = "barSubItem1";
			// 
			// mmiMagazynZapotrzebowanie
			// 
			this.mmiMagazynZapotrzebowanie.Caption = "Zapotrzebowanie na materiały";
			this.mmiMagazynZapotrzebowanie.Id = 22;
			this.mmiMagazynZapotrzebowanie.Name = "mmiMagazynZapotrzebowanie";
			this.mmiMagazynZapotrzebowanie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mmiMagazynZapotrzebowanie_ItemClick);
			// 
			// mmiDokumentyMagazynowe
			// 
			this.mmiDokumentyMagazynowe.Caption = "Wygenerowane dokumenty magazynowe";
			this.mmiDokumentyMagazynowe.Id = 29;
			this.mmiDokumentyMagazynowe.Name = "mmiDokumentyMagazynowe";
			this.mmiDokumentyMagazynowe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mmiDokumentyMagazynowe_ItemClick);
			// 
			// barSubItem3
			// 
			this.barSubItem3.Caption = "Wydruki";
			this.barSubItem3.Id = 9;
			this.barSubItem3.Name = "barSubItem3";
			// 
			// mciPokazInformator
			// 
			this.mciPokazInformator.Caption = "Pokaż informator";
			this.mciPokazInformator.Id = 23;
			this.mciPokazInformator.Name = "mciPokazInformator";
			this.mciPokazInformator.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mciPokazInformator_ItemClick);
			// 
			// barButtonItem1
			// 
			this.barButtonItem1.Caption = "barButtonItem1";
			this.barButtonItem1.Id = 26;
			this.barButtonItem1.Name = "barButtonItem1";
			// 
			// barButtonItem2
			// 
			this.barButtonItem2.Caption = "barButtonItem2";
			this.barButtonItem2.Id = 28;
			this.barButtonItem2.Name = "barButtonItem2";
			// 
			// labelControl9
			// 
			this.labelControl9.Location = new System.Drawing.Point(388, 37);
			this.labelControl9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.labelControl9.Name = "labelControl9";
			this.labelControl9.Size = new System.Drawing.Size(97, 16);
			this.labelControl9.TabIndex = 4;
			this.labelControl9.Text = "Data planowana:";
			// 
			// frintTechnologia
			// 
			this.frintTechnologia.Location = new System.Drawing.Point(150, 107);
			this.frintTechnologia.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.frintTechnologia.Name = "frintTechnologia";
			this.frintTechnologia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, false, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, false, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.frintTechnologia.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("tc_nrpel", "Numer", 23, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("tc_wersja", "Wersja", 23, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("tc_nazwa", "Nazwa", 117, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
			this.frintTechnologia.Properties.DataSource = this.sptchTechnologiaListaBindingSource;
			this.frintTechnologia.Properties.DisplayMember = "tc_nazwa";
			this.frintTechnologia.Properties.NullText = "Wybierz technologię";
			this.frintTechnologia.Properties.ReadOnly = true;
			this.frintTechnologia.Properties.ValueMember = "tc_id";
			this.frintTechnologia.Size = new System.Drawing.Size(470, 22);
			this.frintTechnologia.TabIndex = 9;
			this.frintTechnologia.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frintKontrolka_ButtonPressed);
			this.frintTechnologia.EditValueChanged += new System.EventHandler(this.frintTechnologia_EditValueChanged);
			this.frintTechnologia.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.frintTechnologia_EditValueChanging);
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
			// labelControl12
			// 
			this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelControl12.Appearance.Options.UseFont = true;
			this.labelControl12.Location = new System.Drawing.Point(23, 74);
			this.labelControl12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.labelControl12.Name = "labelControl12";
			this.labelControl12.Size = new System.Drawing.Size(129, 17);
			this.labelControl12.TabIndex = 2;
			this.labelControl12.Text = "Ilość do produkcji:";
			// 
			// frmObrazekPrzycisk
			// 
			this.frmObrazekPrzycisk.ImageSize = new System.Drawing.Size(25, 25);
			this.frmObrazekPrzycisk.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("frmObrazekPrzycisk.ImageStream")));
			this.frmObrazekPrzycisk.Images.SetKeyName(0, "26_marker.ico");
			this.frmObrazekPrzycisk.Images.SetKeyName(1, "27_end.ico");
			this.frmObrazekPrzycisk.Images.SetKeyName(2, "Rename.png");
			this.frmObrazekPrzycisk.Images.SetKeyName(3, "personalization.png");
			this.frmObrazekPrzycisk.Images.SetKeyName(4, "112_RefreshArrow_Green_32x32_72.png");
			this.frmObrazekPrzycisk.Images.SetKeyName(5, "112_RefreshArrow_Blue_32x32_72.png");
			// 
			// labelControl6
			// 
			this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelControl6.Appearance.Options.UseFont = true;
			this.labelControl6.Location = new System.Drawing.Point(23, 111);
			this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(88, 17);
			this.labelControl6.TabIndex = 8;
			this.labelControl6.Text = "Technologia:";
			// 
			// frmZakladki
			// 
			this.frmZakladki.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.frmZakladki.Location = new System.Drawing.Point(9, 90);
			this.frmZakladki.Margin = new System.Windows.Forms.Padding(5);
			this.frmZakladki.Name = "frmZakladki";
			this.frmZakladki.SelectedTabPage = this.tabProdukcja;
			this.frmZakladki.Size = new System.Drawing.Size(716, 738);
			this.frmZakladki.TabIndex = 5;
			this.frmZakladki.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabProdukcja,
            this.tabSkladniki,
            this.tabUwagiZlecenie,
            this.tabHistoria,
            this.tabMagazyn,
            this.tabKoszt});
			// 
			// tabProdukcja
			// 
			this.tabProdukcja.Controls.Add(this.groupControl1);
			this.tabProdukcja.Controls.Add(this.lblPrzyjal);
			this.tabProdukcja.Controls.Add(this.labelControl16);
			this.tabProdukcja.Controls.Add(this.groupControl3);
			this.tabProdukcja.Controls.Add(this.groupControl2);
			this.tabProdukcja.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tabProdukcja.Name = "tabProdukcja";
			this.tabProdukcja.Size = new System.Drawing.Size(714, 708);
			this.tabProdukcja.Text = "Produkcja";
			// 
			// groupControl1
			// 
			this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupControl1.Controls.Add(this.btnKontrahentUsun);
			this.groupControl1.Controls.Add(this.lblKhSymbol);
			this.groupControl1.Controls.Add(this.lblKhAdres);
			this.groupControl1.Controls.Add(this.lblKhNazwa);
			this.groupControl1.Controls.Add(this.labelControl2);
			this.groupControl1.Controls.Add(this.labelControl7);
			this.groupControl1.Controls.Add(this.labelControl8);
			this.groupControl1.Controls.Add(this.btnKontrahentWybor);
			this.groupControl1.Location = new System.Drawing.Point(5, 185);
			this.groupControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(705, 164);
			this.groupControl1.TabIndex = 1;
			this.groupControl1.Text = "Zleceniodawca";
			// 
			// btnKontrahentUsun
			// 
			this.btnKontrahentUsun.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnKontrahentUsun.ImageOptions.Image = global::Produkcja.Properties.Resources.cross_24;
			this.btnKontrahentUsun.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
			this.btnKontrahentUsun.Location = new System.Drawing.Point(23, 91);
			this.btnKontrahentUsun.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnKontrahentUsun.Name = "btnKontrahentUsun";
			this.btnKontrahentUsun.Size = new System.Drawing.Size(44, 47);
			this.btnKontrahentUsun.TabIndex = 5;
			this.btnKontrahentUsun.ToolTip = "Wyczyść dane zlecającego";
			this.btnKontrahentUsun.Click += new System.EventHandler(this.btnKontrahentUsun_Click);
			// 
			// lblKhSymbol
			// 
			this.lblKhSymbol.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblKhSymbol.Appearance.Options.UseFont = true;
			this.lblKhSymbol.Location = new System.Drawing.Point(161, 37);
			this.lblKhSymbol.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.lblKhSymbol.Name = "lblKhSymbol";
			this.lblKhSymbol.Size = new System.Drawing.Size(0, 17);
			this.lblKhSymbol.TabIndex = 2;
			// 
			// lblKhAdres
			// 
			this.lblKhAdres.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblKhAdres.Appearance.Options.UseFont = true;
			this.lblKhAdres.Location = new System.Drawing.Point(161, 86);
			this.lblKhAdres.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.lblKhAdres.Name = "lblKhAdres";
			this.lblKhAdres.Size = new System.Drawing.Size(0, 17);
			this.lblKhAdres.TabIndex = 7;
			// 
			// lblKhNazwa
			// 
			this.lblKhNazwa.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblKhNazwa.Appearance.Options.UseFont = true;
			this.lblKhNazwa.Location = new System.Drawing.Point(161, 62);
			this.lblKhNazwa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.lblKhNazwa.Name = "lblKhNazwa";
			this.lblKhNazwa.Size = new System.Drawing.Size(0, 17);
			this.lblKhNazwa.TabIndex = 4;
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(93, 37);
			this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(47, 16);
			this.labelControl2.TabIndex = 1;
			this.labelControl2.Text = "Symbol:";
			// 
			// labelControl7
			// 
			this.labelControl7.Location = new System.Drawing.Point(93, 86);
			this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(38, 16);
			this.labelControl7.TabIndex = 6;
			this.labelControl7.Text = "Adres:";
			// 
			// labelControl8
			// 
			this.labelControl8.Location = new System.Drawing.Point(93, 62);
			this.labelControl8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(43, 16);
			this.labelControl8.TabIndex = 3;
			this.labelControl8.Text = "Nazwa:";
			// 
			// btnKontrahentWybor
			// 
			this.btnKontrahentWybor.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnKontrahentWybor.ImageOptions.Image = global::Produkcja.Properties.Resources.zoom;
			this.btnKontrahentWybor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
			this.btnKontrahentWybor.Location = new System.Drawing.Point(23, 37);
			this.btnKontrahentWybor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnKontrahentWybor.Name = "btnKontrahentWybor";
			this.btnKontrahentWybor.Size = new System.Drawing.Size(44, 47);
			this.btnKontrahentWybor.TabIndex = 0;
			this.btnKontrahentWybor.ToolTip = "Wybierz kontrahenta";
			this.btnKontrahentWybor.Click += new System.EventHandler(this.btnKontrahentWybor_Click);
			// 
			// lblPrzyjal
			// 
			this.lblPrzyjal.Location = new System.Drawing.Point(78, 676);
			this.lblPrzyjal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.lblPrzyjal.Name = "lblPrzyjal";
			this.lblPrzyjal.Size = new System.Drawing.Size(0, 16);
			this.lblPrzyjal.TabIndex = 3;
			// 
			// labelControl16
			// 
			this.labelControl16.Location = new System.Drawing.Point(28, 676);
			this.labelControl16.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.labelControl16.Name = "labelControl16";
			this.labelControl16.Size = new System.Drawing.Size(44, 16);
			this.labelControl16.TabIndex = 2;
			this.labelControl16.Text = "Przyjął:";
			// 
			// groupControl3
			// 
			this.groupControl3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupControl3.Controls.Add(this.frintRodzaj);
			this.groupControl3.Controls.Add(this.labelControl13);
			this.groupControl3.Controls.Add(this.lblJednMiary);
			this.groupControl3.Controls.Add(this.frtxtOpis);
			this.groupControl3.Controls.Add(this.labelControl4);
			this.groupControl3.Controls.Add(this.frdecIloscDoProdukcji);
			this.groupControl3.Controls.Add(this.labelControl11);
			this.groupControl3.Controls.Add(this.lblIloscPozostaloDoProdukcji);
			this.groupControl3.Controls.Add(this.btnTechnologiaInfo);
			this.groupControl3.Controls.Add(this.labelControl12);
			this.groupControl3.Controls.Add(this.frdatDataPlanowana);
			this.groupControl3.Controls.Add(this.labelControl9);
			this.groupControl3.Controls.Add(this.labelControl6);
			this.groupControl3.Controls.Add(this.frintTechnologia);
			this.groupControl3.Location = new System.Drawing.Point(5, 356);
			this.groupControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.groupControl3.Name = "groupControl3";
			this.groupControl3.Size = new System.Drawing.Size(705, 308);
			this.groupControl3.TabIndex = 0;
			this.groupControl3.Text = "Produkcja";
			// 
			// frintRodzaj
			// 
			this.frintRodzaj.Location = new System.Drawing.Point(150, 33);
			this.frintRodzaj.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.frintRodzaj.Name = "frintRodzaj";
			this.frintRodzaj.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
			this.frintRodzaj.Properties.BestFitRowCount = 2;
			this.frintRodzaj.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.frintRodzaj.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("xor_nazwa", "Rodzaj zlecenia", 73, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
			this.frintRodzaj.Properties.DataSource = this.spslwObiektRodzajPobierzBindingSource;
			this.frintRodzaj.Properties.DisplayMember = "xor_nazwa";
			this.frintRodzaj.Properties.DropDownRows = 2;
			this.frintRodzaj.Properties.NullText = "Wybierz";
			this.frintRodzaj.Properties.PopupSizeable = false;
			this.frintRodzaj.Properties.ReadOnly = true;
			this.frintRodzaj.Properties.ValueMember = "xor_id";
			this.frintRodzaj.Size = new System.Drawing.Size(138, 22);
			this.frintRodzaj.TabIndex = 1;
			this.frintRodzaj.EditValueChanged += new System.EventHandler(this.frintRodzaj_EditValueChanged);
			this.frintRodzaj.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.frintRodzaj_EditValueChanging);
			// 
			// spslwObiektRodzajPobierzBindingSource
			// 
			this.spslwObiektRodzajPobierzBindingSource.DataMember = "sp_slw_ObiektRodzajPobierz";
			this.spslwObiektRodzajPobierzBindingSource.DataSource = this.dS_Slownik;
			// 
			// labelControl13
			// 
			this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelControl13.Appearance.Options.UseFont = true;
			this.labelControl13.Location = new System.Drawing.Point(23, 37);
			this.labelControl13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.labelControl13.Name = "labelControl13";
			this.labelControl13.Size = new System.Drawing.Size(110, 17);
			this.labelControl13.TabIndex = 0;
			this.labelControl13.Text = "Rodzaj zlecenia:";
			// 
			// lblJednMiary
			// 
			this.lblJednMiary.Location = new System.Drawing.Point(308, 74);
			this.lblJednMiary.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.lblJednMiary.Name = "lblJednMiary";
			this.lblJednMiary.Size = new System.Drawing.Size(0, 16);
			this.lblJednMiary.TabIndex = 15;
			// 
			// frtxtOpis
			// 
			this.frtxtOpis.Location = new System.Drawing.Point(150, 144);
			this.frtxtOpis.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.frtxtOpis.MenuManager = this.barManager1;
			this.frtxtOpis.Name = "frtxtOpis";
			this.frtxtOpis.Properties.MaxLength = 1000;
			this.frtxtOpis.Size = new System.Drawing.Size(516, 148);
			this.frtxtOpis.TabIndex = 12;
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(23, 148);
			this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(30, 16);
			this.labelControl4.TabIndex = 11;
			this.labelControl4.Text = "Opis:";
			// 
			// frdecIloscDoProdukcji
			// 
			this.frdecIloscDoProdukcji.Location = new System.Drawing.Point(150, 70);
			this.frdecIloscDoProdukcji.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.frdecIloscDoProdukcji.MenuManager = this.barManager1;
			this.frdecIloscDoProdukcji.Name = "frdecIloscDoProdukcji";
			this.frdecIloscDoProdukcji.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.frdecIloscDoProdukcji.Properties.DisplayFormat.FormatString = "f3";
			this.frdecIloscDoProdukcji.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.frdecIloscDoProdukcji.Properties.EditFormat.FormatString = "f3";
			this.frdecIloscDoProdukcji.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.frdecIloscDoProdukcji.Properties.Mask.EditMask = "#####0.000;#####0.000";
			this.frdecIloscDoProdukcji.Properties.Precision = 3;
			this.frdecIloscDoProdukcji.Size = new System.Drawing.Size(138, 22);
			this.frdecIloscDoProdukcji.TabIndex = 3;
			this.frdecIloscDoProdukcji.EditValueChanged += new System.EventHandler(this.frdecIloscDoProdukcji_EditValueChanged);
			this.frdecIloscDoProdukcji.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.frdecIloscDoProdukcji_EditValueChanging);
			// 
			// labelControl11
			// 
			this.labelControl11.Location = new System.Drawing.Point(388, 74);
			this.labelControl11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.labelControl11.Name = "labelControl11";
			this.labelControl11.Size = new System.Drawing.Size(112, 16);
			this.labelControl11.TabIndex = 6;
			this.labelControl11.Text = "Pozostało do prod.:";
			// 
			// lblIloscPozostaloDoProdukcji
			// 
			this.lblIloscPozostaloDoProdukcji.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblIloscPozostaloDoProdukcji.Appearance.Options.UseFont = true;
			this.lblIloscPozostaloDoProdukcji.Location = new System.Drawing.Point(506, 74);
			this.lblIloscPozostaloDoProdukcji.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.lblIloscPozostaloDoProdukcji.Name = "lblIloscPozostaloDoProdukcji";
			this.lblIloscPozostaloDoProdukcji.Size = new System.Drawing.Size(0, 17);
			this.lblIloscPozostaloDoProdukcji.TabIndex = 7;
			// 
			// btnTechnologiaInfo
			// 
			this.btnTechnologiaInfo.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnTechnologiaInfo.EditValue = global::Produkcja.Properties.Resources.info_16;
			this.btnTechnologiaInfo.Location = new System.Drawing.Point(628, 100);
			this.btnTechnologiaInfo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnTechnologiaInfo.MenuManager = this.barManager1;
			this.btnTechnologiaInfo.Name = "btnTechnologiaInfo";
			this.btnTechnologiaInfo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.btnTechnologiaInfo.Properties.Appearance.Options.UseBackColor = true;
			this.btnTechnologiaInfo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.btnTechnologiaInfo.Properties.ShowMenu = false;
			this.btnTechnologiaInfo.Size = new System.Drawing.Size(38, 37);
			this.btnTechnologiaInfo.TabIndex = 10;
			this.btnTechnologiaInfo.ToolTip = "Technologia";
			this.btnTechnologiaInfo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
			this.btnTechnologiaInfo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnTechnologiaInfo_MouseClick);
			// 
			// tabSkladniki
			// 
			this.tabSkladniki.Controls.Add(this.btnSkladnikTransfer);
			this.tabSkladniki.Controls.Add(this.btnSkladnikEdytuj);
			this.tabSkladniki.Controls.Add(this.grcSkladniki);
			this.tabSkladniki.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tabSkladniki.Name = "tabSkladniki";
			this.tabSkladniki.Size = new System.Drawing.Size(714, 708);
			this.tabSkladniki.Text = "Składniki";
			// 
			// btnSkladnikTransfer
			// 
			this.btnSkladnikTransfer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSkladnikTransfer.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnSkladnikTransfer.ImageOptions.Image = global::Produkcja.Properties.Resources.arrow_right_24;
			this.btnSkladnikTransfer.ImageOptions.ImageIndex = 4;
			this.btnSkladnikTransfer.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
			this.btnSkladnikTransfer.Location = new System.Drawing.Point(665, 59);
			this.btnSkladnikTransfer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnSkladnikTransfer.Name = "btnSkladnikTransfer";
			this.btnSkladnikTransfer.Size = new System.Drawing.Size(44, 47);
			this.btnSkladnikTransfer.TabIndex = 2;
			this.btnSkladnikTransfer.ToolTip = "Przenieś składnik";
			this.btnSkladnikTransfer.Visible = false;
			// 
			// btnSkladnikEdytuj
			// 
			this.btnSkladnikEdytuj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSkladnikEdytuj.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnSkladnikEdytuj.ImageOptions.Image = global::Produkcja.Properties.Resources.pencil_24;
			this.btnSkladnikEdytuj.ImageOptions.ImageIndex = 2;
			this.btnSkladnikEdytuj.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
			this.btnSkladnikEdytuj.Location = new System.Drawing.Point(665, 5);
			this.btnSkladnikEdytuj.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnSkladnikEdytuj.Name = "btnSkladnikEdytuj";
			this.btnSkladnikEdytuj.Size = new System.Drawing.Size(44, 47);
			this.btnSkladnikEdytuj.TabIndex = 1;
			this.btnSkladnikEdytuj.ToolTip = "Edytuj składnik";
			this.btnSkladnikEdytuj.Click += new System.EventHandler(this.btnSkladnikEdytuj_Click);
			// 
			// grcSkladniki
			// 
			this.grcSkladniki.DataSource = this.spreaSkladnikListaBindingSource;
			this.grcSkladniki.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.grcSkladniki.IsControlDisposed = false;
			this.grcSkladniki.IsRestored = false;
			this.grcSkladniki.Location = new System.Drawing.Point(5, 5);
			this.grcSkladniki.MainView = this.grvSkladniki;
			this.grcSkladniki.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.grcSkladniki.Name = "grcSkladniki";
			this.grcSkladniki.ProgramId = 26;
			this.grcSkladniki.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCalcEdit1,
            this.repbitWykorzystywany});
			this.grcSkladniki.SaveAs = false;
			this.grcSkladniki.Size = new System.Drawing.Size(654, 693);
			this.grcSkladniki.TabIndex = 0;
			this.grcSkladniki.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvSkladniki});
			this.grcSkladniki.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.grcSkladniki_MouseDoubleClick);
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
			// grvSkladniki
			// 
			this.grvSkladniki.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsk_symbol,
            this.colsk_nazwa,
            this.colops_ilosc,
            this.colrs_ilosc,
            this.colrs_iloscwyk,
            this.colrs_iloscwyp,
            this.colrs_jm,
            this.colrs_skladnikrodzaj,
            this.colrs_aktywny});
			this.grvSkladniki.DetailHeight = 431;
			this.grvSkladniki.GridControl = this.grcSkladniki;
			this.grvSkladniki.Name = "grvSkladniki";
			this.grvSkladniki.OptionsBehavior.AllowIncrementalSearch = true;
			this.grvSkladniki.OptionsBehavior.AutoExpandAllGroups = true;
			this.grvSkladniki.OptionsCustomization.AllowQuickHideColumns = false;
			this.grvSkladniki.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
			this.grvSkladniki.OptionsMenu.ShowGroupSortSummaryItems = false;
			this.grvSkladniki.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.grvSkladniki.OptionsView.ShowAutoFilterRow = true;
			this.grvSkladniki.OptionsView.ShowGroupPanel = false;
			this.grvSkladniki.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvSkladniki_FocusedRowChanged);
			this.grvSkladniki.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grvSkladniki_CellValueChanged);
			this.grvSkladniki.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grvSkladniki_MouseUp);
			// 
			// colsk_symbol
			// 
			this.colsk_symbol.Caption = "Symbol";
			this.colsk_symbol.FieldName = "sk_symbol";
			this.colsk_symbol.MinWidth = 23;
			this.colsk_symbol.Name = "colsk_symbol";
			this.colsk_symbol.OptionsColumn.AllowEdit = false;
			this.colsk_symbol.OptionsColumn.ReadOnly = true;
			this.colsk_symbol.Visible = true;
			this.colsk_symbol.VisibleIndex = 1;
			this.colsk_symbol.Width = 289;
			// 
			// colsk_nazwa
			// 
			this.colsk_nazwa.Caption = "Nazwa";
			this.colsk_nazwa.FieldName = "sk_nazwa";
			this.colsk_nazwa.MinWidth = 23;
			this.colsk_nazwa.Name = "colsk_nazwa";
			this.colsk_nazwa.OptionsColumn.AllowEdit = false;
			this.colsk_nazwa.OptionsColumn.ReadOnly = true;
			this.colsk_nazwa.Visible = true;
			this.colsk_nazwa.VisibleIndex = 2;
			this.colsk_nazwa.Width = 532;
			// 
			// colops_ilosc
			// 
			this.colops_ilosc.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
			this.colops_ilosc.AppearanceCell.Options.UseBackColor = true;
			this.colops_ilosc.Caption = "Ilosc tech.";
			this.colops_ilosc.ColumnEdit = this.repositoryItemCalcEdit1;
			this.colops_ilosc.DisplayFormat.FormatString = "f6";
			this.colops_ilosc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colops_ilosc.FieldName = "ops_ilosc";
			this.colops_ilosc.MinWidth = 23;
			this.colops_ilosc.Name = "colops_ilosc";
			this.colops_ilosc.OptionsColumn.AllowEdit = false;
			this.colops_ilosc.Width = 272;
			// 
			// repositoryItemCalcEdit1
			// 
			this.repositoryItemCalcEdit1.AutoHeight = false;
			this.repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemCalcEdit1.DisplayFormat.FormatString = "f6";
			this.repositoryItemCalcEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.repositoryItemCalcEdit1.EditFormat.FormatString = "f6";
			this.repositoryItemCalcEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.repositoryItemCalcEdit1.Mask.EditMask = "f6";
			this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
			// 
			// colrs_ilosc
			// 
			this.colrs_ilosc.Caption = "Zapotrzeb.";
			this.colrs_ilosc.ColumnEdit = this.repositoryItemCalcEdit1;
			this.colrs_ilosc.DisplayFormat.FormatString = "f3";
			this.colrs_ilosc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colrs_ilosc.FieldName = "rs_ilosc";
			this.colrs_ilosc.MinWidth = 23;
			this.colrs_ilosc.Name = "colrs_ilosc";
			this.colrs_ilosc.OptionsColumn.ReadOnly = true;
			this.colrs_ilosc.Visible = true;
			this.colrs_ilosc.VisibleIndex = 3;
			this.colrs_ilosc.Width = 254;
			// 
			// colrs_iloscwyk
			// 
			this.colrs_iloscwyk.Caption = "Wykorz.";
			this.colrs_iloscwyk.DisplayFormat.FormatString = "f3";
			this.colrs_iloscwyk.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colrs_iloscwyk.FieldName = "rs_iloscwyk";
			this.colrs_iloscwyk.MinWidth = 23;
			this.colrs_iloscwyk.Name = "colrs_iloscwyk";
			this.colrs_iloscwyk.OptionsColumn.AllowEdit = false;
			this.colrs_iloscwyk.Visible = true;
			this.colrs_iloscwyk.VisibleIndex = 4;
			this.colrs_iloscwyk.Width = 218;
			// 
			// colrs_iloscwyp
			// 
			this.colrs_iloscwyp.Caption = "Wyprod.";
			this.colrs_iloscwyp.DisplayFormat.FormatString = "n3";
			this.colrs_iloscwyp.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colrs_iloscwyp.FieldName = "rs_iloscwyp";
			this.colrs_iloscwyp.MinWidth = 23;
			this.colrs_iloscwyp.Name = "colrs_iloscwyp";
			this.colrs_iloscwyp.OptionsColumn.AllowEdit = false;
			this.colrs_iloscwyp.Width = 236;
			// 
			// colrs_jm
			// 
			this.colrs_jm.Caption = "Jm.";
			this.colrs_jm.FieldName = "rs_jm";
			this.colrs_jm.MinWidth = 23;
			this.colrs_jm.Name = "colrs_jm";
			this.colrs_jm.OptionsColumn.AllowEdit = false;
			this.colrs_jm.OptionsColumn.ReadOnly = true;
			this.colrs_jm.Visible = true;
			this.colrs_jm.VisibleIndex = 5;
			this.colrs_jm.Width = 149;
			// 
			// colrs_skladnikrodzaj
			// 
			this.colrs_skladnikrodzaj.Caption = "Składnik";
			this.colrs_skladnikrodzaj.FieldName = "sk_obtypnaz";
			this.colrs_skladnikrodzaj.MinWidth = 23;
			this.colrs_skladnikrodzaj.Name = "colrs_skladnikrodzaj";
			this.colrs_skladnikrodzaj.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
			this.colrs_skladnikrodzaj.Width = 87;
			// 
			// colrs_aktywny
			// 
			this.colrs_aktywny.Caption = " Aktywność";
			this.colrs_aktywny.ColumnEdit = this.repbitWykorzystywany;
			this.colrs_aktywny.FieldName = "rs_wykorzystywany";
			this.colrs_aktywny.MinWidth = 23;
			this.colrs_aktywny.Name = "colrs_aktywny";
			this.colrs_aktywny.Visible = true;
			this.colrs_aktywny.VisibleIndex = 0;
			this.colrs_aktywny.Width = 117;
			// 
			// repbitWykorzystywany
			// 
			this.repbitWykorzystywany.AutoHeight = false;
			this.repbitWykorzystywany.Name = "repbitWykorzystywany";
			this.repbitWykorzystywany.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repbitWykorzystywany_EditValueChanging);
			// 
			// tabUwagiZlecenie
			// 
			this.tabUwagiZlecenie.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tabUwagiZlecenie.Name = "tabUwagiZlecenie";
			this.tabUwagiZlecenie.Size = new System.Drawing.Size(714, 708);
			this.tabUwagiZlecenie.Text = "Uwagi";
			// 
			// tabHistoria
			// 
			this.tabHistoria.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tabHistoria.Name = "tabHistoria";
			this.tabHistoria.Size = new System.Drawing.Size(714, 708);
			this.tabHistoria.Text = "Historia";
			// 
			// tabMagazyn
			// 
			this.tabMagazyn.Controls.Add(this.grpDokumentyMagazynowe);
			this.tabMagazyn.Controls.Add(this.groupControl4);
			this.tabMagazyn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tabMagazyn.Name = "tabMagazyn";
			this.tabMagazyn.Size = new System.Drawing.Size(714, 708);
			this.tabMagazyn.Text = "Magazyn";
			// 
			// grpDokumentyMagazynowe
			// 
			this.grpDokumentyMagazynowe.Controls.Add(this.btnWygenerowaneDokInfo);
			this.grpDokumentyMagazynowe.Location = new System.Drawing.Point(5, 343);
			this.grpDokumentyMagazynowe.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.grpDokumentyMagazynowe.Name = "grpDokumentyMagazynowe";
			this.grpDokumentyMagazynowe.Size = new System.Drawing.Size(705, 354);
			this.grpDokumentyMagazynowe.TabIndex = 1;
			this.grpDokumentyMagazynowe.Text = "Wygenerowane dokumenty do systemu magazynowego";
			// 
			// btnWygenerowaneDokInfo
			// 
			this.btnWygenerowaneDokInfo.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnWygenerowaneDokInfo.EditValue = global::Produkcja.Properties.Resources.info_16;
			this.btnWygenerowaneDokInfo.Location = new System.Drawing.Point(388, -5);
			this.btnWygenerowaneDokInfo.Margin = new System.Windows.Forms.Padding(0);
			this.btnWygenerowaneDokInfo.MenuManager = this.barManager1;
			this.btnWygenerowaneDokInfo.Name = "btnWygenerowaneDokInfo";
			this.btnWygenerowaneDokInfo.Properties.AllowFocused = false;
			this.btnWygenerowaneDokInfo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.btnWygenerowaneDokInfo.Properties.Appearance.Options.UseBackColor = true;
			this.btnWygenerowaneDokInfo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.btnWygenerowaneDokInfo.Properties.ShowMenu = false;
			this.btnWygenerowaneDokInfo.Size = new System.Drawing.Size(38, 37);
			this.btnWygenerowaneDokInfo.TabIndex = 0;
			this.btnWygenerowaneDokInfo.ToolTip = "Dwukrotne klknięcie na dokument powoduje wyświetlenie szczegółów na jego temat";
			this.btnWygenerowaneDokInfo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
			// 
			// groupControl4
			// 
			this.groupControl4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupControl4.Controls.Add(this.grcMaterialy);
			this.groupControl4.Location = new System.Drawing.Point(5, 5);
			this.groupControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.groupControl4.Name = "groupControl4";
			this.groupControl4.Size = new System.Drawing.Size(705, 331);
			this.groupControl4.TabIndex = 0;
			this.groupControl4.Text = "Zapotrzebowanie  na materiały";
			// 
			// grcMaterialy
			// 
			this.grcMaterialy.DataSource = this.spreaSkladnikStanListabindingSource;
			this.grcMaterialy.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.grcMaterialy.IsControlDisposed = false;
			this.grcMaterialy.IsRestored = false;
			this.grcMaterialy.Location = new System.Drawing.Point(6, 31);
			this.grcMaterialy.MainView = this.grvMaterialy;
			this.grcMaterialy.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.grcMaterialy.Name = "grcMaterialy";
			this.grcMaterialy.Padding = new System.Windows.Forms.Padding(5);
			this.grcMaterialy.ProgramId = 26;
			this.grcMaterialy.SaveAs = false;
			this.grcMaterialy.Size = new System.Drawing.Size(693, 294);
			this.grcMaterialy.TabIndex = 0;
			this.grcMaterialy.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMaterialy});
			// 
			// spreaSkladnikStanListabindingSource
			// 
			this.spreaSkladnikStanListabindingSource.DataMember = "sp_rea_SkladnikStanLista";
			this.spreaSkladnikStanListabindingSource.DataSource = this.dS_Realizacja;
			// 
			// grvMaterialy
			// 
			this.grvMaterialy.Appearance.Row.Options.UseFont = true;
			this.grvMaterialy.Appearance.Row.Options.UseForeColor = true;
			this.grvMaterialy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coltw_Symbol,
            this.coltw_Nazwa,
            this.colilosczap,
            this.gridColumn1,
            this.coliloscdost,
            this.colst_StanJM,
            this.colmag_nazwa});
			this.grvMaterialy.DetailHeight = 431;
			styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Red;
			styleFormatCondition1.Appearance.Options.HighPriority = true;
			styleFormatCondition1.Appearance.Options.UseFont = true;
			styleFormatCondition1.Appearance.Options.UseForeColor = true;
			styleFormatCondition1.ApplyToRow = true;
			styleFormatCondition1.Column = this.colilosczap;
			styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
			styleFormatCondition1.Expression = "[st_StanJM] - [ilosczap] < 0";
			styleFormatCondition1.Value1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
			styleFormatCondition1.Value2 = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.grvMaterialy.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
			this.grvMaterialy.GridControl = this.grcMaterialy;
			this.grvMaterialy.Name = "grvMaterialy";
			this.grvMaterialy.OptionsBehavior.AllowIncrementalSearch = true;
			this.grvMaterialy.OptionsBehavior.Editable = false;
			this.grvMaterialy.OptionsCustomization.AllowGroup = false;
			this.grvMaterialy.OptionsCustomization.AllowQuickHideColumns = false;
			this.grvMaterialy.OptionsLayout.Columns.StoreAppearance = true;
			this.grvMaterialy.OptionsLayout.StoreAppearance = true;
			this.grvMaterialy.OptionsMenu.EnableColumnMenu = false;
			this.grvMaterialy.OptionsMenu.EnableFooterMenu = false;
			this.grvMaterialy.OptionsMenu.EnableGroupPanelMenu = false;
			this.grvMaterialy.OptionsMenu.ShowAutoFilterRowItem = false;
			this.grvMaterialy.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
			this.grvMaterialy.OptionsMenu.ShowGroupSortSummaryItems = false;
			this.grvMaterialy.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.grvMaterialy.OptionsSelection.EnableAppearanceFocusedRow = false;
			this.grvMaterialy.OptionsSelection.UseIndicatorForSelection = false;
			this.grvMaterialy.OptionsView.ShowAutoFilterRow = true;
			this.grvMaterialy.OptionsView.ShowGroupPanel = false;
			// 
			// coltw_Symbol
			// 
			this.coltw_Symbol.Caption = "Symbol";
			this.coltw_Symbol.FieldName = "tw_Symbol";
			this.coltw_Symbol.MinWidth = 23;
			this.coltw_Symbol.Name = "coltw_Symbol";
			this.coltw_Symbol.Visible = true;
			this.coltw_Symbol.VisibleIndex = 0;
			this.coltw_Symbol.Width = 82;
			// 
			// coltw_Nazwa
			// 
			this.coltw_Nazwa.Caption = "Nazwa";
			this.coltw_Nazwa.FieldName = "tw_Nazwa";
			this.coltw_Nazwa.MinWidth = 23;
			this.coltw_Nazwa.Name = "coltw_Nazwa";
			this.coltw_Nazwa.Visible = true;
			this.coltw_Nazwa.VisibleIndex = 1;
			this.coltw_Nazwa.Width = 204;
			// 
			// gridColumn1
			// 
			this.gridColumn1.Caption = "Jedn. miary";
			this.gridColumn1.FieldName = "rs_jm";
			this.gridColumn1.MinWidth = 23;
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 3;
			this.gridColumn1.Width = 64;
			// 
			// coliloscdost
			// 
			this.coliloscdost.Caption = "Stan w podst. jm.";
			this.coliloscdost.DisplayFormat.FormatString = "n3";
			this.coliloscdost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.coliloscdost.FieldName = "iloscdost";
			this.coliloscdost.MinWidth = 23;
			this.coliloscdost.Name = "coliloscdost";
			this.coliloscdost.Visible = true;
			this.coliloscdost.VisibleIndex = 4;
			this.coliloscdost.Width = 82;
			// 
			// colst_StanJM
			// 
			this.colst_StanJM.Caption = "Stan w jm";
			this.colst_StanJM.DisplayFormat.FormatString = "n3";
			this.colst_StanJM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colst_StanJM.FieldName = "st_StanJM";
			this.colst_StanJM.MinWidth = 23;
			this.colst_StanJM.Name = "colst_StanJM";
			this.colst_StanJM.Visible = true;
			this.colst_StanJM.VisibleIndex = 5;
			this.colst_StanJM.Width = 82;
			// 
			// colmag_nazwa
			// 
			this.colmag_nazwa.Caption = "Magazyn";
			this.colmag_nazwa.FieldName = "mag_nazwa";
			this.colmag_nazwa.MinWidth = 23;
			this.colmag_nazwa.Name = "colmag_nazwa";
			this.colmag_nazwa.Visible = true;
			this.colmag_nazwa.VisibleIndex = 6;
			this.colmag_nazwa.Width = 85;
			// 
			// tabKoszt
			// 
			this.tabKoszt.Controls.Add(this.groupControl6);
			this.tabKoszt.Controls.Add(this.groupControl5);
			this.tabKoszt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tabKoszt.Name = "tabKoszt";
			this.tabKoszt.Size = new System.Drawing.Size(714, 708);
			this.tabKoszt.Text = "Koszty";
			// 
			// groupControl6
			// 
			this.groupControl6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupControl6.Controls.Add(this.btnRatesPerTechnologicalUnitInfo);
			this.groupControl6.Controls.Add(this.grcRates);
			this.groupControl6.Location = new System.Drawing.Point(5, 159);
			this.groupControl6.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
			this.groupControl6.Name = "groupControl6";
			this.groupControl6.Size = new System.Drawing.Size(705, 273);
			this.groupControl6.TabIndex = 1;
			this.groupControl6.Text = "Stawki";
			// 
			// btnRatesPerTechnologicalUnitInfo
			// 
			this.btnRatesPerTechnologicalUnitInfo.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnRatesPerTechnologicalUnitInfo.EditValue = global::Produkcja.Properties.Resources.info_16;
			this.btnRatesPerTechnologicalUnitInfo.Location = new System.Drawing.Point(61, 4);
			this.btnRatesPerTechnologicalUnitInfo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnRatesPerTechnologicalUnitInfo.MenuManager = this.barManager1;
			this.btnRatesPerTechnologicalUnitInfo.Name = "btnRatesPerTechnologicalUnitInfo";
			this.btnRatesPerTechnologicalUnitInfo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.btnRatesPerTechnologicalUnitInfo.Properties.Appearance.Options.UseBackColor = true;
			this.btnRatesPerTechnologicalUnitInfo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.btnRatesPerTechnologicalUnitInfo.Properties.ShowMenu = false;
			this.btnRatesPerTechnologicalUnitInfo.Size = new System.Drawing.Size(24, 21);
			this.btnRatesPerTechnologicalUnitInfo.TabIndex = 11;
			this.btnRatesPerTechnologicalUnitInfo.ToolTip = "Stawki zdefiniowane w technologii.";
			this.btnRatesPerTechnologicalUnitInfo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
			// 
			// grcRates
			// 
			this.grcRates.DataSource = this.bsRealisationRate;
			this.grcRates.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.grcRates.IsControlDisposed = false;
			this.grcRates.IsRestored = false;
			this.grcRates.Location = new System.Drawing.Point(6, 32);
			this.grcRates.MainView = this.grvRates;
			this.grcRates.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.grcRates.MenuManager = this.barManager1;
			this.grcRates.Name = "grcRates";
			this.grcRates.ProgramId = 26;
			this.grcRates.SaveAs = false;
			this.grcRates.Size = new System.Drawing.Size(694, 235);
			this.grcRates.TabIndex = 0;
			this.grcRates.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvRates});
			// 
			// bsRealisationRate
			// 
			this.bsRealisationRate.DataSource = typeof(Produkcja.Zlecenie.Realizacja.Entity.ClE_RealisationRate);
			// 
			// grvRates
			// 
			this.grvRates.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSymbol,
            this.colName,
            this.colType,
            this.colTypeId,
            this.colPrice});
			this.grvRates.DetailHeight = 431;
			this.grvRates.GridControl = this.grcRates;
			this.grvRates.Name = "grvRates";
			this.grvRates.OptionsBehavior.Editable = false;
			this.grvRates.OptionsCustomization.AllowGroup = false;
			this.grvRates.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.grvRates.OptionsView.ShowGroupPanel = false;
			// 
			// colSymbol
			// 
			this.colSymbol.FieldName = "Symbol";
			this.colSymbol.MinWidth = 23;
			this.colSymbol.Name = "colSymbol";
			this.colSymbol.Visible = true;
			this.colSymbol.VisibleIndex = 0;
			this.colSymbol.Width = 117;
			// 
			// colName
			// 
			this.colName.Caption = "Nazwa";
			this.colName.FieldName = "Name";
			this.colName.MinWidth = 23;
			this.colName.Name = "colName";
			this.colName.Visible = true;
			this.colName.VisibleIndex = 1;
			this.colName.Width = 175;
			// 
			// colType
			// 
			this.colType.Caption = "Typ";
			this.colType.FieldName = "Type";
			this.colType.MinWidth = 23;
			this.colType.Name = "colType";
			this.colType.Visible = true;
			this.colType.VisibleIndex = 2;
			this.colType.Width = 257;
			// 
			// colTypeId
			// 
			this.colTypeId.FieldName = "TypeId";
			this.colTypeId.MinWidth = 23;
			this.colTypeId.Name = "colTypeId";
			this.colTypeId.Width = 87;
			// 
			// colPrice
			// 
			this.colPrice.Caption = "Koszt";
			this.colPrice.DisplayFormat.FormatString = "f2";
			this.colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colPrice.FieldName = "Price";
			this.colPrice.MinWidth = 23;
			this.colPrice.Name = "colPrice";
			this.colPrice.Visible = true;
			this.colPrice.VisibleIndex = 3;
			this.colPrice.Width = 139;
			// 
			// groupControl5
			// 
			this.groupControl5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupControl5.Controls.Add(this.btnRatesPerTechnologicalUnitSummaryInfo);
			this.groupControl5.Controls.Add(this.lblStawkaRazem);
			this.groupControl5.Controls.Add(this.lblStawkaStala);
			this.groupControl5.Controls.Add(this.lblStawkaJedn);
			this.groupControl5.Controls.Add(this.labelControl17);
			this.groupControl5.Controls.Add(this.labelControl15);
			this.groupControl5.Controls.Add(this.labelControl1);
			this.groupControl5.Location = new System.Drawing.Point(5, 5);
			this.groupControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.groupControl5.Name = "groupControl5";
			this.groupControl5.Size = new System.Drawing.Size(705, 148);
			this.groupControl5.TabIndex = 0;
			this.groupControl5.Text = "Stawki - podsumowanie";
			// 
			// btnRatesPerTechnologicalUnitSummaryInfo
			// 
			this.btnRatesPerTechnologicalUnitSummaryInfo.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnRatesPerTechnologicalUnitSummaryInfo.EditValue = global::Produkcja.Properties.Resources.info_16;
			this.btnRatesPerTechnologicalUnitSummaryInfo.Location = new System.Drawing.Point(174, 2);
			this.btnRatesPerTechnologicalUnitSummaryInfo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnRatesPerTechnologicalUnitSummaryInfo.MenuManager = this.barManager1;
			this.btnRatesPerTechnologicalUnitSummaryInfo.Name = "btnRatesPerTechnologicalUnitSummaryInfo";
			this.btnRatesPerTechnologicalUnitSummaryInfo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.btnRatesPerTechnologicalUnitSummaryInfo.Properties.Appearance.Options.UseBackColor = true;
			this.btnRatesPerTechnologicalUnitSummaryInfo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.btnRatesPerTechnologicalUnitSummaryInfo.Properties.ShowMenu = false;
			this.btnRatesPerTechnologicalUnitSummaryInfo.Size = new System.Drawing.Size(21, 24);
			this.btnRatesPerTechnologicalUnitSummaryInfo.TabIndex = 11;
			this.btnRatesPerTechnologicalUnitSummaryInfo.ToolTip = "Stawka za jedn. technologiczną wyliczana jest po przyjęciu produkcji jako iloczyn" +
    " kosztu stawki za jedn. technologiczną oraz ilości wyprodukowanej.";
			this.btnRatesPerTechnologicalUnitSummaryInfo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
			// 
			// lblStawkaRazem
			// 
			this.lblStawkaRazem.Location = new System.Drawing.Point(236, 111);
			this.lblStawkaRazem.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.lblStawkaRazem.Name = "lblStawkaRazem";
			this.lblStawkaRazem.Size = new System.Drawing.Size(75, 16);
			this.lblStawkaRazem.TabIndex = 0;
			this.lblStawkaRazem.Text = "stawkiRazem";
			// 
			// lblStawkaStala
			// 
			this.lblStawkaStala.Location = new System.Drawing.Point(236, 37);
			this.lblStawkaStala.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.lblStawkaStala.Name = "lblStawkaStala";
			this.lblStawkaStala.Size = new System.Drawing.Size(65, 16);
			this.lblStawkaStala.TabIndex = 0;
			this.lblStawkaStala.Text = "stawkiStale";
			// 
			// lblStawkaJedn
			// 
			this.lblStawkaJedn.Location = new System.Drawing.Point(236, 74);
			this.lblStawkaJedn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.lblStawkaJedn.Name = "lblStawkaJedn";
			this.lblStawkaJedn.Size = new System.Drawing.Size(62, 16);
			this.lblStawkaJedn.TabIndex = 0;
			this.lblStawkaJedn.Text = "stawkiJedn";
			// 
			// labelControl17
			// 
			this.labelControl17.Location = new System.Drawing.Point(23, 111);
			this.labelControl17.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.labelControl17.Name = "labelControl17";
			this.labelControl17.Size = new System.Drawing.Size(44, 16);
			this.labelControl17.TabIndex = 0;
			this.labelControl17.Text = "Razem:";
			// 
			// labelControl15
			// 
			this.labelControl15.Location = new System.Drawing.Point(23, 74);
			this.labelControl15.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.labelControl15.Name = "labelControl15";
			this.labelControl15.Size = new System.Drawing.Size(181, 16);
			this.labelControl15.TabIndex = 0;
			this.labelControl15.Text = "Stawki za jedn. technologiczną:";
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(23, 37);
			this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(75, 16);
			this.labelControl1.TabIndex = 0;
			this.labelControl1.Text = "Stawki stałe:";
			// 
			// epvError
			// 
			this.epvError.ContainerControl = this;
			// 
			// sp_tch_TechnologiaListaTableAdapter
			// 
			this.sp_tch_TechnologiaListaTableAdapter.ClearBeforeFill = true;
			// 
			// frmMenuKontekstowe
			// 
			this.frmMenuKontekstowe.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mciPokazInformator)});
			this.frmMenuKontekstowe.Manager = this.barManager1;
			this.frmMenuKontekstowe.Name = "frmMenuKontekstowe";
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
			// frdatDataZlecenia
			// 
			this.frdatDataZlecenia.EditValue = null;
			this.frdatDataZlecenia.Location = new System.Drawing.Point(405, 52);
			this.frdatDataZlecenia.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.frdatDataZlecenia.MenuManager = this.barManager1;
			this.frdatDataZlecenia.Name = "frdatDataZlecenia";
			this.frdatDataZlecenia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.frdatDataZlecenia.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.frdatDataZlecenia.Size = new System.Drawing.Size(136, 22);
			this.frdatDataZlecenia.TabIndex = 3;
			// 
			// sp_slw_ObiektRodzajPobierzTableAdapter
			// 
			this.sp_slw_ObiektRodzajPobierzTableAdapter.ClearBeforeFill = true;
			// 
			// sp_rea_SkladnikStanListaTableAdapter
			// 
			this.sp_rea_SkladnikStanListaTableAdapter.ClearBeforeFill = true;
			// 
			// btnZapisz
			// 
			this.btnZapisz.Location = new System.Drawing.Point(544, 846);
			this.btnZapisz.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnZapisz.Name = "btnZapisz";
			this.btnZapisz.Size = new System.Drawing.Size(87, 28);
			this.btnZapisz.TabIndex = 10;
			this.btnZapisz.Text = "Zapisz";
			this.btnZapisz.Click += new System.EventHandler(this.btnZapisz_Click);
			// 
			// Frm_RealizacjaZlecenie
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = null;
			this.ClientSize = new System.Drawing.Size(735, 918);
			this.Controls.Add(this.btnZapisz);
			this.Controls.Add(this.frdatDataZlecenia);
			this.Controls.Add(this.frmZakladki);
			this.Controls.Add(this.lblZlecenieData);
			this.Controls.Add(this.labelControl3);
			this.Controls.Add(this.lblZlecenieNumer);
			this.Controls.Add(this.lblNumerEtykieta);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.IconOptions.ShowIcon = false;
			this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.Name = "Frm_RealizacjaZlecenie";
			this.Text = "Zlecenie";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Realizacja_FormClosing);
			this.Load += new System.EventHandler(this.Frm_RealizacjaZlecenie_Load);
			this.Controls.SetChildIndex(this.barDockControlTop, 0);
			this.Controls.SetChildIndex(this.barDockControlBottom, 0);
			this.Controls.SetChildIndex(this.barDockControlRight, 0);
			this.Controls.SetChildIndex(this.barDockControlLeft, 0);
			this.Controls.SetChildIndex(this.lblNumerEtykieta, 0);
			this.Controls.SetChildIndex(this.lblZlecenieNumer, 0);
			this.Controls.SetChildIndex(this.labelControl3, 0);
			this.Controls.SetChildIndex(this.lblZlecenieData, 0);
			this.Controls.SetChildIndex(this.frmZakladki, 0);
			this.Controls.SetChildIndex(this.frdatDataZlecenia, 0);
			this.Controls.SetChildIndex(this.btnCancel, 0);
			this.Controls.SetChildIndex(this.btnSave, 0);
			this.Controls.SetChildIndex(this.btnZapisz, 0);
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
			this.groupControl2.ResumeLayout(false);
			this.groupControl2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.frintJm.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spslwJednMiaryListaBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dS_Slownik)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.frdatDataPlanowana.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.frdatDataPlanowana.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.frintTechnologia.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sptchTechnologiaListaBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dS_Technologia)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.frmObrazekPrzycisk)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.frmZakladki)).EndInit();
			this.frmZakladki.ResumeLayout(false);
			this.tabProdukcja.ResumeLayout(false);
			this.tabProdukcja.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.groupControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
			this.groupControl3.ResumeLayout(false);
			this.groupControl3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.frintRodzaj.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spslwObiektRodzajPobierzBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.frtxtOpis.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.frdecIloscDoProdukcji.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnTechnologiaInfo.Properties)).EndInit();
			this.tabSkladniki.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grcSkladniki)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spreaSkladnikListaBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dS_Realizacja)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvSkladniki)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repbitWykorzystywany)).EndInit();
			this.tabMagazyn.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grpDokumentyMagazynowe)).EndInit();
			this.grpDokumentyMagazynowe.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.btnWygenerowaneDokInfo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
			this.groupControl4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grcMaterialy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spreaSkladnikStanListabindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvMaterialy)).EndInit();
			this.tabKoszt.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
			this.groupControl6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.btnRatesPerTechnologicalUnitInfo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grcRates)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsRealisationRate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvRates)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
			this.groupControl5.ResumeLayout(false);
			this.groupControl5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.btnRatesPerTechnologicalUnitSummaryInfo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.epvError)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.frmMenuKontekstowe)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.frmObrazkiToolTip)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.frdatDataZlecenia.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.frdatDataZlecenia.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
