/*
 * Window with Close as its only button. It hosts a UC_WygenerowaneDokumenty for one realisation
 * id, filling the group box, with Save hidden and Cancel relabelled.
 */
using System.Windows.Forms;
using elmeTia.Controls.BaseForms.View;

namespace Produkcja.Zlecenie.Realizacja.Magazyn
{
    // Okno z listą dokumentów magazynowych wygenerowanych dla realizacji
    public class Frm_WygenerowaneDokumenty : Frm_BaseForm
    {
        private DevExpress.XtraEditors.GroupControl grpDokumenty;
        private UC_WygenerowaneDokumenty vruDokumenty;

        public Frm_WygenerowaneDokumenty(int vrpRealizacjaID)
        {
            InitializeComponent();
            // The list is created after InitializeComponent because the group box it is added to
            // must already exist.
            vruDokumenty = new UC_WygenerowaneDokumenty(vrpRealizacjaID);
            vruDokumenty.Dock = DockStyle.Fill;
            grpDokumenty.Controls.Add(vruDokumenty);
        }

        private void InitializeComponent()
        {
            this.grpDokumenty = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.grpDokumenty)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(502, 330);
            this.btnCancel.Text = "Zamknij";
            // 
            // grpDokumenty
            // 
            this.grpDokumenty.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.grpDokumenty.Location = new System.Drawing.Point(4, 4);
            this.grpDokumenty.Name = "grpDokumenty";
            this.grpDokumenty.Size = new System.Drawing.Size(576, 316);
            this.grpDokumenty.TabIndex = 0;
            this.grpDokumenty.Text = "Wygenerowane dokumenty magazynowe";
            // 
            // Frm_WygenerowaneDokumenty
            // 
            this.ClientSize = new System.Drawing.Size(584, 361);
            this.Controls.Add(this.grpDokumenty);
            this.IconOptions.ShowIcon = false;
            this.Name = "Frm_WygenerowaneDokumenty";
            this.Padding = new Padding(4);
            this.Text = "Dokumenty magazynowe";
            this.Controls.SetChildIndex(this.grpDokumenty, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grpDokumenty)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
