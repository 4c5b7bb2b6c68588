/*
 * Locks and unlocks an object for the owning session by calling one of two stored procedures with
 * the object's id and type plus the session's program id and session id. Both go through Wykonaj,
 * which runs the procedure on a connection of its own.
 */
using System.Data;
using System.Data.SqlClient;

namespace elmeTia.Utilities.Session
{
    /// <summary>Edit locks of one session (table elm_Blokada): an object being edited is locked for every other session.</summary>
    public class Cl_ObjectBlocker
    {
        private readonly Cl_Session vrcSession;

        public Cl_ObjectBlocker(Cl_Session vrpSession) { vrcSession = vrpSession; }

        public void BlockObject(int vrpObjectId, int vrpObjectType)
        {
            Wykonaj("sp_elm_BlokadaZaloz", vrpObjectId, vrpObjectType);
        }

        public void UnblockObject(int vrpObjectId, int vrpObjectType)
        {
            Wykonaj("sp_elm_BlokadaZwolnij", vrpObjectId, vrpObjectType);
        }

        private void Wykonaj(string vrpProcedura, int vrpObjectId, int vrpObjectType)
        {
            // The using disposes the connection after every call, so nothing stays open between a
            // lock and its unlock.
            using (SqlConnection vrlConnection = Cl_Connection.Connection)
            using (SqlCommand vrlCommand = new SqlCommand(vrpProcedura, vrlConnection))
            {
                vrlCommand.CommandType = CommandType.StoredProcedure;
                vrlCommand.Parameters.AddWithValue("@obiektId", vrpObjectId);
                vrlCommand.Parameters.AddWithValue("@obiektTyp", vrpObjectType);
                vrlCommand.Parameters.AddWithValue("@programId", vrcSession.ProgramId);
                vrlCommand.Parameters.AddWithValue("@se_id", vrcSession.SessionId);
                vrlConnection.Open();
                // A database error propagates to the caller; nothing is caught here.
                vrlCommand.ExecuteNonQuery();
            }
        }
    }
}
