/*
 * Holds one rate row built by ClM_RealisationRate, which turns a NULL Price into 0.
 */
namespace Produkcja.Zlecenie.Realizacja.Entity
{
    /// <summary>
    /// Stawka technologii realizacji (zakładka "Koszty")
    /// </summary>
    public class ClE_RealisationRate
    {
        public string Symbol { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        public int TypeId { get; set; }
        public decimal Price { get; set; }
    }
}
