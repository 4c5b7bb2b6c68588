/*
 * Holds the stock figures of one item, which Dapper fills by column name; all properties stay at
 * their defaults when no row exists.
 */
namespace Produkcja.Zlecenie.Realizacja.Entity
{
    // Stan towaru na magazynie (sp_rea_ComponentQuantityGet)
    public class ClE_ComponentQuantity
    {
        public string Symbol { get; set; }
        public string Name { get; set; }
        public decimal Quantity { get; set; }
        public decimal MinimumQuantity { get; set; }
        public decimal ReservedQuantity { get; set; }
        public decimal OrderedQuantity { get; set; }
    }
}
