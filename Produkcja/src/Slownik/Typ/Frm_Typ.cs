/*
 * Edits one object-type record held in the Cl_Typ passed to the constructor, which every method
 * reads from and writes back to. On load it fills the object-kind lookup from the database. It
 * then either shows the stored values (ID above zero) or prepares a new entry, turns the controls
 * read-only for a non-editable record, and either locks the record or shows the existing lock
 * text. Saving validates through the error provider, copies the control values into the record and
 * saves it. Closing compares the record with a freshly loaded copy, asks for confirmation, and
 * releases the record only if the close goes ahead.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.DXErrorProvider;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.View;
using Produkcja.Slownik.Typ.Presenter;
using ProductionCommon;

namespace Produkcja.Slownik.Typ
{
    /// <summary>
    /// Formatka wprowadzania/edycji typu obiektu
    /// </summary>
    public partial class Frm_Typ : Frm_BaseForm
    {
        #region Zmienne

        /// <summary>
        /// The record being edited; PrzypiszDoObiektu overwrites its fields with the control
        /// values, both before saving and before the close-time comparison.
        /// </summary>
        private readonly Cl_Typ vrcTyp;
        #endregion

        #region Konstruktory

        public Frm_Typ(Cl_Typ vrpTyp)
        {
            vrcTyp = vrpTyp;
            InitializeComponent();
            // The adapter exists only after InitializeComponent has run, so its connection string
            // can only be set afterwards, and Zaladuj fills through this connection on load.
            sp_slw_ObiektTypPobierzTableAdapter.Connection.ConnectionString = elmeTia.Utilities.Cl_Connection.Connection.ConnectionString;
        }

        #endregion

        #region Events

        private void Frm_Typ_Load(object sender, EventArgs e)
        {
            // Loading runs first because Wypelnij sets the lookup's EditValue against these rows
            // and Ustaw counts them.
            Zaladuj();

            if (vrcTyp.ID > 0)
            {
                Wypelnij();
            }
            else
            {
                Ustaw();
            }

            //Zablokowanie konrolek
            if (!vrcTyp.Edytowalny)
            {
                ZablokujKontrolki();
            }

            // An editable, unlocked record is locked here; an already locked one only shows its
            // lock text as a tooltip at the form's location. A non-editable, unlocked record gets
            // neither.
            if (!vrcTyp.Zablokowany && vrcTyp.Edytowalny)
            {
                //Zablokowanie modyfikacji typu
                vrcTyp.ZablokujObiekt();
            }
            else if (vrcTyp.Zablokowany)
            {
                //Zablokowany
                frmToolTip.ShowHint(vrcTyp.BlokadaTresc, "Blokada edycji", ToolTipLocation.TopCenter, Location);
            }
        }

        private void Frm_Typ_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool czyZamknac = true;
            if (vrcTyp.ID > 0)
            {
                //Sprawdzenie czy dane typu zostały zmienione

                PrzypiszDoObiektu();
                Cl_Typ orgTyp = new Cl_Typ(vrcTyp.ID);

                if (!vrcTyp.Equals(orgTyp))
                {
                    czyZamknac = Cl_Common.Messages.Question("Typ została zmieniona.\nNa pewno zamknąć kartotekę typu bez jej zapisania?");
                }

            }
            else
            {
                if (!Cl_Common.Messages.Question("Na pewno zamknąć bez zapisania typu?"))
                {
                    czyZamknac = false;
                }
            }
            if (!czyZamknac)
            {
                e.Cancel = true;
                return;
            }
            else
            {
                // The record is released only when the close proceeds; a cancelled close keeps it
                // locked.
                vrcTyp.ZwolnijObiekt();
            }
        }

        #endregion

        #region Metody

        /// <summary>
        /// Wypełnienie kontrolek danymi typu
        /// </summary>
        private void Wypelnij()
        {
            frtxtNazwa.Text = vrcTyp.Nazwa;
            frtxtOpis.Text = vrcTyp.Opis;
            frtxtSymbol.Text = vrcTyp.Symbol;
            frintRodzaj.EditValue = vrcTyp.ObiektTyp;

            if (vrcTyp.UzytkownikIDDodal > 0)
            {
                lblWprowadzil.Text = vrcTyp.UzytkownikNazwaDodal;
                lblWprowadzilData.Text = vrcTyp.DataDodania.ToShortDateString();
            }

            if (vrcTyp.UzytkownikIDModyf > 0)
            {
                lblModyfikowal.Text = vrcTyp.UzytkownikNazwaModyf;
                // When the modification date equals this fixed marker, the date label stays empty
                // while the user name is still shown.
                if (vrcTyp.DataModyf != new DateTime(2100, 1, 1))
                {
                    lblModyfikowalData.Text = vrcTyp.DataModyf.ToShortDateString();
                }

            }
        }

        private void Ustaw()
        {
            //Jeżeli jest tylko jeden Typ w słowniku- ustaw jako domyślny, zablokuj kontorlki
            if (dS_Slownik.sp_slw_ObiektTypPobierz.Count == 1)
            {
                frintRodzaj.EditValue = dS_Slownik.sp_slw_ObiektTypPobierz[0].xot_obtyp;
                frintRodzaj.Properties.ReadOnly = true;
            }

        }

        /// <summary>
        /// Załadowanie danych na formatkę
        /// </summary>
        private void Zaladuj()
        {
            try
            {
                // A failure is only reported, so the form still opens, possibly with no kinds to
                // choose from.
                sp_slw_ObiektTypPobierzTableAdapter.Fill(dS_Slownik.sp_slw_ObiektTypPobierz, false, true, false, false, Convert.ToInt16(Cl_Common.Common.CurrentLicense.ProgramId));
            }
            catch (Exception ex)
            {
                Cl_Common.Messages.Error(ex.Message);
            }
        }

        /// <summary>
        /// sprawdzenie kontrolek danych przed zapisem do bazy i przypisanie do obiektu
        /// </summary>
        private void Kontrola()
        {
            // Old marks are cleared first because Zapisz decides from HasErrorsOfType, and a stale
            // Critical error would block the save.
            epvError.ClearErrors();

            if (frintRodzaj.EditValue == null)
            {
                epvError.SetError(frintRodzaj, "Należy wybrać rodzaj obiektu", ErrorType.Critical);
                epvError.SetIconAlignment(frintRodzaj, ErrorIconAlignment.MiddleRight);
            }
            //Sprawdzenie symbolu
            if (frtxtSymbol.Text.Trim().Length == 0)
            {
                epvError.SetError(frtxtSymbol, "Należy wprowadzić symbol", ErrorType.Critical);
                epvError.SetIconAlignment(frtxtSymbol, ErrorIconAlignment.MiddleRight);
            }
            else if (frintRodzaj.EditValue != null)
            {          // sprawdzanie czy istnieje taki symbol
                if (SprawdzCzyIstnieje())
                {
                    epvError.SetError(frtxtSymbol, "Istnieje już typ dla wybranego obiektu o podanym symbolu", ErrorType.Critical);
                    epvError.SetIconAlignment(frtxtSymbol, ErrorIconAlignment.MiddleRight);
                }

            }

            //Sprawdzenie nazwy
            if (frtxtNazwa.Text.Trim().Length == 0)
            {
                epvError.SetError(frtxtNazwa, "Należy wprowadzić nazwę", ErrorType.Critical);
                epvError.SetIconAlignment(frtxtNazwa, ErrorIconAlignment.MiddleRight);
            }
        }

        /// <summary>
        /// Metoda sprawdzająca czy dany symbol wpisany w tekstboxa istnieje w bazie
        /// </summary>
        /// <returns></returns>
        private bool SprawdzCzyIstnieje()
        {
            Cl_Typ typ = new Cl_Typ();
            typ.Symbol = frtxtSymbol.Text.Trim();
            typ.ObiektTyp = (Int32)frintRodzaj.EditValue;
            // A match carrying the edited record's own ID is not a duplicate, so saving an
            // existing type with its unchanged symbol passes.
            return typ.Istnieje() && typ.ID != vrcTyp.ID;
        }

        /// <summary>
        /// Przypisanie wartości z kontrolew do obiektu typu
        /// </summary>
        private void PrzypiszDoObiektu()
        {
            vrcTyp.Nazwa = frtxtNazwa.Text.Trim();
            vrcTyp.Symbol = frtxtSymbol.Text.Trim();
            vrcTyp.Opis = frtxtOpis.Text.Trim();

            // With no kind chosen, ObiektTyp keeps its previous value.
            if (frintRodzaj.EditValue != null)
            {
                vrcTyp.ObiektTyp = (Int32)frintRodzaj.EditValue;
            }
        }

        /// <summary>
        /// Metoda do zapisu formatki
        /// </summary>
        /// <returns></returns>
        private int Zapisz()
        {
            // Returns 0 when validation leaves a Critical error; otherwise it returns the record's
            // own save result, and btnZapisz_Click treats only a value above zero as success.
            Kontrola();
            if (!epvError.HasErrorsOfType(ErrorType.Critical))
            {
                PrzypiszDoObiektu();
                return vrcTyp.Zapisz();
            }
            else
            {
                return 0;
            }
        }
        

        /// <summary>
        /// zablokowanie kontrolek na formatce
        /// </summary>
        private void ZablokujKontrolki()
        {
            frintRodzaj.Properties.ReadOnly = true;
            frtxtNazwa.Properties.ReadOnly = true;
            frtxtOpis.Properties.ReadOnly = true;
            frtxtSymbol.Properties.ReadOnly = true;

            btnZapisz.Visible = false;
            // With the save button hidden, this button is the only way out, so it is relabelled.
            btnCancel.Text = "Zamknij";
        }

        #endregion
        #region Obsługa przycisków

        private void btnZapisz_Click(object sender, EventArgs e)
        {
            // On failure the form stays open with the error icons shown; on success setting
            // DialogResult closes it and raises FormClosing.
            if (Zapisz() > 0)
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void btnAnuluj_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region PresenterMethods

        protected override ClP_BaseForm CreatePresenter()
        {
            // Supplies the form-specific presenter to the base form, which exposes it through
            // PresenterBase; the Presenter property casts it back.
            return new ClP_Typ(this);
        }

        private ClP_Typ Presenter
        {
            get
            {
                return PresenterBase as ClP_Typ;
            }
        }

        #endregion

    }
}
