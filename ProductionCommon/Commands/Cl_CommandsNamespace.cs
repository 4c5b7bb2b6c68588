namespace ProductionCommon.Commands
{
    // The program imports this namespace (using ProductionCommon.Commands) without using a type of it.
    internal static class Cl_CommandsNamespace { }
}
