/*
 * Customer order header read by ClP_OrderItems: GetItemsList uses OrderId, and per-order
 * generation uses CustomerId, Description and RealisationDeadline.
 */
using System;

namespace ProductionOrders.Orders.Entity
{
    public class ClE_Order
    {
        #region Constructors

        public ClE_Order()
        {
            // Description starts as an empty string rather than null, so copying it into
            // production order descriptions yields empty text when it was never set.
            Description = String.Empty;
        }

        #endregion Constructors

        #region Properties

        public int OrderId { get; set; }
        public string OrderNumber { get; set; }
        public int RealisationStatus { get; set; }
        public int ItemsCount { get; set; }
        public int ProductCount { get; set; }
        public int ReservationStatus { get; set; }
        public DateTime OrderDate { get; set; }
        public string Customer { get; set; }
        public int CustomerId { get; set; }
        public decimal NetValue { get; set; }
        public decimal GrossValue { get; set; }
        /// <summary>
        /// Read by per-order generation as the realisation's TerminZak; leaving it at
        /// DateTime.MinValue triggers the fallback date there.
        /// </summary>
        public DateTime RealisationDeadline { get; set; }
        public DateTime RealisationDate { get; set; }
        public int WarehouseId { get; set; }
        public string WarehouseName { get; set; }
        public String Description { get; set; }
        public bool Generate { get; set; }
        public bool HasGeneratedProdOrders { get; set; }


        #endregion Properties
    }
}
