/*
 * Presenter for the contractor picker view; it adds only the step of handing ClP_BaseForm the
 * shared Cl_Common.Common object.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Utilities;
using ProductionCommon;

namespace Produkcja.Kontrahent.Presenter
{
    public class ClP_KontrahentWybor : ClP_BaseForm
    {
        public ClP_KontrahentWybor(I_BaseForm vrpView)
            : base(vrpView)
        {
        }

        protected override I_Common GetCommon()
        {
            return Cl_Common.Common;
        }
    }
}
