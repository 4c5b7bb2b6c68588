/*
 * A presenter whose only work is passing the view to ClP_BaseForm and returning the shared
 * Cl_Common.Common object from GetCommon.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using ProductionCommon;

namespace Produkcja.Zlecenie.Realizacja.Skladnik.Presenter
{
    public class ClP_SkladnikStan : ClP_BaseForm
    {
        #region Tworzenie

        public ClP_SkladnikStan(I_BaseForm vrpView)
            : base(vrpView)
        { }
        #endregion
        #region Metody protected
        protected override elmeTia.Utilities.I_Common GetCommon()
        {
            return Cl_Common.Common;
        }
        #endregion
    }
}
