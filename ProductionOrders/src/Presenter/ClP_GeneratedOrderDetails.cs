/*
 * Presenter for the generated order details view. It reads the view's ProductionOrderId, asks
 * ClM_GeneratedOrder for the customer orders linked to that production order, and pushes the
 * result back into the view.
 */
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Utilities;
using ProductionCommon;
using ProductionOrders.Orders.Buisness;
using ProductionOrders.Orders.Interface;

namespace ProductionOrders.Orders.Presenter
{
    public class ClP_GeneratedOrderDetails : ClP_BaseForm
    {
        #region Variables

        private I_GeneratedOrderDetails vrcView;

        #endregion Variables

        #region Constructors

        public ClP_GeneratedOrderDetails(I_GeneratedOrderDetails vrpView)
            : base(vrpView)
        {
            vrcView = vrpView;
        }

        #endregion Constructors

        #region Methods

        public void LoadLinkedOrders()
        {
            // The connection string is read from Cl_Connection on each call instead of being
            // cached in a field.
            vrcView.LinkedOrdersDataSource = ClM_GeneratedOrder.GetLinkedOrders(Cl_Connection.ConnectionString, vrcView.ProductionOrderId);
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
