/*
 * Answers three scalar questions about a production order or a realisation by running one stored
 * procedure each. Every method builds its command first, then attaches and opens a connection
 * inside a using block. The first two take the connection string as an argument; GetOrderNumber
 * uses the shared elmeTia connection string. Convert turns a missing row into false, 0 or an empty
 * string.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Produkcja.Zlecenie.Realizacja.Buisness
{
    /// <summary>
    /// Powiązania zlecenia produkcyjnego z zamówieniem, z którego zostało wygenerowane
    /// </summary>
    public static class ClM_ProductionOrder
    {
        /// <summary>
        /// Czy zlecenie produkcyjne zostało wygenerowane z pozycji zamówienia
        /// </summary>
        public static bool IsProdOrderLinkedToOrder(string vrpConnectionString, int vrpProductionOrderId)
        {
            SqlCommand myCommand = new SqlCommand("sp_rea_ProdOrderLinkedToOrderGet");
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.Parameters.Add("@zp_id", SqlDbType.Int).Value = vrpProductionOrderId;

            using (SqlConnection myConnection = new SqlConnection(vrpConnectionString))
            {
                myCommand.Connection = myConnection;
                myConnection.Open();
                // Any non-zero numeric result means true, and no row gives false. A NULL in the
                // first column (DBNull) makes Convert.ToBoolean throw.
                return Convert.ToBoolean(myCommand.ExecuteScalar());
            }
        }

        /// <summary>
        /// Magazyn zamówienia, z którego wygenerowano zlecenie realizacji; 0 gdy brak
        /// </summary>
        public static int OrderWarehouseId(string vrpConnectionString, int vrpRealisationId)
        {
            SqlCommand myCommand = new SqlCommand("sp_rea_OrderWarehouseIdGet");
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.Parameters.Add("@re_id", SqlDbType.Int).Value = vrpRealisationId;

            using (SqlConnection myConnection = new SqlConnection(vrpConnectionString))
            {
                myCommand.Connection = myConnection;
                myConnection.Open();
                // No row converts to 0, which matches the "no warehouse" value in the summary.
                return Convert.ToInt32(myCommand.ExecuteScalar());
            }
        }

        /// <summary>
        /// Numer zlecenia produkcyjnego
        /// </summary>
        public static string GetOrderNumber(int vrpProductionOrderId)
        {
            SqlCommand myCommand = new SqlCommand("sp_rea_OrderNumberGet");
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.Parameters.Add("@zp_id", SqlDbType.Int).Value = vrpProductionOrderId;

            // Unlike the methods above, this one takes no connection string and uses the shared
            // one.
            using (SqlConnection myConnection = new SqlConnection(elmeTia.Utilities.Cl_Connection.ConnectionString))
            {
                myCommand.Connection = myConnection;
                myConnection.Open();
                // Both no row and a NULL number come back as an empty string.
                return Convert.ToString(myCommand.ExecuteScalar());
            }
        }
    }
}
