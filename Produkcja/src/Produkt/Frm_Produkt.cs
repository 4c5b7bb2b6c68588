/*
 * A product card form that loads unit-of-measure choices, fills its editors from the Cl_Produkt
 * passed to the constructor (or prepares a new one), and writes them back to that same object for
 * saving or for change detection on close. Validation in Kontrola has two channels: field problems
 * become Critical errors on epvError, while goods-item problems raise vrcBlad and show at most one
 * message box, flagged by vrcKomunikat. Zapisz saves only when both channels are clear. Technology
 * rows are listed per product ID, and every add, edit or delete goes through vrcProdukt and
 * reloads the list when the call returns a positive result. The form locks an editable, unlocked
 * object on load and releases it when closing goes ahead.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using ProductionCommon;
using Produkcja.Plik;
using Produkcja.Produkt.Presenter;
using Produkcja.Slownik;
using Produkcja.Technologia;
using Produkcja.Towar;
using System;
using System.Data;
using System.Windows.Forms;

namespace Produkcja.Produkt
{
  public partial class Frm_Produkt : elmeTia.Controls.BaseForms.View.Frm_BaseForm
  {
    /// <summary>
    /// The single product instance shared by every fill, check and save step; the caller supplies
    /// it, and closing the form releases its lock.
    /// </summary>
    private Cl_Produkt vrcProdukt;
    /// <summary>
    /// Built in UmiescUCZalaczniki; ZablokujKontrolkiZalacznikow uses it, so Load must place it
    /// before calling ZablokujKontrolki.
    /// </summary>
    private UC_Plik vruPlik;
    /// <summary>
    /// Counts blocking problems that have no error icon (no goods item, or goods item already used
    /// by a product); Kontrola resets it and Zapisz saves only while it is 0.
    /// </summary>
    private int vrcBlad = 0;
    /// <summary>
    /// True once Kontrola has shown a message box, which keeps each check to one box and stops
    /// Zapisz adding its generic message.
    /// </summary>
    private bool vrcKomunikat;

    #region Formatki

    public Frm_Produkt(Cl_Produkt vrpProdukt)
    {
      vrcProdukt = vrpProdukt;

      InitializeComponent();
      // Both unit lookups share one handler that reacts to their designer-added "Usun" button.
      frintJm.ButtonPressed += frintKontrolka_ButtonPressed;
      frintJmWagi.ButtonPressed += frintKontrolka_ButtonPressed;

      // The adapters are pointed at the application's shared connection string before any Fill
      // runs.
      sp_slw_JednMiaryListaTableAdapter.Connection.ConnectionString = elmeTia.Utilities.Cl_Connection.Connection.ConnectionString;
      sp_tch_TechnologiaListaTableAdapter.Connection.ConnectionString = elmeTia.Utilities.Cl_Connection.Connection.ConnectionString;
    }

    /// <summary>
    /// Units are loaded first, so that unit IDs written into frintJm by Wypelnij or WypelnijTowar
    /// can match a row of the lookup list.
    /// </summary>
    private void Frm_Produkt_Load(object sender, EventArgs e)
    {
      Zaladuj();

      // An existing product (ID > 0) or a duplicate is filled from the object; anything else is
      // treated as new.
      if (vrcProdukt.ID > 0 || vrcProdukt.Powielanie)
      {
        Wypelnij();
      }
      else
      {
        // On a new product the technology add, delete and edit buttons stay disabled until
        // btnZapisz_Click enables them after a save that returns a positive result.
        Inicjuj();

        if (vrcProdukt.TowarID > 0)
        {
          WypelnijTowar(false);
        }
      }

      // Umieszczenie kontrolki żałączników
      UmiescUCZalaczniki();

      if (!vrcProdukt.Edytowalny)
      {
        ZablokujKontrolki();
      }

      // An editable, unlocked product is locked for this form and the method returns; a locked one
      // shows BlokadaTresc as a hint instead. A read-only, unlocked product reaches neither
      // branch.
      if (vrcProdukt.Zablokowany == false && vrcProdukt.Edytowalny == true)
      {
        vrcProdukt.ZablokujObiekt();

        return;
      }

      if (vrcProdukt.Zablokowany == true)
      {
        frmToolTip.ShowHint(vrcProdukt.BlokadaTresc, "Blokada edycji", ToolTipLocation.RightCenter, Location);
      }
    }

    /// <summary>
    /// A saved product is compared with a fresh copy loaded by ID, and the user is asked only if
    /// they differ; a new product always asks. Cancelling keeps the form and its lock, and
    /// otherwise ZwolnijObiekt releases the lock.
    /// </summary>
    private void Frm_Produkt_FormClosing(object sender, FormClosingEventArgs e)
    {
      bool vrlZamknijForme = true;

      if (vrcProdukt.ID > 0)
      {
        // Copies editor values into vrcProdukt so that Equals compares what the user sees; this
        // happens even when the form then closes unsaved.
        PrzypiszDoObiektu();

        if (!vrcProdukt.Equals(new Cl_Produkt(vrcProdukt.ID)) && !Cl_Common.Messages.Question("Produkt został zmieniony.\nNa pewno zamknąć kartotekę produktu bez jej zapisania?"))
        {
          vrlZamknijForme = false;
        }
      }
      else
      {
        if (!Cl_Common.Messages.Question("Na pewno zamknąć bez zapisania produktu?")) vrlZamknijForme = false;
      }

      if (!vrlZamknijForme)
      {
        e.Cancel = true;

        return;
      }

      vrcProdukt.ZwolnijObiekt();
    }

    #endregion Formatki

    #region ZaladujDane

    private void Zaladuj()
    {
      ZaladujJednostkiMiary();
    }

    /// <summary>
    /// Clears the unit selection and refills the list for the current TowarID, so it must be rerun
    /// after the goods item changes. Errors are only reported, and the form stays open.
    /// </summary>
    private void ZaladujJednostkiMiary()
    {
      try
      {
        frintJm.EditValue = null;

        sp_slw_JednMiaryListaTableAdapter.Fill(dS_Slownik.sp_slw_JednMiaryLista, vrcProdukt.TowarID);

      }
      catch (Exception ex)
      {
        Cl_Common.Messages.Error(ex.Message);
      }
    }

    private void UmiescUCZalaczniki()
    {
      // Umieszczenie kontrolki żałączników

      vruPlik = new UC_Plik(vrcProdukt.Plik);

      if (!vrcProdukt.Edytowalny)
      {
        vruPlik.ZablokujDoEdycji();
      }

      vruPlik.Dock = DockStyle.Fill;
      tabZalaczniki.Controls.Add(vruPlik);
    }

    #endregion ZaladujDane

    /// <summary>
    /// The weight unit is set only when positive, so an empty value leaves the lookup showing its
    /// null text.
    /// </summary>
    private void Wypelnij()
    {
      frtxtNazwa.Text = vrcProdukt.Nazwa;
      frtxtSymbol.Text = vrcProdukt.Symbol;
      frtxtOpis.Text = vrcProdukt.Opis;

      if (vrcProdukt.TowarID > 0)
      {
        WypelnijTowar(false);
      }

      frintJm.EditValue = vrcProdukt.XjmID;

      if (vrcProdukt.XjmIDWag > 0)
        frintJmWagi.EditValue = vrcProdukt.XjmIDWag;

      frdecWaga.EditValue = vrcProdukt.Waga;
      frdecGlebokosc.EditValue = vrcProdukt.Glebokosc;
      frdecSzerokosc.EditValue = vrcProdukt.Szerokosc;
      frdecWysokosc.EditValue = vrcProdukt.Wysokosc;

      if (vrcProdukt.UzytkownikIDDodal > 0)
      {
        lblWprowadzil.Text = vrcProdukt.UzytkownikNazwaDodal;
        lblWprowadzilData.Text = vrcProdukt.DataDodania.ToString();
      }

      if (vrcProdukt.UzytkownikIDModyf > 0)
      {
        lblModyfikowal.Text = vrcProdukt.UzytkownikNazwaModyf;

        // A modification date of 2100-01-01 is treated as no date, and the label is left blank.
        if (vrcProdukt.DataModyf != new DateTime(2100, 1, 1))
          lblModyfikowalData.Text = vrcProdukt.DataModyf.ToString();
      }

      // A duplicate gets no technology list loaded.
      if (!vrcProdukt.Powielanie)
      {
        ZaladujTechnologie();
      }
    }

    /// <summary>
    /// Always refreshes the goods labels from a Cl_Towar loaded by TowarID. When asked to and
    /// confirmed, it also copies symbol, name, weight and dimensions into the editors. The unit is
    /// copied only if its ID exists in the loaded unit list; otherwise frintJm keeps its current
    /// value.
    /// </summary>
    private void WypelnijTowar(bool vrpPrzepisacNaProdukt)
    {
      Cl_Towar vrpTowar = new Cl_Towar(vrcProdukt.TowarID);

      lblTowarSymbol.Text = vrpTowar.Symbol;
      lblTowarNazwa.Text = vrpTowar.Nazwa;

      if (vrpPrzepisacNaProdukt && Cl_Common.Messages.Question("Przypisać dane towaru do produktu?"))
      {
        frtxtSymbol.Text = vrpTowar.Symbol;
        frtxtNazwa.Text = vrpTowar.Nazwa;
        frdecWaga.EditValue = vrpTowar.Waga;

        if (dS_Slownik.sp_slw_JednMiaryLista.FindByxjm_id(vrpTowar.XjmID) != null)
          frintJm.EditValue = vrpTowar.XjmID;

        frdecGlebokosc.EditValue = vrpTowar.Glebokosc;
        frdecSzerokosc.EditValue = vrpTowar.Szerokosc;
        frdecWysokosc.EditValue = vrpTowar.Wysokosc;
      }
    }

    #region Technologie

    /// <summary>
    /// The designer sets ClearBeforeFill on this adapter, so each call replaces the grid rows with
    /// those for the current product ID.
    /// </summary>
    private void ZaladujTechnologie()
    {
      sp_tch_TechnologiaListaTableAdapter.Fill(
                dS_Technologia.sp_tch_TechnologiaLista,
                vrcProdukt.ID,
                0,
                0,
                0);
    }

    #endregion Technologie

    #region Inicjuj

    private void Inicjuj()
    {
      ZablokujKontrolkiTechnologii(true);
    }

    #endregion Inicjuj

    #region Funkcje nadrzędne

    /// <summary>
    /// A positive result means a goods item was chosen. Units are reloaded for the new TowarID
    /// before WypelnijTowar(true), so its unit lookup searches the right list.
    /// </summary>
    private void WybierzTowar()
    {
      if (vrcProdukt.WybierzTowar(E_ProduktRodzaj.Produkt) > 0)
      {
        ZaladujJednostkiMiary();
        WypelnijTowar(true);
      }
    }

    /// <summary>
    /// Example: with an empty name and no goods item, the name gets a Critical icon, vrcBlad
    /// becomes 1 and one box asks for a goods item. Zapisz then saves nothing and skips its own
    /// message.
    /// </summary>
    private void Kontrola()
    {
      vrcBlad = 0;
      epvError.ClearErrors();
      vrcKomunikat = false;
      // Kontrola poprawności wypełnienia formatki

      if (frtxtNazwa.Text == null || frtxtNazwa.Text.Trim() == "")
      {
        epvError.SetError(frtxtNazwa, "Należy wprowadzić nazwę", ErrorType.Critical);
        epvError.SetIconAlignment(frtxtNazwa, ErrorIconAlignment.MiddleRight);
      }

      if (frtxtSymbol.Text == null || frtxtSymbol.Text.Trim() == "")
      {
        epvError.SetError(frtxtSymbol, "Należy wprowadzić symbol", ErrorType.Critical);
        epvError.SetIconAlignment(frtxtSymbol, ErrorIconAlignment.MiddleRight);
      }
      else
      {
        // Sprawdzenie czy taki symbol już istnieje w bazie
        if (SprawdzCzyIstniejeSymbol())
        {
          epvError.SetError(frtxtSymbol, "Istnieje już produkt o podanym symbolu", ErrorType.Critical);
          epvError.SetIconAlignment(frtxtSymbol, ErrorIconAlignment.MiddleRight);
        }
      }

      // The EditValueChanging handlers already reject negative typing; this check covers values
      // set in code.
      if (frdecWaga.EditValue != null)
      {
        if (Convert.ToDecimal(frdecWaga.EditValue) < 0)
        {
          epvError.SetError(frdecWaga, "Waga nie może być mniejsza od 0", ErrorType.Critical);
          epvError.SetIconAlignment(frdecWaga, ErrorIconAlignment.MiddleRight);
        }
      }

      // Sprawdzenie rozmiarów
      if (frdecWysokosc.EditValue != null)
      {
        if (Convert.ToDecimal(frdecWysokosc.EditValue) < 0)
        {
          epvError.SetError(frdecWysokosc, "Wysokość nie może być mniejsza od 0", ErrorType.Critical);
          epvError.SetIconAlignment(frdecWysokosc, ErrorIconAlignment.MiddleRight);
        }
      }

      if (frdecGlebokosc.EditValue != null)
      {
        if (Convert.ToDecimal(frdecGlebokosc.EditValue) < 0)
        {
          epvError.SetError(frdecGlebokosc, "Głębokość nie może być mniejsza od 0", ErrorType.Critical);
          epvError.SetIconAlignment(frdecGlebokosc, ErrorIconAlignment.MiddleRight);
        }
      }

      if (frdecSzerokosc.EditValue != null)
      {
        if (Convert.ToDecimal(frdecSzerokosc.EditValue) < 0)
        {
          epvError.SetError(frdecSzerokosc, "Szerokość nie może być mniejsza od 0", ErrorType.Critical);
          epvError.SetIconAlignment(frdecSzerokosc, ErrorIconAlignment.MiddleRight);
        }
      }

      // Kontrola danych towaru
      if (vrcProdukt.TowarID > 0)
      {
        if (SprawdzCzyIstniejeTowar())
        {
          vrcBlad++;
          if (!vrcKomunikat)
          {
            Cl_Common.Messages.Error("Dla wybranego towaru istnieje już produkt.");
            vrcKomunikat = true;
          }
        }
        // A unit of measure is required only when a goods item is set.
        if (frintJm.EditValue == null)
        {
          epvError.SetError(frintJm, "Należy wybrać jednostkę miary", ErrorType.Critical);
          epvError.SetIconAlignment(frintJm, ErrorIconAlignment.MiddleRight);

          return;
        }
      }
      else
      {
        vrcBlad++;
        if (!vrcKomunikat)
        {
          Cl_Common.Messages.Error("Należy wybrać towar dla produktu");
          vrcKomunikat = true;
        }
      }
    }

    /// <summary>
    /// Runs the existence check on a temporary product holding the trimmed symbol and Rodzaj(1,
    /// Produkt), passing the edited product's ID (0 for a new one).
    /// </summary>
    private bool SprawdzCzyIstniejeSymbol()
    {
      return new Cl_Produkt
      {
        Symbol = frtxtSymbol.Text.Trim(),
        Rodzaj = new Slownik.Cl_Rodzaj(1, E_ObiektTyp.Produkt)
      }.SprawdzCzyIstniejeSymbol(vrcProdukt.ID);
    }

    private bool SprawdzCzyIstniejeTowar()
    {
      return new Cl_Produkt
      {
        TowarID = vrcProdukt.TowarID
      }.SprawdzCzyIstniejeTowar(vrcProdukt.ID);
    }

    /// <summary>
    /// An empty unit lookup writes "" and 0. An empty numeric editor becomes 0, because
    /// Convert.ToDecimal(null) returns 0. Powierzony is always set to false.
    /// </summary>
    private void PrzypiszDoObiektu()
    {
      vrcProdukt.Nazwa = frtxtNazwa.Text;
      vrcProdukt.Symbol = frtxtSymbol.Text;
      vrcProdukt.Opis = frtxtOpis.Text;

      // JM
      if (frintJm.EditValue != null)
      {
        vrcProdukt.Jm = frintJm.Text;
        vrcProdukt.XjmID = Convert.ToInt32(frintJm.EditValue);
      }
      else
      {
        vrcProdukt.Jm = "";
        vrcProdukt.XjmID = 0;
      }

      // JM Wagi
      if (frintJmWagi.EditValue != null)
      {
        vrcProdukt.JmWag = frintJmWagi.Text;
        vrcProdukt.XjmIDWag = Convert.ToInt32(frintJmWagi.EditValue);
      }
      else
      {
        vrcProdukt.JmWag = "";
        vrcProdukt.XjmIDWag = 0;
      }

      vrcProdukt.Powierzony = false;

      vrcProdukt.Waga = Convert.ToDecimal(frdecWaga.EditValue);

      vrcProdukt.Rodzaj = new Slownik.Cl_Rodzaj(1, vrcProdukt.ObiektTyp);

      vrcProdukt.Wysokosc = Convert.ToDecimal(frdecWysokosc.EditValue);
      vrcProdukt.Szerokosc = Convert.ToDecimal(frdecSzerokosc.EditValue);
      vrcProdukt.Glebokosc = Convert.ToDecimal(frdecGlebokosc.EditValue);
    }

    /// <summary>
    /// Returns the result of vrcProdukt.Zapisz, or 0 when validation blocks the save or the user
    /// declines to save despite warnings.
    /// </summary>
    private int Zapisz()
    {
      Kontrola();
      if (!epvError.HasErrorsOfType(ErrorType.Critical) && !vrcKomunikat)
      {
        if (!epvError.HasErrorsOfType(ErrorType.Warning) ||
            Cl_Common.Messages.Question("Na pewno zapisać pomimo ostrzeżeń?"))
        {
          if (vrcBlad == 0)
          {
            PrzypiszDoObiektu();

            return vrcProdukt.Zapisz();
          }
        }
      }

      // The generic message appears only if Kontrola showed no box of its own.
      if (!vrcKomunikat)
      {
        Cl_Common.Messages.Error("Należy uzupełnić wszystkie wymagane dane produktu.");
      }

      return 0;
    }

    #endregion Funkcje nadrzędne

    #region Zablokowanie kontrolek do odczytu

    /// <summary>
    /// Makes every editor read-only, hides the save button and renames cancel to "Zamknij". It also
    /// locks the attachments control and the technology buttons.
    /// </summary>
    private void ZablokujKontrolki()
    {
      frdecGlebokosc.Properties.ReadOnly =
      frdecSzerokosc.Properties.ReadOnly =
      frdecWaga.Properties.ReadOnly =
      frdecWysokosc.Properties.ReadOnly =
      frtxtNazwa.Properties.ReadOnly =
      frtxtOpis.Properties.ReadOnly =
      frtxtSymbol.Properties.ReadOnly =
      frintJm.Properties.ReadOnly =
      frintJmWagi.Properties.ReadOnly = true;

      btnTowarWybor.Enabled = false;
      btnTowarUsun.Enabled = false;

      btnCancel.Text = "Zamknij";
      btnZapisz.Visible = false;

      ZablokujKontrolkiZalacznikow();
      ZablokujKontrolkiTechnologii(true);
    }

    private void ZablokujKontrolkiZalacznikow()
    {
      vruPlik.ZablokujDoEdycji();
    }

    /// <summary>
    /// Add and delete are always disabled; edit stays enabled only when the argument is false. Both
    /// callers in this form pass true.
    /// </summary>
    private void ZablokujKontrolkiTechnologii(bool vrpZablokujEdycje)
    {
      btnTechnologiaDodaj.Enabled = false;
      btnTechnologiaUsun.Enabled = false;
      btnTechnologiaEdytuj.Enabled = !vrpZablokujEdycje;
    }

    private void OdblokujKontrolkiTechnologii()
    {
      btnTechnologiaDodaj.Enabled = true;
      btnTechnologiaUsun.Enabled = true;
      btnTechnologiaEdytuj.Enabled = true;
    }

    #endregion

    #region Akcje Technologii

    /// <summary>
    /// An editable product opens the selected technology for editing; otherwise it is only shown.
    /// </summary>
    private void WyswietlTechnologie()
    {
      if (vrcProdukt.Edytowalny)
      {
        EdytujTechnologie();
      }
      else
      {
        PokazTechnologie();
      }
    }

    /// <summary>
    /// The list is reloaded only when the add call returns a positive result.
    /// </summary>
    private void DodajTechnologie()
    {
      if (vrcProdukt.DodajTechnologie() > 0)
      {
        ZaladujTechnologie();
      }
    }

    private void EdytujTechnologie()
    {
      int vrlID = ZwrocTechnologiaId();
      if (vrlID > 0 && vrcProdukt.EdytujTechnologie(vrlID) > 0)
      {
        ZaladujTechnologie();
      }
    }

    private void PokazTechnologie()
    {
      int vrlID = ZwrocTechnologiaId();
      if (vrlID > 0)
      {
        vrcProdukt.PokazTechnologie(vrlID);
      }
    }

    /// <summary>
    /// Failures from the delete call are shown as a message, and the list is left as it was.
    /// </summary>
    private void UsunTechnologie()
    {
      try
      {
        int vrlID = ZwrocTechnologiaId();
        if (vrlID > 0 && vrcProdukt.UsunTechnologie(vrlID) > 0)
        {
          ZaladujTechnologie();
        }

      }
      catch (Exception ex)
      {
        Cl_Common.Messages.Error(ex.Message);
      }
    }

    /// <summary>
    /// Returns tc_id of the grid's current row, or 0 when there is none, which makes every caller
    /// do nothing.
    /// </summary>
    private int ZwrocTechnologiaId()
    {
      int vrlID = 0;

      if (sptchTechnologiaListaBindingSource.Current != null)
      {
        vrlID = ((DS_Technologia.sp_tch_TechnologiaListaRow)((DataRowView)sptchTechnologiaListaBindingSource.Current).Row).tc_id;
      }

      return vrlID;
    }

    #endregion Akcje Technologii

    #region FunkcjeLokalne

    /// <summary>
    /// Acts only when a goods item is set and the user confirms; WypelnijTowar(false) then
    /// refreshes the labels from the cleared TowarID.
    /// </summary>
    private void WyczyscDaneTowaru()
    {
      if (vrcProdukt.TowarID > 0 && Cl_Common.Messages.Question("Na pewno wyczyścić dane towaru?"))
      {
        vrcProdukt.WyczyscDaneTowaru();
        WypelnijTowar(false);
      }
    }

    #endregion

    #region Zdarzenia

    #region Akcje Guzików

    private void btnTowarWybor_Click(object sender, EventArgs e)
    {
      WybierzTowar();
    }

    private void btnTechnologiaDodaj_Click(object sender, EventArgs e)
    {
      DodajTechnologie();
    }

    private void btnTechnologiaEdytuj_Click(object sender, EventArgs e)
    {
      WyswietlTechnologie();
    }

    private void btnTechnologiaUsun_Click(object sender, EventArgs e)
    {
      UsunTechnologie();
    }

    /// <summary>
    /// On a positive save result the technology buttons are enabled and DialogResult becomes OK.
    /// </summary>
    private void btnZapisz_Click(object sender, EventArgs e)
    {
      int n = Zapisz();
      if (n > 0)
      {
        OdblokujKontrolkiTechnologii();

        DialogResult = DialogResult.OK;
      }
    }

    /// <summary>
    /// Wired to the base form's btnCancel; Close goes through Frm_Produkt_FormClosing, so the
    /// unsaved-changes question still applies.
    /// </summary>
    private void btnAnuluj_Click(object sender, EventArgs e)
    {
      Close();
    }

    #endregion Akcje Guzików

    #region Akcje kontorolek

    /// <summary>
    /// The caption matches the Delete button added in the designer; setting EditValue to null
    /// empties the lookup.
    /// </summary>
    private void frintKontrolka_ButtonPressed(object sender, ButtonPressedEventArgs e)
    {
      if (e.Button.Caption == "Usun")
      {
        ((DevExpress.XtraEditors.LookUpEdit)sender).EditValue = null;
      }
    }

    /// <summary>
    /// Only a left double-click on a data row (handle &gt;= 0) opens a technology; clicks on
    /// headers or empty space give negative handles and are ignored.
    /// </summary>
    private void grcTechnologia_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Left)
      {
        if (((DevExpress.XtraGrid.Views.Grid.GridView)(sender as DevExpress.XtraGrid.GridControl).MainView).CalcHitInfo((sender as Control).PointToClient(Control.MousePosition)).RowHandle >= 0)
        {
          WyswietlTechnologie();
        }
      }
    }

    private void btnTowarUsun_Click(object sender, EventArgs e)
    {
      WyczyscDaneTowaru();
    }

    #endregion Akcje kontorolek

    #region Edycje kontrolek

    /// <summary>
    /// The new value is parsed with the invariant culture, and any negative value cancels the edit,
    /// so the editor keeps its previous value. The three handlers below work the same way.
    /// </summary>
    private void frdecWaga_EditValueChanging(object sender, ChangingEventArgs e)
    {
      if (Convert.ToDecimal(e.NewValue.ToString(), System.Globalization.CultureInfo.InvariantCulture) < 0)
        e.Cancel = true;
    }

    private void frdecGlebokosc_EditValueChanging(object sender, ChangingEventArgs e)
    {
      if (Convert.ToDecimal(e.NewValue.ToString(), System.Globalization.CultureInfo.InvariantCulture) < 0)
        e.Cancel = true;
    }

    private void frdecSzerokosc_EditValueChanging(object sender, ChangingEventArgs e)
    {
      if (Convert.ToDecimal(e.NewValue.ToString(), System.Globalization.CultureInfo.InvariantCulture) < 0)
        e.Cancel = true;
    }

    private void frdecWysokosc_EditValueChanging(object sender, ChangingEventArgs e)
    {
      if (Convert.ToDecimal(e.NewValue.ToString(), System.Globalization.CultureInfo.InvariantCulture) < 0)
        e.Cancel = true;
    }

    #endregion Edycje kontrolek

    #endregion Zdarzenia
  }
}
