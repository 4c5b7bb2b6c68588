namespace Produkcja.Products.Entity
{
    /// <summary>
    /// Klasa encji zawierająca informacje o grupowaniu towarów
    /// </summary>
    public class ClE_ProductGroup
    {
        /// <summary>
        /// Id grupowania
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Nazwa grupowania
        /// </summary>
        public string Name { get; set; }
    }
}
