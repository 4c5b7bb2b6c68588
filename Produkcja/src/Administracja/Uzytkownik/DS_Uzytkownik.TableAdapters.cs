// Table adapters of DS_Uzytkownik: each runs the stored procedure of its name (Produkcja.Cl_TableAdapter).
namespace Produkcja.Administracja.Uzytkownik.DS_UzytkownikTableAdapters
{
    /// <summary>
    /// Runs sp_uzt_UzytkownikPobierz, which Cl_TableAdapter.Procedura gets by cutting the
    /// TableAdapter suffix off the class name.
    /// </summary>
    public class sp_uzt_UzytkownikPobierzTableAdapter : Cl_TableAdapter<DS_Uzytkownik.sp_uzt_UzytkownikPobierzDataTable>
    {
        public int Fill(DS_Uzytkownik.sp_uzt_UzytkownikPobierzDataTable dataTable, int uz_id, int typ) { return Wypelnij(dataTable, ("uz_id", uz_id), ("typ", typ)); }
    }

    public class sp_uzt_UzytkownikSystemPobierzTableAdapter : Cl_TableAdapter<DS_Uzytkownik.sp_uzt_UzytkownikSystemPobierzDataTable>
    {
        public int Fill(DS_Uzytkownik.sp_uzt_UzytkownikSystemPobierzDataTable dataTable, int uz_id) { return Wypelnij(dataTable, ("uz_id", uz_id)); }
    }
}
