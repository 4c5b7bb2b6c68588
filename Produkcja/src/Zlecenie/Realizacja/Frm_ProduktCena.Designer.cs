namespace Produkcja.Zlecenie.Realizacja {
    partial class Frm_ProduktCena {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.frintIloscTyp = new DevExpress.XtraEditors.RadioGroup();
            this.lblRazem = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.grcSkladniki = new elmeTia.Controls.ViewControl.View.Cl_ViewGrid();
            this.spreaSkladnikListaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Realizacja = new Produkcja.Zlecenie.Realizacja.DS_Realizacja();
            this.grvSkladniki = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsk_symbol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsk_nazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrs_cenapoz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repintPoziomCen = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.sptwrPoziomCenPobierzBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Towar = new Produkcja.Towar.DS_Towar();
            this.colrs_cenanet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.colid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sp_rea_SkladnikListaTableAdapter = new Produkcja.Zlecenie.Realizacja.DS_RealizacjaTableAdapters.sp_rea_SkladnikListaTableAdapter();
            this.sp_twr_PoziomCenPobierzTableAdapter = new Produkcja.Towar.DS_TowarTableAdapters.sp_twr_PoziomCenPobierzTableAdapter();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.lblRodzaj = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lblKosztStawki = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.frbitUwzglednijStawke = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintIloscTyp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcSkladniki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spreaSkladnikListaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Realizacja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSkladniki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repintPoziomCen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sptwrPoziomCenPobierzBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Towar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitUwzglednijStawke.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.White;
            this.btnSave.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Location = new System.Drawing.Point(347, 508);
            this.btnSave.Text = "OK";
            this.btnSave.Click += new System.EventHandler(this.btnZapisz_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.White;
            this.btnCancel.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Location = new System.Drawing.Point(428, 508);
            this.btnCancel.Click += new System.EventHandler(this.btnAnuluj_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.frintIloscTyp);
            this.groupControl1.Controls.Add(this.lblRazem);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.grcSkladniki);
            this.groupControl1.Location = new System.Drawing.Point(7, 128);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(496, 370);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Lista składników";
            // 
            // frintIloscTyp
            // 
            this.frintIloscTyp.EditValue = ((short)(1));
            this.frintIloscTyp.Location = new System.Drawing.Point(20, 340);
            this.frintIloscTyp.Name = "frintIloscTyp";
            this.frintIloscTyp.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frintIloscTyp.Properties.Appearance.Options.UseBackColor = true;
            this.frintIloscTyp.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frintIloscTyp.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(0)), "Ilość tech."),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1)), "Ilość wykorzyst.")});
            this.frintIloscTyp.Size = new System.Drawing.Size(206, 24);
            this.frintIloscTyp.TabIndex = 3;
            this.frintIloscTyp.Visible = false;
            this.frintIloscTyp.SelectedIndexChanged += new System.EventHandler(this.frintIloscTyp_SelectedIndexChanged);
            // 
            // lblRazem
            // 
            this.lblRazem.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblRazem.Appearance.Options.UseFont = true;
            this.lblRazem.Location = new System.Drawing.Point(392, 344);
            this.lblRazem.Name = "lblRazem";
            this.lblRazem.Size = new System.Drawing.Size(0, 13);
            this.lblRazem.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(350, 344);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Razem:";
            // 
            // grcSkladniki
            // 
            this.grcSkladniki.DataSource = this.spreaSkladnikListaBindingSource;
            this.grcSkladniki.IsControlDisposed = false;
            this.grcSkladniki.IsRestored = false;
            this.grcSkladniki.Location = new System.Drawing.Point(5, 26);
            this.grcSkladniki.MainView = this.grvSkladniki;
            this.grcSkladniki.Name = "grcSkladniki";
            this.grcSkladniki.ProgramId = 26;
            this.grcSkladniki.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repintPoziomCen,
            this.repositoryItemCalcEdit1});
            this.grcSkladniki.SaveAs = false;
            this.grcSkladniki.Size = new System.Drawing.Size(486, 308);
            this.grcSkladniki.TabIndex = 0;
            this.grcSkladniki.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvSkladniki});
            // 
            // spreaSkladnikListaBindingSource
            // 
            this.spreaSkladnikListaBindingSource.DataMember = "sp_rea_SkladnikLista";
            this.spreaSkladnikListaBindingSource.DataSource = this.dS_Realizacja;
            // 
            // dS_Realizacja
            // 
            this.dS_Realizacja.DataSetName = "DS_Realizacja";
            this.dS_Realizacja.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grvSkladniki
            // 
            this.grvSkladniki.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsk_symbol,
            this.colsk_nazwa,
            this.colrs_cenapoz,
            this.colrs_cenanet,
            this.colid});
            this.grvSkladniki.GridControl = this.grcSkladniki;
            this.grvSkladniki.Name = "grvSkladniki";
            this.grvSkladniki.OptionsCustomization.AllowQuickHideColumns = false;
            this.grvSkladniki.OptionsMenu.EnableColumnMenu = false;
            this.grvSkladniki.OptionsMenu.EnableFooterMenu = false;
            this.grvSkladniki.OptionsMenu.EnableGroupPanelMenu = false;
            this.grvSkladniki.OptionsMenu.ShowAutoFilterRowItem = false;
            this.grvSkladniki.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.grvSkladniki.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.grvSkladniki.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvSkladniki.OptionsView.ShowGroupPanel = false;
            this.grvSkladniki.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grvSkladniki_CellValueChanged);
            // 
            // colsk_symbol
            // 
            this.colsk_symbol.Caption = "Symbol";
            this.colsk_symbol.FieldName = "sk_symbol";
            this.colsk_symbol.Name = "colsk_symbol";
            this.colsk_symbol.OptionsColumn.AllowEdit = false;
            this.colsk_symbol.Visible = true;
            this.colsk_symbol.VisibleIndex = 0;
            this.colsk_symbol.Width = 83;
            // 
            // colsk_nazwa
            // 
            this.colsk_nazwa.Caption = "Nazwa";
            this.colsk_nazwa.FieldName = "sk_nazwa";
            this.colsk_nazwa.Name = "colsk_nazwa";
            this.colsk_nazwa.OptionsColumn.AllowEdit = false;
            this.colsk_nazwa.Visible = true;
            this.colsk_nazwa.VisibleIndex = 1;
            this.colsk_nazwa.Width = 199;
            // 
            // colrs_cenapoz
            // 
            this.colrs_cenapoz.Caption = "Poziom cen";
            this.colrs_cenapoz.ColumnEdit = this.repintPoziomCen;
            this.colrs_cenapoz.FieldName = "rs_cenapoz";
            this.colrs_cenapoz.Name = "colrs_cenapoz";
            this.colrs_cenapoz.Visible = true;
            this.colrs_cenapoz.VisibleIndex = 2;
            this.colrs_cenapoz.Width = 122;
            // 
            // repintPoziomCen
            // 
            this.repintPoziomCen.AutoHeight = false;
            this.repintPoziomCen.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repintPoziomCen.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("twp_NazwaCeny", "Poziom", 94, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.repintPoziomCen.DataSource = this.sptwrPoziomCenPobierzBindingSource;
            this.repintPoziomCen.DisplayMember = "twp_NazwaCeny";
            this.repintPoziomCen.Name = "repintPoziomCen";
            this.repintPoziomCen.ValueMember = "twp_id";
            // 
            // sptwrPoziomCenPobierzBindingSource
            // 
            this.sptwrPoziomCenPobierzBindingSource.DataMember = "sp_twr_PoziomCenPobierz";
            this.sptwrPoziomCenPobierzBindingSource.DataSource = this.dS_Towar;
            // 
            // dS_Towar
            // 
            this.dS_Towar.DataSetName = "DS_Towar";
            this.dS_Towar.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // colrs_cenanet
            // 
            this.colrs_cenanet.Caption = "Wartość";
            this.colrs_cenanet.ColumnEdit = this.repositoryItemCalcEdit1;
            this.colrs_cenanet.DisplayFormat.FormatString = "n2";
            this.colrs_cenanet.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colrs_cenanet.FieldName = "rs_cenanet";
            this.colrs_cenanet.Name = "colrs_cenanet";
            this.colrs_cenanet.Visible = true;
            this.colrs_cenanet.VisibleIndex = 3;
            this.colrs_cenanet.Width = 76;
            // 
            // repositoryItemCalcEdit1
            // 
            this.repositoryItemCalcEdit1.AutoHeight = false;
            this.repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit1.DisplayFormat.FormatString = "n2";
            this.repositoryItemCalcEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCalcEdit1.EditFormat.FormatString = "n2";
            this.repositoryItemCalcEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCalcEdit1.Mask.EditMask = "n2";
            this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            // 
            // colid
            // 
            this.colid.FieldName = "id";
            this.colid.Name = "colid";
            this.colid.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // sp_rea_SkladnikListaTableAdapter
            // 
            this.sp_rea_SkladnikListaTableAdapter.ClearBeforeFill = true;
            // 
            // sp_twr_PoziomCenPobierzTableAdapter
            // 
            this.sp_twr_PoziomCenPobierzTableAdapter.ClearBeforeFill = true;
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.lblRodzaj);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(this.lblKosztStawki);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Controls.Add(this.frbitUwzglednijStawke);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Location = new System.Drawing.Point(7, 4);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(496, 118);
            this.groupControl2.TabIndex = 4;
            this.groupControl2.Text = "Stawka";
            // 
            // lblRodzaj
            // 
            this.lblRodzaj.Location = new System.Drawing.Point(103, 60);
            this.lblRodzaj.Name = "lblRodzaj";
            this.lblRodzaj.Size = new System.Drawing.Size(40, 13);
            this.lblRodzaj.TabIndex = 7;
            this.lblRodzaj.Text = "RODZAJ";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(60, 60);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(37, 13);
            this.labelControl5.TabIndex = 6;
            this.labelControl5.Text = "Rodzaj:";
            // 
            // lblKosztStawki
            // 
            this.lblKosztStawki.Location = new System.Drawing.Point(103, 90);
            this.lblKosztStawki.Name = "lblKosztStawki";
            this.lblKosztStawki.Size = new System.Drawing.Size(32, 13);
            this.lblKosztStawki.TabIndex = 5;
            this.lblKosztStawki.Text = "KOSZT";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(60, 90);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(30, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Koszt:";
            // 
            // frbitUwzglednijStawke
            // 
            this.frbitUwzglednijStawke.EditValue = true;
            this.frbitUwzglednijStawke.Location = new System.Drawing.Point(20, 30);
            this.frbitUwzglednijStawke.Name = "frbitUwzglednijStawke";
            this.frbitUwzglednijStawke.Properties.Caption = "Uwzględniaj stawkę";
            this.frbitUwzglednijStawke.Size = new System.Drawing.Size(121, 20);
            this.frbitUwzglednijStawke.TabIndex = 3;
            this.frbitUwzglednijStawke.CheckedChanged += new System.EventHandler(this.frbitUwzglednijStawke_CheckedChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(452, 344);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(0, 13);
            this.labelControl2.TabIndex = 2;
            // 
            // Frm_ProduktCena
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = null;
            this.ClientSize = new System.Drawing.Size(510, 538);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.IconOptions.ShowIcon = false;
            this.Name = "Frm_ProduktCena";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.Text = "Obliczanie ceny produktu";
            this.Load += new System.EventHandler(this.Frm_ProduktCena_Load);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.Controls.SetChildIndex(this.groupControl2, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintIloscTyp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcSkladniki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spreaSkladnikListaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Realizacja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSkladniki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repintPoziomCen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sptwrPoziomCenPobierzBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Towar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitUwzglednijStawke.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lblRazem;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView grvSkladniki;
        private System.Windows.Forms.BindingSource spreaSkladnikListaBindingSource;
        private Produkcja.Zlecenie.Realizacja.DS_Realizacja dS_Realizacja;
        private DevExpress.XtraGrid.Columns.GridColumn colsk_symbol;
        private DevExpress.XtraGrid.Columns.GridColumn colsk_nazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colrs_cenapoz;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repintPoziomCen;
        private DevExpress.XtraGrid.Columns.GridColumn colrs_cenanet;
        private Produkcja.Zlecenie.Realizacja.DS_RealizacjaTableAdapters.sp_rea_SkladnikListaTableAdapter sp_rea_SkladnikListaTableAdapter;
        private Produkcja.Towar.DS_Towar dS_Towar;
        private System.Windows.Forms.BindingSource sptwrPoziomCenPobierzBindingSource;
        private Produkcja.Towar.DS_TowarTableAdapters.sp_twr_PoziomCenPobierzTableAdapter sp_twr_PoziomCenPobierzTableAdapter;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraEditors.RadioGroup frintIloscTyp;
        private DevExpress.XtraGrid.Columns.GridColumn colid;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckEdit frbitUwzglednijStawke;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblRodzaj;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl lblKosztStawki;
        private elmeTia.Controls.ViewControl.View.Cl_ViewGrid grcSkladniki;
    }
}
