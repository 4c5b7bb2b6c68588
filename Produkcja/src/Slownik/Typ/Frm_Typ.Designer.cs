namespace Produkcja.Slownik.Typ
{
    partial class Frm_Typ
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Typ));
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.lblModyfikowalData = new DevExpress.XtraEditors.LabelControl();
            this.lblModyfikowal = new DevExpress.XtraEditors.LabelControl();
            this.lblWprowadzilData = new DevExpress.XtraEditors.LabelControl();
            this.lblWprowadzil = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.frintRodzaj = new DevExpress.XtraEditors.LookUpEdit();
            this.spslwObiektTypPobierzBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Slownik = new Produkcja.Slownik.DS_Slownik();
            this.lblObiektEtykieta = new DevExpress.XtraEditors.LabelControl();
            this.frtxtOpis = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.frtxtNazwa = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.frtxtSymbol = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.sp_slw_ObiektTypPobierzTableAdapter = new Produkcja.Slownik.DS_SlownikTableAdapters.sp_slw_ObiektTypPobierzTableAdapter();
            this.epvError = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.frmToolTip = new DevExpress.Utils.ToolTipController(this.components);
            this.frmObrazkiToolTip = new DevExpress.Utils.ImageCollection(this.components);
            this.btnZapisz = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintRodzaj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spslwObiektTypPobierzBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Slownik)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtOpis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtNazwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtSymbol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmObrazkiToolTip)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.White;
            this.btnSave.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Location = new System.Drawing.Point(-49, 324);
            this.btnSave.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.White;
            this.btnCancel.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Location = new System.Drawing.Point(248, 324);
            this.btnCancel.Click += new System.EventHandler(this.btnAnuluj_Click);
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.lblModyfikowalData);
            this.groupControl2.Controls.Add(this.lblModyfikowal);
            this.groupControl2.Controls.Add(this.lblWprowadzilData);
            this.groupControl2.Controls.Add(this.lblWprowadzil);
            this.groupControl2.Controls.Add(this.labelControl13);
            this.groupControl2.Controls.Add(this.labelControl14);
            this.groupControl2.Location = new System.Drawing.Point(6, 226);
            this.groupControl2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(317, 88);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "Administracja";
            // 
            // lblModyfikowalData
            // 
            this.lblModyfikowalData.Location = new System.Drawing.Point(227, 60);
            this.lblModyfikowalData.Name = "lblModyfikowalData";
            this.lblModyfikowalData.Size = new System.Drawing.Size(0, 13);
            this.lblModyfikowalData.TabIndex = 5;
            // 
            // lblModyfikowal
            // 
            this.lblModyfikowal.Location = new System.Drawing.Point(83, 60);
            this.lblModyfikowal.Name = "lblModyfikowal";
            this.lblModyfikowal.Size = new System.Drawing.Size(0, 13);
            this.lblModyfikowal.TabIndex = 4;
            // 
            // lblWprowadzilData
            // 
            this.lblWprowadzilData.Location = new System.Drawing.Point(227, 30);
            this.lblWprowadzilData.Name = "lblWprowadzilData";
            this.lblWprowadzilData.Size = new System.Drawing.Size(0, 13);
            this.lblWprowadzilData.TabIndex = 2;
            // 
            // lblWprowadzil
            // 
            this.lblWprowadzil.Location = new System.Drawing.Point(83, 30);
            this.lblWprowadzil.Name = "lblWprowadzil";
            this.lblWprowadzil.Size = new System.Drawing.Size(0, 13);
            this.lblWprowadzil.TabIndex = 1;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(20, 60);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(64, 13);
            this.labelControl13.TabIndex = 3;
            this.labelControl13.Text = "Modyfikował:";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(20, 30);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(60, 13);
            this.labelControl14.TabIndex = 0;
            this.labelControl14.Text = "Wprowadził:";
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.frintRodzaj);
            this.groupControl1.Controls.Add(this.lblObiektEtykieta);
            this.groupControl1.Controls.Add(this.frtxtOpis);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.frtxtNazwa);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.frtxtSymbol);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Location = new System.Drawing.Point(6, 3);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(317, 217);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Typ";
            // 
            // frintRodzaj
            // 
            this.frintRodzaj.Location = new System.Drawing.Point(71, 27);
            this.frintRodzaj.Name = "frintRodzaj";
            this.frintRodzaj.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintRodzaj.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("xot_nazwa", "Nazwa")});
            this.frintRodzaj.Properties.DataSource = this.spslwObiektTypPobierzBindingSource;
            this.frintRodzaj.Properties.DisplayMember = "xot_nazwa";
            this.frintRodzaj.Properties.NullText = "Wybierz obiekt";
            this.frintRodzaj.Properties.ValueMember = "xot_obtyp";
            this.frintRodzaj.Size = new System.Drawing.Size(235, 20);
            this.frintRodzaj.TabIndex = 1;
            // 
            // spslwObiektTypPobierzBindingSource
            // 
            this.spslwObiektTypPobierzBindingSource.DataMember = "sp_slw_ObiektTypPobierz";
            this.spslwObiektTypPobierzBindingSource.DataSource = this.dS_Slownik;
            // 
            // dS_Slownik
            // 
            this.dS_Slownik.DataSetName = "DS_Slownik";
            this.dS_Slownik.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lblObiektEtykieta
            // 
            this.lblObiektEtykieta.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblObiektEtykieta.Appearance.Options.UseFont = true;
            this.lblObiektEtykieta.Location = new System.Drawing.Point(20, 30);
            this.lblObiektEtykieta.Name = "lblObiektEtykieta";
            this.lblObiektEtykieta.Size = new System.Drawing.Size(40, 13);
            this.lblObiektEtykieta.TabIndex = 0;
            this.lblObiektEtykieta.Text = "Obiekt:";
            // 
            // frtxtOpis
            // 
            this.frtxtOpis.Location = new System.Drawing.Point(71, 118);
            this.frtxtOpis.Name = "frtxtOpis";
            this.frtxtOpis.Size = new System.Drawing.Size(235, 87);
            this.frtxtOpis.TabIndex = 7;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 120);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(25, 13);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "Opis:";
            // 
            // frtxtNazwa
            // 
            this.frtxtNazwa.Location = new System.Drawing.Point(71, 87);
            this.frtxtNazwa.Name = "frtxtNazwa";
            this.frtxtNazwa.Properties.MaxLength = 50;
            this.frtxtNazwa.Size = new System.Drawing.Size(235, 20);
            this.frtxtNazwa.TabIndex = 5;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(20, 90);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(39, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Nazwa:";
            // 
            // frtxtSymbol
            // 
            this.frtxtSymbol.Location = new System.Drawing.Point(71, 57);
            this.frtxtSymbol.Name = "frtxtSymbol";
            this.frtxtSymbol.Properties.MaxLength = 20;
            this.frtxtSymbol.Size = new System.Drawing.Size(126, 20);
            this.frtxtSymbol.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(20, 60);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(45, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Symbol:";
            // 
            // sp_slw_ObiektTypPobierzTableAdapter
            // 
            this.sp_slw_ObiektTypPobierzTableAdapter.ClearBeforeFill = true;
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
            this.frmToolTip.ToolTipType = DevExpress.Utils.ToolTipType.Standard;
            // 
            // frmObrazkiToolTip
            // 
            this.frmObrazkiToolTip.ImageSize = new System.Drawing.Size(32, 32);
            this.frmObrazkiToolTip.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("frmObrazkiToolTip.ImageStream")));
            this.frmObrazkiToolTip.Images.SetKeyName(0, "SecurityLock.ico");
            // 
            // btnZapisz
            // 
            this.btnZapisz.Location = new System.Drawing.Point(167, 324);
            this.btnZapisz.Name = "btnZapisz";
            this.btnZapisz.Size = new System.Drawing.Size(75, 23);
            this.btnZapisz.TabIndex = 2;
            this.btnZapisz.Text = "Zapisz";
            this.btnZapisz.Click += new System.EventHandler(this.btnZapisz_Click);
            // 
            // Frm_Typ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = null;
            this.ClientSize = new System.Drawing.Size(329, 353);
            this.Controls.Add(this.btnZapisz);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.IconOptions.ShowIcon = false;
            this.Name = "Frm_Typ";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "Typ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Typ_FormClosing);
            this.Load += new System.EventHandler(this.Frm_Typ_Load);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.Controls.SetChildIndex(this.groupControl2, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnZapisz, 0);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintRodzaj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spslwObiektTypPobierzBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Slownik)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtOpis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtNazwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtSymbol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmObrazkiToolTip)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl lblModyfikowalData;
        private DevExpress.XtraEditors.LabelControl lblModyfikowal;
        private DevExpress.XtraEditors.LabelControl lblWprowadzilData;
        private DevExpress.XtraEditors.LabelControl lblWprowadzil;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LookUpEdit frintRodzaj;
        private DevExpress.XtraEditors.LabelControl lblObiektEtykieta;
        private DevExpress.XtraEditors.MemoEdit frtxtOpis;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit frtxtNazwa;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit frtxtSymbol;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.BindingSource spslwObiektTypPobierzBindingSource;
        private DS_Slownik dS_Slownik;
        private Produkcja.Slownik.DS_SlownikTableAdapters.sp_slw_ObiektTypPobierzTableAdapter sp_slw_ObiektTypPobierzTableAdapter;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epvError;
        private DevExpress.Utils.ToolTipController frmToolTip;
        private DevExpress.Utils.ImageCollection frmObrazkiToolTip;
        private DevExpress.XtraEditors.SimpleButton btnZapisz;
    }
}
