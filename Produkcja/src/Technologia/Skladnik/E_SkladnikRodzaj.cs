/*
 * Most values reuse E_ObiektTyp numbers, such as Produkt 5, Odpad 17 and Parametr 23. Brak is -1
 * and Wszystkie is 0.
 */
namespace Produkcja.Technologia.Skladnik
{
    public enum E_SkladnikRodzaj
    {
        Brak = -1,
        Wszystkie = 0,
        TowarSurowiec = 18,
        Produkt = 5,
        Polprodukt = 16,
        Odpad = 17,
        OperacjaSkladnik = 1,
        ProduktStrukura = 20,
        Parametr = 23,
        Uslugi = 26,
    }
}
