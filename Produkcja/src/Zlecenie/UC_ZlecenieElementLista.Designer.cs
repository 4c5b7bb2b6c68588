namespace Produkcja.Zlecenie
{
    partial class UC_ZlecenieElementLista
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

        #region Kod generowany przez Konstruktora składników

        /// <summary>
        /// Metoda wymagana dla obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grcElementy = new elmeTia.Controls.ViewControl.View.Cl_ViewGrid();
            this.grvElementy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.frmElementBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnElementEdytuj = new DevExpress.XtraEditors.SimpleButton();
            this.btnElementUsun = new DevExpress.XtraEditors.SimpleButton();
            this.btnElementDodaj = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grcElementy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvElementy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmElementBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // grcElementy
            // 
            this.grcElementy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grcElementy.IsControlDisposed = false;
            this.grcElementy.IsRestored = false;
            this.grcElementy.Location = new System.Drawing.Point(4, 4);
            this.grcElementy.MainView = this.grvElementy;
            this.grcElementy.Name = "grcElementy";
            this.grcElementy.ProgramId = 26;
            this.grcElementy.SaveAs = false;
            this.grcElementy.Size = new System.Drawing.Size(536, 276);
            this.grcElementy.TabIndex = 0;
            this.grcElementy.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvElementy});
            this.grcElementy.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.grcElementy_MouseDoubleClick);
            // 
            // grvElementy
            // 
            this.grvElementy.GridControl = this.grcElementy;
            this.grvElementy.Name = "grvElementy";
            this.grvElementy.OptionsBehavior.Editable = false;
            this.grvElementy.OptionsCustomization.AllowQuickHideColumns = false;
            this.grvElementy.OptionsMenu.EnableColumnMenu = false;
            this.grvElementy.OptionsMenu.EnableFooterMenu = false;
            this.grvElementy.OptionsMenu.EnableGroupPanelMenu = false;
            this.grvElementy.OptionsMenu.ShowAutoFilterRowItem = false;
            this.grvElementy.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.grvElementy.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.grvElementy.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvElementy.OptionsView.ShowGroupPanel = false;
            // 
            // btnElementEdytuj
            // 
            this.btnElementEdytuj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnElementEdytuj.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnElementEdytuj.ImageOptions.Image = global::Produkcja.Properties.Resources.pencil_24;
            this.btnElementEdytuj.ImageOptions.ImageIndex = 2;
            this.btnElementEdytuj.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnElementEdytuj.Location = new System.Drawing.Point(545, 48);
            this.btnElementEdytuj.Name = "btnElementEdytuj";
            this.btnElementEdytuj.Size = new System.Drawing.Size(38, 38);
            this.btnElementEdytuj.TabIndex = 5;
            this.btnElementEdytuj.ToolTip = "Edytuj";
            this.btnElementEdytuj.Click += new System.EventHandler(this.btnElementEdytuj_Click);
            // 
            // btnElementUsun
            // 
            this.btnElementUsun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnElementUsun.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnElementUsun.ImageOptions.Image = global::Produkcja.Properties.Resources.delete_24;
            this.btnElementUsun.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnElementUsun.Location = new System.Drawing.Point(545, 92);
            this.btnElementUsun.Name = "btnElementUsun";
            this.btnElementUsun.Size = new System.Drawing.Size(38, 38);
            this.btnElementUsun.TabIndex = 6;
            this.btnElementUsun.ToolTip = "Usuń";
            this.btnElementUsun.Click += new System.EventHandler(this.btnElementUsun_Click);
            // 
            // btnElementDodaj
            // 
            this.btnElementDodaj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnElementDodaj.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnElementDodaj.ImageOptions.Image = global::Produkcja.Properties.Resources.add_24;
            this.btnElementDodaj.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnElementDodaj.Location = new System.Drawing.Point(545, 4);
            this.btnElementDodaj.Name = "btnElementDodaj";
            this.btnElementDodaj.Size = new System.Drawing.Size(38, 38);
            this.btnElementDodaj.TabIndex = 4;
            this.btnElementDodaj.ToolTip = "Dodaj";
            this.btnElementDodaj.Click += new System.EventHandler(this.btnElementDodaj_Click);
            // 
            // UC_ZlecenieElementLista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnElementEdytuj);
            this.Controls.Add(this.btnElementUsun);
            this.Controls.Add(this.btnElementDodaj);
            this.Controls.Add(this.grcElementy);
            this.Name = "UC_ZlecenieElementLista";
            this.Size = new System.Drawing.Size(587, 283);
            this.Load += new System.EventHandler(this.UC_ZlecenieElementLista_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grcElementy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvElementy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmElementBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.Views.Grid.GridView grvElementy;
        private DevExpress.XtraEditors.SimpleButton btnElementEdytuj;
        private DevExpress.XtraEditors.SimpleButton btnElementUsun;
        private DevExpress.XtraEditors.SimpleButton btnElementDodaj;
        private System.Windows.Forms.BindingSource frmElementBindingSource;
        private elmeTia.Controls.ViewControl.View.Cl_ViewGrid grcElementy;
    }
}
