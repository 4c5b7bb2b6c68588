/*
 * Produkt 1 and Skladnik 2. The default zero matches no member.
 */
namespace Produkcja.Technologia.Skladnik
{
    public enum E_SkladnikWyborTyp
    {
        Produkt = 1,
        Skladnik,
    }
}
