/*
 * Asks the user for a product quantity. The constructor puts the given amount into the calculator
 * editor, OnSaving accepts only a value above zero, and ProductQuantity reads the editor back as a
 * decimal.
 */
using System;
using System.Windows.Forms;
using Produkcja.Zlecenie.Realizacja.Presenter;

namespace Produkcja.Zlecenie.Realizacja
{
    /// <summary>
    /// Ilość produktu, dla której sprawdzana jest dostępność materiału
    /// </summary>
    public partial class Frm_IloscProduktu : elmeTia.Controls.BaseForms.View.Frm_BaseForm
    {
        public Frm_IloscProduktu(decimal vrpQuantity)
        {
            InitializeComponent();
            frdecIlosc.EditValue = vrpQuantity;
        }

        /// <summary>
        /// Ilość produktu wprowadzona przez użytkownika
        /// </summary>
        public decimal ProductQuantity
        {
            // Convert.ToDecimal gives 0 for a null EditValue, so reading an empty editor returns
            // 0.
            get { return Convert.ToDecimal(frdecIlosc.EditValue); }
        }

        protected override elmeTia.Controls.BaseForms.Presenter.ClP_BaseForm CreatePresenter()
        {
            return new ClP_IloscProduktu(this);
        }

        protected override bool OnSaving()
        {
            // Both null and values up to zero are rejected. For example, 0 or -2 shows the error
            // and returns false, while 0.5 passes.
            if (frdecIlosc.EditValue == null || Convert.ToDecimal(frdecIlosc.EditValue) <= 0)
            {
                ProductionCommon.Cl_Common.Messages.Error("Ilość powinna być większa od 0");
                return false;
            }
            return true;
        }
    }
}
