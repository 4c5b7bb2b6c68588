namespace Produkcja.Zlecenie.Realizacja
{
    public enum E_RealizacjaStatus
    {
        /// <summary>
        /// Przyjete to Anulowana take 1 to 9. The members below reuse 1, 2, 3 and 5, so they
        /// compare equal to Przyjete, Zatwierdzona, Zaplanowana and Zamknieta.
        /// </summary>
        Przyjete = 1,
        Zatwierdzona,
        Zaplanowana,
        Realizowana,
        Zamknieta,
        Zakonczona,
        Wydana,
        Wstrzymana,
        Anulowana,
        // statusy składnika (aktywny / wycofany) i operacji nie pozwalające na edycję składnika
        Gotowa = 1,
        Wycofana = 2,
        Zawieszona = 3,
        Zrealizowana = 5,
    }
}
