/*
 * Fetches technologies for a customer, product and status through sp_ord_TechnologyGet and builds
 * a ClE_Technology for each result row. The one static method opens its own connection and binds
 * the three ints by name. It copies each column that is not DBNull, returns the list, and closes
 * the connection on success or failure.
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
    class ClM_Technology
    {
        public static List<ClE_Technology> sp_ord_TechnologyGet(string vrpConnectionString, int vrpCustomerId, int vrpProductId, int vrpStatus)
        {
            List<ClE_Technology> result = new List<ClE_Technology>();
            ClE_Technology resultItem = null;

            SqlCommand myCommand = new SqlCommand("sp_ord_TechnologyGet");
            myCommand.CommandType = CommandType.StoredProcedure;

            SqlParameter paramCustomer = new SqlParameter("@kh_id", SqlDbType.Int);
            paramCustomer.Direction = ParameterDirection.Input;
            SqlParameter paramProduct = new SqlParameter("@pd_id", SqlDbType.Int);
            paramProduct.Direction = ParameterDirection.Input;
            SqlParameter paramStatus = new SqlParameter("@xst_id", SqlDbType.Int);
            paramStatus.Direction = ParameterDirection.Input;

            myCommand.Parameters.Add(paramCustomer);
            myCommand.Parameters.Add(paramProduct);
            myCommand.Parameters.Add(paramStatus);

            using (SqlConnection myConnection = new SqlConnection(vrpConnectionString))
            {
                try
                {
                    myCommand.Connection = myConnection;
                    myConnection.Open();

                    paramCustomer.Value = vrpCustomerId;
                    paramProduct.Value = vrpProductId;
                    paramStatus.Value = vrpStatus;
                    using (SqlDataReader myReader = myCommand.ExecuteReader())
                    {
                        while (myReader.Read())
                        {
                            resultItem = new ClE_Technology();
                            if (myReader["tc_id"] != DBNull.Value)
                            {
                                // tc_id goes into the property spelled TechnonogyID. Here and
                                // below, a NULL column leaves its property unset.
                                resultItem.TechnonogyID = Convert.ToInt32(myReader["tc_id"]);
                            }
                            if (myReader["tc_nazwa"] != DBNull.Value)
                            {
                                resultItem.TechnologyName = Convert.ToString(myReader["tc_nazwa"]);
                            }
                            if (myReader["tc_nrpel"] != DBNull.Value)
                            {
                                resultItem.TechnologyNumber = Convert.ToString(myReader["tc_nrpel"]);
                            }
                            if (myReader["tc_wersja"] != DBNull.Value)
                            {
                                resultItem.TechnologyVersion = Convert.ToInt32(myReader["tc_wersja"]);
                            }
                            if (myReader["tc_pd_id"] != DBNull.Value)
                            {
                                // tc_pd_id and tc_kh_id are read back as TechnologyProductId and
                                // TechnologyCustomerId, separately from the ids passed in.
                                resultItem.TechnologyProductId = Convert.ToInt32(myReader["tc_pd_id"]);
                            }
                            if (myReader["tc_kh_id"] != DBNull.Value)
                            {
                                resultItem.TechnologyCustomerId = Convert.ToInt32(myReader["tc_kh_id"]);
                            }
                            if (myReader["tc_domyslna"] != DBNull.Value)
                            {
                                // Convert.ToBoolean turns a bit 1, or any non-zero number in
                                // tc_domyslna, into a true TechnologyIsDefault.
                                resultItem.TechnologyIsDefault = Convert.ToBoolean(myReader["tc_domyslna"]);
                            }
                            if (myReader["tc_jm"] != DBNull.Value)
                            {
                                resultItem.Measure = Convert.ToString(myReader["tc_jm"]);
                            }

                            result.Add(resultItem);
                        }
                        myReader.Close();
                    }
                }
                catch (Exception e)
                {
                    // Rethrows to the caller; the finally block closes the connection first.
                    throw e;
                }
                finally
                {
                    // Closes the connection on every path before the using block disposes it.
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
