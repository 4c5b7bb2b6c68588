namespace Produkcja.Produkt
{
    public enum E_ProduktRodzaj
    {
        /// <summary>
        /// Brak is zero, so a default or unset value reads as Brak.
        /// </summary>
        Brak,
        Produkt,
        Polprodukt,
        Wariant,
    }
}
