using elmeTia.Controls.DbBinding;
using elmeTia.Controls.BaseForms.View;
using Produkcja.Zlecenie.Realizacja.Presenter;
using Produkcja.Zlecenie.Realizacja.Interface;
using ProductionCommon;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;
using DevExpress.Skins;
using DevExpress.LookAndFeel.Helpers;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using Produkcja.Zlecenie.Realizacja.Buisness;
using elmeTia.Controls.Messages;
using elmeTia.Utilities;

namespace Produkcja.Zlecenie.Realizacja
{
    public partial class Frm_RealizacjaZlecenie : Frm_BaseForm, I_Realisation
    {
        private void BlockIfLinkedToProdOrder()
        {
            if (Cl_Common.Parameters.GetBooleanParameter("pa_LinkOrders")
                && vrcZlecenie.ID > 0 && ClM_ProductionOrder.IsProdOrderLinkedToOrder(Cl_Connection.ConnectionString, vrcZlecenie.ID))
            {
                btnProduktWybierz.Enabled = false;
                frdecIloscDoProdukcji.Enabled = false;
            }
        }

        protected override elmeTia.Controls.BaseForms.Presenter.ClP_BaseForm CreatePresenter()
        {
            return new ClP_Realisation(this);
        }

        private ClP_Realisation Presenter => PresenterBase as ClP_Realisation;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
