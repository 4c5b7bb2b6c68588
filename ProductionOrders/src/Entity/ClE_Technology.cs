/*
 * Technology candidate for a product; UpdateProductTechnologyId matches TechnologyProductId to an
 * item's ProductId and uses TechnologyIsDefault to choose among several matches.
 */
using System;

namespace ProductionOrders.Orders.Entity
{
    internal class ClE_Technology
    {
        public int TechnonogyID { get; set; }
        public string TechnologyName { get; set; }
        public string TechnologyNumber { get; set; }
        public int TechnologyVersion { get; set; }
        public int TechnologyProductId { get; set; }
        public int TechnologyCustomerId { get; set; }
        public bool TechnologyIsDefault { get; set; }
        public String Measure { get; set; }
    }
}
