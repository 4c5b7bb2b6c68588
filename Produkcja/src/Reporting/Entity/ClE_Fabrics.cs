namespace Produkcja.Reporting.Entity
{
    /// <summary>A material (component) the production order needs, as printed on the order report.</summary>
    public class ClE_Fabrics
    {
        public string Symbol { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Read with Convert.ToDecimal, so a null rs_ilosc throws during loading.
        /// </summary>
        public decimal Quantity { get; set; }
        public string Unit { get; set; }
    }
}
