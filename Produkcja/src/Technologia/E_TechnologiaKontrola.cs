/*
 * Numbering starts at 1: Usuwanie 1, Zatwierdzenie 2, Archiwizacja 3.
 */
namespace Produkcja.Technologia
{
    public enum E_TechnologiaKontrola
    {
        Usuwanie = 1,
        Zatwierdzenie,
        Archiwizacja,
    }
}
