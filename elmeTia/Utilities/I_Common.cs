using elmeTia.Utilities.Session;

namespace elmeTia.Utilities
{
    /// <summary>What a program of the maker gives its screens: its licence and its session.</summary>
    public interface I_Common
    {
        I_License CurrentLicense { get; }
        I_Session Session { get; }
    }

    /// <summary>The licence the program runs under.</summary>
    public interface I_License
    {
        int ProgramId { get; }
    }

    /// <summary>The program's working session (one per running program).</summary>
    public interface I_Session
    {
        int SessionId { get; }
        Cl_ObjectBlocker ObjectBlocker { get; }
    }
}
