/*
 * Presenter that fills the order report view with the three lists ClM_Orders reads for one order
 * id.
 */
using elmeTia.Utilities;
using Produkcja.Reporting.Interface;
using Produkcja.Reporting.Manager;

namespace Produkcja.Reporting.Presenter
{
    /// <summary>Fills a production order report (I_Orders) with the order, its materials and its customer.</summary>
    public class ClP_Orders
    {
        private readonly I_Orders vrcView;

        public ClP_Orders(I_Orders vrpView)
        {
            vrcView = vrpView;
        }

        /// <summary>
        /// The three reads run one after another on separate connections; if a later one throws,
        /// the data sources set before it stay assigned.
        /// </summary>
        public void LoadData(int vrpProductionOrderId)
        {
            string vrlConnectionString = Cl_Connection.Connection.ConnectionString;
            vrcView.OrderDataSource = ClM_Orders.GetOrders(vrlConnectionString, vrpProductionOrderId);
            vrcView.FabricsDataSource = ClM_Orders.GetFabrics(vrlConnectionString, vrpProductionOrderId);
            vrcView.CustomersDataSource = ClM_Orders.GetCustomers(vrlConnectionString, vrpProductionOrderId);
        }
    }
}
