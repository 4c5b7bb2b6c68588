/*
 * Reads production-order data tied to a sales order and saves newly generated production orders,
 * all through stored procedures. GetGeneratedOrderDetails and GetLinkedOrders each open their own
 * connection and run one procedure with a single int parameter. They build a new entity for every
 * result row, copying a column only when it is not DBNull. SaveGeneratedOrder sends one
 * ClE_GeneratedOrder together with the current user's Id and FullName from
 * Cl_ProgramProperties.User, and reads nothing back. The methods share no state, so they can be
 * called in any order, and each call holds its connection only until it returns.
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
    class ClM_GeneratedOrder
    {
        public static List<ClE_GeneratedOrderDetails> GetGeneratedOrderDetails(string vrpConnectionString, int vrpOrderId)
        {
            List<ClE_GeneratedOrderDetails> result = new List<ClE_GeneratedOrderDetails>();
            // This variable is reused across iterations, but a new instance is created for each
            // row before it is added, so no two list entries share an object.
            ClE_GeneratedOrderDetails resultItem = null;

            SqlCommand myCommand = new SqlCommand("sp_ord_GeneratedOrdersGet");
            myCommand.CommandType = CommandType.StoredProcedure;

            // The parameter is created without a value; its value is assigned inside the try block
            // after the connection opens, just before execution.
            SqlParameter paramMsOverId = new SqlParameter("@dok_Id", SqlDbType.Int);
            paramMsOverId.Direction = ParameterDirection.Input;
            myCommand.Parameters.Add(paramMsOverId);

            using (SqlConnection myConnection = new SqlConnection(vrpConnectionString))
            {
                try
                {
                    myCommand.Connection = myConnection;
                    myConnection.Open();
                    paramMsOverId.Value = vrpOrderId;
                    // Columns are read by name, and SqlDataReader throws IndexOutOfRangeException
                    // for a name missing from the result set. Renaming a column in
                    // sp_ord_GeneratedOrdersGet therefore needs the matching change in this loop,
                    // or every call fails.
                    using (SqlDataReader myReader = myCommand.ExecuteReader())
                    {
                        while (myReader.Read())
                        {
                            resultItem = new ClE_GeneratedOrderDetails();
                            // Each column is copied only when it is not DBNull; a NULL leaves the
                            // property at whatever a new ClE_GeneratedOrderDetails holds. For
                            // example, a row with re_datazak NULL and re_dataroz set fills
                            // RealisationStartDate and leaves RealisationEndDate untouched.
                            if (myReader["pd_nazwa"] != DBNull.Value)
                            {
                                resultItem.ProductName = Convert.ToString(myReader["pd_nazwa"]);
                            }
                            if (myReader["pd_symbol"] != DBNull.Value)
                            {
                                resultItem.ProductSymbol = Convert.ToString(myReader["pd_symbol"]);
                            }
                            if (myReader["pd_id"] != DBNull.Value)
                            {
                                resultItem.ProductId = Convert.ToInt32(myReader["pd_id"]);
                            }
                            if (myReader["tc_id"] != DBNull.Value)
                            {
                                resultItem.TechnologyId = Convert.ToInt32(myReader["tc_id"]);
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
                            if (myReader["zp_id"] != DBNull.Value)
                            {
                                resultItem.ProductionOrderID = Convert.ToInt32(myReader["zp_id"]);
                            }
                            if (myReader["zp_nrpel"] != DBNull.Value)
                            {
                                resultItem.ProductionOrderNumber = Convert.ToString(myReader["zp_nrpel"]);
                            }
                            // re_ilosc and re_iloscwyp go to ProductionQuantity and
                            // ProducedQuantity. Convert.ToDecimal throws on a value it cannot
                            // convert, which aborts the whole read rather than skipping the row.
                            if (myReader["re_ilosc"] != DBNull.Value)
                            {
                                resultItem.ProductionQuantity = Convert.ToDecimal(myReader["re_ilosc"]);
                            }
                            if (myReader["re_iloscwyp"] != DBNull.Value)
                            {
                                resultItem.ProducedQuantity = Convert.ToDecimal(myReader["re_iloscwyp"]);
                            }
                            if (myReader["xst_nazwa"] != DBNull.Value)
                            {
                                resultItem.ProductionOrderStatus = Convert.ToString(myReader["xst_nazwa"]);
                            }
                            if (myReader["zp_data"] != DBNull.Value)
                            {
                                resultItem.ProductionOrderDate = Convert.ToDateTime(myReader["zp_data"]);
                            }
                            if (myReader["re_datazak"] != DBNull.Value)
                            {
                                resultItem.RealisationEndDate = Convert.ToDateTime(myReader["re_datazak"]);
                            }
                            if (myReader["re_dataroz"] != DBNull.Value)
                            {
                                resultItem.RealisationStartDate = Convert.ToDateTime(myReader["re_dataroz"]);
                            }
                            if (myReader["re_terminzak"] != DBNull.Value)
                            {
                                resultItem.RealisationDeadline = Convert.ToDateTime(myReader["re_terminzak"]);
                            }
                            // The remaining columns fill the Order* properties and the two unit
                            // fields, alongside the production order and technology values read
                            // above.
                            if (myReader["adr_Nazwa"] != DBNull.Value)
                            {
                                resultItem.CustomerName = Convert.ToString(myReader["adr_Nazwa"]);
                            }
                            if (myReader["dok_NrPelny"] != DBNull.Value)
                            {
                                resultItem.OrderNumber = Convert.ToString(myReader["dok_NrPelny"]);
                            }
                            if (myReader["dok_DataWyst"] != DBNull.Value)
                            {
                                resultItem.OrderDate = Convert.ToDateTime(myReader["dok_DataWyst"]);
                            }
                            if (myReader["ob_Ilosc"] != DBNull.Value)
                            {
                                resultItem.OrderQuantity = Convert.ToDecimal(myReader["ob_Ilosc"]);
                            }
                            if (myReader["tw_Nazwa"] != DBNull.Value)
                            {
                                resultItem.OrderProductName = Convert.ToString(myReader["tw_Nazwa"]);
                            }
                            if (myReader["tw_Symbol"] != DBNull.Value)
                            {
                                resultItem.OrderProductSymbol = Convert.ToString(myReader["tw_Symbol"]);
                            }
                            if (myReader["OrderCustomer"] != DBNull.Value)
                            {
                                // The OrderCustomer column is stored in the property spelled
                                // OrderCusomer.
                                resultItem.OrderCusomer = Convert.ToString(myReader["OrderCustomer"]);
                            }
                            if (myReader["ob_Jm"] != DBNull.Value)
                            {
                                // Two units are kept per row: OrderMeasure from ob_Jm and
                                // TechMeasure from tc_jm. No conversion between them happens here.
                                resultItem.OrderMeasure = Convert.ToString(myReader["ob_Jm"]);
                            }
                            if (myReader["tc_jm"] != DBNull.Value)
                            {
                                resultItem.TechMeasure = Convert.ToString(myReader["tc_jm"]);
                            }
                            result.Add(resultItem);
                        }
                        // Closes the reader before the using block ends; disposing it at the end
                        // of the block would also close it.
                        myReader.Close();
                    }
                }
                catch (Exception e)
                {
                    // Passes the exception on to the caller. The finally block below still closes
                    // the connection before the exception leaves the method.
                    throw e;
                }
                finally
                {
                    // Closes the connection whether the read completed or threw; the surrounding
                    // using block then disposes it.
                    if (myConnection.State != ConnectionState.Closed)
                    {
                        myConnection.Close();
                    }
                }
            }

            // Reached only when every row was read and converted without error.
            return result;
        }

        public static List<ClE_LinkedOrder> GetLinkedOrders(string vrpConnectionString, int vrpOrderId)
        {
            List<ClE_LinkedOrder> result = new List<ClE_LinkedOrder>();
            ClE_LinkedOrder resultItem = null;

            SqlCommand myCommand = new SqlCommand("sp_ord_LinkedOrdersGet");
            myCommand.CommandType = CommandType.StoredProcedure;

            SqlParameter paramMsOver = new SqlParameter("@ProductionOrderId", SqlDbType.Int);
            paramMsOver.Direction = ParameterDirection.Input;
            myCommand.Parameters.Add(paramMsOver);

            using (SqlConnection myConnection = new SqlConnection(vrpConnectionString))
            {
                try
                {
                    myCommand.Connection = myConnection;
                    myConnection.Open();
                    paramMsOver.Value = vrpOrderId;
                    using (SqlDataReader myReader = myCommand.ExecuteReader())
                    {
                        while (myReader.Read())
                        {
                            resultItem = new ClE_LinkedOrder();
                            // Five columns are mapped, with the same names
                            // GetGeneratedOrderDetails reads: dok_NrPelny, adr_Nazwa,
                            // dok_DataWyst, ob_Ilosc and ob_Jm fill Number, Customer, Date,
                            // Quantity and Measure. A NULL column leaves its property unset.
                            if (myReader["dok_NrPelny"] != DBNull.Value)
                            {
                                resultItem.Number = Convert.ToString(myReader["dok_NrPelny"]);
                            }
                            if (myReader["adr_Nazwa"] != DBNull.Value)
                            {
                                resultItem.Customer = Convert.ToString(myReader["adr_Nazwa"]);
                            }
                            if (myReader["dok_DataWyst"] != DBNull.Value)
                            {
                                resultItem.Date = Convert.ToDateTime(myReader["dok_DataWyst"]);
                            }
                            if (myReader["ob_Ilosc"] != DBNull.Value)
                            {
                                resultItem.Quantity = Convert.ToDecimal(myReader["ob_Ilosc"]);
                            }
                            if (myReader["ob_Jm"] != DBNull.Value)
                            {
                                resultItem.Measure = Convert.ToString(myReader["ob_Jm"]);
                            }
                            result.Add(resultItem);
                        }
                        myReader.Close();
                    }
                }
                catch (Exception e)
                {
                    // Rethrows to the caller after the finally block has closed the connection.
                    throw e;
                }
                finally
                {
                    // Closes the connection on both the success and the failure path.
                    if (myConnection.State != ConnectionState.Closed)
                    {
                        myConnection.Close();
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Saves one generated production order through sp_ord_GeneratedOrderSave. No output
        /// parameter is declared and the row count from ExecuteNonQuery is discarded, so the caller
        /// learns of a failure only through an exception.
        /// </summary>
        public static void SaveGeneratedOrder(string vrpConnectionString, ClE_GeneratedOrder vrpGeneratedOrder)
        {
            SqlCommand myCommand = new SqlCommand("sp_ord_GeneratedOrderSave");
            myCommand.CommandType = CommandType.StoredProcedure;

            SqlParameter paramId = new SqlParameter("@go_ItemId", SqlDbType.Int);
            paramId.Direction = ParameterDirection.Input;
            SqlParameter paramProdId = new SqlParameter("@go_ProductionOrderId", SqlDbType.Int);
            paramProdId.Direction = ParameterDirection.Input;
            // The decimal parameter is declared without precision or scale, so SqlClient infers
            // both from the value assigned to it.
            SqlParameter paramQuantity = new SqlParameter("@go_OrderedQuantity", SqlDbType.Decimal);
            paramQuantity.Direction = ParameterDirection.Input;
            SqlParameter paramTechId = new SqlParameter("@go_TechnologyId", SqlDbType.Int);
            paramTechId.Direction = ParameterDirection.Input;
            SqlParameter paramUserId = new SqlParameter("@go_UserId", SqlDbType.Int);
            paramUserId.Direction = ParameterDirection.Input;
            // The size is 100, so a FullName longer than 100 characters is truncated to that
            // length when sent.
            SqlParameter paramUserName = new SqlParameter("@go_UserName", SqlDbType.VarChar, 100);
            paramUserName.Direction = ParameterDirection.Input;

            // Stored procedure parameters bind by name, so the order they are added in does not
            // affect which value reaches which argument.
            myCommand.Parameters.Add(paramId);
            myCommand.Parameters.Add(paramProdId);
            myCommand.Parameters.Add(paramQuantity);
            myCommand.Parameters.Add(paramTechId);
            myCommand.Parameters.Add(paramUserId);
            myCommand.Parameters.Add(paramUserName);

            using (SqlConnection myConnection = new SqlConnection(vrpConnectionString))
            {
                try
                {
                    myCommand.Connection = myConnection;
                    myConnection.Open();
                    // ItemId, ProductionOrderId, OrderedQuantity and TechnologyId are taken from
                    // the entity as they stand, so the caller must fill them before saving.
                    paramId.Value = vrpGeneratedOrder.ItemId;
                    paramProdId.Value = vrpGeneratedOrder.ProductionOrderId;
                    paramQuantity.Value = vrpGeneratedOrder.OrderedQuantity;
                    paramTechId.Value = vrpGeneratedOrder.TechnologyId;
                    // The user fields come from the shared Cl_ProgramProperties.User and not from
                    // the arguments, so that user must be available before this method is called.
                    paramUserId.Value = Cl_ProgramProperties.User.Id;
                    paramUserName.Value = Cl_ProgramProperties.User.FullName;
                    // Runs the save; the number of affected rows it returns is not used.
                    myCommand.ExecuteNonQuery();
                }
                catch
                {
                    // A bare throw rethrows the original exception unchanged, and the finally
                    // block closes the connection as it propagates.
                    throw;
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
        }
    }
}
