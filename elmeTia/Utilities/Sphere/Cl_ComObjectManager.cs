using System.Runtime.InteropServices;

namespace elmeTia.Utilities.Sphere
{
    /// <summary>Releases objects got from COM (Sfera).</summary>
    public static class Cl_ComObjectManager
    {
        /// <summary>Releases a COM object; null, an object released before and a plain .NET object are left alone.</summary>
        public static void ReleaseObject(object vrpObject)
        {
            if (vrpObject != null && Marshal.IsComObject(vrpObject))
            {
                Marshal.ReleaseComObject(vrpObject);
            }
        }
    }
}
