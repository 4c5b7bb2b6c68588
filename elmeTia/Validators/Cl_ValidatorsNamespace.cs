namespace elmeTia.Validators
{
    // The program imports this namespace (using elmeTia.Validators) without using a type of it.
    internal static class Cl_ValidatorsNamespace { }
}
