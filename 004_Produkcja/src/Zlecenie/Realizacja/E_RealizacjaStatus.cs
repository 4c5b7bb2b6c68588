namespace Produkcja.Zlecenie.Realizacja
{
    public enum E_RealizacjaStatus
    {
        Przyjete = 1,
        Zatwierdzona,
        Zaplanowana,
        Realizowana,
        Zamknieta,
        Zakonczona,
        Wydana,
        Wstrzymana,
        Anulowana,
    }
}
