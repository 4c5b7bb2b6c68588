/*
 * Brak 0 is the default, followed by Planowany 1 and Rzeczywisty 2.
 */
namespace Produkcja.Slownik.Stawka
{
    public enum E_TypCzasu
    {
        Brak,
        Planowany,
        Rzeczywisty,
    }
}
