/*
 * Lists, read-only, the production orders generated from one customer order. For the current
 * order, the user can open the window of customer orders linked to it. The constructor keeps the
 * customer order's id, and on load that id is passed to the presenter's GetGeneratedProdOrders.
 * The rows reach the grid through DataSourceGeneratedOrdersList. The button and a double click on
 * the grid share one handler, which reads the current row from the binding source and opens
 * Frm_GeneratedOrderDetails modally for it.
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
    /// <summary>
    /// Production orders generated from the items of a customer order; "Zamówienia powiązane" (or a double click)
    /// shows the customer orders linked to the current production order.
    /// </summary>
    public class Frm_GeneratedOrdersList : elmeTia.Controls.BaseForms.View.Frm_BaseForm, I_GeneratedOrdersList
    {
        private readonly int vrcOrderId;
        private elmeTia.Controls.ViewControl.View.Cl_ViewGrid grcGeneratedOrders;
        private GridView grvGeneratedOrders;
        private BindingSource bsGeneratedOrders;
        private DevExpress.XtraEditors.SimpleButton btnLinkedOrders;

        public Frm_GeneratedOrdersList(int vrpOrderId, string vrpOrderNumber)
        {
            vrcOrderId = vrpOrderId;
            InitializeComponent();
            Text = "Zlecenia produkcyjne wygenerowane z zamówienia " + vrpOrderNumber;
        }

        /// <summary>
        /// The grid's DoubleClick is wired to the button's handler, so both act on the binding
        /// source's current row.
        /// </summary>
        private void InitializeComponent()
        {
            bsGeneratedOrders = new BindingSource();
            grcGeneratedOrders = new elmeTia.Controls.ViewControl.View.Cl_ViewGrid();
            grvGeneratedOrders = new GridView();
            btnLinkedOrders = new DevExpress.XtraEditors.SimpleButton();
            SuspendLayout();
            btnSave.Visible = false;
            btnCancel.Text = "Zamknij";
            btnCancel.Location = new System.Drawing.Point(905, 536);
            btnLinkedOrders.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnLinkedOrders.Location = new System.Drawing.Point(10, 536);
            btnLinkedOrders.Size = new System.Drawing.Size(150, 23);
            btnLinkedOrders.Name = "btnLinkedOrders";
            btnLinkedOrders.Text = "Zamówienia powiązane";
            btnLinkedOrders.Click += new EventHandler(btnLinkedOrders_Click);
            grcGeneratedOrders.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grcGeneratedOrders.Location = new System.Drawing.Point(10, 10);
            grcGeneratedOrders.Size = new System.Drawing.Size(970, 516);
            grcGeneratedOrders.ProgramId = 26;
            grcGeneratedOrders.MainView = grvGeneratedOrders;
            grcGeneratedOrders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grvGeneratedOrders });
            grcGeneratedOrders.DataSource = bsGeneratedOrders;
            grvGeneratedOrders.GridControl = grcGeneratedOrders;
            grvGeneratedOrders.OptionsBehavior.Editable = false;
            grvGeneratedOrders.OptionsView.ShowGroupPanel = false;
            grvGeneratedOrders.DoubleClick += new EventHandler(btnLinkedOrders_Click);
            grvGeneratedOrders.Columns.AddRange(new GridColumn[] {
                Cl_OrdersUtilities.Kolumna("ProductionOrderNumber", "Numer zlecenia", 0),
                Cl_OrdersUtilities.Kolumna("ProductionOrderDate", "Data zlecenia", 1),
                Cl_OrdersUtilities.Kolumna("ProductionOrderStatus", "Status", 2),
                Cl_OrdersUtilities.Kolumna("ProductSymbol", "Symbol produktu", 3),
                Cl_OrdersUtilities.Kolumna("ProductName", "Produkt", 4),
                Cl_OrdersUtilities.Kolumna("TechnologyNumber", "Numer technologii", 5),
                Cl_OrdersUtilities.Kolumna("TechnologyName", "Technologia", 6),
                Cl_OrdersUtilities.Kolumna("TechnologyVersion", "Wersja", 7),
                Cl_OrdersUtilities.Kolumna("ProductionQuantity", "Ilość do produkcji", 8),
                Cl_OrdersUtilities.Kolumna("ProducedQuantity", "Ilość wyprodukowana", 9),
                Cl_OrdersUtilities.Kolumna("TechMeasure", "J.m. technologii", 10),
                Cl_OrdersUtilities.Kolumna("RealisationStartDate", "Data rozpoczęcia", 11),
                Cl_OrdersUtilities.Kolumna("RealisationEndDate", "Data zakończenia", 12),
                Cl_OrdersUtilities.Kolumna("RealisationDeadline", "Termin zakończenia", 13),
                Cl_OrdersUtilities.Kolumna("CustomerName", "Kontrahent zlecenia", 14),
                Cl_OrdersUtilities.Kolumna("OrderNumber", "Numer zamówienia", 15),
                Cl_OrdersUtilities.Kolumna("OrderDate", "Data zamówienia", 16),
                Cl_OrdersUtilities.Kolumna("OrderProductSymbol", "Symbol towaru", 17),
                Cl_OrdersUtilities.Kolumna("OrderProductName", "Towar", 18),
                Cl_OrdersUtilities.Kolumna("OrderQuantity", "Ilość zamówiona", 19),
                Cl_OrdersUtilities.Kolumna("OrderMeasure", "J.m.", 20),
                Cl_OrdersUtilities.Kolumna("OrderCusomer", "Kontrahent zamówienia", 21) });
            ClientSize = new System.Drawing.Size(990, 569);
            Controls.Add(grcGeneratedOrders);
            Controls.Add(btnLinkedOrders);
            Name = "Frm_GeneratedOrdersList";
            ResumeLayout(false);
        }

        protected override elmeTia.Controls.BaseForms.Presenter.ClP_BaseForm CreatePresenter()
        {
            return new ClP_GeneratedOrdersList(this);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                ((ClP_GeneratedOrdersList)PresenterBase).GetGeneratedProdOrders(vrcOrderId);
            }
            catch (Exception vrlExc)
            {
                // A load failure only shows an error box, and the list stays empty.
                ProductionCommon.Cl_Common.Messages.Error(vrlExc.Message);
            }
        }

        public List<ClE_GeneratedOrderDetails> DataSourceGeneratedOrdersList
        {
            get { return bsGeneratedOrders.DataSource as List<ClE_GeneratedOrderDetails>; }
            // Setting this replaces the grid's rows; the getter yields null if no List of
            // ClE_GeneratedOrderDetails was set.
            set { bsGeneratedOrders.DataSource = value; }
        }

        private void btnLinkedOrders_Click(object sender, EventArgs e)
        {
            // Current is null when the list is empty or was never loaded, and then nothing opens.
            ClE_GeneratedOrderDetails vrlOrder = bsGeneratedOrders.Current as ClE_GeneratedOrderDetails;
            if (vrlOrder != null)
            {
                // The details window gets the production order's id and number. The using block
                // disposes it when the dialog closes, so each click builds a fresh window.
                using (Frm_GeneratedOrderDetails vrlForm = new Frm_GeneratedOrderDetails(vrlOrder.ProductionOrderID, vrlOrder.ProductionOrderNumber))
                {
                    vrlForm.ShowDialog();
                }
            }
        }
    }
}
