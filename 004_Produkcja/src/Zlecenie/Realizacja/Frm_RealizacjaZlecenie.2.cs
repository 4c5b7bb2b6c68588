using Produkcja.Helper;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Utilities;
using ProductionCommon.Cl_Common;
using ProductionCommon.ComponentFactory;
using Produkcja.Produkt;
using Produkcja.Zlecenie.Realizacja.Interface;
using Produkcja.Zlecenie.Realizacja.Operacja;
using Produkcja.Zlecenie.Realizacja.Zapotrzebowanie;
using Produkcja.Zlecenie.Realizacja.Produkcja;
using Produkcja.Zlecenie.Realizacja.Magazyn;
using Produkcja.Zlecenie.Realizacja.Skladnik;
using Produkcja.Uwaga;
using Produkcja.Slownik.Status;
using Produkcja.Technologia;
using System;
using System.Data;
using System.Windows.Forms;
using Produkcja.Produkt.JednostkaMiary;
using Produkcja.Uszkodzenie;
using Produkcja.Zlecenie.Realizacja.Uszkodzenia;
using ProductionCommon.Cl_BazaExt;
using Produkcja.Slownik;
using System.Linq;

namespace Produkcja.Zlecenie.Realizacja
{
	/// <summary>
	/// Formatka realizacji zlecenia 
    /// </summary>
    public partial class Frm_RealizacjaZlecenie: Frm_BaseForm, I_Realisation
    {
        #region Metody

        #region Metody (Obiekty)

        /// <summary>
        /// Inicjuje obiekt technologii
        /// </summary>
        private void ZainicjujObiektTechnologii()
        {
            int technologia = (int)frintTechnologia.EditValue;
            this.vrcTechnologia = new Cl_Technologia(technologia);
            this.vrcRealizacja.MagazynIDMat = this.vrcTechnologia.MagazynIDSur;
            this.vrcRealizacja.MagazynIDProd = this.vrcTechnologia.MagazynIDProd;
        }

        #endregion

        #region Metody (zaczytywanie danych)

        /// <summary>
        /// Załadowuje dane
        /// </summary>
        private void Zaladuj()
        {
            try
            {
                this.sp_slw_ObiektRodzajPobierzTableAdapter.Fill(this.dS_Slownik.sp_slw_ObiektRodzajPobierz, 0, 2,
                    Convert.ToInt16(ProductionCommon.Cl_Common.Common.CurrentLicense.ProgramId));
            }
            catch (Exception ex)
            {
                ProductionCommon.Cl_Common.Messages.Error(ex.Message, elmeTia.Utilities.E_WhitespaceCharacterType.DoNotChange);
            }
        }

        /// <summary>
        /// Załadowuję zapotrzebowanie
        /// </summary>
        private void ZaladujZapotrzebowanie()
        {
            try
            {
                this.sp_rea_SkladnikStanListaTableAdapter.Fill(this.dS_Realizacja.sp_rea_SkladnikStanLista,
                    this.vrcRealizacja.ID, DateTime.Now.Date, this.vrcRealizacja.MagazynID);
            }
            catch (Exception ex)
            {
                ProductionCommon.Cl_Common.Messages.Error(ex.Message, elmeTia.Utilities.E_WhitespaceCharacterType.DoNotChange);
            }
        }

        /// <summary>
        /// Załadowanie dostepnych technologii
        /// </summary>
        private void ZaladujTechnologie(bool vrpUstawiacDomyslna)
        {
            try
            {
                if (this.vrcZlecenie.Element.ProduktID > 0)
                {
                    this.frintTechnologia.EditValue = null;
                    int rodzajID = 0;
                    if (this.frintRodzaj.EditValue != null)
                    {
                        rodzajID = (int)this.frintRodzaj.EditValue;
                    }
                    if (rodzajID > 0)
                    {
                        this.sp_tch_TechnologiaListaTableAdapter.Fill(this.dS_Technologia.sp_tch_TechnologiaLista, this.vrcZlecenie.Element.ProduktID, 2, 0, rodzajID);
                        this.FiltrujTechnologie();
                        if (!this.vrcLadowanie && vrpUstawiacDomyslna)
                        {
                            this.UstawDomyslnaTechnologie();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProductionCommon.Cl_Common.Messages.Error(ex.Message, elmeTia.Utilities.E_WhitespaceCharacterType.DoNotChange);
            }
        }

        #endregion

        #region Metody (obsługa kontrolek)

        /// <summary>
        /// Umieszcza uwagi
        /// </summary>
        private void UmiescUwagi()
        {
            this.vruUwagaZlecenie = new UC_Uwaga();
            this.vruUwagaZlecenie.Dock = DockStyle.Fill;
            this.tabUwagiZlecenie.Controls.Add(this.vruUwagaZlecenie);
        }

        /// <summary>
        /// Umieszczanie kontrolki Dokumenty magazynowe
        /// </summary>
        private void UmiescWygenerowaneDokumentyMagazynowe()
        {
            UC_WygenerowaneDokumenty vruWygenerowaneDokumenty;
            vruWygenerowaneDokumenty = new UC_WygenerowaneDokumenty(this.vrcRealizacja.ID);
            vruWygenerowaneDokumenty.Dock = DockStyle.Fill;
            this.grpDokumentyMagazynowe.Controls.Add(vruWygenerowaneDokumenty);
        }

        /// <summary>
        /// Umieszczanie kontrolki Historia
        /// </summary>
        private void UmiescHistorie()
        {
            if (this.vrcRealizacja.ID > 0)
            {
                this.vruHistoria = new Produkcja.Historia.UC_Status(this.vrcRealizacja.ID, E_ObiektTyp.ZlecenieRealizacja, 0);
            }
            else
            {
                this.vruHistoria = new Produkcja.Historia.UC_Status(-1, E_ObiektTyp.ZlecenieRealizacja, 0);
            }
            this.vruHistoria.Dock = DockStyle.Fill;
            this.tabHistoria.Controls.Clear();
            tabHistoria.Controls.Add(this.vruHistoria);
        }

        /// <summary>
        /// Odświeżenie kontrolki Historia
        /// </summary>
        private void OdswiezHistorie()
        {
            this.vruHistoria.Odswiez();
        }

        /// <summary>
        /// Podpięciu uwagi do kontrolki
        /// </summary>
        private void PodepnijUwagi()
        {
            this.vruUwagaZlecenie.PrzylaczObiektUwag(this.vrcRealizacja.UwagaZlec);
        }

        #endregion

        #region Metody (słuźace do obslugi pol edycyjnych i gridow(ustawienie logiki))
        /// <summary>
        /// Filtrowanie technologii
        /// </summary>
        private void FiltrujTechnologie()
        {
            int kontrahent = this.vrcZlecenie.KhID;
            this.sptchTechnologiaListaBindingSource.Filter = "(tc_kh_id = " + kontrahent.ToString() + " OR tc_kh_id = 0)";
        }

        /// <summary>
        /// Ustawienie domyślej technologi dla klienta
        /// </summary>
        private void UstawDomyslnaTechnologie()
        {
            int kontrahent = this.vrcZlecenie.KhID;
            string filtr;

            //Technologia operacji nie domyślnych 
            filtr = "(tc_kh_id = " + kontrahent.ToString() + " OR tc_kh_id = 0)";
            DataRow[] drTechnologiaTmp = this.dS_Technologia.sp_tch_TechnologiaLista.Select(filtr);
            if (drTechnologiaTmp.Length == 1)
            {
                int technologia = ((DS_Technologia.sp_tch_TechnologiaListaRow)drTechnologiaTmp[0]).tc_id;
                this.frintTechnologia.EditValue = technologia;
                return;
            }

            //Technologia operacji domyślnych 
            filtr = "tc_domyslna = 1 AND (tc_kh_id = " + kontrahent.ToString() + " OR tc_kh_id = 0)";
            drTechnologiaTmp = this.dS_Technologia.sp_tch_TechnologiaLista.Select(filtr);
            if (drTechnologiaTmp.Length > 0)
            {
                int technologia = ((DS_Technologia.sp_tch_TechnologiaListaRow)drTechnologiaTmp[0]).tc_id;
                this.frintTechnologia.EditValue = technologia;
                return;
            }

            this.frintTechnologia.EditValue = null;
        }
        #endregion

        #region Metody (składniki)

        /// <summary>
        /// Edytuje składnik
        /// </summary>
        private void EdytujSkladnik()
        {
            if (this.spreaSkladnikListaBindingSource.Current != null)
            {
                this.EdytujSkladnik(0, this.vrcRealizacja.Edytowalny);
            }
        }

        /// <summary>
        /// Edytuje składnik wyszukany po identyfikatorze lub pobrany z bindingu
        /// </summary>
        /// <param name="vrpId">Identyfikator</param>
        public void EdytujSkladnik(int vrpId, bool vrpEdytowalny)
        {
            DS_Realizacja.sp_rea_SkladnikListaRow skladnikDR = null;
            if (vrpId == 0)
            {
                skladnikDR = (DS_Realizacja.sp_rea_SkladnikListaRow)((DataRowView)this.spreaSkladnikListaBindingSource.Current).Row;
            }
            else
            {
                skladnikDR = this.vrcRealizacja.SkladnikDT.FindByid(vrpId);
            }
            if (skladnikDR != null)
            {
                Frm_Skladnik skladnikFRM = null;

                if (vrcRealizacja.Status.ID == 9 
                    || vrcRealizacja.Status.ID == 6
                    || vrcRealizacja.Status.ID == 5)
                {
                    skladnikFRM = new Frm_SkladnikObiekt(skladnikDR, false);
                }
                else
                {
                    skladnikFRM = new Frm_SkladnikObiekt(skladnikDR, true);
                }

                skladnikFRM.WyborSkladnikaGlownego = this.OkreslCzyMoznaDodacSkladnikGlowny(vrpId, skladnikDR.obid);
                skladnikFRM.PdWaga = vrcRealizacja.PdWaga;
                skladnikFRM.IloscProd = this.vrcRealizacja.Ilosc;
                if (skladnikDR.sk_obtyp == 5)
                {
                    skladnikFRM.MagazynID = this.vrcRealizacja.MagazynIDProd;
                }
                else if (skladnikDR.sk_obtyp == 18)
                {
                    skladnikFRM.MagazynID = this.vrcRealizacja.MagazynIDMat;
                }
                bool statusMoznaEdytowac = true;
                if (skladnikDR.ro_xst_id == 5 || skladnikDR.ro_xst_id == 2 || skladnikDR.ro_xst_id == 3)
                {
                statusMoznaEdytowac = false;
               }
                if (!vrpEdytowalny || !statusMoznaEdytowac)
                {
                    skladnikFRM.ZablokujDoEdycji();
                }
                if (skladnikFRM.ShowDialog() == DialogResult.OK)
				{	
					if (skladnikFRM is Frm_SkladnikObiekt)
					{
						(skladnikFRM as Frm_SkladnikObiekt).UzupelnijDane();
						this.UstawSkladnikJakoZmieniony(skladnikDR.id, false);
					}
					this.UstawOperacjeJakoZmieniona(skladnikDR.obid);
				}
            }
        }

        /// <summary>
        /// Określa czy powinien pojawic się gui wyboru składnika głównego
        /// </summary>
        private bool OkreslCzyMoznaDodacSkladnikGlowny(int vrpId, int vrpOpIdent)
        {
            if (this.vrcRealizacja.SkladnikDT.Select("sk_obtyp in (5,16) and rs_glowny = 1 and id <> " + vrpId.ToString() +
																	" and obid = " + vrpOpIdent.ToString()).Count() > 0)
            {
                return false;
            }
            return true;
        }

        #endregion

        #region Metody (akcje)

        /// <summary>
        /// Przyjęcie produkcji
        /// </summary>
        public void PrzyjmijProdukcje()
        {
			GenerujRuchMagazynowy(false);
            ObliczKoszty();
        }

        /// <summary>
        /// Roschód materiała
        /// </summary>
        private void RozchodMaterialu()
        {
			GenerujRuchMagazynowy(true);
        }
		
		/// <summary>
		/// Generuje ruch magazynowy
		/// </summary>
		/// <param name="vrpTylkoRozchod">Tylko rozchod</param>
		private void GenerujRuchMagazynowy(bool vrpTylkoRozchod) {
			try
			{
				this.vrcRealizacja.PrzyjmijProdukcje((E_ZlecenieRodzaj)frintRodzaj.EditValue, vrpTylkoRozchod);
				this.WypelnijIloscWyprodukowana();
			}
			catch (System.Runtime.InteropServices.COMException exCom)
			{
				elmeTia.Cl_SferaKomunikat bSfera = new elmeTia.Cl_SferaKomunikat();
				if (exCom.Message.Contains("0x"))
				{
					ProductionCommon.Cl_Common.Messages.Error(bSfera.PobierzKomunikat(exCom.Message.Substring(exCom.Message.LastIndexOf("0x")).Trim()), elmeTia.Utilities.E_WhitespaceCharacterType.DoNotChange);
				}
				else
				{
					ProductionCommon.Cl_Common.Messages.Error(exCom.Message, elmeTia.Utilities.E_WhitespaceCharacterType.DoNotChange);
				}
			}
			catch (Exception ex)
			{
				ProductionCommon.Cl_Common.Messages.Error(ex.Message, elmeTia.Utilities.E_WhitespaceCharacterType.DoNotChange);
			}
		}

		/// <summary>
		/// Zatwierdza zlecenie
		/// </summary>
		private void ZatwierdzRealizacje()
        {
            try
            {
                if (this.vrcRealizacja.Zatwierdz(true, "") > 0)
                {
                    this.WypelnijStatus();
                    this.ZablokujKontrolkiPoZatwierdzeniu(true);
                    this.OdswiezHistorie();
                    ProductionCommon.Cl_Common.Messages.Message("Zlecenie zostało zatwierdzone.", elmeTia.Utilities.E_WhitespaceCharacterType.DoNotChange);
                }
            }
            catch (Exception ex)
            {
                ProductionCommon.Cl_Common.Messages.Error(ex.Message, elmeTia.Utilities.E_WhitespaceCharacterType.DoNotChange);
            }
        }

        /// <summary>
        /// Cofnięcie zatwierdzenie zlecenia
        /// </summary>
        private void CofnijZatwierdzenie()
        {
            try
            {
                if (this.vrcRealizacja.CofnijZatwierdzenie() > 0)
                {
                    this.ZablokujKontrolkiPoZatwierdzeniu(false);
					this.BlockIfLinkedToProdOrder();
                    this.WypelnijStatus();
                    this.OdswiezHistorie();
                }
            }
            catch (Exception ex)
            {
                ProductionCommon.Cl_Common.Messages.Error(ex.Message, elmeTia.Utilities.E_WhitespaceCharacterType.DoNotChange);
            }
        }

        /// <summary>
        /// Rozpoczyna zlecenie oraz pierwszą jego operację 
        /// </summary>
        private void RozpocznijRealizacje()
        {
            try
            {
                if (this.vrcOperacja.RozpocznijRealizacjeOperacji(this.vrcRealizacja, (E_ZlecenieRodzaj)this.vrcZlecenie.Element.Rodzaj.ID, "", true, false) > 0)
                {
                    this.OdswiezHistorie();
                    this.UstawPoRozpoczeciuRealizacji();
                    ProductionCommon.Cl_Common.Messages.Message("Zlecenie zostało rozpoczęte.", elmeTia.Utilities.E_WhitespaceCharacterType.DoNotChange);
                }
            }
            catch (Exception ex)
            {
                ProductionCommon.Cl_Common.Messages.Error(ex.Message, elmeTia.Utilities.E_WhitespaceCharacterType.DoNotChange);
            }
        }

        /// <summary>
        /// Zakończenie zlecenia
        /// </summary>
        private void ZakonczRealizacje()
        {
            try
            {
                if (this.vrcRealizacja.Status.ID == 4)
                {
                    if (this.vrcOperacja.ZakonczRealizacjeOperacji(this.vrcRealizacja, (E_ZlecenieRodzaj)this.vrcZlecenie.Element.Rodzaj.ID, true) > 0)
                    {
                        if (this.vrcRealizacja.Zakoncz(false, false, this.vrcOperacja.DataZakonczenia, true) > 0)
                        {
                            this.ZablokujKontrolki();
                            this.WypelnijStatus();
                            this.OdswiezHistorie();
                            this.OdswiezWygenerowaneDokumenty();
                            this.OdswiezZapotrzebowanie();
                            this.WypelnijIloscWyprodukowana();
                            ProductionCommon.Cl_Common.Messages.Message("Zlecenie zostało zakończone.", elmeTia.Utilities.E_WhitespaceCharacterType.DoNotChange);
                        }
                    }
                }
                else
                {
                    ProductionCommon.Cl_Common.Messages.Error("Zlecenie musi być realizowane.", elmeTia.Utilities.E_WhitespaceCharacterType.DoNotChange);
                }
            }
            catch (Exception ex)
            {
                ProductionCommon.Cl_Common.Messages.Error(ex.Message, elmeTia.Utilities.E_WhitespaceCharacterType.DoNotChange);
            }
        }

        /// <summary>
        /// Anulowanie zlecenia
        /// </summary>
        private void AnulujRealizacje()
        {
            try
            {
                if (this.vrcRealizacja.Anuluj(true, DateTime.Now, 0) > 0)
                {
                    this.ZablokujKontrolki();
                    this.mmiRealizacjaAnuluj.Enabled = false;
                    this.WypelnijStatus();
                    this.OdswiezHistorie();
                }
            }
            catch (Exception ex)
            {
                ProductionCommon.Cl_Common.Messages.Error(ex.Message, elmeTia.Utilities.E_WhitespaceCharacterType.DoNotChange);
            }
        }

        /// <summary>
        /// Zwraca status operacji
        /// </summary>
        /// <returns>Status operacji</returns>
        private int ZwrocStatusOperacji()
        {
            int vrpZmiennaID = this.vrcRealizacja.OperacjaDT[0].id;
            DS_Realizacja.sp_rea_OperacjaListaRow OperacjaDR = this.vrcRealizacja.OperacjaDT.FindByid(vrpZmiennaID);
            if (OperacjaDR != null)
            {
                return OperacjaDR.ro_xst_id;
            }
            return 0;
        }

        /// <summary>
        /// Metoda sprawdza czy zlecenie powinno zostać zakończone
        /// </summary>
        /// <returns>true - zlecenie powinno zostać zakończone</returns>
        private bool SprawdzCzyZamknacZlecenie()
        {
            bool vrlZakoncz = false;
            if (this.vrcRealizacja.OperacjaDT.Select(string.Format("ro_xst_id <> {0}", 3)).Length == 0)
            {
                vrlZakoncz = true;
            }
            return vrlZakoncz;
        }

        #endregion

        #region Metody (uzupełnienie i blkowanie)

        /// <summary>
        /// Uzupełnia status
        /// </summary>
        private void UstawPoRozpoczeciuRealizacji()
        {
            this.WypelnijStatus();
            this.ZablokujKontrolkiPoRozpoczeciu();
        }

        /// <summary>
        /// Ustawia status po zamknieciu
        /// </summary>
        private void UstawPoZamkniecieRealizacji()
        {
            this.vrcRealizacja.ZablokujDoEdycji();
            this.ZablokujKontrolki();
            this.WypelnijStatus();
        }

        #endregion

        #region Metody (raportowanie produkcji)

        /// <summary>
        /// Metoda sluzaca do raportowania produkcji
        /// </summary>
        private void RaportujProdukcje()
        {
			try
			{
				this.vrcRealizacja.RaportujProdukcje();
			}
			catch (Exception ex)
			{
				ProductionCommon.Cl_Common.Messages.Error(ex.Message, elmeTia.Utilities.E_WhitespaceCharacterType.DoNotChange);
			}
        }

        #endregion

        #region Metody (Kontrola i zrzucanie wartości z kontrolek do obiektu)

        /// <summary>
        /// Kontrola
        /// </summary>
        private void Kontrola()
        {
            DevExpress.XtraTab.XtraTabPage tipStronaDoWyswietlenia = this.frmZakladki.SelectedTabPage;
            this.epvError.ClearErrors();
            if (this.frdecIloscDoProdukcji.EditValue == null)
            {
                this.epvError.SetError(this.frdecIloscDoProdukcji, "Należy wprowadzić ilosć",DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                this.epvError.SetIconAlignment(this.frdecIloscDoProdukcji, ErrorIconAlignment.MiddleRight);
                tipStronaDoWyswietlenia = this.tabProdukcja;
            }
            else
            {
                if (Convert.ToDecimal(this.frdecIloscDoProdukcji.EditValue) <= 0)
                {
                    this.epvError.SetError(this.frdecIloscDoProdukcji, "Ilość powinna być większa od 0", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    this.epvError.SetIconAlignment(this.frdecIloscDoProdukcji, ErrorIconAlignment.MiddleRight);
                    tipStronaDoWyswietlenia = this.tabProdukcja;
                }
            }
            if (this.frintTechnologia.EditValue == null)
            {
                this.epvError.SetError(this.frintTechnologia, "Należy wybrać technologię",DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                this.epvError.SetIconAlignment(this.frintTechnologia, ErrorIconAlignment.MiddleRight);
                tipStronaDoWyswietlenia = this.tabProdukcja;
            }
            if (this.frdatDataZlecenia.EditValue == null)
            {
                this.epvError.SetError(this.frdatDataZlecenia, "Należy wybrać datę zlecenia", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                this.epvError.SetIconAlignment(this.frdatDataZlecenia, ErrorIconAlignment.MiddleRight);
                tipStronaDoWyswietlenia = this.tabProdukcja;
            }
            if (this.frintRodzaj.EditValue == null)
            {
                this.epvError.SetError(this.frintRodzaj, "Należy wybrać rodzaj zlecenia", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                this.epvError.SetIconAlignment(this.frintRodzaj, ErrorIconAlignment.MiddleRight);
                tipStronaDoWyswietlenia = this.tabProdukcja;
            }

            if (this.epvError.HasErrors)
            {
                this.frmZakladki.SelectedTabPage = tipStronaDoWyswietlenia;
            }
        }

        /// <summary>
        /// Przypisuje wartości do obiektu
        /// </summary>
        private void PrzypiszDoObiektu()
        {
            this.vrcRealizacja.Ilosc = Convert.ToDecimal(this.frdecIloscDoProdukcji.EditValue);
            this.vrcRealizacja.MagazynID = ProductionCommon.Cl_Common.Parameters.GetIntegerParameter("pa_MgProdukcyjny");
			if (this.frdatDataPlanowana.EditValue != null)
            {
                this.vrcRealizacja.TerminZak = this.frdatDataPlanowana.DateTime.Date;
            }
            else
            {
                this.vrcRealizacja.TerminZak = Cl_Stale.cngDataWzorcowa;
            }
			this.vrcRealizacja.TechnologiaID = Convert.ToInt32(this.frintTechnologia.EditValue);
			this.vrcRealizacja.Opis = this.frtxtOpis.Text.Trim();
            this.PrzypiszDoZlecenia();
        }

        /// <summary>
        /// Przypisuje wartości do zlecenia oraz elementu zlecenia
        /// </summary>
        private void PrzypiszDoZlecenia()
        {
            this.vrcZlecenie.Data = this.frdatDataZlecenia.DateTime.Date;
            this.vrcZlecenie.Element.TechnologiaID = this.vrcRealizacja.TechnologiaID;
            this.vrcZlecenie.Element.Ilosc = Convert.ToDecimal(this.frdecIloscDoProdukcji.EditValue);
            this.vrcZlecenie.Element.Opis = this.vrcRealizacja.Opis;
            if (this.frintJm.EditValue != null)
            {
                this.vrcZlecenie.Element.Jm = this.frintJm.Text;
                this.vrcZlecenie.Element.XjmID = Convert.ToInt32(this.frintJm.EditValue);
            }
            else
            {
                this.vrcZlecenie.Element.Jm = "";
                this.vrcZlecenie.Element.XjmID = 0;
            }
            if (this.frintRodzaj.EditValue == null)
            {
                this.vrcZlecenie.Element.Rodzaj = new Produkcja.Slownik.Cl_Rodzaj(0, E_ObiektTyp.ZlecenieElement);
            }
            else
            {
                this.vrcZlecenie.Element.Rodzaj = new Produkcja.Slownik.Cl_Rodzaj(Convert.ToInt32(this.frintRodzaj.EditValue), E_ObiektTyp.ZlecenieElement);
            }
            this.vrcZlecenie.Ilosc = 0;
        }

        #endregion

        #region Metody (zapis)

        /// <summary>
        /// Zapisuje wszystkie obiekty
        /// </summary>
		private int Zapisz()
        {
            try
            {
					this.Kontrola();
					using (System.Data.SqlClient.SqlConnection myConnection = new System.Data.SqlClient.SqlConnection(elmeTia.Utilities.Cl_Connection.Connection.ConnectionString))
					{
						myConnection.Open();
						if (!this.epvError.HasErrorsOfType(DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical))
						{
							int vrpId = this.vrcRealizacja.ID;
							this.PrzypiszDoObiektu();
							this.vrcZlecenie.Zapisz();
							this.vrcRealizacja.Obid = this.vrcZlecenie.Element.ID;
							this.vrcRealizacja.ObTyp = E_ObiektTyp.ZlecenieElement;
							if (vrpId == 0)
							{
								this.WypelnijSkladniki();
							}
							this.vrcRealizacja.Zapisz(true, myConnection);
							if (vrpId == 0)
							{
								this.vrcRealizacja.ZablokujObiekt();
							}
							this.lblZlecenieNumer.Text = this.vrcZlecenie.NrPelny;
							this.WypelnijStatus();
							this.UmiescHistorie();
							return 1;
						}
						else
						{
                            ProductionCommon.Cl_Common.Messages.Error("Należy uzupełnić wszystkie wymagane dane realizacji.", elmeTia.Utilities.E_WhitespaceCharacterType.DoNotChange);
						}
					}
            }
            catch (Exception ex)
            {
                ProductionCommon.Cl_Common.Messages.Error(ex.Message, elmeTia.Utilities.E_WhitespaceCharacterType.DoNotChange);
            }
			return 0;
        }

        #endregion
        #region Metoda (blokowanie obsługi kontrolek)

        /// <summary>
        /// Blokuje kontrolki w zależności od statusu zamówienia
        /// </summary>
        private void ZablokujKontrolki()
        {
            //Blokowanie edytowania danych zlecenia
            this.ZablokujKontrolkiPoZatwierdzeniu(true);

            //Blokowanie operacji
            this.ZablokujKontrolkiPoRozpoczeciu();

            //Blokowanie kontrolek edytowania zlecenia i produktu
            this.btnSkladnikTransfer.Enabled = false;
            this.frdatDataZlecenia.Enabled = false;
            this.frdatDataZlecenia.Properties.ReadOnly = true;
            this.frdatDataZlecenia.Properties.Buttons[0].Visible = false;
            this.frtxtOpis.Properties.ReadOnly = true;
            this.frdatDataPlanowana.Properties.ReadOnly = true;
            this.frdatDataPlanowana.Properties.Buttons[0].Visible = false;

            //Blokowanie kontrolek składników obiektu
            this.colops_ilosc.OptionsColumn.AllowEdit = false;
            this.grvSkladniki.OptionsBehavior.Editable = false;

            if (!this.vrcRealizacja.Edytowalny)
            {
                this.mmiRealizacjaRozpocznij.Enabled = false;
                if (this.vrcRealizacja.Status.ID == 6 || this.vrcRealizacja.Status.ID == 9) 
                {
                    this.mmiRealizacjaZakoncz.Enabled = false;
                    this.mmiRealizacjaAnuluj.Enabled = false;
                    this.mmiProdukcjaRaportujProdukcje.Enabled = false;
                    this.mmiPrzyjmijProdukcje.Enabled = false;
                    this.mmiRozchodMaterialu.Enabled = false;               
                    this.mmiMagazynZapotrzebowanie.Enabled = false;
                }
                this.btnSave.Visible = false;
                this.btnCancel.Text = "Zamknij";
            }
            else
            {
                if (vrcRealizacja.Status.ID >= 4)
                {
                    this.mmiRealizacjaRozpocznij.Enabled = false;
                    this.mmiRealizacjaCofnijZatwierdzenie.Enabled = false;
                }
                if (this.vrcRealizacja.Status.ID == 6 || this.vrcRealizacja.Status.ID == 9)
                {
                    this.mmiPrzyjmijProdukcje.Enabled = false;
                    this.mmiRozchodMaterialu.Enabled = false;
                    this.mmiMagazynZapotrzebowanie.Enabled = false;
                    this.mmiRealizacjaZakoncz.Enabled = false;
                    this.btnSave.Visible = false;
                    this.btnCancel.Text = "Zamknij";
                }
            }
        }

        /// <summary>
        /// Blokuje lub odblokowuje kontrolki po zatwierdzeniu zlecenia
        /// </summary>
        private void ZablokujKontrolkiPoZatwierdzeniu(bool vrpZablokuj)
        {
            this.mmiRealizacjaZatwierdz.Enabled = !vrpZablokuj;
            this.mmiRealizacjaRozpocznij.Enabled = vrpZablokuj;
            this.mmiRealizacjaZakoncz.Enabled = !vrpZablokuj;

            this.frdecIloscDoProdukcji.Properties.ReadOnly = vrpZablokuj;
            this.frintTechnologia.Properties.ReadOnly = vrpZablokuj;
            this.frintTechnologia.Properties.Buttons[1].Visible = !vrpZablokuj;
            this.frintTechnologia.Properties.Buttons[2].Visible = !vrpZablokuj;
            this.btnProduktWybierz.Enabled = !vrpZablokuj;
            this.btnKontrahentWybor.Enabled = !vrpZablokuj;
            this.btnKontrahentUsun.Enabled = !vrpZablokuj;
            this.frintJm.Properties.ReadOnly = vrpZablokuj;
            this.frintRodzaj.Properties.ReadOnly = vrpZablokuj;
            this.frdatDataZlecenia.Properties.ReadOnly = vrpZablokuj;
            this.frdatDataZlecenia.Properties.Buttons[0].Visible = !vrpZablokuj;
            this.frtxtOpis.Enabled = !vrpZablokuj;

            if (vrcRealizacja.Status.ID >= 2
                && this.vrcRealizacja.Status.ID < 4)
            {
                this.mmiRealizacjaCofnijZatwierdzenie.Enabled = true;
            }
            else
            {
                this.mmiRealizacjaCofnijZatwierdzenie.Enabled = false;
            }
        }

        /// <summary>
        /// Blokuje lub odblokowuje kontrolki po rozpoczęciu realizacji zlecenia
        /// </summary>
        private void ZablokujKontrolkiPoRozpoczeciu()
        {
            this.mmiRealizacjaCofnijZatwierdzenie.Enabled = false;
            this.mmiRealizacjaRozpocznij.Enabled = false;
            this.mmiRealizacjaZakoncz.Enabled = true;
        }

        private void ZablokujPrzedZatwierdzeniem()
        {
            this.mmiRealizacjaCofnijZatwierdzenie.Enabled = false;
            this.mmiRealizacjaRozpocznij.Enabled = false;
            this.mmiRealizacjaZakoncz.Enabled = false;
        }
        /// <summary>
        /// Blokowanie kontrola uwaga
        /// </summary>
        private void ZablokujKontrolkiUwag()
        {
            //Blkowanie kontorlek uwagi zlecenia
            this.vruUwagaZlecenie.ZablokujDoEdycji();
        }

        /// <summary>
        /// Blokuje lub Odblokowuje kontrolki w zależności od wartości vrpBlokuj
        /// </summary>
        private void BlokujKontrokiTechnologii(bool vrpBlokuj)
        {
            this.frintTechnologia.Properties.ReadOnly = vrpBlokuj;
            this.frintTechnologia.Properties.Buttons[1].Enabled = !vrpBlokuj;
            this.frintTechnologia.Properties.Buttons[2].Enabled = !vrpBlokuj;
        }
        #endregion
        #region Metody (Ustawanie flag w zależności od zmiany obiektu)

        /// <summary>
        /// Ustawia status operacji jako zmodyfikowany
        /// </summary>
        /// <param name="vrpId">Identyfikator operacji</param>
        private void UstawOperacjeJakoZmieniona(int vrpId)
        {
            DS_Realizacja.sp_rea_OperacjaListaRow operacjaDR = this.vrcRealizacja.OperacjaDT.FindByid(vrpId);
            if (operacjaDR != null && operacjaDR.ro_status != 1)
            {
                operacjaDR.ro_status = 2;
            }
        }

        /// <summary>
        /// Ustawia status składnika na zmodyfikowany
        /// </summary>
        /// <param name="vrpId">Identyfikator wiersza</param>
        /// <param name="vrpUchwyt">
        /// Rozróżniene czy identyfikator jest identyfikatorem wiersza
        /// czy uchwytu do wiersza
        /// </param>
        private void UstawSkladnikJakoZmieniony(int vrpId, bool vrpUchwyt)
        {
            DS_Realizacja.sp_rea_SkladnikListaRow skladnikDR = null;
            if (vrpUchwyt)
            {
                skladnikDR = (DS_Realizacja.sp_rea_SkladnikListaRow)this.grvSkladniki.GetDataRow(vrpId);
            }
            else
            {
                skladnikDR = this.vrcRealizacja.SkladnikDT.FindByid(vrpId);
            }
            if (skladnikDR != null)
            {
                this.vrcZmienionoSkladnik = true;
                if (skladnikDR.rs_status != 1)
                {
                    skladnikDR.rs_status = 2;
                }
            }
        }

        #endregion

        #region Wczytanie, ustawienie i zmiana danych

        /// <summary>
        /// Wczytuje operacje i składniki
        /// </summary>
        public void WczytajOperacje()
        {
            this.WypelnijOperacje();

            this.WypelnijSkladniki();
        }

        /// <summary>
        /// Zmienia Aktywność składnika
        /// </summary>
        /// <returns>
        /// True - Wykorzystanie zmienione 
        /// False - Nie wykorzystanie nie można zmienić
        /// </returns>
        public bool ZmienAktywnoscSkladnik(int vrpAktywnosc)
        {
            DS_Realizacja.sp_rea_SkladnikListaRow skladnikDR = (DS_Realizacja.sp_rea_SkladnikListaRow)((DataRowView)this.spreaSkladnikListaBindingSource.Current).Row;

            using (Frm_StatusZmien vrpAktywnoscZmien = new Frm_StatusZmien(E_ObiektTyp.Skladnik))
            {
                vrpAktywnoscZmien.UstawWybranyStatus(vrpAktywnosc);
                if (vrpAktywnoscZmien.ShowDialog() == DialogResult.OK)
                {
                    skladnikDR.rs_datawyc = vrpAktywnoscZmien.Data;
                    skladnikDR.rs_opiswyc = vrpAktywnoscZmien.Uwaga;
                    skladnikDR.rs_uz_idwyc = vrpAktywnoscZmien.ZmienilID;
                    skladnikDR.rs_wykorzystywany = !skladnikDR.rs_wykorzystywany;
                    return true;
                }
                return false;
            }
        }
        #endregion

        #endregion
    }
}
