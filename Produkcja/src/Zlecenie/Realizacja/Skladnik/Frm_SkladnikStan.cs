/*
 * Lists the goods needed for one realization in one warehouse and turns the rows the user ticks
 * into supplier order documents. A caller sets MagazynID, plus Braki and Pozycje or a component
 * list, then calls one of the Wypelnij overloads. Each overload reads reference rows for ReaId,
 * the current time and the warehouse through the table adapter. It then adds grid rows to the
 * dataset table, working out each quantity to order from the program parameters. Save runs
 * GenerateOrders, which builds one ZD document per warehouse id found in the rows, records the
 * saved document numbers in GeneratedOrders and sets DialogResult.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using InsERT;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Utilities;
using elmeTia.Utilities.Sphere;
using Produkcja.Zlecenie.Realizacja.Skladnik.Presenter;
using ProductionCommon;
using ProductionCommon.Measures;
using SlownikMagazyn = Produkcja.Slownik.Magazyn.Cl_Magazyn;
using Produkcja.Zlecenie.Realizacja.Entity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Towary = Produkcja.Towar.Cl_Towar;
using ZL = Produkcja.Zlecenie;
using CL = Produkcja.Kontrahent;
using elmeTia.Controls.BaseForms.Presenter;

namespace Produkcja.Zlecenie.Realizacja.Skladnik
{
    public partial class Frm_SkladnikStan : Frm_BaseForm
    {
        /// <summary>
        /// The realization id is used by both Wypelnij overloads to read the reference rows and by
        /// GenerateOrders to find the parent order.
        /// </summary>
        public Frm_SkladnikStan(int vrpReaId)
        {
            InitializeComponent();
            ReaId = vrpReaId;
        }

        private void Frm_SkladnikStan_Load(object sender, EventArgs e)
        {
            // Data must be assigned before the form loads; otherwise the label shows the default
            // DateTime value.
            lblDzien.Text = this.Data.ToShortDateString();
        }

        public DateTime Data { get; set; }
        /// <summary>
        /// Shortage collection read only by the parameterless Wypelnij.
        /// </summary>
        public SuBraki Braki { get; set; }
        /// <summary>
        /// Looked up as a warehouse in both fill methods; every row they add carries that
        /// warehouse's id and name.
        /// </summary>
        public int MagazynID { get; set; }
        public int ReaId { get; set; }
        /// <summary>
        /// GenerateOrders replaces this list on each call, so it holds only the numbers of
        /// documents saved during the latest call.
        /// </summary>
        public List<string> GeneratedOrders { get; set; }

        #region Presenter

        protected override ClP_BaseForm CreatePresenter()
        {
            return new ClP_SkladnikStan(this);
        }

        /// <summary>
        /// Evaluates to null if the base form's presenter is not a ClP_SkladnikStan.
        /// </summary>
        ClP_SkladnikStan Presenter
        {
            get { return PresenterBase as ClP_SkladnikStan; }
        }

        #endregion


        /// <summary>
        /// Adds one ticked row per shortage in Braki, with a computed order quantity. It then adds
        /// an unticked row with zero quantity for each entry in Pozycje whose goods id did not
        /// appear among the shortages.
        /// </summary>
        public void Wypelnij()
        {
            SuBrak vrlBrak = null;
            InsERT.Towar vrlTowar = null;
            SuPozycja vrlPozycja = null;
            // The sphere is opened for this call only and is disposed when the using block ends,
            // after the finally block has run.
            using (Cl_Sphere vrlSphere = new Cl_Sphere(Cl_ProgramProperties.SystemType))
            {
                try
                {
                    SlownikMagazyn vrlMagazyn = new SlownikMagazyn(MagazynID);
                    DS_Realizacja.sp_rea_SkladnikStanListaDataTable vrlTabela = new DS_Realizacja.sp_rea_SkladnikStanListaDataTable();
                    DS_RealizacjaTableAdapters.sp_rea_SkladnikStanListaTableAdapter vrlTableAdapter = new DS_RealizacjaTableAdapters.sp_rea_SkladnikStanListaTableAdapter();
                    vrlTableAdapter.Connection.ConnectionString = Cl_Connection.ConnectionString;
                    // The reference table supplies ids, reservations, pending order sums and
                    // units; each later lookup uses First, which throws if a symbol is missing.
                    vrlTableAdapter.Fill(vrlTabela, ReaId, DateTime.Now, vrlMagazyn.ID);
                    List<int> vrlReceivedIDs = new List<int>();
                    // Parameters decide whether the minimum stock and the reservations are added
                    // to the order quantity, and how the result is rounded.
                    Boolean networkQuantityByParameter = Cl_Common.Parameters.GetBooleanParameter("pa_IncludeMinQuan");
                    Boolean reservationQuantityByParameter = Cl_Common.Parameters.GetBooleanParameter("pa_IncludeReservations");
                    short roundType = Convert.ToInt16(Cl_Common.Parameters.GetIntegerParameter("pa_RoundType"));
                    if (Braki != null)
                    {
                        // These collections are indexed from 1 to Liczba inclusive.
                        for (int i = 1; i <= Braki.Liczba; i++)
                        {
                            vrlBrak = Braki[i];
                            // The ids recorded here let the Pozycje loop skip goods already listed
                            // as shortages.
                            vrlReceivedIDs.Add(vrlBrak.TowarId);
                            vrlTowar = vrlSphere.TowaryManager.WczytajTowar(vrlBrak.TowarSymbol);
                            DS_Realizacja.sp_rea_SkladnikStanListaRow vrlRow = dS_Realizacja.sp_rea_SkladnikStanLista.Newsp_rea_SkladnikStanListaRow();
                            // Matching here uses the symbol only, whereas the list overload also
                            // requires the row's warehouse id to match.
                            DS_Realizacja.sp_rea_SkladnikStanListaRow vrlRow1 = vrlTabela.First(n => n.tw_Symbol == Convert.ToString(vrlBrak.TowarSymbol));
                            vrlRow.tw_Id = vrlRow1.tw_Id;
                            vrlRow.tw_Symbol = vrlBrak.TowarSymbol.ToString();
                            vrlRow.tw_Nazwa = vrlBrak.TowarNazwa.ToString();

                            // Worked example with both parameters on: StanMin 5, reservations 2,
                            // required IloscJm 10 and stock 4 give 5+2+10-4 = 13.
                            decimal newOrderQuantity = new decimal();
                            if (networkQuantityByParameter)
                            {
                                // StanMin is converted through its string form, and an empty
                                // string is treated as zero before parsing.
                                string vrlMinWartosc = vrlTowar.StanMin.ToString();
                                if (vrlMinWartosc == string.Empty)
                                {
                                    vrlMinWartosc = decimal.Zero.ToString();
                                }
                                newOrderQuantity = newOrderQuantity + Convert.ToDecimal(vrlMinWartosc);
                            }
                            if (reservationQuantityByParameter)
                            {
                                //rezerwacje
                                newOrderQuantity = newOrderQuantity + Convert.ToDecimal(vrlRow1.st_StanRez);
                            }
                            newOrderQuantity += Convert.ToDecimal(vrlBrak.IloscJm);
                            newOrderQuantity -= Convert.ToDecimal(vrlBrak.MagazynStan);
                            // A negative result, such as 0+0+3-8 = -5, is replaced by the required
                            // quantity 3, and rounding is skipped in that branch.
                            if (newOrderQuantity < 0)
                            {
                                // ilosc zamowiona nie moze byc ujemna
                                newOrderQuantity = Convert.ToDecimal(vrlBrak.IloscJm);
                            }
                            else if (roundType == (short)SuppliesRealizationRoundingType.Up)
                            {
                                // With Up rounding, 12.4 becomes 13; with Down rounding, 12.4
                                // becomes 12; any other setting keeps the fraction.
                                newOrderQuantity = Math.Ceiling(newOrderQuantity);
                            }
                            else if (roundType == (short)SuppliesRealizationRoundingType.Down)
                            {
                                newOrderQuantity = Math.Floor(newOrderQuantity);
                            }

                            vrlRow.ilosczap = newOrderQuantity;
                            // iloscdost feeds the "Stan na dzień" column and takes the stock value
                            // carried by the shortage itself, not by the reference row.
                            vrlRow.iloscdost = Convert.ToDecimal(vrlBrak.MagazynStan);
                            vrlRow.st_StanRez = vrlRow1.st_StanRez;
                            vrlRow.SumaZamowienia = vrlRow1.SumaZamowienia;
                            vrlRow.rs_jm = vrlRow1.rs_jm;
                            vrlRow.mag_Id = vrlMagazyn.ID;
                            vrlRow.mag_nazwa = vrlMagazyn.Nazwa;
                            vrlRow.opis = vrlMagazyn.Nazwa;
                            // Shortage rows start ticked, so Save orders them unless the user
                            // unticks them or sets their quantity to zero.
                            vrlRow.GenerujZamowienie = true;
                            dS_Realizacja.sp_rea_SkladnikStanLista.Addsp_rea_SkladnikStanListaRow(vrlRow);
                            // Releases each shortage's COM object after its row is built; the
                            // finally block releases whichever shortage and goods objects were
                            // held last.
                            Cl_ComObjectManager.ReleaseObject(vrlBrak);
                        }
                    }

                    if (Pozycje != null)
                    {
                        for (int i = 1; i <= Pozycje.Liczba; i++)
                        {
                            vrlPozycja = Pozycje[i];
                            // Goods already added as shortages are skipped, so each goods id
                            // appears once per fill.
                            if (!vrlReceivedIDs.Contains(vrlPozycja.TowarId))
                            {
                                vrlTowar = vrlSphere.TowaryManager.WczytajTowar(vrlPozycja.TowarSymbol);
                                DS_Realizacja.sp_rea_SkladnikStanListaRow vrlRow = dS_Realizacja.sp_rea_SkladnikStanLista.Newsp_rea_SkladnikStanListaRow();
                                DS_Realizacja.sp_rea_SkladnikStanListaRow vrlRow1 = vrlTabela.First(n => n.tw_Symbol == Convert.ToString(vrlPozycja.TowarSymbol));
                                vrlRow.tw_Id = vrlRow1.tw_Id;
                                vrlRow.tw_Symbol = vrlPozycja.TowarSymbol.ToString();
                                vrlRow.tw_Nazwa = vrlPozycja.TowarNazwa.ToString();
                                // Non-shortage positions are listed for information only: they
                                // have zero quantity, their stock comes from the reference row's
                                // st_StanJM, and they start unticked.
                                vrlRow.ilosczap = decimal.Zero;
                                vrlRow.iloscdost = Convert.ToDecimal(vrlRow1.st_StanJM);
                                vrlRow.st_StanRez = vrlRow1.st_StanRez;
                                vrlRow.SumaZamowienia = vrlRow1.SumaZamowienia;
                                vrlRow.rs_jm = vrlRow1.rs_jm;
                                vrlRow.mag_Id = vrlMagazyn.ID;
                                vrlRow.mag_nazwa = vrlMagazyn.Nazwa;
                                vrlRow.opis = vrlMagazyn.Nazwa;
                                vrlRow.GenerujZamowienie = false;
                                dS_Realizacja.sp_rea_SkladnikStanLista.Addsp_rea_SkladnikStanListaRow(vrlRow);
                                Cl_ComObjectManager.ReleaseObject(vrlPozycja);
                            }
                        }
                    }

                }
                catch (Exception ex)
                {
                    // Any failure, including a symbol missing from the reference table, is shown
                    // as a message, and rows added before it stay in the grid.
                    Cl_Common.Messages.Error(ex.Message);
                }
                finally
                {
                    Cl_ComObjectManager.ReleaseObject(vrlBrak);
                    Cl_ComObjectManager.ReleaseObject(vrlTowar);
                }
            }
        }

        /// <summary>
        /// Fills rows from an in-memory component list without opening a sphere. It uses the same
        /// order formula, but reads the minimum, required and stock values from each component.
        /// GenerujZamowienie is not assigned here.
        /// </summary>
        public void Wypelnij(List<ClE_ComponentQuantity> vrpList)
        {
            try
            {
                SlownikMagazyn vrlMagazyn = new SlownikMagazyn(MagazynID);
                DS_Realizacja.sp_rea_SkladnikStanListaDataTable vrlTabela = new DS_Realizacja.sp_rea_SkladnikStanListaDataTable();
                DS_RealizacjaTableAdapters.sp_rea_SkladnikStanListaTableAdapter vrlTableAdapter = new DS_RealizacjaTableAdapters.sp_rea_SkladnikStanListaTableAdapter();
                vrlTableAdapter.Connection.ConnectionString = Cl_Connection.ConnectionString;
                vrlTableAdapter.Fill(vrlTabela, ReaId, DateTime.Now, vrlMagazyn.ID);

                Boolean networkQuantityByParameter = Cl_Common.Parameters.GetBooleanParameter("pa_IncludeMinQuan");
                Boolean reservationQuantityByParameter = Cl_Common.Parameters.GetBooleanParameter("pa_IncludeReservations");
                short roundType = Convert.ToInt16(Cl_Common.Parameters.GetIntegerParameter("pa_RoundType"));
                foreach (ClE_ComponentQuantity vrlComponent in vrpList)
                {
                    DS_Realizacja.sp_rea_SkladnikStanListaRow vrlRow = dS_Realizacja.sp_rea_SkladnikStanLista.Newsp_rea_SkladnikStanListaRow();
                    // The match requires both the symbol and the selected warehouse id, so a
                    // component stocked only in other warehouses makes First throw.
                    DS_Realizacja.sp_rea_SkladnikStanListaRow vrlRow1 = vrlTabela.First(vrlPozycja => vrlPozycja.tw_Symbol == Convert.ToString(vrlComponent.Symbol) && vrlPozycja.mag_Id == vrlMagazyn.ID);

                    vrlRow.tw_Id = vrlRow1.tw_Id;
                    vrlRow.tw_Symbol = vrlComponent.Symbol;
                    vrlRow.tw_Nazwa = vrlComponent.Name;

                    decimal newOrderQuantity = new decimal();
                    if (networkQuantityByParameter)
                    {
                        // Example with both parameters on: MinimumQuantity 2, reservations 1,
                        // OrderedQuantity 6 and Quantity 10 give -1, so the next branch resets the
                        // quantity to 6.
                        newOrderQuantity = newOrderQuantity + vrlComponent.MinimumQuantity;
                    }
                    if (reservationQuantityByParameter)
                    {
                        newOrderQuantity = newOrderQuantity + Convert.ToDecimal(vrlRow1.st_StanRez);
                    }
                    newOrderQuantity += Convert.ToDecimal(vrlComponent.OrderedQuantity);
                    newOrderQuantity -= Convert.ToDecimal(vrlComponent.Quantity);
                    if (newOrderQuantity < 0)
                    {
                        // ilosc zamowiona nie moze byc ujemna
                        newOrderQuantity = Convert.ToDecimal(vrlComponent.OrderedQuantity);
                    }
                    else if (roundType == (short)SuppliesRealizationRoundingType.Up)
                    {
                        newOrderQuantity = Math.Ceiling(newOrderQuantity);
                    }
                    else if (roundType == (short)SuppliesRealizationRoundingType.Down)
                    {
                        newOrderQuantity = Math.Floor(newOrderQuantity);
                    }

                    vrlRow.ilosczap = newOrderQuantity;
                    vrlRow.iloscdost = Convert.ToDecimal(vrlComponent.Quantity);
                    vrlRow.st_StanRez = vrlRow1.st_StanRez;
                    vrlRow.SumaZamowienia = vrlRow1.SumaZamowienia;
                    vrlRow.rs_jm = vrlRow1.rs_jm;
                    vrlRow.mag_Id = vrlMagazyn.ID;
                    vrlRow.mag_nazwa = vrlMagazyn.Nazwa;
                    vrlRow.opis = vrlMagazyn.Nazwa;
                    dS_Realizacja.sp_rea_SkladnikStanLista.Addsp_rea_SkladnikStanListaRow(vrlRow);
                }
            }
            catch (Exception ex)
            {
                Cl_Common.Messages.Error(ex.Message);
            }
        }

        /// <summary>
        /// Groups the rows by distinct warehouse id. For each warehouse it creates a ZD document
        /// holding that warehouse's ticked rows, adds remarks and the contractor, and shows the
        /// document to the user. DialogResult is OK when at least one document was saved and Cancel
        /// otherwise, including when the table is empty.
        /// </summary>
        private void GenerateOrders()
        {
            List<int> vrlMagazyny = new List<int>();
            GeneratedOrders = new List<string>();
            foreach (DS_Realizacja.sp_rea_SkladnikStanListaRow vrlRow in dS_Realizacja.sp_rea_SkladnikStanLista)
            {
                if (!vrlMagazyny.Contains(vrlRow.mag_Id))
                {
                    vrlMagazyny.Add(vrlRow.mag_Id);
                }
            }
            if (vrlMagazyny.Count > 0)
            {
                SuDokument vrlDokument = null;
                SuPozycje vrlPozycje = null;
                SuPozycja vrlPozycja = null;
                bool vrlZapisano = false;
                // This price level is passed to the net price lookup for every position.
                int cenaTypID = Cl_Common.Parameters.GetIntegerParameter("pa_PoziomCen");
                using (Cl_Sphere vrlSphere = new Cl_Sphere(Cl_ProgramProperties.SystemType))
                {
                    try
                    {
                        foreach (var vrlWarehouseId in vrlMagazyny)
                        {
                            // Only ticked rows of the current warehouse become positions; a
                            // document is still created even when none are ticked.
                            var vrlList = dS_Realizacja.sp_rea_SkladnikStanLista.Where(vrlRow => vrlRow.mag_Id == vrlWarehouseId && vrlRow.GenerujZamowienie).ToList();

                            // Setting the sphere's warehouse before DodajZD makes the new document
                            // belong to that warehouse.
                            vrlSphere.WarehouseID = vrlWarehouseId;
                            vrlDokument = vrlSphere.SuDokumentyManager.DodajZD();
                            vrlDokument.DataWystawienia = DateTime.Now;
                            vrlPozycje = vrlDokument.Pozycje;
                            foreach (var itemRow in vrlList)
                            {
                                vrlPozycja = vrlPozycje.Dodaj(itemRow.tw_Id);
                                vrlPozycja.Jm = itemRow.rs_jm;
                                // The quantity is rounded to three decimals, matching the n3
                                // format the grid uses.
                                vrlPozycja.IloscJm = Decimal.Round((decimal)itemRow.ilosczap, 3);
                                decimal measureRatio = new Cl_MeasureHelper().GetMeasureRatio(itemRow.tw_Id, itemRow.rs_jm);
                                // The price fetched for the goods is multiplied by the ratio of
                                // the row's unit; for example, a price of 2.50 with a ratio of 10
                                // gives 25.00.
                                vrlPozycja.CenaNettoPrzedRabatem = Towary.PobierzCeneNetto(itemRow.tw_Id, cenaTypID) * measureRatio;
                                Cl_ComObjectManager.ReleaseObject(vrlPozycja);
                            }
                            if (vrlDokument != null)
                            {
                                // The parent order is found through the object id of the
                                // realization with ReaId, then its contractor is loaded.
                                ZL.Cl_Zlecenie vrlZlecenie = new ZL.Cl_Zlecenie(Buisness.ClM_RealisationRate.GetOrderId(new Cl_Realizacja(ReaId, 0, E_ObiektTyp.ZlecenieElement).Obid));
                                CL.Cl_Kontrahent vrlKontrahent = new CL.Cl_Kontrahent(vrlZlecenie.KhID);
                                // The remark always carries the order's full number and adds the
                                // contractor's full name only when it is non-empty.
                                if (vrlKontrahent.NazwaPelna == null || vrlKontrahent.NazwaPelna == string.Empty)
                                {
                                    vrlDokument.Uwagi = "Numer zlecenia: " + vrlZlecenie.NrPelny;
                                }
                                else
                                {
                                    vrlDokument.Uwagi = "Numer zlecenia: " + vrlZlecenie.NrPelny + " Kontrahent: " + vrlKontrahent.NazwaPelna;
                                }
                                // A contractor id of 0 is treated as no contractor, so the
                                // document's contractor is left unset.
                                if (vrlKontrahent.ID != 0)
                                {
                                    vrlDokument.KontrahentId = vrlKontrahent.ID;
                                }
                                // Shows the document to the user; whether it was saved is judged
                                // only by the identifier check that follows.
                                vrlDokument.Wyswietl(false);
                                // A DBNull identifier means the user closed the document without
                                // saving, so its number is not recorded.
                                if (!Convert.IsDBNull(vrlDokument.Identyfikator))
                                {
                                    GeneratedOrders.Add(Convert.ToString(vrlDokument.NumerPelny));
                                    vrlZapisano = true;
                                }
                            }
                        }
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        // On a COM error the loop stops and the sphere's warehouse is reset to
                        // MagazynID. The Cancel set here is overwritten below with OK if an
                        // earlier document was already saved.
                        Cl_Common.Messages.Error(cex.Message);
                        vrlSphere.WarehouseID = MagazynID;
                        this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    }
                    finally
                    {
                        Cl_ComObjectManager.ReleaseObject(vrlPozycja);
                        Cl_ComObjectManager.ReleaseObject(vrlPozycje);
                        Cl_ComObjectManager.ReleaseObject(vrlDokument);
                    }
                }
                if (vrlZapisano)
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                else
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                }

            }
            else
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Keeps the order tick in step with the quantity: 0 unticks the row, and any other value,
        /// including a negative one, ticks it.
        /// </summary>
        private void SetGridCheckboxColumn(int vrpIndex)
        {
            decimal vrlValue = Convert.ToDecimal(((ColumnView)grvStany).GetRowCellValue(vrpIndex, "ilosczap"));
            if (vrlValue == decimal.Zero)
            {
                ((ColumnView)grvStany).SetRowCellValue(vrpIndex, "GenerujZamowienie", false);
            }
            else
            {
                ((ColumnView)grvStany).SetRowCellValue(vrpIndex, "GenerujZamowienie", true);
            }
        }

        /// <summary>
        /// Positions read only by the parameterless Wypelnij, after the shortages.
        /// </summary>
        public SuPozycje Pozycje { get; set; }

        private void btnZamknij_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Setting DialogResult inside GenerateOrders closes the form when it is shown modally.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            GenerateOrders();
        }

        /// <summary>
        /// Only edits to the quantity column change the tick; ticking the box directly leaves the
        /// quantity unchanged.
        /// </summary>
        private void grvStany_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column == colilosczap)
            {
                SetGridCheckboxColumn(e.RowHandle);
            }

        }
    }
}
