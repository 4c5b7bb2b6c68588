/*
 * Shows a read-only list of the materials needed for one realization. The constructor keeps the
 * ids and the date it is given and points the generated table adapter at the application's shared
 * connection. The Load event then calls Zaladuj, which fills the dataset table the grid is bound
 * to. Rows where the stock in unit is below the needed quantity are drawn bold red. The save
 * button is hidden, so the form only displays data, and its presenter is created through
 * CreatePresenter.
 */
using System;
using System.Data;
using InsERT;
using ProductionCommon;
using elmeTia.Utilities.Sphere;
using elmeTia.Utilities.Data;
using System.Windows.Forms;
using Produkcja.Zlecenie.Realizacja.Skladnik.Presenter;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Utilities;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using elmeTia.Controls.BaseForms.View;

namespace Produkcja.Zlecenie.Realizacja.Skladnik
{
    public class Frm_Zapotrzebowanie : Frm_BaseForm
    {
        #region Deklaracje
        private int vrcReId;
        private int vrcMgId;
        private DateTime vrcData;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl grcMaterialy;
        private GridView grvMaterialy;
        private BindingSource spreaSkladnikStanListaBindingSource;
        private DS_Realizacja dS_Realizacja;
        private GridColumn coltw_Symbol;
        private GridColumn coltw_Nazwa;
        private GridColumn colilosczap;
        private Produkcja.Zlecenie.Realizacja.DS_RealizacjaTableAdapters.sp_rea_SkladnikStanListaTableAdapter sp_rea_SkladnikStanListaTableAdapter;
        private BindingSource spreaSkladnikStanListaBindingSource1;
        private GridColumn coliloscdost;
        private GridColumn colrs_jm;
        private GridColumn colst_StanJM;
        #endregion
        #region Tworzenie
        public Frm_Zapotrzebowanie(int vrpReId, int vrpMgId, DateTime vrpData)
        {
            vrcReId = vrpReId;
            vrcMgId = vrpMgId;
            vrcData = vrpData;
            InitializeComponent();
            // This must come after InitializeComponent, because that is where the adapter is
            // created and until then the field is null. Replacing the designer connection string
            // makes every Fill use the application's current connection.
            this.sp_rea_SkladnikStanListaTableAdapter.Connection.ConnectionString = elmeTia.Utilities.Cl_Connection.Connection.ConnectionString;
        }
        #endregion
        #region Zdarzenia
        private void Frm_Zapotrzebowanie_Load(object sender, EventArgs e)
        {
            Zaladuj();
        }
        #endregion
        #region Metody
        // Metoda Zaladuj
        private void Zaladuj()
        {
            // Fill takes vrcReId, the date and then vrcMgId, which is not the order the
            // constructor uses. ClearBeforeFill is set, so a repeated call replaces the rows
            // instead of appending to them. Any exception is shown as an error message, and the
            // table keeps whatever it held before.
            try
            {
         
                // Załadowanie listy składników
                this.sp_rea_SkladnikStanListaTableAdapter.Fill(this.dS_Realizacja.sp_rea_SkladnikStanLista, vrcReId, vrcData, vrcMgId);
               
            }
            catch (Exception ex)
            {
                Cl_Common.Messages.Error(ex.Message);
            }
        }

        protected override ClP_BaseForm CreatePresenter()
        {
            return new ClP_Zapotrzebowanie(this);
        }

        /// <summary>
        /// Because this is an as-cast, it returns null when the base class holds a presenter of
        /// another type.
        /// </summary>
        private ClP_Zapotrzebowanie Presenter
        {
           get { return PresenterBase as ClP_Zapotrzebowanie; }
        }
        #endregion
        #region Projektant
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The format condition marks the whole row when [st_StanJM] - [ilosczap] &lt; 0. For
        /// example, 4 - 6.5 = -2.5 turns the row bold red, while equal values give 0 and stay
        /// plain.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.colilosczap = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.grcMaterialy = new DevExpress.XtraGrid.GridControl();
            this.spreaSkladnikStanListaBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Realizacja = new DS_Realizacja();
            this.grvMaterialy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coltw_Symbol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltw_Nazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrs_jm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coliloscdost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colst_StanJM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spreaSkladnikStanListaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sp_rea_SkladnikStanListaTableAdapter = new Produkcja.Zlecenie.Realizacja.DS_RealizacjaTableAdapters.sp_rea_SkladnikStanListaTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grcMaterialy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spreaSkladnikStanListaBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Realizacja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMaterialy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spreaSkladnikStanListaBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.White;
            this.btnSave.Appearance.BorderColor = System.Drawing.Color.FromArgb(178, 178, 178);
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Location = new System.Drawing.Point(7, 531);
            this.btnSave.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.White;
            this.btnCancel.Appearance.BorderColor = System.Drawing.Color.FromArgb(178, 178, 178);
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Location = new System.Drawing.Point(702, 530);
            this.btnCancel.Text = "Zamknij";
            // 
            // colilosczap
            // 
            this.colilosczap.Caption = "Ilość potrzebna";
            this.colilosczap.DisplayFormat.FormatString = "n6";
            this.colilosczap.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colilosczap.FieldName = "ilosczap";
            this.colilosczap.Name = "colilosczap";
            this.colilosczap.OptionsColumn.ReadOnly = true;
            this.colilosczap.Visible = true;
            this.colilosczap.VisibleIndex = 2;
            this.colilosczap.Width = 112;
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.grcMaterialy);
            this.groupControl1.Location = new System.Drawing.Point(4, 4);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(776, 516);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Materiały";
            // 
            // grcMaterialy
            // 
            this.grcMaterialy.DataSource = this.spreaSkladnikStanListaBindingSource1;
            this.grcMaterialy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcMaterialy.Location = new System.Drawing.Point(2, 22);
            this.grcMaterialy.MainView = this.grvMaterialy;
            this.grcMaterialy.Name = "grcMaterialy";
            this.grcMaterialy.Size = new System.Drawing.Size(772, 492);
            this.grcMaterialy.TabIndex = 0;
            this.grcMaterialy.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMaterialy});
            // 
            // spreaSkladnikStanListaBindingSource1
            // 
            this.spreaSkladnikStanListaBindingSource1.DataMember = "sp_rea_SkladnikStanLista";
            this.spreaSkladnikStanListaBindingSource1.DataSource = this.dS_Realizacja;
            // 
            // dS_Realizacja
            // 
            this.dS_Realizacja.DataSetName = "DS_Realizacja";
            this.dS_Realizacja.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grvMaterialy
            // 
            this.grvMaterialy.Appearance.Row.Options.UseFont = true;
            this.grvMaterialy.Appearance.Row.Options.UseForeColor = true;
            this.grvMaterialy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coltw_Symbol,
            this.coltw_Nazwa,
            this.colilosczap,
            this.colrs_jm,
            this.coliloscdost,
            this.colst_StanJM});
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition1.Appearance.Options.HighPriority = true;
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.colilosczap;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "[st_StanJM] - [ilosczap] < 0";
            styleFormatCondition1.Value1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
            styleFormatCondition1.Value2 = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.grvMaterialy.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.grvMaterialy.GridControl = this.grcMaterialy;
            this.grvMaterialy.Name = "grvMaterialy";
            this.grvMaterialy.OptionsBehavior.AllowIncrementalSearch = true;
            this.grvMaterialy.OptionsBehavior.Editable = false;
            this.grvMaterialy.OptionsCustomization.AllowGroup = false;
            this.grvMaterialy.OptionsCustomization.AllowQuickHideColumns = false;
            this.grvMaterialy.OptionsLayout.Columns.StoreAppearance = true;
            this.grvMaterialy.OptionsLayout.StoreAppearance = true;
            this.grvMaterialy.OptionsMenu.EnableColumnMenu = false;
            this.grvMaterialy.OptionsMenu.EnableFooterMenu = false;
            this.grvMaterialy.OptionsMenu.EnableGroupPanelMenu = false;
            this.grvMaterialy.OptionsMenu.ShowAutoFilterRowItem = false;
            this.grvMaterialy.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.grvMaterialy.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.grvMaterialy.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvMaterialy.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.grvMaterialy.OptionsSelection.UseIndicatorForSelection = false;
            this.grvMaterialy.OptionsView.ShowGroupPanel = false;
            // 
            // coltw_Symbol
            // 
            this.coltw_Symbol.Caption = "Symbol";
            this.coltw_Symbol.FieldName = "tw_Symbol";
            this.coltw_Symbol.Name = "coltw_Symbol";
            this.coltw_Symbol.Visible = true;
            this.coltw_Symbol.VisibleIndex = 0;
            this.coltw_Symbol.Width = 89;
            // 
            // coltw_Nazwa
            // 
            this.coltw_Nazwa.Caption = "Nazwa";
            this.coltw_Nazwa.FieldName = "tw_Nazwa";
            this.coltw_Nazwa.Name = "coltw_Nazwa";
            this.coltw_Nazwa.Visible = true;
            this.coltw_Nazwa.VisibleIndex = 1;
            this.coltw_Nazwa.Width = 294;
            // 
            // colrs_jm
            // 
            this.colrs_jm.Caption = "Jedn. miary";
            this.colrs_jm.FieldName = "rs_jm";
            this.colrs_jm.Name = "colrs_jm";
            this.colrs_jm.Visible = true;
            this.colrs_jm.VisibleIndex = 3;
            // 
            // coliloscdost
            // 
            this.coliloscdost.Caption = "Stan w podst. jm.";
            this.coliloscdost.DisplayFormat.FormatString = "n3";
            this.coliloscdost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coliloscdost.FieldName = "iloscdost";
            this.coliloscdost.Name = "coliloscdost";
            this.coliloscdost.Visible = true;
            this.coliloscdost.VisibleIndex = 4;
            this.coliloscdost.Width = 113;
            // 
            // colst_StanJM
            // 
            this.colst_StanJM.Caption = "Stan w jm";
            this.colst_StanJM.DisplayFormat.FormatString = "n3";
            this.colst_StanJM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colst_StanJM.FieldName = "st_StanJM";
            this.colst_StanJM.Name = "colst_StanJM";
            this.colst_StanJM.Visible = true;
            this.colst_StanJM.VisibleIndex = 5;
            // 
            // spreaSkladnikStanListaBindingSource
            // 
            this.spreaSkladnikStanListaBindingSource.DataMember = "sp_rea_SkladnikStanLista";
            this.spreaSkladnikStanListaBindingSource.DataSource = this.dS_Realizacja;
            // 
            // sp_rea_SkladnikStanListaTableAdapter
            // 
            this.sp_rea_SkladnikStanListaTableAdapter.ClearBeforeFill = true;
            // 
            // Frm_Zapotrzebowanie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = null;
            this.ClientSize = new System.Drawing.Size(784, 560);
            this.Controls.Add(this.groupControl1);
            this.IconOptions.ShowIcon = false;
            this.MinimumSize = new System.Drawing.Size(654, 585);
            this.Name = "Frm_Zapotrzebowanie";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.Text = "Zapotrzebowanie";
            this.Load += new System.EventHandler(this.Frm_Zapotrzebowanie_Load);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grcMaterialy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spreaSkladnikStanListaBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Realizacja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMaterialy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spreaSkladnikStanListaBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
