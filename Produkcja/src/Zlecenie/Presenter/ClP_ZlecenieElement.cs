/*
 * Presenter on ClP_BaseForm that passes its view to the base class and supplies the shared
 * Cl_Common.Common object from GetCommon.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Utilities;
using ProductionCommon;
using elmeTia.Controls.BaseForms.Presenter;

namespace Produkcja.Zlecenie.Presenter
{
public class ClP_ZlecenieElement : ClP_BaseForm
{
    public ClP_ZlecenieElement(I_BaseForm vrpView)
        : base(vrpView)
    {
    }

    protected override I_Common GetCommon()
    {
        return Cl_Common.Common;
    }
}
}
