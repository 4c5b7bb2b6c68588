/*
 * Reads the three data sets of the production order report, each from its own stored procedure
 * called with the order id as @zp_id. Each public method passes a row delegate to Czytaj, which
 * opens its own connection, runs the procedure and calls the delegate once per row. The delegate
 * appends a new entity to that method's list. A procedure with no rows gives an empty list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Produkcja.Reporting.Entity;

namespace Produkcja.Reporting.Manager
{
    /// <summary>Data of the production order report: sp_rpt_ZlecenieWydruk, sp_rpt_ZlecenieSkladnikWydruk, sp_rpt_ZlecenieKontrahentWydruk.</summary>
    public static class ClM_Orders
    {
        public static List<ClE_Orders> GetOrders(string vrpConnectionString, int vrpProductionOrderId)
        {
            var vrlList = new List<ClE_Orders>();
            // Text columns use ToString, so a database null becomes an empty string;
            // Convert.ToInt32, ToDateTime and ToDecimal throw on a null, which ends the read with
            // no list returned.
            Czytaj(vrpConnectionString, "sp_rpt_ZlecenieWydruk", vrpProductionOrderId, delegate (SqlDataReader vrlReader)
            {
                vrlList.Add(new ClE_Orders
                {
                    OrderId = Convert.ToInt32(vrlReader["zp_id"]),
                    OrderNumber = vrlReader["zp_nrpel"].ToString(),
                    OrderDate = Convert.ToDateTime(vrlReader["zp_data"]),
                    DeliveryDate = Convert.ToDateTime(vrlReader["zp_terminpos"]),
                    ProductSymbol = vrlReader["pd_symbol"].ToString(),
                    ProductName = vrlReader["pd_nazwa"].ToString(),
                    Quantity = Convert.ToDecimal(vrlReader["ze_ilosc"]),
                    Unit = vrlReader["ze_jm"].ToString(),
                    TechnologyNumber = vrlReader["tc_nrpel"].ToString(),
                    TechnologyName = vrlReader["tc_nazwa"].ToString(),
                    Kind = vrlReader["xor_nazwa"].ToString(),
                    Status = vrlReader["xst_nazwa"].ToString(),
                    Description = vrlReader["ze_opis"].ToString()
                });
            });
            return vrlList;
        }

        public static List<ClE_Fabrics> GetFabrics(string vrpConnectionString, int vrpProductionOrderId)
        {
            var vrlList = new List<ClE_Fabrics>();
            Czytaj(vrpConnectionString, "sp_rpt_ZlecenieSkladnikWydruk", vrpProductionOrderId, delegate (SqlDataReader vrlReader)
            {
                vrlList.Add(new ClE_Fabrics
                {
                    Symbol = vrlReader["sk_symbol"].ToString(),
                    Name = vrlReader["sk_nazwa"].ToString(),
                    Quantity = Convert.ToDecimal(vrlReader["rs_ilosc"]),
                    Unit = vrlReader["rs_jm"].ToString()
                });
            });
            return vrlList;
        }

        public static List<ClE_Customers> GetCustomers(string vrpConnectionString, int vrpProductionOrderId)
        {
            var vrlList = new List<ClE_Customers>();
            Czytaj(vrpConnectionString, "sp_rpt_ZlecenieKontrahentWydruk", vrpProductionOrderId, delegate (SqlDataReader vrlReader)
            {
                vrlList.Add(new ClE_Customers
                {
                    Name = vrlReader["adr_Nazwa"].ToString(),
                    NIP = vrlReader["adr_NIP"].ToString(),
                    Address = vrlReader["adr_Adres"].ToString()
                });
            });
            return vrlList;
        }

        /// <summary>
        /// The connection, command and reader are disposed when the using blocks end, also when the
        /// delegate throws; a delegate exception stops reading at that row.
        /// </summary>
        static void Czytaj(string vrpConnectionString, string vrpProcedura, int vrpProductionOrderId, Action<SqlDataReader> vrpWiersz)
        {
            using (SqlConnection vrlConnection = new SqlConnection(vrpConnectionString))
            using (SqlCommand vrlCommand = new SqlCommand(vrpProcedura, vrlConnection))
            {
                vrlCommand.CommandType = CommandType.StoredProcedure;
                vrlCommand.Parameters.Add("@zp_id", SqlDbType.Int).Value = vrpProductionOrderId;
                vrlConnection.Open();
                using (SqlDataReader vrlReader = vrlCommand.ExecuteReader())
                    while (vrlReader.Read())
                        vrpWiersz(vrlReader);
            }
        }
    }
}
