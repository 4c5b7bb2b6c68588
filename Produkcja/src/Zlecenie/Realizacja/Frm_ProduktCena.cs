/*
 * Computes a product price for a realization. It loads component rows and price levels, copies
 * used quantities from a caller-supplied table, and multiplies each type-18 component's net value
 * by its quantity. When the checkbox is on, it also adds rate costs taken from the realization's
 * technology. The constructor loads the data and filters the grid, and the Load event then runs
 * ObliczCene. Grid edits and checkbox toggles only re-sum the total, while changing the quantity
 * type reloads the rows before multiplying again. The total ends in Cena and lblRazem, and OK sets
 * DialogResult so the caller can read Cena.
 */
namespace Produkcja.Zlecenie.Realizacja
{
    using elmeTia.Controls.BaseForms.Presenter;
    using elmeTia.Controls.BaseForms.View;
    using elmeTia.Utilities;
    using Produkcja.Slownik.Stawka;
    using Produkcja.Slownik.Stawka.DS_StawkaTableAdapters;
    using Produkcja.Technologia;
    using Produkcja.Towar;
    using Produkcja.Zlecenie.Realizacja.Buisness;
    using Produkcja.Zlecenie.Realizacja.Presenter;
    using System;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using static DS_Realizacja;

    public partial class Frm_ProduktCena : Frm_BaseForm
    {
        private int vrcReId;
        /// <summary>
        /// When nonzero, the component list is fetched by this ID and vrcReId is sent as 0; when
        /// zero, vrcReId is used instead.
        /// </summary>
        private int vrcRoId;
        private Cl_Realizacja vrcRealizacja;
        /// <summary>
        /// Product quantity, set only through PdIlosc; it stays 0 if the caller never sets it,
        /// which makes the per-technology-unit rate cost 0.
        /// </summary>
        private decimal vrcPdIlosc;
        private decimal vrcKosztStawki;
        /// <summary>
        /// Backlog PW cost from the per-technology-unit rate, added to Cena together with
        /// vrcKosztStawki only while the rate checkbox is checked.
        /// </summary>
        private decimal vrcKosztZaleglegoPW;
        /// <summary>
        /// Quantity supplied by the caller that UstawStawke turns into vrcKosztZaleglegoPW.
        /// </summary>
        private decimal vrcRoznicaRWPW;
        private int vrcWarehouseId;

        /// <summary>
        /// Set by WypelnijWartosci: the sum of type-18 net values plus the rate costs when they are
        /// included; read by the caller after OK.
        /// </summary>
        public decimal Cena { get; set; }

        public decimal PdIlosc
        {
            set
            {
                this.vrcPdIlosc = value;
            }
        }

        /// <summary>
        /// Caller's component table whose rs_iloscpom values are copied onto the loaded rows by
        /// matching rs_id; null skips the copy.
        /// </summary>
        public DS_Realizacja.sp_rea_SkladnikListaDataTable SkladnikDT { get; set; }

        /// <summary>
        /// Reads and writes the checkbox directly; setting it raises CheckedChanged, which re-sums
        /// the total.
        /// </summary>
        public bool UwzgledniajStawke
        {
            get
            {
                return frbitUwzglednijStawke.Checked;
            }

            set
            {
                frbitUwzglednijStawke.Checked = value;
            }
        }

        /// <summary>
        /// Connection strings must be replaced on the adapters after InitializeComponent creates
        /// them and before Zaladuj fills them; the filter is applied after loading.
        /// </summary>
        public Frm_ProduktCena(Cl_Realizacja vrpRealizacja, int vrpRoId, DS_Realizacja.sp_rea_SkladnikListaDataTable vrpSkladnikDT, decimal vrpRoznicaRWPW, int vrpWarehouseId)
        {
            this.vrcReId = vrpRealizacja.ID;
            this.vrcRoId = vrpRoId;
            this.SkladnikDT = vrpSkladnikDT;
            this.vrcRealizacja = vrpRealizacja;

            InitializeComponent();

            this.sp_rea_SkladnikListaTableAdapter.Connection.ConnectionString = Cl_Connection.Connection.ConnectionString;
            this.sp_twr_PoziomCenPobierzTableAdapter.Connection.ConnectionString = Cl_Connection.Connection.ConnectionString;
            this.vrcRoznicaRWPW = vrpRoznicaRWPW;
            this.vrcWarehouseId = vrpWarehouseId;
            this.Zaladuj();
            this.FiltrujBindingSource();
        }

        protected override ClP_BaseForm CreatePresenter()
        {
            return new ClP_ProduktCena(this);
        }

        /// <summary>
        /// Cast with as, so this is null if the base presenter is of another type.
        /// </summary>
        private ClP_ProduktCena Presenter
        {
            get
            {
                return this.PresenterBase as ClP_ProduktCena;
            }
        }

        private void Frm_ProduktCena_Load(object sender, EventArgs e)
        {
            this.ObliczCene();
        }

        /// <summary>
        /// Price levels are filled first so the lookup column can show names for the loaded
        /// components; any exception is shown as an error message and the remaining loading is
        /// skipped.
        /// </summary>
        private void Zaladuj()
        {
            try
            {
                this.sp_twr_PoziomCenPobierzTableAdapter.Fill(this.dS_Towar.sp_twr_PoziomCenPobierz);
                this.ZaladujSkladniki();
            }
            catch (Exception ex)
            {
                ProductionCommon.Cl_Common.Messages.Error(ex.Message);
            }
        }

        /// <summary>
        /// Captures the focused row's id because Fill clears and refills the table
        /// (ClearBeforeFill), then locates that id again so focus survives a reload; used
        /// quantities are reapplied because Fill replaces them.
        /// </summary>
        private void ZaladujSkladniki()
        {
            try
            {
                object vrpId = this.grvSkladniki.GetRowCellValue(this.grvSkladniki.FocusedRowHandle, this.colid);

                // The two ID arguments are mutually exclusive: roId 5 sends (0, 5), roId 0 sends
                // (reId, 0); the last two flags come from application parameters.
                this.sp_rea_SkladnikListaTableAdapter.Fill(
                    this.dS_Realizacja.sp_rea_SkladnikLista,
                    this.vrcRoId == 0 ? this.vrcReId : 0,
                    this.vrcRoId,
                    0,
                    this.vrcWarehouseId,
                    ProductionCommon.Cl_Common.Parameters.GetBooleanParameter("pa_IncludeMinQuan"),
                    ProductionCommon.Cl_Common.Parameters.GetBooleanParameter("pa_IncludeReservations"));
                this.AktualizujIlosciWykorzystane();
                this.grvSkladniki.FocusedRowHandle = this.grvSkladniki.LocateByValue(0, this.colid, vrpId);
            }
            catch (Exception ex)
            {
                ProductionCommon.Cl_Common.Messages.Error(ex.Message);
            }
        }

        private void AktualizujIlosciWykorzystane()
        {
            if (this.SkladnikDT != null)
            {
                DS_Realizacja.sp_rea_SkladnikListaRow skladnikRow = null;

                foreach (DS_Realizacja.sp_rea_SkladnikListaRow skladnikListaRow in this.dS_Realizacja.sp_rea_SkladnikLista)
                {
                    try
                    {
                        // Select returns an empty array when no row has this rs_id, so [0] throws
                        // IndexOutOfRangeException, which is swallowed and leaves the row's
                        // quantity as loaded.
                        skladnikRow = (DS_Realizacja.sp_rea_SkladnikListaRow)this.SkladnikDT.Select("rs_id = " + skladnikListaRow.rs_id.ToString())[0];
                        skladnikListaRow.rs_iloscpom = skladnikRow.rs_iloscpom;
                    }
                    catch (IndexOutOfRangeException)
                    {
                    }
                    catch (NullReferenceException)
                    {
                    }
                }
            }
        }

        private void FiltrujBindingSource()
        {
            // Same condition as the sums in WypelnijWartosci and PrzeliczWartosci, so the grid
            // shows the rows that make up the price.
            this.spreaSkladnikListaBindingSource.Filter = "sk_obtyp = 18";
        }

        private void PriceUpdate()
        {
            ClM_AvaibleRM.GetAvailableRM(Cl_Connection.Connection.ConnectionString, this.vrcRealizacja.ID);
        }

        /// <summary>
        /// Rebuilds Cena from zero by summing rs_cenanet without multiplying, so it can run on
        /// every edit or toggle without compounding values.
        /// </summary>
        private void WypelnijWartosci()
        {
            this.Cena = 0;

            foreach (DS_Realizacja.sp_rea_SkladnikListaRow skl in this.dS_Realizacja.sp_rea_SkladnikLista.Select("sk_obtyp = 18"))
            {
                this.Cena += skl.rs_cenanet;
            }

            if (this.frbitUwzglednijStawke.Checked)
            {
                this.Cena += this.vrcKosztStawki + this.vrcKosztZaleglegoPW;
            }

            this.lblRazem.Text = this.Cena.ToString("n2");
        }

        /// <summary>
        /// Resets both rate costs, then walks every rate row of the technology: no rate unchecks
        /// and disables the checkbox, a fixed rate adds its value, a per-unit rate scales by the
        /// product quantity. lblRodzaj ends showing the last row's type.
        /// </summary>
        private void UstawStawke()
        {
            // stawki

            this.vrcKosztStawki = 0;
            this.vrcKosztZaleglegoPW = 0;
            decimal ilosc;

            sp_stw_StawkaTechnologiaPobierzTableAdapter stawkaTechnologiaPobierzTableAdapter = new sp_stw_StawkaTechnologiaPobierzTableAdapter();
            stawkaTechnologiaPobierzTableAdapter.Connection.ConnectionString = Cl_Connection.Connection.ConnectionString;

            DS_Stawka.sp_stw_StawkaTechnologiaPobierzDataTable stawkaTechnologiaDT = new DS_Stawka.sp_stw_StawkaTechnologiaPobierzDataTable();

            stawkaTechnologiaPobierzTableAdapter.Fill(stawkaTechnologiaDT, this.vrcRealizacja.TechnologiaID, 0);

            foreach (DS_Stawka.sp_stw_StawkaTechnologiaPobierzRow stawkaTechnologiaRow in stawkaTechnologiaDT)
            {
                Cl_ObiektStawka st = new Cl_ObiektStawka(stawkaTechnologiaRow.st_obid, stawkaTechnologiaRow.sw_id);

                switch (st.TypStawki)
                {
                    case E_TypStawki.Brak:
                        this.frbitUwzglednijStawke.Checked = false;
                        this.frbitUwzglednijStawke.Enabled = false;
                        this.lblRodzaj.Text = "Brak stawki";
                        break;
                    case E_TypStawki.Stawka_stala:
                        this.lblRodzaj.Text = "Stała";
                        this.vrcKosztStawki += st.Wartosc.Value;
                        break;
                    case E_TypStawki.Stawka_za_jedn_technologiczna:
                        this.lblRodzaj.Text = "Za jednostkę technologiczną";

                        Cl_Technologia technologia = new Cl_Technologia(this.vrcRealizacja.TechnologiaID);
                        // Example: rate value 50, technology quantity 10 and vrcPdIlosc 25 give
                        // stawka 5 and a cost of 25 × 5 = 125.
                        decimal stawka = st.Wartosc.Value / technologia.Ilosc;
                        ilosc = this.IloscNaJednostke(this.vrcPdIlosc, technologia, false);
                        ilosc *= stawka;
                        this.vrcKosztStawki += ilosc;

                        ilosc = 0;
                        // Assigned rather than added, so with several per-unit rows the last one
                        // sets the backlog cost.
                        this.vrcKosztZaleglegoPW = this.IloscNaJednostke(this.vrcRoznicaRWPW, technologia, false);
                        this.vrcKosztZaleglegoPW *= stawka;
                        break;
                }
            }

            // Shows only vrcKosztStawki; the backlog cost appears only inside the total.
            this.lblKosztStawki.Text = this.vrcKosztStawki.ToString("n2");
        }

        /// <summary>
        /// With vrpDopelniacDoCalosci false, the truncated quotient plus (ilosc minus that
        /// quotient) equals ilosc, so the input is returned as is: 25 and 10 give 2, then 2 + 23 =
        /// 25.
        /// </summary>
        private decimal IloscNaJednostke(decimal vrpIlosc, Cl_Technologia vrpTechnologia, bool vrpDopelniacDoCalosci)
        {
            decimal iloscTech = vrpTechnologia.Ilosc;
            decimal ilosc = vrpIlosc;
            decimal wynik;

            wynik = (decimal)(int)(ilosc / iloscTech);

            if (!vrpDopelniacDoCalosci)
            {
                wynik += ilosc - wynik;
            }
            else if (ilosc % iloscTech > 0)
            {
                wynik *= iloscTech + iloscTech;
            }

            return wynik;
        }

        /// <summary>
        /// Splits a count of seconds into hours, minutes and seconds: 3725 gives 1 h, 2 min, 5 s.
        /// </summary>
        private TimeSpan ObliczCzas(int vrpCzasRj)
        {
            int czas = vrpCzasRj;
            int hourse = czas / 3600;
            int minute = (czas - (hourse * 3600)) / 60;
            czas %= 60;

            TimeSpan ts = new TimeSpan(hourse, minute, czas);

            return ts;
        }

        /// <summary>
        /// Multiplies each type-18 row's rs_cenanet in place, so it expects freshly loaded rows; a
        /// second call without reloading multiplies again. Type 0 takes ops_ilosc, any other type
        /// rs_iloscpom.
        /// </summary>
        private void PrzeliczWartosci()
        {
            // The designer sets EditValue to 1 and hides the radio group, so rs_iloscpom is used
            // unless code changes it.
            Byte iloscTyp = Convert.ToByte(this.frintIloscTyp.EditValue);
            decimal ilosc;

            ilosc = 0;

            foreach (DS_Realizacja.sp_rea_SkladnikListaRow skl in this.dS_Realizacja.sp_rea_SkladnikLista.Where(x => x.sk_obtyp == 18))
            {
                if (iloscTyp == 0)
                {
                    ilosc = skl.ops_ilosc;
                }
                else if (this.vrcPdIlosc > 0)
                {
                    ilosc = skl.rs_iloscpom;
                }
                else
                {
                    ilosc = skl.rs_iloscpom;
                }

                skl.rs_cenanet *= (ilosc);
            }

            this.WypelnijWartosci();
        }

        private void btnZapisz_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it and reports OK to the caller.
            this.DialogResult = DialogResult.OK;
        }

        private void btnAnuluj_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Edited values are summed as entered, not multiplied by a quantity.
        /// </summary>
        private void grvSkladniki_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            this.WypelnijWartosci();
        }

        private void frintIloscTyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.frintIloscTyp.SelectedIndex >= 0)
            {
                // Reloads first so PrzeliczWartosci multiplies database values rather than already
                // multiplied ones.
                this.ZaladujSkladniki();
                this.PrzeliczWartosci();
            }
        }

        /// <summary>
        /// Used quantities must be copied before PrzeliczWartosci reads rs_iloscpom, and rate costs
        /// set before WypelnijWartosci adds them.
        /// </summary>
        public void ObliczCene()
        {
            this.AktualizujIlosciWykorzystane();
            this.UstawStawke();
            this.PrzeliczWartosci();
        }

        private void frbitUwzglednijStawke_CheckedChanged(object sender, EventArgs e)
        {
            this.WypelnijWartosci();
        }
    }
}
