/*
 * Rozpoczecie 1 and Zatwierdzenie 2. The default zero matches no member.
 */
namespace Produkcja.Zlecenie.Realizacja
{
    public enum E_RealizacjaKontrolaTyp
    {
        Rozpoczecie = 1,
        Zatwierdzenie,
    }
}
