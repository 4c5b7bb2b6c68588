/*
 * Plain data holder for one customer order row; it has no behaviour of its own.
 */
using System;

namespace ProductionOrders.Orders.Entity
{
    public class ClE_LinkedOrder
    {
        public string Number { get; set; }
        public string Customer { get; set; }
        public DateTime Date { get; set; }
        public decimal Quantity { get; set; }
        public string Measure { get; set; }
    }
}
