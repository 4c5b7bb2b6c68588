/*
 * Edits one production order element held in a Cl_ZlecenieElement object, covering its product,
 * technology, unit of measure, quantity and description. The constructor points both table
 * adapters at the shared connection. Load fills the technology and unit lookups from the object's
 * product, then copies the object's values into the editors and locks them when the object may not
 * be changed. Zatwierdz runs Kontrola, which resets and sets vrcBledy, vrcKomunikat and the error
 * provider, and then reads those flags. Only when the flags allow does it write the editors back
 * into the object.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using elmeTia.Utilities;
using ProductionWrapperInterface;
using ProductionCommon;
using DevExpress.XtraEditors.Controls;
using Produkcja.Produkt;
using System.Data;

namespace Produkcja.Zlecenie
{
    public partial class UC_ZlecenieElement : XtraUserControl
    {
        #region deklaracje

        /// <summary>
        /// The object being edited. It is read on Load, its product and technology IDs are changed
        /// by its own WybierzProdukt and WybierzTechnologie, and PrzypiszDoObiektu writes the
        /// edited values into it.
        /// </summary>
        private Cl_ZlecenieElement vrcZlecenie;
        /// <summary>
        /// Counts blocking problems found by Kontrola, and Zatwierdz assigns only when it is zero.
        /// Only the missing-product case increments it.
        /// </summary>
        private int vrcBledy;
        /// <summary>
        /// Set when Kontrola has already shown a message box, so Zatwierdz fails without asking the
        /// warning question as well.
        /// </summary>
        private bool vrcKomunikat;

        #endregion

        public UC_ZlecenieElement(Cl_ZlecenieElement vrpZlecenie)
        {
            vrcZlecenie = vrpZlecenie;
            InitializeComponent();
            // Must follow InitializeComponent, which creates the adapters whose connection strings
            // are replaced here.
            sp_slw_JednMiaryListaTableAdapter.Connection.ConnectionString = Cl_Connection.Connection.ConnectionString;
            sp_tch_TechnologiaListaTableAdapter.Connection.ConnectionString = Cl_Connection.Connection.ConnectionString;
        }

        #region metody prywatne

        private void UC_ZlecenieElement_Load(object sender, EventArgs e)
        {
            FiltrujBindingSource();
            Wypelnij();
            // The editors stay editable only for an editable object whose status ID is below 3.
            if (!vrcZlecenie.Edytowalny || vrcZlecenie.Status.ID >= 3)
            {
                ZablokujKontrolki();
            }
        }

        private void ZaladujTechnologie()
        {
            try
            {
                // Exceptions are shown as an error message instead of being thrown, so a failed
                // load leaves the control open.
                sp_tch_TechnologiaListaTableAdapter.Fill(dS_Technologia.sp_tch_TechnologiaLista, vrcZlecenie.ProduktID, 2, 0, 0);
            }
            catch (Exception exc)
            {
                Cl_Common.Messages.Error(exc.Message);
            }
        }

        private void ZaladujJm(int vrpTwId)
        {
            try
            {
                sp_slw_JednMiaryListaTableAdapter.Fill(dS_Slownik.sp_slw_JednMiaryLista, vrpTwId);
            }
            catch (Exception exc)
            {
                Cl_Common.Messages.Error(exc.Message);
            }
        }
   
        private void FiltrujBindingSource()
        {
            spzasPracownikListaBindingSource.Filter = "zpr_aktywny = 1";
        }

        private void Wypelnij()
        {
            // WypelnijProdukt fills the lookup tables first, so the technology and unit IDs set
            // below can resolve to rows. With ProduktID 0 both lists stay empty.
            if (vrcZlecenie.ProduktID > 0) WypelnijProdukt();
            if (vrcZlecenie.TechnologiaID > 0)
            {
                frintTechnologia.EditValue = vrcZlecenie.TechnologiaID;         
            }
            // The order's own unit replaces the product default chosen in WypelnijProdukt, but
            // when it is not in the list (for example XjmID 0) the editor is cleared, which also
            // drops that default.
            if (dS_Slownik.sp_slw_JednMiaryLista.FindByxjm_id(vrcZlecenie.XjmID) != null) 
            {
                frintJm.EditValue = vrcZlecenie.XjmID;
            }else 
            { 
                frintJm.EditValue = null;
            }

            // A quantity of 0 or less leaves the editor empty, so Kontrola will flag it.
            if (vrcZlecenie.Ilosc > 0) frdecIloscDoProdukcji.EditValue = vrcZlecenie.Ilosc;
            frtxtOpis.Text = vrcZlecenie.Opis;
        }

        private void WypelnijProdukt()
        {
            Cl_Produkt vrlProdukt = new Cl_Produkt(vrcZlecenie.ProduktID);
            lblProduktNazwa.Text = vrlProdukt.Nazwa;
            lblProduktSymbol.Text = vrlProdukt.Symbol;
            ZaladujTechnologie();
            ZaladujJm(vrlProdukt.TowarID);
            // The product's default unit is selected only if the loaded list contains it.
            if (dS_Slownik.sp_slw_JednMiaryLista.FindByxjm_id(vrlProdukt.XjmID) != null) frintJm.EditValue = vrlProdukt.XjmID;
        }
             
        private void WybierzTechnologie()
        {
            // A positive result means a technology was chosen, and the editor then shows the
            // object's new TechnologiaID.
            if (vrcZlecenie.WybierzTechnologie() > 0) frintTechnologia.EditValue = vrcZlecenie.TechnologiaID;
        }

        private void UstawTechnologieDomyslna()
        {
            // Only the first row marked as default is used. With no such row, the editor keeps its
            // previous value.
            DataRow[] vrlRows = dS_Technologia.sp_tch_TechnologiaLista.Select("tc_domyslna = 1");
            if (vrlRows.Length > 0)
            {
                frintTechnologia.EditValue = ((Technologia.DS_Technologia.sp_tch_TechnologiaListaRow)vrlRows[0]).tc_id;
            }
        }

        /// <summary>
        /// Each call starts from a clean state. A missing product ends the check at once with a
        /// message box, so no field errors are set. Missing technology and a quantity that is
        /// missing or not positive are Critical, while a missing unit is only a Warning.
        /// </summary>
        private void Kontrola()
        {
            vrcBledy = 0;
            vrcKomunikat = false;
            epvError.ClearErrors();
 
            if (vrcZlecenie.ProduktID == 0)
            {
                Cl_Common.Messages.Error("Należy wybrać produkt.");
                vrcKomunikat = true;
                vrcBledy++;
                return;
            }

            if (frintTechnologia.EditValue == null)
            {
                epvError.SetError(frintTechnologia, "Należy wybrać technologię", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                epvError.SetIconAlignment(frintTechnologia, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            }
            if (frdecIloscDoProdukcji.EditValue == null)
            {
                epvError.SetError(frdecIloscDoProdukcji, "Należy wprowadzić ilość", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                epvError.SetIconAlignment(frdecIloscDoProdukcji, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            }
            else
            {
                if (Convert.ToDecimal(frdecIloscDoProdukcji.EditValue) <= 0)
                {
                    epvError.SetError(frdecIloscDoProdukcji, "Ilość do produkcji powinna być większa od 0", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    epvError.SetIconAlignment(frdecIloscDoProdukcji, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
                }
            }
            if (frintJm.EditValue == null)
            {
                epvError.SetError(frintJm, "Nie wybrano jednostki miary", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
                epvError.SetIconAlignment(frintJm, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            }
        }

        private void PrzypiszDoObiektu()
        {
            // Zatwierdz calls this only when no Critical error exists, so technology and quantity
            // are present here.
            vrcZlecenie.TechnologiaID = Convert.ToInt32(frintTechnologia.EditValue);
            vrcZlecenie.Ilosc = Convert.ToDecimal(frdecIloscDoProdukcji.EditValue);
            if (frintJm.EditValue != null)
            {
                // The unit's display text is stored alongside its ID, and an empty unit is saved
                // as an empty text with ID 0.
                vrcZlecenie.Jm = frintJm.Text;
                vrcZlecenie.XjmID = Convert.ToInt32(frintJm.EditValue);
            }
            else
            {
                vrcZlecenie.Jm = "";
                vrcZlecenie.XjmID = 0;
            }
            vrcZlecenie.Opis = frtxtOpis.Text.Trim();
        }

        #endregion

        #region metody publiczne

        /// <summary>
        /// Returns true only after the values have been assigned. With only the unit warning, the
        /// user is asked to confirm, and answering no returns false with nothing written.
        /// </summary>
        public bool Zatwierdz()
        {
            Kontrola();
            if (! epvError.HasErrorsOfType(DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical) &&
                !vrcKomunikat)
            {
                if (!epvError.HasErrorsOfType(DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning)
                    || Cl_Common.Messages.Question("Na pewno zapisać pomimo ostrzeżeń?"))
                {
                    if (vrcBledy == 0)
                    {
                        PrzypiszDoObiektu();
                        return true;
                    }
                }
            }
            return false;
        }

        #endregion

        private void ZablokujKontrolki()
        {
            frdecIloscDoProdukcji.Properties.ReadOnly = true;
            frintJm.Properties.ReadOnly = true;
            // Hides the clear button of the unit lookup and the pick and clear buttons of the
            // technology lookup, so their ButtonPressed handling cannot change a locked order.
            frintJm.Properties.Buttons[1].Visible = false;
            frintTechnologia.Properties.ReadOnly = true;
            frintTechnologia.Properties.Buttons[1].Visible = false;
            frintTechnologia.Properties.Buttons[2].Visible = false;
            frtxtOpis.Properties.ReadOnly = true;
            btnProduktWybierz.Enabled = false;   
        }

        #region eventy

        private void btnProduktWybierz_Click(object sender, EventArgs e)
        {
            // A positive result means a product was picked. The lists are then reloaded for it and
            // its default technology is preselected.
            if (vrcZlecenie.WybierzProdukt() > 0)
            {
                WypelnijProdukt();
                UstawTechnologieDomyslna();
            }
        }

        private void frintKontrolka_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Shared by both lookups. Delete clears whichever lookup raised the event, and the
            // ellipsis button opens the selection only for the technology lookup.
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                ((DevExpress.XtraEditors.LookUpEdit)sender).EditValue = null;
                return;
            }

            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                if (sender == frintTechnologia)
                {
                    WybierzTechnologie();
                    return;
                }
            }
        }

        private void frdecIloscDoProdukcji_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Typing a negative value is cancelled, so the old value stays. Zero still gets
            // through here and is rejected by Kontrola.
            if (Convert.ToDecimal(e.NewValue, System.Globalization.CultureInfo.InvariantCulture) < 0) e.Cancel = true;

        }

        #endregion
    }
}
