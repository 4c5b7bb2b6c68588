using System;
using System.IO;
using System.Reflection;
using Produkcja.Print.Base.Interface;

namespace Produkcja.Reporting
{
    /// <summary>
    /// Gives the print manager of the program's print assembly. Produkcja cannot reference it (the print assembly references
    /// Produkcja), so the manager is created by name from ProductionStandardPrint.dll in the program's folder.
    /// </summary>
    public class Cl_ReportPrinter
    {
        private const string cngAssembly = "ProductionStandardPrint";
        private const string cngPrintManager = "ProductionStandardPrint.Print.Manager.Cl_PrintManager";

        public I_PrintManager GetPrintManager()
        {
            string vrlPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, cngAssembly + ".dll");
            // Checked first so a missing module fails with the expected path in the message, not
            // with a file-load error from LoadFrom.
            if (!File.Exists(vrlPath))
                throw new Exception("Nie znaleziono modułu wydruków " + vrlPath + ".");
            Assembly vrlAssembly = Assembly.LoadFrom(vrlPath);
            // The true argument makes a renamed or moved manager class throw here instead of
            // returning null.
            Type vrlType = vrlAssembly.GetType(cngPrintManager, true);
            // The manager needs a public parameterless constructor and must implement
            // I_PrintManager, or the cast fails.
            return (I_PrintManager)Activator.CreateInstance(vrlType);
        }
    }
}
