/*
 * Implicit numbering makes PW 0 (the default) and PZ 1.
 */
namespace Produkcja.Slownik
{
    public enum E_DocumentReceiveType
    {
        PW,
        PZ,
    }
}
