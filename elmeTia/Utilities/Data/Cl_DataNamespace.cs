namespace elmeTia.Utilities.Data
{
    // The program imports this namespace (using elmeTia.Utilities.Data) without using a type of it.
    internal static class Cl_DataNamespace { }
}
