/*
 * Shows, read-only, the customer orders linked to one production order. The constructor keeps the
 * order's id and puts its number in the title. When the form loads, the presenter made by
 * CreatePresenter is asked to load the rows. That load call takes no argument, so the form hands
 * over the id only through I_GeneratedOrderDetails, as ProductionOrderId. The rows are set through
 * LinkedOrdersDataSource, which feeds the grid's binding source.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ProductionOrders.Orders.Entity;
using ProductionOrders.Orders.Interface;
using ProductionOrders.Orders.Presenter;
using ProductionOrders.Orders.Utilities;

namespace ProductionOrders.Orders.View
{
    /// <summary>Customer orders (their items) that a production order was generated from.</summary>
    public class Frm_GeneratedOrderDetails : elmeTia.Controls.BaseForms.View.Frm_BaseForm, I_GeneratedOrderDetails
    {
        private readonly int vrcProductionOrderId;
        private elmeTia.Controls.ViewControl.View.Cl_ViewGrid grcLinkedOrders;
        private GridView grvLinkedOrders;
        private BindingSource bsLinkedOrders;

        public Frm_GeneratedOrderDetails(int vrpProductionOrderId, string vrpProductionOrderNumber)
        {
            vrcProductionOrderId = vrpProductionOrderId;
            InitializeComponent();
            Text = "Zamówienia powiązane ze zleceniem " + vrpProductionOrderNumber;
        }

        /// <summary>
        /// Builds the grid in code. The base form's Save button is hidden and Cancel is relabelled
        /// as the close button. The grid's ProgramId of 26 is the same value as
        /// Cl_Common.ProgramId.
        /// </summary>
        private void InitializeComponent()
        {
            bsLinkedOrders = new BindingSource();
            grcLinkedOrders = new elmeTia.Controls.ViewControl.View.Cl_ViewGrid();
            grvLinkedOrders = new GridView();
            SuspendLayout();
            btnSave.Visible = false;
            btnCancel.Text = "Zamknij";
            btnCancel.Location = new System.Drawing.Point(537, 336);
            grcLinkedOrders.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grcLinkedOrders.Location = new System.Drawing.Point(10, 10);
            grcLinkedOrders.Size = new System.Drawing.Size(602, 316);
            grcLinkedOrders.ProgramId = 26;
            grcLinkedOrders.MainView = grvLinkedOrders;
            grcLinkedOrders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grvLinkedOrders });
            grcLinkedOrders.DataSource = bsLinkedOrders;
            grvLinkedOrders.GridControl = grcLinkedOrders;
            grvLinkedOrders.OptionsBehavior.Editable = false;
            grvLinkedOrders.OptionsView.ShowGroupPanel = false;
            grvLinkedOrders.Columns.AddRange(new GridColumn[] {
                Cl_OrdersUtilities.Kolumna("Number", "Numer zamówienia", 0),
                Cl_OrdersUtilities.Kolumna("Customer", "Kontrahent", 1),
                Cl_OrdersUtilities.Kolumna("Date", "Data wystawienia", 2),
                Cl_OrdersUtilities.Kolumna("Quantity", "Ilość", 3),
                Cl_OrdersUtilities.Kolumna("Measure", "J.m.", 4) });
            ClientSize = new System.Drawing.Size(622, 369);
            Controls.Add(grcLinkedOrders);
            Name = "Frm_GeneratedOrderDetails";
            ResumeLayout(false);
        }

        protected override elmeTia.Controls.BaseForms.Presenter.ClP_BaseForm CreatePresenter()
        {
            return new ClP_GeneratedOrderDetails(this);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                ((ClP_GeneratedOrderDetails)PresenterBase).LoadLinkedOrders();
            }
            catch (Exception vrlExc)
            {
                // Any failure while loading is shown as an error box, and the form still opens
                // with no rows.
                ProductionCommon.Cl_Common.Messages.Error(vrlExc.Message);
            }
        }

        public List<ClE_LinkedOrder> LinkedOrdersDataSource
        {
            // Null before rows are set, or when the binding source holds anything other than a
            // List of ClE_LinkedOrder.
            get { return bsLinkedOrders.DataSource as List<ClE_LinkedOrder>; }
            set { bsLinkedOrders.DataSource = value; }
        }

        public int ProductionOrderId
        {
            get { return vrcProductionOrderId; }
        }
    }
}
