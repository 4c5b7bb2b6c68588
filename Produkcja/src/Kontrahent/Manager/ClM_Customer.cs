/*
 * Reads contractors with a SqlDataReader and maps kh_Id, kh_Symbol and adr_NazwaPelna onto
 * Cl_Customer objects. Only @kh_Id is passed to the procedure, and the caller supplies the
 * connection string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Produkcja.Kontrahent.Manager
{
    /// <summary>
    /// Odczyt kontrahentów z bazy (procedura sp_knt_KontrahentPobierz).
    /// </summary>
    public class ClM_Customer
    {
        /// <summary>
        /// Kontrahenci; vrpId &gt; 0 - jeden kontrahent, 0 - wszyscy.
        /// </summary>
        public IEnumerable<Cl_Customer> LoadCustomer(string vrpConnectionString, int vrpId)
        {
            // Gathers the whole result while the connection is open, so the returned sequence is
            // still usable after disposal. With no rows it is empty, not null.
            List<Cl_Customer> vrlResult = new List<Cl_Customer>();

            using (SqlConnection vrlConnection = new SqlConnection(vrpConnectionString))
            using (SqlCommand vrlCommand = new SqlCommand("sp_knt_KontrahentPobierz", vrlConnection))
            {
                vrlCommand.CommandType = CommandType.StoredProcedure;
                vrlCommand.Parameters.AddWithValue("@kh_Id", vrpId);
                vrlConnection.Open();

                using (SqlDataReader vrlReader = vrlCommand.ExecuteReader())
                {
                    while (vrlReader.Read())
                    {
                        // Columns are read by name, so the procedure's result must contain all
                        // three.
                        vrlResult.Add(new Cl_Customer
                        {
                            Id = Convert.ToInt32(vrlReader["kh_Id"]),
                            Symbol = Convert.ToString(vrlReader["kh_Symbol"]),
                            FullName = Convert.ToString(vrlReader["adr_NazwaPelna"])
                        });
                    }
                }
            }

            return vrlResult;
        }
    }
}
