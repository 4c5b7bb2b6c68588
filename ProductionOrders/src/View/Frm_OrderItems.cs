using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ProductionOrders.Orders.Entity;
using ProductionOrders.Orders.Presenter;

namespace ProductionOrders.Orders.View
{
    /// <summary>
    /// Items of one customer order (or of several orders in group mode) with the buttons that generate the production
    /// orders of the ticked items and show the stock details of the current item.
    /// </summary>
    public partial class Frm_OrderItems : elmeTia.Controls.BaseForms.View.Frm_BaseForm
    {
        private UC_OrderItems vrcOrderItems;

        /// <summary>
        /// Single-order mode: the items control loads the items of this one order.
        /// </summary>
        public Frm_OrderItems(ClE_Order vrpOrder)
        {
            InitializeComponent();
            Text = "Pozycje zamówienia " + vrpOrder.OrderNumber;
            // Must run after InitializeComponent, because pnlItems is created there.
            UstawPozycje(new UC_OrderItems(vrpOrder));
        }

        /// <summary>
        /// Group mode: the items of several orders are shown grouped by product. The caption shows
        /// only how many orders there are.
        /// </summary>
        public Frm_OrderItems(List<ClE_Order> vrpOrders)
        {
            InitializeComponent();
            Text = "Pozycje zamówień (" + vrpOrders.Count + ")";
            UstawPozycje(new UC_OrderItems(vrpOrders));
        }

        /// <summary>The items control of the form.</summary>
        public UC_OrderItems OrderItems
        {
            get { return vrcOrderItems; }
        }

        private void UstawPozycje(UC_OrderItems vrpOrderItems)
        {
            vrcOrderItems = vrpOrderItems;
            // Filling pnlItems makes the control resize with the form, because the panel is
            // anchored on all four sides.
            vrcOrderItems.Dock = DockStyle.Fill;
            pnlItems.Controls.Add(vrcOrderItems);
        }

        protected override elmeTia.Controls.BaseForms.Presenter.ClP_BaseForm CreatePresenter()
        {
            return new ClP_OrderItemsForm(this);
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            // Both buttons only forward to the items control, which asks for confirmation and
            // reports errors itself.
            vrcOrderItems.GenerateProductionOrders();
        }

        private void btnDetails_Click(object sender, EventArgs e)
        {
            vrcOrderItems.ShowDetails();
        }
    }
}
