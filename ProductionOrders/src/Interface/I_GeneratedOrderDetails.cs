/*
 * Dialog view contract for one production order: it exposes a read-only ProductionOrderId and
 * holds the linked orders to display.
 */
using ProductionOrders.Orders.Entity;
using System.Collections.Generic;

using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.ViewForm.Interface;

namespace ProductionOrders.Orders.Interface
{
    public interface I_GeneratedOrderDetails : I_BaseForm, I_DialogWindow, I_ViewFormInfo
    {
        List<ClE_LinkedOrder> LinkedOrdersDataSource { get; set; }
        int ProductionOrderId { get; }
    }
}
