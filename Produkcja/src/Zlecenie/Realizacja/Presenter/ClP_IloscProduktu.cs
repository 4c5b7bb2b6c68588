/*
 * Presenter that adds nothing to its base form presenter except handing it the shared
 * Cl_Common.Common object through the GetCommon override.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Utilities;
using ProductionCommon;

namespace Produkcja.Zlecenie.Realizacja.Presenter
{
    public class ClP_IloscProduktu : ClP_BaseForm
    {
        public ClP_IloscProduktu(I_BaseForm vrpView) : base(vrpView)
        {
        }

        protected override I_Common GetCommon()
        {
            return Cl_Common.Common;
        }
    }
}
