/*
 * Provides a DevExpress dialog for editing one component of a technology operation: how its demand
 * is expressed (weight percentage or quantity), unit of measure, warehouse and price level. The
 * form is built either from a Cl_Skladnik object or from a dataset row, and its Load handler runs
 * Inicjuj, Zaladuj and Wypelnij in that order, then makes the editors read-only if the component
 * is not editable. The caller must set PdWaga, the default warehouses and ZablokujDoEdycji before
 * the form loads, because Wypelnij reads them only then. OK sets DialogResult only when Kontrola
 * finds no critical errors, and UzupelnijDane then copies the edited values into a result row. In
 * percentage mode the quantity is recomputed from the product weight and the selected unit's
 * conversion factor.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using Produkcja.Technologia.DS_TechnologiaTableAdapters;
using Produkcja.Towar;
using ProductionCommon;

namespace Produkcja.Technologia.Skladnik
{
    public partial class Frm_Skladnik : elmeTia.Controls.BaseForms.View.Frm_BaseForm
    {
        #region Atrybuty, wlasciwosci itp.
        /// <summary>
        /// Source row when the form is built from a dataset row; Wypelnij turns it into
        /// vrcSkladnik.
        /// </summary>
        private Produkcja.Technologia.DS_Technologia.sp_tch_OperacjaSkladnikListaRow vrcSkladnikWiersz;
        private Cl_Skladnik vrcSkladnik;
        /// <summary>
        /// Product weight set through PdWaga; PrzeliczWage converts a percentage into a quantity
        /// only while this is above zero.
        /// </summary>
        private decimal vrcPdWaga;
        /// <summary>
        /// Default warehouses per object type (this field and the next three); Wypelnij uses one
        /// only when the component has no MagazynID of its own.
        /// </summary>
        private int vrcMgIdMat;
        private int vrcMgIdPolp;
        private int vrcMgIdProd;
        private int vrcMgIdOdp;
        /// <summary>
        /// Conversion factor of the selected unit; frintJm_EditValueChanged only ever stores a
        /// positive value or 1, so the division in PrzeliczWage never divides by zero.
        /// </summary>
        private decimal vrcPrzelicznik = 1;
        /// <summary>
        /// Both constructors set this to true; only ZablokujDoEdycji clears it, and Wypelnij then
        /// locks the component.
        /// </summary>
        private Boolean vrcEdycja;
        /// <summary>
        /// When true, Wypelnij leaves the price level chosen by Inicjuj from the pa_PoziomCen
        /// parameter instead of the component's own level.
        /// </summary>
        private Boolean vrcNowy;
        //dla zdarzen - tylko chwilowy stan
        private Boolean vrcZmianaTypuIlosci = false;


        /// <summary>
        /// These three values and Waga and XjmIDWag are not shown in the form; UzupelnijDane copies
        /// them into the row as they are.
        /// </summary>
        public Boolean Zamienniki { get; set; }
        public int ObidZam { get; set; }
        public int ObTypZam { get; set; }
        public decimal Waga { get; set; }
        public int XjmIDWag { get; set; }
        public string JmWag { get { return ""; } }
        public bool WyborSkladnikaGlownego { get; set; } 

        #endregion

        #region Konstruktor

        public Frm_Skladnik(Cl_Skladnik vrpSkladnik, bool vrpNowy = false)
        {
            vrcSkladnik = vrpSkladnik;
            vrcEdycja = true;
            vrcNowy = vrpNowy;
            InitializeComponent();
            // The table adapters are created in InitializeComponent, so their connection strings
            // can only be assigned after it.
            PrzypiszConnectionString();
        }

        /// <summary>
        /// vrcSkladnik stays null here until Wypelnij builds it from the row during Load.
        /// </summary>
        public Frm_Skladnik(DS_Technologia.sp_tch_OperacjaSkladnikListaRow vrpSkladnik)
        {
            vrcSkladnikWiersz = vrpSkladnik;
            vrcEdycja = true;
            InitializeComponent();
            PrzypiszConnectionString();
        }

        #endregion

        #region Metody, funkcje, eventy itp.

        /// <summary>
        /// Zaladuj fills the lookups before Wypelnij assigns their EditValues, and the Edytowalny
        /// check comes after Wypelnij because vrcSkladnik may only exist from then on; any
        /// exception is shown as a message and the form stays open.
        /// </summary>
        private void Frm_Skladnik_Load(object sender, EventArgs e)
        {
            try
            {
                Inicjuj();
                Zaladuj();
                Wypelnij();

                if (!vrcSkladnik.Edytowalny)
                {
                    ZablokujKontrolki();
                }

                Ustaw();
            }
            catch(Exception ex)
            {
                ProductionCommon.Cl_Common.Messages.Error(ex.Message);
            }
        }

        private void PrzypiszConnectionString()
        {
            // All four adapters share the application's connection string.
            sp_slw_JednMiaryListaTableAdapter.Connection.ConnectionString = elmeTia.Utilities.Cl_Connection.Connection.ConnectionString;
            sp_slw_MagazynListaTableAdapter.Connection.ConnectionString = elmeTia.Utilities.Cl_Connection.Connection.ConnectionString;
            sp_slw_ObiektRodzajPobierzTableAdapter.Connection.ConnectionString = elmeTia.Utilities.Cl_Connection.Connection.ConnectionString;
            sp_twr_PoziomCenPobierzTableAdapter.Connection.ConnectionString = elmeTia.Utilities.Cl_Connection.Connection.ConnectionString;
        }

        private void Wypelnij()
        {
            if (vrcSkladnik == null)
            {
                // Rebuilds the component from the row; when sk_obtyp is 18, TowarID also receives
                // sk_id, and ZaladujJm uses TowarID to filter the units.
                vrcSkladnik = new Cl_Skladnik(vrcSkladnikWiersz.sk_id, vrcSkladnikWiersz.sk_obtyp);
                vrcSkladnik.XjmID = vrcSkladnikWiersz.ops_xjm_id;
                vrcSkladnik.Jm = vrcSkladnikWiersz.ops_jm;
                vrcSkladnik.PoziomCen = vrcSkladnikWiersz.ops_cenapoz;
                vrcSkladnik.IloscTyp = vrcSkladnikWiersz.ops_ilosctyp;
                vrcSkladnik.Ilosc = vrcSkladnikWiersz.ops_ilosc;
                vrcSkladnik.WagaProcent = vrcSkladnikWiersz.ops_procentilos;
                vrcSkladnik.MagazynID = vrcSkladnikWiersz.ops_mg_id;
                vrcSkladnik.ObiektTyp = (E_ObiektTyp)vrcSkladnikWiersz.ops_xor_id;
                if (vrcSkladnikWiersz.sk_obtyp == 18)
                {
                    vrcSkladnik.TowarID = vrcSkladnikWiersz.sk_id;
                }
            }

            lblSkladnikNazwa.Text = vrcSkladnik.Nazwa;
            lblSkladnikSymbol.Text = vrcSkladnik.Symbol;
            // The unit list must be loaded before frintJm.EditValue is set, so that the lookup
            // contains the stored unit id.
            ZaladujJm();
            frintJm.EditValue = vrcSkladnik.XjmID;
            // Index 0 means weight percentage and 1 means quantity. The index is set before the
            // two values because the SelectedIndexChanged handler zeroes the inactive field, and
            // the assignments that follow overwrite it. Setting the percentage may trigger
            // PrzeliczWage, so the stored quantity is assigned last.
            frintZapotrzebowanieRodzaj.SelectedIndex = (int)vrcSkladnik.IloscTyp;
            frdecWagaProcent.EditValue = vrcSkladnik.WagaProcent;
            frdecIlosc.EditValue = vrcSkladnik.Ilosc;

            //ustalenie magazynu glownego w zaleznisci od przeznaczenia
            if (vrcSkladnik.MagazynID > 0)
            {
                frintMagazyn.EditValue = vrcSkladnik.MagazynID;
            }            
            else if (vrcSkladnik.ObiektTyp == E_ObiektTyp.Produkt)
            {
                // A default is applied only when it is positive; otherwise the warehouse stays
                // empty and Kontrola reports it.
                if (vrcMgIdProd > 0)
                {
                    frintMagazyn.EditValue = vrcMgIdProd;
                }
            }
            else if (vrcSkladnik.ObiektTyp == E_ObiektTyp.Polprodukt)
            {
                if (vrcMgIdPolp > 0)
                {
                    frintMagazyn.EditValue = vrcMgIdPolp;
                }
            }
            else if (vrcSkladnik.ObiektTyp == E_ObiektTyp.TowarMaterial)
            {
                if (vrcMgIdMat > 0)
                {
                    frintMagazyn.EditValue = vrcMgIdMat;
                }                
            }
            else if (vrcSkladnik.ObiektTyp == E_ObiektTyp.Odpad)
            {
                if (vrcMgIdOdp > 0)
                {
                    frintMagazyn.EditValue = vrcMgIdOdp;
                }
            }
            
            // The component's price level wins only if it is above -1 and the component is not
            // new.
            if (vrcSkladnik.PoziomCen > -1 && !vrcNowy)
            {
                frintPoziomCen.EditValue = vrcSkladnik.PoziomCen;
            }

            if (!vrcEdycja)
            {
                // Passes the lock on to the component object.
                vrcSkladnik.ZablokujDoEdycji();
            }
        }

        private void Zaladuj()
        {
            try
            {
                // Errors are reported and swallowed, so a lookup may stay empty after a failure.
                sp_slw_MagazynListaTableAdapter.Fill(dS_Magazyn.sp_slw_MagazynLista);
                // UzupelnijDane later resolves the object-kind name from this list by xor_id.
                sp_slw_ObiektRodzajPobierzTableAdapter.Fill(dS_Slownik.sp_slw_ObiektRodzajPobierz, 0, 15, Convert.ToInt16(Cl_Common.Common.CurrentLicense.ProgramId));
                sp_twr_PoziomCenPobierzTableAdapter.Fill(dS_Towar.sp_twr_PoziomCenPobierz);
            }
            catch (Exception e)
            {
                ProductionCommon.Cl_Common.Messages.Error(e.Message);
            }
        }

        private void ZaladujJm()
        {
            try
            {
                // Units are loaded for the component's TowarID only.
                sp_slw_JednMiaryListaTableAdapter.Fill(dS_Slownik.sp_slw_JednMiaryLista, vrcSkladnik.TowarID);
            }
            catch (Exception e)
            {
                ProductionCommon.Cl_Common.Messages.Error(e.Message);
            }
        }

        private void Inicjuj()
        {
            // Quantity mode is the default until Wypelnij applies the component's own type.
            frintZapotrzebowanieRodzaj.SelectedIndex = 1;
            frintPoziomCen.EditValue = Cl_Common.Parameters.GetIntegerParameter("pa_PoziomCen");
        }

        private void Ustaw()
        {
        }

        /// <summary>
        /// Clears earlier errors first so that each validation starts fresh. Only the field active
        /// in the current mode is checked, while the warehouse is always required. For example,
        /// percentage mode with 0 in the percentage editor sets a critical error on that editor.
        /// </summary>
        private void Kontrola()
        {
            epvError.ClearErrors();

            if (frintZapotrzebowanieRodzaj.SelectedIndex == 0)
            {
                if (frdecWagaProcent.EditValue == null)
                {
                    epvError.SetError(frdecWagaProcent, "Należy wprowadzić wartość procentową", ErrorType.Critical);
                    epvError.SetIconAlignment(frdecWagaProcent, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
                }
                else if (Convert.ToDecimal(frdecWagaProcent.EditValue) <= 0)
                {
                    epvError.SetError(frdecWagaProcent, "Wartość procentowa powinna być większa od 0", ErrorType.Critical);
                    epvError.SetIconAlignment(frdecWagaProcent, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
                }
            }
            else if (frintZapotrzebowanieRodzaj.SelectedIndex == 1)
            {
                if (frdecIlosc.EditValue == null)
                {
                    epvError.SetError(frdecIlosc, "Należy wprowadzić ilość", ErrorType.Critical);
                    epvError.SetIconAlignment(frdecIlosc, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
                }
                else if (Convert.ToDecimal(frdecIlosc.EditValue) <= 0)
                {
                    epvError.SetError(frdecIlosc, "Ilość powinna być większa od 0", ErrorType.Critical);
                    epvError.SetIconAlignment(frdecIlosc, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
                }              

            }

            if (frintMagazyn.EditValue == null)
            {
                epvError.SetError(frintMagazyn, "Nie wybrano magazynu", ErrorType.Critical);
                epvError.SetIconAlignment(frintMagazyn, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            }
        }

        /// <summary>
        /// Returns 1 when no critical error is set and 0 otherwise; btnOK_Click tests for a value
        /// above 0.
        /// </summary>
        private int Zatwierdz()
        {
            Kontrola();

            return (epvError.HasErrorsOfType(ErrorType.Critical)) ? 0 : 1;
        }

        /// <summary>
        /// Writes the editor values and the component identity into the given row; a null row is
        /// ignored. Both quantity and percentage are written, and the inactive one is normally 0
        /// after a mode switch.
        /// </summary>
        public void UzupelnijDane(DS_Technologia.sp_tch_OperacjaSkladnikListaRow vrpSkladnik)
        {
            if (vrpSkladnik != null)
            {
                vrpSkladnik.sk_symbol = vrcSkladnik.Symbol;
                vrpSkladnik.sk_nazwa = vrcSkladnik.Nazwa;
                vrpSkladnik.sk_tw_id = vrcSkladnik.TowarID;

                vrpSkladnik.ops_ilosctyp = Convert.ToByte(frintZapotrzebowanieRodzaj.SelectedIndex);
                vrpSkladnik.ops_ilosc = Convert.ToDecimal(frdecIlosc.EditValue);
                vrpSkladnik.ops_procentilos = Convert.ToDecimal(frdecWagaProcent.EditValue);
                vrpSkladnik.ops_glowny = false;

                if(frintJm.EditValue != null)
                {
                    // The unit text is taken from the lookup's display text and trimmed.
                    vrpSkladnik.ops_xjm_id = (int)frintJm.EditValue;
                    vrpSkladnik.ops_jm = frintJm.Text.Trim();
                }
                else
                {
                    vrpSkladnik.ops_xjm_id = 0;
                    vrpSkladnik.ops_jm = "";
                }

                vrpSkladnik.ops_xor_id = (int)vrcSkladnik.ObiektTyp;
                // The component's object kind must be present in the list loaded by Zaladuj,
                // because the found row is used directly.
                vrpSkladnik.sk_obtypnaz = dS_Slownik.sp_slw_ObiektRodzajPobierz.FindByxor_id(vrpSkladnik.ops_xor_id).xor_nazwa;
                vrpSkladnik.ops_zamienniki = Zamienniki;
                vrpSkladnik.ops_obidzam = ObidZam;
                vrpSkladnik.ops_obtypzam = ObTypZam;

                if (frintMagazyn.EditValue != null)
                {
                    vrpSkladnik.ops_mg_id = (int)frintMagazyn.EditValue;
                }
                else
                {
                    vrpSkladnik.ops_mg_id = 0;
                }

                if (frintPoziomCen.EditValue != null)
                {
                    vrpSkladnik.ops_cenapoz = Convert.ToByte(frintPoziomCen.EditValue);
                }
                else
                {
                    vrpSkladnik.ops_cenapoz = 0;
                }

                // An existing id is kept; only a null id is set to 0.
                if (vrpSkladnik.Isops_idNull())
                {
                    vrpSkladnik.ops_id = 0;
                }

                // These fields are reset on every call, whatever the row held before.
                vrpSkladnik.ops_iloscmax = 0;
                vrpSkladnik.ops_iloscmin = 0;
                vrpSkladnik.sk_id = vrcSkladnik.ID;
                vrpSkladnik.sk_obtyp = (int)vrcSkladnik.SkladnikRodzaj;
                vrpSkladnik.ops_op_id = 0;
                vrpSkladnik.ops_ops_idojc = 0;
                vrpSkladnik.ops_waga = Waga;
                vrpSkladnik.ops_xjm_idwag = XjmIDWag;
                vrpSkladnik.ops_jmwag = JmWag;
                vrpSkladnik.ops_obidpoc = 0;
                vrpSkladnik.ops_obtyppoc = 0;

                // A zero status becomes 5, and any other status is kept.
                if (vrpSkladnik.ops_status == 0)
                {
                    vrpSkladnik.ops_status = 5;
                }
            }
        }

        /// <summary>
        /// Besides making the editors read-only, it hides the second button of three lookups,
        /// renames Cancel to Zamknij and hides simpleButton1.
        /// </summary>
        private void ZablokujKontrolki()
        {
            frdecIlosc.Properties.ReadOnly = true;
            frdecWagaProcent.Properties.ReadOnly = true;
            frintMagazyn.Properties.ReadOnly = true;
            frintPoziomCen.Properties.ReadOnly = true;
            frintJm.Properties.ReadOnly = true;
            frintZapotrzebowanieRodzaj.Properties.ReadOnly = true;
            frintJm.Properties.Buttons[1].Visible = false;
            frintMagazyn.Properties.Buttons[1].Visible = false;
            frintPoziomCen.Properties.Buttons[1].Visible = false;

            btnCancel.Text = "Zamknij";
            simpleButton1.Visible = false;
        }

        /// <summary>
        /// Has effect only before Load, because only Wypelnij reads vrcEdycja.
        /// </summary>
        public void ZablokujDoEdycji()
        {
            vrcEdycja = false;
        }

        /// <summary>
        /// Skipped while the mode is being switched. The percentage is capped at 100, and the
        /// quantity is PdWaga times percent divided by 100, divided by the unit factor: weight 500,
        /// 20% and factor 2 give 500 * 0.2 / 2 = 50. Writing 100 back into the editor re-enters
        /// this method through EditValueChanged, and that inner call computes with the same capped
        /// value.
        /// </summary>
        private void PrzeliczWage()
        {
            if (!vrcZmianaTypuIlosci && frdecWagaProcent.EditValue != null)
            {
                decimal vrlWagaProcent = Convert.ToDecimal(frdecWagaProcent.EditValue);
                
                if (vrlWagaProcent > 100)
                {
                    frdecWagaProcent.EditValue = 100;
                    vrlWagaProcent = 100;
                }
                
                if (vrcPdWaga > 0)
                {
                    decimal vrlIlosc = vrcPdWaga * (vrlWagaProcent / 100) / vrcPrzelicznik;
                    frdecIlosc.EditValue = vrlIlosc;
                }
            }
        }

        #region Zdarzenia wlasnoreczne
        /// <summary>
        /// A shared handler for the lookups: their Delete button clears the selection.
        /// </summary>
        private void frintKontrolka_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                ((LookUpEdit)sender).EditValue = null;
            }
        } 
        #endregion
        #endregion

        #region Control Events

        private void btnOK_Click(object sender, EventArgs e)
        {
            // When validation fails, the dialog stays open with error icons on the offending
            // editors.
            if (Zatwierdz() > 0)
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void btnAnuluj_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The flag stops PrzeliczWage from reacting to the zeroing below. Percentage mode makes
        /// the quantity read-only and sets it to 0; any other index does the reverse.
        /// </summary>
        private void frintZapotrzebowanieRodzaj_SelectedIndexChanged(object sender, EventArgs e)
        {
            vrcZmianaTypuIlosci = true;

            if (frintZapotrzebowanieRodzaj.SelectedIndex == 0)
            {
                frdecIlosc.Properties.ReadOnly = true;
                frdecIlosc.EditValue = 0;
                frdecWagaProcent.Properties.ReadOnly = false;
            }
            else
            {
                frdecWagaProcent.Properties.ReadOnly = true;
                frdecWagaProcent.EditValue = 0;
                frdecIlosc.Properties.ReadOnly = false;
            }
            vrcZmianaTypuIlosci = false;
        }

        private void frdecWagaProcent_EditValueChanged(object sender, EventArgs e)
        {
            PrzeliczWage();
        }

        private void frintJm_EditValueChanged(object sender, EventArgs e)
        {
            decimal vrlPrzelicznik = 1;

            if (frintJm.EditValue != null)
            {
                // A unit missing from the list, or a null factor, falls back to 1.
                vrlPrzelicznik = dS_Slownik.sp_slw_JednMiaryLista.FindByxjm_id((int)frintJm.EditValue)?.xjm_przelicznik ?? 1;
            }

            // A factor of 0 or less is replaced with 1.
            if (vrlPrzelicznik > 0)
            {
                vrcPrzelicznik = vrlPrzelicznik;
            }
            else
            {
                vrcPrzelicznik = 1;
            }
            // The quantity is recomputed for the new unit only in percentage mode.
            if (frintZapotrzebowanieRodzaj.SelectedIndex == 0)
            {
                PrzeliczWage();
            }
        }
        #endregion

        #region Wlasne wlasciwosci
        /// <summary>
        /// Write-only; the weight is shown with no decimals, so 1234.6 appears as 1,235, with
        /// separators that depend on the culture.
        /// </summary>
        public decimal PdWaga
        {
            set
            {
                vrcPdWaga = value;
                lblProduktWaga.Text = vrcPdWaga.ToString("n0");
            }
        }

        /// <summary>
        /// Like the other three warehouse setters, this is read only by Wypelnij during Load.
        /// </summary>
        public int MagazynIDMat
        {
            set
            {
                vrcMgIdMat = value;
            }
        }

        public int MagazynIDPolp
        {
            set
            {
                vrcMgIdPolp = value;
            }
        }

        public int MagazynIDProd
        {
            set
            {
                vrcMgIdProd = value;
            }
        }

        public int MagazynIDOdp
        {
            set
            {
                vrcMgIdOdp = value;
            }
        }
        #endregion

        private void frdecIlosc_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Rejects a negative new value; a null value converts to 0 and is accepted.
            if(Convert.ToDecimal(e.NewValue, System.Globalization.CultureInfo.InvariantCulture) < 0)
            {
                e.Cancel = true;
            }
        }

        private void frdecWagaProcent_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (Convert.ToDecimal(e.NewValue, System.Globalization.CultureInfo.InvariantCulture) < 0)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Called by the base form to create its presenter.
        /// </summary>
        protected override elmeTia.Controls.BaseForms.Presenter.ClP_BaseForm CreatePresenter()
        {
            return new Presenter.ClP_Skladnik(this);
        }

        private Presenter.ClP_Skladnik Presenter
        {
            // The cast gives null if the base presenter is of another type.
            get { return this.PresenterBase as Presenter.ClP_Skladnik; }
        }
    }
}
