/*
 * Row of the production order report. ClM_Orders.GetOrders creates one for each row of
 * sp_rpt_ZlecenieWydruk, converting the id, dates and quantity and taking the other columns as
 * text, where a database null becomes an empty string.
 */
using System;

namespace Produkcja.Reporting.Entity
{
    /// <summary>One element of a production order as printed on the order report.</summary>
    public class ClE_Orders
    {
        public int OrderId { get; set; }
        public string OrderNumber { get; set; }
        public DateTime OrderDate { get; set; }
        public DateTime DeliveryDate { get; set; }
        public string ProductSymbol { get; set; }
        public string ProductName { get; set; }
        public decimal Quantity { get; set; }
        public string Unit { get; set; }
        public string TechnologyNumber { get; set; }
        public string TechnologyName { get; set; }
        public string Kind { get; set; }
        public string Status { get; set; }
        public string Description { get; set; }
    }
}
