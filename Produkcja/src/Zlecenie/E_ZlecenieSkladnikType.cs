namespace Produkcja.Zlecenie
{
    /// <summary>Kind of a component row of an order (ops_xor_id): 23 = the product made by the order element itself.</summary>
    public enum E_ZlecenieSkladnikType
    {
        /// <summary>
        /// The value is stored in ops_xor_id, so it must not change.
        /// </summary>
        Glowny = 23,
    }
}
