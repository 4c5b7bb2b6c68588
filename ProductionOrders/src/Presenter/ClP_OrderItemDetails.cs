/*
 * Presenter for the order item details view. Given a product id and a customer id, it loads the
 * detail rows through ClM_OrderItem.sp_ord_OrderItemDetailsGet and binds them to the view in one
 * step.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Utilities;
using ProductionCommon;
using ProductionOrders.Orders.Buisness;
using ProductionOrders.Orders.Interface;
using System;

namespace ProductionOrders.Orders.Presenter
{
    internal class ClP_OrderItemDetails : ClP_BaseForm
    {
        #region Variables

        private I_OrderItemDetails vrcView;
        /// <summary>
        /// Copied from Cl_Connection.ConnectionString at construction, so each instance keeps the
        /// value that was current when it was created.
        /// </summary>
        private String vrcConnection = Cl_Connection.ConnectionString;

        #endregion Variables

        #region Constructors

        public ClP_OrderItemDetails(I_OrderItemDetails vrpView) : base(vrpView)
        {
            vrcView = vrpView;
        }

        #endregion Constructors

        #region Methods

        public void GetItemDetails(int vrpProductId, int vrpCustomerId)
        {
            // Product id is passed before customer id, the reverse of this method's own parameter
            // naming in other presenters such as GetTechnologyList.
            vrcView.DataSourceOrderItemDetails = ClM_OrderItem.sp_ord_OrderItemDetailsGet(vrcConnection, vrpProductId, vrpCustomerId);
        }

        #endregion Methods

        #region Virtual Methods -> ClP_BaseForm

        protected override I_Common GetCommon()
        {
            return ProductionCommon.Cl_Common.Common;
        }

        #endregion Virtual Methods -> ClP_BaseForm
    }
}
