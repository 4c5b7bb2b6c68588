namespace Produkcja.Produkt
{
    public enum E_ProduktKontrola
    {
        /// <summary>
        /// Values 3 and 4 are explicit, and no member has 0, 1 or 2.
        /// </summary>
        Symbol = 3,
        Towar = 4,
    }
}
