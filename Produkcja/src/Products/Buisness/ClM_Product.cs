/*
 * Reads products from the database and changes them, each call opening its own connection from the
 * connection string it is given. sp_prd_ProductListGet runs a stored procedure with group and
 * characteristic ids and maps each result row into a ClE_Product, skipping NULL columns.
 * EditTowarFromID sends a product id, symbol and name to another stored procedure. Neither method
 * keeps any state between calls.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using elmeTia.Utilities;
using Produkcja.Products.Entity;

namespace Produkcja.Products.Buisness
{
    class ClM_Product
    {
        /// <summary>
        /// Metoda pobierająca listy towarów
        /// </summary>
        /// <param name="vrpConnectionString"></param>
        /// <param name="vrpGroupId"></param>
        /// <param name="vrpCharacteristicId"></param>
        /// <returns></returns>
        public static List<ClE_Product> sp_prd_ProductListGet(string vrpConnectionString, int vrpGroupId, int vrpCharacteristicId)
        {
            List<ClE_Product> vrlResult = new List<ClE_Product>();
            ClE_Product vrlProduct = null;

            // The command is built without a connection; one is attached inside the using block
            // once the connection exists.
            SqlCommand vrlCommand = new SqlCommand("sp_prd_ProductListGet");
            vrlCommand.CommandType = CommandType.StoredProcedure;

            // Parametery procedury sp_prd_ProductListGet
            SqlParameter vrlgrt_id = new SqlParameter("@grt_id", SqlDbType.Int);
            vrlgrt_id.Direction = ParameterDirection.Input;
            SqlParameter vrlcht_id = new SqlParameter("@cht_id", SqlDbType.Int);
            vrlcht_id.Direction = ParameterDirection.Input;

            vrlCommand.Parameters.Add(vrlgrt_id);
            vrlCommand.Parameters.Add(vrlcht_id);

            using (SqlConnection vrlSqlConnection = new SqlConnection(vrpConnectionString))
            {
                try
                {
                    vrlCommand.Connection = vrlSqlConnection;
                    vrlSqlConnection.Open();
                    /// Przypisanie wartości
                    vrlgrt_id.Value = vrpGroupId;
                    vrlcht_id.Value = vrpCharacteristicId;

                    using (SqlDataReader vrlReader = vrlCommand.ExecuteReader())
                    {
                        while (vrlReader.Read())
                        {
                            vrlProduct = new ClE_Product();

                            if (vrlReader["pd_nazwa"] != DBNull.Value)
                                vrlProduct.ProductName = Convert.ToString(vrlReader["pd_nazwa"]);

                            if (vrlReader["pd_symbol"] != DBNull.Value)
                                vrlProduct.ProductSymbol = Convert.ToString(vrlReader["pd_symbol"]);

                            if (vrlReader["pd_jm"] != DBNull.Value)
                                vrlProduct.ProductMeasure = Convert.ToString(vrlReader["pd_jm"]);

                            if (vrlReader["pd_opis"] != DBNull.Value)
                                vrlProduct.ProductDesc = Convert.ToString(vrlReader["pd_opis"]);

                            // tw_id fills BaseProductId while pd_id fills ProductId, and
                            // GenerateProductionOrder uses ProductId.
                            if (vrlReader["tw_id"] != DBNull.Value)
                                vrlProduct.BaseProductId = Convert.ToInt32(vrlReader["tw_id"]);

                            if (vrlReader["pd_id"] != DBNull.Value)
                                vrlProduct.ProductId = Convert.ToInt32(vrlReader["pd_id"]);
                            // The three stock columns feed the produced-quantity calculation in
                            // Cl_Product.GenerateProductionOrder.
                            if (vrlReader["st_Stan"] != DBNull.Value)
                                vrlProduct.Quantity = Convert.ToDecimal(vrlReader["st_Stan"]);
                            if (vrlReader["tw_StanMin"] != DBNull.Value)
                                vrlProduct.MinQuantity = Convert.ToDecimal(vrlReader["tw_StanMin"]);
                            if (vrlReader["st_StanRez"] != DBNull.Value)
                                vrlProduct.ReservedQuantity = Convert.ToDecimal(vrlReader["st_StanRez"]);
                            vrlResult.Add(vrlProduct);
                        }
                        vrlReader.Close();
                    }
                }
                catch (Exception vrlException)
                {
                    // Jeżeli wystąpi jakiś błąd zostaje przekazany do sprawdzenia w katalogu wywołań.
                    throw vrlException;
                }
                finally
                {
                    // Closes the connection even when reading throws; the using block then
                    // disposes it.
                    if (vrlSqlConnection.State == ConnectionState.Open)
                        vrlSqlConnection.Close();
                }
            }

            return vrlResult;
        }

        /// <summary>
        /// Metoda aktualizujące produkt na nowy towar
        /// </summary>
        /// <param name="vrpConnectionString">Parametry połączenia z bazą danych</param>
        /// <param name="vrpImportedProductId">Stary id towaru</param>
        /// <param name="vrpProductFromId_Symbol">Nowy symbol towaru</param>
        /// <param name="vrpProductFromId_Name">Nowa nazwa towaru</param>
        public void EditTowarFromID(string vrpConnectionString, Int32 vrpImportedProductId, string vrpProductFromId_Symbol, string vrpProductFromId_Name)
        {
            SqlCommand vrlComand = new SqlCommand("sp_pim_EditTowarFromID");
            vrlComand.CommandType = CommandType.StoredProcedure;

            // Parametery procedury sp_pim_EditTowarFromID
            SqlParameter vrltw_id = new SqlParameter("@tw_id", SqlDbType.Int);
            vrltw_id.Direction = ParameterDirection.Input;
            // No size is given for the VarChar parameters, so ADO.NET works out their size from
            // the assigned string when the command runs.
            SqlParameter vrltw_Symbol = new SqlParameter("@tw_Symbol", SqlDbType.VarChar);
            vrltw_Symbol.Direction = ParameterDirection.Input;
            SqlParameter vrltw_Name = new SqlParameter("@tw_Name", SqlDbType.VarChar);
            vrltw_Name.Direction = ParameterDirection.Input;

            vrlComand.Parameters.Add(vrltw_id);
            vrlComand.Parameters.Add(vrltw_Symbol);
            vrlComand.Parameters.Add(vrltw_Name);

            using (SqlConnection vrlSqlConnection = new SqlConnection(vrpConnectionString))
            {
                try
                {
                    vrlComand.Connection = vrlSqlConnection;
                    vrlSqlConnection.Open();
                    /// Przypisanie wartości
                    vrltw_id.Value = vrpImportedProductId;
                    vrltw_Symbol.Value = vrpProductFromId_Symbol;
                    vrltw_Name.Value = vrpProductFromId_Name;
                    // No rows are returned and the affected count is ignored, so the caller gets
                    // no signal that any row changed.
                    vrlComand.ExecuteNonQuery();
                }
                catch (Exception vrlException)
                {
                    throw vrlException;
                }
                finally
                {
                    if (vrlSqlConnection.State == ConnectionState.Open)
                        vrlSqlConnection.Close();
                }
            }
        }
    }
}
