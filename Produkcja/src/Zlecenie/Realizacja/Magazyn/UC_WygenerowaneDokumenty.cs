/*
 * Lists the warehouse documents of one realisation in a grid the user cannot edit, and opens a
 * double-clicked document through Cl_Sphere. The id is stored before InitializeComponent and the
 * adapter's connection string is set after it. The Load event fills dS_Realizacja, which the
 * binding source shows in the grid. Errors from loading or opening are shown as messages and are
 * not rethrown.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using InsERT;
using ProductionCommon;
using elmeTia.Utilities;
using elmeTia.Utilities.Sphere;

namespace Produkcja.Zlecenie.Realizacja.Magazyn
{
    // Dokumenty magazynowe wygenerowane w Subiekcie GT dla realizacji zlecenia; dwuklik pokazuje dokument
    public class UC_WygenerowaneDokumenty : DevExpress.XtraEditors.XtraUserControl
    {
        private int vrcRealizacjaID;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl grcDokumenty;
        private GridView grvDokumenty;
        private BindingSource spreaDokumentListaBindingSource;
        private DS_Realizacja dS_Realizacja;
        private GridColumn coldok_NrPelny;
        private GridColumn coldok_DataWyst;
        private GridColumn colrd_produktilos;
        private GridColumn coldok_WartNetto;
        private GridColumn colrd_uznazwains;
        private DS_RealizacjaTableAdapters.sp_rea_DokumentListaTableAdapter sp_rea_DokumentListaTableAdapter;

        public UC_WygenerowaneDokumenty(int vrpRealizacjaID)
        {
            vrcRealizacjaID = vrpRealizacjaID;
            InitializeComponent();
            // This must come after InitializeComponent, because the adapter is created there.
            sp_rea_DokumentListaTableAdapter.Connection.ConnectionString = Cl_Connection.Connection.ConnectionString;
        }

        private void UC_WygenerowaneDokumenty_Load(object sender, EventArgs e)
        {
            Zaladuj();
        }

        private void Zaladuj()
        {
            try
            {
                // An id of 0 or below skips the query, so the grid stays empty.
                if (vrcRealizacjaID > 0)
                    sp_rea_DokumentListaTableAdapter.Fill(dS_Realizacja.sp_rea_DokumentLista, 0, vrcRealizacjaID, 0);
            }
            catch (Exception ex)
            {
                Cl_Common.Messages.Error(ex.Message);
            }
        }

        private void grvDokumenty_DoubleClick(object sender, EventArgs e)
        {
            // The cast gives null when no row has focus, for example after a double-click on an
            // empty area, and the handler then does nothing.
            DS_Realizacja.sp_rea_DokumentListaRow vrlRow = grvDokumenty.GetFocusedDataRow() as DS_Realizacja.sp_rea_DokumentListaRow;
            if (vrlRow == null)
                return;

            // Declared outside the try block so that finally can release the document even when
            // Wyswietl throws; it stays null if loading failed.
            SuDokument vrlDokument = null;
            try
            {
                // The Sphere session is disposed as soon as the document has been shown.
                using (Cl_Sphere vrlSphere = new Cl_Sphere(Cl_ProgramProperties.SystemType))
                {
                    vrlDokument = vrlSphere.SuDokumentyManager.WczytajDokument(vrlRow.rd_do_id);
                    vrlDokument.Wyswietl(true);
                }
            }
            catch (Exception ex)
            {
                Cl_Common.Messages.Error(ex.Message);
            }
            finally
            {
                Cl_ComObjectManager.ReleaseObject(vrlDokument);
            }
        }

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
            this.grcDokumenty = new DevExpress.XtraGrid.GridControl();
            this.spreaDokumentListaBindingSource = new BindingSource(this.components);
            this.dS_Realizacja = new DS_Realizacja();
            this.grvDokumenty = new GridView();
            this.coldok_NrPelny = new GridColumn();
            this.coldok_DataWyst = new GridColumn();
            this.colrd_produktilos = new GridColumn();
            this.coldok_WartNetto = new GridColumn();
            this.colrd_uznazwains = new GridColumn();
            this.sp_rea_DokumentListaTableAdapter = new DS_RealizacjaTableAdapters.sp_rea_DokumentListaTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.grcDokumenty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spreaDokumentListaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Realizacja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvDokumenty)).BeginInit();
            this.SuspendLayout();
            // 
            // grcDokumenty
            // 
            this.grcDokumenty.DataSource = this.spreaDokumentListaBindingSource;
            this.grcDokumenty.Dock = DockStyle.Fill;
            this.grcDokumenty.MainView = this.grvDokumenty;
            this.grcDokumenty.Name = "grcDokumenty";
            this.grcDokumenty.TabIndex = 0;
            this.grcDokumenty.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvDokumenty});
            // 
            // spreaDokumentListaBindingSource
            // 
            this.spreaDokumentListaBindingSource.DataMember = "sp_rea_DokumentLista";
            this.spreaDokumentListaBindingSource.DataSource = this.dS_Realizacja;
            // 
            // dS_Realizacja
            // 
            this.dS_Realizacja.DataSetName = "DS_Realizacja";
            this.dS_Realizacja.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grvDokumenty
            // 
            this.grvDokumenty.Columns.AddRange(new GridColumn[] {
            this.coldok_NrPelny,
            this.coldok_DataWyst,
            this.colrd_produktilos,
            this.coldok_WartNetto,
            this.colrd_uznazwains});
            this.grvDokumenty.GridControl = this.grcDokumenty;
            this.grvDokumenty.Name = "grvDokumenty";
            this.grvDokumenty.OptionsBehavior.Editable = false;
            this.grvDokumenty.OptionsView.ShowGroupPanel = false;
            this.grvDokumenty.DoubleClick += new EventHandler(this.grvDokumenty_DoubleClick);
            // 
            // coldok_NrPelny
            // 
            this.coldok_NrPelny.Caption = "Numer";
            this.coldok_NrPelny.FieldName = "dok_NrPelny";
            this.coldok_NrPelny.Name = "coldok_NrPelny";
            this.coldok_NrPelny.Visible = true;
            this.coldok_NrPelny.VisibleIndex = 0;
            this.coldok_NrPelny.Width = 140;
            // 
            // coldok_DataWyst
            // 
            this.coldok_DataWyst.Caption = "Data wystawienia";
            this.coldok_DataWyst.FieldName = "dok_DataWyst";
            this.coldok_DataWyst.Name = "coldok_DataWyst";
            this.coldok_DataWyst.Visible = true;
            this.coldok_DataWyst.VisibleIndex = 1;
            this.coldok_DataWyst.Width = 110;
            // 
            // colrd_produktilos
            // 
            this.colrd_produktilos.Caption = "Ilość produktu";
            this.colrd_produktilos.DisplayFormat.FormatString = "n3";
            this.colrd_produktilos.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colrd_produktilos.FieldName = "rd_produktilos";
            this.colrd_produktilos.Name = "colrd_produktilos";
            this.colrd_produktilos.Visible = true;
            this.colrd_produktilos.VisibleIndex = 2;
            this.colrd_produktilos.Width = 90;
            // 
            // coldok_WartNetto
            // 
            this.coldok_WartNetto.Caption = "Wartość netto";
            this.coldok_WartNetto.DisplayFormat.FormatString = "n2";
            this.coldok_WartNetto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coldok_WartNetto.FieldName = "dok_WartNetto";
            this.coldok_WartNetto.Name = "coldok_WartNetto";
            this.coldok_WartNetto.Visible = true;
            this.coldok_WartNetto.VisibleIndex = 3;
            this.coldok_WartNetto.Width = 100;
            // 
            // colrd_uznazwains
            // 
            this.colrd_uznazwains.Caption = "Wystawił";
            this.colrd_uznazwains.FieldName = "rd_uznazwains";
            this.colrd_uznazwains.Name = "colrd_uznazwains";
            this.colrd_uznazwains.Visible = true;
            this.colrd_uznazwains.VisibleIndex = 4;
            this.colrd_uznazwains.Width = 100;
            // 
            // sp_rea_DokumentListaTableAdapter
            // 
            this.sp_rea_DokumentListaTableAdapter.ClearBeforeFill = true;
            // 
            // UC_WygenerowaneDokumenty
            // 
            this.Controls.Add(this.grcDokumenty);
            this.Name = "UC_WygenerowaneDokumenty";
            this.Size = new System.Drawing.Size(560, 300);
            this.Load += new EventHandler(this.UC_WygenerowaneDokumenty_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grcDokumenty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spreaDokumentListaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Realizacja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvDokumenty)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
