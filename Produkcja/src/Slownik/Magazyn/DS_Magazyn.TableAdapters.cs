// Table adapters of DS_Magazyn: each runs the stored procedure of its name (Produkcja.Cl_TableAdapter).
namespace Produkcja.Slownik.Magazyn.DS_MagazynTableAdapters
{
    public class sp_slw_MagazynListaTableAdapter : Cl_TableAdapter<DS_Magazyn.sp_slw_MagazynListaDataTable>
    {
        /// <summary>
        /// No filter, so every warehouse row is returned.
        /// </summary>
        public int Fill(DS_Magazyn.sp_slw_MagazynListaDataTable dataTable) { return Wypelnij(dataTable); }
    }
}
