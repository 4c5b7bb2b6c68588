/*
 * Shows, read-only, the stock of an order item's product in each warehouse together with the
 * quantity of it in production. The constructor keeps the item and the customer id, and the item's
 * symbol and name form the title. On load, the product id and customer id are passed to the
 * presenter's GetItemDetails. The rows are set through the write-only DataSourceOrderItemDetails,
 * and Szczegoly reads them back from the same binding source.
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
    /// <summary>Stock of the product of an order item in each warehouse and the quantity of it still in production.</summary>
    public class Frm_OrderItemDetails : elmeTia.Controls.BaseForms.View.Frm_BaseForm, I_OrderItemDetails
    {
        private readonly ClE_OrderItem vrcItem;
        private readonly int vrcCustomerId;
        private elmeTia.Controls.ViewControl.View.Cl_ViewGrid grcDetails;
        private GridView grvDetails;
        private BindingSource bsDetails;

        /// <summary>
        /// vrpItem must not be null: the title here and the load in OnLoad both read it.
        /// </summary>
        public Frm_OrderItemDetails(ClE_OrderItem vrpItem, int vrpCustomerId)
        {
            vrcItem = vrpItem;
            vrcCustomerId = vrpCustomerId;
            InitializeComponent();
            Text = "Szczegóły pozycji: " + vrpItem.ProductSymbol + " " + vrpItem.ProductName;
        }

        private void InitializeComponent()
        {
            bsDetails = new BindingSource();
            grcDetails = new elmeTia.Controls.ViewControl.View.Cl_ViewGrid();
            grvDetails = new GridView();
            SuspendLayout();
            btnSave.Visible = false;
            btnCancel.Text = "Zamknij";
            btnCancel.Location = new System.Drawing.Point(537, 336);
            grcDetails.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grcDetails.Location = new System.Drawing.Point(10, 10);
            grcDetails.Size = new System.Drawing.Size(602, 316);
            grcDetails.ProgramId = 26;
            grcDetails.MainView = grvDetails;
            grcDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grvDetails });
            grcDetails.DataSource = bsDetails;
            grvDetails.GridControl = grcDetails;
            grvDetails.OptionsBehavior.Editable = false;
            grvDetails.OptionsView.ShowGroupPanel = false;
            grvDetails.Columns.AddRange(new GridColumn[] {
                Cl_OrdersUtilities.Kolumna("WarehouseSymbol", "Symbol magazynu", 0),
                Cl_OrdersUtilities.Kolumna("WarehouseName", "Magazyn", 1),
                Cl_OrdersUtilities.Kolumna("Quantity", "Stan", 2),
                Cl_OrdersUtilities.Kolumna("Measure", "J.m.", 3),
                Cl_OrdersUtilities.Kolumna("QuantityInProduction", "Ilość w produkcji", 4) });
            ClientSize = new System.Drawing.Size(622, 369);
            Controls.Add(grcDetails);
            Name = "Frm_OrderItemDetails";
            ResumeLayout(false);
        }

        protected override elmeTia.Controls.BaseForms.Presenter.ClP_BaseForm CreatePresenter()
        {
            return new ClP_OrderItemDetails(this);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                ((ClP_OrderItemDetails)PresenterBase).GetItemDetails(vrcItem.ProductId, vrcCustomerId);
            }
            catch (Exception vrlExc)
            {
                // Any failure while loading is shown as an error box, and the window opens with no
                // rows.
                ProductionCommon.Cl_Common.Messages.Error(vrlExc.Message);
            }
        }

        public List<ClE_OrderItemDetails> DataSourceOrderItemDetails
        {
            // Write-only; the rows can be read back only through Szczegoly.
            set { bsDetails.DataSource = value; }
        }

        /// <summary>The rows shown.</summary>
        public List<ClE_OrderItemDetails> Szczegoly
        {
            // Null before rows are set, or when the source is not a List of ClE_OrderItemDetails.
            get { return bsDetails.DataSource as List<ClE_OrderItemDetails>; }
        }
    }
}
