/*
 * PW 12 and RW 13 carry the same numbers as in E_DokumentTyp, so casting between the two enums
 * keeps those two members.
 */
namespace Produkcja.Dokument
{
    public enum E_DokumentCzynnosc
    {
        MMSur = 1,
        MMProd = 2,
        PW = 12,
        RW = 13,
    }
}
