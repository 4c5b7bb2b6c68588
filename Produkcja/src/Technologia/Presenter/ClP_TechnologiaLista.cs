/*
 * Presenter that hands its view to ClP_BaseForm and returns Cl_Common.Common whenever the base
 * class asks GetCommon.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using ProductionCommon;

namespace Produkcja.Technologia.Presenter
{
    public class ClP_TechnologiaLista : ClP_BaseForm
    {
        public ClP_TechnologiaLista(I_BaseForm vrpView)
            : base(vrpView)
        { }

        protected override elmeTia.Utilities.I_Common GetCommon()
        {
            return Cl_Common.Common;
        }
    }
}
