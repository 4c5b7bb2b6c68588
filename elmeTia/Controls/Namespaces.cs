// Namespaces of the framework that the program's files import without using a type of them.

namespace elmeTia.Controls.BaseForms.Interfaces
{
    internal static class Cl_Namespace { }
}

namespace elmeTia.Controls.DbBinding
{
    internal static class Cl_Namespace { }
}

namespace elmeTia.Controls.GridBase
{
    internal static class Cl_Namespace { }
}

namespace elmeTia.Controls.View
{
    internal static class Cl_Namespace { }
}

namespace elmeTia.Controls.ViewControl.Application
{
    internal static class Cl_Namespace { }
}

namespace elmeTia.Controls.ViewControl.Management
{
    internal static class Cl_Namespace { }
}

namespace elmeTia.Controls.ViewControl.View.UI
{
    internal static class Cl_Namespace { }
}
