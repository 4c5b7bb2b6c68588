namespace Produkcja.Slownik
{
    /// <summary>
    /// Pozycja prostego słownika do listy wyboru: identyfikator i symbol (np. typ dokumentu przyjęcia PW/PZ).
    /// </summary>
    public class Cl_DictionaryObject
    {
        /// <summary>
        /// Plain holder for a pick list. Nothing here loads or checks the values.
        /// </summary>
        public int ID { get; set; }

        public string Symbol { get; set; }
    }
}
