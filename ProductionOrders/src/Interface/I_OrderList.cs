/*
 * View contract holding a read-write list of ClE_Order entries.
 */
using ProductionOrders.Orders.Entity;
using System.Collections.Generic;

namespace ProductionOrders.Orders.Interface
{
    interface I_OrderList
    {
        List<ClE_Order> DataSourceOrderList { get; set; }
    }
}
