namespace Produkcja.Technologia.Skladnik
{
    partial class Frm_Skladnik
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

        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.lblPochodzenieSymbol = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.lblPochodzenieNazwa = new DevExpress.XtraEditors.LabelControl();
            this.lblPochodznieNr = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lblSkladnikNazwa = new DevExpress.XtraEditors.LabelControl();
            this.lblSkladnikSymbol = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.spslwObiektRodzajPobierzBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Slownik = new Produkcja.Slownik.DS_Slownik();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.frdecWagaProcent = new DevExpress.XtraEditors.CalcEdit();
            this.frintJm = new DevExpress.XtraEditors.LookUpEdit();
            this.spslwJednMiaryListaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblProduktWaga = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.frintZapotrzebowanieRodzaj = new DevExpress.XtraEditors.RadioGroup();
            this.frintPoziomCen = new DevExpress.XtraEditors.LookUpEdit();
            this.sptwrPoziomCenPobierzBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Towar = new Produkcja.Towar.DS_Towar();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.frintMagazyn = new DevExpress.XtraEditors.LookUpEdit();
            this.spslwMagazynListaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Magazyn = new Produkcja.Slownik.Magazyn.DS_Magazyn();
            this.frdecIlosc = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.epvError = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.sp_slw_ObiektRodzajPobierzTableAdapter = new Produkcja.Slownik.DS_SlownikTableAdapters.sp_slw_ObiektRodzajPobierzTableAdapter();
            this.sp_slw_MagazynListaTableAdapter = new Produkcja.Slownik.Magazyn.DS_MagazynTableAdapters.sp_slw_MagazynListaTableAdapter();
            this.sp_twr_PoziomCenPobierzTableAdapter = new Produkcja.Towar.DS_TowarTableAdapters.sp_twr_PoziomCenPobierzTableAdapter();
            this.sp_slw_JednMiaryListaTableAdapter = new Produkcja.Slownik.DS_SlownikTableAdapters.sp_slw_JednMiaryListaTableAdapter();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spslwObiektRodzajPobierzBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Slownik)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frdecWagaProcent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintJm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spslwJednMiaryListaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintZapotrzebowanieRodzaj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintPoziomCen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sptwrPoziomCenPobierzBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Towar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintMagazyn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spslwMagazynListaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Magazyn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecIlosc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.White;
            this.btnSave.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Location = new System.Drawing.Point(1000, 265);
            this.btnSave.Text = "OK";
            this.btnSave.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.White;
            this.btnCancel.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Location = new System.Drawing.Point(419, 265);
            this.btnCancel.Click += new System.EventHandler(this.btnAnuluj_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.groupControl2);
            this.groupControl1.Controls.Add(this.lblSkladnikNazwa);
            this.groupControl1.Controls.Add(this.lblSkladnikSymbol);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Location = new System.Drawing.Point(7, 4);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(487, 90);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Składnik";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.lblPochodzenieSymbol);
            this.groupControl2.Controls.Add(this.labelControl11);
            this.groupControl2.Controls.Add(this.lblPochodzenieNazwa);
            this.groupControl2.Controls.Add(this.lblPochodznieNr);
            this.groupControl2.Controls.Add(this.labelControl4);
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Location = new System.Drawing.Point(451, 31);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(493, 99);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "Pochodzenie";
            this.groupControl2.Visible = false;
            // 
            // lblPochodzenieSymbol
            // 
            this.lblPochodzenieSymbol.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPochodzenieSymbol.Appearance.Options.UseFont = true;
            this.lblPochodzenieSymbol.Location = new System.Drawing.Point(98, 53);
            this.lblPochodzenieSymbol.Name = "lblPochodzenieSymbol";
            this.lblPochodzenieSymbol.Size = new System.Drawing.Size(0, 13);
            this.lblPochodzenieSymbol.TabIndex = 4;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(17, 53);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(38, 13);
            this.labelControl11.TabIndex = 3;
            this.labelControl11.Text = "Symbol:";
            // 
            // lblPochodzenieNazwa
            // 
            this.lblPochodzenieNazwa.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPochodzenieNazwa.Appearance.Options.UseFont = true;
            this.lblPochodzenieNazwa.Location = new System.Drawing.Point(98, 75);
            this.lblPochodzenieNazwa.Name = "lblPochodzenieNazwa";
            this.lblPochodzenieNazwa.Size = new System.Drawing.Size(0, 13);
            this.lblPochodzenieNazwa.TabIndex = 6;
            // 
            // lblPochodznieNr
            // 
            this.lblPochodznieNr.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPochodznieNr.Appearance.Options.UseFont = true;
            this.lblPochodznieNr.Location = new System.Drawing.Point(98, 31);
            this.lblPochodznieNr.Name = "lblPochodznieNr";
            this.lblPochodznieNr.Size = new System.Drawing.Size(0, 13);
            this.lblPochodznieNr.TabIndex = 1;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(17, 75);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 13);
            this.labelControl4.TabIndex = 5;
            this.labelControl4.Text = "Nazwa:";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(17, 31);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(15, 13);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "Nr:";
            // 
            // lblSkladnikNazwa
            // 
            this.lblSkladnikNazwa.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSkladnikNazwa.Appearance.Options.UseFont = true;
            this.lblSkladnikNazwa.Location = new System.Drawing.Point(80, 60);
            this.lblSkladnikNazwa.Name = "lblSkladnikNazwa";
            this.lblSkladnikNazwa.Size = new System.Drawing.Size(0, 13);
            this.lblSkladnikNazwa.TabIndex = 3;
            // 
            // lblSkladnikSymbol
            // 
            this.lblSkladnikSymbol.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSkladnikSymbol.Appearance.Options.UseFont = true;
            this.lblSkladnikSymbol.Location = new System.Drawing.Point(80, 30);
            this.lblSkladnikSymbol.Name = "lblSkladnikSymbol";
            this.lblSkladnikSymbol.Size = new System.Drawing.Size(0, 13);
            this.lblSkladnikSymbol.TabIndex = 1;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(20, 60);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 13);
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Text = "Nazwa:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 30);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(38, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Symbol:";
            // 
            // spslwObiektRodzajPobierzBindingSource
            // 
            this.spslwObiektRodzajPobierzBindingSource.DataMember = "sp_slw_ObiektRodzajPobierz";
            this.spslwObiektRodzajPobierzBindingSource.DataSource = this.dS_Slownik;
            // 
            // dS_Slownik
            // 
            this.dS_Slownik.DataSetName = "DS_Slownik";
            this.dS_Slownik.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.frdecWagaProcent);
            this.groupControl3.Controls.Add(this.frintJm);
            this.groupControl3.Controls.Add(this.lblProduktWaga);
            this.groupControl3.Controls.Add(this.labelControl1);
            this.groupControl3.Controls.Add(this.frintZapotrzebowanieRodzaj);
            this.groupControl3.Controls.Add(this.frintPoziomCen);
            this.groupControl3.Controls.Add(this.labelControl9);
            this.groupControl3.Controls.Add(this.labelControl12);
            this.groupControl3.Controls.Add(this.frintMagazyn);
            this.groupControl3.Controls.Add(this.frdecIlosc);
            this.groupControl3.Controls.Add(this.labelControl7);
            this.groupControl3.Location = new System.Drawing.Point(7, 100);
            this.groupControl3.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(487, 155);
            this.groupControl3.TabIndex = 2;
            this.groupControl3.Text = "Zapotrzebowanie";
            // 
            // frdecWagaProcent
            // 
            this.frdecWagaProcent.Location = new System.Drawing.Point(171, 35);
            this.frdecWagaProcent.Name = "frdecWagaProcent";
            this.frdecWagaProcent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdecWagaProcent.Properties.DisplayFormat.FormatString = "n2";
            this.frdecWagaProcent.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecWagaProcent.Properties.EditFormat.FormatString = "n2";
            this.frdecWagaProcent.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecWagaProcent.Properties.Mask.EditMask = "n2";
            this.frdecWagaProcent.Size = new System.Drawing.Size(76, 20);
            this.frdecWagaProcent.TabIndex = 1;
            this.frdecWagaProcent.EditValueChanged += new System.EventHandler(this.frdecWagaProcent_EditValueChanged);
            this.frdecWagaProcent.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.frdecWagaProcent_EditValueChanging);
            // 
            // frintJm
            // 
            this.frintJm.Location = new System.Drawing.Point(348, 61);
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
            this.frintJm.Size = new System.Drawing.Size(127, 20);
            this.frintJm.TabIndex = 18;
            this.frintJm.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frintKontrolka_ButtonPressed);
            this.frintJm.EditValueChanged += new System.EventHandler(this.frintJm_EditValueChanged);
            // 
            // spslwJednMiaryListaBindingSource
            // 
            this.spslwJednMiaryListaBindingSource.DataMember = "sp_slw_JednMiaryLista";
            this.spslwJednMiaryListaBindingSource.DataSource = this.dS_Slownik;
            // 
            // lblProduktWaga
            // 
            this.lblProduktWaga.Location = new System.Drawing.Point(348, 38);
            this.lblProduktWaga.Name = "lblProduktWaga";
            this.lblProduktWaga.Size = new System.Drawing.Size(6, 13);
            this.lblProduktWaga.TabIndex = 10;
            this.lblProduktWaga.Text = "0";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(266, 38);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(78, 13);
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Text = "Waga produktu:";
            // 
            // frintZapotrzebowanieRodzaj
            // 
            this.frintZapotrzebowanieRodzaj.Location = new System.Drawing.Point(14, 29);
            this.frintZapotrzebowanieRodzaj.Name = "frintZapotrzebowanieRodzaj";
            this.frintZapotrzebowanieRodzaj.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frintZapotrzebowanieRodzaj.Properties.Appearance.Options.UseBackColor = true;
            this.frintZapotrzebowanieRodzaj.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frintZapotrzebowanieRodzaj.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(0d)), "Procent wagi produktu:"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(1d)), "Ilość:")});
            this.frintZapotrzebowanieRodzaj.Size = new System.Drawing.Size(151, 59);
            this.frintZapotrzebowanieRodzaj.TabIndex = 0;
            this.frintZapotrzebowanieRodzaj.SelectedIndexChanged += new System.EventHandler(this.frintZapotrzebowanieRodzaj_SelectedIndexChanged);
            // 
            // frintPoziomCen
            // 
            this.frintPoziomCen.Location = new System.Drawing.Point(80, 124);
            this.frintPoziomCen.Name = "frintPoziomCen";
            this.frintPoziomCen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject11, serializableAppearanceObject12, serializableAppearanceObject13, serializableAppearanceObject14, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frintPoziomCen.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("twp_NazwaCeny", "Nazwa")});
            this.frintPoziomCen.Properties.DataSource = this.sptwrPoziomCenPobierzBindingSource;
            this.frintPoziomCen.Properties.DisplayMember = "twp_NazwaCeny";
            this.frintPoziomCen.Properties.NullText = "Wybierz poziom";
            this.frintPoziomCen.Properties.ValueMember = "twp_id";
            this.frintPoziomCen.Size = new System.Drawing.Size(167, 20);
            this.frintPoziomCen.TabIndex = 8;
            // 
            // sptwrPoziomCenPobierzBindingSource
            // 
            this.sptwrPoziomCenPobierzBindingSource.DataMember = "sp_twr_PoziomCenPobierz";
            this.sptwrPoziomCenPobierzBindingSource.DataSource = this.dS_Towar;
            // 
            // dS_Towar
            // 
            this.dS_Towar.DataSetName = "DS_Towar";
            this.dS_Towar.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(20, 127);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(57, 13);
            this.labelControl9.TabIndex = 7;
            this.labelControl9.Text = "Poziom cen:";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(266, 64);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(60, 13);
            this.labelControl12.TabIndex = 3;
            this.labelControl12.Text = "Jedn. miary:";
            // 
            // frintMagazyn
            // 
            this.frintMagazyn.Location = new System.Drawing.Point(80, 98);
            this.frintMagazyn.Name = "frintMagazyn";
            this.frintMagazyn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frintMagazyn.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("mg_symbol", "Symbol"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("mg_nazwa", "Nazwa")});
            this.frintMagazyn.Properties.DataSource = this.spslwMagazynListaBindingSource;
            this.frintMagazyn.Properties.DisplayMember = "mg_nazwa";
            this.frintMagazyn.Properties.NullText = "Wybierz magazyn";
            this.frintMagazyn.Properties.ValueMember = "mg_id";
            this.frintMagazyn.Size = new System.Drawing.Size(167, 20);
            this.frintMagazyn.TabIndex = 6;
            this.frintMagazyn.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frintKontrolka_ButtonPressed);
            // 
            // spslwMagazynListaBindingSource
            // 
            this.spslwMagazynListaBindingSource.DataMember = "sp_slw_MagazynLista";
            this.spslwMagazynListaBindingSource.DataSource = this.dS_Magazyn;
            // 
            // dS_Magazyn
            // 
            this.dS_Magazyn.DataSetName = "DS_Magazyn";
            this.dS_Magazyn.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frdecIlosc
            // 
            this.frdecIlosc.Location = new System.Drawing.Point(171, 61);
            this.frdecIlosc.Name = "frdecIlosc";
            this.frdecIlosc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdecIlosc.Properties.DisplayFormat.FormatString = "f3";
            this.frdecIlosc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecIlosc.Properties.EditFormat.FormatString = "#####0.000;#####0.000";
            this.frdecIlosc.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecIlosc.Properties.Mask.EditMask = "#####0.000;#####0.000";
            this.frdecIlosc.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.frdecIlosc.Properties.Precision = 3;
            this.frdecIlosc.Size = new System.Drawing.Size(76, 20);
            this.frdecIlosc.TabIndex = 2;
            this.frdecIlosc.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.frdecIlosc_EditValueChanging);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(20, 101);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(47, 13);
            this.labelControl7.TabIndex = 5;
            this.labelControl7.Text = "Magazyn:";
            // 
            // epvError
            // 
            this.epvError.ContainerControl = this;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(497, 4);
            this.barDockControlRight.Manager = null;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 287);
            // 
            // sp_slw_ObiektRodzajPobierzTableAdapter
            // 
            this.sp_slw_ObiektRodzajPobierzTableAdapter.ClearBeforeFill = true;
            // 
            // sp_slw_MagazynListaTableAdapter
            // 
            this.sp_slw_MagazynListaTableAdapter.ClearBeforeFill = true;
            // 
            // sp_twr_PoziomCenPobierzTableAdapter
            // 
            this.sp_twr_PoziomCenPobierzTableAdapter.ClearBeforeFill = true;
            // 
            // sp_slw_JednMiaryListaTableAdapter
            // 
            this.sp_slw_JednMiaryListaTableAdapter.ClearBeforeFill = true;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(338, 265);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 4;
            this.simpleButton1.Text = "OK";
            this.simpleButton1.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // Frm_Skladnik
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = null;
            this.ClientSize = new System.Drawing.Size(501, 295);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.barDockControlRight);
            this.IconOptions.ShowIcon = false;
            this.Name = "Frm_Skladnik";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.Text = "Składnik";
            this.Load += new System.EventHandler(this.Frm_Skladnik_Load);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.Controls.SetChildIndex(this.groupControl3, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.simpleButton1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spslwObiektRodzajPobierzBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Slownik)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frdecWagaProcent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintJm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spslwJednMiaryListaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintZapotrzebowanieRodzaj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintPoziomCen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sptwrPoziomCenPobierzBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Towar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintMagazyn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spslwMagazynListaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Magazyn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecIlosc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lblSkladnikNazwa;
        private DevExpress.XtraEditors.LabelControl lblSkladnikSymbol;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl lblPochodzenieNazwa;
        private DevExpress.XtraEditors.LabelControl lblPochodznieNr;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.LookUpEdit frintMagazyn;
        private DevExpress.XtraEditors.CalcEdit frdecIlosc;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epvError;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LookUpEdit frintPoziomCen;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private System.Windows.Forms.BindingSource spslwObiektRodzajPobierzBindingSource;
        private Slownik.DS_Slownik dS_Slownik;
        private Slownik.Magazyn.DS_Magazyn dS_Magazyn;
        private Slownik.DS_SlownikTableAdapters.sp_slw_ObiektRodzajPobierzTableAdapter sp_slw_ObiektRodzajPobierzTableAdapter;
        private Slownik.Magazyn.DS_MagazynTableAdapters.sp_slw_MagazynListaTableAdapter sp_slw_MagazynListaTableAdapter;
        private Towar.DS_Towar dS_Towar;
        private System.Windows.Forms.BindingSource sptwrPoziomCenPobierzBindingSource;
        private Towar.DS_TowarTableAdapters.sp_twr_PoziomCenPobierzTableAdapter sp_twr_PoziomCenPobierzTableAdapter;
        private DevExpress.XtraEditors.LabelControl lblPochodzenieSymbol;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.RadioGroup frintZapotrzebowanieRodzaj;
        private DevExpress.XtraEditors.LabelControl lblProduktWaga;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.BindingSource spslwMagazynListaBindingSource;
        private DevExpress.XtraEditors.LookUpEdit frintJm;
        private System.Windows.Forms.BindingSource spslwJednMiaryListaBindingSource;
        private Slownik.DS_SlownikTableAdapters.sp_slw_JednMiaryListaTableAdapter sp_slw_JednMiaryListaTableAdapter;
        private DevExpress.XtraEditors.CalcEdit frdecWagaProcent;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
    }
}
