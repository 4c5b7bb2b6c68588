/*
 * The only member, Produkt, equals 1. The default zero is unnamed.
 */
namespace Produkcja.Slownik.TechnologiaParametr
{
    public enum E_ParametrRodzaj
    {
        Produkt = 1,
    }
}
