// Table adapters of DS_Technologia: each runs the stored procedure of its name (Produkcja.Cl_TableAdapter).
namespace Produkcja.Technologia.DS_TechnologiaTableAdapters
{
    /// <summary>
    /// Passes the four list filters to Wypelnij under their parameter names, in signature order,
    /// and returns Wypelnij's result.
    /// </summary>
    public class sp_tch_TechnologiaListaTableAdapter : Cl_TableAdapter<DS_Technologia.sp_tch_TechnologiaListaDataTable>
    {
        public int Fill(DS_Technologia.sp_tch_TechnologiaListaDataTable dataTable, int tc_pd_id, int tc_xst_id, int tc_kh_id, int tc_xor_idzlec) { return Wypelnij(dataTable, ("tc_pd_id", tc_pd_id), ("tc_xst_id", tc_xst_id), ("tc_kh_id", tc_kh_id), ("tc_xor_idzlec", tc_xor_idzlec)); }
    }

    /// <summary>
    /// Reads a single technology, keyed by tc_id alone.
    /// </summary>
    public class sp_tch_TechnologiaPobierzTableAdapter : Cl_TableAdapter<DS_Technologia.sp_tch_TechnologiaPobierzDataTable>
    {
        public int Fill(DS_Technologia.sp_tch_TechnologiaPobierzDataTable dataTable, int tc_id) { return Wypelnij(dataTable, ("tc_id", tc_id)); }
    }

    public class sp_tch_OperacjaListaTableAdapter : Cl_TableAdapter<DS_Technologia.sp_tch_OperacjaListaDataTable>
    {
        public int Fill(DS_Technologia.sp_tch_OperacjaListaDataTable dataTable, int op_id, int op_tc_id) { return Wypelnij(dataTable, ("op_id", op_id), ("op_tc_id", op_tc_id)); }
    }

    public class sp_tch_OperacjaSkladnikListaTableAdapter : Cl_TableAdapter<DS_Technologia.sp_tch_OperacjaSkladnikListaDataTable>
    {
        /// <summary>
        /// Frm_Technologia's component grid binds its binding source to this adapter's table type.
        /// </summary>
        public int Fill(DS_Technologia.sp_tch_OperacjaSkladnikListaDataTable dataTable, int ops_op_id, int tc_id) { return Wypelnij(dataTable, ("ops_op_id", ops_op_id), ("tc_id", tc_id)); }
    }
}
