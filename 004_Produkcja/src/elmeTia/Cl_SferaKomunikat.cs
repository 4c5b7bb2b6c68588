using System.Collections.Generic;

namespace elmeTia
{
    partial class Cl_SferaKomunikat
    {
        private Dictionary<string, string> vrcKomunikat;
        public Cl_SferaKomunikat()
        {
            vrcKomunikat = new Dictionary<string, string>();
            Wypelnij();
        }
    }
}
