/*
 * Presenter that fills the generated orders view with the production orders generated from one
 * customer order, looked up by that order's id.
 */
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Utilities;
using ProductionCommon;
using ProductionOrders.Orders.Buisness;
using ProductionOrders.Orders.Interface;
using System;

namespace ProductionOrders.Orders.Presenter
{
    internal class ClP_GeneratedOrdersList : ClP_BaseForm
    {
        #region Variables

        private I_GeneratedOrdersList vrcView;
        /// <summary>
        /// Captured once when the presenter is constructed; a later change to
        /// Cl_Connection.ConnectionString does not reach this instance.
        /// </summary>
        private String vrcConnection = Cl_Connection.ConnectionString;

        #endregion Variables

        #region Constructors

        public ClP_GeneratedOrdersList(I_GeneratedOrdersList vrpView)
            : base(vrpView)
        {
            vrcView = vrpView;
        }

        #endregion Constructors

        #region Methods

        public void GetGeneratedProdOrders(int vrpOrderId)
        {
            vrcView.DataSourceGeneratedOrdersList = ClM_GeneratedOrder.GetGeneratedOrderDetails(vrcConnection, vrpOrderId);
        }

        #endregion Methods

        #region Virtual Methods -> ClP_BaseForm

        protected override I_Common GetCommon()
        {
            // Returns the shared ProductionCommon.Cl_Common.Common object, the same one the other
            // base-form presenters return.
            return ProductionCommon.Cl_Common.Common;
        }

        #endregion Virtual Methods -> ClP_BaseForm
    }
}
