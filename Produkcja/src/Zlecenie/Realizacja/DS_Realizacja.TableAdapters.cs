// Table adapters of DS_Realizacja: each runs the stored procedure of its name (Produkcja.Cl_TableAdapter).
using System;

namespace Produkcja.Zlecenie.Realizacja.DS_RealizacjaTableAdapters
{
    /// <summary>
    /// Looks up a realisation by re_id or by the owning object's re_obid and re_obtyp; all three
    /// values are always sent.
    /// </summary>
    public class sp_rea_RealizacjaPobierzTableAdapter : Cl_TableAdapter<DS_Realizacja.sp_rea_RealizacjaPobierzDataTable>
    {
        public int Fill(DS_Realizacja.sp_rea_RealizacjaPobierzDataTable dataTable, int re_id, int re_obid, int re_obtyp) { return Wypelnij(dataTable, ("re_id", re_id), ("re_obid", re_obid), ("re_obtyp", re_obtyp)); }
    }

    public class sp_rea_OperacjaListaTableAdapter : Cl_TableAdapter<DS_Realizacja.sp_rea_OperacjaListaDataTable>
    {
        /// <summary>
        /// Lists the operations of one realisation.
        /// </summary>
        public int Fill(DS_Realizacja.sp_rea_OperacjaListaDataTable dataTable, int re_id) { return Wypelnij(dataTable, ("re_id", re_id)); }
    }

    public class sp_rea_SkladnikListaTableAdapter : Cl_TableAdapter<DS_Realizacja.sp_rea_SkladnikListaDataTable>
    {
        /// <summary>
        /// Sends six values: three ids, a warehouse id and the stanmin and rezerwacje flags, which
        /// go through as bool.
        /// </summary>
        public int Fill(DS_Realizacja.sp_rea_SkladnikListaDataTable dataTable, int re_id, int ro_id, int rs_id, int mg_id, bool stanmin, bool rezerwacje) { return Wypelnij(dataTable, ("re_id", re_id), ("ro_id", ro_id), ("rs_id", rs_id), ("mg_id", mg_id), ("stanmin", stanmin), ("rezerwacje", rezerwacje)); }
    }

    public class sp_rea_SkladnikStanListaTableAdapter : Cl_TableAdapter<DS_Realizacja.sp_rea_SkladnikStanListaDataTable>
    {
        /// <summary>
        /// The data parameter is a DateTime passed through as given, together with the realisation
        /// and the warehouse.
        /// </summary>
        public int Fill(DS_Realizacja.sp_rea_SkladnikStanListaDataTable dataTable, int re_id, DateTime data, int mg_id) { return Wypelnij(dataTable, ("re_id", re_id), ("data", data), ("mg_id", mg_id)); }
    }

    public class sp_rea_DokumentListaTableAdapter : Cl_TableAdapter<DS_Realizacja.sp_rea_DokumentListaDataTable>
    {
        /// <summary>
        /// UC_WygenerowaneDokumenty calls this with rd_id 0 and rd_czynnosctyp 0, and only re_id
        /// set.
        /// </summary>
        public int Fill(DS_Realizacja.sp_rea_DokumentListaDataTable dataTable, int rd_id, int re_id, int rd_czynnosctyp) { return Wypelnij(dataTable, ("rd_id", rd_id), ("re_id", re_id), ("rd_czynnosctyp", rd_czynnosctyp)); }
    }
}
