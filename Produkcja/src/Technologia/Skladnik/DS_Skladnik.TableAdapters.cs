// Table adapters of DS_Skladnik: each runs the stored procedure of its name (Produkcja.Cl_TableAdapter).
namespace Produkcja.Technologia.Skladnik.DS_SkladnikTableAdapters
{
    /// <summary>
    /// Adds only a typed Fill; all loading is done by the base Wypelnij.
    /// </summary>
    public class sp_skl_SkladnikListaTableAdapter : Cl_TableAdapter<DS_Skladnik.sp_skl_SkladnikListaDataTable>
    {
        /// <summary>
        /// The arguments go to Wypelnij as (name, value) tuples named after the Fill parameters and
        /// in the same order; the returned int is whatever Wypelnij returns.
        /// </summary>
        public int Fill(DS_Skladnik.sp_skl_SkladnikListaDataTable dataTable, int sk_id, int sk_obtyp, int xor_id) { return Wypelnij(dataTable, ("sk_id", sk_id), ("sk_obtyp", sk_obtyp), ("xor_id", xor_id)); }
    }

    public class sp_skl_SkladnikMaterialListaTableAdapter : Cl_TableAdapter<DS_Skladnik.sp_skl_SkladnikMaterialListaDataTable>
    {
        /// <summary>
        /// Same pattern with two ids; Fill adds no logic of its own.
        /// </summary>
        public int Fill(DS_Skladnik.sp_skl_SkladnikMaterialListaDataTable dataTable, int grt_Id, int ctw_Id) { return Wypelnij(dataTable, ("grt_Id", grt_Id), ("ctw_Id", ctw_Id)); }
    }
}
