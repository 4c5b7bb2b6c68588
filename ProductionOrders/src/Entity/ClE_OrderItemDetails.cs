/*
 * Plain row of warehouse, quantity, measure and in-production quantity, bound to the order item
 * details view.
 */
namespace ProductionOrders.Orders.Entity
{
    public class ClE_OrderItemDetails
    {
        public string WarehouseName { get; set; }
        public string WarehouseSymbol { get; set; }
        public decimal Quantity { get; set; }
        public string Measure { get; set; }
        public decimal QuantityInProduction { get; set; }
    }
}
