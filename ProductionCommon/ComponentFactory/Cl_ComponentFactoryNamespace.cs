namespace ProductionCommon.ComponentFactory
{
    // The program imports this namespace (using ProductionCommon.ComponentFactory) without using a type of it.
    internal static class Cl_ComponentFactoryNamespace { }
}
