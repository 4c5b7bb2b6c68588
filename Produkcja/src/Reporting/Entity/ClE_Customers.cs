namespace Produkcja.Reporting.Entity
{
    /// <summary>The customer of the production order, as printed on the order report.</summary>
    public class ClE_Customers
    {
        /// <summary>
        /// Filled by ClM_Orders.GetCustomers, where database nulls become empty strings.
        /// </summary>
        public string Name { get; set; }
        public string NIP { get; set; }
        public string Address { get; set; }
    }
}
