/*
 * Asks the database through Dapper whether a document has been saved at realisation, opening a
 * fresh connection for each call.
 */
using System.Data;
using System.Data.SqlClient;
using Dapper;
using elmeTia.Utilities;

namespace Produkcja.Dokument.Business
{
    public class ClM_DocumentHelper
    {
        // Czy dokument Subiekta jest zapisany przy realizacji
        public bool IsDocumentOnRealisationSaved(int vrpDocumentId)
        {
            using (SqlConnection vrlConnection = new SqlConnection(Cl_Connection.Connection.ConnectionString))
            {
                // ExecuteScalar<bool> converts the first column of the first row, and Dapper opens
                // and closes the connection it is given closed.
                return vrlConnection.ExecuteScalar<bool>("sp_rea_DocumentSavedGet", new { DocumentId = vrpDocumentId },
                    commandType: CommandType.StoredProcedure);
            }
        }
    }
}
