/*
 * Presenter for a realisation view that loads the rate rows of one realisation into the view and
 * supplies the shared common object to its base.
 */
using Produkcja.Zlecenie.Realizacja.Interface;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Utilities;
using ProductionCommon;
using Produkcja.Zlecenie.Realizacja.Buisness;

namespace Produkcja.Zlecenie.Realizacja.Presenter
{
    internal class ClP_Realisation : ClP_BaseForm
    {
        /// <summary>
        /// The same object the base receives, kept under its I_Realisation type so the rates
        /// property can be set.
        /// </summary>
        private I_Realisation vrcView;

        /// <summary>
        /// The explicit cast throws InvalidCastException if the view object does not also implement
        /// I_BaseForm.
        /// </summary>
        public ClP_Realisation(I_Realisation vrpView) : base((I_BaseForm)vrpView)
        {
            vrcView = vrpView;
        }

        /// <summary>
        /// Replaces the view's rate data source with the stored-procedure result for this id, using
        /// the shared connection string; nothing is returned.
        /// </summary>
        public void GetRealisationRates(int vrpRealisationId)
        {
            vrcView.DataSourceRealisationRates =
                ClM_RealisationRate.sp_rea_RealisationRatesGet(
                    Cl_Connection.ConnectionString,
                    vrpRealisationId);
        }

        protected override I_Common GetCommon()
        {
            return Cl_Common.Common;
        }
    }
}
