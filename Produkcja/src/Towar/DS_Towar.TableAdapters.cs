// Table adapters of DS_Towar: each runs the stored procedure of its name (Produkcja.Cl_TableAdapter).
namespace Produkcja.Towar.DS_TowarTableAdapters
{
    /// <summary>
    /// Each Fill here only forwards to the base Wypelnij: the table to fill, plus one (name, value)
    /// tuple per argument, named exactly as the Fill parameter and passed in the same order.
    /// </summary>
    public class sp_twr_TowarPobierzTableAdapter : Cl_TableAdapter<DS_Towar.sp_twr_TowarPobierzDataTable>
    {
        /// <summary>
        /// A single filter, passed as the tw_id tuple.
        /// </summary>
        public int Fill(DS_Towar.sp_twr_TowarPobierzDataTable dataTable, int tw_id) { return Wypelnij(dataTable, ("tw_id", tw_id)); }
    }

    public class sp_twr_TowarCenaPobierzTableAdapter : Cl_TableAdapter<DS_Towar.sp_twr_TowarCenaPobierzDataTable>
    {
        /// <summary>
        /// tw_id and poziom are passed in that order, each under its parameter name.
        /// </summary>
        public int Fill(DS_Towar.sp_twr_TowarCenaPobierzDataTable dataTable, int tw_id, int poziom) { return Wypelnij(dataTable, ("tw_id", tw_id), ("poziom", poziom)); }
    }

    public class sp_twr_PoziomCenPobierzTableAdapter : Cl_TableAdapter<DS_Towar.sp_twr_PoziomCenPobierzDataTable>
    {
        /// <summary>
        /// No tuples at all: Wypelnij receives only the table.
        /// </summary>
        public int Fill(DS_Towar.sp_twr_PoziomCenPobierzDataTable dataTable) { return Wypelnij(dataTable); }
    }

    public class sp_twr_CechaSlownikPobierzTableAdapter : Cl_TableAdapter<DS_Towar.sp_twr_CechaSlownikPobierzDataTable>
    {
        public int Fill(DS_Towar.sp_twr_CechaSlownikPobierzDataTable dataTable, int ctw_Id) { return Wypelnij(dataTable, ("ctw_Id", ctw_Id)); }
    }

    public class sp_twr_GrupaSlownikPobierzTableAdapter : Cl_TableAdapter<DS_Towar.sp_twr_GrupaSlownikPobierzDataTable>
    {
        public int Fill(DS_Towar.sp_twr_GrupaSlownikPobierzDataTable dataTable, int grt_Id) { return Wypelnij(dataTable, ("grt_Id", grt_Id)); }
    }

    public class sp_twr_TowarListaTableAdapter : Cl_TableAdapter<DS_Towar.sp_twr_TowarListaDataTable>
    {
        /// <summary>
        /// The int and string filters are forwarded as given, null strings included; Fill makes no
        /// checks or conversions of its own.
        /// </summary>
        public int Fill(DS_Towar.sp_twr_TowarListaDataTable dataTable, int tw_Rodzaj, string tw_Symbol, string tw_Nazwa, int grt_Id) { return Wypelnij(dataTable, ("tw_Rodzaj", tw_Rodzaj), ("tw_Symbol", tw_Symbol), ("tw_Nazwa", tw_Nazwa), ("grt_Id", grt_Id)); }
    }
}
