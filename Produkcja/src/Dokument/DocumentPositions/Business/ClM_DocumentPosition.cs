/*
 * Reads and writes realisation document positions with Dapper stored procedures, mapping result
 * columns onto ClE_DocumentPosition by property name. Reads use their own connection. Saves can
 * open a new connection or use one the caller already holds, so several positions can be written
 * on the same connection.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using elmeTia.Utilities;
using Produkcja.Dokument.DocumentPositions.Entity;

namespace Produkcja.Dokument.DocumentPositions.Business
{
    public static class ClM_DocumentPosition
    {
        // Pozycje dokumentów RW realizacji z ilością dostępną
        public static List<ClE_DocumentPosition> GetAvaliablePositions(int vrpRealisationId)
        {
            using (SqlConnection vrlConnection = new SqlConnection(Cl_Connection.Connection.ConnectionString))
            {
                // ToList fills the whole list before the using block disposes the connection, so
                // the caller gets every row.
                return vrlConnection.Query<ClE_DocumentPosition>("sp_rea_DocumentPositionsGet", new { RealisationId = vrpRealisationId },
                    commandType: CommandType.StoredProcedure).ToList();
            }
        }

        /// <summary>
        /// Opens a connection for this one position, then hands it to the other Save.
        /// </summary>
        public static void Save(string vrpConnectionString, ClE_DocumentPosition vrpPosition)
        {
            using (SqlConnection vrlConnection = new SqlConnection(vrpConnectionString))
            {
                Save(vrlConnection, vrpPosition);
            }
        }

        // Zapis na otwartym połączeniu (w transakcji zapisu dokumentu)
        public static void Save(SqlConnection vrpConnection, ClE_DocumentPosition vrpPosition)
        {
            // Sends only these five properties, as parameters named after them, such as
            // @DocumentId. The caller keeps control of the connection.
            vrpConnection.Execute("sp_rea_DocumentPositionSave", new
            {
                vrpPosition.DocumentId,
                vrpPosition.DocumentPositionId,
                vrpPosition.ProductId,
                vrpPosition.Avaliable,
                vrpPosition.Value
            }, commandType: CommandType.StoredProcedure);
        }
    }
}
