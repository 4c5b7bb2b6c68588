/*
 * One order line being prepared for generation; ClP_OrderItems assigns its technology, recomputes
 * ProductOrderedQuantity and reads Generate to decide which lines become production orders.
 */
using System;

namespace ProductionOrders.Orders.Entity
{
    public class ClE_OrderItem
    {
        #region Constructors

        public ClE_OrderItem()
        {
            // Description defaults to empty rather than null.
            Description = String.Empty;
        }

        #endregion Constructors

        #region Properties

        public int ItemId { get; set; }
        public int ProductId { get; set; }
        /// <summary>
        /// SystemProductId, not ProductId, is the key used for the unit of measure lookup.
        /// </summary>
        public int SystemProductId { get; set; }
        public string ProductSymbol { get; set; }
        public string ProductName { get; set; }
        public decimal ProductOrderedQuantity { get; set; } // zapotrzebowanie
        public decimal ProductQuantityOnOrder { get; set; }
        public decimal ProductQuantity { get; set; } // stan magazynowy
        public int ProductTechnologyCount { get; set; }
        public int ProductTechnologyId { get; set; }
        /// <summary>
        /// ProductMeasure and TechMeasure must both be found among the product's units, or the
        /// lookup in UpdateTechnologyData throws.
        /// </summary>
        public string ProductMeasure { get; set; }
        public bool Generate { get; set; }
        public String Description { get; set; }
        public decimal ProducedQuantity { get; set; }
        public bool InProduction { get; set; }
        public string TechMeasure { get; set; }

        #endregion Properties
    }
}
