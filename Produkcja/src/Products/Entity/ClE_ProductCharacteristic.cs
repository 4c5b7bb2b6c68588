namespace Produkcja.Products.Entity
{
    /// <summary>
    /// Klasa encji zawierająca informacje o charakterystyce towaru
    /// </summary>
    public class ClE_ProductCharacteristic
    {
        /// <summary>
        /// Id charaktyerystyki towaru
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Nazwa charakterystyki towaru
        /// </summary>
        public string Name { get; set; }
    }
}
