/*
 * Zatwierdzone aliases PrzedRealizacja, so both are 1 and compare equal.
 */
namespace Produkcja.Zlecenie.Realizacja
{
    public enum E_OperacjaRealizacjaStatus
    {
        PrzedRealizacja = 1,
        Rozpoczeta,
        Zakonczona,
        Wstrzymana,
        Anulowana,
        Zatwierdzone = PrzedRealizacja,
    }
}
