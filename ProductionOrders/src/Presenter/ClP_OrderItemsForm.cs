/*
 * Minimal presenter for the order items form that only forwards its view to ClP_BaseForm and
 * supplies the shared ProductionCommon.Cl_Common.Common object through GetCommon.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Utilities;

namespace ProductionOrders.Orders.Presenter
{
    internal class ClP_OrderItemsForm : ClP_BaseForm
    {
        #region Constructors

        public ClP_OrderItemsForm(I_BaseForm vrpView)
            : base(vrpView)
        {
        }

        #endregion Constructors

        #region Virtual Methods -> ClP_BaseForm

        protected override I_Common GetCommon()
        {
            return ProductionCommon.Cl_Common.Common;
        }

        #endregion Virtual Methods -> ClP_BaseForm
    }
}
