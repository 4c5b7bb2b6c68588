/*
 * Aktywny 1 and Nieaktywny 2. The default zero matches no member.
 */
namespace Produkcja.Zlecenie.Realizacja.Skladnik
{
    public enum E_SkladnikStatus
    {
        Aktywny = 1,
        Nieaktywny,
    }
}
