/*
 * Implicit numbering gives Brak 0 (the default), Kompletacja 1 and Dekompletacja 2.
 */
namespace Produkcja.Dokument
{
    public enum E_DokumentRodzaj
    {
        Brak,
        Kompletacja,
        Dekompletacja,
    }
}
