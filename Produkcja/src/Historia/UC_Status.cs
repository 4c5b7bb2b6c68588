/*
 * Shows a read-only grid of status history for one object. The constructor stores the object id,
 * object type and user id, builds the designer components, and then points the table adapter at
 * the shared connection. On Load, unless ZablokowaneLadowanie is set, Zaladuj fills the dataset
 * table that the grid is bound to. Odswiez runs the same query again on demand.
 */
using DevExpress.XtraGrid.Views.Grid;
using ProductionCommon;
using System;
using System.Windows.Forms;
using elmeTia.Utilities;

namespace Produkcja.Historia
{
    public class UC_Status : DevExpress.XtraEditors.XtraUserControl
    {
        private int vrcObid;
        private int vrcObTyp;
        private int vrcUzId;

        private System.ComponentModel.IContainer components;
        private GridView grvHistoriaStatus;
        private BindingSource sphisStatusListaBindingSource;
        private DS_Historia dS_Historia;
        private DevExpress.XtraGrid.Columns.GridColumn colhxst_dataod;
        private DevExpress.XtraGrid.Columns.GridColumn colhxst_datado;
        private DevExpress.XtraGrid.Columns.GridColumn coluz_uzytkownik;
        private Produkcja.Historia.DS_HistoriaTableAdapters.sp_his_StatusListaTableAdapter sp_his_StatusListaTableAdapter;
        private DevExpress.XtraGrid.Columns.GridColumn colxst_nazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colhxst_timestamp;
        private elmeTia.Controls.ViewControl.View.Cl_ViewGrid grcHistoriaStatus;

        public UC_Status(int vrpObid
                        , E_ObiektTyp vrpObTyp
                        , int vrpUzId)
        {
            vrcObid = vrpObid;
            // The enum is stored as an int because Fill takes it in that form.
            vrcObTyp = (int)vrpObTyp;
            vrcUzId = vrpUzId;
            InitializeComponent();
            // This must follow InitializeComponent, because the adapter is created there.
            sp_his_StatusListaTableAdapter.Connection.ConnectionString = Cl_Connection.Connection.ConnectionString;
        }


        private void UC_Status_Load(object sender, EventArgs e)
        {
            // If a host sets this before the control loads, the first query is skipped, and the
            // host must then call Odswiez.
            if (!ZablokowaneLadowanie)
            {
                Zaladuj();
            }
        }

        private void Zaladuj()
        {
            try
            {
                // The three stored values go in as parameters together with a fixed 0.
                // ClearBeforeFill is true, so each call replaces the rows instead of adding to
                // them.
                this.sp_his_StatusListaTableAdapter.Fill(this.dS_Historia.sp_his_StatusLista, vrcObid, vrcObTyp, vrcUzId, 0);
            }
            catch (Exception ex)
            {
                // Errors are reported to the user, not rethrown.
                Cl_Common.Messages.Error(ex.Message);
            }
        }

        public void Odswiez()
        {
            this.Zaladuj();
        }

        public bool ZablokowaneLadowanie { get; set; }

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
            this.grcHistoriaStatus = new elmeTia.Controls.ViewControl.View.Cl_ViewGrid();
            this.sphisStatusListaBindingSource = new BindingSource(this.components);
            this.dS_Historia = new DS_Historia();
            this.grvHistoriaStatus = new GridView();
            this.colxst_nazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colhxst_dataod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colhxst_datado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluz_uzytkownik = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colhxst_timestamp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sp_his_StatusListaTableAdapter = new Produkcja.Historia.DS_HistoriaTableAdapters.sp_his_StatusListaTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.grcHistoriaStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sphisStatusListaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Historia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvHistoriaStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // grcHistoriaStatus
            // 
            this.grcHistoriaStatus.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.grcHistoriaStatus.DataSource = this.sphisStatusListaBindingSource;
            this.grcHistoriaStatus.IsControlDisposed = false;
            this.grcHistoriaStatus.IsRestored = false;
            this.grcHistoriaStatus.Location = new System.Drawing.Point(4, 4);
            this.grcHistoriaStatus.MainView = this.grvHistoriaStatus;
            this.grcHistoriaStatus.Name = "grcHistoriaStatus";
            this.grcHistoriaStatus.ProgramId = 26;
            this.grcHistoriaStatus.SaveAs = false;
            this.grcHistoriaStatus.Size = new System.Drawing.Size(522, 544);
            this.grcHistoriaStatus.TabIndex = 0;
            this.grcHistoriaStatus.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvHistoriaStatus});
            // 
            // sphisStatusListaBindingSource
            // 
            this.sphisStatusListaBindingSource.DataMember = "sp_his_StatusLista";
            this.sphisStatusListaBindingSource.DataSource = this.dS_Historia;
            // 
            // dS_Historia
            // 
            this.dS_Historia.DataSetName = "DS_Historia";
            this.dS_Historia.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grvHistoriaStatus
            // 
            this.grvHistoriaStatus.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colxst_nazwa,
            this.colhxst_dataod,
            this.colhxst_datado,
            this.coluz_uzytkownik,
            this.colhxst_timestamp});
            this.grvHistoriaStatus.GridControl = this.grcHistoriaStatus;
            this.grvHistoriaStatus.Name = "grvHistoriaStatus";
            this.grvHistoriaStatus.OptionsBehavior.Editable = false;
            this.grvHistoriaStatus.OptionsCustomization.AllowGroup = false;
            this.grvHistoriaStatus.OptionsCustomization.AllowQuickHideColumns = false;
            this.grvHistoriaStatus.OptionsMenu.EnableColumnMenu = false;
            this.grvHistoriaStatus.OptionsMenu.EnableFooterMenu = false;
            this.grvHistoriaStatus.OptionsMenu.EnableGroupPanelMenu = false;
            this.grvHistoriaStatus.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.grvHistoriaStatus.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.grvHistoriaStatus.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvHistoriaStatus.OptionsView.ShowAutoFilterRow = true;
            this.grvHistoriaStatus.OptionsView.ShowGroupPanel = false;
            // 
            // colxst_nazwa
            // 
            this.colxst_nazwa.Caption = "Status";
            this.colxst_nazwa.FieldName = "xst_nazwa";
            this.colxst_nazwa.Name = "colxst_nazwa";
            this.colxst_nazwa.Visible = true;
            this.colxst_nazwa.VisibleIndex = 2;
            this.colxst_nazwa.Width = 130;
            // 
            // colhxst_dataod
            // 
            this.colhxst_dataod.Caption = "Data od";
            this.colhxst_dataod.FieldName = "hxst_dataod";
            this.colhxst_dataod.Name = "colhxst_dataod";
            this.colhxst_dataod.Visible = true;
            this.colhxst_dataod.VisibleIndex = 0;
            this.colhxst_dataod.Width = 65;
            // 
            // colhxst_datado
            // 
            this.colhxst_datado.Caption = "Data do";
            this.colhxst_datado.FieldName = "hxst_datado";
            this.colhxst_datado.Name = "colhxst_datado";
            this.colhxst_datado.Visible = true;
            this.colhxst_datado.VisibleIndex = 1;
            this.colhxst_datado.Width = 65;
            // 
            // coluz_uzytkownik
            // 
            this.coluz_uzytkownik.Caption = "Zmienił";
            this.coluz_uzytkownik.FieldName = "uz_uzytkownik";
            this.coluz_uzytkownik.Name = "coluz_uzytkownik";
            this.coluz_uzytkownik.Visible = true;
            this.coluz_uzytkownik.VisibleIndex = 3;
            this.coluz_uzytkownik.Width = 124;
            // 
            // colhxst_timestamp
            // 
            this.colhxst_timestamp.Caption = "Data zmiany";
            this.colhxst_timestamp.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.colhxst_timestamp.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colhxst_timestamp.FieldName = "hxst_timestamp";
            this.colhxst_timestamp.Name = "colhxst_timestamp";
            this.colhxst_timestamp.Visible = true;
            this.colhxst_timestamp.VisibleIndex = 4;
            this.colhxst_timestamp.Width = 118;
            // 
            // sp_his_StatusListaTableAdapter
            // 
            this.sp_his_StatusListaTableAdapter.ClearBeforeFill = true;
            // 
            // UC_Status
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.grcHistoriaStatus);
            this.Name = "UC_Status";
            this.Size = new System.Drawing.Size(530, 552);
            this.Load += new System.EventHandler(this.UC_Status_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grcHistoriaStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sphisStatusListaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Historia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvHistoriaStatus)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
