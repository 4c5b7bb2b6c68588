/*
 * Presenter that loads the orders returned for a date range and binds to the view only those that
 * contain at least one product.
 */
using elmeTia.Utilities;
using ProductionOrders.Orders.Buisness;
using ProductionOrders.Orders.Entity;
using ProductionOrders.Orders.Interface;
using System;
using System.Linq;

namespace ProductionOrders.Orders.Presenter
{
    internal class ClP_OrderList
    {
        #region Variables

        private I_OrderList vrcView;
        private String vrcConnection = Cl_Connection.ConnectionString;

        #endregion Variables

        #region Constructors

        public ClP_OrderList(I_OrderList vrpView)
        {
            vrcView = vrpView;
        }

        #endregion Constructors

        #region Methods

        public void GetOrderList(DateTime vrpDateFrom, DateTime vrpDateTo)
        {
            // Only orders with ProductCount above zero are kept; an order with zero products never
            // reaches the view.
            vrcView.DataSourceOrderList = ClM_Order.sp_ord_OrderListGet(vrcConnection, vrpDateFrom, vrpDateTo)
                .Where(vrlOrder => vrlOrder.ProductCount > 0)
                .ToList();
        }

        #endregion Methods
    }
}
