namespace Produkcja.Technologia
{
    public enum E_TechnologiaStatus
    {
        Brak,
        Przygotowanie,
        Aktywna,
        Archiwalna,
        Anulowana,
    }
}
