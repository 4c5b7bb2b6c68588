namespace Produkcja.Zlecenie
{
    partial class UC_ZlecenieElement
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
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.frtxtOpis = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.frintJm = new DevExpress.XtraEditors.LookUpEdit();
            this.spslwJednMiaryListaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Slownik = new Produkcja.Slownik.DS_Slownik();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.frintTechnologia = new DevExpress.XtraEditors.LookUpEdit();
            this.sptchTechnologiaListaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Technologia = new Produkcja.Technologia.DS_Technologia();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.btnProduktWybierz = new DevExpress.XtraEditors.SimpleButton();
            this.lblProduktNazwa = new DevExpress.XtraEditors.LabelControl();
            this.lblProduktSymbol = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.frdecIloscDoProdukcji = new DevExpress.XtraEditors.CalcEdit();
            this.spzasPracownikListaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.epvError = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.sp_tch_TechnologiaListaTableAdapter = new Produkcja.Technologia.DS_TechnologiaTableAdapters.sp_tch_TechnologiaListaTableAdapter();
            this.sp_slw_JednMiaryListaTableAdapter = new Produkcja.Slownik.DS_SlownikTableAdapters.sp_slw_JednMiaryListaTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtOpis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintJm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spslwJednMiaryListaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Slownik)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintTechnologia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sptchTechnologiaListaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Technologia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecIloscDoProdukcji.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spzasPracownikListaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl2
            // 
            this.groupControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControl2.Controls.Add(this.frtxtOpis);
            this.groupControl2.Controls.Add(this.labelControl13);
            this.groupControl2.Controls.Add(this.frintJm);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(this.frintTechnologia);
            this.groupControl2.Controls.Add(this.labelControl19);
            this.groupControl2.Controls.Add(this.labelControl12);
            this.groupControl2.Controls.Add(this.btnProduktWybierz);
            this.groupControl2.Controls.Add(this.lblProduktNazwa);
            this.groupControl2.Controls.Add(this.lblProduktSymbol);
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Controls.Add(this.frdecIloscDoProdukcji);
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.ShowCaption = false;
            this.groupControl2.Size = new System.Drawing.Size(587, 283);
            this.groupControl2.TabIndex = 2;
            this.groupControl2.Text = "Produkcja";
            this.groupControl2.UseDisabledStatePainter = false;
            // 
            // frtxtOpis
            // 
            this.frtxtOpis.Location = new System.Drawing.Point(139, 140);
            this.frtxtOpis.Name = "frtxtOpis";
            this.frtxtOpis.Size = new System.Drawing.Size(424, 99);
            this.frtxtOpis.TabIndex = 36;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(22, 143);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(25, 13);
            this.labelControl13.TabIndex = 35;
            this.labelControl13.Text = "Opis:";
            // 
            // frintJm
            // 
            this.frintJm.Location = new System.Drawing.Point(329, 114);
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
            this.frintJm.Size = new System.Drawing.Size(139, 20);
            this.frintJm.TabIndex = 34;
            this.frintJm.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frintKontrolka_ButtonPressed);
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
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(263, 117);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 13);
            this.labelControl5.TabIndex = 33;
            this.labelControl5.Text = "Jedn. miary:";
            // 
            // frintTechnologia
            // 
            this.frintTechnologia.Location = new System.Drawing.Point(139, 77);
            this.frintTechnologia.Name = "frintTechnologia";
            this.frintTechnologia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.frintTechnologia.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("tc_nrpel", "Numer"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("tc_wersja", "Wersja"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("tc_nazwa", "Nazwa")});
            this.frintTechnologia.Properties.DataSource = this.sptchTechnologiaListaBindingSource;
            this.frintTechnologia.Properties.DisplayMember = "tc_nazwa";
            this.frintTechnologia.Properties.NullText = "Wybierz technologię";
            this.frintTechnologia.Properties.ValueMember = "tc_id";
            this.frintTechnologia.Size = new System.Drawing.Size(424, 20);
            this.frintTechnologia.TabIndex = 17;
            this.frintTechnologia.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frintKontrolka_ButtonPressed);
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
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(22, 80);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(61, 13);
            this.labelControl19.TabIndex = 16;
            this.labelControl19.Text = "Technologia:";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(22, 117);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(87, 13);
            this.labelControl12.TabIndex = 23;
            this.labelControl12.Text = "Ilość do produkcji:";
            // 
            // btnProduktWybierz
            // 
            this.btnProduktWybierz.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnProduktWybierz.ImageOptions.Image = global::Produkcja.Properties.Resources.zoom;
            this.btnProduktWybierz.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnProduktWybierz.Location = new System.Drawing.Point(22, 20);
            this.btnProduktWybierz.Name = "btnProduktWybierz";
            this.btnProduktWybierz.Size = new System.Drawing.Size(38, 38);
            this.btnProduktWybierz.TabIndex = 0;
            this.btnProduktWybierz.ToolTip = "Wybierz produkt";
            this.btnProduktWybierz.Click += new System.EventHandler(this.btnProduktWybierz_Click);
            // 
            // lblProduktNazwa
            // 
            this.lblProduktNazwa.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblProduktNazwa.Appearance.Options.UseFont = true;
            this.lblProduktNazwa.Location = new System.Drawing.Point(139, 39);
            this.lblProduktNazwa.Name = "lblProduktNazwa";
            this.lblProduktNazwa.Size = new System.Drawing.Size(0, 13);
            this.lblProduktNazwa.TabIndex = 3;
            // 
            // lblProduktSymbol
            // 
            this.lblProduktSymbol.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblProduktSymbol.Appearance.Options.UseFont = true;
            this.lblProduktSymbol.Location = new System.Drawing.Point(139, 20);
            this.lblProduktSymbol.Name = "lblProduktSymbol";
            this.lblProduktSymbol.Size = new System.Drawing.Size(0, 13);
            this.lblProduktSymbol.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(81, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Wyrób:";
            // 
            // frdecIloscDoProdukcji
            // 
            this.frdecIloscDoProdukcji.Location = new System.Drawing.Point(139, 114);
            this.frdecIloscDoProdukcji.Name = "frdecIloscDoProdukcji";
            this.frdecIloscDoProdukcji.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdecIloscDoProdukcji.Properties.DisplayFormat.FormatString = "f3";
            this.frdecIloscDoProdukcji.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecIloscDoProdukcji.Properties.EditFormat.FormatString = "f3";
            this.frdecIloscDoProdukcji.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecIloscDoProdukcji.Properties.Mask.EditMask = "f3";
            this.frdecIloscDoProdukcji.Properties.Precision = 3;
            this.frdecIloscDoProdukcji.Size = new System.Drawing.Size(92, 20);
            this.frdecIloscDoProdukcji.TabIndex = 24;
            this.frdecIloscDoProdukcji.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.frdecIloscDoProdukcji_EditValueChanging);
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
            // UC_ZlecenieElement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl2);
            this.Name = "UC_ZlecenieElement";
            this.Size = new System.Drawing.Size(587, 283);
            this.Load += new System.EventHandler(this.UC_ZlecenieElement_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtOpis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintJm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spslwJednMiaryListaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Slownik)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintTechnologia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sptchTechnologiaListaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Technologia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecIloscDoProdukcji.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spzasPracownikListaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.MemoEdit frtxtOpis;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LookUpEdit frintJm;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LookUpEdit frintTechnologia;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.SimpleButton btnProduktWybierz;
        private DevExpress.XtraEditors.LabelControl lblProduktNazwa;
        private DevExpress.XtraEditors.LabelControl lblProduktSymbol;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CalcEdit frdecIloscDoProdukcji;
        private System.Windows.Forms.BindingSource spslwJednMiaryListaBindingSource;
        private Slownik.DS_Slownik dS_Slownik;
        private System.Windows.Forms.BindingSource spzasPracownikListaBindingSource;
        private System.Windows.Forms.BindingSource sptchTechnologiaListaBindingSource;
        private Technologia.DS_Technologia dS_Technologia;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epvError;
        private Technologia.DS_TechnologiaTableAdapters.sp_tch_TechnologiaListaTableAdapter sp_tch_TechnologiaListaTableAdapter;
        private Slownik.DS_SlownikTableAdapters.sp_slw_JednMiaryListaTableAdapter sp_slw_JednMiaryListaTableAdapter;
    }
}
