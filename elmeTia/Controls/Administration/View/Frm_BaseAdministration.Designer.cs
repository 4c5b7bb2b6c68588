namespace elmeTia.Controls.Administration.View
{
    partial class Frm_BaseAdministration
    {
        #region Kod wygenerowany przez projektanta

        private void InitializeComponent()
        {
            this.tabSettings = new DevExpress.XtraTab.XtraTabControl();
            ((System.ComponentModel.ISupportInitialize)(this.tabSettings)).BeginInit();
            this.SuspendLayout();
            // 
            // tabSettings
            // 
            this.tabSettings.Location = new System.Drawing.Point(7, 4);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.Size = new System.Drawing.Size(474, 501);
            this.tabSettings.TabIndex = 0;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(325, 515);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(406, 515);
            // 
            // Frm_BaseAdministration
            // 
            this.ClientSize = new System.Drawing.Size(488, 545);
            this.Controls.Add(this.tabSettings);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_BaseAdministration";
            this.Text = "Ustawienia";
            ((System.ComponentModel.ISupportInitialize)(this.tabSettings)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected DevExpress.XtraTab.XtraTabControl tabSettings;
    }
}
