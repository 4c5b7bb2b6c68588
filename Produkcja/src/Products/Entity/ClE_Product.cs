/*
 * Carries one product's data, filled by ClM_Product.sp_prd_ProductListGet, and supplies the stock
 * figures that Cl_Product.GenerateProductionOrder uses.
 */
using System;

namespace Produkcja.Products.Entity
{
    public class ClE_Product
    {
        public String ProductName { get; set; }
        public String ProductSymbol { get; set; }
        public String ProductMeasure { get; set; }
        public String ProductDesc { get; set; }
        public Int32 BaseProductId { get; set; }
        public Int32 ProductId { get; set; }
        public Decimal Quantity { get; set; }
        public Decimal MinQuantity { get; set; }
        public Decimal ReservedQuantity { get; set; }
    }
}
