using System;
using elmeTia.Utilities.Session;

namespace elmeTia.Utilities
{
    /// <summary>I_Common of a running program: its licence (program id) and its session in the database.</summary>
    public class Cl_ProgramCommon : I_Common, IDisposable
    {
        private readonly Cl_License vrcLicense;
        private readonly Cl_Session vrcSession;

        /// <summary>Opens the program's session for Cl_ProgramProperties.SystemUser; needs Cl_Connection.ConnectionString.</summary>
        public Cl_ProgramCommon(int vrpProgramId)
        {
            vrcLicense = new Cl_License(vrpProgramId);
            vrcSession = new Cl_Session(vrpProgramId);
        }

        public I_License CurrentLicense => vrcLicense;
        public I_Session Session => vrcSession;

        /// <summary>Ends the session (its edit locks are released).</summary>
        public void Dispose() { vrcSession.Dispose(); }
    }

    public class Cl_License : I_License
    {
        public Cl_License(int vrpProgramId) { ProgramId = vrpProgramId; }
        public int ProgramId { get; }
    }
}
