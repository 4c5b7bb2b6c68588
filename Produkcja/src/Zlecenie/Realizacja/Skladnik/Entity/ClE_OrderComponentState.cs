/*
 * Flat record pairing a production order with one component of its technology: order and produced
 * quantities, the technology's component and product quantities, and the component's stock,
 * reservation, order, warehouse, supplier and group details. Carries values only.
 */
namespace Produkcja.Zlecenie.Realizacja.Skladnik.Entity
{
    public class ClE_OrderComponentState
    {
        public int OrderId { get; set; }
        public decimal OrderQuantity { get; set; }
        public decimal OrderQuantityProduced { get; set; }
        public int TechnologyId { get; set; }
        public int ProductId { get; set; }
        public string ProductSymbol { get; set; }
        public string ProductName { get; set; }
        /// <summary>
        /// Plain value; no member here scales it by OrderQuantity or TechnologyProductQuantity.
        /// </summary>
        public decimal TechnologyComponentQuantity { get; set; }
        public string ProductUnit { get; set; }
        public decimal ProductWarehouseStock { get; set; }
        public decimal ProductReserveQuantity { get; set; }
        public decimal ProductOrderedQuantity { get; set; }
        public int WarehouseId { get; set; }
        public string WarehouseName { get; set; }
        public string SupplierName { get; set; }
        public string GroupName { get; set; }
        public decimal TechnologyProductQuantity { get; set; }
    }
}
