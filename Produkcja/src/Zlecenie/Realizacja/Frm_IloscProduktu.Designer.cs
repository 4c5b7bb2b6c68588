namespace Produkcja.Zlecenie.Realizacja
{
    partial class Frm_IloscProduktu
    {
        private void InitializeComponent()
        {
            this.lblIlosc = new DevExpress.XtraEditors.LabelControl();
            this.frdecIlosc = new DevExpress.XtraEditors.CalcEdit();
            this.SuspendLayout();
            // 
            // lblIlosc
            // 
            this.lblIlosc.Location = new System.Drawing.Point(12, 18);
            this.lblIlosc.Name = "lblIlosc";
            this.lblIlosc.Size = new System.Drawing.Size(80, 13);
            this.lblIlosc.Text = "Ilość produktu:";
            // 
            // frdecIlosc
            // 
            this.frdecIlosc.Location = new System.Drawing.Point(110, 15);
            this.frdecIlosc.Name = "frdecIlosc";
            this.frdecIlosc.Size = new System.Drawing.Size(120, 20);
            this.frdecIlosc.TabIndex = 0;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(74, 50);
            this.btnSave.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(155, 50);
            // 
            // Frm_IloscProduktu
            // 
            this.ClientSize = new System.Drawing.Size(242, 85);
            this.Controls.Add(this.lblIlosc);
            this.Controls.Add(this.frdecIlosc);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_IloscProduktu";
            this.Text = "Ilość produktu";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblIlosc;
        private DevExpress.XtraEditors.CalcEdit frdecIlosc;
    }
}
