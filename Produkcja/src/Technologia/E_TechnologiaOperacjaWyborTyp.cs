/*
 * Brak 0 is the default, followed by Nowa 1, Poprzednia 2 and Nastepna 3.
 */
namespace Produkcja.Technologia
{
    public enum E_TechnologiaOperacjaWyborTyp
    {
        Brak,
        Nowa,
        Poprzednia,
        Nastepna,
    }
}
