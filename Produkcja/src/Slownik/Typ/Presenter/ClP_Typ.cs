/*
 * Presenter for the type form; it only hands the base presenter the shared Cl_Common.Common
 * instance.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Utilities;
using ProductionCommon;

namespace Produkcja.Slownik.Typ.Presenter
{
    public class ClP_Typ : ClP_BaseForm
    {
        public ClP_Typ(I_BaseForm vrpView)
            : base(vrpView)
        {
        }

        protected override I_Common GetCommon()
        {
            return Cl_Common.Common;
        }
    }
}
