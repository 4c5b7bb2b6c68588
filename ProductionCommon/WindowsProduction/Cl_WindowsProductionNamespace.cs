namespace ProductionCommon.WindowsProduction
{
    // The program imports this namespace (using ProductionCommon.WindowsProduction) without using a type of it.
    internal static class Cl_WindowsProductionNamespace { }
}
