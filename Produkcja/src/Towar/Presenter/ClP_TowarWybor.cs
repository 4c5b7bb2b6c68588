/*
 * Presenter that gives its view to ClP_BaseForm and returns Cl_Common.Common from GetCommon.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Utilities;
using ProductionCommon;

namespace Produkcja.Towar.Presenter
{
    public class ClP_TowarWybor : ClP_BaseForm
    {
        public ClP_TowarWybor(I_BaseForm vrpView)
            : base(vrpView)
        {
        }

        protected override I_Common GetCommon()
        {
            return Cl_Common.Common;
        }
    }
}
