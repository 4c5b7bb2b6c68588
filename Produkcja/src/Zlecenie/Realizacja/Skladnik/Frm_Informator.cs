/*
 * Shows a read-only window with details of one component row. The constructor stores the row, and
 * on load Ustaw shapes the tabs and captions before Wypelnij fills the labels from the same row.
 * Which quantities appear depends on sk_obtyp: for 18 both required and used amounts appear, for 5
 * only the produced amount, and for other values none.
 */
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Validators;
using Produkcja.Administracja.Uzytkownik;
using Produkcja.Zlecenie.Realizacja.Skladnik.Presenter;
using System;
using System.Collections.Generic;

namespace Produkcja.Zlecenie.Realizacja.Skladnik {
    public partial class Frm_Informator : elmeTia.Controls.BaseForms.View.Frm_BaseForm {
        #region Deklaracje
        DS_Realizacja.sp_rea_SkladnikListaRow vrcSkladnik;
        #endregion

        #region Konstruktory
        /// <summary>
        /// The row is stored before the form is built because the Load handler reads it, so it must
        /// not be null.
        /// </summary>
        public Frm_Informator(DS_Realizacja.sp_rea_SkladnikListaRow vrpSkladnik) {
            vrcSkladnik = vrpSkladnik; InitializeComponent(); }
        #endregion

        #region Obsługa zdarzeń formatki
        private void Frm_Informator_Load(object sender, EventArgs e) {
            Ustaw();
            Wypelnij();
        }
        #endregion

        #region Wypełnienie formatki
        private void Wypelnij() {
            lblSkladnikSymbol.Text = vrcSkladnik.sk_symbol;
            lblSkladnikNazwa.Text = vrcSkladnik.sk_nazwa;

            // The "n6" format prints six decimal places in the current culture, so 2.5 shows as
            // 2.500000 with that culture's separators.
            if (vrcSkladnik.sk_obtyp == 18) {
                lblIloscZap.Text = vrcSkladnik.rs_ilosc.ToString("n6");
                lblIloscWyk.Text = vrcSkladnik.rs_iloscwyk.ToString("n6");
            } else if (vrcSkladnik.sk_obtyp == 5) {
                // lblIloscZap stays empty here, and the caption Ustaw set for this type labels
                // this amount as produced.
                lblIloscWyk.Text = vrcSkladnik.rs_iloscwyp.ToString("n3");
            }
            lblJm.Text = vrcSkladnik.rs_jm;

            // Withdrawal details are filled under the same condition on which Ustaw keeps the
            // Wycofanie tab.
            if (!vrcSkladnik.rs_wykorzystywany) {
                lblWycofanieData.Text = vrcSkladnik.rs_datawyc.ToShortDateString();
                lblWycofanieOpis.Text = vrcSkladnik.rs_opiswyc;
                Cl_Uzytkownik vrlUzytkownik = new Cl_Uzytkownik(vrcSkladnik.rs_uz_idwyc, E_UzytkownikTyp.SystemMag);
                // The name is shown surname first, for example "Kowal Jan".
                lblWycofanieOsoba.Text = string.Format("{0} {1}", vrlUzytkownik.Nazwisko, vrlUzytkownik.Imie);
            }
        }
        #endregion

        #region Ustawienia formatki
        private void Ustaw() {
            tabSkladnik.Text = vrcSkladnik.sk_obtypnaz;
            if (vrcSkladnik.rs_wykorzystywany) {
                frmZakladki.TabPages.Remove(tabWycofany);
            }
            if (vrcSkladnik.sk_obtyp == 5) {
                lblIloscWykEtykietia.Text = "Wyprodukowana:";
            }
        }
        #endregion

        #region Właściwości i metody fabryczne
        protected override elmeTia.Controls.BaseForms.Presenter.ClP_BaseForm CreatePresenter() { return new ClP_Informator(this); }
        private ClP_Informator Presenter { get { return PresenterBase as ClP_Informator; ; } }
        #endregion
    }
}
