/*
 * Flat row for one component product's stock situation: stock, reserved and ordered quantities,
 * missing and demanded amounts, warehouse, supplier and group, plus a flag.
 */
namespace Produkcja.Zlecenie.Realizacja.Skladnik.Entity
{
    public class ClE_ComponentStateViewModel
    {
        public int ProductId { get; set; }
        public string ProductSymbol { get; set; }
        public string ProductName { get; set; }
        public decimal ProductWarehouseStock { get; set; }
        public decimal ProductReserveQuantity { get; set; }
        public decimal ProductOrderedQuantity { get; set; }
        public string ProductUnit { get; set; }
        public bool AddComponentToZD { get; set; }
        /// <summary>
        /// Both quantities are stored as given; no member here derives them from stock, reserve or
        /// ordered values.
        /// </summary>
        public decimal ComponentMissingQuantity { get; set; }
        public decimal ComponentDemandQuantity { get; set; }
        public int WarehouseId { get; set; }
        public string WarehouseName { get; set; }
        public string SupplierName { get; set; }
        public string GroupName { get; set; }
    }
}
