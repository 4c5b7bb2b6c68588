namespace Produkcja.Technologia.Skladnik
{
    // Stan wiersza składnika operacji (ops_status): 0 bez zmian, 1 dodany, 3 usunięty, 5 zmieniony.
    public enum E_SkladnikStatus
    {
        /// <summary>
        /// Only Dodany is named here. Frm_Skladnik writes status 5 as a plain number.
        /// </summary>
        Dodany = 1,
    }
}
