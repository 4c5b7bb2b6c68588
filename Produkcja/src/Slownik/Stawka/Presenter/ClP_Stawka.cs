/*
 * Presenter for the rate form; it only supplies the base presenter with the shared
 * Cl_Common.Common instance.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Utilities;
using ProductionCommon;

namespace Produkcja.Slownik.Stawka.Presenter
{
    public class ClP_Stawka : ClP_BaseForm
    {
        public ClP_Stawka(I_BaseForm vrpView)
            : base(vrpView)
        {
        }

        protected override I_Common GetCommon()
        {
            return Cl_Common.Common;
        }
    }
}
