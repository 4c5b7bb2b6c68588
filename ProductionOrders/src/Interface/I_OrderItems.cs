/*
 * View contract for order lines: it holds the item list and exposes generate and details actions.
 */
using ProductionOrders.Orders.Entity;
using System.Collections.Generic;

namespace ProductionOrders.Orders.Interface
{
    interface I_OrderItems
    {
        List<ClE_OrderItem> DataSourceOrderItems { get; set; }

        void GenerateProductionOrders();

        void ShowDetails();
    }
}
