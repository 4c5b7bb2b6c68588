/*
 * Report view contract that receives three write-only lists: orders, fabrics and customers.
 */
using Produkcja.Reporting.Entity;
using System.Collections.Generic;

namespace Produkcja.Reporting.Interface
{
    public interface I_Orders
    {
        List<ClE_Orders> OrderDataSource { set; }
        List<ClE_Fabrics> FabricsDataSource { set; }
        List<ClE_Customers> CustomersDataSource { set; }
    }
}
