/*
 * Reads the rows of sp_rea_AvailableRMGet for one realisation through Dapper and maps them by
 * column name onto ClE_AvailableRM.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using Produkcja.Zlecenie.Realizacja.Entity;

namespace Produkcja.Zlecenie.Realizacja.Buisness
{
    public static class ClM_AvaibleRM
    {
        // Dokumenty RW realizacji z ilością produktu jeszcze nieprzyjętą
        public static List<ClE_AvailableRM> GetAvailableRM(string vrpConnectionString, int vrpRealisationId)
        {
            using (SqlConnection vrlConnection = new SqlConnection(vrpConnectionString))
            {
                // The id is sent as @RealisationId. ToList reads every row before the connection
                // is disposed, and no rows gives an empty list.
                return vrlConnection.Query<ClE_AvailableRM>("sp_rea_AvailableRMGet", new { RealisationId = vrpRealisationId },
                    commandType: CommandType.StoredProcedure).ToList();
            }
        }
    }
}
