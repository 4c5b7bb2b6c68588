/*
 * Lists technologies from a stored-procedure table adapter, filtered by product id, the status and
 * kind combos, and an optional row filter string. The form works in one of two modes. In browse
 * mode, the action buttons each run through Wykonaj, which calls a Cl_Technologia operation on the
 * focused row and then reloads the list. In selection mode, the action panel is hidden and Save or
 * a double-click stores the focused tc_id for the caller to read through ID. The constructor
 * stores its arguments before InitializeComponent, and Load copies them into the combos before the
 * first Zaladuj.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using elmeTia.Controls.BaseForms.Presenter;
using ProductionCommon;
using Produkcja.Technologia.DS_TechnologiaTableAdapters;
using Produkcja.Zlecenie;

namespace Produkcja.Technologia
{
    /// <summary>
    /// Lista technologii (kartoteka z menu) i wybór technologii (produkt, status, rodzaj zlecenia, filtr np. kontrahenta).
    /// </summary>
    public partial class Frm_TechnologiaLista : elmeTia.Controls.BaseForms.View.Frm_BaseForm
    {
        private int vrcPdId;
        private E_TechnologiaStatus vrcStatus;
        private bool vrcWybor;
        private bool vrcZmianaSlownika;
        private E_ZlecenieRodzaj vrcRodzaj;
        private string vrcFiltr;
        private int vrcId;

        /// <summary>
        /// Kartoteka technologii (wszystkie produkty, statusy i rodzaje).
        /// </summary>
        public Frm_TechnologiaLista() : this(0, E_TechnologiaStatus.Brak, false, true, E_ZlecenieRodzaj.Brak, "")
        {
        }

        public Frm_TechnologiaLista(int vrpPdId, E_TechnologiaStatus vrpStatus, bool vrpWybor, bool vrpZmianaSlownika, E_ZlecenieRodzaj vrpRodzaj)
            : this(vrpPdId, vrpStatus, vrpWybor, vrpZmianaSlownika, vrpRodzaj, "")
        {
        }

        public Frm_TechnologiaLista(int vrpPdId, E_TechnologiaStatus vrpStatus, bool vrpWybor, bool vrpZmianaSlownika, E_ZlecenieRodzaj vrpRodzaj, string vrpFiltr)
        {
            vrcPdId = vrpPdId;
            vrcStatus = vrpStatus;
            vrcWybor = vrpWybor;
            vrcZmianaSlownika = vrpZmianaSlownika;
            vrcRodzaj = vrpRodzaj;
            // A null filter becomes an empty string, so the BindingSource filter in Zaladuj never
            // receives null.
            vrcFiltr = vrpFiltr ?? "";

            InitializeComponent();
            sp_tch_TechnologiaListaTableAdapter.Connection.ConnectionString = elmeTia.Utilities.Cl_Connection.Connection.ConnectionString;
        }

        private void Frm_TechnologiaLista_Load(object sender, EventArgs e)
        {
            // The enum's integer value is used directly as the item index, so each enum's order
            // must match the item lists added in InitializeComponent.
            frcmbRodzaj.SelectedIndex = (int)vrcRodzaj;
            frcmbStatus.SelectedIndex = (int)vrcStatus;
            // w wyborze rodzaj zmienia się tylko za zgodą wołającego, status jest zadany
            frcmbRodzaj.Enabled = !vrcWybor || vrcZmianaSlownika;
            // In selection mode the caller's status is fixed, while the kind may change only when
            // vrcZmianaSlownika allows it.
            frcmbStatus.Enabled = !vrcWybor;

            btnSave.Visible = vrcWybor;
            btnSave.Text = "Wybierz";
            btnCancel.Text = vrcWybor ? "Anuluj" : "Zamknij";
            pnlPrzyciski.Visible = !vrcWybor;
            Text = vrcWybor ? "Wybór technologii" : "Technologie";

            Zaladuj();
        }

        /// <summary>
        /// Wczytuje listę według filtrów.
        /// </summary>
        public void Zaladuj()
        {
            try
            {
                // The focused tc_id is read before Fill replaces the rows, so the same technology
                // can be focused again if it is still in the result.
                int vrlFokus = ZwrocId();
                // With no combo selection the index is -1, which is sent as 0. The third procedure
                // argument is always 0.
                sp_tch_TechnologiaListaTableAdapter.Fill(dS_Technologia.sp_tch_TechnologiaLista, vrcPdId, frcmbStatus.SelectedIndex < 0 ? 0 : frcmbStatus.SelectedIndex, 0, frcmbRodzaj.SelectedIndex < 0 ? 0 : frcmbRodzaj.SelectedIndex);
                // The caller's filter is reapplied after every fill. The default constructor
                // passes an empty string.
                sptchTechnologiaListaBindingSource.Filter = vrcFiltr;
                if (vrlFokus > 0)
                {
                    int vrlHandle = grvTechnologia.LocateByValue("tc_id", vrlFokus);
                    if (vrlHandle >= 0)
                    {
                        grvTechnologia.FocusedRowHandle = vrlHandle;
                    }
                }
                // The count is taken from the grid view after the BindingSource filter, so it
                // shows the rows the user sees.
                lblRekordow.Text = "Rekordów: " + grvTechnologia.RowCount;
            }
            catch (Exception ex)
            {
                Cl_Common.Messages.Error(ex.Message);
            }
        }

        private int ZwrocId()
        {
            DataRow vrlRow = grvTechnologia.GetFocusedDataRow();
            // The value 0 means no row is focused, and Wybierz and Wykonaj treat it as no
            // selection.
            return vrlRow == null ? 0 : (int)vrlRow["tc_id"];
        }

        protected override bool OnSaving()
        {
            return Wybierz();
        }

        private bool Wybierz()
        {
            // The id is stored even when it is 0, so ID stays 0 after a failed choice.
            vrcId = ZwrocId();
            if (vrcId == 0)
            {
                Cl_Common.Messages.Warning("Proszę wybrać technologię.");
                return false;
            }
            return true;
        }

        /// <summary>
        /// When a row is required, the focused technology is loaded; otherwise a new empty object
        /// is passed. Errors are shown as messages, and the list is reloaded afterwards, including
        /// after a failure. The early return on a missing row skips the reload. The action's int
        /// result is ignored.
        /// </summary>
        private void Wykonaj(Func<Cl_Technologia, int> vrpAkcja, bool vrpWymagaWiersza)
        {
            try
            {
                int vrlId = ZwrocId();
                if (vrpWymagaWiersza && vrlId == 0)
                {
                    Cl_Common.Messages.Warning("Proszę wybrać technologię.");
                    return;
                }
                // With vrpWymagaWiersza false, a new object is created even if a row is focused,
                // which is how Dodaj gets a blank technology.
                Cl_Technologia vrlTechnologia = vrlId > 0 && vrpWymagaWiersza ? new Cl_Technologia(vrlId) : new Cl_Technologia();
                vrpAkcja(vrlTechnologia);
            }
            catch (Exception ex)
            {
                Cl_Common.Messages.Error(ex.Message);
            }
            Zaladuj();
        }

        private void btnDodaj_Click(object sender, EventArgs e)
        {
            Wykonaj(t =>
            {
                // When the list was opened for one product, the new technology is preset with that
                // product.
                if (vrcPdId > 0)
                {
                    t.WybierzProdukt(vrcPdId);
                }
                return t.Dodaj();
            }, false);
        }

        private void btnEdytuj_Click(object sender, EventArgs e)
        {
            // Only a technology in status Przygotowana opens in the editor. Any other status opens
            // in Pokaz instead.
            Wykonaj(t => t.Status.ID == (int)E_TechnologiaStatus.Przygotowana ? t.Edytuj(true) : t.Pokaz(true), true);
        }

        private void btnUsun_Click(object sender, EventArgs e)
        {
            // Declining the question returns 0 without deleting, but Wykonaj still reloads the
            // list.
            Wykonaj(t => Cl_Common.Messages.Question("Na pewno usunąć technologię " + t.NrPelny + "?") ? t.Usun() : 0, true);
        }

        private void btnZatwierdz_Click(object sender, EventArgs e)
        {
            Wykonaj(t => t.Zatwierdz(), true);
        }

        private void btnArchiwizuj_Click(object sender, EventArgs e)
        {
            Wykonaj(t => t.Archiwizuj(), true);
        }

        private void btnAnulujTechnologie_Click(object sender, EventArgs e)
        {
            Wykonaj(t => t.Anuluj(), true);
        }

        private void btnWersja_Click(object sender, EventArgs e)
        {
            Wykonaj(t => t.UtworzWersje(), true);
        }

        private void btnPowiel_Click(object sender, EventArgs e)
        {
            Wykonaj(t => t.Powiel(true), true);
        }

        private void btnLustrzana_Click(object sender, EventArgs e)
        {
            Wykonaj(t =>
            {
                // The focused technology is converted first, and then the editor opens on the
                // converted object.
                t.ZamienNaLustrzana();
                return t.Edytuj(true);
            }, true);
        }

        private void btnZlecenie_Click(object sender, EventArgs e)
        {
            Wykonaj(t => t.UtworzZlecenie(), true);
        }

        private void btnOdswiez_Click(object sender, EventArgs e)
        {
            Zaladuj();
        }

        private void frcmbFiltr_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changes to the combos made before the form's handle exists do not trigger a reload.
            if (IsHandleCreated)
            {
                Zaladuj();
            }
        }

        private void grcTechnologia_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Non-left buttons are ignored, as are clicks where the hit test gives a negative row
            // handle, such as headers or empty space.
            if (e.Button != MouseButtons.Left || grvTechnologia.CalcHitInfo(e.Location).RowHandle < 0)
            {
                return;
            }
            // In selection mode a valid double-click picks the row and closes the dialog with OK.
            // In browse mode it acts like the Edit button.
            if (vrcWybor)
            {
                if (Wybierz())
                {
                    DialogResult = DialogResult.OK;
                }
            }
            else
            {
                btnEdytuj_Click(sender, e);
            }
        }

        protected override ClP_BaseForm CreatePresenter()
        {
            return new Presenter.ClP_TechnologiaLista(this);
        }

        /// <summary>
        /// Kartoteka technologii otwierana z menu programu.
        /// </summary>
        public static void PokazListe()
        {
            // The default constructor gives browse mode with no product, status or kind
            // restriction. The form is disposed once the modal dialog closes.
            using (Frm_TechnologiaLista vrlLista = new Frm_TechnologiaLista())
            {
                vrlLista.ShowDialog();
            }
        }

        /// <summary>
        /// Identyfikator wybranej technologii.
        /// </summary>
        public int ID
        {
            // The value stays 0 until Wybierz succeeds, and it holds the last id Wybierz read.
            get { return vrcId; }
        }
    }
}
