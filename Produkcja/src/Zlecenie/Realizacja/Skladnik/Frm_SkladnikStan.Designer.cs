namespace Produkcja.Zlecenie.Realizacja.Skladnik
{
    partial class Frm_SkladnikStan
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView grvStany;
        private System.Windows.Forms.BindingSource spreaSkladnikStanListaBindingSource;
        private Realizacja.DS_Realizacja dS_Realizacja;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private Realizacja.DS_RealizacjaTableAdapters.sp_rea_SkladnikStanListaTableAdapter sp_rea_SkladnikStanListaTableAdapter;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lblDzien;
        private DevExpress.XtraGrid.Columns.GridColumn coltw_symbol;
        private DevExpress.XtraGrid.Columns.GridColumn coltw_nazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colstan;
        private DevExpress.XtraGrid.Columns.GridColumn colilosczap;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colopis;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.Columns.GridColumn colZarezerwowane;
        private DevExpress.XtraGrid.Columns.GridColumn colSumaZamowienia;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colGenerujZamowienie;
        private elmeTia.Controls.ViewControl.View.Cl_ViewGrid grcStany;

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
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.colilosczap = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.grcStany = new elmeTia.Controls.ViewControl.View.Cl_ViewGrid();
            this.spreaSkladnikStanListaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Realizacja = new Realizacja.DS_Realizacja();
            this.grvStany = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coltw_symbol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltw_nazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colopis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZarezerwowane = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumaZamowienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGenerujZamowienie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.sp_rea_SkladnikStanListaTableAdapter = new Produkcja.Zlecenie.Realizacja.DS_RealizacjaTableAdapters.sp_rea_SkladnikStanListaTableAdapter();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblDzien = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grcStany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spreaSkladnikStanListaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Realizacja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvStany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.White;
            this.btnSave.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Location = new System.Drawing.Point(706, 512);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.White;
            this.btnCancel.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Location = new System.Drawing.Point(787, 512);
            this.btnCancel.Click += new System.EventHandler(this.btnZamknij_Click);
            // 
            // colilosczap
            // 
            this.colilosczap.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.colilosczap.AppearanceCell.Options.UseBackColor = true;
            this.colilosczap.Caption = "Brakujące";
            this.colilosczap.ColumnEdit = this.repositoryItemCalcEdit1;
            this.colilosczap.DisplayFormat.FormatString = "n3";
            this.colilosczap.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colilosczap.FieldName = "ilosczap";
            this.colilosczap.Name = "colilosczap";
            this.colilosczap.Visible = true;
            this.colilosczap.VisibleIndex = 2;
            this.colilosczap.Width = 82;
            // 
            // repositoryItemCalcEdit1
            // 
            this.repositoryItemCalcEdit1.AutoHeight = false;
            this.repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.grcStany);
            this.groupControl1.Location = new System.Drawing.Point(6, 79);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(856, 423);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Stany magazynowe";
            // 
            // grcStany
            // 
            this.grcStany.DataSource = this.spreaSkladnikStanListaBindingSource;
            this.grcStany.IsControlDisposed = false;
            this.grcStany.IsRestored = false;
            this.grcStany.Location = new System.Drawing.Point(5, 26);
            this.grcStany.MainView = this.grvStany;
            this.grcStany.Name = "grcStany";
            this.grcStany.ProgramId = 26;
            this.grcStany.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1,
            this.repositoryItemMemoEdit1,
            this.repositoryItemCalcEdit1});
            this.grcStany.SaveAs = false;
            this.grcStany.Size = new System.Drawing.Size(846, 392);
            this.grcStany.TabIndex = 0;
            this.grcStany.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvStany});
            // 
            // spreaSkladnikStanListaBindingSource
            // 
            this.spreaSkladnikStanListaBindingSource.DataMember = "sp_rea_SkladnikStanLista";
            this.spreaSkladnikStanListaBindingSource.DataSource = this.dS_Realizacja;
            // 
            // dS_Realizacja
            // 
            this.dS_Realizacja.DataSetName = "DS_Realizacja";
            this.dS_Realizacja.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grvStany
            // 
            this.grvStany.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coltw_symbol,
            this.coltw_nazwa,
            this.colstan,
            this.colilosczap,
            this.colopis,
            this.colZarezerwowane,
            this.colSumaZamowienia,
            this.colGenerujZamowienie});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.White;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.colilosczap;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "[ilosczap] == 0";
            this.grvStany.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.grvStany.GridControl = this.grcStany;
            this.grvStany.GroupCount = 1;
            this.grvStany.Name = "grvStany";
            this.grvStany.OptionsBehavior.AutoExpandAllGroups = true;
            this.grvStany.OptionsCustomization.AllowGroup = false;
            this.grvStany.OptionsCustomization.AllowQuickHideColumns = false;
            this.grvStany.OptionsMenu.EnableColumnMenu = false;
            this.grvStany.OptionsMenu.EnableFooterMenu = false;
            this.grvStany.OptionsMenu.EnableGroupPanelMenu = false;
            this.grvStany.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.grvStany.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.grvStany.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvStany.OptionsView.RowAutoHeight = true;
            this.grvStany.OptionsView.ShowGroupPanel = false;
            this.grvStany.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colopis, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.grvStany.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grvStany_CellValueChanged);
            // 
            // coltw_symbol
            // 
            this.coltw_symbol.Caption = "Symbol";
            this.coltw_symbol.FieldName = "tw_Symbol";
            this.coltw_symbol.Name = "coltw_symbol";
            this.coltw_symbol.OptionsColumn.AllowEdit = false;
            this.coltw_symbol.Visible = true;
            this.coltw_symbol.VisibleIndex = 0;
            this.coltw_symbol.Width = 124;
            // 
            // coltw_nazwa
            // 
            this.coltw_nazwa.Caption = "Nazwa";
            this.coltw_nazwa.FieldName = "tw_Nazwa";
            this.coltw_nazwa.Name = "coltw_nazwa";
            this.coltw_nazwa.OptionsColumn.AllowEdit = false;
            this.coltw_nazwa.Visible = true;
            this.coltw_nazwa.VisibleIndex = 1;
            this.coltw_nazwa.Width = 274;
            // 
            // colstan
            // 
            this.colstan.AppearanceCell.BackColor = System.Drawing.Color.Silver;
            this.colstan.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.colstan.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.colstan.AppearanceCell.Options.UseBackColor = true;
            this.colstan.AppearanceCell.Options.UseFont = true;
            this.colstan.AppearanceCell.Options.UseForeColor = true;
            this.colstan.Caption = "Stan na dzień";
            this.colstan.DisplayFormat.FormatString = "n3";
            this.colstan.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colstan.FieldName = "iloscdost";
            this.colstan.Name = "colstan";
            this.colstan.OptionsColumn.AllowEdit = false;
            this.colstan.OptionsColumn.ReadOnly = true;
            this.colstan.Visible = true;
            this.colstan.VisibleIndex = 3;
            this.colstan.Width = 95;
            // 
            // colopis
            // 
            this.colopis.Caption = "Magazyn";
            this.colopis.FieldName = "mag_nazwa";
            this.colopis.Name = "colopis";
            this.colopis.OptionsColumn.AllowEdit = false;
            // 
            // colZarezerwowane
            // 
            this.colZarezerwowane.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.colZarezerwowane.AppearanceCell.Options.UseBackColor = true;
            this.colZarezerwowane.Caption = "Zarezerwowane";
            this.colZarezerwowane.DisplayFormat.FormatString = "f3";
            this.colZarezerwowane.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colZarezerwowane.FieldName = "st_StanRez";
            this.colZarezerwowane.Name = "colZarezerwowane";
            this.colZarezerwowane.OptionsColumn.AllowEdit = false;
            this.colZarezerwowane.Visible = true;
            this.colZarezerwowane.VisibleIndex = 4;
            // 
            // colSumaZamowienia
            // 
            this.colSumaZamowienia.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.colSumaZamowienia.AppearanceCell.Options.UseBackColor = true;
            this.colSumaZamowienia.Caption = "Zamówiona ilość";
            this.colSumaZamowienia.DisplayFormat.FormatString = "f3";
            this.colSumaZamowienia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSumaZamowienia.FieldName = "SumaZamowienia";
            this.colSumaZamowienia.Name = "colSumaZamowienia";
            this.colSumaZamowienia.OptionsColumn.AllowEdit = false;
            this.colSumaZamowienia.Visible = true;
            this.colSumaZamowienia.VisibleIndex = 5;
            // 
            // colGenerujZamowienie
            // 
            this.colGenerujZamowienie.Caption = "Generuj zamówienie";
            this.colGenerujZamowienie.FieldName = "GenerujZamowienie";
            this.colGenerujZamowienie.Name = "colGenerujZamowienie";
            this.colGenerujZamowienie.Visible = true;
            this.colGenerujZamowienie.VisibleIndex = 6;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("mg_symbol", "Symbol", 40, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("mg_nazwa", "Nazwa", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.repositoryItemLookUpEdit1.DisplayMember = "mg_nazwa";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.ValueMember = "mg_id";
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // sp_rea_SkladnikStanListaTableAdapter
            // 
            this.sp_rea_SkladnikStanListaTableAdapter.ClearBeforeFill = true;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(22, 35);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(69, 13);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "Stan na dzień:";
            // 
            // lblDzien
            // 
            this.lblDzien.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDzien.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblDzien.Appearance.Options.UseFont = true;
            this.lblDzien.Appearance.Options.UseForeColor = true;
            this.lblDzien.Location = new System.Drawing.Point(97, 35);
            this.lblDzien.Name = "lblDzien";
            this.lblDzien.Size = new System.Drawing.Size(0, 13);
            this.lblDzien.TabIndex = 7;
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Controls.Add(this.lblDzien);
            this.groupControl2.Location = new System.Drawing.Point(6, 4);
            this.groupControl2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(856, 69);
            this.groupControl2.TabIndex = 8;
            this.groupControl2.Text = "Stan towaru";
            // 
            // Frm_SkladnikStan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = null;
            this.ClientSize = new System.Drawing.Size(869, 542);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.IconOptions.ShowIcon = false;
            this.MinimumSize = new System.Drawing.Size(871, 560);
            this.Name = "Frm_SkladnikStan";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Brak towaru na magazynie";
            this.Load += new System.EventHandler(this.Frm_SkladnikStan_Load);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.Controls.SetChildIndex(this.groupControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grcStany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spreaSkladnikStanListaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Realizacja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvStany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
