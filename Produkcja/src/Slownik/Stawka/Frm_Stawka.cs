/*
 * Edits one rate held in a Cl_Stawka: the constructor and Load handler copy the object into the
 * editors and decide which tabs and controls are usable, and the save button runs validation and
 * writes the record. Saving an existing rate also pushes its value and dates into the per-object
 * rate rows that still use it, asking before overwriting rows that were edited on their own. While
 * the form is open, an editable rate is locked, and FormClosing releases that lock only after the
 * user confirms losing unsaved changes. The history and links tabs fill three table adapters in
 * DS_Stawka, and a history row can be opened as a read-only snapshot.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ProductionCommon;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using elmeTia.Controls.ViewControl.View.UI;
using elmeTia.Controls.ViewControl.View;
using elmeTia.Controls.ViewControl.Management;
using elmeTia.Controls.ViewControl.Application;
using elmeTia.Utilities;

namespace Produkcja.Slownik.Stawka
{
    /// <summary>
    /// <inherits>
    /// <Frm_BaseForm/>
    /// </inherits>
    /// <folder> Slownik\Stawka </folder>
    /// </summary>
    public partial class Frm_Stawka : elmeTia.Controls.BaseForms.View.Frm_BaseForm
    {
        /// <define name="Private / Protected">
        #region Private / Protected

        private Cl_Stawka vrcStawka;
        /// <summary>
        /// Reset to 0 by Kontrola; Zapisz writes the object only while it is still 0.
        /// </summary>
        private int vrcBlad;
        /// <summary>
        /// Reset to false by Kontrola; while true, Zapisz neither saves nor shows its generic
        /// missing-data message.
        /// </summary>
        private bool vrcKomunikat;

        #region Buttons
        #endregion

        #region Controls
        #endregion

        #region Event
        #endregion

        #endregion
        /// </define>



        /// <rDefine name="Users / External">
        #region Users / External

        /// <constructors>
        #region Constructors

        public Frm_Stawka(Cl_Stawka vrpStawka, bool vrpHistoria)
        {
            // Stored before InitializeComponent so the branches below can read the object's flags.
            vrcStawka = vrpStawka;

            InitializeComponent();

            // The three adapters are pointed at the shared connection string before any Fill,
            // because ZaladujHistorie can already run later in this constructor.
            sp_stw_HistoriaListaTableAdapter.Connection.ConnectionString = Cl_Connection.Connection.ConnectionString;
            sp_stw_ObiektStawkaListaTableAdapter.Connection.ConnectionString = Cl_Connection.Connection.ConnectionString;
            sp_stw_StawkaTechnologiaPobierzTableAdapter.Connection.ConnectionString = Cl_Connection.Connection.ConnectionString;

            // A historical snapshot hides the links and administration tabs. A current rate shows
            // the history tab only when the caller asks for it, and loads the history rows unless
            // the rate is being duplicated.
            if (!vrcStawka.Historia)
            {
                if (vrpHistoria)
                {
                    tabHistoria.PageVisible = true;
                    if (!vrcStawka.Powielanie)
                        ZaladujHistorie();
                }
            }
            else
            {
                tabPowiazania.PageVisible = false;
                tabAdministracja.PageVisible = false;
            }
        }

        #endregion
        /// </constructors>

        /// <misc>
        #region Misc

        private void Frm_Stawka_Load(object sender, EventArgs e)
        {
            // A duplicated rate has no ID of its own yet, but it still gets its fields copied from
            // the source rate.
            if (vrcStawka.ID > 0 || vrcStawka.Powielanie)
                Wypelnij();

            // Read-only applies both to rates the object reports as not editable and to any
            // historical snapshot.
            if (!vrcStawka.Edytowalny || vrcStawka.Historia)
                ZablokujKontrolki();

            // The lock is taken only when nobody else holds it and the rate is editable. If
            // someone else holds it, the lock text is shown as a hint, but not for history views.
            if (!vrcStawka.Zablokowany && vrcStawka.Edytowalny)
            {
                vrcStawka.ZablokujObiekt();
            }
            else if (vrcStawka.Zablokowany && !vrcStawka.Historia)
            {
                frmToolTip.ShowHint(vrcStawka.BlokadaTresc, "Blokada edycji", ToolTipLocation.RightCenter, Location);
            }
        }

        /// <summary>
        /// Makes the form read-only: check boxes are disabled, text editors are read-only,
        /// drop-down buttons are hidden, save is hidden and cancel becomes a plain close.
        /// </summary>
        private void ZablokujKontrolki()
        {
            frbitDomyslna.Enabled = false;
            frbitZmienna.Enabled = false;
            frdecWartosc.Properties.ReadOnly = true;
            // Buttons[0] is the Combo button added in InitializeComponent. Hiding it stops the
            // calculator and the list from opening on a read-only editor.
            frdecWartosc.Properties.Buttons[0].Visible = false;
            frintRodzaj.Properties.ReadOnly = true;
            frintRodzaj.Properties.Buttons[0].Visible = false;
            frtxtNazwa.Properties.ReadOnly = true;
            frtxtOpis.Properties.ReadOnly = true;
            frtxtSymbol.Properties.ReadOnly = true;

            btnZapisz.Visible = false;
            btnCancel.Text = "Zamknij";
        }

        /// <summary>
        /// Snapshots skip the unsaved-changes check and never release a lock, matching Load, which
        /// never locks them.
        /// </summary>
        private void Frm_Stawka_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!vrcStawka.Historia)
            {
                bool vrlPytanie = true;

                if (vrcStawka.ID > 0)
                {
                    // Copies the editors into vrcStawka, then compares it with a fresh load of the
                    // same ID, so the question is asked only when something really differs.
                    PrzypiszDoObiektu();
                    if (!vrcStawka.Equals(new Cl_Stawka(vrcStawka.ID)))
                    {
                        if (!Cl_Common.Messages.Question("Stawka została zmieniona.\nNa pewno zamknąć kartotekę stawki bez jej zapisania?"))
                            vrlPytanie = false;
                    }
                }
                else
                {
                    // A new rate has no stored copy to compare with, so closing it always asks for
                    // confirmation.
                    if (!Cl_Common.Messages.Question("Na pewno zamknąć bez zapisania stawki?"))
                        vrlPytanie = false;
                }

                // A declined question cancels the close and returns before ZwolnijObiekt, so the
                // lock stays held while the form remains open.
                if (!vrlPytanie)
                {
                    e.Cancel = true;
                    return;
                }

                // Releases the lock taken in Load.
                vrcStawka.ZwolnijObiekt();
            }
        }
        #endregion
        /// </misc>

        /// <load>
        #region Load

        private void ZaladujPowiazania()
        {
            // Load errors are reported in a message box and not rethrown, so the tab stays open
            // with whatever rows the table holds.
            try
            {
                // The adapter clears the table before filling it, so each visit to the tab
                // replaces the rows instead of appending them.
                sp_stw_StawkaTechnologiaPobierzTableAdapter.Fill(dS_Stawka.sp_stw_StawkaTechnologiaPobierz, 0, vrcStawka.ID);
            }
            catch (Exception ex)
            {
                Cl_Common.Messages.Error(ex.Message);
            }
        }

        private void ZaladujHistorie()
        {
            try
            {
                // Loads the history rows of this rate's ID. As with links, failures only show a
                // message.
                sp_stw_HistoriaListaTableAdapter.Fill(dS_Stawka.sp_stw_HistoriaLista, 0, vrcStawka.ID);
                foreach (DS_Stawka.sp_stw_HistoriaListaRow hRow in dS_Stawka.sp_stw_HistoriaLista)
                {
                    // A "Do" date whose day equals Cl_Stale.cngDataWzorcowa is set to null, so the
                    // grid shows an empty end date for that row. Only the date part is compared,
                    // so the time of day does not matter.
                    if (!hRow.Issh_datadoNull() && hRow.sh_datado.Date == Cl_Stale.cngDataWzorcowa)
                        hRow.Setsh_datadoNull();
                }
            }
            catch (Exception ex)
            {
                Cl_Common.Messages.Error(ex.Message);
            }
        }

        #endregion
        /// </load>

        /// <execution>
        #region Execution

        private void Wypelnij()
        {
            // Also hides save for snapshots; ZablokujKontrolki does the same again from Load.
            if (vrcStawka.Historia)
            {
                btnCancel.Text = "Zamknij";
                btnZapisz.Visible = false;
            }

            frtxtNazwa.Text = vrcStawka.Nazwa;
            frtxtOpis.Text = vrcStawka.Opis;
            // When duplicating, the symbol is left blank, so Kontrola makes the user enter a new
            // one before saving.
            if (!vrcStawka.Powielanie)
                frtxtSymbol.Text = vrcStawka.Symbol;
            frdecWartosc.Value = vrcStawka.Wartosc;
            frbitDomyslna.Checked = vrcStawka.Domyslna;
            frbitZmienna.Checked = vrcStawka.Zmienna;
            // TypStawki starts at 1 and the list index starts at 0. For example, type 1 gives
            // index 0, "Stawka stała", and type 2 gives index 1. PrzypiszDoObiektu adds the 1
            // back.
            frintRodzaj.SelectedIndex = (byte)vrcStawka.TypStawki - 1;

            // Audit labels are filled only for a positive user ID and otherwise keep their empty
            // designer text.
            if (vrcStawka.UzytkownikIDDodal > 0)
            {
                lblWprowadzil.Text = vrcStawka.UzytkownikNazwaDodal;
                lblWprowadzilData.Text = vrcStawka.DataDodania.ToString();
            }

            if (vrcStawka.UzytkownikIDModyf > 0)
            {
                lblModyfikowal.Text = vrcStawka.UzytkownikNazwaModyf;
                // A modification date equal to 2100-01-01 is not shown, while the user name still
                // is.
                if(vrcStawka.DataModyf != new DateTime(2100,1,1))
                    lblModyfikowalData.Text = vrcStawka.DataModyf.ToString();
            }
        }

        /// <summary>
        /// Resets the error state and re-checks the name, the symbol and the value on every save
        /// attempt. Zapisz decides from the critical errors set here.
        /// </summary>
        private void Kontrola()
        {
            vrcBlad = 0;
            epvError.ClearErrors();

            vrcKomunikat = false;

            if (frtxtNazwa.Text == null || frtxtNazwa.Text.Trim() == "")
            {
                epvError.SetError(frtxtNazwa, "Należy wprowadzić nazwę", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                epvError.SetIconAlignment(frtxtNazwa, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            }

            if (frtxtSymbol.Text == null || frtxtSymbol.Text.Trim() == "")
            {
                epvError.SetError(frtxtSymbol, "Należy wprowadzić symbol", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                epvError.SetIconAlignment(frtxtSymbol, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            }
            else
            {
                // Checked for uniqueness only when the symbol is non-blank, so a blank symbol
                // shows one error, not two.
                if (SprawdzCzyIstniejeSymbol())
                {
                    epvError.SetError(frtxtSymbol, "Istnieje już stawka o podanym symbolu", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    epvError.SetIconAlignment(frtxtSymbol, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
                }
            }

            // Zero is rejected here even though the editor itself accepts it, and only negative
            // input is blocked while typing.
            if (frdecWartosc.EditValue == null || frdecWartosc.Value <= 0)
            {
                epvError.SetError(frdecWartosc, "Wartość stawki nie może być zerowa lub mniejsza od zera", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                epvError.SetIconAlignment(frdecWartosc, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            }
        }

        private bool SprawdzCzyIstniejeSymbol()
        {
            // A temporary rate with the trimmed symbol and the Stawka kind runs the lookup. The
            // edited rate's ID is passed along with it.
            return new Cl_Stawka() { Symbol = frtxtSymbol.Text.Trim(), Rodzaj = new Cl_Rodzaj(E_ObiektTyp.Stawka) }.SprawdzCzyIstniejeSymbol(vrcStawka.ID);
        }

        private void PrzypiszDoObiektu()
        {
            vrcStawka.Nazwa = frtxtNazwa.Text;
            vrcStawka.Symbol = frtxtSymbol.Text;
            vrcStawka.Opis = frtxtOpis.Text;
            // The object kind is always set to Technologia, whatever value it held before.
            vrcStawka.ObRodzajTyp = E_ObiektTyp.Technologia;
            vrcStawka.Wartosc = frdecWartosc.Value;
            vrcStawka.Domyslna = frbitDomyslna.Checked;
            vrcStawka.Zmienna = frbitZmienna.Checked;
            vrcStawka.TypStawki = (E_TypStawki)frintRodzaj.SelectedIndex + 1;

            // Time fields are cleared on every copy, so anything already in vrcStawka is replaced
            // with null or Brak. These cleared values are also what Zapisz pushes to the linked
            // rows.
            vrcStawka.Czas = null;
            vrcStawka.JednostkaCzasu = E_JednostkaCzasu.Brak;
            vrcStawka.TypCzasu = E_TypCzasu.Brak;
        }

        private int Zapisz()
        {
            Kontrola();

            // Saving needs no critical errors. If there are warnings, the user must confirm.
            if (!epvError.HasErrorsOfType(DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical) && !vrcKomunikat)
            {
                if (!epvError.HasErrorsOfType(DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning) || Cl_Common.Messages.Question("Na pewno zapisać pomimo ostrzeżeń?"))
                {
                    if (vrcBlad == 0)
                    {
                        PrzypiszDoObiektu();
                        // If nothing differs from the stored copy, no save call happens and this
                        // stays the current ID. Zapisz still returns a positive value, so the form
                        // closes with OK.
                        int vrrOldID = vrcStawka.ID;

                        if (vrcStawka.ID > 0)
                        {
                            Cl_Stawka vrrStare = new Cl_Stawka(vrcStawka.ID);

                            if (!vrcStawka.Equals(vrrStare))
                            {
                                // Copying the descriptive fields onto the stored copy tells apart
                                // the two kinds of change. Say only Nazwa changed: the copies now
                                // compare equal and Zapisz(false) runs. If Wartosc went from 10.00
                                // to 12.00, they still differ and Zapisz(true) runs.
                                vrrStare.Nazwa = vrcStawka.Nazwa;
                                vrrStare.Symbol = vrcStawka.Symbol;
                                vrrStare.Opis = vrcStawka.Opis;
                                if (vrcStawka.Equals(vrrStare))
                                    vrrOldID = vrcStawka.Zapisz(false);
                                else
                                    vrrOldID = vrcStawka.Zapisz(true);
                            }

                            // Reloads the object-rate rows linked to this rate and then uses them
                            // for two passes.
                            sp_stw_ObiektStawkaListaTableAdapter.Fill(dS_Stawka.sp_stw_ObiektStawkaLista, 0, vrcStawka.ID, 0, 0, true, false);

                            foreach (var obStawka in dS_Stawka.sp_stw_ObiektStawkaLista)
                            {
                                // First pass: current rows never edited by hand get the rate's
                                // value, time and dates, and are saved only if the result differs
                                // from what is stored for that object.
                                if (obStawka.sos_aktualna && !obStawka.sos_edytowany)
                                {
                                    Cl_ObiektStawka newObStawka = new Cl_ObiektStawka();
                                    newObStawka.PrzypiszZRow(obStawka);
                                    newObStawka.Wartosc = vrcStawka.Wartosc;
                                    newObStawka.Czas = vrcStawka.Czas;
                                    newObStawka.JednostkaCzasu = vrcStawka.JednostkaCzasu;
                                    newObStawka.DataOd = vrcStawka.DataOd.Date;
                                    newObStawka.DataDo = vrcStawka.DataDo.Date;

                                    if (!newObStawka.Equals(new Cl_ObiektStawka(newObStawka.Obid, newObStawka.ObiektTyp, false)))
                                        newObStawka.Zapisz();
                                }
                            }

                            // Second pass: the first current row edited by hand triggers one
                            // question. "No" stops the loop and leaves every hand-edited row
                            // untouched. "Yes" overwrites that row and each later hand-edited row,
                            // and clears their edited flag.
                            bool vrrZapisz = false;
                            foreach (var obStawka in dS_Stawka.sp_stw_ObiektStawkaLista)
                            {
                                if (obStawka.sos_aktualna)
                                {
                                    if (!vrrZapisz)
                                    {
                                        if (obStawka.sos_edytowany)
                                        {
                                            if (!Cl_Common.Messages.Question("Wartość jednego lub więcej powiązanych obiektów jest inna niż stawki. Czy chcesz uaktualnić wszystkie powiązane obiekty?"))
                                                break;

                                            vrrZapisz = true;
                                            Cl_ObiektStawka newObStawka = new Cl_ObiektStawka();
                                            newObStawka.PrzypiszZRow(obStawka);
                                            newObStawka.Wartosc = vrcStawka.Wartosc;
                                            newObStawka.Czas = vrcStawka.Czas;
                                            newObStawka.JednostkaCzasu = vrcStawka.JednostkaCzasu;
                                            newObStawka.DataOd = vrcStawka.DataOd.Date;
                                            newObStawka.DataDo = vrcStawka.DataDo.Date;
                                            newObStawka.Edytowany = false;
                                            newObStawka.Zapisz();
                                        }
                                    }
                                    else
                                    {
                                        if (obStawka.sos_edytowany)
                                        {
                                            vrrZapisz = true;
                                            Cl_ObiektStawka newObStawka = new Cl_ObiektStawka();
                                            newObStawka.PrzypiszZRow(obStawka);
                                            newObStawka.Wartosc = vrcStawka.Wartosc;
                                            newObStawka.Czas = vrcStawka.Czas;
                                            newObStawka.JednostkaCzasu = vrcStawka.JednostkaCzasu;
                                            newObStawka.DataOd = vrcStawka.DataOd.Date;
                                            newObStawka.DataDo = vrcStawka.DataDo.Date;
                                            newObStawka.Edytowany = false;
                                            newObStawka.Zapisz();
                                        }
                                    }
                                }
                            }

                        }
                        else
                            vrrOldID = vrcStawka.Zapisz(true);
                        // Reached only after the checks passed. Any other path falls through to
                        // the message and returns 0.
                        return vrrOldID;
                    }
                }
            }

            // Skipped when vrcKomunikat is set.
            if (!vrcKomunikat)
                Cl_Common.Messages.Error("Należy uzupełnić wszystkie wymagane dane stawki.");

            return 0;
        }

        #endregion
        /// </execution>

        /// <event>
        #region Control Events

        private void btnZapisz_Click(object sender, EventArgs e)
        {
            // The dialog result is set only on a positive ID. Exceptions from validation or saving
            // are shown, and the form stays open.
            try
            {
                if (Zapisz() > 0)
                    DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Cl_Common.Messages.Error(ex.Message);
            }
        }

        private void btnAnuluj_Click(object sender, EventArgs e)
        {
            // Goes through FormClosing, so the unsaved-changes question and lock release still
            // apply.
            Close();
        }

        private void frintKontrolka_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Clears the sender, which must be a LookUpEdit for the cast to succeed, when the
            // pressed button's caption is "Usun".
            if (e.Button.Caption == "Usun")
            {
                ((DevExpress.XtraEditors.LookUpEdit)sender).EditValue = null;
            }
        }

        private void frmZakladki_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Reloaded on every selection of the tab. A duplicated rate skips it.
            if (e.Page == tabPowiazania && !vrcStawka.Powielanie)
            {
                ZaladujPowiazania();
            }
        }

        private void repositoryItemCheckEdit1_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Only unchecking is allowed: a change from false to true is cancelled. Unchecking
            // also needs confirmation, and "No" cancels it.
            if (!Convert.ToBoolean(e.OldValue))
            {
                e.Cancel = true;
                return;
            }

            if (Cl_Common.Messages.Question("Czy na pewno chcesz ustawić domyślną stawkę na obiekcie?"))
            {
                int vrrObid = ((DS_Stawka.sp_stw_ObiektStawkaListaRow)(spstwObiektStawkaListaBindingSource.Current as DataRowView).Row).sos_obid;
                E_ObiektTyp vrrObTyp = (E_ObiektTyp)((DS_Stawka.sp_stw_ObiektStawkaListaRow)(spstwObiektStawkaListaBindingSource.Current as DataRowView).Row).sos_obtyp;

                // Loads the stored object rate, copies the current values from its own rate into
                // it and saves it.
                Cl_ObiektStawka newObStawka = new Cl_ObiektStawka(vrrObid, vrrObTyp, false);
                newObStawka.PrzepiszZeStawki(new Cl_Stawka(newObStawka.StawkaID));
                newObStawka.Zapisz();
            }
            else
                e.Cancel = true;
        }

        private void grcHistoria_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            var info = grvHistoria.CalcHitInfo(e.Location);
            // Only a left double-click on a data row opens a snapshot. A negative handle, such as
            // a group row, is ignored.
            if (info.InRow && info.RowHandle >= 0 && e.Button == MouseButtons.Left)
            {
                if (spstwHistoriaListaBindingSource.Current != null)
                {
                    // The second argument loads the history entry, and name, symbol and
                    // description are taken from the rate being edited before the snapshot is
                    // shown.
                    Cl_Stawka histStawka = new Cl_Stawka(((spstwHistoriaListaBindingSource.Current as DataRowView).Row as DS_Stawka.sp_stw_HistoriaListaRow).sh_id, true);
                    histStawka.Nazwa = vrcStawka.Nazwa;
                    histStawka.Symbol = vrcStawka.Symbol;
                    histStawka.Opis = vrcStawka.Opis;

                    histStawka.Pokaz();
                }
            }
        }

        private void frdecWartosc_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // A null new value converts to 0 and is accepted. Negative values are cancelled, so
            // the editor keeps its old value.
            if (Convert.ToDecimal(e.NewValue, System.Globalization.CultureInfo.InvariantCulture) < 0)
            {
                e.Cancel = true;
            }
        }

        #endregion
        /// </event>

        #endregion
        /// </Users>

        #region Implement

        protected override elmeTia.Controls.BaseForms.Presenter.ClP_BaseForm CreatePresenter()
        {
            // Hooks the rate presenter to this form for the base form.
            return new Presenter.ClP_Stawka(this);
        }

        private Presenter.ClP_Stawka Presenter
        {
            // Returns null if PresenterBase is not a ClP_Stawka.
            get { return PresenterBase as Presenter.ClP_Stawka; }
        }

        #endregion
    }


}
