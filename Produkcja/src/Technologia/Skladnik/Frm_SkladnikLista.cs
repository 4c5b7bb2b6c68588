/*
 * Lets the user pick a component for one operation from up to three lists (all components,
 * materials, products) shown in tabs, then confirm it in a details dialog before the row is added
 * to a table supplied by the caller. The caller constructs the form, may call UstawWybor to choose
 * which lists appear, and sets SkladnikDT plus the warehouse and weight values before showing it.
 * On Load, Zaladuj fills the lists that are switched on and PodepnijDataSource binds them.
 * Double-click, Enter and the select button all go through Wybierz, which uses vrcZakladkaTyp to
 * know which list the current row comes from.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using elmeTia.Controls.BaseForms.Interfaces;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Controls.ViewControl.View;
using elmeTia.Utilities.Unicode;
using ProductionCommon;
using System;
using System.Data;
using System.Windows.Forms;

namespace Produkcja.Technologia.Skladnik
{
    public partial class Frm_SkladnikLista : Frm_BaseForm
    {
        #region Pola prywatne

        private int vrcId;
        private int vrcObTyp;
        private int vrcOperacjaId;
        /// <summary>
        /// Caller-owned table that receives confirmed rows; assigned through SkladnikDT and must be
        /// set before any selection, since Wybierz creates the new row from it.
        /// </summary>
        private DS_Technologia.sp_tch_OperacjaSkladnikListaDataTable vrcSkladnikDT;
        private DS_Skladnik.sp_skl_SkladnikMaterialListaDataTable vrcSurowiecDT;
        private DS_Skladnik.sp_skl_SkladnikListaDataTable vrcProduktDT;

        private bool vrcWszystkie;
        private bool vrcSurowiec;
        private bool vrcProdukt;

        /// <summary>
        /// Which list Wybierz reads from when the user presses Enter or the select button; kept in
        /// step with the visible tab by frmZakladki_SelectedPageChanging.
        /// </summary>
        private E_SkladnikRodzaj vrcZakladkaTyp;

        private int vrcMgIdMat;
        private int vrcMgIdProd;

        /// <summary>
        /// Row filter built by UstawWybor and applied to the all-components list only.
        /// </summary>
        private string vrcFiltr;

        private DS_Technologia.sp_tch_OperacjaSkladnikListaRow vrcSkladnikWiersz;
        private decimal vrcPdWaga;

        #endregion Pola prywatne

        #region Konstruktor

        public Frm_SkladnikLista(int vrpOperacjaId)
        {
            vrcOperacjaId = vrpOperacjaId;

            InitializeComponent();

            vrcWszystkie = true;
            vrcSurowiec = true;
            vrcProdukt = true;

            PrzypiszCiagPolaczenia();

            // The all-components tab starts hidden and the material tab is the default target,
            // although vrcWszystkie is true, so the all-components table is still filled on Load.
            frmZakladki.TabPages.Remove(tabWszystkie);
            vrcZakladkaTyp = E_SkladnikRodzaj.TowarSurowiec;
        }

        #endregion Konstruktor

        #region Zdarzenia

        private void Frm_SkladnikLista_Load(object sender, EventArgs e)
        {
            // Must run before PodepnijDataSource, because the private product and material tables
            // are created inside Zaladuj; a list whose flag is off leaves its table null and its
            // binding source gets null.
            Zaladuj();
            PodepnijDataSource();
        }

        private void Frm_SkladnikLista_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Releases the adapter and the private tables this form created; the caller's
            // SkladnikDT table is left alone.
            sp_skl_SkladnikListaTableAdapter.Dispose();

            if (vrcProduktDT != null)
            {
                vrcProduktDT.Dispose();
            }
            if (vrcSurowiecDT != null)
            {
                vrcSurowiecDT.Dispose();
            }
        }

        #endregion Zdarzenia

        #region Metody

        /// <summary>
        /// Points every adapter used here at the shared application connection; runs in the
        /// constructor, so it is done before any Fill.
        /// </summary>
        private void PrzypiszCiagPolaczenia()
        {
            sp_skl_SkladnikListaTableAdapter.Connection.ConnectionString = elmeTia.Utilities.Cl_Connection.Connection.ConnectionString;
            sp_skl_SkladnikMaterialListaTableAdapter.Connection.ConnectionString = elmeTia.Utilities.Cl_Connection.Connection.ConnectionString;
            sp_twr_GrupaSlownikPobierzTableAdapter.Connection.ConnectionString = elmeTia.Utilities.Cl_Connection.Connection.ConnectionString;
            sp_twr_CechaSlownikPobierzTableAdapter.Connection.ConnectionString = elmeTia.Utilities.Cl_Connection.Connection.ConnectionString;
        }

        /// <summary>
        /// Fills each list whose flag is on; any exception is shown as an error message and the
        /// form still opens with whatever was loaded.
        /// </summary>
        private void Zaladuj()
        {
            try
            {
                if (vrcWszystkie)
                {
                    // Fills the dataset's own table, which the all-components binding source reads
                    // through its DataMember.
                    sp_skl_SkladnikListaTableAdapter.Fill(dS_Skladnik.sp_skl_SkladnikLista, 0, 0, 0);
                    ZmniejszForme();
                }

                if (vrcProdukt)
                {
                    if (vrcProduktDT == null)
                    {
                        vrcProduktDT = new DS_Skladnik.sp_skl_SkladnikListaDataTable();
                    }
                    // Products go into a separate table so the all-components data in the dataset
                    // is not replaced, ClearBeforeFill being true on this shared adapter.
                    sp_skl_SkladnikListaTableAdapter.Fill(vrcProduktDT, 0, 5, 0);
                    ZmniejszForme();
                }

                if (vrcSurowiec)
                {
                    // The filter lookups are loaded only when the material tab is in use, since
                    // the filter group is shown only then.
                    ZaladujFiltry();

                    if (vrcSurowiecDT == null)
                    {
                        vrcSurowiecDT = new DS_Skladnik.sp_skl_SkladnikMaterialListaDataTable();
                    }
                    // Zeros here match what btnWyczysc passes and what btnWyszukaj falls back to
                    // when no group or feature is chosen.
                    sp_skl_SkladnikMaterialListaTableAdapter.Fill(vrcSurowiecDT, 0, 0);
                }
            }
            catch (Exception e)
            {
                Cl_Common.Messages.Error(e.Message);
            }
        }

        private void ZaladujFiltry()
        {
            sp_twr_CechaSlownikPobierzTableAdapter.Fill(dS_Towar.sp_twr_CechaSlownikPobierz, 0);
            sp_twr_GrupaSlownikPobierzTableAdapter.Fill(dS_Towar.sp_twr_GrupaSlownikPobierz, 0);

            frintCecha.ItemIndex = 0;
            frintGrupa.ItemIndex = 0;
        }

        /// <summary>
        /// Hides the filter group and shrinks the form by its height (90 from the designer) when
        /// materials are off; the Visible check stops a second call in Zaladuj from shrinking it
        /// twice.
        /// </summary>
        private void ZmniejszForme()
        {
            if (vrcSurowiec || !groupControl1.Visible) return;
            this.Height = this.Height - groupControl1.Height;
            groupControl1.Visible = false;
        }

        private void PodepnijDataSource()
        {
            // Rebinds the product and material sources from the dataset members set in the
            // designer to the private tables filled by Zaladuj.
            spsklSkladnikListaBindingSourceProdukt.DataSource = vrcProduktDT;
            spsklSkladnikListaBindingSourceSurowiec.DataSource = vrcSurowiecDT;

            spsklSkladnikMaterialListabindingSource.DataSource = vrcSurowiecDT;
        }

        /// <summary>
        /// Called by the owner before the form is shown, because Zaladuj reads the same flags on
        /// Load. Each list that is on overwrites vrcZakladkaTyp in turn, so with several on the
        /// default is Produkt, then TowarSurowiec, then Wszystkie.
        /// </summary>
        public void UstawWybor(bool vrpWszystkie, bool vrpSurowiec, bool vrpProdukt)
        {
            vrcWszystkie = vrpWszystkie;
            vrcProdukt = vrpProdukt;
            vrcSurowiec = vrpSurowiec;

            // The list is built by appending the integer value of each excluded kind followed by
            // ", "; the trailing separator is trimmed and ")" closes it.
            vrcFiltr = "sk_obtyp not in (0";
            string zlozenie = "";

            if (!vrcWszystkie)
            {
                frmZakladki.TabPages.Remove(tabWszystkie);
            }
            else
            {
                vrcZakladkaTyp = E_SkladnikRodzaj.Wszystkie;
            }

            if (!vrcSurowiec)
            {
                frmZakladki.TabPages.Remove(tabMaterial);

                vrcFiltr += ((int)E_SkladnikRodzaj.TowarSurowiec).ToString() + ", ";
            }
            else
            {
                vrcZakladkaTyp = E_SkladnikRodzaj.TowarSurowiec;
            }

            if (!vrcProdukt)
            {
                frmZakladki.TabPages.Remove(tabProdukt);

                vrcFiltr += ((int)E_SkladnikRodzaj.Produkt).ToString() + ", ";
                // With products off, the extra clause excludes the single row having sk_id 1 and
                // sk_obtyp 23, so the filter ends as "...) and not (sk_id = 1 and sk_obtyp = 23)".
                zlozenie += string.Format("not (sk_id = {0} and sk_obtyp = 23)", 1);     //wykluczamy złożenie usługi
            }
            else
            {
                vrcZakladkaTyp = E_SkladnikRodzaj.Produkt;
            }

            // Uslugi is always appended, so the Contains check below always finds the trailing ",
            // " to remove.
            vrcFiltr += ((int)E_SkladnikRodzaj.Uslugi).ToString() + ", ";

            if (vrcFiltr.Contains(","))
            {
                vrcFiltr = vrcFiltr.Remove(vrcFiltr.Length - 2, 2);
            }

            vrcFiltr += ")";

            if (zlozenie.Length > 0)      //usługi nie mogą być składnikiem
            {
                vrcFiltr += " and " + zlozenie;
            }

            spsklSkladnikListaBindingSourceWszystkie.Filter = vrcFiltr;
        }

        /// <summary>
        /// Looks up the binding source for the requested list; a null Current means the list is
        /// empty or has no focused row, and nothing happens.
        /// </summary>
        private void Wybierz(E_SkladnikRodzaj vrpTyp)
        {
            BindingSource bsWybor = null;

            if (vrpTyp == E_SkladnikRodzaj.TowarSurowiec)
            {
                bsWybor = spsklSkladnikMaterialListabindingSource;
            }

            if (vrpTyp == E_SkladnikRodzaj.Produkt)
            {
                bsWybor = spsklSkladnikListaBindingSourceProdukt;
            }

            if (vrpTyp == E_SkladnikRodzaj.Wszystkie)
            {
                bsWybor = spsklSkladnikListaBindingSourceWszystkie;
            }

            if (bsWybor.Current != null)
            {
                // The new row is built but not added yet; it joins vrcSkladnikDT only if the
                // details dialog returns OK.
                vrcSkladnikWiersz = vrcSkladnikDT.Newsp_tch_OperacjaSkladnikListaRow();
                vrcSkladnikWiersz.obid = vrcOperacjaId;
                vrcSkladnikWiersz.ops_status = (int)E_SkladnikStatus.Dodany;

                // The material list uses a different typed row class, so the cast must match the
                // list the row came from.
                if (vrpTyp == E_SkladnikRodzaj.TowarSurowiec)
                {
                    vrcId = ((DS_Skladnik.sp_skl_SkladnikMaterialListaRow)((DataRowView)bsWybor.Current).Row).sk_id;
                    vrcObTyp = ((DS_Skladnik.sp_skl_SkladnikMaterialListaRow)((DataRowView)bsWybor.Current).Row).sk_obtyp;
                }
                else
                {
                    vrcId = ((DS_Skladnik.sp_skl_SkladnikListaRow)((DataRowView)bsWybor.Current).Row).sk_id;
                    vrcObTyp = ((DS_Skladnik.sp_skl_SkladnikListaRow)((DataRowView)bsWybor.Current).Row).sk_obtyp;
                }

                // The 1 or 0 result is not used here; the caller sees the outcome through the
                // Skladnik row and SkladnikDT.
                PokazOknoSzczegolow();
            }
        }

        private int PokazOknoSzczegolow()
        {
            return PokazOknoSzczegolow(null);
        }

        /// <summary>
        /// Without a row, the dialog is built from the selected id and type; with a row, it edits
        /// that row. Either way, on OK it fills vrcSkladnikWiersz and adds it to vrcSkladnikDT,
        /// returning 1, otherwise 0.
        /// </summary>
        private int PokazOknoSzczegolow(DS_Technologia.sp_tch_OperacjaSkladnikListaRow vrpSkladnik)
        {
            Frm_Skladnik Frm_Wymagane = null;

            if (vrpSkladnik == null)
            {
                Frm_Wymagane = new Frm_Skladnik(new Cl_Skladnik(vrcId, vrcObTyp), true);
            }
            else
            {
                Frm_Wymagane = new Frm_Skladnik(vrpSkladnik);
            }

            Frm_Wymagane.WyborSkladnikaGlownego = false;

            // The using block disposes the dialog after it closes, on both the OK and cancel
            // paths.
            using (Frm_Wymagane)
            {
                Frm_Wymagane.PdWaga = vrcPdWaga;
                Frm_Wymagane.MagazynIDMat = vrcMgIdMat;
                Frm_Wymagane.MagazynIDProd = vrcMgIdProd;

                if (Frm_Wymagane.ShowDialog() == DialogResult.OK)
                {
                    Frm_Wymagane.UzupelnijDane(vrcSkladnikWiersz);
                    vrcSkladnikDT.Addsp_tch_OperacjaSkladnikListaRow(vrcSkladnikWiersz);

                    return 1;
                }
            }

            return 0;
        }

        /// <summary>
        /// Returns true when the caller's table has no row for the given operation matching the
        /// literal type, status and main-flag values in the expression.
        /// </summary>
        private bool OkreslCzyMoznaDodacSkladnikGlowny(int vrpOpIdent)
        {
            string zapytanie = "sk_obtyp in (5,16) and ops_status <> 3 and ops_glowny = 1 and obid =" + vrpOpIdent.ToString();

            return vrcSkladnikDT.Select(zapytanie).Length == 0;
        }

        private void ObsluzGrida(object vrpSender, E_SkladnikRodzaj vrpTyp)
        {
            // Hit-tests the cursor position so that only a double-click on a data row (row handle
            // 0 or more) selects, not a click on a group row, the auto-filter row or an empty
            // area.
            GridHitInfo info = ((GridView)(vrpSender as DevExpress.XtraGrid.GridControl).MainView).CalcHitInfo((vrpSender as Control).PointToClient(Control.MousePosition));

            if (info.RowHandle >= 0)
            {
                Wybierz(vrpTyp);
            }
        }

        #endregion Metody

        #region Właściwości

        public DS_Technologia.sp_tch_OperacjaSkladnikListaRow Skladnik
        {
            get { return vrcSkladnikWiersz; }
            set { vrcSkladnikWiersz = value; }
        }

        /// <summary>
        /// Write-only; must be set before the user can select, or Wybierz fails on a null table.
        /// </summary>
        public DS_Technologia.sp_tch_OperacjaSkladnikListaDataTable SkladnikDT
        {
            set { vrcSkladnikDT = value; }
        }

        /// <summary>
        /// Id and type of the last row picked in Wybierz; they keep their values even when the
        /// dialog was cancelled.
        /// </summary>
        public int ID
        {
            get { return vrcId; }
        }

        public int Typ
        {
            get { return vrcObTyp; }
        }

        public int MagazynIDMat
        {
            set { vrcMgIdMat = value; }
        }

        public int MagazynIDProd
        {
            set { vrcMgIdProd = value; }
        }

        public decimal PdWaga
        {
            set { vrcPdWaga = value; }
        }

        #endregion Właściwości

        /// <summary>
        /// Enter selects from the current tab; returning false lets the key still go on to normal
        /// handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                Wybierz(vrcZakladkaTyp);

                return false;
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        #region Zdarzenia

        #region Control Zakładki

        #region Control Formularza

        private void btnWybierz_Click(object sender, EventArgs e)
        {
            Wybierz(vrcZakladkaTyp);
        }

        private void btnZamknij_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion Controle Formularza

        /// <summary>
        /// Runs while the tab is changing, so e.Page is the tab about to appear, not the one being
        /// left.
        /// </summary>
        private void frmZakladki_SelectedPageChanging(object sender, TabPageChangingEventArgs e)
        {
            XtraTabPage tabNowaZakladka = e.Page;

            if (tabNowaZakladka == tabWszystkie)
            {
                vrcZakladkaTyp = E_SkladnikRodzaj.Wszystkie;
            }
            else if (tabNowaZakladka == tabMaterial)
            {
                vrcZakladkaTyp = E_SkladnikRodzaj.TowarSurowiec;
            }
            else if (tabNowaZakladka == tabProdukt)
            {
                vrcZakladkaTyp = E_SkladnikRodzaj.Produkt;
            }
        }

        #endregion Control Zakładki

        #region Control Grida

        private void grcWszystkie_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                GridHitInfo info = ((GridView)(sender as DevExpress.XtraGrid.GridControl).MainView).CalcHitInfo((sender as Control).PointToClient(Control.MousePosition));

                if (info.RowHandle >= 0)
                {
                    Wybierz(E_SkladnikRodzaj.Wszystkie);
                }
            }
        }

        private void grcSurowiec_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                GridHitInfo info = ((GridView)(sender as DevExpress.XtraGrid.GridControl).MainView).CalcHitInfo((sender as Control).PointToClient(Control.MousePosition));

                if (info.RowHandle >= 0)
                {
                    Wybierz(E_SkladnikRodzaj.TowarSurowiec);
                }
            }
        }

        private void grcProdukt_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                GridHitInfo info = ((GridView)(sender as DevExpress.XtraGrid.GridControl).MainView).CalcHitInfo((sender as Control).PointToClient(Control.MousePosition));

                if (info.RowHandle >= 0)
                {
                    Wybierz(E_SkladnikRodzaj.Produkt);
                }
            }
        }

        #endregion Control Grida

        /// <summary>
        /// Reloads the material list for the chosen group and feature; a lookup with nothing chosen
        /// contributes 0, and the lookups' ValueMember ids are cast to int.
        /// </summary>
        private void btnWyszukaj_Click(object sender, EventArgs e)
        {
            int grupaId = 0;
            int cechaId = 0;

            if (frintGrupa.EditValue != null)
            {
                grupaId = (int)frintGrupa.EditValue;
            }

            if (this.frintCecha.EditValue != null)
            {
                cechaId = (int)frintCecha.EditValue;
            }

            sp_skl_SkladnikMaterialListaTableAdapter.Fill(vrcSurowiecDT, grupaId, cechaId);
        }

        /// <summary>
        /// Moves both lookups to their first dictionary entry and reloads the material list with 0
        /// for both group and feature.
        /// </summary>
        private void btnWyczysc_Click(object sender, EventArgs e)
        {
            frintCecha.ItemIndex = 0;
            frintGrupa.ItemIndex = 0;

            sp_skl_SkladnikMaterialListaTableAdapter.Fill(vrcSurowiecDT, 0, 0);
        }

        #endregion Zdarzenia

        #region MVP

        /// <summary>
        /// Called by the base form to create its presenter; the Presenter property casts the base's
        /// instance back to this type.
        /// </summary>
        protected override ClP_BaseForm CreatePresenter()
        {
            return new Presenter.ClP_SkladnikLista(this);
        }

        private Presenter.ClP_SkladnikLista Presenter
        {
            get { return PresenterBase as Presenter.ClP_SkladnikLista; }
        }

        #endregion MVP
    }
}
