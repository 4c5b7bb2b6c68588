/*
 * Opens a session row through stored procedure sp_elm_SesjaRozpocznij, keeps the id it returns and
 * ends that row through sp_elm_SesjaZakoncz when disposed. The constructor runs the procedure
 * first, then builds the object blocker with this instance, and then makes the instance the static
 * Current that ClM_Blockade compares lock owners with. Dispose clears Current only when this
 * instance still holds it.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace elmeTia.Utilities.Session
{
    /// <summary>
    /// A working session of the program, kept in table elm_Sesja. Edit locks taken in it carry its id;
    /// closing it releases them. The last opened session is the program's current one.
    /// </summary>
    public class Cl_Session : I_Session, IDisposable
    {
        private readonly int vrcSessionId;
        private readonly int vrcProgramId;
        private readonly Cl_ObjectBlocker vrcObjectBlocker;

        public static Cl_Session Current { get; private set; }

        public Cl_Session(int vrpProgramId)
        {
            vrcProgramId = vrpProgramId;
            Cl_User vrlUser = Cl_ProgramProperties.SystemUser;
            using (SqlConnection vrlConnection = Cl_Connection.Connection)
            using (SqlCommand vrlCommand = new SqlCommand("sp_elm_SesjaRozpocznij", vrlConnection))
            {
                vrlCommand.CommandType = CommandType.StoredProcedure;
                vrlCommand.Parameters.AddWithValue("@programId", vrpProgramId);
                // Without a system user, id 0 and an empty login are sent, so every parameter
                // carries a value.
                vrlCommand.Parameters.AddWithValue("@uz_id", vrlUser != null ? vrlUser.Id : 0);
                vrlCommand.Parameters.AddWithValue("@uz_login", (object)vrlUser?.Login ?? "");
                vrlCommand.Parameters.AddWithValue("@komputer", Environment.MachineName);
                vrlConnection.Open();
                // The first cell of the procedure's result is the new id; no row at all gives 0,
                // and a NULL cell makes Convert throw.
                vrcSessionId = Convert.ToInt32(vrlCommand.ExecuteScalar());
            }
            vrcObjectBlocker = new Cl_ObjectBlocker(this);
            Current = this;
        }

        public int SessionId => vrcSessionId;
        public int ProgramId => vrcProgramId;
        public Cl_ObjectBlocker ObjectBlocker => vrcObjectBlocker;

        /// <summary>Ends the session and releases its locks.</summary>
        public void Dispose()
        {
            using (SqlConnection vrlConnection = Cl_Connection.Connection)
            using (SqlCommand vrlCommand = new SqlCommand("sp_elm_SesjaZakoncz", vrlConnection))
            {
                vrlCommand.CommandType = CommandType.StoredProcedure;
                vrlCommand.Parameters.AddWithValue("@se_id", vrcSessionId);
                vrlConnection.Open();
                vrlCommand.ExecuteNonQuery();
            }
            // A session disposed after a newer one was opened leaves the newer one current.
            if (Current == this) Current = null;
        }
    }
}
