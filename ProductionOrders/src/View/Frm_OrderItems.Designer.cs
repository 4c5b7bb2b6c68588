namespace ProductionOrders.Orders.View
{
    partial class Frm_OrderItems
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

        private void InitializeComponent()
        {
            this.pnlItems = new System.Windows.Forms.Panel();
            this.btnGenerate = new DevExpress.XtraEditors.SimpleButton();
            this.btnDetails = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(632, 536);
            this.btnSave.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(763, 536);
            this.btnCancel.Text = "Zamknij";
            // 
            // pnlItems
            // 
            this.pnlItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlItems.Location = new System.Drawing.Point(10, 10);
            this.pnlItems.Name = "pnlItems";
            this.pnlItems.Size = new System.Drawing.Size(828, 516);
            this.pnlItems.TabIndex = 0;
            // 
            // btnGenerate
            // 
            this.btnGenerate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGenerate.Location = new System.Drawing.Point(10, 536);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(170, 23);
            this.btnGenerate.TabIndex = 1;
            this.btnGenerate.Text = "Generuj zlecenia produkcyjne";
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // btnDetails
            // 
            this.btnDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDetails.Location = new System.Drawing.Point(186, 536);
            this.btnDetails.Name = "btnDetails";
            this.btnDetails.Size = new System.Drawing.Size(100, 23);
            this.btnDetails.TabIndex = 2;
            this.btnDetails.Text = "Szczegóły";
            this.btnDetails.Click += new System.EventHandler(this.btnDetails_Click);
            // 
            // Frm_OrderItems
            // 
            this.ClientSize = new System.Drawing.Size(848, 569);
            this.Controls.Add(this.pnlItems);
            this.Controls.Add(this.btnGenerate);
            this.Controls.Add(this.btnDetails);
            this.Name = "Frm_OrderItems";
            this.Text = "Pozycje zamówienia";
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlItems;
        private DevExpress.XtraEditors.SimpleButton btnGenerate;
        private DevExpress.XtraEditors.SimpleButton btnDetails;
    }
}
