/*
 * Edits one technology record held in a Cl_Technologia object: its header, its operations with
 * their components, its rates, and its status with history. The constructor points the designer's
 * table adapters at the shared connection string. Load fills the lookup lists, copies the object
 * into the editors through Wypelnij, binds the operation and component grids straight to the
 * object's tables, and locks the form when the object is not editable. Saving runs PrzepiszDane
 * (editors to object), then Kontrola (validation), then the object's own Zapisz, then ZapiszStawki
 * (rates, written row by row from their RowState). The vrcLadowanie flag is set while editors are
 * refilled from code.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using elmeTia.Controls.BaseForms.Presenter;
using ProductionCommon;
using Produkcja.Produkt;
using Produkcja.Slownik.Stawka;
using Produkcja.Technologia.Skladnik;

namespace Produkcja.Technologia
{
    /// <summary>
    /// Karta technologii: nagłówek, operacje z ich składnikami, stawki, status i jego historia.
    /// </summary>
    public partial class Frm_Technologia : elmeTia.Controls.BaseForms.View.Frm_BaseForm
    {
        /// <summary>
        /// The edited object; the grids bind directly to its OperacjaDT and vrcOperacja.SkladnikDT,
        /// so grid edits change its tables without a separate copy step.
        /// </summary>
        private Cl_Technologia vrcTechnologia;
        /// <summary>
        /// Passed in by the caller; btnProduktPokaz is enabled only when this is true and a product
        /// is set.
        /// </summary>
        private bool vrcProduktPokazEnabled;
        /// <summary>
        /// True while editors are filled from code; frdecWaga_EditValueChanged checks it so that
        /// refills do not push the weight back through UaktualnijWage.
        /// </summary>
        private bool vrcLadowanie;
        /// <summary>
        /// TowarID of the current product, used to fill the unit-of-measure list; 0 when no product
        /// is set.
        /// </summary>
        private int vrcTowarId;
        /// <summary>
        /// All rates from sp_stw_StawkaLista; lookup source for frintStawka and template for the
        /// new rows added in btnStawkaDodaj_Click.
        /// </summary>
        private DataTable vrcStawkaSlownikDT = new DataTable();

        /// <summary>
        /// InitializeComponent must run before the adapter lines, because it creates the adapters
        /// whose connections are set next.
        /// </summary>
        public Frm_Technologia(Cl_Technologia vrpTechnologia, bool vrpProduktPokazEnabled)
        {
            vrcTechnologia = vrpTechnologia;
            vrcProduktPokazEnabled = vrpProduktPokazEnabled;
            InitializeComponent();
            // Every adapter gets the shared connection string instead of the one stored in the
            // designer.
            string vrlConn = elmeTia.Utilities.Cl_Connection.Connection.ConnectionString;
            sp_slw_MagazynListaTableAdapter.Connection.ConnectionString = vrlConn;
            sp_slw_JednMiaryListaTableAdapter.Connection.ConnectionString = vrlConn;
            sp_stw_StawkaTechnologiaPobierzTableAdapter.Connection.ConnectionString = vrlConn;
            sp_his_StatusListaTableAdapter.Connection.ConnectionString = vrlConn;
            sp_knt_KontrahentPobierzTableAdapter.Connection.ConnectionString = vrlConn;
            sp_twr_PoziomCenPobierzTableAdapter.Connection.ConnectionString = vrlConn;
        }

        #region Ładowanie

        /// <summary>
        /// Any exception during loading is shown as a message and the form stays open, possibly
        /// half filled.
        /// </summary>
        private void Frm_Technologia_Load(object sender, EventArgs e)
        {
            vrcLadowanie = true;
            try
            {
                sp_slw_MagazynListaTableAdapter.Fill(dS_Magazyn.sp_slw_MagazynLista);
                sp_twr_PoziomCenPobierzTableAdapter.Fill(dS_Towar.sp_twr_PoziomCenPobierz);
                // The rate dictionary is read with a plain adapter; Fill opens and closes the
                // connection itself, and both objects are disposed by the using blocks.
                using (System.Data.SqlClient.SqlConnection vrlCn = new System.Data.SqlClient.SqlConnection(elmeTia.Utilities.Cl_Connection.Connection.ConnectionString))
                using (System.Data.SqlClient.SqlDataAdapter vrlDA = new System.Data.SqlClient.SqlDataAdapter("sp_stw_StawkaLista", vrlCn))
                {
                    vrlDA.SelectCommand.CommandType = CommandType.StoredProcedure;
                    vrlDA.Fill(vrcStawkaSlownikDT);
                }
                frintStawka.Properties.DataSource = vrcStawkaSlownikDT;
                Wypelnij();
                // Locking comes after Wypelnij, because Wypelnij sets button states that
                // ZablokujKontrolki then overrides.
                if (!vrcTechnologia.Edytowalny)
                {
                    ZablokujKontrolki();
                }
            }
            catch (Exception ex)
            {
                Cl_Common.Messages.Error(ex.Message);
            }
            // Reached after both success and a caught error, since the catch block does not
            // rethrow.
            vrcLadowanie = false;
        }

        /// <summary>
        /// Also called after a save and after a status change; each caller sets vrcLadowanie around
        /// it.
        /// </summary>
        private void Wypelnij()
        {
            // An ID above 0 means the record is already stored; a new record shows placeholders
            // and gets its number when saved.
            Text = vrcTechnologia.ID > 0 ? "Technologia " + vrcTechnologia.NrPelny : "Nowa technologia";
            lblNumer.Text = vrcTechnologia.ID > 0 ? string.Format("{0}   wersja {1}", vrcTechnologia.NrPelny, vrcTechnologia.Wersja) : "(nadany przy zapisie)";
            frstrNazwa.EditValue = vrcTechnologia.Nazwa;
            frdecIlosc.EditValue = vrcTechnologia.Ilosc;
            frdecWaga.EditValue = vrcTechnologia.Waga;
            // RodzajIDZlec 2 maps to index 1 and any other value to index 0; PrzepiszDane maps
            // back index 1 to 2 and anything else to 1, so a stored 3 would be saved as 1.
            frcmbRodzaj.SelectedIndex = vrcTechnologia.RodzajIDZlec == 2 ? 1 : 0;
            frbitDomyslna.Checked = vrcTechnologia.Domyslna;
            frbitParametr.Checked = vrcTechnologia.Parametryczna;
            frstrOpis.EditValue = vrcTechnologia.Opis;
            // Zero or negative warehouse IDs become null, so Kontrola reports them as not chosen.
            frintMagazynSur.EditValue = vrcTechnologia.MagazynIDSur > 0 ? (object)vrcTechnologia.MagazynIDSur : null;
            frintMagazynProd.EditValue = vrcTechnologia.MagazynIDProd > 0 ? (object)vrcTechnologia.MagazynIDProd : null;
            WypelnijProdukt(false);
            WypelnijKontrahenta();
            WypelnijStatus();

            sptchOperacjaListaBindingSource.DataSource = vrcTechnologia.OperacjaDT;
            // Operations with status 3 or 6 are hidden; the component filter and Kontrola exclude
            // the same two values.
            sptchOperacjaListaBindingSource.Filter = "op_status not in (3, 6)";
            sptchOperacjaListaBindingSource.Sort = "op_lp";
            // One component table serves all operations; FiltrujSkladniki narrows it to the
            // current operation.
            sptchOperacjaSkladnikListaBindingSource.DataSource = vrcTechnologia.vrcOperacja.SkladnikDT;
            FiltrujSkladniki();

            ZaladujStawki();
        }

        /// <summary>
        /// vrpZProduktu is true only after the user picks a different product. Unit, weight and an
        /// empty name are then taken from the product record.
        /// </summary>
        private void WypelnijProdukt(bool vrpZProduktu)
        {
            if (vrcTechnologia.ProduktID > 0)
            {
                Cl_Produkt vrlProdukt = new Cl_Produkt(vrcTechnologia.ProduktID);
                frstrProdukt.EditValue = vrlProdukt.Symbol + " - " + vrlProdukt.Nazwa;
                vrcTowarId = vrlProdukt.TowarID;
                // The unit list depends on the product's TowarID, so it is refilled before frintJm
                // is set below.
                sp_slw_JednMiaryListaTableAdapter.Fill(dS_Slownik.sp_slw_JednMiaryLista, vrcTowarId);
                if (vrpZProduktu)
                {
                    // nowy produkt: jednostka i waga z kartoteki produktu
                    vrcTechnologia.XjmID = vrlProdukt.XjmID;
                    vrcTechnologia.Jm = vrlProdukt.Jm;
                    // Outside loading, vrcLadowanie is false here, so the weight handler is not
                    // suppressed for this change.
                    frdecWaga.EditValue = vrlProdukt.Waga;
                    // A name the user has already typed is kept.
                    if (string.IsNullOrEmpty(frstrNazwa.Text))
                    {
                        frstrNazwa.EditValue = vrlProdukt.Nazwa;
                    }
                }
                frintJm.EditValue = vrcTechnologia.XjmID > 0 ? (object)vrcTechnologia.XjmID : null;
            }
            else
            {
                // Without a product, the unit list and frintJm are left as they were.
                frstrProdukt.EditValue = "";
                vrcTowarId = 0;
            }
            btnProduktPokaz.Enabled = vrcProduktPokazEnabled && vrcTechnologia.ProduktID > 0;
        }

        private void WypelnijKontrahenta()
        {
            // Cleared first, so a missing or ambiguous customer leaves the field empty.
            frstrKontrahent.EditValue = "";
            if (vrcTechnologia.KhIDZlec > 0)
            {
                sp_knt_KontrahentPobierzTableAdapter.Fill(dS_Kontrahent.sp_knt_KontrahentPobierz, vrcTechnologia.KhIDZlec, "", "", "", 0, 0);
                // Only an exact single match is shown; zero or several rows leave the field blank.
                if (dS_Kontrahent.sp_knt_KontrahentPobierz.Count == 1)
                {
                    frstrKontrahent.EditValue = dS_Kontrahent.sp_knt_KontrahentPobierz[0].kh_Symbol + " - " + dS_Kontrahent.sp_knt_KontrahentPobierz[0].adr_Nazwa;
                }
            }
        }

        private void WypelnijStatus()
        {
            lblStatus.Text = vrcTechnologia.Status.Nazwa;
            lblUtworzenie.Text = "Utworzona: " + vrcTechnologia.DataUtw.ToString("yyyy-MM-dd");
            // A date is shown only when it is earlier than Cl_Stale.cngDataWzorcowa; otherwise the
            // label is left empty.
            lblZatwierdzenie.Text = vrcTechnologia.StatusZatwierdzenie != null && vrcTechnologia.StatusZatwierdzenie.Data < Cl_Stale.cngDataWzorcowa ? "Zatwierdzona: " + vrcTechnologia.StatusZatwierdzenie.Data.ToString("yyyy-MM-dd") : "";
            lblArchiwizacja.Text = vrcTechnologia.StatusArchiwizacja != null && vrcTechnologia.StatusArchiwizacja.Data < Cl_Stale.cngDataWzorcowa ? "Archiwizowana: " + vrcTechnologia.StatusArchiwizacja.Data.ToString("yyyy-MM-dd") : "";
            // History exists only for a stored record; for a new one the old rows are cleared.
            if (vrcTechnologia.ID > 0)
            {
                sp_his_StatusListaTableAdapter.Fill(dS_Historia.sp_his_StatusLista, vrcTechnologia.ID, (int)E_ObiektTyp.Technologia, 0, 0);
            }
            else
            {
                dS_Historia.sp_his_StatusLista.Clear();
            }
            // Approve and cancel need a stored record in status Przygotowana; archive, new version
            // and order need status Aktywna; the mirror copy needs only a stored record.
            bool vrlPrzygotowana = vrcTechnologia.Status.ID == (int)E_TechnologiaStatus.Przygotowana;
            bool vrlAktywna = vrcTechnologia.Status.ID == (int)E_TechnologiaStatus.Aktywna;
            btnZatwierdz.Enabled = vrcTechnologia.ID > 0 && vrlPrzygotowana;
            btnAnulujTechnologie.Enabled = vrcTechnologia.ID > 0 && vrlPrzygotowana;
            btnArchiwizuj.Enabled = vrlAktywna;
            btnWersja.Enabled = vrlAktywna;
            btnZlecenie.Enabled = vrlAktywna;
            btnLustrzana.Enabled = vrcTechnologia.ID > 0;
        }

        private void ZaladujStawki()
        {
            // A copy without its own ID takes the rates of TechnologiaIDPowielana; with neither ID
            // the table stays empty.
            dS_Stawka.sp_stw_StawkaTechnologiaPobierz.Clear();
            // kopia (powielenie, wersja, lustro) dostaje stawki technologii, z której powstała
            int vrlTcId = vrcTechnologia.ID > 0 ? vrcTechnologia.ID : vrcTechnologia.TechnologiaIDPowielana;
            if (vrlTcId > 0)
            {
                sp_stw_StawkaTechnologiaPobierzTableAdapter.Fill(dS_Stawka.sp_stw_StawkaTechnologiaPobierz, vrlTcId, 0);
            }
            // Loaded rows become Unchanged, so ZapiszStawki skips them until the user edits them.
            dS_Stawka.sp_stw_StawkaTechnologiaPobierz.AcceptChanges();
            // For an unsaved copy, every copied rate is marked Added, so the first save writes
            // them under the new ID. For example, a copy of a record with 3 rates gets 3 Added
            // rows. ZapiszStawki uses vrcTechnologia.ID, not st_obid, so the source ID left in
            // st_obid is not written.
            if (vrcTechnologia.ID == 0)
            {
                foreach (DataRow vrlRow in dS_Stawka.sp_stw_StawkaTechnologiaPobierz.Rows)
                {
                    vrlRow.SetAdded();
                }
            }
        }

        /// <summary>
        /// When no operation is current, the filter uses id -1, which matches no component unless
        /// one has obid -1.
        /// </summary>
        private void FiltrujSkladniki()
        {
            DataRowView vrlOp = sptchOperacjaListaBindingSource.Current as DataRowView;
            int vrlId = vrlOp == null ? -1 : (int)vrlOp["id"];
            sptchOperacjaSkladnikListaBindingSource.Filter = string.Format("obid = {0} and ops_status not in (3, 6)", vrlId);
        }

        /// <summary>
        /// Components can still be opened read-only, because btnSkladnikEdytuj stays enabled and is
        /// relabelled; the save button is hidden.
        /// </summary>
        private void ZablokujKontrolki()
        {
            foreach (DevExpress.XtraEditors.BaseEdit vrlEdit in new DevExpress.XtraEditors.BaseEdit[] { frstrNazwa, frdecIlosc, frdecWaga, frintJm, frcmbRodzaj, frbitDomyslna, frbitParametr, frstrOpis, frintMagazynSur, frintMagazynProd, frstrProdukt, frstrKontrahent })
            {
                vrlEdit.Properties.ReadOnly = true;
            }
            grvOperacja.OptionsBehavior.Editable = false;
            grvStawka.OptionsBehavior.Editable = false;
            foreach (Control vrlPrzycisk in new Control[] { btnOperacjaDodaj, btnOperacjaUsun, btnSkladnikDodaj, btnSkladnikUsun, btnStawkaDodaj, btnStawkaUsun, btnProduktWybierz, btnKontrahentWybierz, btnKontrahentUsun })
            {
                vrlPrzycisk.Enabled = false;
            }
            btnSkladnikEdytuj.Text = "Pokaż";
            btnSave.Visible = false;
        }

        #endregion

        #region Zapis

        /// <summary>
        /// Every check runs and the errors accumulate on epvError, so the user sees all problems at
        /// once. Runs after PrzepiszDane, so ProduktID and OperacjaDT are current, while the field
        /// checks read the editors directly.
        /// </summary>
        private bool Kontrola()
        {
            epvError.ClearErrors();
            if (string.IsNullOrWhiteSpace(frstrNazwa.Text))
            {
                epvError.SetError(frstrNazwa, "Należy podać nazwę technologii.");
            }
            if (vrcTechnologia.ProduktID == 0)
            {
                epvError.SetError(frstrProdukt, "Należy wybrać produkt.");
            }
            // An empty quantity counts as 0 and fails the check.
            if (Convert.ToDecimal(frdecIlosc.EditValue ?? 0m) <= 0)
            {
                epvError.SetError(frdecIlosc, "Ilość powinna być większa od 0.");
            }
            if (frintMagazynSur.EditValue == null)
            {
                epvError.SetError(frintMagazynSur, "Nie wybrano magazynu surowców.");
            }
            if (frintMagazynProd.EditValue == null)
            {
                epvError.SetError(frintMagazynProd, "Nie wybrano magazynu produkcji.");
            }
            // Needs at least one operation whose status is neither 3 nor 6, which is the same set
            // the grid shows.
            if (!vrcTechnologia.OperacjaDT.Any(r => r.op_status != 3 && r.op_status != 6))
            {
                epvError.SetError(grcOperacja, "Technologia musi mieć co najmniej jedną operację.");
            }
            return !epvError.HasErrors;
        }

        private void PrzepiszDane()
        {
            // Commits a cell still being edited in the operation grid into OperacjaDT before
            // saving.
            grvOperacja.CloseEditor();
            vrcTechnologia.Nazwa = frstrNazwa.Text.Trim();
            vrcTechnologia.Ilosc = Convert.ToDecimal(frdecIlosc.EditValue ?? 0m);
            vrcTechnologia.Waga = Convert.ToDecimal(frdecWaga.EditValue ?? 0m);
            // An empty unit editor keeps the previous XjmID and Jm.
            if (frintJm.EditValue != null)
            {
                vrcTechnologia.XjmID = (int)frintJm.EditValue;
                vrcTechnologia.Jm = frintJm.Text.Trim();
            }
            vrcTechnologia.RodzajIDZlec = frcmbRodzaj.SelectedIndex == 1 ? 2 : 1;
            vrcTechnologia.Domyslna = frbitDomyslna.Checked;
            vrcTechnologia.Parametryczna = frbitParametr.Checked;
            vrcTechnologia.Opis = frstrOpis.Text;
            vrcTechnologia.MagazynIDSur = frintMagazynSur.EditValue == null ? 0 : (int)frintMagazynSur.EditValue;
            vrcTechnologia.MagazynIDProd = frintMagazynProd.EditValue == null ? 0 : (int)frintMagazynProd.EditValue;
        }

        /// <summary>
        /// Sprawdza i zapisuje technologię wraz z operacjami, składnikami i stawkami.
        /// </summary>
        public bool Zapisz()
        {
            try
            {
                // Editor values are copied into the object before validation, so they stay in it
                // even when Kontrola fails. Rates are saved after the object, so a new record
                // already has its ID; if ZapiszStawki throws, the technology itself is already
                // stored and false is returned.
                PrzepiszDane();
                if (!Kontrola())
                {
                    return false;
                }
                vrcTechnologia.Zapisz();
                ZapiszStawki();
                return true;
            }
            catch (Exception ex)
            {
                Cl_Common.Messages.Error(ex.Message);
                return false;
            }
        }

        private void ZapiszStawki()
        {
            // Commits a pending rate cell edit so that its row is Modified before the loop reads
            // the states.
            grvStawka.CloseEditor();
            foreach (DS_Stawka.sp_stw_StawkaTechnologiaPobierzRow vrlRow in dS_Stawka.sp_stw_StawkaTechnologiaPobierz.Rows.Cast<DataRow>().ToList())
            {
                // Unchanged rows are skipped. A Deleted row's fields can only be read through its
                // Original version.
                if (vrlRow.RowState == DataRowState.Deleted)
                {
                    int vrlSwId = (int)vrlRow["sw_id", DataRowVersion.Original];
                    new Cl_ObiektStawka(vrcTechnologia.ID, vrlSwId).ZapiszStawkeTechnologii(false, true);
                }
                else if (vrlRow.RowState == DataRowState.Added || vrlRow.RowState == DataRowState.Modified)
                {
                    // The rate is keyed by technology ID and sw_id; the row's st_id is not used.
                    Cl_ObiektStawka vrlStawka = new Cl_ObiektStawka(vrcTechnologia.ID, vrlRow.sw_id);
                    vrlStawka.Wartosc = vrlRow.st_wartosc;
                    vrlStawka.StawkaID = vrlRow.sw_id;
                    vrlStawka.ZapiszStawkeTechnologii(true, false);
                }
            }
            // Reloading brings in the stored rows as Unchanged, so a second save does not repeat
            // these writes.
            ZaladujStawki();
        }

        /// <summary>
        /// Returns false whether or not the save succeeded; after a successful save the form is
        /// refilled with the saved data.
        /// </summary>
        protected override bool OnSaving()
        {
            if (Zapisz())
            {
                vrcLadowanie = true;
                Wypelnij();
                vrcLadowanie = false;
            }
            return false;
        }

        #endregion

        #region Zdarzenia

        private void btnProduktWybierz_Click(object sender, EventArgs e)
        {
            try
            {
                // WybierzProdukt returns the product ID afterwards; the fields are refilled only
                // when it changed, so a cancelled pick keeps the unit and weight.
                int vrlPoprzedni = vrcTechnologia.ProduktID;
                if (vrcTechnologia.WybierzProdukt() != vrlPoprzedni)
                {
                    WypelnijProdukt(true);
                }
            }
            catch (Exception ex)
            {
                Cl_Common.Messages.Error(ex.Message);
            }
        }

        private void btnProduktPokaz_Click(object sender, EventArgs e)
        {
            try
            {
                vrcTechnologia.PokazProdukt();
            }
            catch (Exception ex)
            {
                Cl_Common.Messages.Error(ex.Message);
            }
        }

        private void btnKontrahentWybierz_Click(object sender, EventArgs e)
        {
            try
            {
                // The customer label is refreshed from KhIDZlec after the pick, even when nothing
                // changed.
                vrcTechnologia.WybierzKontrahenta();
                WypelnijKontrahenta();
            }
            catch (Exception ex)
            {
                Cl_Common.Messages.Error(ex.Message);
            }
        }

        /// <summary>
        /// Unlike the other handlers, this one has no error handling of its own.
        /// </summary>
        private void btnKontrahentUsun_Click(object sender, EventArgs e)
        {
            vrcTechnologia.WyczyscKontrahenta();
            WypelnijKontrahenta();
        }

        private void frdecWaga_EditValueChanged(object sender, EventArgs e)
        {
            // Only user edits update the object; refills from code are ignored through
            // vrcLadowanie.
            if (!vrcLadowanie)
            {
                vrcTechnologia.UaktualnijWage(Convert.ToDecimal(frdecWaga.EditValue ?? 0m));
            }
        }

        private void sptchOperacjaListaBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Keeps the component grid showing only the components of the newly focused operation.
            FiltrujSkladniki();
        }

        private void btnOperacjaDodaj_Click(object sender, EventArgs e)
        {
            // The number counts every row in OperacjaDT, hidden ones included. For example, 3 rows
            // with one of them at status 3 gives "OP4".
            int vrlNr = vrcTechnologia.OperacjaDT.Count + 1;
            int vrlId = vrcTechnologia.vrcOperacja.DodajOperacje("OP" + vrlNr, "Operacja " + vrlNr);
            // The new row is focused only when the grid finds it.
            int vrlHandle = grvOperacja.LocateByValue("id", vrlId);
            if (vrlHandle >= 0)
            {
                grvOperacja.FocusedRowHandle = vrlHandle;
            }
            FiltrujSkladniki();
        }

        private void btnOperacjaUsun_Click(object sender, EventArgs e)
        {
            DataRowView vrlOp = sptchOperacjaListaBindingSource.Current as DataRowView;
            if (vrlOp != null && Cl_Common.Messages.Question("Usunąć operację " + vrlOp["op_nazwa"] + " wraz z jej składnikami?"))
            {
                // The operation and its components are removed through vrcOperacja; the refilter
                // then follows the next current operation.
                vrcTechnologia.vrcOperacja.UsunOperacje((int)vrlOp["id"]);
                FiltrujSkladniki();
            }
        }

        private void btnSkladnikDodaj_Click(object sender, EventArgs e)
        {
            DataRowView vrlOp = sptchOperacjaListaBindingSource.Current as DataRowView;
            if (vrlOp == null)
            {
                Cl_Common.Messages.Warning("Proszę wybrać operację.");
                return;
            }
            try
            {
                // The dialog works directly on the shared SkladnikDT and gets the current
                // warehouses and weight. The filter is reapplied afterwards even when the dialog
                // fails, so added rows appear.
                using (Frm_SkladnikLista vrlLista = new Frm_SkladnikLista((int)vrlOp["id"]))
                {
                    vrlLista.SkladnikDT = vrcTechnologia.vrcOperacja.SkladnikDT;
                    vrlLista.MagazynIDMat = frintMagazynSur.EditValue == null ? 0 : (int)frintMagazynSur.EditValue;
                    vrlLista.MagazynIDProd = frintMagazynProd.EditValue == null ? 0 : (int)frintMagazynProd.EditValue;
                    vrlLista.PdWaga = Convert.ToDecimal(frdecWaga.EditValue ?? 0m);
                    vrlLista.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                Cl_Common.Messages.Error(ex.Message);
            }
            FiltrujSkladniki();
        }

        private void btnSkladnikEdytuj_Click(object sender, EventArgs e)
        {
            DataRowView vrlSk = sptchOperacjaSkladnikListaBindingSource.Current as DataRowView;
            if (vrlSk == null)
            {
                return;
            }
            DS_Technologia.sp_tch_OperacjaSkladnikListaRow vrlRow = (DS_Technologia.sp_tch_OperacjaSkladnikListaRow)vrlSk.Row;
            try
            {
                using (Frm_Skladnik vrlFrm = new Frm_Skladnik(vrlRow))
                {
                    vrlFrm.PdWaga = Convert.ToDecimal(frdecWaga.EditValue ?? 0m);
                    vrlFrm.MagazynIDMat = frintMagazynSur.EditValue == null ? 0 : (int)frintMagazynSur.EditValue;
                    vrlFrm.MagazynIDProd = frintMagazynProd.EditValue == null ? 0 : (int)frintMagazynProd.EditValue;
                    // For a locked record, the dialog is read-only and its data is not copied back
                    // even after OK.
                    if (!vrcTechnologia.Edytowalny)
                    {
                        vrlFrm.ZablokujDoEdycji();
                    }
                    if (vrlFrm.ShowDialog() == DialogResult.OK && vrcTechnologia.Edytowalny)
                    {
                        vrlFrm.UzupelnijDane(vrlRow);
                    }
                }
            }
            catch (Exception ex)
            {
                Cl_Common.Messages.Error(ex.Message);
            }
        }

        private void btnSkladnikUsun_Click(object sender, EventArgs e)
        {
            DataRowView vrlSk = sptchOperacjaSkladnikListaBindingSource.Current as DataRowView;
            if (vrlSk != null && Cl_Common.Messages.Question("Usunąć składnik " + vrlSk["sk_symbol"] + "?"))
            {
                // Removal goes through vrcOperacja, which owns the shared component table.
                vrcTechnologia.vrcOperacja.UsunSkladnik((DS_Technologia.sp_tch_OperacjaSkladnikListaRow)vrlSk.Row);
                FiltrujSkladniki();
            }
        }

        private void btnStawkaDodaj_Click(object sender, EventArgs e)
        {
            if (frintStawka.EditValue == null)
            {
                return;
            }
            int vrlSwId = (int)frintStawka.EditValue;
            // Deleted rows are ignored, so a removed rate can be added again. The table then holds
            // a Deleted row and a new Added row for it, and ZapiszStawki meets the Deleted one
            // first because added rows go at the end.
            if (dS_Stawka.sp_stw_StawkaTechnologiaPobierz.Any(r => r.RowState != DataRowState.Deleted && r.sw_id == vrlSwId))
            {
                Cl_Common.Messages.Warning("Ta stawka jest już przypisana do technologii.");
                return;
            }
            // Symbol, name, type and default value are copied from the dictionary row, which
            // becomes the editable rate.
            DataRow vrlSlownik = vrcStawkaSlownikDT.Select("sw_id = " + vrlSwId)[0];
            DS_Stawka.sp_stw_StawkaTechnologiaPobierzRow vrlRow = dS_Stawka.sp_stw_StawkaTechnologiaPobierz.Newsp_stw_StawkaTechnologiaPobierzRow();
            // st_obid is the current ID, which is 0 for a new record; saving uses
            // vrcTechnologia.ID instead.
            vrlRow.st_id = 0;
            vrlRow.st_obid = vrcTechnologia.ID;
            vrlRow.sw_id = vrlSwId;
            vrlRow.sw_symbol = (string)vrlSlownik["sw_symbol"];
            vrlRow.sw_nazwa = (string)vrlSlownik["sw_nazwa"];
            vrlRow.sw_typ = Convert.ToByte(vrlSlownik["sw_typ"]);
            vrlRow.st_wartosc = Convert.ToDecimal(vrlSlownik["sw_wartosc"]);
            dS_Stawka.sp_stw_StawkaTechnologiaPobierz.Addsp_stw_StawkaTechnologiaPobierzRow(vrlRow);
        }

        private void btnStawkaUsun_Click(object sender, EventArgs e)
        {
            DataRowView vrlSt = sptwStawkaTechnologiaBindingSource.Current as DataRowView;
            if (vrlSt != null)
            {
                // In ADO.NET, deleting an Added row drops it at once, while an Unchanged or
                // Modified row becomes Deleted and is removed in the database by ZapiszStawki.
                vrlSt.Row.Delete();
            }
        }

        /// <summary>
        /// A stored, editable record is saved first, and the action does not run if that save
        /// fails; a new record (ID 0) skips the save. The action's result decides the refresh: 0
        /// leaves the form as it is. The form is locked unless the record is still editable and in
        /// status Przygotowana.
        /// </summary>
        private void ZmienStatus(Func<int> vrpAkcja)
        {
            try
            {
                // zmiany karty zapisuje się przed zmianą statusu
                if (vrcTechnologia.Edytowalny && vrcTechnologia.ID > 0 && !Zapisz())
                {
                    return;
                }
                if (vrpAkcja() != 0)
                {
                    vrcLadowanie = true;
                    Wypelnij();
                    vrcLadowanie = false;
                    if (!vrcTechnologia.Edytowalny || vrcTechnologia.Status.ID != (int)E_TechnologiaStatus.Przygotowana)
                    {
                        ZablokujKontrolki();
                    }
                }
            }
            catch (Exception ex)
            {
                Cl_Common.Messages.Error(ex.Message);
            }
        }

        private void btnZatwierdz_Click(object sender, EventArgs e)
        {
            ZmienStatus(() => vrcTechnologia.Zatwierdz());
        }

        private void btnArchiwizuj_Click(object sender, EventArgs e)
        {
            ZmienStatus(() => vrcTechnologia.Archiwizuj());
        }

        private void btnAnulujTechnologie_Click(object sender, EventArgs e)
        {
            ZmienStatus(() => vrcTechnologia.Anuluj());
        }

        private void btnWersja_Click(object sender, EventArgs e)
        {
            try
            {
                // Works on a separately loaded instance; this form is neither refreshed nor
                // locked.
                Cl_Technologia vrlWersja = new Cl_Technologia(vrcTechnologia.ID);
                vrlWersja.UtworzWersje();
            }
            catch (Exception ex)
            {
                Cl_Common.Messages.Error(ex.Message);
            }
        }

        private void btnLustrzana_Click(object sender, EventArgs e)
        {
            try
            {
                // The mirror copy is made from a fresh load and opened in its own editing window
                // through Edytuj(true).
                Cl_Technologia vrlLustro = new Cl_Technologia(vrcTechnologia.ID);
                vrlLustro.ZamienNaLustrzana();
                vrlLustro.Edytuj(true);
            }
            catch (Exception ex)
            {
                Cl_Common.Messages.Error(ex.Message);
            }
        }

        private void btnZlecenie_Click(object sender, EventArgs e)
        {
            try
            {
                // The order is created from this form's object; the form itself is not refreshed.
                vrcTechnologia.UtworzZlecenie();
            }
            catch (Exception ex)
            {
                Cl_Common.Messages.Error(ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// The base form gets a presenter built around this form.
        /// </summary>
        protected override ClP_BaseForm CreatePresenter()
        {
            return new Presenter.ClP_Technologia(this);
        }
    }
}
