/*
 * Explicit numbers that are not sequential: MM 9, PW 12, RW 13, ZK 16.
 */
namespace Produkcja.Dokument
{
    public enum E_DokumentTyp
    {
        MM = 9,
        PW = 12,
        RW = 13,
        ZK = 16,
    }
}
