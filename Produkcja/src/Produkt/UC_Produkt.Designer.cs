namespace Produkcja.Produkt
    {
    partial class UC_Produkt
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
            {
            this.components = new System.ComponentModel.Container();
            this.grcProdukt = new elmeTia.Controls.ViewControl.View.Cl_ViewGrid();
            this.spprdProduktListaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Produkt = new Produkcja.Produkt.DS_Produkt();
            this.grvProdukt = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colpd_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpd_symbol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpd_nazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.sp_prd_ProduktListaTableAdapter = new Produkcja.Produkt.DS_ProduktTableAdapters.sp_prd_ProduktListaTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.grcProdukt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spprdProduktListaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Produkt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvProdukt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // grcProdukt
            // 
            this.grcProdukt.DataSource = this.spprdProduktListaBindingSource;
            this.grcProdukt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcProdukt.IsControlDisposed = false;
            this.grcProdukt.IsRestored = false;
            this.grcProdukt.Location = new System.Drawing.Point(0, 0);
            this.grcProdukt.MainView = this.grvProdukt;
            this.grcProdukt.Name = "grcProdukt";
            this.grcProdukt.ProgramId = 26;
            this.grcProdukt.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.grcProdukt.SaveAs = false;
            this.grcProdukt.Size = new System.Drawing.Size(622, 588);
            this.grcProdukt.TabIndex = 30;
            this.grcProdukt.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvProdukt});
            this.grcProdukt.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.grcProdukt_MouseDoubleClick);
            // 
            // spprdProduktListaBindingSource
            // 
            this.spprdProduktListaBindingSource.DataMember = "sp_prd_ProduktLista";
            this.spprdProduktListaBindingSource.DataSource = this.dS_Produkt;
            // 
            // dS_Produkt
            // 
            this.dS_Produkt.DataSetName = "DS_Produkt";
            this.dS_Produkt.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grvProdukt
            // 
            this.grvProdukt.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colpd_id,
            this.colpd_symbol,
            this.colpd_nazwa});
            this.grvProdukt.GridControl = this.grcProdukt;
            this.grvProdukt.Name = "grvProdukt";
            this.grvProdukt.OptionsBehavior.AutoExpandAllGroups = true;
            this.grvProdukt.OptionsBehavior.Editable = false;
            this.grvProdukt.OptionsBehavior.FocusLeaveOnTab = true;
            this.grvProdukt.OptionsCustomization.AllowGroup = false;
            this.grvProdukt.OptionsCustomization.AllowQuickHideColumns = false;
            this.grvProdukt.OptionsMenu.EnableColumnMenu = false;
            this.grvProdukt.OptionsMenu.EnableFooterMenu = false;
            this.grvProdukt.OptionsMenu.EnableGroupPanelMenu = false;
            this.grvProdukt.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.grvProdukt.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.grvProdukt.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvProdukt.OptionsView.RowAutoHeight = true;
            this.grvProdukt.OptionsView.ShowAutoFilterRow = true;
            this.grvProdukt.OptionsView.ShowGroupPanel = false;
            // 
            // colpd_id
            // 
            this.colpd_id.FieldName = "pd_id";
            this.colpd_id.Name = "colpd_id";
            // 
            // colpd_symbol
            // 
            this.colpd_symbol.Caption = "Symbol";
            this.colpd_symbol.FieldName = "pd_symbol";
            this.colpd_symbol.Name = "colpd_symbol";
            this.colpd_symbol.Visible = true;
            this.colpd_symbol.VisibleIndex = 0;
            this.colpd_symbol.Width = 168;
            // 
            // colpd_nazwa
            // 
            this.colpd_nazwa.Caption = "Nazwa";
            this.colpd_nazwa.FieldName = "pd_nazwa";
            this.colpd_nazwa.Name = "colpd_nazwa";
            this.colpd_nazwa.Visible = true;
            this.colpd_nazwa.VisibleIndex = 1;
            this.colpd_nazwa.Width = 433;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // sp_prd_ProduktListaTableAdapter
            // 
            this.sp_prd_ProduktListaTableAdapter.ClearBeforeFill = true;
            // 
            // UC_Produkt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grcProdukt);
            this.Name = "UC_Produkt";
            this.Size = new System.Drawing.Size(622, 588);
            this.Load += new System.EventHandler(this.UC_Produkt_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grcProdukt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spprdProduktListaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Produkt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvProdukt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            this.ResumeLayout(false);

            }

        #endregion

        private DevExpress.XtraGrid.Views.Grid.GridView grvProdukt;
        private DevExpress.XtraGrid.Columns.GridColumn colpd_id;
        private DevExpress.XtraGrid.Columns.GridColumn colpd_symbol;
        private DevExpress.XtraGrid.Columns.GridColumn colpd_nazwa;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private System.Windows.Forms.BindingSource spprdProduktListaBindingSource;
        private DS_Produkt dS_Produkt;
        private Produkt.DS_ProduktTableAdapters.sp_prd_ProduktListaTableAdapter sp_prd_ProduktListaTableAdapter;
        private elmeTia.Controls.ViewControl.View.Cl_ViewGrid grcProdukt;
        }
    }
