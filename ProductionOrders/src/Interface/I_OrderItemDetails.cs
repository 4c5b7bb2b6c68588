/*
 * Dialog view contract that only receives the ClE_OrderItemDetails rows; its property has no
 * getter.
 */
using ProductionOrders.Orders.Entity;
using System.Collections.Generic;

using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.ViewForm.Interface;

namespace ProductionOrders.Orders.Interface
{
    interface I_OrderItemDetails : I_BaseForm, I_DialogWindow, I_ViewFormInfo
    {
        List<ClE_OrderItemDetails> DataSourceOrderItemDetails { set; }
    }
}
