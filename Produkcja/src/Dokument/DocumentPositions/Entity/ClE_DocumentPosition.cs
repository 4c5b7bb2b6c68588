namespace Produkcja.Dokument.DocumentPositions.Entity
{
    // Pozycja dokumentu RW realizacji z ilością jeszcze niewykorzystaną w cenie produktu
    public class ClE_DocumentPosition
    {
        /// <summary>
        /// These property names must match the columns read and the parameters sent by
        /// ClM_DocumentPosition.
        /// </summary>
        public int DocumentId { get; set; }
        public int DocumentPositionId { get; set; }
        public int ProductId { get; set; }
        public decimal Avaliable { get; set; }
        public decimal Value { get; set; }
    }
}
