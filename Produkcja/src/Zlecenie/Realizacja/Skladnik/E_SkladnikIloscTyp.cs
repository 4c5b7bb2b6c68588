/*
 * Procent is 0 and the default, and Ilosc is 1.
 */
namespace Produkcja.Zlecenie.Realizacja.Skladnik
{
    public enum E_SkladnikIloscTyp
    {
        Procent,
        Ilosc
    }
}
