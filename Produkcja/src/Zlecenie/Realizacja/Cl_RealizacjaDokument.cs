/*
 * Turns one production realisation, described by the component table SkladnikDT, into warehouse
 * documents built through a COM document sphere: a stock issue (RW), a receipt (PW or PZ) and
 * warehouse transfers (MM). Each COM document is paired with a Cl_Dokument record saved in the
 * application database. Generuj is the main path: it validates, opens the sphere, may first run a
 * transfer to cover missing stock, builds the documents in GenerujRuchyMagazynowe and commits
 * everything in ZamknijDokumenty. On any failure it deletes the documents and transfers it already
 * saved. GenerujPogladowe builds only a throw-away issue, so that stock shortages can be shown in
 * a form. Callers must set the public properties, above all SkladnikDT, ZlecenieRodzaj and
 * DataWyst, before calling either method.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.InteropServices;
using System.Transactions;
using System.Windows.Forms;

using InsERT;
using ProductionCommon;
using ProductionCommon.Measures;
using Produkcja.Dokument;
using Produkcja.Dokument.Business;
using Produkcja.Dokument.DocumentPositions.Business;
using Produkcja.Dokument.DocumentPositions.Entity;
using Produkcja.Towar;
using Produkcja.Kontrahent;
using Produkcja.Administracja;
using Produkcja.Technologia;
using elmeTia;
using elmeTia.Utilities;
using elmeTia.Utilities.Sphere;
using elmeTia.Controls;
using Produkcja.Zlecenie.Realizacja.Skladnik;
using Produkcja.Zlecenie.Realizacja.Buisness;
using Produkcja.Zlecenie.Realizacja.Entity;

namespace Produkcja.Zlecenie.Realizacja
{
    internal partial class Cl_RealizacjaDokument
    {
        #region Zmienne

        /// <summary>
        /// Shortage form. The generation paths create it the first time a lack of stock is found,
        /// or when a preview starts, and then reuse it. Generuj's error handler shows it only when
        /// it is not null, so a non-null value means a shortage was prepared for display.
        /// </summary>
        private Frm_SkladnikStan vrfStan;
        /// <summary>
        /// COM documents waiting to be saved. Entry i must belong to the same document as
        /// vrcDokumentyBaza[i], because ZamknijDokumenty matches the two lists with the saved
        /// identifiers by position. The list is created only when pa_GenRuchMag is on.
        /// </summary>
        private List<SuDokument> vrcDokumenty;
        /// <summary>
        /// Database records for the documents in vrcDokumenty. Every path adds to both lists one
        /// right after the other, so their counts and order stay the same.
        /// </summary>
        private List<Cl_Dokument> vrcDokumentyBaza;
        private bool vrcGenerujRuchyMag;
        /// <summary>
        /// The issue, receipt and product-transfer flags stay false unless their parent flags are
        /// on, because SprawdzUstawienia reads them only inside those branches.
        /// </summary>
        private bool vrcGenerujRozchod;
        private bool vrcPrzyjmijProdukt;
        private bool vrcPrzyjmijPolprodukt;
        private bool vrcPrzesunacProdukty;
        private bool vrcPrzesunacPolprodukty;
        private bool vrcShowDocumentsWithError;
        /// <summary>
        /// Backing field of IloscWykorzystana. GenerujRozchod sets it, and ZamknijDokumenty draws
        /// it down against the available quantities of earlier issue documents.
        /// </summary>
        private decimal vrcIloscWykorzystana;
        private int vrcRealizacjaID;
        /// <summary>
        /// Product quantity read by PobierzIloscProduktu from the first matching component row. It
        /// is the target quantity for issues and transfers and the multiplier for component
        /// quantities in receipt pricing.
        /// </summary>
        private decimal vrcProduktIlosc;
        /// <summary>
        /// Sum of warehouse price times quantity over the positions of the issue generated in this
        /// run. GenerujRuchyMagazynowe resets it to zero, so a zero here tells GenerujPrzyjecie
        /// that no issue values are available and it must price from existing positions only.
        /// </summary>
        private decimal vrcCenaMagazynowa;
        /// <summary>
        /// Positions of earlier documents that still have quantity left. GenerujPrzyjecie uses them
        /// up in memory while pricing, and ZamknijDokumenty saves the reduced quantities after a
        /// successful commit and then sets the field to null.
        /// </summary>
        private List<ClE_DocumentPosition> vrcAvaliablePositions;
        /// <summary>
        /// Document sphere. It exists only between InicjujSfere and ZamknijSfere, so every method
        /// that creates, loads or deletes COM documents must run inside that window.
        /// </summary>
        private Cl_Sphere vrcSphere;
        /// <summary>
        /// Transfers that GenerujMM saved right away instead of queuing. They are kept here so that
        /// UsunZapisaneMM can delete them, together with their database records, when a later step
        /// fails.
        /// </summary>
        private List<Cl_Dokument> vrcZapisaneMM = new List<Cl_Dokument>();

        #endregion

        // Wczytywanie klasy, wczytanie parametrów
        public Cl_RealizacjaDokument(int vrpRealizacjaID)
        {
            // The settings must be read first, because whether the two document lists are created
            // depends on vrcGenerujRuchyMag.
            SprawdzUstawienia();
            if (vrcGenerujRuchyMag) { vrcDokumenty = new List<SuDokument>(); vrcDokumentyBaza = new List<Cl_Dokument>(); }
            IloscWykorzystana = 0;
            vrcRealizacjaID = vrpRealizacjaID;
        }

        #region Metody

        private void SprawdzUstawienia()
        {
            // Reads the configuration flags once per instance, so later changes to these
            // parameters are not seen by an existing object.
            vrcShowDocumentsWithError = Cl_Common.Parameters.GetBooleanParameter("pa_ShowDocumentWithErrors");
            vrcGenerujRuchyMag = Cl_Common.Parameters.GetBooleanParameter("pa_GenRuchMag");
            // The issue, product-receipt and product-transfer flags matter only when warehouse
            // movements are generated at all, so they are left at false otherwise.
            if (vrcGenerujRuchyMag)
            {
                vrcGenerujRozchod = Cl_Common.Parameters.GetBooleanParameter("pa_GenRoz");
                vrcPrzyjmijProdukt = Cl_Common.Parameters.GetBooleanParameter("pa_PrzyjProd");
                if (vrcPrzyjmijProdukt)
                {
                    vrcPrzesunacProdukty = Cl_Common.Parameters.GetBooleanParameter("pa_PrzenProdNaMgProd");
                }                
            }
        }

        // Sprawdzamy różnicę w ilości wyprodukowanych produktów
        private decimal PobierzRozniceMMRW()
        {
            // Adds up rd_produktilos over the rows that Fill returns with code 13. It then does
            // the same for code 1 (Kompletacja) or code 2 (other kinds) and returns the absolute
            // difference between the two sums. Example: issue rows total 10 and receipt rows total
            // 7, so the result is 3.
            DS_Realizacja.sp_rea_DokumentListaDataTable dt = new DS_Realizacja.sp_rea_DokumentListaDataTable();
            DS_RealizacjaTableAdapters.sp_rea_DokumentListaTableAdapter ta = new Produkcja.Zlecenie.Realizacja
                .DS_RealizacjaTableAdapters.sp_rea_DokumentListaTableAdapter();

            // The adapter's own connection string is replaced, so the query runs against the
            // database of the current application connection.
            ta.Connection.ConnectionString = Cl_Connection.Connection.ConnectionString;

            // szukanie RW
            ta.Fill(dt, 0, vrcRealizacjaID, 13);

            decimal rw = 0.0M;
            foreach (var item in dt)
            {
                rw += Convert.ToDecimal(item.rd_produktilos);
            }

            // szukanie PW
            if (ZlecenieRodzaj == E_ZlecenieRodzaj.Kompletacja)
            { ta.Fill(dt, 0, vrcRealizacjaID, 1); }
            else { ta.Fill(dt, 0, vrcRealizacjaID, 2); }
            
            // The same table object is filled a second time. The second sum therefore covers
            // whatever rows the table holds after that Fill, which depends on the adapter's
            // ClearBeforeFill setting.
            decimal pw = 0.0M;
            foreach (var item in dt)
            {
                pw += Convert.ToDecimal(item.rd_produktilos);
            }

            dt.Dispose();
            ta.Dispose();

            // Math.Abs makes the result the same whichever total is larger. Generuj then uses it
            // as a non-negative amount and negates it itself.
            return Math.Abs(pw - rw);
        }

        /// <summary>
        /// Full generation. It reads the product quantity, opens the sphere, may first transfer
        /// stock into or out of production, and queues issue, receipt and transfer documents. Then
        /// it commits them all at once. The parameter limits the run to the material issue.
        /// </summary>
        public void Generuj(bool vrpTylkoRozchodMaterialu)
        {
            // Stored in the property because the helper methods read TylkoRozchodMaterialow, not
            // the parameter.
            TylkoRozchodMaterialow = vrpTylkoRozchodMaterialu;

            // When validation returns false, nothing is generated and no exception is thrown.
            // Validation returns false when movements are disabled, or when there is no product
            // row and the run is not issue-only. When ZlecenieRodzaj is Brak, validation throws
            // instead.
            if (GenerujWalidacja())
            {
                Exception exc = null;
                // Clears what a previous call left, so that vrcDokumenty and vrcDokumentyBaza
                // start empty and their indexes stay aligned. These lists exist here because
                // validation requires vrcGenerujRuchyMag, the same flag under which the
                // constructor creates them.
                vrcDokumenty.Clear();
                vrcDokumentyBaza.Clear();
                vrcZapisaneMM.Clear();
                // Runs before the try block, so it happens before the sphere is opened. It reads
                // the first row that matches the same conditions GenerujWalidacja counted.
                PobierzIloscProduktu();

                try
                {
                    // Makes the current row values the baseline, so the only pending changes
                    // afterwards are the quantity and price updates made during this generation.
                    SkladnikDT.AcceptChanges();
                    InicjujSfere();
                    // The sphere must be open before any GenerujMM or GenerateRW call, since both
                    // create documents through vrcSphere.
                    decimal vrlRoznicaMMRW = PobierzRozniceMMRW();

                    // The correction never exceeds the product quantity. Example: a difference of
                    // 12 with a product quantity of 10 is cut to 10.
                    if (vrlRoznicaMMRW > vrcProduktIlosc) { vrlRoznicaMMRW = vrcProduktIlosc; }

                    // For Kompletacja with issue generation on, materials are first transferred
                    // into the production warehouse. Source 0 means the sources come from each
                    // row's rs_mg_id, the amount is the negated difference, and the transfer is
                    // saved immediately (no simulation, with warehouse effect). The issue and
                    // receipt are built and committed only if that call returns true.
                    if (ZlecenieRodzaj == E_ZlecenieRodzaj.Kompletacja)
                    {
                        // symulujemy rozchód mm na -różnica mmrwpw
                        if (!vrcGenerujRozchod || GenerujMM(0, MagazynProdukcyjnyID, KategoriaIDMMSur, E_ObiektTyp.TowarMaterial, -vrlRoznicaMMRW, false, true))
                        {
                            // The transfer above, when it ran, is already saved and listed in
                            // vrcZapisaneMM, so a failure from here on leads to its deletion in
                            // the finally block.
                            GenerujRuchyMagazynowe(E_ZlecenieRodzaj.Kompletacja, vrpTylkoRozchodMaterialu);
                            ZamknijDokumenty(true);
                        }
                    }
                    else
                    {
                        // sprawdzamy czy istnieje możliwość przesunięcia
                        bool vrlPrzesunCzyPotrzebny = vrcPrzesunacProdukty && MagazynProdukcyjnyID != MagazynIDProd && MagazynIDProd > 0;

                        // For non-Kompletacja orders, the product is first moved from the product
                        // warehouse into production, again saved immediately with the negated
                        // difference.
                        if (!vrcGenerujRozchod || !vrlPrzesunCzyPotrzebny || GenerujMM(MagazynIDProd, MagazynProdukcyjnyID, KategoriaIDMMProd, E_ObiektTyp.Produkt, -vrlRoznicaMMRW, false, true))
                        {
                            GenerujRuchyMagazynowe(E_ZlecenieRodzaj.Dekompletacja, vrpTylkoRozchodMaterialu);
                        }
                        // Here the commit runs even when the product transfer returned false,
                        // unlike the Kompletacja branch, where the commit depends on the transfer
                        // result.
                        ZamknijDokumenty(true);
                    }
                }
                catch (COMException x)
                {
                    // A COM failure shows the shortage form when one was prepared. On OK it lists
                    // the orders the form generated. In every case the exception is then passed
                    // on: a message containing the lack code is replaced by a plain message about
                    // missing stock, and any other is rethrown as is.
                    exc = x;
                    // wywoływanie dodatkowego okna tylko w przypadku generowania
                    if (vrfStan != null)
                    {
                        if (vrfStan.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            // Example: orders A and B give the message text followed by "A, B".
                            // Index 0 is read directly, so an OK result is expected to come with
                            // at least one order.
                            string zapytanie = "Wygenerowano zamówienia na brakujące towary: \n";
                            zapytanie += vrfStan.GeneratedOrders[0];
                            for (int i = 1; i < vrfStan.GeneratedOrders.Count; i++)
                            {
                                zapytanie += ", " + vrfStan.GeneratedOrders[i];
                            }
                            Cl_Common.Messages.Message(zapytanie);
                        }
                        else { Cl_Common.Messages.Message("Anulowano przez użytkownika"); }
                    }
                    if (exc.ToString().Contains("0x80040F60"))
                    {
                        throw new System.Exception("Brak towarów na magazynie. Wstrzymano zakańczanie realizacji.");
                    }
                    else { throw exc; }
                }
                catch (Exception x)
                {
                    exc = x;
                    throw x;
                }
                finally
                {
                    // jeżeli wystąpił jakikolwiek błąd to dokumenty mm (i inne) trzeba usunąć
                    if (exc != null) { ZamknijDokumenty(false); UsunZapisaneMM(); }
                    // Runs after the error rollback above, because UsunZapisaneMM loads documents
                    // through the sphere. The rollback closes the open documents without saving
                    // and deletes any transfer already saved.
                    ZamknijSfere();
                }
            }
        }

        /// <summary>
        /// Preview. It builds an issue without queuing it or changing component quantities, only to
        /// fill the shortage form. Kompletacja uses issue type 18 and other kinds type 5, the same
        /// issue types GenerujRuchyMagazynowe uses.
        /// </summary>
        public void GenerujPogladowe(E_ZlecenieRodzaj vrpRodzajZlecenia)
        {
            // Records the exception so the finally block can decide whether to pass it on.
            Exception exc = null;
            try
            {
                InicjujSfere();
                // generowanie podglądowego RW
                int typ = vrpRodzajZlecenia == E_ZlecenieRodzaj.Kompletacja ? 18 : 5;
                // If this returns normally, stock is enough. The user is then asked whether the
                // form with the prepared orders should be shown anyway.
                GeneratePreviewRW(typ);

                // jeżeli wystarczająca ilość materiału, można wyświetlić, a czy jeżeli nie informacja o brakach
                if (Cl_Common.Messages.Question(String.Format("Wystarczająca ilość materiału w magazynie.{0}"
                    + "Czy wyświetlić zamówienie mimo to?", Environment.NewLine), System.Windows.Forms.MessageBoxIcon.Question))
                {
                    ShowGeneratedOrders();
                }
            }
            catch (COMException x)
            {
                // A lack of stock arrives here as a COM exception. The form is shown only if
                // GeneratePreviewRW got as far as creating it.
                exc = x;
                if (vrfStan != null)
                {
                    ShowGeneratedOrders();
                }
            }
            catch (Exception x)
            {
                exc = x;
            }
            finally
            {
                // On error the documents are closed without saving. Shortage errors end here,
                // because the form already told the user about them. Any other error is rethrown.
                if (exc != null)
                {
                    ZamknijDokumenty(false);
                    // jeżeli błąd spowodowany brakiem towarów to wyświetlane jest okno
                    if (!IsErrorCausedByLacks(exc)) { throw exc; }
                }
                // Always reverts the rows of SkladnikDT to the baseline set by the last
                // AcceptChanges. Table edits made before a preview therefore do not survive it.
                SkladnikDT.RejectChanges();
                ZamknijSfere();
            }
        }

        /// <summary>
        /// Shows the shortage form modally and reports the result. Callers must make sure vrfStan
        /// is not null.
        /// </summary>
        private void ShowGeneratedOrders()
        {
            if (vrfStan.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string zapytanie = "Wygenerowano zamówienia na brakujące towary: \n";
                zapytanie += vrfStan.GeneratedOrders[0];
                for (int i = 1; i < vrfStan.GeneratedOrders.Count; i++)
                {
                    zapytanie += ", " + vrfStan.GeneratedOrders[i];
                }
                Cl_Common.Messages.Message(zapytanie);
            }
            else { Cl_Common.Messages.Message("Anulowano przez użytkownika"); }
        }

        /// <summary>
        /// Decides whether Generuj should do anything. Brak as the order kind throws in every case,
        /// even when the flags have already made the result false.
        /// </summary>
        private bool GenerujWalidacja()
        {
            bool vrlPW = true;
            // Counts product rows: sk_obtyp 5, planned quantity above 0, a product id set and
            // status not 3. With no such row, generation is refused unless only materials are
            // being issued.
            if (SkladnikDT.Count(vrlItem => vrlItem.rs_iloscpom > 0 && vrlItem.sk_obtyp == 5 && vrlItem.sk_tw_id > 0 && vrlItem.rs_status != 3) == 0 && !TylkoRozchodMaterialow)
            {
                vrlPW = false;
            }

            // With warehouse movements off, generation is refused. This also guarantees that the
            // document lists created in the constructor exist when Generuj goes on.
            if (!vrcGenerujRuchyMag)
            {
                vrlPW = false;
            }

            if (ZlecenieRodzaj == E_ZlecenieRodzaj.Brak)
            {
                throw new ArgumentException("Należy określić czy rodzajem zlecenia jest kompletacja czy dekompletacja");
            }

            return vrlPW;
        }

        /// <summary>
        /// Sets vrcProduktIlosc from the first product row that matches the filter. With no
        /// matching row, the index 0 access throws.
        /// </summary>
        private void PobierzIloscProduktu()
        {
            // The same conditions as the count in GenerujWalidacja, written as a DataTable filter
            // expression.
            string filTowProd = "sk_obtyp = 5 and rs_status <> 3 and sk_tw_id > 0";
            if (!TylkoRozchodMaterialow)
            {
                filTowProd += "  and rs_iloscpom > 0";
            }   
            DS_Realizacja.sp_rea_SkladnikListaRow[] vrlTowProd = (DS_Realizacja.sp_rea_SkladnikListaRow[])SkladnikDT.Select(filTowProd);

            // Only the first matching row counts, in the table's order. Any further product rows
            // do not change the quantity.
            vrcProduktIlosc = vrlTowProd[0].rs_iloscpom;
        }

        /// <summary>
        /// Builds the queued documents in a fixed order: issue, then receipt, then the final
        /// transfer. The receipt depends on vrcCenaMagazynowa and on the issue positions the issue
        /// step has just put into vrcDokumentyBaza.
        /// </summary>
        private void GenerujRuchyMagazynowe(E_ZlecenieRodzaj vrpZlecenieRodzaj, bool vrpTylkoRozchodMaterialu)
        {
            // New documents are created in the production warehouse unless GenerujMM switches the
            // sphere for a transfer.
            vrcSphere.WarehouseID = MagazynProdukcyjnyID;

            // Reset so the receipt sees only values from an issue built in this run.
            vrcCenaMagazynowa = 0.0M;
            int vrlTypRozchodu, vrlTypPrzyjecia;
            // Kompletacja issues type 18 rows and receives type 5 rows. Other kinds swap the two,
            // issuing type 5 and receiving type 18.
            if (vrpZlecenieRodzaj == E_ZlecenieRodzaj.Kompletacja)
            { vrlTypRozchodu = 18; vrlTypPrzyjecia = 5; }
            else { vrlTypRozchodu = 5; vrlTypPrzyjecia = 18; }

            if (vrcGenerujRozchod) { GenerateRW(vrlTypRozchodu); }

            // In issue-only mode no receipt is produced, even when product receipt is configured.
            if (vrcPrzyjmijProdukt && !vrpTylkoRozchodMaterialu) { GenerujPrzyjecie(vrlTypPrzyjecia); }

            // przesunięcie z mg prod na dok
            if (vrcPrzesunacProdukty && !vrpTylkoRozchodMaterialu)
            {
                // Kompletacja moves the finished product from production to the product warehouse.
                // Other kinds move materials from production to MagazynIDMat, with no test that
                // the two warehouses differ. Both transfers are simulated and queued, with the
                // deferred status, so they are saved together with the rest in ZamknijDokumenty.
                if (vrpZlecenieRodzaj == E_ZlecenieRodzaj.Kompletacja)
                {
                    // dopisywanie magazynu z zamówienia
                    if (Cl_Common.Parameters.GetBooleanParameter("pa_OrderProductWarehouse"))
                    {
                        // When pa_OrderProductWarehouse is on, a positive warehouse from the order
                        // replaces MagazynIDProd. Because this changes the property, the new value
                        // is still in effect after the method returns.
                        int vrlMagId = ClM_ProductionOrder.OrderWarehouseId(Cl_Connection.ConnectionString, vrcRealizacjaID);
                        if (vrlMagId > 0)
                        {
                            MagazynIDProd = vrlMagId;
                        }
                    }

                    if (vrcPrzesunacProdukty && MagazynProdukcyjnyID != MagazynIDProd && MagazynIDProd > 0)
                    {
                        // Uses RoznicaRWPW from the caller, not the difference computed in
                        // Generuj.
                        GenerujMM(MagazynProdukcyjnyID, MagazynIDProd, KategoriaIDMMProd, E_ObiektTyp.Produkt, RoznicaRWPW,true,false);
                    }
                }
                else { GenerujMM(MagazynProdukcyjnyID, MagazynIDMat, KategoriaIDMMSur, E_ObiektTyp.TowarMaterial, RoznicaRWPW, true, false); }
            }
        }

        /// <summary>
        /// Builds the material issue, saves it in simulation to get warehouse prices, and queues it
        /// with a database record. The record carries one position entry per issued item. Shortages
        /// fill the shortage form, and every error is rethrown from the finally block.
        /// </summary>
        private void GenerateRW(int vrpIssueType)
        {
            Exception exc = null;

            // Created outside the try block, so a failure while loading the order details escapes
            // before the catch logic runs.
            SuDokument dokSuRW = LoadRWDetails();
            SuPozycje pozSuRW = null;
            SuPozycja poz = null;

            try
            {
                // pobieranie ilości dostępnych RM dla dekompletacji
                decimal vrlIlosc = 0.0M;
                // For non-Kompletacja kinds, only the part of the product that existing available
                // quantity does not cover is issued. Example: product 10 with 4 available gives 6;
                // with 12 available the result is 0.
                if (ZlecenieRodzaj == E_ZlecenieRodzaj.Dekompletacja)
                {
                    decimal vrlIloscmaxRM = IloscDostepnychRM();
                    if (vrlIloscmaxRM > vrcProduktIlosc) { vrlIlosc = 0.0M; }
                    else { vrlIlosc = vrcProduktIlosc - vrlIloscmaxRM; }
                }

                pozSuRW = dokSuRW.Pozycje;
                // poz is passed by value, so what LoadComponents assigns to its parameter does not
                // change poz here. The last argument lets LoadComponents add the issued quantities
                // to the component rows.
                LoadComponents(pozSuRW, poz, vrlIlosc, vrpIssueType, true);

                // A document with no positions is neither recorded nor queued, and remains open
                // only in the sphere.
                if (dokSuRW.Pozycje.Liczba > 0)
                {
                    // ProduktIlosc and DostepnaIlosc are filled only for non-Kompletacja kinds,
                    // where they hold the full product quantity and the uncovered part from above.
                    Cl_Dokument dokRW = new Cl_Dokument
                    {
                        RealizacjaID = vrcRealizacjaID,
                        DokumentuTyp = Dokument.E_DokumentTyp.RW,
                        DokumentRodzaj = (Dokument.E_DokumentRodzaj)ZlecenieRodzaj,
                        CzynnoscTyp = Dokument.E_DokumentCzynnosc.RW,
                        ProduktIlosc = ZlecenieRodzaj == E_ZlecenieRodzaj.Dekompletacja ? vrcProduktIlosc : 0.0M,
                        DostepnaIlosc = ZlecenieRodzaj == E_ZlecenieRodzaj.Dekompletacja ? vrlIlosc : 0.0M
                    };

                    // Zapisywanie rw z wartościami po symulacji
                    dokSuRW.ZapiszSymulacja();

                    // The COM position collection is 1-based, so the loop runs from 1 to Liczba
                    // inclusive.
                    for (int i = 1; i <= dokSuRW.Pozycje.Liczba; i++)
                    {
                        poz = (SuPozycja)dokSuRW.Pozycje[i];

                        // przypisanie pozycji RW
                        ClE_DocumentPosition vrlDocPos = new ClE_DocumentPosition();

                        // Product, quantity and warehouse price of each position are kept for two
                        // later uses: receipt pricing in GenerujPrzyjecie, and filling in position
                        // ids in GetDocumentPositions after saving.
                        vrlDocPos.ProductId = Convert.ToInt32(poz.TowarId);
                        vrlDocPos.Avaliable = Convert.ToDecimal(poz.IloscJm);
                        vrlDocPos.Value = Convert.ToDecimal(poz.CenaMagazynowa);

                        dokRW.PositionList.Add(vrlDocPos);

                        // sumowanie wartości RW
                        decimal vrlWartoscRW = Convert.ToDecimal(poz.CenaMagazynowa) * Convert.ToDecimal(poz.IloscJm);
                        // Example: a position of 4 units at warehouse price 2.50 adds 10.00 to the
                        // running issue value.
                        vrcCenaMagazynowa += vrlWartoscRW;

                        Cl_ComObjectManager.ReleaseObject(poz);
                    }

                    // dodawanie wygenerowanego RW
                    vrcDokumenty.Add(dokSuRW);
                    // Added right after its COM document so both lists keep the same index.
                    vrcDokumentyBaza.Add(dokRW);
                }
            }
            catch (COMException x)
            {
                // COM errors whose message contains "0x" or the lack text are examined further,
                // and all others are shown as they are. For a lack under Kompletacja, the missing
                // positions and the material warehouse parameter go into the shortage form. Under
                // other kinds a new exception is thrown, but the finally block then rethrows exc,
                // so the original COM exception is what leaves the method.
                exc = x;
                Cl_SferaKomunikat komSpr = new Cl_SferaKomunikat();

                if (x.Message.Contains("0x") || x.Message.Contains("Brak towaru"))
                {
                    // brak towarów na magazynie w podanej ilości
                    if (IsErrorCausedByLacks(x))
                    {
                        if (ZlecenieRodzaj == E_ZlecenieRodzaj.Kompletacja)
                        {
                            if (vrfStan == null)
                            {
                                vrfStan = new Frm_SkladnikStan(vrcRealizacjaID) { Data = DataWyst };
                            }

                            SuBraki vrlBraki = dokSuRW.PozycjeBrakujace;
                            vrfStan.Braki = vrlBraki;
                            vrfStan.MagazynID = Cl_Common.Parameters.GetIntegerParameter("pa_MgMat");
                            vrfStan.Wypelnij();
                            Cl_ComObjectManager.ReleaseObject(vrlBraki);
                        }
                        else { throw new Exception("Brak produktu na magazynie, nie można przeprowadzić dekompletacji."); }
                    }
                    else
                    {
                        // For an error other than a lack, the text from the last "0x" onward is
                        // passed to Cl_SferaKomunikat, which supplies the message shown.
                        Cl_Common.Messages.Error(komSpr.PobierzKomunikat(x.Message.Substring(x.Message.LastIndexOf("0x")).Trim()));
                    }
                }
                else { Cl_Common.Messages.Error(x.Message); }
            }
            catch (Exception x)
            {
                // Non-COM errors are only stored here and are rethrown by the finally block.
                exc = x;
            }
            finally
            {
                // dokSuRW is not released here because it may now be in vrcDokumenty, where
                // ZamknijDokumenty closes and releases it.
                Cl_ComObjectManager.ReleaseObject(poz);
                Cl_ComObjectManager.ReleaseObject(pozSuRW);
                if (exc != null)
                {
                    // wyrzucanie wyjątków na zewnątrz
                    throw exc;
                }
            }
        }

        /// <summary>
        /// Preview counterpart of GenerateRW. It creates the shortage form up front, does not
        /// change component quantities and never queues the document. After a simulated save it
        /// fills the form with all positions under Kompletacja and throws for other kinds.
        /// </summary>
        private void GeneratePreviewRW(int vrpIssueType)
        {
            Exception exc = null;

            SuDokument dokSuRW = LoadRWDetails();
            SuPozycje pozSuRW = null;
            SuPozycja poz = null;

            try
            {
                // pobieranie ilości dostępnych RM dla dekompletacji
                decimal vrlIlosc = 0.0M;
                // Created before any document work, so that GenerujPogladowe can show the form
                // even when no COM error occurs.
                if (vrfStan == null)
                { vrfStan = new Frm_SkladnikStan(vrcRealizacjaID) { Data = DataWyst }; }
                
                if (ZlecenieRodzaj == E_ZlecenieRodzaj.Dekompletacja)
                {
                    decimal vrlIloscmaxRM = IloscDostepnychRM();
                    if (vrlIloscmaxRM > vrcProduktIlosc) { vrlIlosc = 0.0M; }
                    else { vrlIlosc = vrcProduktIlosc - vrlIloscmaxRM; }
                }

                pozSuRW = dokSuRW.Pozycje;                
                LoadComponents(pozSuRW, poz, vrlIlosc, vrpIssueType, false);

                if (dokSuRW.Pozycje.Liczba > 0)
                {
                    Cl_Dokument dokRW = new Cl_Dokument
                    {
                        RealizacjaID = vrcRealizacjaID,
                        DokumentuTyp = Dokument.E_DokumentTyp.RW,
                        DokumentRodzaj = (Dokument.E_DokumentRodzaj)ZlecenieRodzaj,
                        CzynnoscTyp = Dokument.E_DokumentCzynnosc.RW,
                        ProduktIlosc = ZlecenieRodzaj == E_ZlecenieRodzaj.Dekompletacja ? vrcProduktIlosc : 0.0M,
                        DostepnaIlosc = ZlecenieRodzaj == E_ZlecenieRodzaj.Dekompletacja ? vrlIlosc : 0.0M
                    };

                    // Zapisywanie rw z wartościami po symulacji
                    dokSuRW.ZapiszSymulacja();

                    // Without a shortage, the form gets every issue position. Any non-Kompletacja
                    // preview that reaches this point with positions throws.
                    if (ZlecenieRodzaj == E_ZlecenieRodzaj.Kompletacja)
                    {                        
                        vrfStan.Pozycje = dokSuRW.Pozycje;
                        vrfStan.MagazynID = Cl_Common.Parameters.GetIntegerParameter("pa_MgMat");
                        vrfStan.Wypelnij();                        
                    }
                    else { throw new Exception("Brak produktu na magazynie, nie można przeprowadzić dekompletacji."); }

                }
            }
            catch (COMException x)
            {
                exc = x;
                Cl_SferaKomunikat komSpr = new Cl_SferaKomunikat();

                // Same classification as in GenerateRW. Here the form receives both the full
                // position list and the missing positions.
                if (x.Message.Contains("0x") || x.Message.Contains("Brak towaru"))
                {
                    // brak towarów na magazynie w podanej ilości
                    if (IsErrorCausedByLacks(x))
                    {
                        if (ZlecenieRodzaj == E_ZlecenieRodzaj.Kompletacja)
                        {
                            SuBraki vrlBraki = dokSuRW.PozycjeBrakujace;
                            vrfStan.Pozycje = dokSuRW.Pozycje;
                            vrfStan.Braki = vrlBraki;
                            vrfStan.MagazynID = Cl_Common.Parameters.GetIntegerParameter("pa_MgMat");
                            vrfStan.Wypelnij();
                            Cl_ComObjectManager.ReleaseObject(vrlBraki);
                        }
                        else { throw new Exception("Brak produktu na magazynie, nie można przeprowadzić dekompletacji."); }
                    }
                    else
                    {
                        Cl_Common.Messages.Error(komSpr.PobierzKomunikat(x.Message.Substring(x.Message.LastIndexOf("0x")).Trim()));
                    }
                }
                else { Cl_Common.Messages.Error(x.Message); }
            }
            catch (Exception x)
            {
                exc = x;
            }
            finally
            {
                // Unlike GenerateRW, the preview releases the document itself, because it is never
                // handed to ZamknijDokumenty.
                Cl_ComObjectManager.ReleaseObject(dokSuRW);
                Cl_ComObjectManager.ReleaseObject(poz);
                Cl_ComObjectManager.ReleaseObject(pozSuRW);
                if (exc != null)
                {
                    // wyrzucanie wyjątków na zewnątrz
                    throw exc;
                }
            }
        }

        /// <summary>
        /// ładowanie pozycji składników realizacji do wskazanego dokumentu
        /// </summary>
        /// <param name="vrpRwItems">pozycje RW</param>
        /// <param name="vrpRwItem">pojedyncza pozycja RW</param>
        /// <param name="vrpNeeded">ilosc wymaganych rm</param>
        private void LoadComponents(SuPozycje vrpRwItems, SuPozycja vrpRwItem, decimal vrpNeeded, int vrpIssueType, bool vrpUpdateIloscwyk)
        {
            // Selects rows of the requested issue type that are not status 3 and have a positive
            // planned quantity. The filter also lets through unused rows with rs_datawyc on or
            // before DataWyst, but the check below keeps only rows whose rs_wykorzystywany is set.
            foreach (DS_Realizacja.sp_rea_SkladnikListaRow vrlrwRow in SkladnikDT.Select(String.Format("sk_obtyp = {0} and rs_status <> 3 and rs_iloscpom > 0" +
                    " and (rs_wykorzystywany = 1 or (rs_wykorzystywany = 0 and rs_datawyc <= '{1}'))", vrpIssueType, DataWyst)))
            {
                // tylko składniki wykorzystywane
                if (vrlrwRow.rs_wykorzystywany)
                {
                    // One document position per component row; adding the same product twice gives
                    // two positions.
                    vrpRwItem = (SuPozycja)vrpRwItems.Dodaj(vrlrwRow.sk_tw_id);
                    vrpRwItem.Jm = vrlrwRow.rs_jm;

                    // przelicznik w przypadku jednostek
                    decimal vrlPrzelicznik = new ProductionCommon.Measures.Cl_MeasureHelper().GetMeasureRatio(vrlrwRow.sk_tw_id, vrlrwRow.rs_jm);

                    // Kompletacja issues each row's own planned quantity, rounded to 3 decimals
                    // and priced at the price level in rs_cenapoz times the unit ratio. When
                    // vrpUpdateIloscwyk is set, that quantity is added to both the used and the
                    // issued totals of the row.
                    if (ZlecenieRodzaj == E_ZlecenieRodzaj.Kompletacja)
                    {
                        vrpRwItem.IloscJm = Decimal.Round(vrlrwRow.rs_iloscpom, 3);
                        vrpRwItem.CenaNettoPrzedRabatem = Cl_Towar.PobierzCeneNetto(vrlrwRow.sk_tw_id, (int)vrlrwRow.rs_cenapoz) * vrlPrzelicznik;

                        if (vrpUpdateIloscwyk)
                        {
                            vrlrwRow.rs_iloscwyk += vrlrwRow.rs_iloscpom; // dopisywanie wykorzystanej materiałów
                            vrlrwRow.rs_iloscroz += vrlrwRow.rs_iloscpom;
                        }
                    }
                    else
                    {
                        // Other kinds give every row the same quantity, the uncovered part passed
                        // in, priced from the oldest delivery. Example: vrpNeeded 6 gives each row
                        // 6.000 and adds 6 to its used and issued totals.
                        vrpRwItem.IloscJm = Decimal.Round(vrpNeeded, 3);
                        vrpRwItem.CenaNettoPrzedRabatem = PobierzCeneNajstarszejIstniejacejDostawy(vrlrwRow.sk_tw_id) * vrlPrzelicznik;

                        if (vrpUpdateIloscwyk)
                        {
                            vrlrwRow.rs_iloscwyk += vrpNeeded; // dopisywanie wykorzystanej ilości pozostałego z PW
                            vrlrwRow.rs_iloscroz += vrpNeeded;
                        }
                    }
                    // Each position is released as soon as it is filled. The document keeps its
                    // own copy of the positions, which are read again later through Pozycje.
                    Cl_ComObjectManager.ReleaseObject(vrpRwItem);
                }
            }
        }

        /// <summary>
        /// Creates an empty issue in the sphere with the issue date and category, and fills in the
        /// notes and the issuing user. It follows realisation, order and contractor to build the
        /// notes text.
        /// </summary>
        private SuDokument LoadRWDetails()
        {
            SuDokument dokRW = vrcSphere.SuDokumentyManager.DodajRW();
            dokRW.DataWystawienia = DataWyst;
            // A category id of 0 or less means no category, written to the COM field as DBNull.
            if (KategoriaIDRW > 0) { dokRW.KategoriaId = KategoriaIDRW; }
            else { dokRW.KategoriaId = DBNull.Value; }

            #region Wyszukanie numeru i nazwy kontrahenta i uzupełnienie pola Uwagi dla zlecenia

            Cl_Realizacja vrlRealizacja = new Cl_Realizacja(vrcRealizacjaID, 0, E_ObiektTyp.ZlecenieElement);
            Cl_Zlecenie vrlZlecenie = new Cl_Zlecenie(ClM_RealisationRate.GetOrderId(vrlRealizacja.Obid));
            Cl_Kontrahent vrlKontrahent = new Cl_Kontrahent(vrlZlecenie.KhID);

            // Without a contractor name the notes hold only the order number; otherwise they read
            // "Numer zlecenia: <NrPelny> Kontrahent: <NazwaPelna>".
            if (vrlKontrahent.NazwaPelna == null || vrlKontrahent.NazwaPelna == String.Empty)
            { dokRW.Uwagi = "Numer zlecenia: " + vrlZlecenie.NrPelny; }
            else { dokRW.Uwagi = "Numer zlecenia: " + vrlZlecenie.NrPelny + " Kontrahent: " + vrlKontrahent.NazwaPelna; }

            #endregion

            dokRW.Wystawil = Cl_ProgramProperties.SystemUser.Login;

            return dokRW;
        }

        /// <summary>
        /// Builds an issue from the given rows and queues it only when there is something to issue.
        /// The target is the product quantity plus the given difference. When not issue-only,
        /// IloscWykorzystana is set to that target so ZamknijDokumenty can later draw it from
        /// earlier issue documents.
        /// </summary>
        private void GenerujRozchod(DataRow[] vrlSurowce, decimal vrpRoznicaMMRW)
        {
            Exception exc = null;

            decimal vrlIloscMaterialuRMdost = 0.0M;
            decimal vrlIlosc = 0.0M;
            // Example: product 10 and difference 2 give a target of 12. With 15 available the
            // uncovered part vrlIlosc is 0; with 5 available it is 7. In both cases
            // IloscWykorzystana becomes 12.
            decimal vrlIloscTWpmRM = vrcProduktIlosc + vrpRoznicaMMRW;

            if (vrlSurowce.Length != 0)
            {
                if (!TylkoRozchodMaterialow)
                {
                    vrlIloscMaterialuRMdost = IloscDostepnychRM();
                    if (vrlIloscMaterialuRMdost >= vrlIloscTWpmRM)
                    {
                        vrlIlosc = 0.0M;
                        IloscWykorzystana = vrlIloscTWpmRM; // dopisywanie wykorzystanej ilości do realizacji
                    }
                    else
                    {
                        vrlIlosc = vrlIloscTWpmRM - vrlIloscMaterialuRMdost;
                        IloscWykorzystana = vrlIloscTWpmRM; // dopisywanie wykorzystanej ilości z realizacji
                    }
                }

                SuDokument dokSuRW = null;
                SuPozycje pozSuRW = null;
                SuPozycja poz = null;
                try
                {
                    dokSuRW = vrcSphere.SuDokumentyManager.DodajRW();
                    dokSuRW.DataWystawienia = DataWyst;
                    if (KategoriaIDRW > 0) { dokSuRW.KategoriaId = KategoriaIDRW; }
                    else { dokSuRW.KategoriaId = DBNull.Value; }
                    pozSuRW = dokSuRW.Pozycje;

                    decimal ilosc;
                    foreach (DS_Realizacja.sp_rea_SkladnikListaRow vrlRwRow in vrlSurowce)
                    {
                        ilosc = 0.0M;
                        // Rows not marked as used are skipped, so they neither get a position nor
                        // have their totals changed.
                        if (vrlRwRow.rs_wykorzystywany)
                        {
                            poz = (SuPozycja)pozSuRW.Dodaj(vrlRwRow.sk_tw_id);
                            poz.Jm = vrlRwRow.rs_jm;

                            // Both branches issue the planned quantity rounded to 3 decimals. In
                            // the non-issue-only branch the rounded value is also kept in ilosc,
                            // and that value is what gets added to the row totals.
                            if (TylkoRozchodMaterialow) { poz.IloscJm = Decimal.Round(vrlRwRow.rs_iloscpom, 3); }
                            else
                            {
                                ilosc = Decimal.Round(vrlRwRow.rs_iloscpom, 3);
                                poz.IloscJm = ilosc;
                            }

                            decimal vrlPrzelicznik = new ProductionCommon.Measures.Cl_MeasureHelper().GetMeasureRatio(vrlRwRow.sk_tw_id, vrlRwRow.rs_jm);
                            if (ZlecenieRodzaj == E_ZlecenieRodzaj.Kompletacja) { poz.CenaNettoPrzedRabatem = Cl_Towar.PobierzCeneNetto(vrlRwRow.sk_tw_id, (int)vrlRwRow.rs_cenapoz) * vrlPrzelicznik; }
                            else { poz.CenaNettoPrzedRabatem = PobierzCeneNajstarszejIstniejacejDostawy(vrlRwRow.sk_tw_id) * vrlPrzelicznik; }

                            // In issue-only mode the unrounded planned quantity is added to the
                            // totals; otherwise the rounded one is.
                            if (TylkoRozchodMaterialow) { vrlRwRow.rs_iloscwyk += vrlRwRow.rs_iloscpom; vrlRwRow.rs_iloscroz += vrlRwRow.rs_iloscpom; }
                            else { vrlRwRow.rs_iloscwyk += ilosc; vrlRwRow.rs_iloscroz += ilosc; } // dopisywanie wykorzystanej materiałów

                            Cl_ComObjectManager.ReleaseObject(poz);
                        }
                    }
                    // Unlike the other document builders, the notes here always include the
                    // contractor part, even when the name is empty.
                    Cl_Realizacja vrlRealizacja = new Cl_Realizacja(vrcRealizacjaID, 0, E_ObiektTyp.ZlecenieElement);
                    Cl_Zlecenie vrlZlecenie = new Cl_Zlecenie(vrlRealizacja.Obid);
                    Cl_Kontrahent vrlKontrahent = new Cl_Kontrahent(vrlZlecenie.KhID);
                    dokSuRW.Uwagi = "Numer zlecenia: " + vrlZlecenie.NrPelny + " Kontrahent: " + vrlKontrahent.NazwaPelna;
                    if (dokSuRW.Pozycje.Liczba > 0)
                    {                        
                        Cl_Dokument dokRW = new Cl_Dokument
                        {
                            RealizacjaID = vrcRealizacjaID,
                            DokumentuTyp = Dokument.E_DokumentTyp.RW,
                            DokumentRodzaj = (Dokument.E_DokumentRodzaj)ZlecenieRodzaj,
                            CzynnoscTyp = Dokument.E_DokumentCzynnosc.RW,
                            ProduktIlosc = TylkoRozchodMaterialow ? vrlIloscTWpmRM : vrlIlosc,
                            DostepnaIlosc = TylkoRozchodMaterialow ? vrlIloscTWpmRM : vrlIlosc
                        };

                        // jeżeli ilość wyprodukowanego produktu jest większa od 0 lub tylko rozchód magazynowy tworzony jest dokument RW
                        if (dokRW.ProduktIlosc > 0 || TylkoRozchodMaterialow) 
                        {
                            // Reached only when the record's ProduktIlosc is positive or the run
                            // is issue-only. In normal mode a target fully covered by available
                            // quantity gives ProduktIlosc 0, so the issue is neither saved nor
                            // queued.
                            dokSuRW.Wystawil = Cl_ProgramProperties.SystemUser.Login;

                            // Zapisywanie rw z wartościami po symulacji
                            dokSuRW.ZapiszSymulacja();

                            // Reset before summing, so only this issue's value remains in
                            // vrcCenaMagazynowa.
                            vrcCenaMagazynowa = 0.0M;
                            for (int i = 1; i <= dokSuRW.Pozycje.Liczba; i++)
                            {
                                poz = (SuPozycja)dokSuRW.Pozycje[i];

                                // sumowanie wartości RW
                                decimal vrlWartoscRW = Convert.ToDecimal(poz.CenaMagazynowa) * Convert.ToDecimal(poz.IloscJm);
                                vrcCenaMagazynowa += vrlWartoscRW;
                                Cl_ComObjectManager.ReleaseObject(poz);
                            }
                            vrcDokumenty.Add(dokSuRW);
                            vrcDokumentyBaza.Add(dokRW);
                        }
                    }
                }
                catch (COMException x)
                {
                    // Same shortage handling as GenerateRW, except that the shortage form is
                    // filled for every order kind.
                    exc = x;
                    Cl_SferaKomunikat komSpr = new Cl_SferaKomunikat();

                    if (x.Message.Contains("0x") || x.Message.Contains("Brak towaru"))
                    {
                        // brak towarów na magazynie w podanej ilości
                        if (IsErrorCausedByLacks(x))
                        {
                            if (vrfStan == null)
                            {
                                vrfStan = new Frm_SkladnikStan(vrcRealizacjaID) { Data = DataWyst };
                            }

                            SuBraki vrlBraki = dokSuRW.PozycjeBrakujace;
                            vrfStan.Braki = vrlBraki;
                            vrfStan.MagazynID = Cl_Common.Parameters.GetIntegerParameter("pa_MgMat");
                            vrfStan.Wypelnij();
                            Cl_ComObjectManager.ReleaseObject(vrlBraki);
                        }
                        else
                        {
                            Cl_Common.Messages.Error(komSpr.PobierzKomunikat(x.Message.Substring(x.Message.LastIndexOf("0x")).Trim()));

                        }
                    }
                    else { Cl_Common.Messages.Error(x.Message); }
                }
                catch (Exception x)
                {
                    exc = x;
                }
                finally
                {
                    Cl_ComObjectManager.ReleaseObject(poz);
                    Cl_ComObjectManager.ReleaseObject(pozSuRW);
                    if (exc != null)
                    {
                        // wyrzucanie wyjątków na zewnątrz
                        throw exc;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the receipt for rows of the given type. The document is a PW, or a PZ with a
        /// fixed receiver, depending on pa_ProductionReceiptReceiveDocumentType. Kompletacja prices
        /// each product from component values; other kinds use a price level. Quantity and
        /// warehouse are written back to each row.
        /// </summary>
        private void GenerujPrzyjecie(int vrpReceiveType)
        {
            Exception exc = null;
            // Only rows with a product id and a positive planned quantity are received; an empty
            // selection produces no document.
            DataRow[] vrlProdukty = SkladnikDT.Select(String.Format("sk_obtyp = {0} and rs_status <> 3 and rs_iloscpom > 0 and sk_tw_id > 0", vrpReceiveType));

            if (vrlProdukty.Length != 0)
            {
                SuDokument dokPW = null;
                SuPozycje dokPWPoz = null;
                SuPozycja pozPW = null;

                try
                {
                    Cl_Realizacja vrlRealizacja = new Cl_Realizacja(vrcRealizacjaID, 0, E_ObiektTyp.ZlecenieElement);

                    // A value of 0 selects PW. Any other value selects PZ with the receiver id
                    // taken from pa_CustomerOnReceiveDocument.
                    if (Cl_Common.Parameters.GetIntegerParameter("pa_ProductionReceiptReceiveDocumentType") == 0)
                    { dokPW = vrcSphere.SuDokumentyManager.DodajPW(); }
                    else
                    {
                        dokPW = vrcSphere.SuDokumentyManager.DodajPZ();
                        dokPW.OdbiorcaId = Cl_Common.Parameters.GetIntegerParameter("pa_CustomerOnReceiveDocument");
                    }
                    dokPWPoz = null;
                    pozPW = null;

                    // data wystawienia PW
                    dokPW.DataWystawienia = DataWyst;

                    // wydawanie kategorii dokumentu na PW dla produktu
                    if (KategoriaIDPW > 0) { dokPW.KategoriaId = KategoriaIDPW; }
                    else { dokPW.KategoriaId = DBNull.Value; }

                    dokPWPoz = dokPW.Pozycje;

                    foreach (DS_Realizacja.sp_rea_SkladnikListaRow vrlProdRow in vrlProdukty)
                    {   // dodawanie pozycji produktu do PW

                        pozPW = (SuPozycja)dokPWPoz.Dodaj(vrlProdRow.sk_tw_id);
                        pozPW.Jm = vrlProdRow.rs_jm;
                        // The received quantity is the planned quantity rounded to 3 decimals, but
                        // the unit price below divides by the unrounded rs_iloscpom.
                        pozPW.IloscJm = Decimal.Round(vrlProdRow.rs_iloscpom, 3);
                        
                        if (ZlecenieRodzaj == E_ZlecenieRodzaj.Kompletacja)
                        {
                            #region Pobieranie cen produktów na podstawie cen komponentów
                            
                            // Reloaded for each product row, so every product starts from the
                            // stored available quantities. Quantities used up for one product do
                            // not carry over to the next.
                            vrcAvaliablePositions = ClM_DocumentPosition.GetAvaliablePositions(vrcRealizacjaID);
                            List<DS_Technologia.sp_tch_OperacjaSkladnikListaRow> vrlComponents = null;

                            using (Produkcja.Technologia.DS_TechnologiaTableAdapters.sp_tch_OperacjaSkladnikListaTableAdapter ta = new Produkcja.Technologia.DS_TechnologiaTableAdapters
                                .sp_tch_OperacjaSkladnikListaTableAdapter())
                            {
                                DS_Technologia.sp_tch_OperacjaSkladnikListaDataTable dt = new DS_Technologia.sp_tch_OperacjaSkladnikListaDataTable();

                                ta.Connection.ConnectionString = Cl_Connection.Connection.ConnectionString;
                                ta.Fill(dt, 0, vrlRealizacja.TechnologiaID);
                                // Only technology components with sk_obtyp 18 take part in the
                                // price.
                                vrlComponents = dt.Where(x => x.sk_obtyp == 18).ToList();
                            }

                            // cena produktu na PW wyliczana jest z wartości pozycji komponentów
                            if (vrcCenaMagazynowa == 0)
                            {   // jeżeli nie wygenerowano RW, ceny pobierane są z istniejących dostępnych pozycji
                                // Without an issue in this run, components are covered only from
                                // existing positions, taken in list order until the need is met or
                                // nothing is left. Example: ops_ilosc 2 and product 5 need 10;
                                // positions of 6 at 3.00 and 8 at 4.00 give 6×3 + 4×4 = 34,
                                // leaving 4 on the second. If positions run out, the uncovered
                                // part adds nothing.
                                decimal posValue = 0;

                                foreach (DS_Technologia.sp_tch_OperacjaSkladnikListaRow vrlComponent in vrlComponents)
                                {
                                    // obliczanie ilości wymaganej ilości komponentu
                                    decimal vrlCompQty = vrlComponent.ops_ilosc * vrcProduktIlosc;
                                    decimal vrlFilledCompQty = 0;

                                    while (vrlFilledCompQty < vrlCompQty)
                                    {
                                        if (!vrcAvaliablePositions.Exists(x => x.ProductId == vrlComponent.sk_tw_id && x.Avaliable > 0)) { break; }

                                        decimal vrlCurrCompQty = 0;
                                        ClE_DocumentPosition vrlDocPos = vrcAvaliablePositions.First(x => x.ProductId == vrlComponent.sk_tw_id && x.Avaliable > 0);

                                        if ((vrlFilledCompQty + vrlDocPos.Avaliable) <= vrlCompQty)
                                        {   // jeżeli istniejące składniki pokrywają wymaganą ilość składników
                                            vrlCurrCompQty = vrlDocPos.Avaliable;
                                            vrlDocPos.Avaliable = 0;
                                        }
                                        else
                                        {   // jeżeli dostępne jest za mało to brana jest tylko potrzebna ilość z dokumentu
                                            vrlCurrCompQty = vrlCompQty - vrlFilledCompQty;
                                            vrlDocPos.Avaliable -= vrlCurrCompQty;
                                        }

                                        vrlFilledCompQty += vrlCurrCompQty;

                                        // przelicznik w przypadku jednostek
                                        decimal vrlPrzelicznik = new ProductionCommon.Measures.Cl_MeasureHelper().GetMeasureRatio(vrlComponent.sk_tw_id, vrlComponent.ops_jm);
                                        // The unit ratio for the component's unit in the
                                        // technology scales the value of every slice taken.
                                        decimal vrlPosValue = (vrlCurrCompQty * vrlDocPos.Value) * vrlPrzelicznik;

                                        posValue += vrlPosValue; // aktualizowanie wartości produktu
                                    }
                                }
                                // Unit price = total component value / planned product quantity,
                                // rounded to the program's decimal places. Example: 34 over 5
                                // gives 6.80. The same value is written to rs_cenanet.
                                pozPW.CenaNettoPrzedRabatem = Decimal.Round(posValue / vrlProdRow.rs_iloscpom, Cl_ProgramParameter.DecimalSpaces);
                                vrlProdRow.rs_cenanet = Decimal.Round(posValue / vrlProdRow.rs_iloscpom, Cl_ProgramParameter.DecimalSpaces);
                            }
                            else
                            {
                                // With an issue in this run, existing positions come first in the
                                // list and the positions of the first generated issue follow, so
                                // the same cover-in-order pricing uses up old stock before the new
                                // issue. AddRange copies references, so the Avaliable reductions
                                // also change the objects in vrcAvaliablePositions and in the
                                // issue record.
                                decimal posValue = 0;
                                List<ClE_DocumentPosition> vrlDocPosits = new List<ClE_DocumentPosition>();

                                #region Obliczanie ceny z pozycji dostępnych i wygenerowanego RW

                                vrlDocPosits.AddRange(vrcAvaliablePositions);                              

                                if (vrcDokumentyBaza.Exists(x => x.DokumentuTyp == E_DokumentTyp.RW))
                                {
                                    // Ceny z pozycji wygenerowanego RW
                                    List<ClE_DocumentPosition> vrlAvaliblePositionsRW =
                                        vrcDokumentyBaza.Where(x => x.DokumentuTyp == E_DokumentTyp.RW).First().PositionList;
                                    vrlDocPosits.AddRange(vrlAvaliblePositionsRW);
                                }

                                #endregion

                                foreach (DS_Technologia.sp_tch_OperacjaSkladnikListaRow vrlComponent in vrlComponents)
                                {
                                    // obliczanie ilości wymaganej ilości komponentu
                                    decimal vrlCompQty = vrlComponent.ops_ilosc * vrcProduktIlosc;
                                    decimal vrlFilledCompQty = 0;

                                    while (vrlFilledCompQty < vrlCompQty)
                                    {
                                        if (!vrlDocPosits.Exists(x => x.ProductId == vrlComponent.sk_tw_id && x.Avaliable > 0)) { break; }

                                        decimal vrlCurrCompQty = 0;
                                        ClE_DocumentPosition vrlDocPos = vrlDocPosits.First(x => x.ProductId == vrlComponent.sk_tw_id && x.Avaliable > 0);

                                        if ((vrlFilledCompQty + vrlDocPos.Avaliable) <= vrlCompQty)
                                        {   // jeżeli istniejące składniki pokrywają wymaganą ilość składników
                                            vrlCurrCompQty = vrlDocPos.Avaliable;
                                            vrlDocPos.Avaliable = 0;
                                        }
                                        else
                                        {   // jeżeli dostępne jest za mało to brana jest tylko potrzebna ilość z dokumentu
                                            vrlCurrCompQty = vrlCompQty - vrlFilledCompQty;
                                            vrlDocPos.Avaliable -= vrlCurrCompQty;
                                        }

                                        vrlFilledCompQty += vrlCurrCompQty;

                                        // przelicznik w przypadku jednostek
                                        decimal vrlPrzelicznik = new ProductionCommon.Measures.Cl_MeasureHelper().GetMeasureRatio(vrlComponent.sk_tw_id, vrlComponent.ops_jm);
                                        decimal vrlPosValue = (vrlCurrCompQty * vrlDocPos.Value) * vrlPrzelicznik;

                                        posValue += vrlPosValue; // aktualizowanie wartości produktu
                                    }
                                }
                                pozPW.CenaNettoPrzedRabatem = Decimal.Round(posValue / vrlProdRow.rs_iloscpom, Cl_ProgramParameter.DecimalSpaces);
                                vrlProdRow.rs_cenanet = Decimal.Round(posValue / vrlProdRow.rs_iloscpom, Cl_ProgramParameter.DecimalSpaces);
                            }
                            

                            #endregion
                        }
                        else
                        {
                            // przelicznik w przypadku jednostek
                            decimal vrlPrzelicznik = new ProductionCommon.Measures.Cl_MeasureHelper().GetMeasureRatio(vrlProdRow.sk_id, vrlProdRow.rs_jm);

                            // Non-Kompletacja kinds price the product by the price level in
                            // rs_cenapoz for vrlProdRow.sk_id, times the unit ratio.
                            pozPW.CenaNettoPrzedRabatem = Cl_Towar.PobierzCeneNetto(vrlProdRow.sk_id, (int)vrlProdRow.rs_cenapoz) * vrlPrzelicznik;
                            vrlProdRow.rs_cenanet = Cl_Towar.PobierzCeneNetto(vrlProdRow.sk_id, (int)vrlProdRow.rs_cenapoz) * vrlPrzelicznik; ;
                        }

                        // Adds the received quantity to the row's produced total and records that
                        // the product sits in the production warehouse.
                        vrlProdRow.rs_iloscwyp += vrlProdRow.rs_iloscpom;
                        vrlProdRow.rs_mg_id = MagazynProdukcyjnyID;
                        Cl_ComObjectManager.ReleaseObject(pozPW);
                    }

                    Cl_Zlecenie vrlZlecenie = new Cl_Zlecenie(ClM_RealisationRate.GetOrderId(vrlRealizacja.Obid));
                    Cl_Kontrahent vrlKontrahent = new Cl_Kontrahent(vrlZlecenie.KhID);
                    dokPW.Uwagi = "Numer zlecenia: " + vrlZlecenie.NrPelny + " Kontrahent: " + vrlKontrahent.NazwaPelna;

                    if (dokPW.Pozycje.Liczba > 0)
                    {
                        Cl_Dokument dokWT = new Cl_Dokument
                        {
                            RealizacjaID = vrcRealizacjaID,
                            DokumentuTyp = Dokument.E_DokumentTyp.PW,
                            DokumentRodzaj = (Dokument.E_DokumentRodzaj)ZlecenieRodzaj,
                            CzynnoscTyp = Dokument.E_DokumentCzynnosc.PW,
                            ProduktIlosc = vrcProduktIlosc,
                            DostepnaIlosc = 0
                        };

                        // A zero product quantity leaves the receipt unsaved and unqueued.
                        if (dokWT.ProduktIlosc > 0)
                        {
                            dokPW.Wystawil = Cl_ProgramProperties.SystemUser.Login;

                            // Zapisywanie pw z wartościami po symulacji
                            dokPW.ZapiszSymulacja();

                            vrcDokumenty.Add(dokPW);
                            vrcDokumentyBaza.Add(dokWT);
                        }
                    }
                }
                catch (COMException x)
                {
                    // No shortage form here: every error is kept and rethrown from the finally
                    // block.
                    exc = x;
                }
                catch (Exception x)
                {
                    exc = x;
                }
                finally
                {
                    // dokPW is not released because, once queued, ZamknijDokumenty closes it.
                    Cl_ComObjectManager.ReleaseObject(pozPW);
                    Cl_ComObjectManager.ReleaseObject(dokPWPoz);
                    
                    if (exc != null)
                    {
                        // wyrzucanie wyjątków na zewnątrz
                        throw exc;
                    }
                }
            }
        }

        /// <summary>
        /// Generowanie dokumentu MM
        /// </summary>
        /// <param name="vrpMgIdZrod">Magazyn źródłowy</param>
        /// <param name="vrpMgIdDoc">Magazyn docelowy</param>
        /// <param name="vrpKatId">ID kategorii dokumentu</param>
        /// <param name="vrpTyp">typ składnika</param>
        /// <param name="vrpRoznicaRWPW">różnica ilości wygenerowanych produktów</param>
        private bool GenerujMM(int vrpMgIdZrod, int vrpMgIdDoc, int vrpKatId, E_ObiektTyp vrpTyp, decimal vrpRoznicaRWPW, bool vrpSymulacja, bool vrpSkutekMagazynowy)
        {
            // Builds one transfer per source warehouse into vrpMgIdDoc. It either queues the
            // transfer as a simulation or saves it at once, and returns true when nothing needs
            // moving. Any error is rethrown after all warehouses are tried, so in practice a
            // normal return gives true.
            bool vrlGen = true;
            bool vrlGenWszystkie = true;
            decimal vrlIloscMaterialuRMdost = 0.0M;
            decimal vrlIloscBrakujacaMaterialuRM = 0.0M;

            Exception exc = null;
            List<int> vrlListaMG = new List<int>();

            // First selection: rows of the type that are not yet in the destination warehouse. It
            // only decides whether anything moves and which source warehouses exist.
            DataRow[] vrlSurowce = SkladnikDT.Select(String.Format("sk_obtyp = {0} and rs_status <> 3 and rs_iloscpom > 0 and sk_tw_id > 0 and (rs_mg_id <> {1})", (int)vrpTyp, vrpMgIdDoc));
            // These two parameters decide whether stock below the minimum level and reserved stock
            // count as unavailable when the code checks whether a transfer can be covered.
            bool pa_IncludeMinQuan = ProductionCommon.Cl_Common.Parameters.GetBooleanParameter("pa_IncludeMinQuan") ;
            bool pa_IncludeReservations = Cl_Common.Parameters.GetBooleanParameter("pa_IncludeReservations") ;

            List<ClE_ComponentQuantity> lStanMagazyny = new List<ClE_ComponentQuantity>();

            // Sets how much is missing and whether everything is moved (vrlGenWszystkie).
            // Kompletacja material transfers and the product transfers of other kinds compare
            // available quantity with the product quantity and return true at once when it is
            // covered. Issue-only runs take the full product quantity as missing. All other cases
            // move everything.
            if (!TylkoRozchodMaterialow)
            {
                if (ZlecenieRodzaj == E_ZlecenieRodzaj.Kompletacja)
                {
                    if (vrpTyp == E_ObiektTyp.TowarMaterial)
                    {
                        vrlGenWszystkie = false;
                        vrlIloscMaterialuRMdost = IloscDostepnychRM();

                        if (vrlIloscMaterialuRMdost > 0)
                        {
                            if (vrlIloscMaterialuRMdost >= vrcProduktIlosc) { return true; }
                            vrlIloscBrakujacaMaterialuRM = vrcProduktIlosc - vrlIloscMaterialuRMdost;
                        }
                        else { vrlIloscBrakujacaMaterialuRM = vrcProduktIlosc; }
                        // Example: product 10 with 4 available leaves 6 missing. A difference of
                        // -8 has an absolute value of 8, which is larger, so 8 is taken as the
                        // missing quantity.
                        if (Math.Abs(vrpRoznicaRWPW) > vrlIloscBrakujacaMaterialuRM) { vrlIloscBrakujacaMaterialuRM = Math.Abs(vrpRoznicaRWPW); }
                    }
                }
                else if (vrpTyp == E_ObiektTyp.Produkt)
                {
                    vrlGenWszystkie = false;
                    vrlIloscMaterialuRMdost = IloscDostepnychRM();

                    if (vrlIloscMaterialuRMdost > 0)
                    {
                        if (vrlIloscMaterialuRMdost >= vrcProduktIlosc)
                        { return true; }
                        vrlIloscBrakujacaMaterialuRM = vrcProduktIlosc - vrlIloscMaterialuRMdost;
                    }
                    else
                    {
                        vrlIloscBrakujacaMaterialuRM = vrcProduktIlosc;
                    }
                }
            }
            else
            {
                vrlIloscBrakujacaMaterialuRM = vrcProduktIlosc;
                vrlGenWszystkie = false;
            }
                        
            // Nothing to move means no document, vrlGen stays true and the sphere warehouse is not
            // touched.
            if (vrlSurowce.Length != 0)
            {
                // budowanie tablicy magazynów źródłowych
                if (vrpMgIdZrod > 0) { vrlListaMG.Add(vrpMgIdZrod); }
                else
                {   // magazyny źródłowe pobierane ze składników
                    // Without an explicit source, each distinct rs_mg_id among the selected rows
                    // becomes one source warehouse and gets its own transfer.
                    foreach (DS_Realizacja.sp_rea_SkladnikListaRow vrlRwRow in vrlSurowce)
                    {
                        if (!vrlListaMG.Contains(vrlRwRow.rs_mg_id))
                        {
                            vrlListaMG.Add(vrlRwRow.rs_mg_id);
                        }
                    }
                }

                // generowanie mm dla znalezionych mg
                if (vrlListaMG.Count > 0)
                {
                    SuDokument dokSuMM = null;
                    SuPozycje dokSuMMpoz = null;
                    SuPozycja pozSuMM = null;
                    InsERT.Towar towSuMG = null;

                    try
                    {
                        // Each warehouse has its own try block, so a shortage in one still lets
                        // the later warehouses be attempted. The last error is kept in exc.
                        foreach (int vrlMagID in vrlListaMG)
                        {
                            try
                            {
                                // pobranie składników do przesunięcia
                                vrlSurowce = SkladnikDT.Select(String.Format("sk_obtyp = {0} and rs_status <> 3 and rs_iloscpom > 0 and sk_tw_id > 0 and rs_wykorzystywany = 1", (int)vrpTyp));

                                if (vrlSurowce.Length != 0)
                                {
                                    // Generowanie dokumentu MM w nowym magazynie                                
                                    // ustawienie mg w sferze

                                    vrcSphere.WarehouseID = vrlMagID;

                                    dokSuMM = vrcSphere.SuDokumentyManager.DodajMM();

                                    // Ustawianie mg docelowego w dokumencie mm
                                    dokSuMM.OdbiorcaId = vrpMgIdDoc;

                                    // ustawianie statusu i daty wystawienia dokumentu mm
                                    dokSuMM.DataWystawienia = DataWyst;
                                    // Immediately saved transfers are marked with the called
                                    // status. Simulated ones are deferred, and ZamknijDokumenty
                                    // switches them to called before saving.
                                    if (vrpSkutekMagazynowy)
                                    {
                                        dokSuMM.StatusDokumentu = SubiektDokumentStatusEnum.gtaSubiektDokumentStatusWywolany;
                                    }
                                    else
                                    {
                                        dokSuMM.StatusDokumentu = SubiektDokumentStatusEnum.gtaSubiektDokumentStatusOdlozony;
                                    }
                                    // wydawanie kategorii dokumentu na MM
                                    if (vrpKatId > 0) { dokSuMM.KategoriaId = vrpKatId; }
                                    else { dokSuMM.KategoriaId = DBNull.Value; }
                                    dokSuMMpoz = dokSuMM.Pozycje;

                                    foreach (DS_Realizacja.sp_rea_SkladnikListaRow vrlRwRow in vrlSurowce)
                                    {
                                        if (vrlRwRow.rs_mg_id == vrlMagID || ZlecenieRodzaj == E_ZlecenieRodzaj.Dekompletacja)
                                        {
                                            pozSuMM = (SuPozycja)dokSuMMpoz.Dodaj(vrlRwRow.sk_tw_id);
                                            pozSuMM.Jm = vrlRwRow.rs_jm;

                                            // The quantity is always the planned one rounded to 3
                                            // decimals. vrlGenWszystkie and the parameters only
                                            // decide whether stock is checked first.
                                            if (vrlGenWszystkie)
                                            {
                                                pozSuMM.IloscJm = Decimal.Round(vrlRwRow.rs_iloscpom, 3);
                                            }
                                            else if(pa_IncludeMinQuan || pa_IncludeReservations)
                                            {   // sprawdzanie ilości dostępnej do przesunięcia z uwzględnieniem stanu minimalnego i rezerwacji
                                                // Free stock = quantity − minimum (if enabled) −
                                                // reserved (if enabled). Example: 20 in stock,
                                                // minimum 5, 8 reserved leave 7, so a position of 10
                                                // is recorded as short, with OrderedQuantity 10.
                                                ClE_ComponentQuantity lStanMagazyn = new ClE_ComponentQuantity();
                                                lStanMagazyn = ClM_Component.GetComponentQuantity(Cl_Connection.ConnectionString, vrlRwRow.sk_tw_id, vrlMagID);
                                                decimal lIloscDostepnaDoPrzesuniecia = lStanMagazyn.Quantity;
                                                
                                                if (pa_IncludeMinQuan)
                                                {
                                                    lIloscDostepnaDoPrzesuniecia -= lStanMagazyn.MinimumQuantity;
                                                }
                                                if (pa_IncludeReservations)
                                                {
                                                    lIloscDostepnaDoPrzesuniecia -= lStanMagazyn.ReservedQuantity;
                                                }

                                                pozSuMM.IloscJm = Decimal.Round(vrlRwRow.rs_iloscpom, 3);
                                                if (lIloscDostepnaDoPrzesuniecia < Convert.ToDecimal(pozSuMM.IloscJm))
                                                {
                                                    lStanMagazyn.OrderedQuantity = Convert.ToDecimal(pozSuMM.IloscJm);
                                                    lStanMagazyny.Add(lStanMagazyn);
                                                }
                                            }
                                            else
                                            {
                                                pozSuMM.IloscJm = Decimal.Round(vrlRwRow.rs_iloscpom, 3);
                                            }

                                            // przelicznik w przypadku jednostek
                                            decimal vrlPrzelicznik = new ProductionCommon.Measures.Cl_MeasureHelper().GetMeasureRatio(vrlRwRow.sk_tw_id, vrlRwRow.rs_jm);
                                            pozSuMM.CenaNettoPrzedRabatem = Cl_Towar.PobierzCeneNetto(vrlRwRow.sk_tw_id, (int)vrlRwRow.rs_cenapoz) * vrlPrzelicznik;

                                            Cl_ComObjectManager.ReleaseObject(pozSuMM);
                                        }
                                    }

                                    // A shortage becomes a COMException carrying the lack code, so
                                    // the handler below treats it like a shortage reported by the
                                    // sphere. The list is never cleared, so once it has an entry,
                                    // every later warehouse also ends here.
                                    if (lStanMagazyny.Count > 0)
                                    {
                                        // jeżeli ilości nie wystarcza to symulowany jest stan braków, nie zapisywany dokument
                                        throw new COMException("0x80040F60");
                                    }

                                }

                                // jeżeli dokMM utworzony i ilość pozycji sięga co najmniej 1 to dokument jest zapisywany i tworzony jest obiekt
                                if (dokSuMM != null)
                                {
                                    // ProduktIlosc is the full product quantity, or the missing
                                    // quantity plus the signed difference. Example: 6 missing and
                                    // a difference of -3 give 3.
                                    Cl_Dokument dokMM = new Cl_Dokument
                                    {
                                        RealizacjaID = vrcRealizacjaID,
                                        DokumentuTyp = Dokument.E_DokumentTyp.MM,
                                        DokumentRodzaj = (Dokument.E_DokumentRodzaj)ZlecenieRodzaj,
                                        ProduktIlosc = vrlGenWszystkie ? vrcProduktIlosc : vrlIloscBrakujacaMaterialuRM + vrpRoznicaRWPW,
                                        DostepnaIlosc = 0
                                    };

                                    // The activity is MMProd when the product warehouse is source
                                    // or destination. It is MMSur for the material warehouse, or
                                    // for a transfer from row warehouses (source 0) into
                                    // production. Otherwise it is not set.
                                    if (vrpMgIdZrod == MagazynIDProd || vrpMgIdDoc == MagazynIDProd)
                                    {
                                        dokMM.CzynnoscTyp = Dokument.E_DokumentCzynnosc.MMProd;
                                    }
                                    else if (vrpMgIdZrod == MagazynIDMat || vrpMgIdDoc == MagazynIDMat || (vrpMgIdZrod == 0 && vrpMgIdDoc == MagazynProdukcyjnyID))
                                    {
                                        dokMM.CzynnoscTyp = Dokument.E_DokumentCzynnosc.MMSur;
                                    }

                                    // numer zlecenia dodawany w pole uwagi
                                    Cl_Realizacja vrlRealizacja = new Cl_Realizacja(vrcRealizacjaID, 0, E_ObiektTyp.ZlecenieElement);
                                    Cl_Zlecenie vrlZlecenie = new Cl_Zlecenie(ClM_RealisationRate.GetOrderId(vrlRealizacja.Obid));
                                    Cl_Kontrahent vrlKontrahent = new Cl_Kontrahent(vrlZlecenie.KhID);
                                    dokSuMM.Uwagi = "Numer zlecenia: " + vrlZlecenie.NrPelny + " Kontrahent: " + vrlKontrahent.NazwaPelna;

                                    // A simulated transfer is queued for ZamknijDokumenty.
                                    // Otherwise it is saved, repriced from warehouse prices and
                                    // saved again, and then its database record is saved. It is
                                    // also listed in vrcZapisaneMM so a later failure can delete
                                    // it.
                                    if (vrpSymulacja)
                                    {
                                        if (dokSuMM.Pozycje.Liczba > 0)
                                        {
                                            // Zapisywanie dokumentów z wartościami po symulacji
                                            dokSuMM.ZapiszSymulacja();
                                            vrcDokumenty.Add(dokSuMM);
                                            vrcDokumentyBaza.Add(dokMM);
                                        }
                                    }
                                    else
                                    {
                                        if (dokSuMM.Pozycje.Liczba > 0)
                                        {
                                            dokSuMM.Zapisz();
                                            SetPrices(dokSuMM);
                                            dokSuMM.Zapisz();
                                            dokMM.DokumentID = Convert.ToInt32(dokSuMM.Identyfikator);
                                            vrcZapisaneMM.Add(dokMM);
                                            dokMM.Zapisz();
                                        }
                                    }
                                }
                            }
                            catch (COMException x)
                            {
                                // A shortage under Kompletacja opens Frm_SkladnikiStan with the
                                // missing quantity. Under other kinds a new exception escapes to
                                // the outer catch, which replaces exc with it and stops the
                                // warehouse loop. Other errors are only stored.
                                vrlGen = false;
                                exc = x;
                                Cl_SferaKomunikat komSpr = new Cl_SferaKomunikat();

                                if (x.Message.Contains("0x") || x.Message.Contains("Brak towaru"))
                                {
                                    // brak towarów na magazynie w podanej ilości
                                    if (IsErrorCausedByLacks(x))
                                    {
                                        if (ZlecenieRodzaj == E_ZlecenieRodzaj.Kompletacja)
                                        {
                                            Frm_SkladnikiStan okno = new Frm_SkladnikiStan(vrcRealizacjaID, vrlIloscBrakujacaMaterialuRM);
                                            okno.ShowDialog();
                                        }
                                        else { throw new Exception("Brak produktu na magazynie, nie można przeprowadzić dekompletacji."); }
                                    }
                                }
                            }
                        }
                    }
                    catch (COMException x)
                    {
                        vrlGen = false;
                        exc = x;
                    }
                    catch (Exception x)
                    {
                        vrlGen = false;
                        exc = x;
                    }
                    finally
                    {
                        Cl_ComObjectManager.ReleaseObject(pozSuMM);
                        Cl_ComObjectManager.ReleaseObject(dokSuMMpoz);
                        Cl_ComObjectManager.ReleaseObject(towSuMG);
                        towSuMG = null;
                    }

                    // Restores the production warehouse before any rethrow, so later documents are
                    // not created in the last source warehouse.
                    vrcSphere.WarehouseID = MagazynProdukcyjnyID;
                    if (exc != null)
                        throw exc;
                }
            }
            return vrlGen;
        }

        /// <summary>
        /// Sets each position's net price from the warehouse price converted to the position's
        /// unit: CenaMagazynowa × Ilosc / IloscJm. Example: price 2 per base unit with Ilosc 12 and
        /// IloscJm 1 gives 24. An IloscJm of 0 throws DivideByZeroException.
        /// </summary>
        private void SetPrices(SuDokument vrpMM)
        {
            SuPozycje vrlSuPozycje = null;
            SuPozycja vrlSuPozycja = null;
            try
            {
                vrlSuPozycje = vrpMM.Pozycje;
                for (int i = 1; i <= vrlSuPozycje.Liczba; i++)
                {
                    vrlSuPozycja = (SuPozycja)vrlSuPozycje[i];
                    decimal vrlCena = Convert.ToDecimal(vrlSuPozycja.CenaMagazynowa) * (Convert.ToDecimal(vrlSuPozycja.Ilosc) / Convert.ToDecimal(vrlSuPozycja.IloscJm));
                    vrlSuPozycja.CenaNettoPrzedRabatem = vrlCena;
                    Cl_ComObjectManager.ReleaseObject(vrlSuPozycja);
                    vrlSuPozycja = null;
                }
            }
            finally
            {
                Cl_ComObjectManager.ReleaseObject(vrlSuPozycja);
                vrlSuPozycja = null;
                Cl_ComObjectManager.ReleaseObject(vrlSuPozycje);
                vrlSuPozycje = null;
            }
        }

        /// <summary>
        /// pobiera najstarszą istniejącą dostawę o cenie większej od 0
        /// </summary>
        /// <returns>cena</returns>
        private decimal PobierzCeneNajstarszejIstniejacejDostawy(int vrpTowarId)
        {
            // Calls the stored procedure with @Cena as an input-output parameter starting at 0 and
            // returns what it sends back. The cast to decimal requires a non-null value.
            decimal vrlCena = 0.0M;

            using (SqlConnection conn = new SqlConnection(Cl_Connection.Connection.ConnectionString))
            {
                // The connection is opened inside the scope so it joins the ambient transaction.
                // Complete lets the scope commit on disposal.
                using (TransactionScope scope = new TransactionScope())
                {
                    conn.Open();

                    using (SqlCommand cmd = new SqlCommand("spSub_CenyPoziom_4", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.Add("@TowId", SqlDbType.Int);
                        cmd.Parameters.Add("@Cena", SqlDbType.Money);
                        cmd.Parameters["@Cena"].Direction = ParameterDirection.InputOutput;
                        cmd.Parameters["@TowId"].Value = vrpTowarId;
                        cmd.Parameters["@Cena"].Value = 0;

                        cmd.ExecuteNonQuery();
                        vrlCena = (decimal)cmd.Parameters["@Cena"].Value;
                    }
                    scope.Complete();
                }
            }

            return vrlCena;
        }

        private void GetDocumentPositions(List<ClE_DocumentPosition> vrpPosList, int vrpInsertDocId)
        {
            // Loads a saved document by id and copies each of its position ids into the list entry
            // for the same product. A product with no entry makes First throw. With repeated
            // products, only the first entry for that product gets the id, and each later position
            // overwrites it.
            SuDokument vrlInsertDok = null;
            SuPozycja vrlRwItem = null;

            try
            {
                // wyszukiwanie pozycji odpowiadającej identyfikatorowi towaru
                vrlInsertDok = vrcSphere.SuDokumentyManager.WczytajDokument(vrpInsertDocId);
                for (int i = 1; i <= vrlInsertDok.Pozycje.Liczba; i++)
                {
                    vrlRwItem = (SuPozycja)vrlInsertDok.Pozycje[i];
                    ClE_DocumentPosition vrlDocPos = vrpPosList.First(x => x.ProductId == Convert.ToInt32(vrlRwItem.TowarId));
                    vrlDocPos.DocumentPositionId = Convert.ToInt32(vrlRwItem.Id);
                    Cl_ComObjectManager.ReleaseObject(vrlRwItem);
                }
            }
            catch (Exception x)
            {
                throw x;
            }
            finally
            {
                if (vrlInsertDok != null)
                {
                    Cl_ComObjectManager.ReleaseObject(vrlInsertDok);
                    vrlInsertDok = null;
                }
            }
        }

        private void ZamknijDokumenty(bool vrpZatwierdz)
        {
            // Closes every queued document. When committing, it saves each one, pairs the new ids
            // with the database records by index, saves those, draws IloscWykorzystana from
            // earlier issues and saves leftover position quantities. If anything fails, every
            // document and record saved so far is deleted and the error is rethrown.
            SuDokument dokSuWT = null;
            List<int> idZapisanych = new List<int>();
            List<Cl_Dokument> zapisaneDokumenty = new List<Cl_Dokument>();
            bool bladPodczasZatwierdzaniaDokumentow = false;

            try
            {
                for (int i = 0; i < vrcDokumenty.Count; i++)
                {
                    dokSuWT = vrcDokumenty[i];
                    if (dokSuWT != null)
                    {
                        // Without commit, documents are only closed and released. This is the
                        // rollback path used by Generuj and GenerujPogladowe.
                        if (vrpZatwierdz)
                        {
                            // przed zapisem wszystkich dokumentów, trzeba zamienić typ MM na wywołany, aby można było usunąć MM, bez utraty zmian
                            if ((SubiektDokumentStatusEnum)dokSuWT.StatusDokumentu == SubiektDokumentStatusEnum.gtaSubiektDokumentStatusOdlozony)
                            {
                                dokSuWT.StatusDokumentu = SubiektDokumentStatusEnum.gtaSubiektDokumentStatusWywolany;
                            }

                            // A failed save is forgiven only when it is not a lack of stock and
                            // the user fixes and saves the document in the shown dialog. Otherwise
                            // the outer catch undoes everything saved so far.
                            try
                            {
                                // zapisywanie wszystkich dokumentów
                                dokSuWT.Zapisz();
                                SetWTPrices(dokSuWT);
                                // wszystkie zapisane dokumenty zostają zanotowane i przekazane jako ID
                                // identyfikatory dokumentu
                                idZapisanych.Add((int)dokSuWT.Identyfikator);
                            }
                            catch (Exception x)
                            {
                                if (IsErrorCausedByLacks(x) || !ShowAndFixDocumentWithError(dokSuWT, idZapisanych)) 
                                {
                                    // jezeli blad wynika z faktu brakow lub zakonczyl sie niepowodzeniem nastepuje zgloszenie bledu
                                    bladPodczasZatwierdzaniaDokumentow = true; 
                                    throw; 
                                }
                            }
                        }
                        // Closing happens for both commit and rollback. The list slot is set to
                        // null, so these COM objects are not used again.
                        dokSuWT.Zamknij();
                        Cl_ComObjectManager.ReleaseObject(dokSuWT);
                        dokSuWT = null;
                        Cl_ComObjectManager.ReleaseObject(vrcDokumenty[i]);
                        vrcDokumenty[i] = null;
                    }
                }

                // The database records are written only after every COM document has saved, so
                // idZapisanych[i] belongs to vrcDokumentyBaza[i].
                if (!bladPodczasZatwierdzaniaDokumentow && vrpZatwierdz)
                {
                    try
                    {
                        for (int i = 0; i < vrcDokumentyBaza.Count; i++)
                        {
                            // zapisywanie wszystkich wygenerowanych dokumentów
                            vrcDokumentyBaza[i].DokumentID = Convert.ToInt32(idZapisanych[i]);

                            // aktualizacja id dla pozycji rw
                            if (vrcDokumentyBaza[i].DokumentuTyp == E_DokumentTyp.RW)
                            {
                                // Issue records first get the ids of their positions in the saved
                                // document, then are saved.
                                GetDocumentPositions(vrcDokumentyBaza[i].PositionList, Convert.ToInt32(idZapisanych[i]));
                            }

                            vrcDokumentyBaza[i].Zapisz();
                            zapisaneDokumenty.Add(vrcDokumentyBaza[i]);
                        }

                        // Example: 7 used, with issue rows offering 5 and 4 available. The first
                        // drops to 0 (2 still to draw), the second to 2, and the loop stops once
                        // nothing is left to draw.
                        if (IloscWykorzystana > 0)
                        {
                            // wykorzystanie dostępnej ilości z dokumentów RW
                            foreach (DS_Realizacja.sp_rea_DokumentListaRow vrlRowRW in PobierzRW())
                            {
                                Cl_Dokument vrlDokument = new Cl_Dokument
                                {
                                    IDObiektuBaza = Convert.ToInt32(vrlRowRW.rd_id),
                                    DokumentID = Convert.ToInt32(vrlRowRW.rd_do_id),
                                    RealizacjaID = vrcRealizacjaID,
                                    DokumentuTyp = Dokument.E_DokumentTyp.RW,
                                    DokumentRodzaj = (Dokument.E_DokumentRodzaj)ZlecenieRodzaj,
                                    CzynnoscTyp = Dokument.E_DokumentCzynnosc.RW,
                                    ProduktIlosc = Convert.ToDecimal(vrlRowRW.rd_produktilos),
                                    DostepnaIlosc = Convert.ToDecimal(vrlRowRW.rd_dostepnailosc)
                                };

                                if (vrlDokument.DostepnaIlosc > 0)
                                {
                                    if (IloscWykorzystana >= vrlDokument.DostepnaIlosc)
                                    {
                                        IloscWykorzystana -= vrlDokument.DostepnaIlosc;
                                        vrlDokument.DostepnaIlosc = 0;
                                    }
                                    else
                                    {
                                        vrlDokument.DostepnaIlosc -= IloscWykorzystana;
                                        IloscWykorzystana = 0;
                                    }

                                    vrlDokument.Zapisz();
                                    zapisaneDokumenty.Add(vrlDokument);
                                }

                                if (IloscWykorzystana == 0) { break; }
                            }
                        }

                        // zapisywanie pozostałych ilości dostępnych pozycji
                        if (vrcAvaliablePositions != null && vrcAvaliablePositions.Count > 0)
                        {
                            // Only reached on a full commit, so position quantities used up during
                            // pricing are kept only when all documents saved.
                            foreach (ClE_DocumentPosition vrlDocPos in vrcAvaliablePositions)
                            {
                                ClM_DocumentPosition.Save(Cl_Connection.Connection.ConnectionString, vrlDocPos);
                            }
                            vrcAvaliablePositions = null;
                        }

                    }
                    catch (Exception x)
                    {
                        Cl_Common.Messages.Error(x.Message.ToString());
                        throw;
                    }
                }
            }
            catch (Exception x)
            {
                // Rollback: COM documents are loaded by id and deleted, then the database records
                // saved in this call are deleted. The original exception is rethrown.
                foreach (int i in idZapisanych)
                {
                    SuDokument dokument = vrcSphere.SuDokumentyManager.WczytajDokument(i);
                    dokument.Usun(false);
                    Cl_ComObjectManager.ReleaseObject(dokument);
                }
                foreach (Cl_Dokument dokument in zapisaneDokumenty)
                {
                    dokument.Usun();
                }
                throw x;
            }
        }
        
        /// <summary>
        /// czy błąd spowodowany brakami towarów na magazynie
        /// </summary>
        /// <param name="vrpException">wyjątek</param>
        /// <returns>zwraca wartość czy wyjątek spowodowany brakami towarów na magazynie</returns>
        private bool IsErrorCausedByLacks(Exception vrpException)
        {
            // Shortages are recognised only by text, the lack code or the phrase "Brak towaru" in
            // the message. The COMException raised by GenerujMM carries that code as its message.
            return vrpException.Message.Contains("0x80040F60") || vrpException.Message.Contains("Brak towaru");
        }

        /// <summary>
        /// Only documents whose Typ is 9 get their prices reset from warehouse prices and are saved
        /// a second time. Other types are left as saved.
        /// </summary>
        private void SetWTPrices(SuDokument vrpDokument)
        {
            // ustawianie cen pozycji dla dokumentu typu 9
            if (vrpDokument.Typ == 9)
            {
                SetPrices(vrpDokument);
                vrpDokument.Zapisz();
            }
        }

        /// <summary>
        /// When pa_ShowDocumentWithErrors is on, shows the document that failed to save so the user
        /// can correct it. It counts as fixed only if it then has an id that the helper confirms as
        /// saved on the realisation, and that id is added for later pairing. Any exception gives
        /// false.
        /// </summary>
        private bool ShowAndFixDocumentWithError(SuDokument vrpDocument, List<int> vrpIdZapisanych)
        {
            bool isFixed = false;
            if (vrcShowDocumentsWithError)
            {
                try
                {
                    // The number is cleared before display, so the sphere assigns a new one when
                    // the user saves.
                    vrpDocument.Numer = null;
                    vrpDocument.Wyswietl(false);
                    if (Convert.ToInt32(vrpDocument.Identyfikator) != 0)
                    {
                        if (new ClM_DocumentHelper().IsDocumentOnRealisationSaved(Convert.ToInt32(vrpDocument.Identyfikator)))
                        {
                            vrpIdZapisanych.Add(Convert.ToInt32(vrpDocument.Identyfikator));
                            isFixed = true;
                        }
                    }
                }
                catch (Exception) { }
            }

            return isFixed;
        }

        /// <summary>
        /// Deletes each transfer saved immediately by GenerujMM, both in the sphere and as a
        /// database record, then empties the list. It needs an open sphere.
        /// </summary>
        private void UsunZapisaneMM()
        {
            foreach (Cl_Dokument dokument in vrcZapisaneMM)
            {
                SuDokument dokSuMM = vrcSphere.SuDokumentyManager.WczytajDokument(dokument.DokumentID);
                dokSuMM.Usun(false);
                Cl_ComObjectManager.ReleaseObject(dokSuMM);
                dokument.Usun();
            }
            vrcZapisaneMM.Clear();
        }

        /// <summary>
        /// Opens a new sphere for the configured system type. Every call must be followed by
        /// ZamknijSfere, which the callers do in their finally blocks.
        /// </summary>
        private void InicjujSfere()
        {
            vrcSphere = new Cl_Sphere(Cl_ProgramProperties.SystemType);
        }

        /// <summary>
        /// Disposes the sphere and clears the field, so any document work after this point fails.
        /// </summary>
        private void ZamknijSfere()
        {
            vrcSphere.Dispose();
            vrcSphere = null;
        }

        private decimal IloscDostepnychRM()
        {
            decimal val = 0.0M;

            using (SqlConnection conn = new SqlConnection(Cl_Connection.Connection.ConnectionString))
            {
                using (TransactionScope scope = new TransactionScope())
                {
                    conn.Open();

                    using (SqlCommand cmd = new SqlCommand("sp_rea_RealizacjaSprawdz", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.Add("@re_id", SqlDbType.Int);
                        cmd.Parameters.Add("@re_roznicarwpw", SqlDbType.Money);
                        cmd.Parameters.Add("@typ", SqlDbType.TinyInt);
                        cmd.Parameters.Add("@err_id", SqlDbType.Int);
                        cmd.Parameters.Add("@err_opis", SqlDbType.VarChar, 255);

                        cmd.Parameters["@re_roznicarwpw"].Direction = ParameterDirection.InputOutput;
                        cmd.Parameters["@err_id"].Direction = ParameterDirection.InputOutput;
                        cmd.Parameters["@err_opis"].Direction = ParameterDirection.InputOutput;

                        cmd.Parameters["@re_id"].Value = vrcRealizacjaID;
                        cmd.Parameters["@re_roznicarwpw"].Value = 0;
                        cmd.Parameters["@typ"].Value = 0;
                        cmd.Parameters["@err_id"].Value = 0;
                        cmd.Parameters["@err_opis"].Value = 0;

                        cmd.ExecuteNonQuery();
                        // The output parameter must come back as a number, because the direct cast
                        // to decimal fails on DBNull.
                        val = (decimal)cmd.Parameters["@re_roznicarwpw"].Value;
                    }
                    scope.Complete();
                }
            }

            return val;
        }

        /// <summary>
        /// Thin wrapper that returns the available RM entries for this realisation from
        /// ClM_AvaibleRM.
        /// </summary>
        private List<ClE_AvailableRM> DostepneRm()
        {
            return ClM_AvaibleRM.GetAvailableRM(Cl_Connection.Connection.ConnectionString, vrcRealizacjaID);
        }

        /// <summary>
        /// Pobieranie listy dokumentów RW dotyczących danej realizacji
        /// </summary>
        /// <returns>Kolekcja dokumentów</returns>
        private DS_Realizacja.sp_rea_DokumentListaDataTable PobierzRW()
        {
            // Returns the rows that Fill gives for code 13, the same query PobierzRozniceMMRW sums
            // as issues. ZamknijDokumenty reads the available quantities from these rows in their
            // returned order.
            try
            {
                DS_Realizacja.sp_rea_DokumentListaDataTable vrlDokRea = new DS_Realizacja.sp_rea_DokumentListaDataTable();
                DS_RealizacjaTableAdapters.sp_rea_DokumentListaTableAdapter vrlTaDokRea = new Produkcja.Zlecenie.Realizacja
                    .DS_RealizacjaTableAdapters.sp_rea_DokumentListaTableAdapter();

                vrlTaDokRea.Connection.ConnectionString = Cl_Connection.Connection.ConnectionString;
                vrlTaDokRea.Fill(vrlDokRea, 0, vrcRealizacjaID, 13);

                return vrlDokRea;
            }
            catch (Exception x)
            {
                throw x;
            }
        }
        #endregion

        #region Właściwość

        /// <summary>
        /// Issue date written on every generated document. LoadComponents also compares it with
        /// rs_datawyc.
        /// </summary>
        public DateTime DataWyst { get; set; }

        /// <summary>
        /// Production warehouse: the sphere's default warehouse for new documents and the warehouse
        /// written to received rows.
        /// </summary>
        public int MagazynProdukcyjnyID { get; set; }

        /// <summary>
        /// Product warehouse. GenerujRuchyMagazynowe may overwrite it with the order's warehouse.
        /// </summary>
        public int MagazynIDProd { get; set; }

        public int MagazynIDMat { get; set; }

        public int KategoriaIDPW { get; set; }

        public int KategoriaIDRW { get; set; }

        public int KategoriaIDMMSur { get; set; }

        public int KategoriaIDMMProd { get; set; }

        /// <summary>
        /// Component rows of the realisation. Must be set before generating; generation writes
        /// used, issued, produced, price and warehouse values back into these rows.
        /// </summary>
        public DS_Realizacja.sp_rea_SkladnikListaDataTable SkladnikDT { get; set; }

        /// <summary>
        /// Selects the Kompletacja or the other branch in every method; Brak makes Generuj throw.
        /// </summary>
        public E_ZlecenieRodzaj ZlecenieRodzaj { get; set; }

        /// <summary>
        /// Signed difference used only for the final transfer after the receipt; Generuj computes
        /// its own difference for the first transfer.
        /// </summary>
        public decimal RoznicaRWPW { get; set; }
        
        /// <summary>
        /// Issue-only mode. Generuj sets it from its parameter; it skips the receipt and the final
        /// transfer and changes how transfer quantities are derived.
        /// </summary>
        public bool TylkoRozchodMaterialow { get; set; }

        // Wykorzystana ilość surowców w realizacji
        public decimal IloscWykorzystana
        {
            get { return vrcIloscWykorzystana; }
            set { vrcIloscWykorzystana = value; }
        }

        #endregion
    }
}
