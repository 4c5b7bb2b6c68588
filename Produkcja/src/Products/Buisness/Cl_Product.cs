/*
 * Loads the lists of product groups and product characteristics through stored procedures and
 * opens a production order for a product. Each loader opens its own connection, maps each result
 * row into an entity and skips NULL columns. GenerateProductionOrder works out how much to produce
 * from the product's stock figures and a program parameter, then shows a single-order form already
 * filled with that product and quantity.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using elmeTia.Utilities;
using ProductionCommon;
using Produkcja.Products.Entity;
using Produkcja.Zlecenie.Realizacja;
using System.Windows.Forms;
using Produkcja.Zlecenie;
using Produkcja.Products.Utilities;

namespace Produkcja.Products.Buisness
{
    class Cl_Product
    {
        /// <summary>
        /// Metoda pobierająca grupowania towarów
        /// </summary>
        /// <param name="vrpConnectionString"></param>
        /// <returns></returns>
        public static List<ClE_ProductGroup> GetProductGroups(string vrpConnectionString)
        {
            List<ClE_ProductGroup> vrlResult = new List<ClE_ProductGroup>();
            ClE_ProductGroup vrlProductGroup = null;

            SqlCommand vrlCommand = new SqlCommand("sp_prd_ProductGroupGet");
            vrlCommand.CommandType = CommandType.StoredProcedure;

            using (SqlConnection vrlSqlConnection = new SqlConnection(vrpConnectionString))
            {
                try
                {
                    vrlCommand.Connection = vrlSqlConnection;
                    vrlSqlConnection.Open();
                    using (SqlDataReader vrlReader = vrlCommand.ExecuteReader())
                    {
                        while (vrlReader.Read())
                        {
                            vrlProductGroup = new ClE_ProductGroup();

                            if (vrlReader["grt_Id"] != DBNull.Value)
                                vrlProductGroup.Id = Convert.ToInt32(vrlReader["grt_Id"]);
                            if (vrlReader["grt_Nazwa"] != DBNull.Value)
                                vrlProductGroup.Name = Convert.ToString(vrlReader["grt_Nazwa"]);

                            vrlResult.Add(vrlProductGroup);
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
                    if (vrlSqlConnection.State == ConnectionState.Open)
                        vrlSqlConnection.Close();
                }
            }

            return vrlResult;
        }

        /// <summary>
        /// Metoda pobierająca charakterystyki towarów
        /// </summary>
        /// <param name="vrpConnectionString"></param>
        /// <returns></returns>
        public static List<ClE_ProductCharacteristic> GetProductCharacteristics(string vrpConnectionString)
        {
            List<ClE_ProductCharacteristic> vrlResult = new List<ClE_ProductCharacteristic>();
            ClE_ProductCharacteristic vrlProductCharacteristic = null;

            SqlCommand vrlCommand = new SqlCommand("sp_prd_ProductCharacteristicGet");
            vrlCommand.CommandType = CommandType.StoredProcedure;

            using (SqlConnection vrlSqlConnection = new SqlConnection(vrpConnectionString))
            {
                try
                {
                    vrlCommand.Connection = vrlSqlConnection;
                    vrlSqlConnection.Open();
                    using (SqlDataReader vrlReader = vrlCommand.ExecuteReader())
                    {
                        while (vrlReader.Read())
                        {
                            vrlProductCharacteristic = new ClE_ProductCharacteristic();

                            if (vrlReader["ctw_Id"] != DBNull.Value)
                                vrlProductCharacteristic.Id = Convert.ToInt32(vrlReader["ctw_Id"]);
                            if (vrlReader["ctw_Nazwa"] != DBNull.Value)
                                vrlProductCharacteristic.Name = Convert.ToString(vrlReader["ctw_Nazwa"]);

                            vrlResult.Add(vrlProductCharacteristic);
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
                    if (vrlSqlConnection.State == ConnectionState.Open)
                        vrlSqlConnection.Close();
                }
            }

            return vrlResult;
        }

        /// <summary>
        /// Metoda generująca zlecenie produkcyjne względem danych definicji towaru.
        /// </summary>
        /// <param name="vrpProduct"></param>
        public static void GenerateProductionOrder(ClE_Product vrpProduct)
        {
            decimal vrlProducedQuantity;

            // If the parameter equals cnsAvaliableQuantity's TypeValue, reserved stock counts as
            // unavailable. E.g. Min 100, Quantity 80, Reserved 30 gives 100 - (80 - 30) = 50;
            // otherwise the result is 100 - 80 = 20.
            if (Cl_Common.Parameters.GetIntegerParameter("pa_ProducedQuantity") == Cl_ProducedQuantity.cnsAvaliableQuantity.TypeValue)
                vrlProducedQuantity = vrpProduct.MinQuantity - (vrpProduct.Quantity - vrpProduct.ReservedQuantity);
            else
                vrlProducedQuantity = vrpProduct.MinQuantity - vrpProduct.Quantity;

            // Stock already above the minimum gives a negative shortfall, e.g. Min 10 and Quantity
            // 40 give -30, which is clamped to 0.
            if (vrlProducedQuantity < 0)
                vrlProducedQuantity = 0;

            // A new single order is created for each call and shown modally, so this method
            // returns only after the form closes.
            Frm_RealizacjaZlecenie vrlForm = new Frm_RealizacjaZlecenie(new Cl_Zlecenie(E_ZlecenieTyp.Pojedyncze));
            vrlForm.FillProductionOrder(vrpProduct.ProductId, vrlProducedQuantity);
            vrlForm.ShowDialog();
        }
    }
}
