/*
 * Hosts the editing window for the realisation of a production order element, tying one
 * Cl_Zlecenie to one Cl_Realizacja whose operation and component tables (OperacjaDT, SkladnikDT)
 * feed the component grid. Load fills dictionaries, copies order, product, client and technology
 * data into the editors, rebuilds operations and components from the chosen technology, then
 * enables or locks controls by realisation status and takes an edit lock on the object. Later
 * edits pass through editor events that rewrite component rows and mark them with rs_status
 * values, while menu actions approve, start, finish or cancel the realisation and generate
 * warehouse movements. Zapisz validates the editors, copies them back into both objects and saves
 * the order before the realisation. The vrcLadowanie flag stops change handlers from rebuilding
 * data during Load, and vrcZmienionoSkladnik makes later quantity, kind or technology changes ask
 * for confirmation.
 */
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
using Produkcja.Historia;
using Produkcja.Kontrahent;
using Produkcja.Slownik;
using Produkcja.Technologia;
using Produkcja.Uwaga;
using elmeTia.Controls.BaseForms.View;
using ProductionCommon.ComponentFactory;
using Produkcja.Produkt;
using Produkcja.Zlecenie.Realizacja.Interface;
using Produkcja.Zlecenie.Realizacja.Operacja;
using Produkcja.Zlecenie.Realizacja.Magazyn;
using Produkcja.Zlecenie.Realizacja.Skladnik;
using Produkcja.Slownik.Status;
using Dapper;
using elmeTia.Controls;
using elmeTia.Controls.View;
using elmeTia.Controls.ViewForm;
using Produkcja.Slownik.Stawka;
using Produkcja.Technologia.Skladnik;
using Produkcja.Zlecenie.Realizacja.Entity;
using Produkcja.Zlecenie.Realizacja.Presenter;
using ProductionCommon;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using Produkcja.Technologia.DS_TechnologiaTableAdapters;
using Cl_SferaKomunikat = elmeTia.Cl_SferaKomunikat;
using elmeTia.Controls.DbBinding;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;
using DevExpress.Skins;
using DevExpress.LookAndFeel.Helpers;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using Produkcja.Zlecenie.Realizacja.Buisness;
using elmeTia.Controls.Messages;

namespace Produkcja.Zlecenie.Realizacja
{
	/// <summary>
	/// Formatka realizacji zlecenia 
    /// </summary>
    public partial class Frm_RealizacjaZlecenie : elmeTia.Controls.BaseForms.View.Frm_BaseForm, Interface.I_Realisation
    {
        /// <summary>
        /// Notes control created by UmiescUwagi on the notes tab; PodepnijUwagi attaches the
        /// realisation's UwagaZlec notes object to it.
        /// </summary>
        private UC_Uwaga vruUwagaZlecenie;
        /// <summary>
        /// Status history control; UmiescHistorie replaces it after each save so it shows the
        /// realisation's current ID.
        /// </summary>
        private UC_Status vruHistoria;
        
        /// <summary>
        /// Realisation being edited; its SkladnikDT is the data source of the component grid, and
        /// its Status.ID drives every enable/lock decision on the form.
        /// </summary>
        private Cl_Realizacja vrcRealizacja;
        /// <summary>
        /// Order passed to the constructor; its Element carries the product, technology, kind, unit
        /// and quantity that PrzypiszDoZlecenia writes back before saving.
        /// </summary>
        private Cl_Zlecenie vrcZlecenie;
        /// <summary>
        /// Set by ZainicjujObiektTechnologii whenever the technology lookup gets a value, and null
        /// until then; the quantity handler checks it before scaling components, because the
        /// scaling divides by its Ilosc.
        /// </summary>
        private Technologia.Cl_Technologia vrcTechnologia;
        /// <summary>
        /// Created in Load and used to start and finish operations; its DataZakonczenia becomes the
        /// realisation's end date in ZakonczRealizacje.
        /// </summary>
        private Cl_Operacja vrcOperacja;

        /// <summary>
        /// True while Load runs, so the EditValueChanged/Changing handlers neither rebuild
        /// components, pick default technologies nor ask questions when Load sets editor values
        /// itself.
        /// </summary>
        private bool vrcLadowanie;
        private int vrcKatIDPw;
        private int vrcKatIDRw;
        private int vrcKatIDMmSur;
        private int vrcKatIDMmProd;
        /// <summary>
        /// Holds the old quantity each time the quantity editor accepts a new value.
        /// </summary>
        private decimal vrcIloscPop;
        /// <summary>
        /// Set when a component row is marked modified; while true, changing quantity, kind or
        /// technology first asks the user, since those changes regenerate or rescale components and
        /// would overwrite the manual edits. It is reset once such a change goes ahead.
        /// </summary>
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
        /// <summary>
        /// Binds the component grid to vrcRealizacja.SkladnikDT; PodepnijDataSource resets it and
        /// reapplies the row filter.
        /// </summary>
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
        /// <summary>
        /// Holds the material demand list that ZaladujZapotrzebowanie refills for the realisation,
        /// today's date and its warehouse.
        /// </summary>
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
        /// <summary>
        /// Rate grid source, replaced as a whole through the DataSourceRealisationRates setter.
        /// </summary>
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
        
        /// <summary>
        /// A positive element ID ties the realisation to that order element with ID 0; otherwise it
        /// gets no parent object, with type Brak.
        /// </summary>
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
            
            // InitializeComponent must run first, because the next call dereferences the table
            // adapter fields and their connections.
            InitializeComponent();
            PrzypiszConnectionString();
        }
        
        /// <summary>
        /// Load order matters: controls are placed and lists filled before the editors get values,
        /// operations and components are rebuilt before the status-based locks are applied, and
        /// costs are computed last, once TechnologiaID is known.
        /// </summary>
        public void Frm_RealizacjaZlecenie_Load(object sender, EventArgs e)
        {
            try
            {
                // Suppresses the editors' change handlers for the whole load, so setting values
                // here does not regenerate components or prompt the user.
                vrcLadowanie = true;
                vrcOperacja = new Cl_Operacja();

                UmiescUwagi();
                UmiescHistorie();
                WypelnijDaty();
                
                // The kind dictionary must be filled before Wypelnij sets frintRodzaj, or the
                // lookup has no row for the value.
                Zaladuj();
                ZaladujZapotrzebowanie();
                UmiescWygenerowaneDokumentyMagazynowe();

                // An order that already exists, or one built from another object, gets its data
                // copied into the editors; a brand new order only gets the component grid bound.
                if (vrcZlecenie.ID > 0 || vrcZlecenie.NaPodstawieInnegoObiektu)
                {
                    // Kind and technology editors are opened here; the status-based lock below can
                    // close them again.
                    frintRodzaj.Properties.ReadOnly = false;
                    BlokujKontrokiTechnologii(false);
                    Wypelnij();
                    WypelnijProdukt();
                    
                    // Because vrcLadowanie is true, assigning the lookup only builds
                    // vrcTechnologia in the change handler and skips WczytajOperacje, so the call
                    // is made explicitly when the order comes from another object.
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

                // Reattaches the notes object; Wypelnij may have done so already, and repeating
                // the call leaves the same notes object attached.
                PodepnijUwagi();

                var vrlStatus = vrcRealizacja.Status.ID;
                // Realisations in any of these status IDs are marked as not editable before the
                // lock logic below reads Edytowalny.
                var statusToEdit = new[] { 5, 6, 9 };
                if (statusToEdit.Contains(vrlStatus))
                {
                    vrcRealizacja.ZablokujDoEdycji();
                }

                // An editable realisation, or one opened by another object that holds its lock, is
                // locked step by step: from status 2 the order fields, from status 4 also the
                // start/undo actions, and status 1 only disables start, finish and undo. Anything
                // else gets the full lock.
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
                
                // Runs after the status locks so that a linked production order can still disable
                // product choice and quantity on an otherwise editable form.
                BlockIfLinkedToProdOrder();

                // Only a form opened on its own takes the edit lock; a lock held by someone else
                // is shown as a hint with its text instead.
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
        
        /// <summary>
        /// A saved realisation is first refreshed from the editors and compared with freshly
        /// constructed objects of the same IDs; the user is asked only if either differs. An
        /// unsaved one always asks. Answering no cancels the close and keeps the lock.
        /// </summary>
        private void Frm_Realizacja_FormClosing(object sender, FormClosingEventArgs e)
        {
            var vrlZamknac = true;
            
            if (vrcRealizacja.ID > 0)
            {
            	// Copies the current editor values into vrcRealizacja and vrcZlecenie so that
            	// Equals sees unsaved edits; the objects keep these values even if the close goes
            	// ahead.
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

            // Mirrors Load: the lock is released only when this form took it, that is when it was
            // not opened by another object.
            if (!vrcRealizacja.WywolanaPrzezInnyObiekt)
            {
                vrcRealizacja.ZwolnijObiekt();
            }
        }

        /// <summary>
        /// Points the four designer table adapters at the application's shared connection string
        /// before any of them is filled.
        /// </summary>
        private void PrzypiszConnectionString()
        {
            sp_slw_JednMiaryListaTableAdapter.Connection.ConnectionString = elmeTia.Utilities.Cl_Connection.Connection.ConnectionString;
            sp_slw_ObiektRodzajPobierzTableAdapter.Connection.ConnectionString = elmeTia.Utilities.Cl_Connection.Connection.ConnectionString;
            sp_tch_TechnologiaListaTableAdapter.Connection.ConnectionString = elmeTia.Utilities.Cl_Connection.Connection.ConnectionString;
            sp_rea_SkladnikStanListaTableAdapter.Connection.ConnectionString = elmeTia.Utilities.Cl_Connection.Connection.ConnectionString;
        }
        
        /// <summary>
        /// Rebinding makes the grid show the current SkladnikDT after it is replaced or changed
        /// elsewhere, such as after warehouse actions; the filter is reapplied because the binding
        /// source is reset.
        /// </summary>
        private void PodepnijDataSource()
        {
            spreaSkladnikListaBindingSource.DataSource = vrcRealizacja.SkladnikDT;
            FiltrujBindingSource();
        }

        private void FiltrujBindingSource()
        {
			// Hides rows of the listed object kinds and every row with rs_status 3, which is the
			// value this form gives to rows it discards when operations or components are rebuilt.
			spreaSkladnikListaBindingSource.Filter = "not (sk_id  in (1, 9) and sk_obtyp = 23) and sk_obtyp not in (0, 5, 16) and rs_status <> 3"; 
            // Orders the kind dictionary by its ID column.
            spslwObiektRodzajPobierzBindingSource.Sort = "xor_id";
        }
        
        private void WypelnijDaty()
        {
            // Both dates start at the current time; Wypelnij replaces them when the stored values
            // are not their sentinel dates.
            frdatDataZlecenia.DateTime = DateTime.Now;
            frdatDataPlanowana.DateTime = DateTime.Now;
        }

        /// <summary>
        /// Copies order and realisation data into the editors. WypelnijZeZlecenia runs first
        /// because it can overwrite the realisation's technology and quantity, which the quantity
        /// editor then shows.
        /// </summary>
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

            // A planned date of 2100-01-01 counts as not set, so the editor keeps the current
            // date.
            if (vrcRealizacja.TerminZak != new DateTime(2100, 1, 1))
                frdatDataPlanowana.DateTime = vrcRealizacja.TerminZak;

            // An order date of DateTime.MinValue counts as not set, so the editor keeps the
            // current date.
            if (vrcZlecenie.Data.Date != new DateTime(1, 1, 1))
                frdatDataZlecenia.DateTime = vrcZlecenie.Data.Date;

            frtxtOpis.Text = vrcRealizacja.Opis;

            // Only a saved realisation with a technology reloads its own operations and
            // components; new ones get theirs from the technology later.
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
        
        /// <summary>
        /// Finds the parent order: through the order element when the realisation hangs on an
        /// element (also taking the element's unit label), directly from Obid when it hangs on an
        /// order, otherwise order ID 0. Number and date labels come from that order.
        /// </summary>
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

            // A known receiving user is looked up by ID and shown by name only if the lookup
            // returns a row; with no ID the logged-in system user's login is shown.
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

            // For an order created from another object the realisation takes technology and
            // quantity from the order, so Wypelnij then displays those values.
            if (vrcZlecenie.NaPodstawieInnegoObiektu)
            {
                vrcRealizacja.TechnologiaID = vrcZlecenie.Element.TechnologiaID;
                vrcRealizacja.Ilosc = vrcZlecenie.Ilosc;
            }
        }

        /// <summary>
        /// Fills the form for a given product and quantity: selects the product on the order
        /// element, shows its data, loads its technologies and units, and sets the kind to
        /// Kompletacja.
        /// </summary>
        public void FillProductionOrder(int vrpProductId, decimal vrpProductQuantity)
        {
            vrcRealizacja.Ilosc = vrpProductQuantity;
            frdecIloscDoProdukcji.EditValue = vrpProductQuantity;

            vrcZlecenie.Element.WybierzProdukt(vrpProductId);
            vrcRealizacja.ProduktID = vrpProductId;
            var produkt = new Produkcja.Produkt.Cl_Produkt(vrcZlecenie.Element.ProduktID);
            lblTowarSymbol.Text = produkt.Symbol;
            lblTowarNazwa.Text = produkt.Nazwa;

            // Weight is shown with three decimals, e.g. 1.5 becomes "1.500 kg." (decimal separator
            // per current culture).
            lblProduktMasa.Text = $"{produkt.Waga:f3} kg.";
            lblProduktWymiary.Text = produkt.Wymiary;

            // Technologies are loaded with the kind currently in the editor; setting the kind at
            // the end raises frintRodzaj_EditValueChanged when the value actually changes, which
            // outside loading reloads them for Kompletacja.
            this.ZaladujTechnologie(true);
            ZaladujJm(produkt.TowarID);

            // The unit is set only when it exists in the just-loaded unit list, so the lookup
            // never holds a value without a matching row.
            if (dS_Slownik.sp_slw_JednMiaryLista.FindByxjm_id(produkt.XjmID) != null)
            {
                frintJm.EditValue = produkt.XjmID;
            }

            frintRodzaj.Properties.ReadOnly = false;
            frintRodzaj.EditValue = E_ZlecenieRodzaj.Kompletacja;
        }

        /// <summary>
        /// Shows the order element's product, loads its technologies (picking a default unless
        /// loading) and its units, and preselects the product's unit when listed.
        /// </summary>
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

        /// <summary>
        /// Loads the units available for the given goods ID; a failure is reported and the list
        /// keeps its previous rows.
        /// </summary>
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
        
        /// <summary>
        /// Remaining quantity is ordered minus produced, shown with three decimals and never below
        /// zero: 10 and 3.5 give 6.500, 10 and 12 give 0.000.
        /// </summary>
        private void WypelnijIloscWyprodukowana()
        {
            if (vrcRealizacja.Ilosc - vrcRealizacja.IloscWyp > 0)
                lblIloscPozostaloDoProdukcji.Text = (vrcRealizacja.Ilosc - vrcRealizacja.IloscWyp).ToString("n3");
            else
                lblIloscPozostaloDoProdukcji.Text = 0.ToString("n3");
        }

        /// <summary>
        /// Discards every current operation row by setting ro_status to 3, then appends one new row
        /// (ID 0) per technology operation, copying its operation, stand, group, rate, headcount
        /// and code and taking the status name of dictionary status 1 for realisation operations.
        /// </summary>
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

        /// <summary>
        /// Rebuilds components from the technology: existing rows are discarded (rs_status 3) and
        /// each technology operation component becomes a new row linked to the matching new
        /// operation row. Quantities are scaled by order quantity over technology quantity, e.g.
        /// order 50 with technology quantity 10 gives 5, so a component of 2 becomes 10.
        /// </summary>
        private void WypelnijSkladniki()
        {
            foreach (var skRow in vrcRealizacja.SkladnikDT)
            {
                skRow.rs_status = 3;
            }

            decimal vrlIloscIndeksu = 0;

            // An empty quantity editor leaves the multiplier at 0, so every scaled component
            // quantity becomes 0.
            if (frdecIloscDoProdukcji.EditValue != null)
            vrlIloscIndeksu = Convert.ToDecimal(frdecIloscDoProdukcji.EditValue) / vrcTechnologia.Ilosc;

            var vrlOperacjaSkladnikDT = new Technologia.DS_Technologia.sp_tch_OperacjaSkladnikListaDataTable();
            var vrlOperacjaSkladnikTA = new Technologia.DS_TechnologiaTableAdapters.sp_tch_OperacjaSkladnikListaTableAdapter();
            vrlOperacjaSkladnikTA.Connection.ConnectionString = elmeTia.Utilities.Cl_Connection.Connection.ConnectionString;
            // Passing 0 as the first argument and the technology ID loads the technology's
            // components across its operations.
            vrlOperacjaSkladnikTA.Fill(vrlOperacjaSkladnikDT, 0, vrcTechnologia.ID);

            if (vrlOperacjaSkladnikDT.Count > 0)
            {
                int vrlOpID = 0;
                DataRow[] vrlOpRow = null;

                foreach (var item in vrlOperacjaSkladnikDT)
                {
                    // Looks for the non-discarded realisation operation row created for this
                    // technology operation; when none matches, vrlOpID keeps the value from the
                    // previous item, and 0 for the first.
                    vrlOpRow = vrcRealizacja.OperacjaDT.Select(string.Format("ro_op_id = {0} and ro_status <> 3", item.ops_op_id));

                    if (vrlOpRow.Length > 0)
                        vrlOpID = ((DS_Realizacja.sp_rea_OperacjaListaRow)vrlOpRow[0]).id;

                    var rodzajSkladnika = new Cl_Rodzaj(item.sk_obtyp, E_ObiektTyp.Skladnik);
                    
					if (item.ops_xor_id == 23 && item.sk_id == 1) // Wykorzystanie produktu wygenerowanego ze zlecenia dla elementu zlecenia
                    {
                        int vrlProduktID = 0;
                        int vrlProduktObTyp = 0;
                        string vrlStanSymbol = string.Empty;
                        string vrlStanNazwa = string.Empty;
                        int vrlStanTowarID = 0;
                        decimal vrlStanProduktWaga = 0;
                        int vrlStanProduktJmWagiID = 0;
                        string vrlStanProduktJmWagiNaz = string.Empty;
                        decimal vrlIlosc = 0;
                        int vrlJmID = 0;

                        string vrlJmNazwa = string.Empty;

                        // Only a realisation hanging on an order element fills the product fields;
                        // otherwise the row is added with product ID 0 and empty texts.
                        if (vrcRealizacja.ObTyp == E_ObiektTyp.ZlecenieElement)
                        {
                            var vrlZELement = new Cl_ZlecenieElement(vrcRealizacja.Obid);
                            vrlIlosc = vrlZELement.Ilosc;
                            vrlJmID = vrlZELement.XjmID;
                            vrlJmNazwa = vrlZELement.Jm;
                            
                            var vrlProdukt = new Produkcja.Produkt.Cl_Produkt(vrlZELement.ProduktID);
                            vrlProduktID = vrlProdukt.ID;
                            vrlProduktObTyp = (int)E_ObiektTyp.Produkt;
                            vrlStanSymbol = vrlProdukt.Symbol;
                            vrlStanNazwa = vrlProdukt.Nazwa;
                            vrlStanTowarID = vrlProdukt.TowarID;
                            vrlStanProduktWaga = vrlProdukt.Waga;
                            vrlStanProduktJmWagiID = vrlProdukt.XjmIDWag;
                            vrlStanProduktJmWagiNaz = vrlProdukt.JmWag;
                        }

                        // Clears the main flag of other rows on the same operation so that the
                        // product row added next is its only main component.
                        foreach (DataRow vrlGlownyRow in vrcRealizacja.SkladnikDT.Select("rs_glowny = 1 and obid = " + vrlOpID.ToString()))
                        {
                            ((DS_Realizacja.sp_rea_SkladnikListaRow)vrlGlownyRow).rs_glowny = false;
                        }

                        // The product row takes the element's quantity and unit unscaled, and is
                        // itself flagged as main.
                        vrcRealizacja.SkladnikDT.Addsp_rea_SkladnikListaRow(vrlOpID, 0, 0, 0, 0, 1, vrlIlosc, 
                            0M, 0M, 0M, 0M, vrlJmID, vrlJmNazwa, vrlStanProduktWaga, vrlStanProduktJmWagiID, 
                            vrlStanProduktJmWagiNaz, item.ops_mg_id, item.ops_xor_id, item.sk_id, 
                            item.sk_obtyp, string.Empty, item.ops_cenapoz, 0M, 0M, 0M, 0M, true, Cl_Stale.cngDataWzorcowa, 
                            string.Empty, 0, true, vrlProduktID, vrlProduktObTyp, "Produkt", vrlStanSymbol, 
                            vrlStanNazwa, vrlStanTowarID, 0, string.Empty, string.Empty, 1, vrlIlosc, 0M, 1);
                    }
                    else
                    {
                        decimal price = 0;
                        decimal cenaBrutto = 0;
                       
                        // Only kind 18 components get a net price, converted to the component unit
                        // by the measure ratio; others keep price 0, and the gross price stays 0
                        // for all.
                        if (item.sk_obtyp == 18)
                        {
                            var measureHelper = new ProductionCommon.Measures.Cl_MeasureHelper();
                            decimal ratio = measureHelper.GetMeasureRatio(item.sk_id, item.ops_jm);
                            price = Produkcja.Towar.Cl_Towar.PobierzCeneNetto(item.sk_id, item.ops_cenapoz) * ratio;
                        }

                        // Regular components keep the technology's quantity type, percentage,
                        // units, weight, warehouse and main flag, with quantity multiplied by
                        // vrlIloscIndeksu.
                        vrcRealizacja.SkladnikDT.Addsp_rea_SkladnikListaRow(
                                        vrlOpID, 0, 0, 0, item.ops_id, item.ops_ilosctyp, vrlIloscIndeksu * item.ops_ilosc, item.ops_procentilos,
                                        0M, 0M, 0M, item.ops_xjm_id, item.ops_jm, item.ops_waga,
                                        item.ops_xjm_idwag, item.ops_jmwag, item.ops_mg_id, item.ops_xor_id,
                                        0, 0, string.Empty, item.ops_cenapoz, price, cenaBrutto, 0M, 0M, true, 
                                        Cl_Stale.cngDataWzorcowa, string.Empty, 0,
                                        item.ops_glowny, item.sk_id, item.sk_obtyp, item.sk_obtypnaz, item.sk_symbol, item.sk_nazwa,
                                        item.sk_tw_id, 0, string.Empty, string.Empty, 1,
                                        item.ops_ilosc, 0M, 1);
                    }
                }
            }
            
            // The temporary table and adapter are disposed here; an exception before this point
            // skips disposal.
            vrlOperacjaSkladnikDT.Dispose();
            vrlOperacjaSkladnikTA.Dispose();
        }

        #region Metody

        #region Metody (Obiekty)

        /// <summary>
        /// Inicjuje obiekt technologii
        /// </summary>
        private void ZainicjujObiektTechnologii()
        {
            // Expects the lookup to hold an int technology ID; the material and product warehouses
            // of the realisation are taken from that technology.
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
            // Fills the order kind dictionary for the licensed program; a program ID outside Int16
            // range throws in Convert.ToInt16 and is reported like any load error.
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
            // Loads material demand and stock for the realisation's ID, today's date and its
            // warehouse; errors are shown and the previous rows stay.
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
                        // Picks a default only outside Load, so an existing realisation keeps the
                        // technology Load assigns.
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
            // Builds the notes control once per load and fills the notes tab with it;
            // PodepnijUwagi attaches its data.
            this.vruUwagaZlecenie = new UC_Uwaga();
            this.vruUwagaZlecenie.Dock = DockStyle.Fill;
            this.tabUwagiZlecenie.Controls.Add(this.vruUwagaZlecenie);
        }

        /// <summary>
        /// Umieszczanie kontrolki Dokumenty magazynowe
        /// </summary>
        private void UmiescWygenerowaneDokumentyMagazynowe()
        {
            // The control receives the realisation ID at creation; OdswiezWygenerowaneDokumenty
            // recreates it to reflect new documents.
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
            // An unsaved realisation passes -1 instead of its ID.
            if (this.vrcRealizacja.ID > 0)
            {
                this.vruHistoria = new Produkcja.Historia.UC_Status(this.vrcRealizacja.ID, E_ObiektTyp.ZlecenieRealizacja, 0);
            }
            else
            {
                this.vruHistoria = new Produkcja.Historia.UC_Status(-1, E_ObiektTyp.ZlecenieRealizacja, 0);
            }
            this.vruHistoria.Dock = DockStyle.Fill;
            // The tab is cleared first so that repeated calls after saving replace the control
            // instead of stacking a second one.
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
            // Allows technologies of the order's client plus generic ones with client 0; for
            // client 12 the filter is "(tc_kh_id = 12 OR tc_kh_id = 0)".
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
            // Edits the grid's current row with the realisation's own editability; does nothing
            // when no row is current.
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
                Skladnik.Frm_Skladnik skladnikFRM = null;

                // Cancelled, finished or closed realisations open the component dialog with false,
                // others with true.
                if (vrcRealizacja.Status.ID == (int)E_RealizacjaStatus.Anulowana 
                    || vrcRealizacja.Status.ID == (int)E_RealizacjaStatus.Zakonczona
                    || vrcRealizacja.Status.ID == (int)E_RealizacjaStatus.Zamknieta)
                {
                    skladnikFRM = new Frm_SkladnikObiekt(skladnikDR, false);
                }
                else
                {
                    skladnikFRM = new Frm_SkladnikObiekt(skladnikDR, true);
                }

                // The dialog offers the main-component choice only when no other product row on
                // the same operation is already main.
                skladnikFRM.WyborSkladnikaGlownego = this.OkreslCzyMoznaDodacSkladnikGlowny(vrpId, skladnikDR.obid);
                skladnikFRM.PdWaga = vrcRealizacja.PdWaga;
                skladnikFRM.IloscProd = this.vrcRealizacja.Ilosc;
                // Kind 5 components point the dialog at the product warehouse, kind 18 at the
                // material warehouse; other kinds leave its warehouse as the dialog sets it.
                if (skladnikDR.sk_obtyp == 5)
                {
                    skladnikFRM.MagazynID = this.vrcRealizacja.MagazynIDProd;
                }
                else if (skladnikDR.sk_obtyp == 18)
                {
                    skladnikFRM.MagazynID = this.vrcRealizacja.MagazynIDMat;
                }
                bool statusMoznaEdytowac = true;
                // Rows whose operation status is 2, 3 or 5 open read-only, as does any call with
                // vrpEdytowalny false.
                if (skladnikDR.ro_xst_id == 5 || skladnikDR.ro_xst_id == 2 || skladnikDR.ro_xst_id == 3)
                {
                statusMoznaEdytowac = false;
               }
                if (!vrpEdytowalny || !statusMoznaEdytowac)
                {
                    skladnikFRM.ZablokujDoEdycji();
                }
                // Only a confirmed dialog writes back: the dialog fills the row, then the row and
                // its operation are marked modified for saving.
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
                if (this.vrcRealizacja.Status.ID == (int)E_RealizacjaStatus.Realizowana)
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
            int vrlOperacjaID = this.vrcRealizacja.OperacjaDT[0].id;
            DS_Realizacja.sp_rea_OperacjaListaRow OperacjaDR = this.vrcRealizacja.OperacjaDT.FindByid(vrlOperacjaID);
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
						// Only critical errors block saving; the connection is already open at
						// this point and is closed by the using block either way.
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
							// History is rebuilt because a newly saved realisation now has a real
							// ID instead of -1.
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
                if (this.vrcRealizacja.Status.ID == (int)E_RealizacjaStatus.Zakonczona || this.vrcRealizacja.Status.ID == (int)E_RealizacjaStatus.Anulowana) 
                {
                    this.mmiRealizacjaZakoncz.Enabled = false;
                    this.mmiRealizacjaAnuluj.Enabled = false;
                    this.mmiProdukcjaRaportujProdukcje.Enabled = false;
                    this.mmiPrzyjmijProdukcje.Enabled = false;
                    this.mmiRozchodMaterialu.Enabled = false;               
                    this.mmiMagazynZapotrzebowanie.Enabled = false;
                }
                this.btnZapisz.Visible = false;
                this.btnCancel.Text = "Zamknij";
            }
            else
            {
                // An editable realisation from status 4 on loses start and undo; a finished or
                // cancelled one loses warehouse actions and finish, and hides save.
                if (vrcRealizacja.Status.ID >= 4)
                {
                    this.mmiRealizacjaRozpocznij.Enabled = false;
                    this.mmiRealizacjaCofnijZatwierdzenie.Enabled = false;
                }
                if (this.vrcRealizacja.Status.ID == (int)E_RealizacjaStatus.Zakonczona || this.vrcRealizacja.Status.ID == (int)E_RealizacjaStatus.Anulowana)
                {
                    this.mmiPrzyjmijProdukcje.Enabled = false;
                    this.mmiRozchodMaterialu.Enabled = false;
                    this.mmiMagazynZapotrzebowanie.Enabled = false;
                    this.mmiRealizacjaZakoncz.Enabled = false;
                    this.btnZapisz.Visible = false;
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

        /// <summary>
        /// Before approval, start, finish and undo approval are all disabled.
        /// </summary>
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

        #region Metody prywatne

        /// <summary>
        /// Demand can be calculated only for an order with a saved ID; otherwise an error tells the
        /// user to save first.
        /// </summary>
        private void PokazZapotrzebowanie()
        {
            bool bbarPokaz = true;
            if (vrcZlecenie.ID > 0)
            {
                bbarPokaz = false;
                using (Frm_Zapotrzebowanie frmZapotrzebowanie = new Frm_Zapotrzebowanie(vrcRealizacja.ID, vrcRealizacja.MagazynID, DateTime.Now.Date))
                    frmZapotrzebowanie.ShowDialog();
            }
            if (bbarPokaz)
                Cl_Common.Messages.Error("Przed wyliczeniem zapotrzebowania należy zapisać zlecenie.");
        }

        private void PokazWygenerowaneDokumenty()
        {
            try
            {
                vrcRealizacja.PokazWygenerowaneDokumenty();
            }
            catch (Exception ex)
            {
                Cl_Common.Messages.Error(ex.Message);
            }
        }

        /// <summary>
        /// Opens the information window for the grid's current component row; does nothing when no
        /// row is current.
        /// </summary>
        private void PokazInformator()
        {
            if (spreaSkladnikListaBindingSource.Current != null)
            {
                DS_Realizacja.sp_rea_SkladnikListaRow rsRow = (DS_Realizacja.sp_rea_SkladnikListaRow)((DataRowView)spreaSkladnikListaBindingSource.Current).Row;
                if (rsRow != null)
                {
                    using (Frm_Informator frmInformator = new Frm_Informator(rsRow))
                        frmInformator.ShowDialog();
                }
            }
        }
        #endregion

        #region Zdarzenia
        /// <summary>
        /// After a successful save, with the pa_Autozatwierdzanie parameter on, a realisation in
        /// status Przyjete is approved at once; the form closes afterwards whether or not approval
        /// ran. Closing still goes through FormClosing and its comparison.
        /// </summary>
        private void btnZapisz_Click(object sender, EventArgs e)
        {
            try
            {
                if (Zapisz() > 0)
                {
                    Cl_Common.Messages.Message("Zlecenie zostało zapisane.");
                    if (Cl_Common.Parameters.GetBooleanParameter("pa_Autozatwierdzanie"))
                    {
                        if (vrcRealizacja.ID > 0)
                        {
                            if (vrcRealizacja.Status.ID != (int)E_RealizacjaStatus.Zatwierdzona)
                            {
                                if (vrcRealizacja.Status.ID == (int)E_RealizacjaStatus.Przyjete)
                                {
                                    ZatwierdzRealizacje();
                                }
                            }
                        }
                    }
                    Close();
                }
            }
            catch (Exception ex)
            {
                Cl_Common.Messages.Error(ex.Message);
            }
        }

        private void btnAnuluj_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSkladnikEdytuj_Click(object sender, EventArgs e)
        {
            EdytujSkladnik();
        }
        /// <summary>
        /// Obsluga zdarzenia naciska przycisku w kontrolce
        /// </summary>
        private void frintKontrolka_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The Delete button clears whichever lookup raised the event; the Glyph button on the
            // technology lookup opens technology selection limited to the order's client and
            // generic technologies, using the current kind or Brak.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                ((DevExpress.XtraEditors.LookUpEdit)sender).EditValue = null;
            }
            else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph && sender == frintTechnologia)
            {
                E_ZlecenieRodzaj zlecenieRodzaj = E_ZlecenieRodzaj.Brak;
                var warunekKontrahenta = $@"(tc_kh_id = {vrcZlecenie.KhID} OR tc_kh_id = 0)";   /*397238*/
                if (frintRodzaj.EditValue != null)
                    zlecenieRodzaj = (E_ZlecenieRodzaj)frintRodzaj.EditValue;
                if (vrcRealizacja.WybierzTechnologie(zlecenieRodzaj, warunekKontrahenta) > 0)
                    frintTechnologia.EditValue = vrcRealizacja.TechnologiaID;
            }
        }

        /// <summary>
        /// A new technology rebuilds operations and components unless the form is loading; clearing
        /// it outside loading marks all components discarded while operation rows stay.
        /// </summary>
        private void frintTechnologia_EditValueChanged(object sender, EventArgs e)
        {
            if (frintTechnologia.EditValue != null)
            {
                ZainicjujObiektTechnologii();

                if (!vrcLadowanie)
                {
                    WczytajOperacje();
                }

            }
            else if (!vrcLadowanie)
            {
                foreach (var itRow in vrcRealizacja.SkladnikDT)
                {
                    itRow.rs_status = 3;
                }
            }
        }

        /// <summary>
        /// A left double-click on a data row (handle 0 or more) opens the current component; it
        /// opens read-only for suspended, withdrawn or completed operations, for a non-editable
        /// realisation, or for a component not in use.
        /// </summary>
        private void grcSkladniki_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = ((DevExpress.XtraGrid.Views.Grid.GridView)(sender as DevExpress.XtraGrid.GridControl).MainView).CalcHitInfo((sender as Control).PointToClient(System.Windows.Forms.Control.MousePosition));
                if (hitInfo.RowHandle >= 0)
                {

                    DS_Realizacja.sp_rea_SkladnikListaRow rsRow = (DS_Realizacja.sp_rea_SkladnikListaRow)grvSkladniki.GetDataRow(hitInfo.RowHandle);

                    bool edit = true;

                    if (rsRow.ro_xst_id == (int)E_RealizacjaStatus.Zawieszona ||
                        rsRow.ro_xst_id == (int)E_RealizacjaStatus.Wycofana ||
                        rsRow.ro_xst_id == (int)E_RealizacjaStatus.Zrealizowana ||
                        vrcRealizacja.Edytowalny == false ||
                        rsRow.rs_wykorzystywany == false)
                    {

                        edit = false;
                    }

                    EdytujSkladnik(0, edit);

                }
            }

        }

        /// <summary>
        /// Only quantity and active-flag edits count. A quantity edit switches the row to quantity
        /// type 1 with percentage 0, so it is no longer derived by percent; both edits mark the row
        /// and its operation modified.
        /// </summary>
        private void grvSkladniki_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column == colops_ilosc || e.Column == colrs_aktywny)
            {
                int controllerRow = e.RowHandle;
                DS_Realizacja.sp_rea_SkladnikListaRow currentRow = (DS_Realizacja.sp_rea_SkladnikListaRow)grvSkladniki.GetDataRow(controllerRow);
                if (currentRow != null)
                {
                    if (e.Column != colrs_aktywny)
                    {
                        currentRow.rs_ilosctyp = 1;
                        currentRow.rs_procentilos = 0;
                    }
                    UstawSkladnikJakoZmieniony(currentRow.id, false);
                    UstawOperacjeJakoZmieniona(currentRow.obid);
                }
            }
        }

        private void grvSkladniki_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            int controllerRow = e.FocusedRowHandle;

            if (controllerRow >= 0)
            {

                DS_Realizacja.sp_rea_SkladnikListaRow currentRow = (DS_Realizacja.sp_rea_SkladnikListaRow)grvSkladniki.GetDataRow(controllerRow);
                // The quantity column becomes editable or read-only per focused row, by its
                // operation's status.
                colrs_ilosc.OptionsColumn.AllowEdit = currentRow.ro_xst_id != 3 && currentRow.ro_xst_id != 5;    // zawieszona lub wycofana
            }
        }

        /// <summary>
        /// Right-click anywhere on the component grid opens the context menu at the cursor.
        /// </summary>
        private void grvSkladniki_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                frmMenuKontekstowe.ShowPopup(Control.MousePosition);
        }

        private void mmiRealizacjaRozpocznij_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RozpocznijRealizacje();
        }

        private void mmiRealizacjaZakoncz_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ZakonczRealizacje();
        }

        private void mmiRealizacjaZatwierdz_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ZatwierdzRealizacje();
        }


        private void mmiRealizacjaAnuluj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AnulujRealizacje();
        }

        private void mmiRealizacjaCofnijZatwierdzenie_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CofnijZatwierdzenie();
        }

        private void mmiProdukcjaRaportujProdukcje_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RaportujProdukcje();
        }

        /// <summary>
        /// Outside loading, negative quantities are rejected. When components were edited by hand,
        /// the user must confirm because the change rescales them; accepting stores the old value
        /// and clears the edit flag.
        /// </summary>
        private void frdecIloscDoProdukcji_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (!vrcLadowanie)
            {
                if (Convert.ToDecimal(e.NewValue, System.Globalization.CultureInfo.InvariantCulture) < 0)
                    e.Cancel = true;
                if (e.NewValue != e.OldValue)
                {
                    if (vrcZmienionoSkladnik)
                    {
                        if (Cl_Common.Messages.Question("Zmiana ilości spowoduje zmianę w składnikach. Czy chcesz kontynuować?"))
                        {
                            vrcIloscPop = Convert.ToDecimal(e.OldValue);
                            vrcZmienionoSkladnik = false;
                        }
                        else
                        {
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        vrcIloscPop = Convert.ToDecimal(e.OldValue);
                        vrcZmienionoSkladnik = false;
                    }
                }
            }
        }

        private void mmiMagazynZapotrzebowanie_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PokazZapotrzebowanie();
        }

        /// <summary>
        /// Needs both a quantity and a loaded technology; the technology's quantity is the divisor
        /// for rescaling components.
        /// </summary>
        private void frdecIloscDoProdukcji_EditValueChanged(object sender, EventArgs e)
        {
            if (frdecIloscDoProdukcji.EditValue != null && vrcTechnologia != null)
            {
                decimal iloscZlecenia = Convert.ToDecimal(frdecIloscDoProdukcji.EditValue);

                AktualizujIlosciSkladnikow();
                WypelnijIloscWyprodukowana(iloscZlecenia);
            }
        }

        /// <summary>
        /// Same rule as the parameterless version but with the editor's new quantity, since the
        /// realisation's Ilosc is only updated on save.
        /// </summary>
        private void WypelnijIloscWyprodukowana(decimal vrpIloscZlec)
        {
            if (vrpIloscZlec - vrcRealizacja.IloscWyp > 0)
            {
                lblIloscPozostaloDoProdukcji.Text = (vrpIloscZlec - vrcRealizacja.IloscWyp).ToString("n3");
            }
            else
            {
                lblIloscPozostaloDoProdukcji.Text = 0.ToString("n3");
            }
        }

        /// <summary>
        /// Rescales product and raw-material rows to quantity over technology quantity. Technology
        /// 10, order 25 gives 2.5: a row with a technology link (rs_ops_id above 0) and 4 per
        /// technology becomes 10, a row without one becomes 2.5. Other kinds keep their quantities,
        /// and discarded rows are rescaled too.
        /// </summary>
        private void AktualizujIlosciSkladnikow()
        {
            decimal mnoznik = Convert.ToDecimal(frdecIloscDoProdukcji.EditValue) / vrcTechnologia.Ilosc;

            foreach (DS_Realizacja.sp_rea_SkladnikListaRow itRow in vrcRealizacja.SkladnikDT)
            {
                switch ((E_SkladnikRodzaj)itRow.sk_obtyp)
                {
                    case E_SkladnikRodzaj.Produkt:
                        if (itRow.rs_ops_id > 0)
                            itRow.rs_ilosc = itRow.ops_ilosc * mnoznik;
                        else
                            itRow.rs_ilosc = mnoznik;
                        break;
                    case E_SkladnikRodzaj.TowarSurowiec:
                        if (itRow.rs_ops_id > 0)
                            itRow.rs_ilosc = itRow.ops_ilosc * mnoznik;
                        else
                            itRow.rs_ilosc = mnoznik;
                        break;
                }



            }
        }

        /// <summary>
        /// Toggling the usage checkbox asks for confirmation and then runs the status dialog
        /// (withdraw when active, ready when inactive); the grid change is cancelled unless both
        /// are confirmed, because ZmienAktywnoscSkladnik already flips the flag itself.
        /// </summary>
        private void repbitWykorzystywany_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            bool anuluj = true;
            DS_Realizacja.sp_rea_SkladnikListaRow currentRow = (DS_Realizacja.sp_rea_SkladnikListaRow)((DataRowView)spreaSkladnikListaBindingSource.Current).Row;

            if (currentRow.rs_wykorzystywany)
            {
                if (Cl_Common.Messages.Question(string.Format("Na pewno wycofać składnik?")))
                    anuluj = !ZmienAktywnoscSkladnik((int)E_RealizacjaStatus.Wycofana);
            }
            else if (!currentRow.rs_wykorzystywany && Cl_Common.Messages.Question(string.Format("Na pewno aktywować składnik?")))
                anuluj = !ZmienAktywnoscSkladnik((int)E_RealizacjaStatus.Gotowa);

            if (anuluj)
                e.Cancel = true;

        }

        /// <summary>
        /// Shows the chosen technology read-only; vrcTechnologia has been built from the lookup's
        /// value at this point.
        /// </summary>
        private void btnTechnologiaInfo_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && frintTechnologia.EditValue != null)
                vrcTechnologia.Pokaz(false);
        }

        #endregion



        private void mciPokazInformator_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PokazInformator();
        }

        /// <summary>
        /// Production can be received only during realisation; after posting, documents, demand and
        /// the grid are refreshed and the user may finish when the full quantity is produced.
        /// </summary>
        private void mmiPrzyjmijProdukcje_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (vrcRealizacja.Status.ID == (int)E_RealizacjaStatus.Realizowana)
            {
                PrzyjmijProdukcje();
                OdswiezWygenerowaneDokumenty();
                OdswiezZapotrzebowanie();
                EndRealisationCheck();
                PodepnijDataSource();
            }
            else
                Cl_Common.Messages.Error("Zlecenie musi być realizowane.");
        }

        /// <summary>
        /// Offers finishing once produced reaches or exceeds ordered, e.g. 10 ordered and 10
        /// produced; declining keeps the realisation open.
        /// </summary>
        private void EndRealisationCheck() //450465
        {
            if (vrcRealizacja.Ilosc - vrcRealizacja.IloscWyp <= 0 &&
                    Cl_Common.Messages.Question("Wyprodukowano zleconą ilość produktu. Czy chcesz zakończyć realizację?", MessageBoxIcon.Question))
                ZakonczRealizacje();



        }

        /// <summary>
        /// A confirmed product choice updates the realisation, reloads product data and
        /// technologies, and opens the kind editor.
        /// </summary>
        private void btnProduktWybierz_Click(object sender, EventArgs e)
        {
            if (vrcZlecenie.Element.WybierzProdukt() > 0)
            {
                vrcRealizacja.ProduktID = vrcZlecenie.Element.ProduktID;
                WypelnijProdukt();

                frintRodzaj.Properties.ReadOnly = false;
            }
        }

        /// <summary>
        /// Picks the first default technology without any client filter; nothing changes when none
        /// is flagged.
        /// </summary>
        private void UstawTechnologieDomyslna()
        {
            DataRow[] dr = dS_Technologia.sp_tch_TechnologiaLista.Select("tc_domyslna = 1");
            if (dr.Length > 0)
                frintTechnologia.EditValue = ((DS_Technologia.sp_tch_TechnologiaListaRow)dr[0]).tc_id;

        }

        private void btnKontrahentWybor_Click(object sender, EventArgs e)
        {
            WybierzKontrahenta();
        }

        /// <summary>
        /// A newly chosen client re-filters the technology list and drops the current technology if
        /// it belongs to another client.
        /// </summary>
        private void WybierzKontrahenta()
        {
            if (vrcZlecenie.WybierzKontrahenta() > 0)
            {
                WypelnijKontrahenta();
                FiltrujTechnologie();
                SprawdzTechnologie();
            }
        }

        private void WypelnijKontrahenta()
        {
            Cl_Kontrahent kh = new Cl_Kontrahent(vrcZlecenie.KhID);
            lblKhSymbol.Text = kh.Symbol;
            lblKhNazwa.Text = kh.Nazwa;
            lblKhAdres.Text = kh.Adres;
        }

        private void btnKontrahentUsun_Click(object sender, EventArgs e)
        {
            WyczyscKontrahenta();
        }

        /// <summary>
        /// Clears a technology bound to a different client: technology client 7 with order client 9
        /// is cleared, while client 0 or 9 is kept.
        /// </summary>
        private void SprawdzTechnologie()
        {
            if (frintTechnologia.EditValue != null)
            {
                if (vrcTechnologia.KhIDZlec != vrcZlecenie.KhID && vrcTechnologia.KhIDZlec != 0)
                    frintTechnologia.EditValue = null;
            }
        }

        /// <summary>
        /// After confirmation clears the client labels and the order's client.
        /// </summary>
        private void WyczyscKontrahenta()
        {
            if (Cl_Common.Messages.Question("Na pewno usunąć kontrahenta ze zlecenia?"))
            {
                lblKhAdres.Text = "";
                lblKhNazwa.Text = "";
                lblKhSymbol.Text = "";
                vrcZlecenie.WyczyscKontrahenta();
            }


        }

        /// <summary>
        /// Offers the remaining quantity as default; a cancelled quantity dialog keeps that default
        /// and still shows the stock view.
        /// </summary>
        private void ShowComponentsAvailability()
        {
            var howMuch = vrcRealizacja.Ilosc - vrcRealizacja.IloscWyp;
            var frm = new Frm_IloscProduktu(howMuch);
            if (frm.ShowDialog() == DialogResult.OK)
            howMuch = frm.ProductQuantity;
            Skladnik.Frm_SkladnikiStan frmSkladnikiStan = new Skladnik.Frm_SkladnikiStan(vrcRealizacja.ID, howMuch);
            frmSkladnikiStan.ShowDialog();
        }

        /// <summary>
        /// Builds preview warehouse documents for a user-entered quantity. Requires a non-discarded
        /// product row, otherwise the realisation is reported as not saved. Each non-product,
        /// non-discarded row gets rs_iloscpom = ops_ilosc times entered over technology quantity,
        /// clamped at 0: technology 10, entered 30, per technology 2 gives 6. Document categories
        /// come from four parameters.
        /// </summary>
        private void ShowMaterialAvailability()
        {

            int param = Cl_Common.Parameters.GetIntegerParameter("pa_KatPWKompl"),
                param1 = Cl_Common.Parameters.GetIntegerParameter("pa_KatRWKompl"),
                param2 = Cl_Common.Parameters.GetIntegerParameter("pa_KatMMSurKompl"),
                param3 = Cl_Common.Parameters.GetIntegerParameter("pa_KatMMProdDekompl");
            bool obj = true;
            int num = 0;
            try
            {
                var txtProdukt = vrcRealizacja.SkladnikDT.Select("sk_obtyp in (5) and rs_status <> 3").FirstOrDefault() as DS_Realizacja.sp_rea_SkladnikListaRow;
                if (txtProdukt != null)
                {
                    decimal PozostaloDoWyprodukowania = txtProdukt.rs_iloscwyp;
                    var frm = new Frm_IloscProduktu(vrcRealizacja.Ilosc-vrcRealizacja.IloscWyp);
                    if (frm.ShowDialog() == DialogResult.OK)
                    { decimal WprowadzonaIlosc = frm.ProductQuantity;

                        DS_Technologia.sp_tch_TechnologiaPobierzDataTable dbt = new DS_Technologia.sp_tch_TechnologiaPobierzDataTable();
                        using (sp_tch_TechnologiaPobierzTableAdapter adTechnologiaPobierz = new sp_tch_TechnologiaPobierzTableAdapter())
                        {
                            adTechnologiaPobierz.Connection.ConnectionString = elmeTia.Utilities.Cl_Connection.Connection.ConnectionString;
                            adTechnologiaPobierz.Fill(dbt, vrcRealizacja.TechnologiaID);
                        }
                        // Reads the technology's quantity from the database rather than
                        // vrcTechnologia; an empty result throws in First and is reported by the
                        // generic handler.
                        decimal IloscTechnologii = dbt.First<DS_Technologia.sp_tch_TechnologiaPobierzRow>().tc_ilosc;

                        foreach (var item in vrcRealizacja.SkladnikDT.Select("sk_obtyp not in (5, 16, 23) and rs_status <> 3").Cast<DS_Realizacja.sp_rea_SkladnikListaRow>())
                        {
                            item.rs_iloscpom = item.ops_ilosc * (WprowadzonaIlosc / IloscTechnologii);
                            if (item.rs_iloscpom < 0)
                                item.rs_iloscpom = 0;
                        }
                        vrcRealizacja.GenerujDokumentyPogladowe(DateTime.Now, param, param1, param2, param3, E_ZlecenieRodzaj.Kompletacja, obj, (decimal)num);
                    }
                    else
                        Cl_Common.Messages.Message("Anulowane przez użytkownika");
                }
                else
                {
                    Cl_Common.Messages.Message("Zlecenie nie zostało jeszcze zapisane");
                }
            }
            catch (COMException ex)
            {

                Cl_SferaKomunikat sferaKomunikat = new Cl_SferaKomunikat();
                // Same COM handling as GenerujRuchMagazynowy: text from the last "0x" onward is
                // translated into a message, other texts are shown as they are.
                if (ex.Message.Contains("0x"))
                {
                    Cl_Common.Messages.Error(sferaKomunikat.PobierzKomunikat(ex.Message.Substring(ex.Message.LastIndexOf("0x")).Trim()));
                }
                else
                    Cl_Common.Messages.Error(ex.Message);
            }
            catch (Exception err1)
            {
                Cl_Common.Messages.Error(err1.Message);
            }
        }

        /// <summary>
        /// Outside loading, a technology change after manual component edits needs confirmation,
        /// since it regenerates components; once allowed the edit flag is cleared.
        /// </summary>
        private void frintTechnologia_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (!vrcLadowanie)
            {
                if (e.NewValue != e.OldValue)
                {
                    if (vrcZmienionoSkladnik)
                    {
                        if (!Cl_Common.Messages.Question("Zmiana technologii spowoduje zmianę w składnikach. Czy chcesz kontynuować?"))
                        {
                            e.Cancel = true;
                            return;
                        }
                    }

                    vrcZmienionoSkladnik = false;
                }

            }
        }

        /// <summary>
        /// Outside loading, a planned date earlier than the order date is rejected; clearing the
        /// date is allowed.
        /// </summary>
        private void frdatDataPlanowana_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (!vrcLadowanie && e.NewValue != null)
            {
                if (((DateTime)e.NewValue).Date < frdatDataZlecenia.DateTime.Date)
                {
                    Cl_Common.Messages.Error("Data planowana nie może być wcześniejsza niż data zlecenia.");
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Outside loading, choosing a kind reloads and unlocks technologies; clearing it locks the
        /// technology editor and clears the technology, which discards components.
        /// </summary>
        private void frintRodzaj_EditValueChanged(object sender, EventArgs e)
        {
            if (!vrcLadowanie)
            {
                if (frintRodzaj.EditValue != null)
                {
                    ZaladujTechnologie(true);
                    BlokujKontrokiTechnologii(false);
                }
                else
                {
                    BlokujKontrokiTechnologii(true);
                    frintTechnologia.EditValue = null;
                }
            }
        }

        /// <summary>
        /// Unlike quantity and technology, this asks whenever components were edited, without
        /// comparing old and new values.
        /// </summary>
        private void frintRodzaj_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (!vrcLadowanie)
            {

                if (vrcZmienionoSkladnik)
                {

                    if (!Cl_Common.Messages.Question("Zmiana rodzaju spowoduje zmianę w składnikach. Czy chcesz kontynuować?"))
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                vrcZmienionoSkladnik = false;
            }

        }

        /// <summary>
        /// Material issue requires both the warehouse-movement and issue parameters and a
        /// realisation in progress; each failing condition shows its own message. Documents, demand
        /// and the grid are refreshed afterwards in every case.
        /// </summary>
        private void mmiRozchodMaterialu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Cl_Common.Parameters.GetBooleanParameter("pa_GenRuchMag"))
            {
                if (Cl_Common.Parameters.GetBooleanParameter("pa_GenRoz"))
                {
                    if (vrcRealizacja.Status.ID == (int)E_RealizacjaStatus.Realizowana)
                    {
                        RozchodMaterialu();
                        OdswiezWygenerowaneDokumenty();
                        OdswiezZapotrzebowanie();
                        PodepnijDataSource();
                    }
                    else
                        Cl_Common.Messages.Error("Zlecenie musi być rozpoczęte.");
                }
                else
                    Cl_Common.Messages.Error("Nie można stworzyć rozchodu, jeśli opcja 'Rozchoduj materiały' jest wyłączona w ustawieniach.");
            }
            else
                Cl_Common.Messages.Error("Nie można stworzyć rozchodu, jeśli opcja 'Generuj ruchy magazynowe' jest wyłączona w ustawieniach.");

            OdswiezWygenerowaneDokumenty();
            OdswiezZapotrzebowanie();
            PodepnijDataSource();
        }

        private void mmiMaterialAvailability_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowComponentsAvailability();
        }

        private void mmiDokumentyMagazynowe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PokazWygenerowaneDokumenty();
        }

        /// <summary>
        /// Recreates the documents control with the current realisation ID, which a newly saved
        /// realisation only gets after the first save.
        /// </summary>
        private void OdswiezWygenerowaneDokumenty()
        {
            grpDokumentyMagazynowe.Controls.Clear();
            UC_WygenerowaneDokumenty uc_wygenerowaneDokumenty = new UC_WygenerowaneDokumenty(vrcRealizacja.ID);
            uc_wygenerowaneDokumenty.Dock = DockStyle.Fill;
            grpDokumentyMagazynowe.Controls.Add(uc_wygenerowaneDokumenty);
        }

        private void OdswiezZapotrzebowanie()
        {
            ZaladujZapotrzebowanie();
        }

        /// <summary>
        /// With a technology, sums fixed rates and per-unit rates times the produced quantity:
        /// fixed 100 plus 2.5 per unit with 40 produced gives 100.00, 100.00 and 200.00. Without a
        /// technology all three labels show "0,00".
        /// </summary>
        private void ObliczKoszty()
        {
            if (vrcRealizacja.TechnologiaID > 0)
            {
                if (vrcRealizacja.ID != 0)
                {
                    // A saved realisation loads its rate grid through the presenter; a new one
                    // builds the grid from the technology's rates below.
                    Presenter.GetRealisationRates(vrcRealizacja.ID);
                }
                decimal SumStawkaStala = 0, SumStawkaPerJedn = 0, SumStawkaRazem = 0;
                Produkcja.Slownik.Stawka.DS_StawkaTableAdapters.sp_stw_StawkaTechnologiaPobierzTableAdapter ad = new Produkcja.Slownik.Stawka.DS_StawkaTableAdapters.sp_stw_StawkaTechnologiaPobierzTableAdapter();
                ad.Connection.ConnectionString = elmeTia.Utilities.Cl_Connection.Connection.ConnectionString;
                DS_Stawka.sp_stw_StawkaTechnologiaPobierzDataTable dt = new DS_Stawka.sp_stw_StawkaTechnologiaPobierzDataTable();
                ad.Fill(dt, vrcRealizacja.TechnologiaID, 0);
                if (vrcRealizacja.ID == 0)
                {
                    // Each technology rate becomes a grid row, with its type shown as the name of
                    // the matching E_TypStawki value.
                    DataSourceRealisationRates = dt.Select(x => new ClE_RealisationRate()
                            {
                                Name = x.sw_nazwa,
                                Symbol = x.sw_symbol,
                                Price = x.st_wartosc,
                                TypeId = x.sw_typ,
                                Type = ((E_TypStawki)x.sw_typ).ToString()
                    }).ToList();
                }
                foreach (DS_Stawka.sp_stw_StawkaTechnologiaPobierzRow item in dt)
                {
                    // Each rate's value and type are read from its own object; rates of type Brak
                    // or unknown types add nothing.
                    Cl_ObiektStawka objStawka = new Cl_ObiektStawka(item.st_obid, item.sw_id);
                    switch (objStawka.TypStawki)
                    {
                        case E_TypStawki.Stawka_stala:
                            SumStawkaStala += Convert.ToDecimal(objStawka.Wartosc);
                            break;
                        case E_TypStawki.Stawka_za_jedn_technologiczna:
                            SumStawkaPerJedn += Convert.ToDecimal(objStawka.Wartosc) * vrcRealizacja.IloscWyp;
                            break;
                        case E_TypStawki.Brak:
                        default:
                            break;
                    }
                }
                SumStawkaRazem = SumStawkaPerJedn + SumStawkaStala;
                lblStawkaJedn.Text = SumStawkaPerJedn.ToString("f2");
                lblStawkaStala.Text = SumStawkaStala.ToString("f2");
                lblStawkaRazem.Text = SumStawkaRazem.ToString("f2");
            }
            else
                lblStawkaJedn.Text = lblStawkaStala.Text = lblStawkaRazem.Text = "0,00";
        }

        /// <summary>
        /// Write-only; replaces the rate grid's data source with the given list.
        /// </summary>
        public List<ClE_RealisationRate> DataSourceRealisationRates
        {
            set
            {
                bsRealisationRate.DataSource = value;
            }
        }

        /// <summary>
        /// With pa_LinkOrders on and a saved order linked to a production order, product selection
        /// and the quantity editor are disabled.
        /// </summary>
        private void BlockIfLinkedToProdOrder()
        {
            if (Cl_Common.Parameters.GetBooleanParameter("pa_LinkOrders")
                && vrcZlecenie.ID > 0 && ClM_ProductionOrder.IsProdOrderLinkedToOrder(Cl_Connection.ConnectionString, vrcZlecenie.ID))
            {
                btnProduktWybierz.Enabled = false;
                frdecIloscDoProdukcji.Enabled = false;
            }
        }

        /// <summary>
        /// Supplies the base form with this form's presenter, which Presenter casts back.
        /// </summary>
        protected override elmeTia.Controls.BaseForms.Presenter.ClP_BaseForm CreatePresenter()
        {
            return new ClP_Realisation(this);
        }

        /// <summary>
        /// Null when the base presenter is not a ClP_Realisation.
        /// </summary>
        private ClP_Realisation Presenter => PresenterBase as ClP_Realisation;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only when called from Dispose and a container exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
