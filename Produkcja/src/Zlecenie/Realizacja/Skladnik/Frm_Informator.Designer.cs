namespace Produkcja.Zlecenie.Realizacja.Skladnik {
    partial class Frm_Informator {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lblSkladnikNazwa = new DevExpress.XtraEditors.LabelControl();
            this.lblSkladnikSymbol = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.lblJm = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lblIloscWyk = new DevExpress.XtraEditors.LabelControl();
            this.lblIloscZap = new DevExpress.XtraEditors.LabelControl();
            this.lblIloscWykEtykietia = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.lblWycofanieOpis = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.lblWycofanieOsoba = new DevExpress.XtraEditors.LabelControl();
            this.lblWycofanieData = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.frmZakladki = new DevExpress.XtraTab.XtraTabControl();
            this.tabSkladnik = new DevExpress.XtraTab.XtraTabPage();
            this.tabWycofany = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frmZakladki)).BeginInit();
            this.frmZakladki.SuspendLayout();
            this.tabSkladnik.SuspendLayout();
            this.tabWycofany.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.White;
            this.btnSave.Appearance.BorderColor = System.Drawing.Color.FromArgb(178, 178, 178);
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Location = new System.Drawing.Point(233, 267);
            this.btnSave.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.White;
            this.btnCancel.Appearance.BorderColor = System.Drawing.Color.FromArgb(178, 178, 178);
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Location = new System.Drawing.Point(314, 267);
            this.btnCancel.Text = "Zamknij";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lblSkladnikNazwa);
            this.groupControl1.Controls.Add(this.lblSkladnikSymbol);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Location = new System.Drawing.Point(3, 4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(374, 87);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Dane";
            // 
            // lblSkladnikNazwa
            // 
            this.lblSkladnikNazwa.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSkladnikNazwa.Appearance.Options.UseFont = true;
            this.lblSkladnikNazwa.Location = new System.Drawing.Point(64, 60);
            this.lblSkladnikNazwa.Name = "lblSkladnikNazwa";
            this.lblSkladnikNazwa.Size = new System.Drawing.Size(0, 13);
            this.lblSkladnikNazwa.TabIndex = 39;
            // 
            // lblSkladnikSymbol
            // 
            this.lblSkladnikSymbol.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSkladnikSymbol.Appearance.Options.UseFont = true;
            this.lblSkladnikSymbol.Location = new System.Drawing.Point(64, 30);
            this.lblSkladnikSymbol.Name = "lblSkladnikSymbol";
            this.lblSkladnikSymbol.Size = new System.Drawing.Size(0, 13);
            this.lblSkladnikSymbol.TabIndex = 37;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(20, 60);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 13);
            this.labelControl5.TabIndex = 38;
            this.labelControl5.Text = "Nazwa:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 30);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(38, 13);
            this.labelControl3.TabIndex = 36;
            this.labelControl3.Text = "Symbol:";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.lblJm);
            this.groupControl2.Controls.Add(this.labelControl7);
            this.groupControl2.Controls.Add(this.lblIloscWyk);
            this.groupControl2.Controls.Add(this.lblIloscZap);
            this.groupControl2.Controls.Add(this.lblIloscWykEtykietia);
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Location = new System.Drawing.Point(3, 97);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(374, 132);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "Ilość";
            // 
            // lblJm
            // 
            this.lblJm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblJm.Appearance.Options.UseFont = true;
            this.lblJm.Location = new System.Drawing.Point(113, 90);
            this.lblJm.Name = "lblJm";
            this.lblJm.Size = new System.Drawing.Size(0, 13);
            this.lblJm.TabIndex = 41;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(20, 90);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 13);
            this.labelControl7.TabIndex = 40;
            this.labelControl7.Text = "Jedn. miary:";
            // 
            // lblIloscWyk
            // 
            this.lblIloscWyk.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblIloscWyk.Appearance.Options.UseFont = true;
            this.lblIloscWyk.Location = new System.Drawing.Point(113, 60);
            this.lblIloscWyk.Name = "lblIloscWyk";
            this.lblIloscWyk.Size = new System.Drawing.Size(0, 13);
            this.lblIloscWyk.TabIndex = 39;
            // 
            // lblIloscZap
            // 
            this.lblIloscZap.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblIloscZap.Appearance.Options.UseFont = true;
            this.lblIloscZap.Location = new System.Drawing.Point(113, 30);
            this.lblIloscZap.Name = "lblIloscZap";
            this.lblIloscZap.Size = new System.Drawing.Size(0, 13);
            this.lblIloscZap.TabIndex = 37;
            // 
            // lblIloscWykEtykietia
            // 
            this.lblIloscWykEtykietia.Location = new System.Drawing.Point(20, 60);
            this.lblIloscWykEtykietia.Name = "lblIloscWykEtykietia";
            this.lblIloscWykEtykietia.Size = new System.Drawing.Size(73, 13);
            this.lblIloscWykEtykietia.TabIndex = 38;
            this.lblIloscWykEtykietia.Text = "Wykorzystana:";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(20, 30);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(87, 13);
            this.labelControl6.TabIndex = 36;
            this.labelControl6.Text = "Zapotrzebowanie:";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.lblWycofanieOpis);
            this.groupControl3.Controls.Add(this.labelControl10);
            this.groupControl3.Controls.Add(this.lblWycofanieOsoba);
            this.groupControl3.Controls.Add(this.lblWycofanieData);
            this.groupControl3.Controls.Add(this.labelControl13);
            this.groupControl3.Controls.Add(this.labelControl14);
            this.groupControl3.Location = new System.Drawing.Point(4, 4);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(378, 222);
            this.groupControl3.TabIndex = 2;
            this.groupControl3.Text = "Wycofany";
            // 
            // lblWycofanieOpis
            // 
            this.lblWycofanieOpis.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblWycofanieOpis.Appearance.Options.UseFont = true;
            this.lblWycofanieOpis.Location = new System.Drawing.Point(61, 88);
            this.lblWycofanieOpis.Name = "lblWycofanieOpis";
            this.lblWycofanieOpis.Size = new System.Drawing.Size(0, 13);
            this.lblWycofanieOpis.TabIndex = 41;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(20, 88);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(25, 13);
            this.labelControl10.TabIndex = 40;
            this.labelControl10.Text = "Opis:";
            // 
            // lblWycofanieOsoba
            // 
            this.lblWycofanieOsoba.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblWycofanieOsoba.Appearance.Options.UseFont = true;
            this.lblWycofanieOsoba.Location = new System.Drawing.Point(61, 58);
            this.lblWycofanieOsoba.Name = "lblWycofanieOsoba";
            this.lblWycofanieOsoba.Size = new System.Drawing.Size(0, 13);
            this.lblWycofanieOsoba.TabIndex = 39;
            // 
            // lblWycofanieData
            // 
            this.lblWycofanieData.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblWycofanieData.Appearance.Options.UseFont = true;
            this.lblWycofanieData.Location = new System.Drawing.Point(61, 30);
            this.lblWycofanieData.Name = "lblWycofanieData";
            this.lblWycofanieData.Size = new System.Drawing.Size(0, 13);
            this.lblWycofanieData.TabIndex = 37;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(20, 58);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(35, 13);
            this.labelControl13.TabIndex = 38;
            this.labelControl13.Text = "Osoba:";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(20, 30);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(27, 13);
            this.labelControl14.TabIndex = 36;
            this.labelControl14.Text = "Data:";
            // 
            // frmZakladki
            // 
            this.frmZakladki.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.frmZakladki.Location = new System.Drawing.Point(7, 4);
            this.frmZakladki.Margin = new System.Windows.Forms.Padding(0);
            this.frmZakladki.Name = "frmZakladki";
            this.frmZakladki.SelectedTabPage = this.tabSkladnik;
            this.frmZakladki.Size = new System.Drawing.Size(382, 257);
            this.frmZakladki.TabIndex = 43;
            this.frmZakladki.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabSkladnik,
            this.tabWycofany});
            // 
            // tabSkladnik
            // 
            this.tabSkladnik.Controls.Add(this.groupControl1);
            this.tabSkladnik.Controls.Add(this.groupControl2);
            this.tabSkladnik.Name = "tabSkladnik";
            this.tabSkladnik.Size = new System.Drawing.Size(380, 232);
            this.tabSkladnik.Text = "Składnik";
            // 
            // tabWycofany
            // 
            this.tabWycofany.Controls.Add(this.groupControl3);
            this.tabWycofany.Name = "tabWycofany";
            this.tabWycofany.Size = new System.Drawing.Size(386, 232);
            this.tabWycofany.Text = "Wycofanie";
            // 
            // Frm_Informator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = null;
            this.ClientSize = new System.Drawing.Size(396, 297);
            this.Controls.Add(this.frmZakladki);
            this.IconOptions.ShowIcon = false;
            this.Name = "Frm_Informator";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.Text = "Informator";
            this.Load += new System.EventHandler(this.Frm_Informator_Load);
            this.Controls.SetChildIndex(this.frmZakladki, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frmZakladki)).EndInit();
            this.frmZakladki.ResumeLayout(false);
            this.tabSkladnik.ResumeLayout(false);
            this.tabWycofany.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lblSkladnikNazwa;
        private DevExpress.XtraEditors.LabelControl lblSkladnikSymbol;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl lblJm;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl lblIloscWyk;
        private DevExpress.XtraEditors.LabelControl lblIloscZap;
        private DevExpress.XtraEditors.LabelControl lblIloscWykEtykietia;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.LabelControl lblWycofanieOpis;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl lblWycofanieOsoba;
        private DevExpress.XtraEditors.LabelControl lblWycofanieData;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraTab.XtraTabControl frmZakladki;
        private DevExpress.XtraTab.XtraTabPage tabSkladnik;
        private DevExpress.XtraTab.XtraTabPage tabWycofany;
    }
}
