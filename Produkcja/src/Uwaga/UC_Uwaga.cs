/*
 * Shows the remarks of one Cl_Uwaga object in a grid the user cannot edit, and adds or removes
 * remarks only through that object. PrzylaczObiektUwag binds the grid to the object's UwagaDT
 * table, so whatever Dodaj and Usun change in that table shows up in the grid. Nothing in this
 * control writes to the database. The lock flag and the object's Edytowalny flag together decide
 * whether the memo and both buttons can be used.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using elmeTia.Utilities;
using ProductionCommon;

namespace Produkcja.Uwaga
{
    /// <summary>
    /// Lista uwag obiektu (Cl_Uwaga) z dopisywaniem i usuwaniem uwag; zmiany zapisuje obiekt razem ze sobą.
    /// </summary>
    public class UC_Uwaga : XtraUserControl
    {
        /// <summary>
        /// Null until PrzylaczObiektUwag is called; both click handlers return early while it is
        /// null.
        /// </summary>
        private Cl_Uwaga vrcUwaga;
        /// <summary>
        /// Only ZablokujDoEdycji sets this, and no code here clears it, so the lock also holds for
        /// an object attached later.
        /// </summary>
        private bool vrcZablokowany;

        private System.ComponentModel.IContainer components;
        private elmeTia.Controls.ViewControl.View.Cl_ViewGrid grcUwaga;
        private GridView grvUwaga;
        private GridColumn coluw_data;
        private GridColumn coluz_uzytkownik;
        private GridColumn coluw_tresc;
        private BindingSource spuwgUwagaListaBindingSource;
        private LabelControl lblUwaga;
        private MemoEdit frmemUwaga;
        private SimpleButton btnUwagaDodaj;
        private SimpleButton btnUwagaUsun;

        public UC_Uwaga()
        {
            InitializeComponent();
        }

        /// <summary>Pokazuje uwagi obiektu.</summary>
        public void PrzylaczObiektUwag(Cl_Uwaga vrpUwaga)
        {
            vrcUwaga = vrpUwaga;
            spuwgUwagaListaBindingSource.DataSource = vrcUwaga.UwagaDT;
            // Rows whose uw_status is 3 stay in UwagaDT but are hidden from the grid.
            spuwgUwagaListaBindingSource.Filter = "uw_status <> 3";
            UstawPrzyciski();
        }

        /// <summary>Tylko podgląd uwag.</summary>
        public void ZablokujDoEdycji()
        {
            vrcZablokowany = true;
            // If no object is attached yet, only the flag is set, and UstawPrzyciski keeps the
            // buttons disabled.
            if (vrcUwaga != null)
                vrcUwaga.ZablokujDoEdycji();
            UstawPrzyciski();
        }

        private void UstawPrzyciski()
        {
            // Editing needs all three conditions: the control is not locked, an object is attached
            // and that object reports Edytowalny.
            bool vrlEdycja = !vrcZablokowany && vrcUwaga != null && vrcUwaga.Edytowalny;
            frmemUwaga.Properties.ReadOnly = !vrlEdycja;
            btnUwagaDodaj.Enabled = vrlEdycja;
            btnUwagaUsun.Enabled = vrlEdycja;
        }

        private void btnUwagaDodaj_Click(object sender, EventArgs e)
        {
            if (vrcUwaga == null)
                return;
            // Trimming means a memo holding only spaces counts as empty and triggers the warning
            // below.
            string vrlTresc = frmemUwaga.Text.Trim();
            if (vrlTresc.Length == 0)
            {
                Cl_Common.Messages.Warning("Należy wpisać treść uwagi.");
                return;
            }
            vrcUwaga.Dodaj(Cl_ProgramProperties.SystemUser.Id, vrlTresc, DateTime.Now, 0);
            // The memo is cleared only after Dodaj returns, so a failing Dodaj leaves the typed
            // text in place.
            frmemUwaga.Text = "";
        }

        private void btnUwagaUsun_Click(object sender, EventArgs e)
        {
            // Current comes from the filtered binding source, so only a visible row can be
            // removed; its id is read from the typed row underneath.
            DataRowView vrlWiersz = spuwgUwagaListaBindingSource.Current as DataRowView;
            if (vrcUwaga == null || vrlWiersz == null)
                return;
            if (Cl_Common.Messages.Question("Czy na pewno usunąć zaznaczoną uwagę?"))
                vrcUwaga.Usun(((DS_Uwaga.sp_uwg_UwagaListaRow)vrlWiersz.Row).id);
        }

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
            this.grcUwaga = new elmeTia.Controls.ViewControl.View.Cl_ViewGrid();
            this.spuwgUwagaListaBindingSource = new BindingSource(this.components);
            this.grvUwaga = new GridView();
            this.coluw_data = new GridColumn();
            this.coluz_uzytkownik = new GridColumn();
            this.coluw_tresc = new GridColumn();
            this.lblUwaga = new LabelControl();
            this.frmemUwaga = new MemoEdit();
            this.btnUwagaDodaj = new SimpleButton();
            this.btnUwagaUsun = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grcUwaga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spuwgUwagaListaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvUwaga)).BeginInit();
            this.SuspendLayout();
            // 
            // grcUwaga
            // 
            this.grcUwaga.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.grcUwaga.DataSource = this.spuwgUwagaListaBindingSource;
            this.grcUwaga.IsControlDisposed = false;
            this.grcUwaga.IsRestored = false;
            this.grcUwaga.Location = new System.Drawing.Point(4, 4);
            this.grcUwaga.MainView = this.grvUwaga;
            this.grcUwaga.Name = "grcUwaga";
            this.grcUwaga.ProgramId = 26;
            this.grcUwaga.SaveAs = false;
            this.grcUwaga.Size = new System.Drawing.Size(522, 380);
            this.grcUwaga.TabIndex = 0;
            this.grcUwaga.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvUwaga });
            // 
            // grvUwaga
            // 
            this.grvUwaga.Columns.AddRange(new GridColumn[] { this.coluw_data, this.coluz_uzytkownik, this.coluw_tresc });
            this.grvUwaga.GridControl = this.grcUwaga;
            this.grvUwaga.Name = "grvUwaga";
            this.grvUwaga.OptionsBehavior.Editable = false;
            this.grvUwaga.OptionsView.ShowGroupPanel = false;
            // 
            // coluw_data
            // 
            this.coluw_data.Caption = "Data";
            this.coluw_data.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.coluw_data.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.coluw_data.FieldName = "uw_data";
            this.coluw_data.Name = "coluw_data";
            this.coluw_data.Visible = true;
            this.coluw_data.VisibleIndex = 0;
            this.coluw_data.Width = 110;
            // 
            // coluz_uzytkownik
            // 
            this.coluz_uzytkownik.Caption = "Użytkownik";
            this.coluz_uzytkownik.FieldName = "uz_uzytkownik";
            this.coluz_uzytkownik.Name = "coluz_uzytkownik";
            this.coluz_uzytkownik.Visible = true;
            this.coluz_uzytkownik.VisibleIndex = 1;
            this.coluz_uzytkownik.Width = 110;
            // 
            // coluw_tresc
            // 
            this.coluw_tresc.Caption = "Treść";
            this.coluw_tresc.FieldName = "uw_tresc";
            this.coluw_tresc.Name = "coluw_tresc";
            this.coluw_tresc.Visible = true;
            this.coluw_tresc.VisibleIndex = 2;
            this.coluw_tresc.Width = 290;
            // 
            // lblUwaga
            // 
            this.lblUwaga.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.lblUwaga.Location = new System.Drawing.Point(4, 392);
            this.lblUwaga.Name = "lblUwaga";
            this.lblUwaga.Text = "Nowa uwaga:";
            // 
            // frmemUwaga
            // 
            this.frmemUwaga.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.frmemUwaga.Location = new System.Drawing.Point(4, 410);
            this.frmemUwaga.Name = "frmemUwaga";
            this.frmemUwaga.Size = new System.Drawing.Size(400, 100);
            this.frmemUwaga.TabIndex = 1;
            // 
            // btnUwagaDodaj
            // 
            this.btnUwagaDodaj.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnUwagaDodaj.Location = new System.Drawing.Point(410, 410);
            this.btnUwagaDodaj.Name = "btnUwagaDodaj";
            this.btnUwagaDodaj.Size = new System.Drawing.Size(116, 26);
            this.btnUwagaDodaj.TabIndex = 2;
            this.btnUwagaDodaj.Text = "Dodaj uwagę";
            this.btnUwagaDodaj.Click += new EventHandler(this.btnUwagaDodaj_Click);
            // 
            // btnUwagaUsun
            // 
            this.btnUwagaUsun.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnUwagaUsun.Location = new System.Drawing.Point(410, 442);
            this.btnUwagaUsun.Name = "btnUwagaUsun";
            this.btnUwagaUsun.Size = new System.Drawing.Size(116, 26);
            this.btnUwagaUsun.TabIndex = 3;
            this.btnUwagaUsun.Text = "Usuń uwagę";
            this.btnUwagaUsun.Click += new EventHandler(this.btnUwagaUsun_Click);
            // 
            // UC_Uwaga
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.grcUwaga);
            this.Controls.Add(this.lblUwaga);
            this.Controls.Add(this.frmemUwaga);
            this.Controls.Add(this.btnUwagaDodaj);
            this.Controls.Add(this.btnUwagaUsun);
            this.Name = "UC_Uwaga";
            this.Size = new System.Drawing.Size(530, 514);
            ((System.ComponentModel.ISupportInitialize)(this.grcUwaga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spuwgUwagaListaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvUwaga)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
