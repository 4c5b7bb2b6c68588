/*
 * Flat read model that puts product, technology, production order, customer order and measure
 * values side by side for one generated production order. It has no logic and no defaults, so any
 * property the loader leaves unset keeps its type's default, such as null strings or
 * DateTime.MinValue.
 */
using System;

namespace ProductionOrders.Orders.Entity
{
    public class ClE_GeneratedOrderDetails
    {
        public string ProductName { get; set; }
        public string ProductSymbol { get; set; }
        public int ProductId { get; set; }
        public int TechnologyId { get; set; }
        public string TechnologyName { get; set; }
        public string TechnologyNumber { get; set; }
        public int TechnologyVersion { get; set; }
        public int ProductionOrderID { get; set; }
        public string ProductionOrderNumber { get; set; }
        public decimal ProductionQuantity { get; set; }
        public decimal ProducedQuantity { get; set; }
        public string ProductionOrderStatus { get; set; }
        public DateTime ProductionOrderDate { get; set; }
        public DateTime RealisationDeadline { get; set; }
        public DateTime RealisationStartDate { get; set; }
        public DateTime RealisationEndDate { get; set; }
        public string CustomerName { get; set; }
        public string OrderNumber { get; set; }
        public DateTime OrderDate { get; set; }
        public decimal OrderQuantity { get; set; }
        public string OrderProductName { get; set; }
        public string OrderProductSymbol { get; set; }
        /// <summary>
        /// Spelled OrderCusomer, unlike CustomerName above; anything that binds or maps by property
        /// name must use this exact spelling.
        /// </summary>
        public string OrderCusomer { get; set; }
        public string OrderMeasure { get; set; }
        public string TechMeasure { get; set; }
    }
}
