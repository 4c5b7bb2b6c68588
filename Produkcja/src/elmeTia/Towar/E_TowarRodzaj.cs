/*
 * Values 1, 2, 4 and 8 are single bits, and Flags is not declared.
 */
namespace elmeTia.Towar
{
    public enum E_TowarRodzaj
    {
        Towar = 1,
        Usluga,
        Opakowanie = 4,
        Komplet = 8
    }
}
