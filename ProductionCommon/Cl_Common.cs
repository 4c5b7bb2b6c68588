using elmeTia.Controls.Messages;
using elmeTia.Utilities;
using elmeTia.Utilities.Parameter;

namespace ProductionCommon
{
    /// <summary>What every part of Produkcja shares: the program's I_Common (licence, session), its message boxes
    /// and its parameters. The start fills Common and Parameters.</summary>
    public static class Cl_Common
    {
        /// <summary>Licence program id of Produkcja.</summary>
        public const int ProgramId = 26;

        public static I_Common Common { get; set; }
        public static Cl_Messages Messages { get; set; } = new Cl_Messages("Produkcja");
        public static Cl_Parameters Parameters { get; set; }
    }
}
