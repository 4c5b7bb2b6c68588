/*
 * Presenter that forwards its view to ClP_BaseForm and supplies Cl_Common.Common through the
 * GetCommon override.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using ProductionCommon;

namespace Produkcja.Technologia.Skladnik.Presenter
{
    public class ClP_Skladnik : ClP_BaseForm
    {
        public ClP_Skladnik(I_BaseForm vrpView)
            : base(vrpView)
        { }

        protected override elmeTia.Utilities.I_Common GetCommon()
        {
            return Cl_Common.Common;
        }
    }
}
