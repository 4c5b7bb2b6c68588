/*
 * Brak 0 is the default, followed by Stawka_stala 1, Stawka_za_jedn_technologiczna 2 and ZaCzas 3.
 */
namespace Produkcja.Slownik.Stawka
{
    public enum E_TypStawki
    {
        Brak,
        Stawka_stala,
        Stawka_za_jedn_technologiczna,
        ZaCzas,
    }
}
