/*
 * Reads the cost rates of one realisation into a list with a data reader, and looks up the
 * production order that an order element belongs to. Each method runs one stored procedure on a
 * connection opened inside a using block. The first method builds each ClE_RealisationRate column
 * by column and defaults a NULL Price to 0. GetOrderId returns the scalar result, or 0 when there
 * is no row.
 */
using Produkcja.Zlecenie.Realizacja.Entity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Produkcja.Zlecenie.Realizacja.Buisness
{
    /// <summary>
    /// Stawki realizacji i zlecenie, do którego należy realizacja
    /// </summary>
    public static class ClM_RealisationRate
    {
        /// <summary>
        /// The method is named after the procedure it runs. The list is created before the query,
        /// so a realisation without rates gives an empty list rather than null.
        /// </summary>
        public static List<ClE_RealisationRate> sp_rea_RealisationRatesGet(string vrpConnectionString, int vrpRealisationId)
        {
            List<ClE_RealisationRate> result = new List<ClE_RealisationRate>();

            SqlCommand myCommand = new SqlCommand("sp_rea_RealisationRatesGet");
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.Parameters.Add("@re_id", SqlDbType.Int).Value = vrpRealisationId;

            using (SqlConnection myConnection = new SqlConnection(vrpConnectionString))
            {
                myCommand.Connection = myConnection;
                myConnection.Open();
                using (SqlDataReader myReader = myCommand.ExecuteReader())
                {
                    while (myReader.Read())
                    {
                        // Symbol, Name and Type become empty strings when NULL, and Price becomes
                        // 0. TypeId needs a non-NULL value, because Convert.ToInt32 throws on
                        // DBNull.
                        result.Add(new ClE_RealisationRate()
                        {
                            Symbol = Convert.ToString(myReader["Symbol"]),
                            Name = Convert.ToString(myReader["Name"]),
                            Type = Convert.ToString(myReader["Type"]),
                            TypeId = Convert.ToInt32(myReader["TypeId"]),
                            Price = myReader["Price"] == DBNull.Value ? 0 : Convert.ToDecimal(myReader["Price"])
                        });
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Identyfikator zlecenia produkcyjnego elementu zlecenia (re_obid realizacji)
        /// </summary>
        public static int GetOrderId(int vrpZlecenieElementId)
        {
            SqlCommand myCommand = new SqlCommand("sp_rea_OrderIdGet");
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.Parameters.Add("@ze_id", SqlDbType.Int).Value = vrpZlecenieElementId;

            using (SqlConnection myConnection = new SqlConnection(elmeTia.Utilities.Cl_Connection.ConnectionString))
            {
                myCommand.Connection = myConnection;
                myConnection.Open();
                // No row converts to 0.
                return Convert.ToInt32(myCommand.ExecuteScalar());
            }
        }
    }
}
