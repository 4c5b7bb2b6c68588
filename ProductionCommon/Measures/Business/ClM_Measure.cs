/*
 * Reads the units of measure of a good from the database through one stored procedure and returns
 * them as a list of ClE_UnitOfMeasure objects, each holding a unit symbol and its conversion
 * factor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ProductionCommon.Measures.Entity;

namespace ProductionCommon.Measures.Business
{
    public static class ClM_Measure
    {
        /// <summary>Units of measure of the good (its base unit and additional units); vrpMeasureId 0 = all of them.</summary>
        public static List<ClE_UnitOfMeasure> UnitOfMeasureLoad(string vrpConnectionString, int vrpMeasureId, int vrpProductId)
        {
            // Rows are added in the order the procedure returns them, and the method returns an
            // empty list, not null, when there are no rows.
            List<ClE_UnitOfMeasure> vrlList = new List<ClE_UnitOfMeasure>();
            using (SqlConnection vrlConnection = new SqlConnection(vrpConnectionString))
            using (SqlCommand vrlCommand = new SqlCommand("sp_pc_JednostkaMiaryPobierz", vrlConnection))
            {
                vrlCommand.CommandType = CommandType.StoredProcedure;
                vrlCommand.Parameters.AddWithValue("@jednostkaId", vrpMeasureId);
                vrlCommand.Parameters.AddWithValue("@towarId", vrpProductId);
                // The connection opens only here, and the using blocks close it even when reading
                // throws.
                vrlConnection.Open();
                using (SqlDataReader vrlReader = vrlCommand.ExecuteReader())
                {
                    // Convert.ToString turns a DBNull symbol into an empty string, but
                    // Convert.ToDecimal throws InvalidCastException on a DBNull ratio.
                    while (vrlReader.Read())
                        vrlList.Add(new ClE_UnitOfMeasure
                        {
                            UoM = Convert.ToString(vrlReader["jm_Symbol"]),
                            Converter = Convert.ToDecimal(vrlReader["jm_Przelicznik"])
                        });
                }
            }
            return vrlList;
        }
    }
}
