/*
 * Builds the report of one production order from lists that a presenter assigns through I_Orders.
 * The constructor hands the report to ClP_Orders and asks it to load the order. Each list property
 * that gets set turns into a DataTable in one shared DataSet, which becomes the report's data
 * source. The order list is also kept as an extended property, so it can be read back for the
 * display name.
 */
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using DevExpress.XtraReports.UI;
using Produkcja.Reporting.Entity;
using Produkcja.Reporting.Interface;
using Produkcja.Reporting.Presenter;

namespace ProductionStandardPrint.Print.Report
{
    /// <summary>
    /// Report of one production order: its elements (product, quantity, technology, status), the materials its realisation needs
    /// and its customer. The data come from Produkcja's ClP_Orders through I_Orders; each list is one table of the report.
    /// </summary>
    public class Rpt_Orders : XtraReport, I_Orders
    {
        /// <summary>
        /// Holds the Zlecenie, Materiały and Kontrahent tables, each added when its list is set.
        /// </summary>
        private readonly DataSet vrcDane = new DataSet("Zlecenie");

        public Rpt_Orders(int vrpProductionOrderId)
        {
            new ClP_Orders(this).LoadData(vrpProductionOrderId);
            // Relies on LoadData having set OrderDataSource, since the getter returns null
            // otherwise. If the first order's number is "ZP 12/2020", the name becomes "Zlecenie
            // produkcyjne ZP 12/2020"; with an empty list it stays "Zlecenie produkcyjne".
            List<ClE_Orders> vrlZlecenie = OrderDataSource;
            DisplayName = "Zlecenie produkcyjne" + (vrlZlecenie.Count > 0 ? " " + vrlZlecenie[0].OrderNumber : "");
            Name = "Rpt_Orders";
            // Assigned after loading, so the DataSet already holds every table the presenter set.
            DataSource = vrcDane;
        }

        public List<ClE_Orders> OrderDataSource
        {
            get { return (List<ClE_Orders>)vrcDane.ExtendedProperties["Zlecenie"]; }
            // The list is kept in ExtendedProperties because a DataTable cannot give back the
            // typed list the getter returns.
            set { vrcDane.ExtendedProperties["Zlecenie"] = value; DodajTabele("Zlecenie", value); }
        }

        public List<ClE_Fabrics> FabricsDataSource
        {
            set { DodajTabele("Materiały", value); }
        }

        public List<ClE_Customers> CustomersDataSource
        {
            set { DodajTabele("Kontrahent", value); }
        }

        private void DodajTabele<T>(string vrpNazwa, List<T> vrpLista)
        {
            // A list set a second time replaces its table rather than adding a second table of the
            // same name, which Tables.Add would reject.
            if (vrcDane.Tables.Contains(vrpNazwa))
                vrcDane.Tables.Remove(vrpNazwa);
            DataTable vrlTabela = new DataTable(vrpNazwa);
            // Each public property of T becomes a column with the property's name and type.
            PropertyInfo[] vrlPola = typeof(T).GetProperties();
            foreach (PropertyInfo vrlPole in vrlPola)
                vrlTabela.Columns.Add(vrlPole.Name, vrlPole.PropertyType);
            foreach (T vrlElement in vrpLista)
            {
                DataRow vrlWiersz = vrlTabela.NewRow();
                foreach (PropertyInfo vrlPole in vrlPola)
                    vrlWiersz[vrlPole.Name] = vrlPole.GetValue(vrlElement, null) ?? System.DBNull.Value;
                vrlTabela.Rows.Add(vrlWiersz);
            }
            vrcDane.Tables.Add(vrlTabela);
        }
    }
}
