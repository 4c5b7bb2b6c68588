/*
 * Numbering starts at 1: SystemMag 1, Program 2, Pracownik 3. The default zero matches no member.
 */
namespace Produkcja.Administracja.Uzytkownik
{
    public enum E_UzytkownikTyp
    {
        SystemMag = 1,
        Program,
        Pracownik,
    }
}
