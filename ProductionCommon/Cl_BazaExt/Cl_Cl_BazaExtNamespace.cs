namespace ProductionCommon.Cl_BazaExt
{
    // The program imports this namespace (using ProductionCommon.Cl_BazaExt) without using a type of it.
    internal static class Cl_Cl_BazaExtNamespace { }
}
