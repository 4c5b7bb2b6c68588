/*
 * Brak 0 is the default, followed by Pojedyncze 1, Zbiorcze 2 and Realizacja 3.
 */
namespace Produkcja.Zlecenie
{
    public enum E_ZlecenieTyp
    {
        Brak,
        Pojedyncze,
        Zbiorcze,
        Realizacja,
    }
}
