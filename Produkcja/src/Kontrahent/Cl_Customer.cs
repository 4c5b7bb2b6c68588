namespace Produkcja.Kontrahent
{
    /// <summary>
    /// Kontrahent (klient) z Subiekta GT, tak jak wybiera go się na liście (ustawienia: kontrahent dokumentu przyjęcia PZ).
    /// </summary>
    public class Cl_Customer
    {
        /// <summary>Identyfikator kontrahenta (kh_Id)</summary>
        public int Id { get; set; }

        /// <summary>Symbol kontrahenta (kh_Symbol)</summary>
        public string Symbol { get; set; }

        /// <summary>Pełna nazwa kontrahenta (adr_NazwaPelna)</summary>
        public string FullName { get; set; }
    }
}
