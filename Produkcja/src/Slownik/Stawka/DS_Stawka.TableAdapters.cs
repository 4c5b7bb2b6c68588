// Table adapters of DS_Stawka: each runs the stored procedure of its name (Produkcja.Cl_TableAdapter).
namespace Produkcja.Slownik.Stawka.DS_StawkaTableAdapters
{
    /// <summary>
    /// Fill forwards its arguments to Wypelnij as name/value tuples, in signature order, and
    /// returns Wypelnij's result. The tuple names are the procedure's parameter names.
    /// </summary>
    public class sp_stw_StawkaPobierzTableAdapter : Cl_TableAdapter<DS_Stawka.sp_stw_StawkaPobierzDataTable>
    {
        public int Fill(DS_Stawka.sp_stw_StawkaPobierzDataTable dataTable, int sw_id) { return Wypelnij(dataTable, ("sw_id", sw_id)); }
    }

    public class sp_stw_HistoriaListaTableAdapter : Cl_TableAdapter<DS_Stawka.sp_stw_HistoriaListaDataTable>
    {
        public int Fill(DS_Stawka.sp_stw_HistoriaListaDataTable dataTable, int sh_id, int sw_id) { return Wypelnij(dataTable, ("sh_id", sh_id), ("sw_id", sw_id)); }
    }

    public class sp_stw_ObiektStawkaListaTableAdapter : Cl_TableAdapter<DS_Stawka.sp_stw_ObiektStawkaListaDataTable>
    {
        /// <summary>
        /// Six filters. The two bool flags and the byte object type are passed with their own .NET
        /// types, not converted to int.
        /// </summary>
        public int Fill(DS_Stawka.sp_stw_ObiektStawkaListaDataTable dataTable, int sos_id, int sw_id, int obid, byte obtyp, bool aktualna, bool podstawiacstawke) { return Wypelnij(dataTable, ("sos_id", sos_id), ("sw_id", sw_id), ("obid", obid), ("obtyp", obtyp), ("aktualna", aktualna), ("podstawiacstawke", podstawiacstawke)); }
    }

    public class sp_stw_StawkaTechnologiaPobierzTableAdapter : Cl_TableAdapter<DS_Stawka.sp_stw_StawkaTechnologiaPobierzDataTable>
    {
        /// <summary>
        /// Frm_Technologia creates this adapter for its rates tab; both identifiers are passed
        /// unchanged.
        /// </summary>
        public int Fill(DS_Stawka.sp_stw_StawkaTechnologiaPobierzDataTable dataTable, int st_obid, int sw_id) { return Wypelnij(dataTable, ("st_obid", st_obid), ("sw_id", sw_id)); }
    }
}
