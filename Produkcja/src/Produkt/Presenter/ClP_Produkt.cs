/*
 * Presenter for the product form that adds nothing to ClP_BaseForm except supplying
 * Cl_Common.Common as its common services.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Utilities;
using ProductionCommon;

namespace Produkcja.Produkt.Presenter
{
    public class ClP_Produkt : ClP_BaseForm
    {
        public ClP_Produkt(I_BaseForm vrpView)
            : base(vrpView)
        {
        }

        protected override I_Common GetCommon()
        {
            return Cl_Common.Common;
        }
    }
}
