/*
 * The single member Usuwanie equals 1. Zero, the default, is unnamed.
 */
namespace Produkcja.Slownik
{
    public enum E_SlownikKontrola
    {
        Usuwanie = 1,
    }
}
