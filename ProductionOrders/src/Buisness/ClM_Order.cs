/*
 * Loads sales orders for a date range through sp_ord_OrderListGet and turns each result row into a
 * ClE_Order. The one static method opens its own connection and passes both bounds as date-only
 * text. It reads every row, copying a column only when it is not DBNull, and returns the list. No
 * state is kept between calls, and the connection is closed whether the read succeeds or throws.
 */
using ProductionOrders.Orders.Entity;
using System;
using System.Collections.Generic;
using System.Data;

using elmeTia.Utilities;

using System.Data.SqlClient;
using elmeTia.Controls.GridBase;

namespace ProductionOrders.Orders.Buisness
{
    class ClM_Order
    {
        /// <summary>
        /// Returns one ClE_Order per row, or an empty list when nothing matches. Errors from the
        /// connection, the procedure or a conversion propagate, and no partial list is returned.
        /// </summary>
        public static List<ClE_Order> sp_ord_OrderListGet(string vrpConnectionString, DateTime vrpDateFrom, DateTime vrpDateTo)
        {
            List<ClE_Order> result = new List<ClE_Order>();
            ClE_Order resultItem = null;

            SqlCommand myCommand = new SqlCommand("sp_ord_OrderListGet");
            myCommand.CommandType = CommandType.StoredProcedure;

            // Both bounds are declared as DateTime parameters but are assigned strings below.
            SqlParameter paramDateFrom = new SqlParameter("@DateFrom", SqlDbType.DateTime);
            paramDateFrom.Direction = ParameterDirection.Input;
            SqlParameter paramDateTo = new SqlParameter("@DateTo", SqlDbType.DateTime);
            paramDateTo.Direction = ParameterDirection.Input;

            myCommand.Parameters.Add(paramDateFrom);
            myCommand.Parameters.Add(paramDateTo);

            using (SqlConnection myConnection = new SqlConnection(vrpConnectionString))
            {
                try
                {
                    myCommand.Connection = myConnection;
                    myConnection.Open();
                    // ToShortDateString drops the time of day and formats the date in the current
                    // culture's short pattern. The string is converted back to a date when the
                    // command executes, so a bound carrying a time is passed as the start of its
                    // day.
                    paramDateFrom.Value = vrpDateFrom.ToShortDateString();
                    paramDateTo.Value = vrpDateTo.ToShortDateString();
                    using (SqlDataReader myReader = myCommand.ExecuteReader())
                    {
                        while (myReader.Read())
                        {
                            resultItem = new ClE_Order();
                            // A NULL column leaves the property at the value of a new ClE_Order.
                            // For example, an order whose pow_DataWyst is NULL keeps
                            // RealisationDate unset while its other dates are filled.
                            if (myReader["dok_id"] != DBNull.Value)
                            {
                                resultItem.OrderId = Convert.ToInt32(myReader["dok_id"]);
                            }
                            if (myReader["dok_DataWyst"] != DBNull.Value)
                            {
                                resultItem.OrderDate = Convert.ToDateTime(myReader["dok_DataWyst"]);
                            }
                            if (myReader["dok_NrPelny"] != DBNull.Value)
                            {
                                resultItem.OrderNumber = Convert.ToString(myReader["dok_NrPelny"]);
                            }
                            if (myReader["adrh_Nazwa"] != DBNull.Value)
                            {
                                resultItem.Customer = Convert.ToString(myReader["adrh_Nazwa"]);
                            }
                            if (myReader["dok_OdbiorcaId"] != DBNull.Value)
                            {
                                // dok_OdbiorcaId supplies CustomerId, while the displayed Customer
                                // name comes from adrh_Nazwa above.
                                resultItem.CustomerId = Convert.ToInt32(myReader["dok_OdbiorcaId"]);
                            }
                            if (myReader["dok_WartNetto"] != DBNull.Value)
                            {
                                resultItem.NetValue = Convert.ToDecimal(myReader["dok_WartNetto"]);
                            }
                            if (myReader["dok_WartBrutto"] != DBNull.Value)
                            {
                                resultItem.GrossValue = Convert.ToDecimal(myReader["dok_WartBrutto"]);
                            }
                            if (myReader["dok_TerminRealizacji"] != DBNull.Value)
                            {
                                resultItem.RealisationDeadline = Convert.ToDateTime(myReader["dok_TerminRealizacji"]);
                            }
                            if (myReader["pow_DataWyst"] != DBNull.Value)
                            {
                                resultItem.RealisationDate = Convert.ToDateTime(myReader["pow_DataWyst"]);
                            }
                            if (myReader["ItemsCount"] != DBNull.Value)
                            {
                                resultItem.ItemsCount = Convert.ToInt32(myReader["ItemsCount"]);
                            }
                            if (myReader["ProductCount"] != DBNull.Value)
                            {
                                resultItem.ProductCount = Convert.ToInt32(myReader["ProductCount"]);
                            }
                            // statusreal and statusrez are stored as plain integers in
                            // RealisationStatus and ReservationStatus; no meaning is given to
                            // their values here.
                            if (myReader["statusreal"] != DBNull.Value)
                            {
                                resultItem.RealisationStatus = Convert.ToInt32(myReader["statusreal"]);
                            }
                            if (myReader["statusrez"] != DBNull.Value)
                            {
                                resultItem.ReservationStatus = Convert.ToInt32(myReader["statusrez"]);
                            }
                            if (myReader["dok_MagId"] != DBNull.Value)
                            {
                                resultItem.WarehouseId = Convert.ToInt32(myReader["dok_MagId"]);
                            }
                            if (myReader["mag_Nazwa"] != DBNull.Value)
                            {
                                resultItem.WarehouseName = Convert.ToString(myReader["mag_Nazwa"]);
                            }
                            if (myReader["dok_Uwagi"] != DBNull.Value)
                            {
                                resultItem.Description = Convert.ToString(myReader["dok_Uwagi"]);
                            }

                            // Convert.ToBoolean turns a bit or numeric column into true for any
                            // non-zero value. A string value converts only if it reads True or
                            // False.
                            if (myReader["hasprodorders"] != DBNull.Value)
                            {
                                resultItem.HasGeneratedProdOrders = Convert.ToBoolean(myReader["hasprodorders"]);
                            }
                            result.Add(resultItem);
                        }
                        myReader.Close();
                    }
                }
                catch (Exception e)
                {
                    // Passes the exception on; the finally block below still closes the connection
                    // first.
                    throw e;
                }
                finally
                {
                    // Closes the connection whether the read completed or threw.
                    if (myConnection.State != ConnectionState.Closed)
                    {
                        myConnection.Close();
                    }
                }
            }

            return result;
        }
    }
}
