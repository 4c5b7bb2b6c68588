/*
 * A presenter that passes the view to ClP_BaseForm and supplies the shared Cl_Common.Common object
 * through GetCommon. It adds no behaviour of its own.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using InsERT;
using ProductionCommon;
using elmeTia.Utilities.Sphere;

namespace Produkcja.Zlecenie.Realizacja.Skladnik.Presenter
{
    public class ClP_Informator : ClP_BaseForm
    {
        #region Tworzenie

        public ClP_Informator(I_BaseForm vrpView)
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
