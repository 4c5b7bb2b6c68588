namespace elmeTia.Utilities.Unicode
{
    // The program imports this namespace (using elmeTia.Utilities.Unicode) without using a type of it.
    internal static class Cl_UnicodeNamespace { }
}
