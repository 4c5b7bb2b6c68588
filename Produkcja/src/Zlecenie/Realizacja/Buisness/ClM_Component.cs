/*
 * Reads the stock figures of one item in one warehouse from sp_rea_ComponentQuantityGet.
 */
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using Produkcja.Zlecenie.Realizacja.Entity;

namespace Produkcja.Zlecenie.Realizacja.Buisness
{
    public static class ClM_Component
    {
        // Stan towaru na magazynie
        public static ClE_ComponentQuantity GetComponentQuantity(string vrpConnectionString, int vrpTowarId, int vrpWarehouseId)
        {
            using (SqlConnection vrlConnection = new SqlConnection(vrpConnectionString))
            {
                // Only the first row is used. When there is none, a new object with zero
                // quantities and null Symbol and Name is returned, so callers never get null.
                return vrlConnection.Query<ClE_ComponentQuantity>("sp_rea_ComponentQuantityGet", new { tw_id = vrpTowarId, mg_id = vrpWarehouseId },
                    commandType: CommandType.StoredProcedure).FirstOrDefault() ?? new ClE_ComponentQuantity();
            }
        }
    }
}
