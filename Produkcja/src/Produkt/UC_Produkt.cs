/*
 * Shows a read-only grid of products of the kind set in Rodzaj, loaded through a stored-procedure
 * table adapter, and in selection mode lets the user pick one. On load the dataset is filled
 * first, then the binding-source filter hides inactive rows when selecting. A left double-click on
 * a row, or a call to Wybierz, reads the current row's id.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using elmeTia.Controls;
using elmeTia.Controls.ViewControl.View;
using elmeTia.Utilities;
using ProductionCommon;
using ProductionCommon.Commands;
using ProductionCommon.WindowsProduction;
using ProductionWrapperInterface;
using System;
using System.Windows.Forms;

namespace Produkcja.Produkt
    {
    public partial class UC_Produkt : UC_Lista
        {
        public UC_Produkt(bool vrpWybor)
            {
            vrcWybor = vrpWybor;
            InitializeComponent();
            // Replaces the adapter's connection string with the shared one, so it must come after
            // InitializeComponent, which creates the adapter.
            sp_prd_ProduktListaTableAdapter.Connection.ConnectionString = Cl_Connection.Connection.ConnectionString;
            }
        public E_ProduktRodzaj Rodzaj { get; set; }

        private void UC_Produkt_Load(object sender, EventArgs e)
            {
            Zaladuj();
            FiltrujBindingSource();
            }

        private void Zaladuj()
            {
            try
                {
                // The focused id is read before Fill because the adapter clears the table first;
                // afterwards the row with the same id is focused again, searching from row 0.
                object id = grvProdukt.GetRowCellValue(grvProdukt.FocusedRowHandle, grvProdukt.Columns["pd_id"]);
                sp_prd_ProduktListaTableAdapter.Fill(dS_Produkt.sp_prd_ProduktLista, (int)Rodzaj);
                grvProdukt.FocusedRowHandle = grvProdukt.LocateByValue(0, grvProdukt.Columns["pd_id"], id);
                }
            catch (Exception ex)
                {
                Cl_Common.Messages.Error(ex.Message);
                }
            }

        private void FiltrujBindingSource()
            {
            if (vrcWybor)
                spprdProduktListaBindingSource.Filter = "pd_aktywny = 1";
            }
        
        public void Odswiez()
            {
            Zaladuj();
            }
        private int ZwrocId()
            {
            int idProduktu = 0;
            // With no current row the result stays 0; vrcObTyp becomes 5 only when pd_xor_id is 1
            // and otherwise keeps its value.
            if (spprdProduktListaBindingSource.Current != null)
                {
                idProduktu = ((DS_Produkt.sp_prd_ProduktListaRow)((System.Data.DataRowView)spprdProduktListaBindingSource.Current).Row).pd_id;
                if (((DS_Produkt.sp_prd_ProduktListaRow)((System.Data.DataRowView)spprdProduktListaBindingSource.Current).Row).pd_xor_id == 1)
                    vrcObTyp = 5;
                }
            return idProduktu;
            }

        public override int Wybierz()
            {
             return vrcId = ZwrocId();
            }

        private void grcProdukt_MouseDoubleClick(object sender, MouseEventArgs e)
            {
            // Only left clicks that land on a row (non-negative handle) count, and only in
            // selection mode.
            if (e.Button == MouseButtons.Left && ((GridView)((GridControl)sender).MainView).CalcHitInfo(((Control)sender).PointToClient(Control.MousePosition)).RowHandle >= 0)
                if (vrcWybor == true)
                    Wybierz();        
            }
        }
    }
