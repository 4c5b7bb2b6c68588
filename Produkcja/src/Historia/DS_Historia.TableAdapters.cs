// Table adapters of DS_Historia: each runs the stored procedure of its name (Produkcja.Cl_TableAdapter).
namespace Produkcja.Historia.DS_HistoriaTableAdapters
{
    public class sp_his_StatusListaTableAdapter : Cl_TableAdapter<DS_Historia.sp_his_StatusListaDataTable>
    {
        /// <summary>
        /// All four values are non-null ints, and the tuple names must equal the procedure's
        /// parameter names.
        /// </summary>
        public int Fill(DS_Historia.sp_his_StatusListaDataTable dataTable, int hxst_obid, int hxst_obtyp, int uz_id, int hxst_xst_id) { return Wypelnij(dataTable, ("hxst_obid", hxst_obid), ("hxst_obtyp", hxst_obtyp), ("uz_id", uz_id), ("hxst_xst_id", hxst_xst_id)); }
    }
}
