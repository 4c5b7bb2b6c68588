/*
 * Brak 0, Kompletacja 1 and Dekompletacja 2, matching the numbers in E_DokumentRodzaj.
 */
namespace Produkcja.Zlecenie
{
    public enum E_ZlecenieRodzaj
    {
        Brak,
        Kompletacja,
        Dekompletacja,
    }
}
