// Table adapters of DS_Zlecenie: each runs the stored procedure of its name (Produkcja.Cl_TableAdapter).
namespace Produkcja.Zlecenie.DS_ZlecenieTableAdapters
{
    /// <summary>
    /// Each adapter's Fill returns Wypelnij's result unchanged and passes its arguments as named
    /// pairs in the order given.
    /// </summary>
    public class sp_zlp_ZleceniePobierzTableAdapter : Cl_TableAdapter<DS_Zlecenie.sp_zlp_ZleceniePobierzDataTable>
    {
        /// <summary>
        /// zp_id is the only parameter.
        /// </summary>
        public int Fill(DS_Zlecenie.sp_zlp_ZleceniePobierzDataTable dataTable, int zp_id) { return Wypelnij(dataTable, ("zp_id", zp_id)); }
    }

    public class sp_zlp_ZlecenieListaTableAdapter : Cl_TableAdapter<DS_Zlecenie.sp_zlp_ZlecenieListaDataTable>
    {
        /// <summary>
        /// The zp_id is sent together with the dataod and datado DateTime values, without any
        /// conversion.
        /// </summary>
        public int Fill(DS_Zlecenie.sp_zlp_ZlecenieListaDataTable dataTable, int zp_id, System.DateTime dataod, System.DateTime datado) { return Wypelnij(dataTable, ("zp_id", zp_id), ("dataod", dataod), ("datado", datado)); }
    }

    public class sp_zlp_ElementPobierzTableAdapter : Cl_TableAdapter<DS_Zlecenie.sp_zlp_ElementPobierzDataTable>
    {
        /// <summary>
        /// This adapter is keyed by ze_id instead of zp_id.
        /// </summary>
        public int Fill(DS_Zlecenie.sp_zlp_ElementPobierzDataTable dataTable, int ze_id) { return Wypelnij(dataTable, ("ze_id", ze_id)); }
    }
}
