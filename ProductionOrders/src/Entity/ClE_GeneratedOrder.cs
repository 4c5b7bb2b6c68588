/*
 * Record built once per generated order item by SaveGeneratedOrdersInfo, linking the item, its
 * technology and its quantity to the production order id it was generated into.
 */
using System;

namespace ProductionOrders.Orders.Entity
{
    public class ClE_GeneratedOrder
    {
        public int ID { get; set; }
        public int ItemId { get; set; }
        public int ProductionOrderId { get; set; }
        public decimal OrderedQuantity { get; set; }
        public int TechnologyId { get; set; }
        public DateTime Timestamp { get; set; }
        public int UserId { get; set; }
        public string UserName { get; set; }
    }
}
