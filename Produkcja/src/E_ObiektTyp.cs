/*
 * Numbers object kinds explicitly from Brak 0 to TowarCecha 25. Value 7 is unassigned, so casting
 * 7 yields an unnamed value. E_SkladnikRodzaj repeats several of these numbers, so they must stay
 * fixed.
 */
namespace Produkcja
{
    public enum E_ObiektTyp
    {
        Brak = 0,
        Uwaga = 1,
        Zlecenie = 2,
        Technologia = 3,
        Operacja = 4,
        Produkt = 5,
        Pracownik = 6,
        Wydzial = 8,
        Gniazdo = 9,
        Stanowisko = 10,
        Maszyna = 11,
        Narzedzie = 12,
        Stawka = 13,
        OperacjaRelacja = 14,
        Skladnik = 15,
        Polprodukt = 16,
        Odpad = 17,
        TowarMaterial = 18,
        Plik = 19,
        ProduktStruktura = 20,
        ZlecenieRealizacja = 21,
        OperacjaRealizacja = 22,
        Parametr = 23,
        ZlecenieElement = 24,
        TowarCecha = 25,
    }
}
