/*
 * Brak 0 is the default, then Przygotowana 1 through Anulowana 4.
 */
namespace Produkcja.Technologia
{
    public enum E_TechnologiaStatus
    {
        Brak,
        Przygotowana,
        Aktywna,
        Archiwalna,
        Anulowana,
    }
}
