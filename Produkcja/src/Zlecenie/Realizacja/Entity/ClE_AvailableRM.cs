namespace Produkcja.Zlecenie.Realizacja.Entity
{
    // Dokument RW realizacji z ilością produktu, której jeszcze nie przyjęto (sp_rea_AvailableRMGet)
    public class ClE_AvailableRM
    {
        public int RealisationDocumentId { get; set; }
        public int DocumentId { get; set; }
        /// <summary>
        /// UpdatePrice treats this as a unit count and DokPrice as the whole document's price. It
        /// charges DokPrice / Availability per unit.
        /// </summary>
        public decimal Availability { get; set; }
        public decimal DokPrice { get; set; }
    }
}
