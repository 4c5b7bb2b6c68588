/*
 * Shows a grid of component stock rows that the presenter builds for one order id and quantity,
 * with the current date added to the label. On save, only the rows with AddComponentToZD ticked go
 * to the presenter's GenerateDocument, whose result is returned.
 */
using Produkcja.Zlecenie.Realizacja.Skladnik.Entity;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Produkcja.Zlecenie.Realizacja.Skladnik
{
    public partial class Frm_SkladnikiStan :
        elmeTia.Controls.BaseForms.View.Frm_BaseForm,
        Produkcja.Zlecenie.Realizacja.Skladnik.Interface.I_SkladnikiStan
    {
        /// <summary>
        /// Stored by the constructor and only read in OnLoad.
        /// </summary>
        private int vrcOrderId;
        private decimal vrcOrderQuantity;

        public Frm_SkladnikiStan(int vrpOrderId, decimal vrpOrderQuantity)
        {
            InitializeComponent();

            vrcOrderId = vrpOrderId;
            vrcOrderQuantity = vrpOrderQuantity;
        }

        protected override elmeTia.Controls.BaseForms.Presenter.ClP_BaseForm CreatePresenter()
        {
            return new Produkcja.Zlecenie.Realizacja.Skladnik.Presenter.ClP_SkladnikiStan(this);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Replaces the designer's type-only data source with the presenter's list, which
            // OnSaving later casts back to ClE_ComponentStateViewModel items.
            this.bsOrderComponentsState.DataSource = this.Presenter.GetListDataSource(vrcOrderId, vrcOrderQuantity);
            this.lblWarehouseStockDate.Text += " " + DateTime.Now.ToString("dd/MM/yyyy");
        }

        protected override bool OnSaving()
        {
            // When no row is ticked, an empty list is passed on.
            IEnumerable<ClE_ComponentStateViewModel> vrcComponentStateList = (this.bsOrderComponentsState.DataSource as IEnumerable<ClE_ComponentStateViewModel>)
                .Where(x => x.AddComponentToZD);

            return this.Presenter.GenerateDocument(vrcComponentStateList.ToList());
        }

        private Skladnik.Presenter.ClP_SkladnikiStan Presenter
        {
            // The as-cast yields null if PresenterBase is of another type.
            get { return (this.PresenterBase as Skladnik.Presenter.ClP_SkladnikiStan); }
        }
    }
}
