/*
 * Reads sales order lines and per-product warehouse rows through two stored procedures. Each
 * static method opens its own connection and builds a new entity for every result row, skipping
 * columns that hold DBNull. sp_ord_OrderItemsGet turns the lines of one order into ClE_OrderItem
 * objects with Generate reset to false. sp_ord_OrderItemDetailsGet returns ClE_OrderItemDetails
 * rows for a product and customer pair. The methods share no state and can be called in any order.
 */
using System;
using System.Collections.Generic;

using ProductionOrders.Orders.Entity;

using System.Data.SqlClient;
using System.Data;
using elmeTia.Controls.GridBase;

namespace ProductionOrders.Orders.Buisness
{
    class ClM_OrderItem
    {
        public static List<ClE_OrderItem> sp_ord_OrderItemsGet(string vrpConnectionString, int vrpOrderId)
        {
            List<ClE_OrderItem> result = new List<ClE_OrderItem>();
            ClE_OrderItem resultItem = null;

            SqlCommand myCommand = new SqlCommand("sp_ord_OrderItemsGet");
            myCommand.CommandType = CommandType.StoredProcedure;

            SqlParameter paramMsOver = new SqlParameter("@dok_id", SqlDbType.Int);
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
                            resultItem = new ClE_OrderItem();
                            if (myReader["ob_id"] != DBNull.Value)
                            {
                                resultItem.ItemId = Convert.ToInt32(myReader["ob_id"]);
                            }
                            if (myReader["pd_id"] != DBNull.Value)
                            {
                                resultItem.ProductId = Convert.ToInt32(myReader["pd_id"]);
                            }
                            if (myReader["tw_id"] != DBNull.Value)
                            {
                                resultItem.SystemProductId = Convert.ToInt32(myReader["tw_id"]);
                            }
                            if (myReader["tw_Symbol"] != DBNull.Value)
                            {
                                resultItem.ProductSymbol = Convert.ToString(myReader["tw_Symbol"]);
                            }
                            if (myReader["tw_Nazwa"] != DBNull.Value)
                            {
                                resultItem.ProductName = Convert.ToString(myReader["tw_Nazwa"]);
                            }
                            if (myReader["ob_Ilosc"] != DBNull.Value)
                            {
                                // A non-null ob_Ilosc fills ProductQuantityOnOrder and also resets
                                // ProductOrderedQuantity to zero; when ob_Ilosc is NULL, neither
                                // property is touched. For example, ob_Ilosc = 12 gives
                                // ProductQuantityOnOrder 12 and ProductOrderedQuantity 0.
                                resultItem.ProductOrderedQuantity = decimal.Zero;
                                resultItem.ProductQuantityOnOrder = Convert.ToDecimal(myReader["ob_Ilosc"]);
                            }
                            if (myReader["TecCount"] != DBNull.Value)
                            {
                                // TecCount is stored as ProductTechnologyCount.
                                resultItem.ProductTechnologyCount = Convert.ToInt32(myReader["TecCount"]);
                            }
                            if (myReader["st_Stan"] != DBNull.Value)
                            {
                                // st_Stan goes to ProductQuantity, which is kept apart from the
                                // order quantity above and from ProducedQuantity read from the
                                // quantity column below.
                                resultItem.ProductQuantity = Convert.ToDecimal(myReader["st_Stan"]);
                            }
                            if (myReader["tw_JednMiary"] != DBNull.Value)
                            {
                                resultItem.ProductMeasure = Convert.ToString(myReader["tw_JednMiary"]);
                            }
                            if (myReader["ob_Opis"] != DBNull.Value)
                            {
                                resultItem.Description = Convert.ToString(myReader["ob_Opis"]);
                            }
                            if (myReader["quantity"] != DBNull.Value)
                            {
                                resultItem.ProducedQuantity = Convert.ToDecimal(myReader["quantity"]);
                            }
                            if (myReader["inproduction"] != DBNull.Value)
                            {
                                // inproduction is converted with Convert.ToBoolean, so any
                                // non-zero number reads as true.
                                resultItem.InProduction = Convert.ToBoolean(myReader["inproduction"]);
                            }
                            // Generate is set to false for every row; no column feeds it.
                            resultItem.Generate = false;
                            result.Add(resultItem);
                        }
                        myReader.Close();
                    }
                }
                catch (Exception e)
                {
                    // Rethrows to the caller once the finally block has closed the connection.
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

        public static List<ClE_OrderItemDetails> sp_ord_OrderItemDetailsGet(string vrpConnectionString, int vrpProductId, int vrpCustomerId)
        {
            List<ClE_OrderItemDetails> result = new List<ClE_OrderItemDetails>();
            ClE_OrderItemDetails resultItem = null;

            SqlCommand myCommand = new SqlCommand("sp_ord_OrderItemDetailsGet");
            myCommand.CommandType = CommandType.StoredProcedure;

            // These parameters are declared product-first, while sp_ord_TechnologyGet in
            // ClM_Technology declares customer-first. Binding is by name, so the order does not
            // matter.
            SqlParameter paramProduct = new SqlParameter("@pd_id", SqlDbType.Int);
            paramProduct.Direction = ParameterDirection.Input;
            SqlParameter paramCustomer = new SqlParameter("@kh_id", SqlDbType.Int);
            paramCustomer.Direction = ParameterDirection.Input;

            myCommand.Parameters.Add(paramProduct);
            myCommand.Parameters.Add(paramCustomer);

            using (SqlConnection myConnection = new SqlConnection(vrpConnectionString))
            {
                try
                {
                    myCommand.Connection = myConnection;
                    myConnection.Open();

                    paramProduct.Value = vrpProductId;
                    paramCustomer.Value = vrpCustomerId;
                    using (SqlDataReader myReader = myCommand.ExecuteReader())
                    {
                        while (myReader.Read())
                        {
                            resultItem = new ClE_OrderItemDetails();
                            if (myReader["mag_nazwa"] != DBNull.Value)
                            {
                                resultItem.WarehouseName = Convert.ToString(myReader["mag_nazwa"]);
                            }
                            if (myReader["mag_symbol"] != DBNull.Value)
                            {
                                resultItem.WarehouseSymbol = Convert.ToString(myReader["mag_symbol"]);
                            }
                            if (myReader["st_Stan"] != DBNull.Value)
                            {
                                // Here st_Stan goes to Quantity, whereas sp_ord_OrderItemsGet
                                // stores the same column name in ProductQuantity.
                                resultItem.Quantity = Convert.ToDecimal(myReader["st_Stan"]);
                            }
                            if (myReader["tw_JednMiary"] != DBNull.Value)
                            {
                                resultItem.Measure = Convert.ToString(myReader["tw_JednMiary"]);
                            }
                            if (myReader["QuantityInProduction"] != DBNull.Value)
                            {
                                // QuantityInProduction is copied only when present; a NULL leaves
                                // the new object's value.
                                resultItem.QuantityInProduction = Convert.ToDecimal(myReader["QuantityInProduction"]);
                            }
                            result.Add(resultItem);
                        }
                        myReader.Close();
                    }
                }
                catch (Exception e)
                {
                    // Passes the exception on after the connection is closed in the finally block.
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
