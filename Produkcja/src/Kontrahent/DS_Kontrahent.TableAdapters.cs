// Table adapters of DS_Kontrahent: each runs the stored procedure of its name (Produkcja.Cl_TableAdapter).
namespace Produkcja.Kontrahent.DS_KontrahentTableAdapters
{
    /// <summary>
    /// Runs sp_knt_KontrahentPobierz and always sends all six arguments, with a null string going
    /// as DBNull.
    /// </summary>
    public class sp_knt_KontrahentPobierzTableAdapter : Cl_TableAdapter<DS_Kontrahent.sp_knt_KontrahentPobierzDataTable>
    {
        public int Fill(DS_Kontrahent.sp_knt_KontrahentPobierzDataTable dataTable, int kh_Id, string kh_Symbol, string adr_Nazwa, string adr_NIP, int typ, int grk_Id) { return Wypelnij(dataTable, ("kh_Id", kh_Id), ("kh_Symbol", kh_Symbol), ("adr_Nazwa", adr_Nazwa), ("adr_NIP", adr_NIP), ("typ", typ), ("grk_Id", grk_Id)); }
    }

    /// <summary>
    /// Runs sp_knt_GrupaSlownikPobierz with no parameters. The table is cleared first when
    /// ClearBeforeFill is set, which is the default.
    /// </summary>
    public class sp_knt_GrupaSlownikPobierzTableAdapter : Cl_TableAdapter<DS_Kontrahent.sp_knt_GrupaSlownikPobierzDataTable>
    {
        public int Fill(DS_Kontrahent.sp_knt_GrupaSlownikPobierzDataTable dataTable) { return Wypelnij(dataTable); }
    }
}
