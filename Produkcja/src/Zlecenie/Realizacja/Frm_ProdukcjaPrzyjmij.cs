/*
 * Runs the dialog in which a user confirms a production receipt for a realization or, in
 * material-issue-only mode, just the issue of materials. The caller passes the realization, order,
 * product and quantity to the constructor and must assign SkladnikDT before the form loads,
 * because Load binds that table to the grid and every recalculation and check reads it. Load reads
 * the RW/PW difference from the database, presets warehouse-document categories from system
 * parameters and rescales the component quantities. After loading, edits to the product quantity
 * or to a component quantity rescale the rows and, for Kompletacja, recompute the price through a
 * Frm_ProduktCena instance that is never shown. Confirming runs Kontrola, asks a question and
 * returns DialogResult.OK, after which the caller reads the quantity, date, categories and price
 * from the public properties.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Transactions;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Base;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Utilities;
using ProductionCommon;
using System.Globalization;
using Produkcja.Produkt;
using Produkcja.Zlecenie.Realizacja.Buisness;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Dapper;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace Produkcja.Zlecenie.Realizacja
{
    public partial class Frm_ProdukcjaPrzyjmij : elmeTia.Controls.BaseForms.View.Frm_BaseForm, I_Realizacja
    {
        private int vrcReId;
        /// <summary>
        /// Passed unchanged to every Frm_ProduktCena price calculation.
        /// </summary>
        private int vrcRoId;

        /// <summary>
        /// Component rows of the realization, assigned from outside through SkladnikDT; the grid,
        /// the quantity rescaling, Kontrola and the price calculation all read and write these same
        /// rows, so a grid edit is seen by the next calculation.
        /// </summary>
        private DS_Realizacja.sp_rea_SkladnikListaDataTable vrcSkladnikDT;
        private DS_Realizacja.sp_rea_SkladnikStanListaDataTable vrcSkladnikStanDT;
        private decimal vrcPdIlosc;
        /// <summary>
        /// Order quantity: the starting value of the quantity editor, the upper bound that Kontrola
        /// reports as a warning when exceeded, and the quantity used by the load-time price
        /// calculation; UstawIloscDoProdukcji can replace it.
        /// </summary>
        private decimal vrcIloscDoProdukcji;
        private int vrcProduktId;
        /// <summary>
        /// Set by Kontrola only together with vrcBledow, marking that an error message was already
        /// shown during the current check so it is not repeated.
        /// </summary>
        private bool vrcKomunikat;
        /// <summary>
        /// Number of blocking component-quantity errors found by the last Kontrola; any non-zero
        /// value stops btnZapisz_Click from confirming.
        /// </summary>
        private int vrcBledow;
        /// <summary>
        /// When true the quantity editor is read-only and the confirmation question mentions ending
        /// the realization.
        /// </summary>
        private bool vrcZakonczenie;
        /// <summary>
        /// Material-issue-only mode: no RW/PW query, no price, the PW and MM-production lookups
        /// stay disabled, and a zero quantity is accepted.
        /// </summary>
        private bool vrcTylkoRozchodMaterialu;
        private decimal vrcRoznicaRWPW;
        private Cl_Realizacja vrcRealizacja;
        /// <summary>
        /// Always true in this code; forwarded to Frm_ProduktCena when the price is recomputed
        /// after an edit.
        /// </summary>
        private bool vrcUwzgledniajStawke;
        /// <summary>
        /// True from before InitializeComponent until the end of Load, so that setting the quantity
        /// editor during construction and loading does not trigger rescaling or price
        /// recalculation.
        /// </summary>
        private bool vrcLadowanie;
        /// <summary>
        /// Kompletacja or Dekompletacja; selects the parameter set for categories and whether a
        /// price is shown and returned.
        /// </summary>
        private E_ZlecenieRodzaj vrcRodzaj;

        /// <summary>
        /// Stores the inputs and fills the product header. vrcLadowanie is set before
        /// InitializeComponent wires the quantity editor's handlers, because WypelnijProdukt then
        /// sets the editor value and those handlers must not rescale rows while vrcSkladnikDT is
        /// still unset.
        /// </summary>
        public Frm_ProdukcjaPrzyjmij(Cl_Realizacja vrpRealizacja, int vrpRoId, Produkt.Cl_Produkt vrpProdukt, decimal vrpIloscDoProdukcji, bool vrpZakonczenie, bool vrpTylkoRozchodMaterialu, E_ZlecenieRodzaj vrpRodzaj)
        {
            vrcReId = vrpRealizacja.ID;
            vrcRealizacja = vrpRealizacja;
            vrcRoId = vrpRoId;
            vrcUwzgledniajStawke = true;
            vrcLadowanie = true;

            InitializeComponent();

            vrcProduktId = vrpProdukt.ID;
            vrcIloscDoProdukcji = vrpIloscDoProdukcji;
            WypelnijProdukt(vrpProdukt, vrpIloscDoProdukcji);
            vrcZakonczenie = vrpZakonczenie;
            vrcTylkoRozchodMaterialu = vrpTylkoRozchodMaterialu;
            vrcRodzaj = vrpRodzaj;

            // The category adapter is pointed at the application's connection before Load fills
            // it.
            sp_slw_KategoriaListaTableAdapter.Connection.ConnectionString = Cl_Connection.Connection.ConnectionString;
        }

        /// <summary>
        /// The steps depend on their order: the grid source is bound and filtered before the
        /// quantities are rescaled, categories are loaded before UstawKategorie assigns ids to the
        /// lookups, and UstawCene sets an initial price that the Kompletacja block below may
        /// replace.
        /// </summary>
        private void Frm_ProdukcjaPrzyjmij_Load(object sender, EventArgs e)
        {
             epvError.ClearErrors();

             if (!vrcTylkoRozchodMaterialu)
             {
                 // Price recalculation after a grid edit is attached only when a product is
                 // received; in material-issue-only mode a grid edit only changes the row.
                 repositoryItemCalcEdit3.EditValueChanged += new EventHandler(repositoryItemCalcEdit3_EditValueChanged);
             }
             repositoryItemCalcEdit3.EditValueChanging += repositoryItemCalcEdit3_EditValueChanging;
             repositoryItemCalcEdit3.ValidateOnEnterKey = true;
             PodepnijDataSource();
             FiltrujBindingSource();
             ZaladujKategorie();
             UstawKontrolki();

             if (!vrcTylkoRozchodMaterialu)
             {
                 // Only a production receipt queries the RW/PW difference; the issue-only mode
                 // retitles the form instead.
                 ObliczIloscPW();
             }
             else
             {
                 this.Text = "Rozchód materiału";
             }
             UstawKategorie();
             // Rescales the component rows to the quantity in the editor, which at this point is
             // the order quantity set in the constructor.
             PrzeliczIlosciSurowcow(Convert.ToDecimal(frdecIlosc.EditValue, CultureInfo.InvariantCulture));

             // For a Kompletacja receipt the price form is used only as a calculator with the
             // order quantity and the material warehouse, and its result replaces the price from
             // UstawCene only when the entered quantity is positive; in every other case the price
             // editor and its label are hidden.
             if (!vrcTylkoRozchodMaterialu && vrcRodzaj == E_ZlecenieRodzaj.Kompletacja)
             {
                 using (Frm_ProduktCena dlg = new Frm_ProduktCena(vrcRealizacja, vrcRoId, vrcSkladnikDT, vrcRoznicaRWPW, vrcRealizacja.MagazynIDMat))
                 {
                     dlg.PdIlosc = vrcIloscDoProdukcji;
                     if (vrcRodzaj == E_ZlecenieRodzaj.Kompletacja)
                     {
                         dlg.ObliczCene();
                         if (frdecIlosc.Value > 0)
                         {
                             frdecCena.EditValue = dlg.Cena;
                         }
                     }
                 }
             }
             else
             {
                 frdecCena.Visible = false;
                 lblCena.Visible = false;
             }

             // From here on, quantity edits trigger rescaling and price recalculation.
             vrcLadowanie = false;
         }

        /// <summary>
        /// Rejects an empty or null value, so editing a component quantity cell cannot leave it
        /// blank.
        /// </summary>
        void repositoryItemCalcEdit3_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if(e.NewValue == null || e.NewValue.ToString().Length == 0)
            { 
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Builds a price from the available material lots of the realization and the quantity in
        /// the editor: the total of all DokPrice values when the quantity equals the number of
        /// lots, and 0 when the quantity is 0.
        /// </summary>
        void UpdatePrice()
        {
            var availableRm = ClM_AvaibleRM.GetAvailableRM(Cl_Connection.Connection.ConnectionString, vrcRealizacja.ID);
            var qty = (decimal)frdecIlosc.EditValue;
            var price = availableRm.Sum(vrlAvailableRm => vrlAvailableRm.DokPrice);
            if (qty == availableRm.Count)
            {
                frdecCena.EditValue = price;
                return;
            }
            if (qty == 0)
            {
                frdecCena.EditValue = 0;
                return;
            }
            // Below the lot count, the per-unit share DokPrice / Availability is added once per
            // unit, lot by lot, until qty units are counted, starting from the full total above;
            // with lots priced 10 (availability 2) and 6 (availability 3) and a quantity of 1, one
            // share of 5 is added to 16, giving 21.
            if (qty < availableRm.Count)
            {
                var index = 0;
                var proceed = false;
                foreach (var rm in availableRm)
                {
                    for (var i = 0; i < rm.Availability; i++)
                    {
                        if (index == qty)
                        {
                            proceed = true;
                            break;
                        }
                        price += rm.DokPrice / rm.Availability;
                        index++;
                    }
                    if (proceed)
                        break;
                }
                frdecCena.EditValue = price;
                return;
            }

            // Above the lot count, each active component row not of type 5, 16 or 23 adds
            // ops_ilosc × (qty − lot count) × rs_cenanet; with 2 lots, qty 5 and a row with
            // ops_ilosc 1.5 and rs_cenanet 4, that row adds 1.5 × 3 × 4 = 18.
            var prod = 0M;
            var ops = vrcSkladnikDT
                .Select("sk_obtyp not in (5, 16, 23) and rs_status <> 3").Cast<DS_Realizacja.sp_rea_SkladnikListaRow>();
            foreach (var op in ops)
            {
                var sub = op.ops_ilosc * (qty - availableRm.Count) * op.rs_cenanet;
                prod += sub;
            }
            frdecCena.EditValue = price + prod;
        }

        /// <summary>
        /// Shows the product symbol, name and unit and puts the order quantity into the quantity
        /// editor; runs from the constructor while vrcLadowanie is still true.
        /// </summary>
        private void WypelnijProdukt(Produkt.Cl_Produkt vrpProdukt, decimal vrpIloscDoProdukcji)
        {
            lblTowarSymbol.Text = vrpProdukt.Symbol;
            lblTowarNazwa.Text = vrpProdukt.Nazwa;
            lblJm.Text = vrpProdukt.Jm;
            frdecIlosc.Value = vrpIloscDoProdukcji;
        }

        /// <summary>
        /// Fills the category list shared by all four category lookups; a failure is shown as an
        /// error message and the form still opens.
        /// </summary>
        private void ZaladujKategorie()
        {
            try
            {
                sp_slw_KategoriaListaTableAdapter.Fill(dS_Slownik.sp_slw_KategoriaLista);
            }
            catch (Exception ex)
            {
                Cl_Common.Messages.Error(ex.Message);
            }
        }

        /// <summary>
        /// Replaces the designer's dataset source with the table passed through SkladnikDT, so grid
        /// edits go straight into those rows.
        /// </summary>
        private void PodepnijDataSource()
        {
            spreaSkladnikListaBindingSource.DataSource = vrcSkladnikDT;
        }

        /// <summary>
        /// Hides rows of types 5, 16 and 23 and rows with status 3, the same set of rows that the
        /// quantity rescaling updates.
        /// </summary>
        private void FiltrujBindingSource()
        {
            spreaSkladnikListaBindingSource.Filter = "sk_obtyp not in (5, 16, 23) and rs_status <> 3";
        }

        private void ObliczIloscPW()
        {
            using (SqlConnection con = new SqlConnection(Cl_Connection.Connection.ConnectionString))
            {
                using (TransactionScope tran = new TransactionScope())
                {
                    con.Open();
                    using (SqlCommand com = new SqlCommand("sp_rea_RealizacjaSprawdz", con))
                    {
                        com.CommandType = CommandType.StoredProcedure;
                        com.Parameters.Add("@re_id", SqlDbType.Int);
                        com.Parameters.Add("@re_roznicarwpw", SqlDbType.Int);
                        com.Parameters.Add("@typ", SqlDbType.TinyInt);
                        com.Parameters.Add("@err_id", SqlDbType.Int);
                        com.Parameters.Add("@err_opis", SqlDbType.VarChar, 255);
                        com.Parameters["@re_roznicarwpw"].Direction = ParameterDirection.InputOutput;
                        com.Parameters["@err_id"].Direction = ParameterDirection.InputOutput;
                        com.Parameters["@err_opis"].Direction = ParameterDirection.InputOutput;
                        com.Parameters["@re_id"].Value = vrcReId;
                        com.Parameters["@re_roznicarwpw"].Value = 0;
                        com.Parameters["@typ"].Value = 0;
                        com.Parameters["@err_id"].Value = 0;
                        com.Parameters["@err_opis"].Value = 0;
                        com.ExecuteNonQuery();
                        vrcRoznicaRWPW = Convert.ToDecimal(com.Parameters["@re_roznicarwpw"].Value);
                    }

                    // A positive difference means an RW already exists; the warning is placed on
                    // the quantity field, but the first Kontrola clears it, so it never counts
                    // against confirmation.
                    if (vrcRoznicaRWPW > 0)
                    {
                        epvError.SetError(frdecIlosc, "Wygenerowano już rozchód wewnętrzny dla tego zlecenia. Od aktualnego RW zostanie odjęta odpowiednia ilość produktów lub towarów (" + vrcRoznicaRWPW.ToString() + ")", ErrorType.Warning);
                        epvError.SetIconAlignment(frdecIlosc, ErrorIconAlignment.MiddleLeft);
                    }
                    tran.Complete();
                }
            }
        }

        /// <summary>
        /// Document categories are preset only when warehouse movements are generated
        /// (pa_GenRuchMag); the initial price is set in every case.
        /// </summary>
        private void UstawKategorie()
        {
            if (Cl_Common.Parameters.GetBooleanParameter("pa_GenRuchMag"))
            {
                UstawKategorieDokumentow();
            }
            UstawCene();
        }

        /// <summary>
        /// Initial price: the sum of rs_cenanet over rows with sk_obtyp 18 in the form's
        /// dS_Realizacja table, written as text with two decimals; rows priced 2.50 and 1.25 give
        /// 3.75.
        /// </summary>
        private void UstawCene()
        {
            decimal cena;

            cena = 0;

            foreach (DS_Realizacja.sp_rea_SkladnikListaRow skl in dS_Realizacja.sp_rea_SkladnikLista.Select("sk_obtyp = 18"))
            {
                cena += skl.rs_cenanet;
            }

            frdecCena.Text = cena.ToString("n2");
        }

        /// <summary>
        /// Picks the Kompletacja or Dekompletacja parameter for each lookup, and only for documents
        /// whose generation parameter is on; values are assigned even to lookups that
        /// UstawKontrolki left disabled, and the Kategoria properties still return them.
        /// </summary>
        private void UstawKategorieDokumentow()
        {
            if (vrcRodzaj == E_ZlecenieRodzaj.Kompletacja)
            {
                if (Cl_Common.Parameters.GetBooleanParameter("pa_PrzenProdNaMgProd"))
                {
                    UstawKategorie(Cl_Common.Parameters.GetIntegerParameter("pa_KatMMProdKompl"), frintKategoriaMMProd);
                }

                if (Cl_Common.Parameters.GetBooleanParameter("pa_PrzyjProd"))
                {
                    UstawKategorie(Cl_Common.Parameters.GetIntegerParameter("pa_KatPWKompl"), frintKategoriaPW);
                }
                
                if (Cl_Common.Parameters.GetBooleanParameter("pa_GenRoz"))
                {
                    UstawKategorie(Cl_Common.Parameters.GetIntegerParameter("pa_KatMMSurKompl"), frintKategoriaMMSur);
                    UstawKategorie(Cl_Common.Parameters.GetIntegerParameter("pa_KatRWKompl"), frintKategoriaRW);
                }
            }
            else
            {
                if (Cl_Common.Parameters.GetBooleanParameter("pa_PrzenProdNaMgProd"))
                {
                    UstawKategorie(Cl_Common.Parameters.GetIntegerParameter("pa_KatMMProdDekompl"), frintKategoriaMMProd);
                }

                if (Cl_Common.Parameters.GetBooleanParameter("pa_PrzyjProd"))
                {
                    UstawKategorie(Cl_Common.Parameters.GetIntegerParameter("pa_KatPWDekompl"), frintKategoriaPW);
                }

                if (Cl_Common.Parameters.GetBooleanParameter("pa_GenRoz"))
                {
                    UstawKategorie(Cl_Common.Parameters.GetIntegerParameter("pa_KatMMSurDekompl"), frintKategoriaMMSur);
                    UstawKategorie(Cl_Common.Parameters.GetIntegerParameter("pa_KatRWDekompl"), frintKategoriaRW);
                }
            }
        }

        /// <summary>
        /// Only a positive id is assigned; a parameter of 0 or below leaves the lookup on its null
        /// text, which Kontrola reports when that lookup is enabled.
        /// </summary>
        private void UstawKategorie(int vrpParametr, LookUpEdit vrpKontrolka)
        {
            int r;

            r = vrpParametr;

            if (r > 0)
            {
                vrpKontrolka.EditValue = r;
            }
        }

        /// <summary>
        /// Validates the form into epvError, where Critical entries block confirmation and Warning
        /// entries only add a confirmation question, and counts component-quantity errors in
        /// vrcBledow. Errors from earlier checks and from ObliczIloscPW are cleared first.
        /// </summary>
        private void Kontrola()
        {
            epvError.ClearErrors();

            vrcKomunikat = false;
            vrcBledow = 0;

            // Quantity: missing is critical; zero or negative is critical except in issue-only
            // mode; more than the order quantity is only a warning.
            if (frdecIlosc.EditValue == null)
            {
                epvError.SetError(frdecIlosc, "Należy wprowadzić ilosć", ErrorType.Critical);
                epvError.SetIconAlignment(frdecIlosc, ErrorIconAlignment.MiddleRight);
            }
            else if (Convert.ToDecimal(frdecIlosc.EditValue) <= 0 && !vrcTylkoRozchodMaterialu)
            {
                epvError.SetError(frdecIlosc, "Ilość powinna być większa od 0", ErrorType.Critical);
                epvError.SetIconAlignment(frdecIlosc, ErrorIconAlignment.MiddleRight);
            }
            else if (Convert.ToDecimal(frdecIlosc.EditValue) > vrcIloscDoProdukcji)
            {
                epvError.SetError(frdecIlosc, "Ilość do produkcji jest większa niż ilość do produkcji na zleceniu", ErrorType.Warning);
                epvError.SetIconAlignment(frdecIlosc, ErrorIconAlignment.MiddleRight);
            }

            if (frdatDataDokumentoMag.EditValue == null)
            {
                epvError.SetError(frdatDataDokumentoMag, "Należy wybrać datę z którą generowane będą dokumenty magazynowe", ErrorType.Critical);
                epvError.SetIconAlignment(frdatDataDokumentoMag, ErrorIconAlignment.MiddleRight);
            }

            if (Cl_Common.Parameters.GetBooleanParameter("pa_GenRuchMag"))
            {
                if (frdatDataDokumentoMag.EditValue == null)
                {
                    epvError.SetError(frdatDataDokumentoMag, "Należy wybrać datę z którą generowane będą dokumenty magazynowe", ErrorType.Critical);
                    epvError.SetIconAlignment(frdatDataDokumentoMag, ErrorIconAlignment.MiddleRight);
                }

                // PW and MM-production categories are required only when an active row of type 5
                // or 16 exists, and only for lookups that are enabled.
                if (vrcSkladnikDT.Select("sk_obtyp in (5,16) and sk_obtyp not in (23) and rs_status <> 3").Length > 0)
                {
                    if (frintKategoriaPW.Enabled && frintKategoriaPW.EditValue == null)
                    {
                        epvError.SetError(frintKategoriaPW, "Należy wybrać kategorię", ErrorType.Warning);
                        epvError.SetIconAlignment(frintKategoriaPW, ErrorIconAlignment.MiddleRight);
                    }

                    if (frintKategoriaMMProd.Enabled && frintKategoriaMMProd.EditValue == null)
                    {
                        epvError.SetError(frintKategoriaMMProd, "Należy wybrać kategorię", ErrorType.Warning);
                        epvError.SetIconAlignment(frintKategoriaMMProd, ErrorIconAlignment.MiddleRight);
                    }
                }

                if (frintKategoriaRW.Enabled && frintKategoriaMMSur.Enabled)
                {
                    // The expression 28 - 10 yields 18, the same type UstawCene sums; RW and
                    // MM-material categories are checked only when such active rows exist and both
                    // lookups are enabled.
                    if (vrcSkladnikDT.Select(string.Format("sk_obtyp in ({0}) and sk_obtyp not in (23) and rs_status <> 3", (int)28 - 10)).Length > 0)
                    {
                        if (frintKategoriaRW.EditValue == null)
                        {
                            epvError.SetError(frintKategoriaRW, "Należy wybrać kategorię", ErrorType.Warning);
                            epvError.SetIconAlignment(frintKategoriaRW, ErrorIconAlignment.MiddleRight);
                        }
                        if (frintKategoriaMMSur.EditValue == null)
                        {
                            epvError.SetError(frintKategoriaMMSur, "Należy wybrać kategorię", ErrorType.Warning);
                            epvError.SetIconAlignment(frintKategoriaMMSur, ErrorIconAlignment.MiddleRight);
                        }
                    }
                    // A zero or empty price is a warning and a negative one critical; this check
                    // runs only inside the branch where the RW and MM-material lookups are
                    // enabled.
                    if (!vrcTylkoRozchodMaterialu && vrcRodzaj == E_ZlecenieRodzaj.Kompletacja)
                    {
                        if (frdecCena.EditValue == null ||
                            Convert.ToDecimal(frdecCena.EditValue) == decimal.Zero)
                        {
                            epvError.SetError(frdecCena, "Cena jest równa zero", ErrorType.Warning);
                            epvError.SetIconAlignment(frdecCena, ErrorIconAlignment.MiddleRight);
                        }
                        else if (Convert.ToDecimal(frdecCena.EditValue) < decimal.Zero)
                        {
                            epvError.SetError(frdecCena, "Cena nie być mniejsza niż zero", ErrorType.Critical);
                            epvError.SetIconAlignment(frdecCena, ErrorIconAlignment.MiddleRight);
                        }
                    }
                }
            }
            
            // Blocks confirmation when an active type-16 row still has rs_iloscpom 0 although it
            // needs a quantity (rs_ilosctyp 1, or rs_ilosctyp 0 with a positive rs_procentilos);
            // the message box appears at most once per check.
            if (vrcSkladnikDT.Select("sk_obtyp in (16) and sk_obtyp not in (5, 23) and rs_status <> 3 and (rs_iloscpom = 0 and ((rs_ilosctyp = 0 and rs_procentilos > 0) or rs_ilosctyp = 1))").Length > 0)
            {
                vrcBledow++;

                if (vrcKomunikat == false)
                {
                    vrcKomunikat = true;
                    Cl_Common.Messages.Error("Należy uzupełnić ilości wyprodukowanych produktów.");
                }
            }

            if (vrcTylkoRozchodMaterialu)
            {
                // In issue-only mode the check fails when every active type-18 row has rs_iloscpom
                // 0 under the same quantity-type condition; with no active type-18 rows both
                // counts are 0, so it fails as well.
                if (vrcSkladnikDT.Select(string.Format("sk_obtyp in ({0}) and sk_obtyp not in (23) and rs_status <> 3 and (rs_iloscpom = 0 and ((rs_ilosctyp = 0 and rs_procentilos > 0) or rs_ilosctyp = 1))", (int)28-10)).Length == vrcSkladnikDT.Select(string.Format("sk_obtyp in ({0}) and sk_obtyp not in (23) and rs_status <> 3", (int)28-10)).Length)
                {
                    vrcBledow++;

                    if (vrcKomunikat == false)
                    {
                        vrcKomunikat = true;
                        epvError.SetError(frdecIlosc, "Należy wprowadzić ilość wykorzystanych składników", ErrorType.Critical);
                        epvError.SetIconAlignment(frdecIlosc, ErrorIconAlignment.MiddleRight);
                    }
                }
            }
        }

        /// <summary>
        /// Rescales the component quantities to a product quantity. The first active type-5 row
        /// supplies iloscWyk from its rs_iloscwyp; without such a row nothing changes.
        /// </summary>
        private void PrzeliczIlosciSurowcow(decimal vrpIlosc)
        {
            DS_Realizacja.sp_rea_SkladnikListaRow dr;
            decimal ilosc;
            decimal iloscWyk;

            dr = vrcSkladnikDT.Select("sk_obtyp in (5) and rs_status <> 3").FirstOrDefault() as DS_Realizacja.sp_rea_SkladnikListaRow;

            if (dr != null)
            {
                iloscWyk = dr.rs_iloscwyp;
                // The base quantity tc_ilosc comes from the first row of the realization's
                // technology; an empty result makes First throw, and a tc_ilosc of 0 makes the
                // division below throw DivideByZeroException.
                using (Technologia.DS_TechnologiaTableAdapters.sp_tch_TechnologiaPobierzTableAdapter da = new Technologia.DS_TechnologiaTableAdapters.sp_tch_TechnologiaPobierzTableAdapter())
                {
                    Technologia.DS_Technologia.sp_tch_TechnologiaPobierzDataTable dt3 = new Technologia.DS_Technologia.sp_tch_TechnologiaPobierzDataTable();
                    da.Connection.ConnectionString = Cl_Connection.Connection.ConnectionString;
                    da.Fill(dt3, vrcRealizacja.TechnologiaID);
                    ilosc = dt3.Cast<Technologia.DS_Technologia.sp_tch_TechnologiaPobierzRow>().First().tc_ilosc;
                }
                decimal iloscWypGlownego;
                // For each row, the quantity already used beyond the main row's share (rs_iloscwyk
                // − iloscWyk × ops_ilosc, at least 0) is subtracted from the scaled need ops_ilosc
                // × vrpIlosc / tc_ilosc, and the result is kept at 0 or above. With tc_ilosc 10,
                // ops_ilosc 2, rs_iloscwyk 3 and iloscWyk 1, the subtracted part is 1, so 5 pieces
                // give 2 × 0.5 − 1 = 0 and 20 pieces give 2 × 2 − 1 = 3.
                foreach (DS_Realizacja.sp_rea_SkladnikListaRow dr1 in vrcSkladnikDT.Select("sk_obtyp not in (5, 16, 23) and rs_status <> 3"))
                {
                    iloscWypGlownego = dr1.rs_iloscwyk - (iloscWyk * dr1.ops_ilosc);
                    if (iloscWypGlownego < 0)
                    {
                        iloscWypGlownego = 0;
                    }
                    dr1.rs_iloscpom = dr1.ops_ilosc * (vrpIlosc / ilosc) - (iloscWypGlownego);
                    if (dr1.rs_iloscpom < 0)
                    {
                        dr1.rs_iloscpom = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Enables controls from parameters: the date is read-only unless movements and issues are
        /// generated and pa_PrzyjPolp is off, the PW and MM-production lookups stay disabled in
        /// issue-only mode, and the RW and MM-material lookups follow pa_GenRoz alone.
        /// </summary>
        private void UstawKontrolki()
        {
            if (Cl_Common.Parameters.GetBooleanParameter("pa_GenRuchMag") == false || Cl_Common.Parameters.GetBooleanParameter("pa_GenRoz") == false || Cl_Common.Parameters.GetBooleanParameter("pa_PrzyjPolp") == true)
            {
                frdatDataDokumentoMag.Properties.ReadOnly = true;
                frdatDataDokumentoMag.Properties.Buttons[0].Enabled = false;
            }

            if (Cl_Common.Parameters.GetBooleanParameter("pa_PrzyjProd") == true && !vrcTylkoRozchodMaterialu)
            {
                frintKategoriaPW.Enabled = true;
            }

            if (Cl_Common.Parameters.GetBooleanParameter("pa_PrzenProdNaMgProd") == true && !vrcTylkoRozchodMaterialu)
            {
                frintKategoriaMMProd.Enabled = true;
            }

            if (Cl_Common.Parameters.GetBooleanParameter("pa_GenRoz") == true)
            {
                frintKategoriaMMSur.Enabled = true;
                frintKategoriaRW.Enabled = true;
            }

            // The date defaults to now; the quantity cannot be edited when the realization is
            // being ended, and Dekompletacja never shows a price.
            frdatDataDokumentoMag.DateTime = DateTime.Now;
            frdecIlosc.Properties.ReadOnly = vrcZakonczenie;
            frdecIlosc.Properties.Buttons[0].Visible = !vrcZakonczenie;

            if (vrcRodzaj == E_ZlecenieRodzaj.Dekompletacja)
            {
                lblCena.Visible = false;
                frdecCena.Visible = false;
            }
        }

        /// <summary>
        /// Quantity confirmed by the user, copied from the editor just before the form returns OK.
        /// </summary>
        public decimal IloscWyp { get; set; }

        public DateTime DataDokumentowMagazynowych
        {
            // Only the date part is returned, whatever time the editor holds.
            get { return frdatDataDokumentoMag.DateTime.Date; }
        }

        /// <summary>
        /// Must be set before the form loads; Load binds it to the grid, and all recalculations and
        /// checks use it.
        /// </summary>
        public DS_Realizacja.sp_rea_SkladnikListaDataTable SkladnikDT
        {
            set { vrcSkladnikDT = value; }
        }

        /// <summary>
        /// Each Kategoria property returns the selected kat_Id, or 0 when its lookup has no value.
        /// </summary>
        public int KategoriaIDPW
        {
            get
            {
                int result = 0;

                if (frintKategoriaPW.EditValue != null)
                {
                    result = Convert.ToInt32(frintKategoriaPW.EditValue);
                }

                return result;
            }
        }

        public int KategoriaIDRW
        {
            get
            {
                int result = 0;

                if (frintKategoriaRW.EditValue != null)
                {
                    result = Convert.ToInt32(frintKategoriaRW.EditValue);
                }

                return result;
            }
        }

        public int KategoriaIDMMSur
        {
            get
            {
                int result = 0;

                if (frintKategoriaMMSur.EditValue != null)
                {
                    result = Convert.ToInt32(frintKategoriaMMSur.EditValue);
                }

                return result;
            }
        }

        public int KategoriaIDMMProd
        {
            get
            {
                int result = 0;

                if (frintKategoriaMMProd.EditValue != null)
                {
                    result = Convert.ToInt32(frintKategoriaMMProd.EditValue);
                }

                return result;
            }
        }

        public decimal PdIlosc
        {
            set { vrcPdIlosc = value; }
        }

        /// <summary>
        /// 0 in issue-only mode, otherwise the value read by ObliczIloscPW during Load.
        /// </summary>
        public decimal RoznicaRWPW
        {
            get { return vrcRoznicaRWPW; }
        }

        /// <summary>
        /// The price is returned only for Kompletacja, including issue-only mode, where Load hides
        /// the editor but its value remains.
        /// </summary>
        public decimal CenaNetto
        {
            get
            {
                if (vrcRodzaj == E_ZlecenieRodzaj.Kompletacja)
                {
                    return frdecCena.Value;
                }
                return 0;
            }
        }

        /// <summary>
        /// Metoda tworzy presenter dla bieżącego fomularza.
        /// </summary>
        /// <returns>Obiekt typu ClP_BaseForm zawierający utworzony obiekt.</returns>
        protected override ClP_BaseForm CreatePresenter()
        {
            // The presenter receives this form as its view.
            return new Produkcja.Zlecenie.Realizacja.Presenter.ClP_ProdukcjaPrzyjmij(this);
        }

        private Produkcja.Zlecenie.Realizacja.Presenter.ClP_ProdukcjaPrzyjmij Presenter
        {
            // The as-cast yields null if the base form holds a presenter of another type.
            get { return this.PresenterBase as Produkcja.Zlecenie.Realizacja.Presenter.ClP_ProdukcjaPrzyjmij; }
        }

        /// <summary>
        /// Confirmation requires no critical error and no counted error. With warnings the user
        /// must accept them; otherwise the question depends on the mode. Reaching the inner block
        /// means Kontrola counted no errors, so vrcKomunikat is still false and a question is asked
        /// in both branches.
        /// </summary>
        private void btnZapisz_Click(object sender, EventArgs e)
        {
            Kontrola();

            if (epvError.HasErrorsOfType(ErrorType.Critical) == false && vrcBledow == 0)
            {
                bool ok = false;

                if (epvError.HasErrorsOfType(ErrorType.Warning) == true)
                {
                    ok = vrcKomunikat == false && Cl_Common.Messages.Question("Na pewno zatwierdzić pomimo ostrzeżeń?");
                    vrcKomunikat = true;
                }
                else if (vrcKomunikat == false)
                {
                    string s;

                    if (vrcZakonczenie == true)
                    {
                        s = "Na pewno przyjąć produkcję i zakończyć realizację zlecenia?";
                    }
                    else if (vrcTylkoRozchodMaterialu)
                    {
                        s = "Na pewno wygenerować rozchód?";
                    }
                    else
                    {
                        s = "Na pewno przyjąć produkcję?";
                    }

                    if (Cl_Common.Messages.Question(s))
                    {
                        vrcKomunikat = true;
                        ok = true;
                    }
                }

                // IloscWyp is copied before DialogResult is set, because setting it closes a modal
                // dialog and the caller reads the property afterwards.
                if (ok == true)
                {
                    IloscWyp = frdecIlosc.Value;
                    DialogResult = DialogResult.OK;
                }

            }
        }

        /// <summary>
        /// Closes without setting a result, so a modal caller receives Cancel.
        /// </summary>
        private void btnAnuluj_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void grvSkladniki_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            DS_Realizacja.sp_rea_SkladnikListaRow dr;

            dr = (DS_Realizacja.sp_rea_SkladnikListaRow)grvSkladniki.GetDataRow(e.RowHandle);

            if (dr != null)
            {
                // If rs_iloscwyk exceeds rs_iloscroz, rs_ilosc becomes the difference, e.g. 5 used
                // and 2 issued give 3; otherwise rs_ilosc keeps its value.
                if (e.Column == colrs_iloscwyk)
                {
                    if (dr.rs_iloscwyk - dr.rs_iloscroz > 0)
                    {
                        dr.rs_ilosc = dr.rs_iloscwyk - dr.rs_iloscroz;
                    }
                }
                else if (e.Column == colrs_iloscpom1)
                {
                    QuantityValidation(e.RowHandle);
                }
            }

            // Every edited row that does not have status 1 is marked with status 2.
            if (dr.rs_status != 1)
            {
                dr.rs_status = 2;
            }
        }

        /// <summary>
        /// Empty input passes through and a negative value is rejected. Otherwise, once loading is
        /// over, the components are rescaled to the new value before it is committed, so the price
        /// calculation in EditValueChanged sees the updated rows.
        /// </summary>
        private void frdecIloscDoProdukcji_EditValueChanging(object sender, ChangingEventArgs e)
        {
            string s = Convert.ToString(e.NewValue, CultureInfo.InvariantCulture);
            if (string.IsNullOrEmpty(s))
            {
                return;
            }
            if (Convert.ToDecimal(s, CultureInfo.InvariantCulture) < decimal.Zero)
            {
                e.Cancel = true;
                return;
            }

            if (vrcLadowanie == false)
            {
                PrzeliczIlosciSurowcow(Convert.ToDecimal(s, CultureInfo.InvariantCulture));
            }
        }

        private void frdecIloscDoProdukcji_EditValueChanged(object sender, EventArgs e)
        {
            // For a Kompletacja receipt after loading, recomputes the price from the new quantity
            // and the current component rows; this calculation passes MagazynID, whereas the one
            // in Load passes MagazynIDMat.
            if (vrcLadowanie == false && !vrcTylkoRozchodMaterialu && vrcRodzaj == E_ZlecenieRodzaj.Kompletacja)
            {
                using (Frm_ProduktCena dlg = new Frm_ProduktCena(vrcRealizacja, vrcRoId, vrcSkladnikDT, vrcRoznicaRWPW, vrcRealizacja.MagazynID))
                {
                    dlg.PdIlosc = Convert.ToDecimal(frdecIlosc.EditValue, CultureInfo.InvariantCulture);
                    dlg.UwzgledniajStawke = vrcUwzgledniajStawke;
                    dlg.ObliczCene();

                    frdecCena.EditValue = dlg.Cena;
                }
            }
        }

        private void repositoryItemCalcEdit3_EditValueChanged(object sender, EventArgs e)
        {
            // Commits the cell value to the row first, so the price calculation below reads the
            // edited rs_iloscpom.
            grvSkladniki.CloseEditor();
            if (vrcLadowanie == false && !vrcTylkoRozchodMaterialu && vrcRodzaj == E_ZlecenieRodzaj.Kompletacja)
            {
                using (Frm_ProduktCena dlg = new Frm_ProduktCena(vrcRealizacja, vrcRoId, vrcSkladnikDT, vrcRoznicaRWPW, vrcRealizacja.MagazynID))
                {
                    dlg.PdIlosc = Convert.ToDecimal(frdecIlosc.EditValue, CultureInfo.InvariantCulture);
                    dlg.UwzgledniajStawke = vrcUwzgledniajStawke;
                    dlg.ObliczCene();

                    frdecCena.EditValue = dlg.Cena;
                }
            }
        }

        private void frdecCena_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
        }

        /// <summary>
        /// Metoda ustawia ilość produkcji.
        /// </summary>
        /// <param name="vrpIlosc">Ilość produkcji.</param>
        /// <param name="vrpZmieniacKontrolke">Zaznaczenie czy należy zaktualizować zawartość kontrolki.</param>
        public void UstawIloscDoProdukcji(decimal vrpIlosc, bool vrpZmieniacKontrolke)
        {
            // Replaces the order quantity that Kontrola uses as its upper bound; updating the
            // editor as well fires its change handlers, which after Load rescale the components
            // and recompute the price.
            vrcIloscDoProdukcji = vrpIlosc;

            if (vrpZmieniacKontrolke == true)
            {
                frdecIlosc.Value = vrpIlosc;
            }
        }

        /// <summary>
        /// Returns true when the required quantity rs_iloscpom exceeds the stock in st_StanDost,
        /// with missing stock counted as 0; stock 2.5 and a need of 3 give true.
        /// </summary>
        private bool QuantityValidation(int vrpRowHandle)
        {
            decimal qt;
            if (grvSkladniki.GetRowCellValue(vrpRowHandle, grvSkladniki.Columns.ColumnByName(col_WarehouseState.Name)) == DBNull.Value)
            {
                qt = 0;
            }
            else
            {
                qt = (decimal)grvSkladniki.GetRowCellValue(vrpRowHandle, grvSkladniki.Columns.ColumnByName(col_WarehouseState.Name));
            }
            decimal qt1 = (decimal)grvSkladniki.GetRowCellValue(vrpRowHandle, grvSkladniki.Columns.ColumnByName(colrs_iloscpom1.Name));
            if (qt < qt1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Fills the unbound warning column with the warning icon when QuantityValidation reports a
        /// shortage, otherwise null, which the picture editor shows as its blank null text; the
        /// list-source index is converted to a row handle first because QuantityValidation reads
        /// through the view.
        /// </summary>
        private void grvSkladniki_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column == col_Warning)
            {
                if (QuantityValidation(grvSkladniki.GetRowHandle(e.ListSourceRowIndex)))
                    e.Value = Properties.Resources.audio_warning_16;
                else
                    e.Value = null;
            }
        }

        /// <summary>
        /// Shows the shortage tooltip only over warning cells that hold an icon; Object combines
        /// the hit test, row handle and field name so each cell is a separate tooltip target.
        /// </summary>
        private void toolTipController1_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.Info == null && e.SelectedControl == grcSkladniki)
            {
                GridHitInfo info = grvSkladniki.CalcHitInfo(e.ControlMousePosition);
                if (info.InRowCell && info.Column == col_Warning && grvSkladniki.GetRowCellValue(info.RowHandle, info.Column) != null)
                {

                    e.Info = new ToolTipControlInfo();
                    e.Info.Object = info.HitTest.ToString() + info.RowHandle.ToString() + info.Column.FieldName;
                    e.Info.ToolTipType = ToolTipType.Standard;
                    e.Info.Text = $"Na magazynie występuje niewystraczająca ilość składnika.";
                }
            }
        }
    }
}
