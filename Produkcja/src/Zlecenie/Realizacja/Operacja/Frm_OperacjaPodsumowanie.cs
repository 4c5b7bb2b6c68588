/*
 * Dialog for finishing a production operation: it collects the end date, a note and the produced
 * quantity, or a flag to finish without receiving production. On load it reads warehouse
 * parameters and shows the current user's login. On OK it validates through the error provider
 * and, unless the flag is set, passes the quantity to the receipt dialog built in the constructor
 * and shows it. The caller reads the results through the properties, several of which delegate to
 * that receipt dialog, and a presenter is created through CreatePresenter.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Utilities;
using Produkcja.Slownik.Status;
using Produkcja.Zlecenie.Realizacja.Presenter;
using ProductionCommon;
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Technology = Produkcja.Technologia.Skladnik;

namespace Produkcja.Zlecenie.Realizacja.Operacja
{
    public partial class Frm_OperacjaPodsumowanie : Frm_BaseForm, I_Status, I_Realizacja
    {
        int vrcReId, vrcRoId;
        DS_Realizacja.sp_rea_SkladnikListaDataTable vrcSkladnikDT = null;
        /// <summary>
        /// Filled by WczytajParametry; the last two are read only when the first parameter is true,
        /// otherwise they keep their false default.
        /// </summary>
        bool vrcGenerowanieRuchowMagazynowych, vrcPrzyjmowanieProduktu,
            vrcRozchodMaterialow;
        /// <summary>
        /// Both are reset by Kontrola before btnZapisz_Click checks them; when vrcKomunikat is set,
        /// the generic missing-data message is not shown.
        /// </summary>
        bool vrcKomunikat;
        int vrcBledow;
        Cl_Realizacja vrcRealizacja;
        /// <summary>
        /// Created once in the constructor and reused on every OK click, so its category, price and
        /// date values are the ones the properties below expose.
        /// </summary>
        Frm_ProdukcjaPrzyjmij vrfProdukcjaPrzyjmij;

        #region Konstruktor
        public Frm_OperacjaPodsumowanie(Cl_Realizacja vrpRealizacja, int vrpRoId, int vrpProduktId, decimal vrpIloscDoProdukcji, DS_Realizacja.sp_rea_SkladnikListaDataTable vrpSkladnikDT, E_ZlecenieRodzaj vrpRodzaj)
        {
            vrcReId = vrpRealizacja.ID;
            vrcRealizacja = vrpRealizacja;
            vrcRoId = vrpRoId;
            // Must run before frdatData and NoProductionReceipt are touched, because those
            // controls are created here.
            InitializeComponent();
            frdatData.DateTime = DateTime.Now;
            vrfProdukcjaPrzyjmij = new Frm_ProdukcjaPrzyjmij(vrpRealizacja, vrpRoId, new Produkt.Cl_Produkt(vrpProduktId), vrpIloscDoProdukcji, true, false, vrpRodzaj);
            vrfProdukcjaPrzyjmij.Text = "Zakończenie produkcji";
            vrcSkladnikDT = vrpSkladnikDT;
            
            // A zero or negative planned quantity is clamped to 0 and the no-receipt box is
            // checked, which disables the quantity editor through its CheckedChanged handler; e.g.
            // -2 shows as 0 in a disabled editor.
            if (vrpIloscDoProdukcji <= 0)
            {
                vrpIloscDoProdukcji = 0;
                NoProductionReceipt = true;
            }
            
            WypelnijProdukt(vrpProduktId, vrpIloscDoProdukcji);
        }
        #endregion Konstruktor

        #region Zdarzenia
        private void Frm_OperacjaPodsumowanie_Load(object sender, EventArgs e)
        {
            WczytajParametry();
            Ustaw();
            ZablokujKontrolki();
        }
        /// <summary>
        /// Critical errors block saving and warnings need confirmation. Declining the warning
        /// question, or any remaining error, falls through to the generic error message at the end.
        /// </summary>
        private void btnZapisz_Click(object sender, EventArgs e)
        {
            Kontrola();
            if (!epvError.HasErrorsOfType(DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical))
            {
                if (!vrcKomunikat)
                {
                    if (!epvError.HasErrorsOfType(DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning) || Cl_Common.Messages.Question("Na pewno zatwierdzić pomimo ostrzeżeń?", E_WhitespaceCharacterType.DontDelete))
                    {
                        if (vrcBledow == 0)
                        {
                            if (!NoProductionReceipt)
                            {
                                // With an empty editor the receipt dialog keeps the quantity it
                                // was constructed with.
                                if (frdecIloscWyprodukowana.EditValue != null)
                                {
                                    vrfProdukcjaPrzyjmij.UstawIloscDoProdukcji(frdecIloscWyprodukowana.Value, true);
                                }
                                // Components are reloaded so the receipt dialog gets the
                                // realization's current table, not vrcSkladnikDT.
                                vrcRealizacja.ZaladujSkladniki();
                                vrfProdukcjaPrzyjmij.SkladnikDT = vrcRealizacja.SkladnikDT;

                                if (vrfProdukcjaPrzyjmij.ShowDialog() == DialogResult.OK)
                                {
                                    // IloscWyp is set only on this path; finishing without receipt
                                    // leaves it at 0.
                                    IloscWyp = frdecIloscWyprodukowana.Value;
                                    DialogResult = DialogResult.OK;
                                }
                                else
                                {
                                    // Cancelling the receipt dialog also closes this form with
                                    // Cancel.
                                    DialogResult = DialogResult.Cancel;
                                }
                            }
                            else
                            {
                                DialogResult = DialogResult.OK;
                            }
                            return;
                        }
                    }
                }
            }
            if (!vrcKomunikat)
            {
                Cl_Common.Messages.Error("Nalezy uzupełnić wszystkie wymagane dane.", E_WhitespaceCharacterType.Delete);
            }
        }

        private void btnAnuluj_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frdecIloscWyprodukowana_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Convert.ToDecimal turns null into 0, so clearing the editor is allowed; only
            // negative values are rejected.
            if (Convert.ToDecimal(e.NewValue, CultureInfo.InvariantCulture) < 0) e.Cancel = true;
        }
        private void frbitNoProductionReceipt_CheckedChanged(object sender, EventArgs e)
        {
            frdecIloscWyprodukowana.Enabled = !NoProductionReceipt;
        }

        #endregion Zdarzenia

        #region Metody
        /// <summary>
        /// Fills the product labels and the starting quantity shown in the editor.
        /// </summary>
        private void WypelnijProdukt(int vrpProduktId, decimal vrpIloscDoProdukcji)
        {
            Produkt.Cl_Produkt vrlProdukt = new Produkt.Cl_Produkt(vrpProduktId);
            lblTowarSymbol.Text = vrlProdukt.Symbol;
            lblTowarNazwa.Text = vrlProdukt.Nazwa;
            lblJm.Text = vrlProdukt.Jm;
            frdecIloscWyprodukowana.EditValue = vrpIloscDoProdukcji;
        }
        /// <summary>
        /// Wczytanie parametrów.
        /// </summary>
        void WczytajParametry()
        {
            // The assignment inside the condition stores the main parameter; the other two are
            // read only when it is true.
            if ((vrcGenerowanieRuchowMagazynowych = Cl_Common.Parameters.GetBooleanParameter("pa_GenRuchMag")))
            {
                vrcPrzyjmowanieProduktu = Cl_Common.Parameters.GetBooleanParameter("pa_PrzyjProd");
                vrcRozchodMaterialow = Cl_Common.Parameters.GetBooleanParameter("pa_GenRoz");
            }
        }
        void Ustaw()
        {
            lblZakonczyl.Text = Cl_ProgramProperties.SystemUser.Login;
        }
        /// <summary>
        /// Proces kontroli.
        /// </summary>
        void Kontrola()
        {
            // Errors are cleared and the counters reset on every run, so marks from an earlier
            // click do not block saving.
            epvError.ClearErrors();

            vrcKomunikat = false;
            vrcBledow = 0;

            // An empty editor converts to 0 and fails this check; the check is skipped when
            // finishing without receipt.
            if (!NoProductionReceipt && Convert.ToDecimal(frdecIloscWyprodukowana.EditValue, CultureInfo.InvariantCulture) <= 0)
            {
                epvError.SetError(frdecIloscWyprodukowana, "Ilośc musi być większa od zera", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                epvError.SetIconAlignment(frdecIloscWyprodukowana, ErrorIconAlignment.MiddleRight);
            }
            if (frdatData.EditValue == null)
            {
                epvError.SetError(frdatData, "Należy wybrać datę", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                epvError.SetIconAlignment(frdatData, ErrorIconAlignment.MiddleRight);
            }
        }
        public void UstawWybranyStatus(int vrpXstId)
        {
            StatusID = vrpXstId;
        }
        /// <summary>
        /// Rescales component quantities from the product row found by id; nothing changes when
        /// that row is missing.
        /// </summary>
        void PrzeliczIlosciSurowcow(int vrpProduktIdent)
        {
            DS_Realizacja.sp_rea_SkladnikListaRow datarowProdukt = vrcSkladnikDT.FindByid(vrpProduktIdent);
            if (datarowProdukt != null)
            {

                // Rows with rs_ilosctyp 1 copy the product quantity; the others get product
                // quantity × weight × percent / 100 / 1000, e.g. 10 × (500 × 20 / 100 / 1000) = 1.
                // When the product weight is 0 or less, those rows keep their old value.
                foreach (DS_Realizacja.sp_rea_SkladnikListaRow item in vrcSkladnikDT.Select("sk_obtyp not in (5, 16, 23) and rs_status <> 3"))
                {
                    if (item.rs_ilosctyp == 1)
                    {
                        item.rs_iloscpom = datarowProdukt.rs_iloscpom;
                    }
                    else
                    {
                        decimal vrlProcent = item.rs_procentilos;

                        if (datarowProdukt.rs_waga > 0)
                            item.rs_iloscpom = datarowProdukt.rs_iloscpom * ((datarowProdukt.rs_waga * (vrlProcent / 100)) / 1000);
                    }
                }
            }
        }

        /// <summary>
        /// Only rows with a positive quantity change: products subtract the already produced amount
        /// and raw materials subtract the already issued amount.
        /// </summary>
        void PrzygotujDoGenerowaniaRuchowMagazynowych()
        {
            foreach (DS_Realizacja.sp_rea_SkladnikListaRow item in vrcSkladnikDT)
            {
                if (item.rs_iloscpom > 0)
                {
                    switch ((Technology.E_SkladnikRodzaj)item.sk_obtyp)
                    {
                        case Technology.E_SkladnikRodzaj.Produkt:
                            item.rs_iloscpom = item.rs_iloscpom - item.rs_iloscwyp;
                            break;
                        case Technology.E_SkladnikRodzaj.TowarSurowiec:
                            item.rs_iloscpom = item.rs_iloscpom - item.rs_iloscwyk;
                            break;
                    }

                    // Clamps at zero, e.g. a planned 8 with 10 already issued gives -2, stored as
                    // 0.
                    if (item.rs_iloscpom < 0)
                        item.rs_iloscpom = 0;
                }
            }
        }

        void ZablokujKontrolki()
        {
        }
        #endregion Metody

        #region Właściwości

        public int ZmienilID
        {
            get { return Cl_ProgramProperties.SystemUser.Id; }
        }
        public DateTime Data
        {
            // Only the date part is returned; the time of day picked in the editor is dropped.
            get { return frdatData.DateTime.Date; }
        }

        public DateTime DataDokumentowMagazynowych
        {
            // Read from the receipt dialog, so it is meaningful only after that dialog was shown.
            get { return vrfProdukcjaPrzyjmij.DataDokumentowMagazynowych; }
        }
        public string Uwaga
        {
            // Trimmed, so JestUwaga is false for a note made only of whitespace.
            get { return frtxtUwaga.Text.Trim(); }
        }
        public bool JestUwaga
        {
            get { return Uwaga.Length > 0; }
        }
        /// <summary>
        /// Set through UstawWybranyStatus.
        /// </summary>
        public int StatusID { get; set; }
        public decimal IloscWyp { get; set; }

        /// <summary>
        /// Właściwość KategoriaID.
        /// </summary>
        public int KategoriaIDPW
        {
            get { return vrfProdukcjaPrzyjmij.KategoriaIDPW; }
        }
        public int KategoriaIDRW
        {
            get { return vrfProdukcjaPrzyjmij.KategoriaIDRW; }
        }
        public int KategoriaIDMMSur
        {
            get { return vrfProdukcjaPrzyjmij.KategoriaIDMMSur; }
        }
        public int KategoriaIDMMProd
        {
            get { return vrfProdukcjaPrzyjmij.KategoriaIDMMProd; }
        }
        public decimal RoznicaRWPW
        {
            get { return vrfProdukcjaPrzyjmij.RoznicaRWPW; }
        }
        public DS_Realizacja.sp_rea_SkladnikListaDataTable SkladnikDT
        {
            // Write-only; replaces the table that PrzeliczIlosciSurowcow and
            // PrzygotujDoGenerowaniaRuchowMagazynowych work on.
            set { vrcSkladnikDT = value; }
        }
        public decimal CenaNetto
        {
            get { return vrfProdukcjaPrzyjmij.CenaNetto; }
        }
        /// <summary>
        /// Backed directly by the checkbox; only the constructor sets it from code.
        /// </summary>
        public bool NoProductionReceipt
        {
            get { return frbitNoProductionReceipt.Checked; }
            private set { frbitNoProductionReceipt.Checked = value; }
        }
        #endregion Właściwości

        #region Presenter
        protected override ClP_BaseForm CreatePresenter()
        {
            return new ClP_RealizacjaPodsumowanie(this);
        }
        private ClP_RealizacjaPodsumowanie Presenter
        {
            // The as-cast yields null if PresenterBase holds another presenter type.
            get { return PresenterBase as ClP_RealizacjaPodsumowanie; }
        }
        #endregion Presenter
    }
}
