/*
 * Runs three stored-procedure reads for realisations through Dapper, each on its own connection
 * built from Cl_Connection's shared connection string. The two list methods call the same
 * procedure but map its rows onto different entity types: one realisation's id goes in as text,
 * several go in as a comma-separated string. GetElementId returns a single scalar id for a
 * production order.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Dapper;
using elmeTia.Utilities;
using Produkcja.Zlecenie.Realizacja.Skladnik.Entity;
using Produkcja.Zlecenie.Realizacja.View.OrderComponentState.Entity;

namespace Produkcja.Zlecenie.Realizacja.Buisness
{
    public static class ClM_OrderComponentState
    {
        // Materiały realizacji z ilościami technologii i stanem magazynu
        public static IEnumerable<ClE_OrderComponentState> GetOrderComponentsStateList(int vrpRealisationId, bool vrpManyOrders)
        {
            using (SqlConnection vrlConnection = new SqlConnection(Cl_Connection.Connection.ConnectionString))
            {
                // The single id is converted to text because the procedure's parameter takes a
                // list of ids. For example, 42 becomes "42", which matches the format used below.
                return vrlConnection.Query<ClE_OrderComponentState>("sp_rea_OrderComponentsStateGet",
                    new { RealisationIds = vrpRealisationId.ToString() }, commandType: CommandType.StoredProcedure);
            }
        }

        // Materiały kilku realizacji (identyfikatory po przecinku)
        public static IEnumerable<ClE_ComponentState> GetOrdersComponentsStateList(string vrpRealisationIds, bool vrpManyOrders)
        {
            using (SqlConnection vrlConnection = new SqlConnection(Cl_Connection.Connection.ConnectionString))
            {
                // Dapper buffers the rows by default, so the sequence can be enumerated after the
                // connection is disposed.
                return vrlConnection.Query<ClE_ComponentState>("sp_rea_OrderComponentsStateGet",
                    new { RealisationIds = vrpRealisationIds }, commandType: CommandType.StoredProcedure);
            }
        }

        // Realizacja zlecenia produkcyjnego
        public static int GetElementId(int vrpZlecenieId)
        {
            using (SqlConnection vrlConnection = new SqlConnection(Cl_Connection.Connection.ConnectionString))
            {
                // When the procedure returns no value, ExecuteScalar<int> gives 0.
                return vrlConnection.ExecuteScalar<int>("sp_rea_RealisationIdGet", new { zp_id = vrpZlecenieId },
                    commandType: CommandType.StoredProcedure);
            }
        }
    }
}
