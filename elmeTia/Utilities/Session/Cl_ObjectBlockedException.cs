using System;

namespace elmeTia.Utilities.Session
{
    /// <summary>The object is being edited in another session; the message names who holds it (in &lt;b&gt; tags).</summary>
    public class Cl_ObjectBlockedException : Exception
    {
        public Cl_ObjectBlockedException(string vrpMessage) : base(vrpMessage) { }
    }
}
