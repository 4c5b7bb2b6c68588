// Table adapters of DS_Uwaga: each runs the stored procedure of its name (Produkcja.Cl_TableAdapter).
namespace Produkcja.Uwaga.DS_UwagaTableAdapters
{
    public class sp_uwg_UwagaListaTableAdapter : Cl_TableAdapter<DS_Uwaga.sp_uwg_UwagaListaDataTable>
    {
        /// <summary>
        /// Loads the notes of one object by its id and the numeric E_ObiektTyp value.
        /// </summary>
        public int Fill(DS_Uwaga.sp_uwg_UwagaListaDataTable dataTable, int uw_obid, int uw_obtyp) { return Wypelnij(dataTable, ("uw_obid", uw_obid), ("uw_obtyp", uw_obtyp)); }
    }
}
