using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using elmeTia.Controls.ViewControl.View;
using elmeTia.Controls.ViewForm.Interface;
using elmeTia.Utilities;
using Produkcja.Administracja.Uzytkownik;
using Produkcja.Configuration;
using Produkcja.Historia;
using Produkcja.Kontrahent;
using Produkcja.Rozchod.Model;
using Produkcja.Rozchod.Repository;
using Produkcja.Rozchod.Service;
using Produkcja.Slownik;
using Produkcja.Technologia;
using Produkcja.Uwaga;
using Produkcja.Zlecenie.Realizacja.Dictionaries;

namespace Produkcja.Zlecenie.Realizacja
{
    public partial class Frm_RealizacjaZlecenie : elmeTia.Controls.BaseForms.View.Frm_BaseForm, Interface.I_Realisation
    {
        private UC_Uwaga vruUwagaZlecenie;
        private UC_Status vruHistoria;
        
        private Cl_Realizacja vrcRealizacja;
        private Cl_Zlecenie vrcZlecenie;
        private Technologia.Cl_Technologia vrcTechnologia;
        private Cl_Operacja vrcOperacja;

        private bool vrcLadowanie;
        private int vrcKatIDPw;
        private int vrcKatIDRw;
        private int vrcKatIDMmSur;
        private int vrcKatIDMmProd;
        private decimal vrcIloscPop;
        private bool vrcZmienionoSkladnik;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl lblZlecenieNumer;
        private DevExpress.XtraEditors.LabelControl lblNumerEtykieta;
        private DevExpress.XtraEditors.LabelControl lblZlecenieData;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LookUpEdit frintTechnologia;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl lblTowarNazwa;
        private DevExpress.XtraEditors.LabelControl lblTowarSymbol;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.Utils.ImageCollection frmObrazekPrzycisk;
        private DevExpress.XtraTab.XtraTabControl frmZakladki;
        private DevExpress.XtraTab.XtraTabPage tabProdukcja;
        private DevExpress.XtraTab.XtraTabPage tabSkladniki;
        private DevExpress.XtraGrid.Views.Grid.GridView grvSkladniki;
        private DevExpress.XtraGrid.Columns.GridColumn colsk_symbol;
        private DevExpress.XtraGrid.Columns.GridColumn colsk_nazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colrs_ilosc;
        private DevExpress.XtraGrid.Columns.GridColumn colops_ilosc;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colrs_jm;
        private System.Windows.Forms.BindingSource spreaSkladnikListaBindingSource;
        private DS_Realizacja dS_Realizacja;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epvError;
        private Produkcja.Slownik.DS_Slownik dS_Slownik;
        private System.Windows.Forms.BindingSource sptchTechnologiaListaBindingSource;
        private Produkcja.Technologia.DS_Technologia dS_Technologia;
        private Produkcja.Technologia.DS_TechnologiaTableAdapters.sp_tch_TechnologiaListaTableAdapter sp_tch_TechnologiaListaTableAdapter;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarStaticItem stlStatus;
        private DevExpress.XtraEditors.DateEdit frdatDataPlanowana;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.SimpleButton btnSkladnikEdytuj;
        private DevExpress.XtraBars.BarSubItem mmpRealizacja;
        private DevExpress.XtraBars.BarButtonItem mmiRealizacjaRozpocznij;
        private DevExpress.XtraBars.BarButtonItem mmiRealizacjaZakoncz;
        private DevExpress.XtraEditors.PictureEdit btnTechnologiaInfo;
        private DevExpress.XtraGrid.Columns.GridColumn colrs_skladnikrodzaj;
        private DevExpress.XtraBars.BarButtonItem mmiRealizacjaZatwierdz;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarSubItem mmpProdukcja;
        private DevExpress.XtraEditors.SimpleButton btnSkladnikTransfer;
        private DevExpress.XtraGrid.Columns.GridColumn colrs_iloscwyk;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraEditors.LabelControl lblProduktWymiary;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl lblProduktMasa;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraTab.XtraTabPage tabHistoria;
        private DevExpress.XtraGrid.Columns.GridColumn colrs_iloscwyp;
        private DevExpress.XtraTab.XtraTabPage tabUwagiZlecenie;
        private DevExpress.XtraBars.BarButtonItem mmiRealizacjaAnuluj;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl lblIloscPozostaloDoProdukcji;
        private DevExpress.XtraBars.BarButtonItem mmiRealizacjaCofnijZatwierdzenie;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl lblPrzyjal;
        private DevExpress.XtraGrid.Columns.GridColumn colrs_aktywny;
        private DevExpress.XtraBars.BarButtonItem mmiProdukcjaRaportujProdukcje;
        private DevExpress.XtraEditors.CalcEdit frdecIloscDoProdukcji;
        private DevExpress.XtraEditors.MemoEdit frtxtOpis;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repbitWykorzystywany;
        private DevExpress.XtraBars.BarButtonItem mmiMagazynZapotrzebowanie;
        private DevExpress.XtraBars.BarButtonItem mciPokazInformator;
        private DevExpress.XtraBars.PopupMenu frmMenuKontekstowe;
        private System.Windows.Forms.BindingSource spslwJednMiaryListaBindingSource;
        private Produkcja.Slownik.DS_SlownikTableAdapters.sp_slw_JednMiaryListaTableAdapter sp_slw_JednMiaryListaTableAdapter;
        private DevExpress.XtraEditors.LabelControl lblJednMiary;
        private DevExpress.Utils.ToolTipController frmToolTip;
        private DevExpress.Utils.ImageCollection frmObrazkiToolTip;
        private DevExpress.XtraBars.BarButtonItem mmiPrzyjmijProdukcje;
        private DevExpress.XtraEditors.SimpleButton btnProduktWybierz;
        private DevExpress.XtraEditors.DateEdit frdatDataZlecenia;
        private DevExpress.XtraEditors.LookUpEdit frintJm;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnKontrahentUsun;
        private DevExpress.XtraEditors.LabelControl lblKhSymbol;
        private DevExpress.XtraEditors.LabelControl lblKhAdres;
        private DevExpress.XtraEditors.LabelControl lblKhNazwa;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton btnKontrahentWybor;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LookUpEdit frintRodzaj;
        private System.Windows.Forms.BindingSource spslwObiektRodzajPobierzBindingSource;
        private Produkcja.Slownik.DS_SlownikTableAdapters.sp_slw_ObiektRodzajPobierzTableAdapter sp_slw_ObiektRodzajPobierzTableAdapter;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem mmiRozchodMaterialu;
        private DevExpress.XtraBars.BarButtonItem mmiDokumentyMagazynowe;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraTab.XtraTabPage tabMagazyn;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMaterialy;
        private DevExpress.XtraGrid.Columns.GridColumn coltw_Symbol;
        private DevExpress.XtraGrid.Columns.GridColumn coltw_Nazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colilosczap;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn coliloscdost;
        private DevExpress.XtraGrid.Columns.GridColumn colst_StanJM;
        private System.Windows.Forms.BindingSource spreaSkladnikStanListabindingSource;
        private Produkcja.Zlecenie.Realizacja.DS_RealizacjaTableAdapters.sp_rea_SkladnikStanListaTableAdapter sp_rea_SkladnikStanListaTableAdapter;
        private DevExpress.XtraEditors.GroupControl grpDokumentyMagazynowe;
        private DevExpress.XtraEditors.PictureEdit btnWygenerowaneDokInfo;
        private DevExpress.XtraTab.XtraTabPage tabKoszt;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblStawkaRazem;
        private DevExpress.XtraEditors.LabelControl lblStawkaStala;
        private DevExpress.XtraEditors.LabelControl lblStawkaJedn;
        private DevExpress.XtraGrid.Columns.GridColumn colmag_nazwa;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraGrid.Views.Grid.GridView grvRates;
        private System.Windows.Forms.BindingSource bsRealisationRate;
        private DevExpress.XtraGrid.Columns.GridColumn colSymbol;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeId;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraBars.BarButtonItem mmiMaterialAvailability;
        private elmeTia.Controls.ViewControl.View.Cl_ViewGrid grcSkladniki;
        private elmeTia.Controls.ViewControl.View.Cl_ViewGrid grcMaterialy;
        private elmeTia.Controls.ViewControl.View.Cl_ViewGrid grcRates;
        private DevExpress.XtraEditors.SimpleButton btnZapisz;
        private DevExpress.XtraEditors.PictureEdit btnRatesPerTechnologicalUnitInfo;
        private DevExpress.XtraEditors.PictureEdit btnRatesPerTechnologicalUnitSummaryInfo;
        
        public Frm_RealizacjaZlecenie(Cl_Zlecenie vrpZlecenie)
        {
            vrcZlecenie = vrpZlecenie;
            
            if (vrpZlecenie.Element.ID > 0)
            {
                vrcRealizacja = new Cl_Realizacja(0, vrpZlecenie.Element.ID, E_ObiektTyp.ZlecenieElement);
            }
            else
            {
                vrcRealizacja = new Cl_Realizacja(0, 0, E_ObiektTyp.Brak);
            }
            
            InitializeComponent();
            PrzypiszConnectionString();
        }
        
        public void Frm_RealizacjaZlecenie_Load(object sender, EventArgs e)
        {
            try
            {
                vrcLadowanie = true;
                vrcOperacja = new Cl_Operacja();

                UmiescUwagi();
                UmiescHistorie();
                WypelnijDaty();
                
                Zaladuj();
                ZaladujZapotrzebowanie();
                UmiescWygenerowaneDokumentyMagazynowe();

                if (vrcZlecenie.ID > 0 || vrcZlecenie.NaPodstawieInnegoObiektu)
                {
                    frintRodzaj.Properties.ReadOnly = false;
                    BlokujKontrokiTechnologii(false);
                    Wypelnij();
                    WypelnijProdukt();
                    
                    if (vrcRealizacja.TechnologiaID > 0)
                    {
                        frintTechnologia.EditValue = vrcRealizacja.TechnologiaID;
                        if (vrcZlecenie.NaPodstawieInnegoObiektu)
                        {
                            WczytajOperacje();
                        }
                    }
                    else if (vrcRealizacja.ObTyp == E_ObiektTyp.ZlecenieElement)
                    {
                        var zlecenieElement = new Cl_ZlecenieElement(vrcRealizacja.Obid);
                        frintTechnologia.EditValue = zlecenieElement.TechnologiaID;
                        WczytajOperacje();
                    }
                }
                else
                {
                    PodepnijDataSource();
                }

                PodepnijUwagi();

                var vrlStatus = vrcRealizacja.Status.ID;
                var statusToEdit = new[] { 5, 6, 9 };
                if (statusToEdit.Contains(vrlStatus))
                {
                    vrcRealizacja.ZablokujDoEdycji();
                }

                if (vrcRealizacja.Edytowalny || (vrcRealizacja.WywolanaPrzezInnyObiekt && vrcRealizacja.Zablokowany))
                {
                    if (vrlStatus >= 2)
                    {
                        ZablokujKontrolkiPoZatwierdzeniu(true);
                        
                        if (vrlStatus >= 4)
                        {
                            ZablokujKontrolkiPoRozpoczeciu();
                        }
                    }
                    else if (vrlStatus == 1)
                    {
                        ZablokujPrzedZatwierdzeniem();
                    }
                }
                else
                {
                    ZablokujKontrolki();
                }
                
                BlockIfLinkedToProdOrder();

                if (!vrcRealizacja.WywolanaPrzezInnyObiekt)
                {
                    if (!vrcRealizacja.Zablokowany && vrcRealizacja.Edytowalny)
                    {
                        vrcRealizacja.ZablokujObiekt();
                    }
                    else if (vrcRealizacja.Zablokowany)
                    {
                        frmToolTip.ShowHint(vrcRealizacja.BlokadaTresc, "Blokada edycji", DevExpress.Utils.ToolTipLocation.RightCenter, this.Location);
                    }
                }
                
                ObliczKoszty();

                vrcLadowanie = false;
            }
            catch (Exception exc)
            {
                ProductionCommon.Cl_Common.Messages.Error(exc.Message, E_WhitespaceCharacterType.New_Line_Sign);
            }
        }
        
        private void Frm_Realizacja_FormClosing(object sender, FormClosingEventArgs e)
        {
            var vrlZamknac = true;
            
            if (vrcRealizacja.ID > 0)
            {
            	PrzypiszDoObiektu();

                if (!vrcRealizacja.Equals(new Cl_Realizacja(vrcRealizacja.ID, 0, E_ObiektTyp.Brak)) ||
                		!vrcZlecenie.Equals(new Cl_Zlecenie(vrcZlecenie.ID)))
                    if (!ProductionCommon.Cl_Common.Messages.Question("Zlecenie zostało zmienione.\nNa pewno zamknąć kartotekę zlecenia bez jego zapisania?", E_WhitespaceCharacterType.Error_Sign))
                        vrlZamknac = false;
            	
            }
            else
            {
              	if (!ProductionCommon.Cl_Common.Messages.Question("Na pewno zamknąć bez zapisania zlecenia?", E_WhitespaceCharacterType.Error_Sign))
              		vrlZamknac = false;
            }
			
			if (!vrlZamknac)
			{
				e.Cancel = true;
				return;
			}

            if (!vrcRealizacja.WywolanaPrzezInnyObiekt)
            {
                vrcRealizacja.ZwolnijObiekt();
            }
        }

        private void PrzypiszConnectionString()
        {
            sp_slw_JednMiaryListaTableAdapter.Connection.ConnectionString = elmeTia.Utilities.Cl_Connection.Connection.ConnectionString;
            sp_slw_ObiektRodzajPobierzTableAdapter.Connection.ConnectionString = elmeTia.Utilities.Cl_Connection.Connection.ConnectionString;
            sp_tch_TechnologiaListaTableAdapter.Connection.ConnectionString = elmeTia.Utilities.Cl_Connection.Connection.ConnectionString;
            sp_rea_SkladnikStanListaTableAdapter.Connection.ConnectionString = elmeTia.Utilities.Cl_Connection.Connection.ConnectionString;
        }
        
        private void PodepnijDataSource()
        {
            spreaSkladnikListaBindingSource.DataSource = vrcRealizacja.SkladnikDT;
            FiltrujBindingSource();
        }

        private void FiltrujBindingSource()
        {
			spreaSkladnikListaBindingSource.Filter = "not (sk_id  in (1, 9) and sk_obtyp = 23) and sk_obtyp not in (0, 5, 16) and rs_status <> 3"; 
            spslwObiektRodzajPobierzBindingSource.Sort = "xor_id";
        }
        
        private void WypelnijDaty()
        {
            frdatDataZlecenia.DateTime = DateTime.Now;
            frdatDataPlanowana.DateTime = DateTime.Now;
        }

        private void Wypelnij()
        {
            WypelnijZeZlecenia();

            if(vrcZlecenie.Element.Rodzaj.ID > 0)
                frintRodzaj.EditValue = vrcZlecenie.Element.Rodzaj.ID;

            if (vrcZlecenie.Element.ProduktID > 0)
            {
                vrcRealizacja.ProduktID = vrcZlecenie.Element.ProduktID;
            }

            frdecIloscDoProdukcji.EditValue = vrcRealizacja.Ilosc;

            if (vrcRealizacja.TerminZak != new DateTime(2100, 1, 1))
                frdatDataPlanowana.DateTime = vrcRealizacja.TerminZak;

            if (vrcZlecenie.Data.Date != new DateTime(1, 1, 1))
                frdatDataZlecenia.DateTime = vrcZlecenie.Data.Date;

            frtxtOpis.Text = vrcRealizacja.Opis;

            if (vrcRealizacja.ID > 0 && vrcRealizacja.TechnologiaID > 0)
            {
                vrcRealizacja.ZaladujOperacje();
                vrcRealizacja.ZaladujSkladniki();
                vrcRealizacja.UzupelnijPowiazania();
            }

            this.WypelnijStatus();
            this.WypelnijIloscWyprodukowana();
            this.WypelnijKontrahenta();
			
			this.PodepnijUwagi();

            if (vrcZlecenie.ID > 0 || vrcZlecenie.NaPodstawieInnegoObiektu)
            {
                this.PodepnijDataSource();
            }
        }
        
        private void WypelnijZeZlecenia()
        {
            int vrlZlecenie = 0;
            
            if (vrcRealizacja.ObTyp == E_ObiektTyp.ZlecenieElement)
            {
                var vrlZElement = new Cl_ZlecenieElement(vrcRealizacja.Obid);
                vrlZlecenie = vrlZElement.ZlecenieID;
                lblJednMiary.Text = vrlZElement.Jm;
            }
            else if (vrcRealizacja.ObTyp == E_ObiektTyp.Zlecenie)
            {
                vrlZlecenie = vrcRealizacja.Obid;
            }
            
            var vrlZ = new Cl_Zlecenie(vrlZlecenie);
            
            lblZlecenieData.Text = vrlZ.Data.ToShortDateString();
            lblZlecenieNumer.Text = vrlZ.NrPelny;

            if (vrcZlecenie.PrzyjalID > 0)
            {
                var userTA = new Produkcja.Administracja.Uzytkownik.DS_UzytkownikTableAdapters.sp_uzt_UzytkownikSystemPobierzTableAdapter();
                var uzytkownik = new Produkcja.Administracja.Uzytkownik.DS_Uzytkownik();
                userTA.Fill(uzytkownik.sp_uzt_UzytkownikSystemPobierz, vrcZlecenie.PrzyjalID);
                if (uzytkownik.sp_uzt_UzytkownikSystemPobierz.Count > 0)
                {
                    lblPrzyjal.Text = uzytkownik.sp_uzt_UzytkownikSystemPobierz[0].uz_uzytkownik;
                }
            }
            else
            {
                lblPrzyjal.Text = elmeTia.Utilities.Cl_ProgramProperties.SystemUser.Login;
            }

            if (vrcZlecenie.NaPodstawieInnegoObiektu)
            {
                vrcRealizacja.TechnologiaID = vrcZlecenie.Element.TechnologiaID;
                vrcRealizacja.Ilosc = vrcZlecenie.Ilosc;
            }
        }

        public void FillProductionOrder(int vrpProductId, decimal vrpProductQuantity)
        {
            vrcRealizacja.Ilosc = vrpProductQuantity;
            frdecIloscDoProdukcji.EditValue = vrpProductQuantity;

            vrcZlecenie.Element.WybierzProdukt(vrpProductId);
            vrcRealizacja.ProduktID = vrpProductId;
            var produkt = new Produkcja.Produkt.Cl_Produkt(vrcZlecenie.Element.ProduktID);
            lblTowarSymbol.Text = produkt.Symbol;
            lblTowarNazwa.Text = produkt.Nazwa;

            lblProduktMasa.Text = $"{produkt.Waga:f3} kg.";
            lblProduktWymiary.Text = produkt.Wymiary;

            this.ZaladujTechnologie(true);
            ZaladujJm(produkt.TowarID);

            if (dS_Slownik.sp_slw_JednMiaryLista.FindByxjm_id(produkt.XjmID) != null)
            {
                frintJm.EditValue = produkt.XjmID;
            }

            frintRodzaj.Properties.ReadOnly = false;
            frintRodzaj.EditValue = E_ZlecenieRodzaj.Kompletacja;
        }

        private void WypelnijProdukt()
        {
            var produkt = new Produkcja.Produkt.Cl_Produkt(vrcZlecenie.Element.ProduktID);
            lblTowarSymbol.Text = produkt.Symbol;
            lblTowarNazwa.Text = produkt.Nazwa;

            lblProduktMasa.Text = string.Format("{0} kg.", produkt.Waga.ToString("f3"));
            lblProduktWymiary.Text = produkt.Wymiary;

            this.ZaladujTechnologie(true);
            ZaladujJm(produkt.TowarID);

            if (dS_Slownik.sp_slw_JednMiaryLista.FindByxjm_id(produkt.XjmID) != null)
            {
                frintJm.EditValue = produkt.XjmID;
            }
        }

        private void ZaladujJm(int vrpId)
        {
            try
            {
                sp_slw_JednMiaryListaTableAdapter.Fill(dS_Slownik.sp_slw_JednMiaryLista, vrpId);
            }
            catch (Exception e)
            {
                ProductionCommon.Cl_Common.Messages.Error(e.Message, E_WhitespaceCharacterType.New_Line_Sign);
            }
        }

        private void WypelnijStatus()
        {
            stlStatus.Caption = "Status: " + vrcRealizacja.Status.Nazwa;
        }
        
        private void WypelnijIloscWyprodukowana()
        {
            if (vrcRealizacja.Ilosc - vrcRealizacja.IloscWyp > 0)
                lblIloscPozostaloDoProdukcji.Text = (vrcRealizacja.Ilosc - vrcRealizacja.IloscWyp).ToString("n3");
            else
                lblIloscPozostaloDoProdukcji.Text = 0.ToString("n3");
        }

        private void WypelnijOperacje()
        {
            foreach (var opRow in vrcRealizacja.OperacjaDT)
            {
                opRow.ro_status = 3;
            }

            var status = new Produkcja.Slownik.Status.Cl_Status(1, E_ObiektTyp.OperacjaRealizacja);

            foreach (var opRow in vrcTechnologia.OperacjaDT)
            {
                vrcRealizacja.OperacjaDT.Addsp_rea_OperacjaListaRow(0, vrcRealizacja.ID, opRow.op_id, Cl_Stale.cngDataWzorcowa, 
                    Cl_Stale.cngDataWzorcowa, opRow.op_wy_id, opRow.op_gn_id, opRow.op_st_id, opRow.op_iloscosob, 1, opRow.op_kod, 
                    "", "", status.Nazwa, 1);
            }
        }

        private void WypelnijSkladniki()
        {
            foreach (var skRow in vrcRealizacja.SkladnikDT)
            {
                skRow.rs_status = 3;
            }

            decimal vrlIloscIndeksu = 0;

            if (frdecIloscDoProdukcji.EditValue != null)
            vrlIloscIndeksu = Convert.ToDecimal(frdecIloscDoProdukcji.EditValue) / vrcTechnologia.Ilosc;

            var vrlOperacjaSkladnikDT = new Technologia.DS_Technologia.sp_tch_OperacjaSkladnikListaDataTable();
            var vrlOperacjaSkladnikTA = new Technologia.DS_TechnologiaTableAdapters.sp_tch_OperacjaSkladnikListaTableAdapter();
            vrlOperacjaSkladnikTA.Connection.ConnectionString = elmeTia.Utilities.Cl_Connection.Connection.ConnectionString;
            vrlOperacjaSkladnikTA.Fill(vrlOperacjaSkladnikDT, 0, vrcTechnologia.ID);

            if (vrlOperacjaSkladnikDT.Count > 0)
            {
                int vrlOpID = 0;
                DataRow[] vrlOpRow = null;

                foreach (var item in vrlOperacjaSkladnikDT)
                {
                    vrlOpRow = vrcRealizacja.OperacjaDT.Select(string.Format("ro_op_id = {0} and ro_status <> 3", item.ops_op_id));

                    if (vrlOpRow.Length > 0)
                        vrlOpID = ((DS_Realizacja.sp_rea_OperacjaListaRow)vrlOpRow[0]).id;

                    var rodzajSkladnika = new Cl_Rodzaj(item.sk_obtyp, E_ObiektTyp.Skladnik);
                    
					if (item.ops_xor_id == 23 && item.sk_id == 1) // Wykorzystanie produktu wygenerowanego ze zlecenia dla elementu zlecenia
                    {
                        int vrlStanMagID = 0;
                        int vrlStanMatID = 0;
                        string vrlStanSymbol = string.Empty;
                        string vrlStanNazwa = string.Empty;
                        int vrlStanTowarID = 0;
                        decimal vrlStanProduktWaga = 0;
                        int vrlStanProduktJmWagiID = 0;
                        string vrlStanProduktJmWagiNaz = string.Empty;
                        decimal vrlIlosc = 0;
                        int vrlJmID = 0;

                        string vrlJmNazwa = string.Empty;

                        if (vrcRealizacja.ObTyp == E_ObiektTyp.ZlecenieElement)
                        {
                            var vrlZELement = new Cl_ZlecenieElement(vrcRealizacja.Obid);
                            vrlIlosc = vrlZELement.Ilosc;
                            vrlJmID = vrlZELement.XjmID;
                            vrlJmNazwa = vrlZELement.Jm;
                            
                            var vrlProdukt = new Produkcja.Produkt.Cl_Produkt(vrlZELement.ProduktID);
                            vrlStanMagID = vrlProdukt.ID;
                            vrlStanMatID = 5;
                            vrlStanSymbol = vrlProdukt.Symbol;
                            vrlStanNazwa = vrlProdukt.Nazwa;
                            vrlStanTowarID = vrlProdukt.TowarID;
                            vrlStanProduktWaga = vrlProdukt.Waga;
                            vrlStanProduktJmWagiID = vrlProdukt.XjmIDWag;
                            vrlStanProduktJmWagiNaz = vrlProdukt.JmWag;
                        }

                        foreach (DataRow vrlGlownyRow in vrcRealizacja.SkladnikDT.Select("rs_glowny = 1 and obid = " + vrlOpID.ToString()))
                        {
                            ((DS_Realizacja.sp_rea_SkladnikListaRow)vrlGlownyRow).rs_glowny = false;
                        }

                        vrcRealizacja.SkladnikDT.Addsp_rea_SkladnikListaRow(vrlOpID, 0, 0, 0, 0, 1, vrlIlosc, 
                            0M, 0M, 0M, 0M, vrlJmID, vrlJmNazwa, vrlStanProduktWaga, vrlStanProduktJmWagiID, 
                            vrlStanProduktJmWagiNaz, item.ops_mg_id, item.ops_xor_id, item.sk_id, 
                            item.sk_obtyp, string.Empty, item.ops_cenapoz, 0M, 0M, 0M, 0M, true, Cl_Stale.cngDataWzorcowa, 
                            string.Empty, 0, true, vrlStanMagID, vrlStanMatID, "Produkt", vrlStanSymbol, 
                            vrlStanNazwa, vrlStanTowarID, 0, string.Empty, string.Empty, 1, vrlIlosc, 0M, 1);
                    }
                    else
                    {
                        decimal price = 0;
                        decimal importResidueValue = 0;
                       
                        if (item.sk_obtyp == 18)
                        {
                            var measureHelper = new ProductionCommon.Measures.Cl_MeasureHelper();
                            decimal ratio = measureHelper.GetMeasureRatio(item.sk_id, item.ops_jm);
                            price = Produkcja.Towar.Cl_Towar.PobierzCeneNetto(item.sk_id, (int)item.ops_cenapoz) * ratio;
                        }

                        vrcRealizacja.SkladnikDT.Addsp_rea_SkladnikListaRow(
                                        vrlOpID, 0, 0, 0, item.ops_id, item.ops_ilosctyp, vrlIloscIndeksu * item.ops_ilosc, item.ops_procentilos,
                                        0M, 0M, 0M, item.ops_xjm_id, item.ops_jm, item.ops_waga,
                                        item.ops_xjm_idwag, item.ops_jmwag, item.ops_mg_id, item.ops_xor_id,
                                        0, 0, string.Empty, item.ops_cenapoz, price, importResidueValue, 0M, 0M, true, 
                                        Cl_Stale.cngDataWzorcowa, string.Empty, 0,
                                        item.ops_glowny, item.sk_id, item.sk_obtyp, item.sk_obtypnaz, item.sk_symbol, item.sk_nazwa,
                                        item.sk_tw_id, 0, string.Empty, string.Empty, 1,
                                        item.ops_ilosc, 0M, 1);
                    }
                }
            }
            
            vrlOperacjaSkladnikDT.Dispose();
            vrlOperacjaSkladnikTA.Dispose();
        }
    }
}
