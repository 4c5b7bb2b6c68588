namespace Produkcja.Technologia
{
    partial class Frm_TechnologiaLista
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

        private DevExpress.XtraGrid.Columns.GridColumn Kolumna(string vrpPole, string vrpNaglowek, int vrpSzerokosc)
        {
            DevExpress.XtraGrid.Columns.GridColumn vrlKolumna = new DevExpress.XtraGrid.Columns.GridColumn();
            vrlKolumna.FieldName = vrpPole;
            vrlKolumna.Caption = vrpNaglowek;
            vrlKolumna.Width = vrpSzerokosc;
            vrlKolumna.Visible = true;
            vrlKolumna.VisibleIndex = grvTechnologia.Columns.Count;
            vrlKolumna.OptionsColumn.AllowEdit = false;
            return vrlKolumna;
        }

        private DevExpress.XtraEditors.SimpleButton Przycisk(string vrpTekst, System.EventHandler vrpZdarzenie)
        {
            DevExpress.XtraEditors.SimpleButton vrlPrzycisk = new DevExpress.XtraEditors.SimpleButton();
            vrlPrzycisk.Text = vrpTekst;
            vrlPrzycisk.Size = new System.Drawing.Size(104, 25);
            vrlPrzycisk.Click += vrpZdarzenie;
            pnlPrzyciski.Controls.Add(vrlPrzycisk);
            return vrlPrzycisk;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dS_Technologia = new Produkcja.Technologia.DS_Technologia();
            this.sptchTechnologiaListaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sp_tch_TechnologiaListaTableAdapter = new Produkcja.Technologia.DS_TechnologiaTableAdapters.sp_tch_TechnologiaListaTableAdapter();
            this.grcTechnologia = new DevExpress.XtraGrid.GridControl();
            this.grvTechnologia = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlFiltr = new System.Windows.Forms.FlowLayoutPanel();
            this.lblRodzaj = new DevExpress.XtraEditors.LabelControl();
            this.frcmbRodzaj = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.frcmbStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnOdswiez = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrzyciski = new System.Windows.Forms.FlowLayoutPanel();
            this.lblRekordow = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Technologia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sptchTechnologiaListaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcTechnologia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvTechnologia)).BeginInit();
            this.SuspendLayout();
            //
            // dS_Technologia, sptchTechnologiaListaBindingSource
            //
            this.dS_Technologia.DataSetName = "DS_Technologia";
            this.sptchTechnologiaListaBindingSource.DataMember = "sp_tch_TechnologiaLista";
            this.sptchTechnologiaListaBindingSource.DataSource = this.dS_Technologia;
            //
            // pnlFiltr
            //
            this.pnlFiltr.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFiltr.Height = 34;
            this.pnlFiltr.Padding = new System.Windows.Forms.Padding(4);
            this.lblRodzaj.Text = "Rodzaj:";
            this.lblRodzaj.AutoSize = true;
            this.lblRodzaj.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.frcmbRodzaj.Name = "frcmbRodzaj";
            this.frcmbRodzaj.Size = new System.Drawing.Size(130, 20);
            this.frcmbRodzaj.Properties.Items.AddRange(new object[] { "Wszystkie", "Kompletacja", "Dekompletacja" });
            this.frcmbRodzaj.SelectedIndexChanged += new System.EventHandler(this.frcmbFiltr_SelectedIndexChanged);
            this.lblStatus.Text = "Status:";
            this.lblStatus.AutoSize = true;
            this.lblStatus.Margin = new System.Windows.Forms.Padding(13, 6, 3, 3);
            this.frcmbStatus.Name = "frcmbStatus";
            this.frcmbStatus.Size = new System.Drawing.Size(130, 20);
            this.frcmbStatus.Properties.Items.AddRange(new object[] { "Wszystkie", "W przygotowaniu", "Aktywna", "Archiwalna", "Anulowana" });
            this.frcmbStatus.SelectedIndexChanged += new System.EventHandler(this.frcmbFiltr_SelectedIndexChanged);
            this.btnOdswiez.Text = "Odśwież";
            this.btnOdswiez.Size = new System.Drawing.Size(80, 23);
            this.btnOdswiez.Click += new System.EventHandler(this.btnOdswiez_Click);
            this.pnlFiltr.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblRodzaj, this.frcmbRodzaj, this.lblStatus, this.frcmbStatus, this.btnOdswiez });
            //
            // pnlPrzyciski
            //
            this.pnlPrzyciski.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPrzyciski.Height = 64;
            this.pnlPrzyciski.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.btnDodaj = Przycisk("Dodaj", this.btnDodaj_Click);
            this.btnEdytuj = Przycisk("Edytuj / pokaż", this.btnEdytuj_Click);
            this.btnUsun = Przycisk("Usuń", this.btnUsun_Click);
            this.btnZatwierdz = Przycisk("Zatwierdź", this.btnZatwierdz_Click);
            this.btnArchiwizuj = Przycisk("Archiwizuj", this.btnArchiwizuj_Click);
            this.btnAnulujTechnologie = Przycisk("Anuluj techn.", this.btnAnulujTechnologie_Click);
            this.btnWersja = Przycisk("Nowa wersja", this.btnWersja_Click);
            this.btnPowiel = Przycisk("Powiel", this.btnPowiel_Click);
            this.btnLustrzana = Przycisk("Lustrzana", this.btnLustrzana_Click);
            this.btnZlecenie = Przycisk("Utwórz zlecenie", this.btnZlecenie_Click);
            //
            // grcTechnologia
            //
            this.grcTechnologia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcTechnologia.DataSource = this.sptchTechnologiaListaBindingSource;
            this.grcTechnologia.MainView = this.grvTechnologia;
            this.grcTechnologia.Name = "grcTechnologia";
            this.grcTechnologia.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.grcTechnologia_MouseDoubleClick);
            this.grvTechnologia.GridControl = this.grcTechnologia;
            this.grvTechnologia.Name = "grvTechnologia";
            this.grvTechnologia.OptionsBehavior.Editable = false;
            this.grvTechnologia.OptionsView.ShowGroupPanel = false;
            this.grvTechnologia.Columns.Add(Kolumna("tc_nrpel", "Numer", 90));
            this.grvTechnologia.Columns.Add(Kolumna("tc_wersja", "Wersja", 50));
            this.grvTechnologia.Columns.Add(Kolumna("tc_nazwa", "Nazwa", 200));
            this.grvTechnologia.Columns.Add(Kolumna("pd_symbol", "Produkt", 100));
            this.grvTechnologia.Columns.Add(Kolumna("pd_nazwa", "Nazwa produktu", 180));
            this.grvTechnologia.Columns.Add(Kolumna("xor_nazwa", "Rodzaj", 90));
            this.grvTechnologia.Columns.Add(Kolumna("kh_symbol", "Kontrahent", 90));
            this.grvTechnologia.Columns.Add(Kolumna("tc_domyslna", "Domyślna", 60));
            this.grvTechnologia.Columns.Add(Kolumna("xst_nazwa", "Status", 100));
            //
            // lblRekordow
            //
            this.lblRekordow.AutoSize = true;
            this.lblRekordow.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblRekordow.Location = new System.Drawing.Point(8, 545);
            //
            // Frm_TechnologiaLista
            //
            this.ClientSize = new System.Drawing.Size(1000, 570);
            this.pnlDol = new System.Windows.Forms.Panel();
            this.pnlDol.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDol.Height = 36;
            this.Controls.Add(this.grcTechnologia);
            this.Controls.Add(this.pnlPrzyciski);
            this.Controls.Add(this.pnlFiltr);
            this.Controls.Add(this.pnlDol);
            this.Controls.Remove(this.btnSave);
            this.Controls.Remove(this.btnCancel);
            this.pnlDol.Controls.Add(this.lblRekordow);
            this.pnlDol.Controls.Add(this.btnSave);
            this.pnlDol.Controls.Add(this.btnCancel);
            this.lblRekordow.Location = new System.Drawing.Point(8, 10);
            this.btnSave.Location = new System.Drawing.Point(830, 6);
            this.btnCancel.Location = new System.Drawing.Point(912, 6);
            this.Name = "Frm_TechnologiaLista";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Technologie";
            this.Load += new System.EventHandler(this.Frm_TechnologiaLista_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dS_Technologia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sptchTechnologiaListaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcTechnologia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvTechnologia)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Produkcja.Technologia.DS_Technologia dS_Technologia;
        private System.Windows.Forms.BindingSource sptchTechnologiaListaBindingSource;
        private Produkcja.Technologia.DS_TechnologiaTableAdapters.sp_tch_TechnologiaListaTableAdapter sp_tch_TechnologiaListaTableAdapter;
        private DevExpress.XtraGrid.GridControl grcTechnologia;
        private DevExpress.XtraGrid.Views.Grid.GridView grvTechnologia;
        private System.Windows.Forms.FlowLayoutPanel pnlFiltr;
        private System.Windows.Forms.FlowLayoutPanel pnlPrzyciski;
        private System.Windows.Forms.Panel pnlDol;
        private DevExpress.XtraEditors.LabelControl lblRodzaj;
        private DevExpress.XtraEditors.ComboBoxEdit frcmbRodzaj;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraEditors.ComboBoxEdit frcmbStatus;
        private DevExpress.XtraEditors.SimpleButton btnOdswiez;
        private DevExpress.XtraEditors.LabelControl lblRekordow;
        private DevExpress.XtraEditors.SimpleButton btnDodaj;
        private DevExpress.XtraEditors.SimpleButton btnEdytuj;
        private DevExpress.XtraEditors.SimpleButton btnUsun;
        private DevExpress.XtraEditors.SimpleButton btnZatwierdz;
        private DevExpress.XtraEditors.SimpleButton btnArchiwizuj;
        private DevExpress.XtraEditors.SimpleButton btnAnulujTechnologie;
        private DevExpress.XtraEditors.SimpleButton btnWersja;
        private DevExpress.XtraEditors.SimpleButton btnPowiel;
        private DevExpress.XtraEditors.SimpleButton btnLustrzana;
        private DevExpress.XtraEditors.SimpleButton btnZlecenie;
    }
}
