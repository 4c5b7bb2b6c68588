/*
 * Brak 0 is the default, followed by Sekundy 1, Minuty 2 and Godziny 3.
 */
namespace Produkcja.Slownik.Stawka
{
    public enum E_JednostkaCzasu
    {
        Brak,
        Sekundy,
        Minuty,
        Godziny,
    }
}
