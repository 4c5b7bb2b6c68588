/*
 * Reads the lock on one object of one program through sp_elm_BlokadaPobierz, using only the first
 * returned row, and checks it against the static Cl_Session.Current. No lock gives null, and a
 * lock of the current session is returned. Any other lock, including every lock when no session is
 * open, raises Cl_ObjectBlockedException naming the holder's login and start time.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using elmeTia.Utilities.Session.Entity;

namespace elmeTia.Utilities.Session.Manager
{
    /// <summary>Reads edit locks. A lock held by another session is refused with Cl_ObjectBlockedException.</summary>
    public class ClM_Blockade
    {
        private readonly Cl_Connection vrcConnection;

        public ClM_Blockade(Cl_Connection vrpConnection) { vrcConnection = vrpConnection; }

        /// <summary>The lock of the current session on the object, or null when there is none;
        /// throws Cl_ObjectBlockedException when another session holds it.</summary>
        public ClE_Blockade GetBlockade(int vrpObjectId, int vrpObjectType, int vrpProgramId)
        {
            ClE_Blockade vrlBlockade = null;
            // Each call opens its own connection from Cl_Connection.Connection and closes it when
            // the using block ends.
            using (SqlConnection vrlConnection = Cl_Connection.Connection)
            using (SqlCommand vrlCommand = new SqlCommand("sp_elm_BlokadaPobierz", vrlConnection))
            {
                vrlCommand.CommandType = CommandType.StoredProcedure;
                vrlCommand.Parameters.AddWithValue("@obiektId", vrpObjectId);
                vrlCommand.Parameters.AddWithValue("@obiektTyp", vrpObjectType);
                vrlCommand.Parameters.AddWithValue("@programId", vrpProgramId);
                vrlConnection.Open();
                using (SqlDataReader vrlReader = vrlCommand.ExecuteReader())
                {
                    if (vrlReader.Read())
                    {
                        // A DBNull in an id or date column makes Convert throw; a DBNull login
                        // becomes an empty string.
                        vrlBlockade = new ClE_Blockade
                        {
                            ObjectId = Convert.ToInt32(vrlReader["bl_ObiektId"]),
                            ObjectType = Convert.ToInt32(vrlReader["bl_ObiektTyp"]),
                            ProgramId = Convert.ToInt32(vrlReader["bl_ProgramId"]),
                            SessionId = Convert.ToInt32(vrlReader["bl_SesjaId"]),
                            UserLogin = Convert.ToString(vrlReader["se_UzLogin"]),
                            Date = Convert.ToDateTime(vrlReader["bl_Data"])
                        };
                    }
                }
            }
            // Example: a lock with SessionId 42 is returned while Current.SessionId is 42, and
            // throws while it is 17 or while no session is open.
            if (vrlBlockade != null && (Cl_Session.Current == null || vrlBlockade.SessionId != Cl_Session.Current.SessionId))
                throw new Cl_ObjectBlockedException(string.Format(
                    "Obiekt jest edytowany przez użytkownika <b>{0}</b> (od {1:yyyy-MM-dd HH:mm}).", vrlBlockade.UserLogin, vrlBlockade.Date));
            return vrlBlockade;
        }
    }
}
