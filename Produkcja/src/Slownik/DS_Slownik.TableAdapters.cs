// Table adapters of DS_Slownik: each runs the stored procedure of its name (Produkcja.Cl_TableAdapter).
namespace Produkcja.Slownik.DS_SlownikTableAdapters
{
    /// <summary>
    /// Each Fill passes its arguments to Wypelnij as name and value pairs in the order given and
    /// returns what Wypelnij returns.
    /// </summary>
    public class sp_slw_JednMiaryListaTableAdapter : Cl_TableAdapter<DS_Slownik.sp_slw_JednMiaryListaDataTable>
    {
        public int Fill(DS_Slownik.sp_slw_JednMiaryListaDataTable dataTable, int tw_id) { return Wypelnij(dataTable, ("tw_id", tw_id)); }
    }

    public class sp_slw_ObiektRodzajPobierzTableAdapter : Cl_TableAdapter<DS_Slownik.sp_slw_ObiektRodzajPobierzDataTable>
    {
        /// <summary>
        /// Cl_Rodzaj calls this with the kind id, the object type as int and the licence program id
        /// as short.
        /// </summary>
        public int Fill(DS_Slownik.sp_slw_ObiektRodzajPobierzDataTable dataTable, int xor_id, int xor_obtyp, short prid) { return Wypelnij(dataTable, ("xor_id", xor_id), ("xor_obtyp", xor_obtyp), ("prid", prid)); }
    }

    public class sp_slw_ObiektTypPobierzTableAdapter : Cl_TableAdapter<DS_Slownik.sp_slw_ObiektTypPobierzDataTable>
    {
        public int Fill(DS_Slownik.sp_slw_ObiektTypPobierzDataTable dataTable, bool rodzaj, bool typ, bool status, bool stawka, short prid) { return Wypelnij(dataTable, ("rodzaj", rodzaj), ("typ", typ), ("status", status), ("stawka", stawka), ("prid", prid)); }
    }

    public class sp_slw_KategoriaListaTableAdapter : Cl_TableAdapter<DS_Slownik.sp_slw_KategoriaListaDataTable>
    {
        /// <summary>
        /// Takes no parameters besides the table.
        /// </summary>
        public int Fill(DS_Slownik.sp_slw_KategoriaListaDataTable dataTable) { return Wypelnij(dataTable); }
    }
}
