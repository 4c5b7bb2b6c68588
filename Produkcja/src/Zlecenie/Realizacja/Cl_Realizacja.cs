/*
 * Loads, edits, saves and moves one production realisation record through its status workflow,
 * along with its operations and their components held in typed DataTables. Wypelnij reads the
 * realisation through a stored procedure. Operations and components are loaded separately on
 * demand and linked by UzupelnijPowiazania before they can be saved or repriced per operation. The
 * status methods check the current status and hand off to ZmienStatus, which writes status history
 * and then calls Zapisz on one shared connection. Accepting production opens a dialog, reloads
 * components, generates warehouse documents, can update item prices through COM objects, and then
 * saves the larger produced quantity.
 */
using elmeTia.Utilities;
using elmeTia.Utilities.Sphere;
using InsERT;
using ProductionCommon;
using ProductionCommon.Measures;
using Produkcja.Slownik.Status;
using Produkcja.Technologia;
using Produkcja.Towar;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using static ProductionCommon.Cl_Common;

namespace Produkcja.Zlecenie.Realizacja
{
    /// <summary>
    /// Zlecenie produkcji
    /// </summary>
    public class Cl_Realizacja : Cl_Obiekt, ProductionWrapperInterface.I_Realisation
    {
        /// <summary>
        /// Current status of the realisation. Wypelnij or Inicjuj sets it and ZmienStatus replaces
        /// it. Every status check and Zapisz read it.
        /// </summary>
        private Slownik.Status.Cl_Status vrcStatus;
        /// <summary>
        /// Operations of the realisation. The table is empty until ZaladujOperacje fills it, and
        /// ZapiszOperacje saves it row by row.
        /// </summary>
        private DS_Realizacja.sp_rea_OperacjaListaDataTable vrcOperacjaDT;
        /// <summary>
        /// Components of all operations. The table is empty until ZaladujSkladniki fills it, and it
        /// is tied to operations through the obid column that UzupelnijPowiazania sets.
        /// </summary>
        private DS_Realizacja.sp_rea_SkladnikListaDataTable vrcSkladnikDT;
        /// <summary>
        /// Remarks of this realisation, which Zapisz saves under the realisation id it has just
        /// received.
        /// </summary>
        private Uwaga.Cl_Uwaga vrcUwaga;
        /// <summary>
        /// Remarks of the parent order. This stays null until UwagaZlec or ZaladujUwagiZlec loads
        /// it, and Zapisz saves it only when it is not null.
        /// </summary>
        private Uwaga.Cl_Uwaga vrcUwagaZlec;
        /// <summary>
        /// Id of the order that element Obid belongs to, found through Cl_ZlecenieElement. Pokaz
        /// uses it, and so does Zapisz when it saves order remarks.
        /// </summary>
        private int _zlecenieID;
        /// <summary>
        /// Order object built by Pokaz and handed to the realisation dialog.
        /// </summary>
        private Cl_Zlecenie vrcZlecenie;

        /// <summary>
        /// Konstruktor nowej realizacji
        /// </summary>
        public Cl_Realizacja()
        {
            // A new realisation gets a default status, empty tables and far-future dates from
            // Inicjuj. It has no id until Zapisz returns one.
            vrcObiektTyp = E_ObiektTyp.ZlecenieRealizacja;
            Inicjuj();
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="vrpId">Zlecenie ID</param>
        public Cl_Realizacja(int vrpId, int vrpObId, E_ObiektTyp vrpObTyp)
        {
            vrcId = vrpId;
            Obid = vrpObId;
            ObTyp = vrpObTyp;
            // The order id is looked up before loading, so it is set even when Wypelnij finds no
            // row.
            var plan = new Cl_ZlecenieElement(Obid);
            _zlecenieID = plan.ZlecenieID;
            vrcObiektTyp = E_ObiektTyp.ZlecenieRealizacja;
            // Loads from the database when the realisation id is known, or when a positive element
            // id and a positive type identify it. Example: vrpId 0, vrpObId 12 and a positive type
            // still load the realisation stored for element 12.
            if (vrcId > 0 || (Obid > 0 && (int)ObTyp > 0))
                Wypelnij();
            else
                Inicjuj();
        }

        /// <summary>
        /// Wypelnia obiekt danymi
        /// </summary>
        private void Wypelnij()
        {
            // Typed table and adapter for the procedure that reads one realisation, either by its
            // id or by element id and type.
            var sqlDT = new DS_Realizacja.sp_rea_RealizacjaPobierzDataTable();
            var sqlTA = new DS_RealizacjaTableAdapters.sp_rea_RealizacjaPobierzTableAdapter();
            // The adapter's connection string is overwritten so the query runs against the
            // application's database connection.
            sqlTA.Connection.ConnectionString = Cl_Connection.Connection.ConnectionString;
            sqlTA.Fill(sqlDT, vrcId, Obid, (int)ObTyp);
            // Fields are copied only when exactly one row comes back. Otherwise nothing here is
            // assigned, so status, remarks and both tables stay unassigned.
            if (sqlDT.Count == 1)
            {
                vrcId = sqlDT[0].re_id;
                Obid = sqlDT[0].re_obid;
                ObTyp = (E_ObiektTyp)sqlDT[0].re_obtyp;
                ProduktID = sqlDT[0].re_pd_id;
                TechnologiaID = sqlDT[0].re_tc_id;
                Ilosc = sqlDT[0].re_ilosc;
                IloscBrak = sqlDT[0].re_iloscbrak;
                IloscDob = sqlDT[0].re_iloscdob;
                IloscWyp = sqlDT[0].re_iloscwyp;
                DataRoz = sqlDT[0].re_dataroz;
                DataZak = sqlDT[0].re_datazak;
                TerminRoz = sqlDT[0].re_terminroz;
                TerminZak = sqlDT[0].re_terminzak;
                // The status object is rebuilt from the stored status id for the realisation
                // object type.
                vrcStatus = new Cl_Status(sqlDT[0].re_xst_id, E_ObiektTyp.ZlecenieRealizacja);
                MagazynID = sqlDT[0].re_mg_id;
                Opis = sqlDT[0].re_opis;
                vrcUzIdIns = sqlDT[0].re_uz_idins;
                vrcUzNazwaIns = sqlDT[0].re_uznazwains;
                vrcDataIns = sqlDT[0].re_datains;

                // The update user, name and date are read only when an update user is stored,
                // because typed row getters throw on a database null.
                if (!sqlDT[0].Isre_uz_idupdNull())
                {
                    vrcUzIdUpd = sqlDT[0].re_uz_idupd;
                    vrcUzNazwaUpd = sqlDT[0].re_uznazwaupd;
                    vrcDataUpd = sqlDT[0].re_dataupd;
                }

                // The constructor may already have resolved the order id. If it has not, the Obid
                // just read from the row is used now.
                if (_zlecenieID == 0)
                {
                    var plan = new Cl_ZlecenieElement(Obid);
                    _zlecenieID = plan.ZlecenieID;
                }

                vrcUwaga = new Uwaga.Cl_Uwaga(vrcId, vrcObiektTyp);
                // Operations and components are not read here. Both tables start empty and must be
                // filled with ZaladujOperacje and ZaladujSkladniki.
                vrcOperacjaDT = new DS_Realizacja.sp_rea_OperacjaListaDataTable();
                vrcSkladnikDT = new DS_Realizacja.sp_rea_SkladnikListaDataTable();
                // The warehouses come from the technology, so TechnologiaID must already be set
                // from the row.
                WypelnijMagazyny();
            }

            sqlDT.Dispose();
            sqlTA.Dispose();
        }

        /// <summary>
        /// Zaladowanie magazynów
        /// </summary>
        private void WypelnijMagazyny()
        {
            // The material and production warehouses are copied from the assigned technology.
            // MagazynIDMat is later passed to the component query in ZaladujSkladniki and to
            // document generation.
            var technologia = new Cl_Technologia(TechnologiaID);
            MagazynIDMat = technologia.MagazynIDSur;
            MagazynIDProd = technologia.MagazynIDProd;
        }

        /// <summary>
        /// Zaladowanie operacji do realizacji
        /// </summary>
        public void ZaladujOperacje()
        {
            // A new table replaces the old one, so rows and unsaved changes from an earlier load
            // are dropped.
            vrcOperacjaDT = new DS_Realizacja.sp_rea_OperacjaListaDataTable();
            var sqlTA = new DS_RealizacjaTableAdapters.sp_rea_OperacjaListaTableAdapter();
            sqlTA.Connection.ConnectionString = Cl_Connection.Connection.ConnectionString;
            sqlTA.Fill(vrcOperacjaDT, vrcId);
            sqlTA.Dispose();
        }

        /// <summary>
        /// Replaces the component table with a fresh read for this realisation. The read is
        /// filtered by the material warehouse and by two boolean application parameters,
        /// pa_IncludeMinQuan and pa_IncludeReservations. MagazynIDMat must already be set by
        /// Wypelnij. UzupelnijPowiazania must run afterwards, because saving and per-operation
        /// repricing find components through obid.
        /// </summary>
        public void ZaladujSkladniki()
        {
            // A fresh table instance replaces the field, so code holding the previous SkladnikDT
            // keeps the old rows.
            vrcSkladnikDT = new DS_Realizacja.sp_rea_SkladnikListaDataTable();
            var sqlTA = new DS_RealizacjaTableAdapters.sp_rea_SkladnikListaTableAdapter();
            sqlTA.Connection.ConnectionString = Cl_Connection.Connection.ConnectionString;
            sqlTA.Fill(vrcSkladnikDT, this.vrcId, 0, 0, this.MagazynIDMat, Parameters.GetBooleanParameter("pa_IncludeMinQuan"), Parameters.GetBooleanParameter("pa_IncludeReservations"));
            sqlTA.Dispose();
        }

        /// <summary>
        /// Zaladunek uwag zlecenia
        /// </summary>
        public void ZaladujUwagiZlec()
        {
            // Order remarks are keyed by the id of the order that owns element Obid, not by this
            // realisation's id.
            var sElementZlecenia = new Cl_ZlecenieElement(Obid);
            vrcUwagaZlec = new Uwaga.Cl_Uwaga(sElementZlecenia.ZlecenieID, E_ObiektTyp.Zlecenie);
        }

        /// <summary>
        /// Inicjuje obiekt
        /// </summary>
        private void Inicjuj()
        {
            // Defaults for a realisation not yet stored: status id 1, empty remarks and empty
            // operation and component tables.
            vrcStatus = new Cl_Status(1, E_ObiektTyp.ZlecenieRealizacja);
            vrcUwaga = new Uwaga.Cl_Uwaga(vrcObiektTyp);
            // All four dates start at the same far-future default. Zapisz sends them as they are,
            // except that a DataRoz equal to DateTime.MinValue is replaced.
            TerminRoz = new DateTime(2100, 1, 1);
            DataRoz = new DateTime(2100, 1, 1);
            DataZak = new DateTime(2100, 1, 1);
            TerminZak = new DateTime(2100, 1, 1);
            vrcOperacjaDT = new DS_Realizacja.sp_rea_OperacjaListaDataTable();
            vrcSkladnikDT = new DS_Realizacja.sp_rea_SkladnikListaDataTable();
        }

        /// <summary>
        /// Takie sztuczne powiazanie tabel o tą samąiloscią, np produkcja i skladniki produkcji
        /// </summary>
        public void UzupelnijPowiazania()
        {
            // For each operation, every component whose rs_ro_id equals the operation's ro_id gets
            // obid set to the operation row's id column. Example: an operation with ro_id 42 and
            // id 3 marks its components with obid 3. ZapiszOperacje finds components by this obid
            // and then rewrites rs_ro_id from the saved ro_id, so the link must exist before
            // saving.
            foreach (var row in vrcOperacjaDT)
            {
                var skladnikiRows = vrcSkladnikDT.Select("rs_ro_id = " + row.ro_id);
                // Components whose rs_ro_id matches no loaded operation keep their previous obid.
                if (skladnikiRows.Length != 0)
                {
                    foreach (DS_Realizacja.sp_rea_SkladnikListaRow itm in skladnikiRows)
                    {
                        itm.obid = row.id;
                    }
                }
            }
        }

        /// <summary>
        /// Pokaz okno edycji zlecenia produkcji
        /// </summary>
        public int Edytuj()
        {
            // Edit mode sets vrcEdytowalny, which makes Equals compare values instead of always
            // reporting no change.
            return Pokaz(true);
        }

        /// <summary>
        /// View mode: vrcEdytowalny is false, so Equals returns true for every argument.
        /// </summary>
        public int Pokaz()
        {
            return Pokaz(false);
        }

        /// <summary>
        /// Pokaz okno edycji lub podgladu zlecenia produkcji
        /// </summary>
        /// <param name="vrpEdycja">True - w trybie edycji; False - poogladowy</param>
        private int Pokaz(bool vrpEdycja)
        {
            vrcEdytowalny = vrpEdycja;
            // The dialog is built from the parent order object for _zlecenieID, not from this
            // realisation.
            vrcZlecenie = new Cl_Zlecenie(_zlecenieID);
            using (var form = new Frm_RealizacjaZlecenie(vrcZlecenie))
            {
                form.ShowDialog();
            }

            return vrcId;
        }

        /// <summary>
        /// Zatwierdzenie zlecenia produkcji - zmiana statusu z przyjetego na zatwierdzone
        /// </summary>
        /// <param name="vrpQustion">True - pytanie o potwierdzenie operacji</param>
        public int Zatwierdz(bool vrpQustion, string changeStatusNote = "")
        {
            // Failures are reported through ChangeStatusErrorText and ChangeStatusSuccess, not
            // exceptions. The checks run in this order: saved, not locked, not already approved,
            // currently Przyjete, technology assigned. The first check that fails sets the error
            // text, and the method returns 0.
            if (vrcId > 0)
            {
                if (!Zablokowany)
                {
                    if (vrcStatus.ID != (int)E_RealizacjaStatus.Zatwierdzona)
                    {
                        if (vrcStatus.ID == (int)E_RealizacjaStatus.Przyjete)
                        {
                            if (Sprawdz(E_RealizacjaKontrolaTyp.Zatwierdzenie))
                            {
                                if (vrpQustion)
                                {
                                    // With confirmation, the dialog path of ZmienStatus is used.
                                    // Declining sets ChangeStatusBreak and falls through to the
                                    // failure return with success false.
                                    if (Messages.Question("Na pewno zatwierdzić realizację zlecenia?"))
                                    {
                                        // A positive result is the saved realisation id, and that
                                        // is what counts as success.
                                        var status = ZmienStatus(E_RealizacjaStatus.Zatwierdzona, true, null, null, changeStatusNote);
                                        ChangeStatusSuccess = status > 0;
                                        return status;
                                    }
                                    ChangeStatusBreak = true;
                                }
                                else
                                {
                                    // Without confirmation no dialog is shown. For Zatwierdzona,
                                    // ZmienStatus replaces the null date and user with
                                    // DateTime.Now and the system user before writing history.
                                    var status = ZmienStatus(E_RealizacjaStatus.Zatwierdzona, false, null, null, changeStatusNote);
                                    ChangeStatusSuccess = status > 0;
                                    return status;
                                }
                            }
                            else
                                ChangeStatusErrorText = vrcKontrolaTresc;
                        }
                        else
                            ChangeStatusErrorText = "Zatwierdzić można tylko przyjęte zlecenia.";
                    }
                    else
                        ChangeStatusErrorText = "Zlecenie jest już zatwierdzone.";
                }
                else
                    ChangeStatusErrorText = $"Nie można zatwierdzić realizacji.{Environment.NewLine}{ZwrocTrescBlokady()}";
            }
            else
                ChangeStatusErrorText = $"Przed rozpoczeciem realizacji należy ją zapisać.";

            // Reached on every failed check and when the user declines the question.
            ChangeStatusSuccess = false;
            return 0;
        }

        /// <summary>
        /// Cofniecie zatwierdzenia realizacji zlecenia
        /// </summary>
        public int CofnijZatwierdzenie()
        {
            // Only Zatwierdzona can go back to Przyjete. Anulowana and every other status throw.
            // An unsaved realisation or a declined question returns 0 without an error.
            if (vrcId > 0)
            {
                if (vrcStatus.ID == (int)E_RealizacjaStatus.Zatwierdzona)
                {
                    if (Messages.Question("Na pewno cofnąć zatwierdzenie?"))
                    {
                        // The status dialog opens preset to Przyjete.
                        return ZmienStatus(E_RealizacjaStatus.Przyjete, true, null, null);
                    }
                }
                else if (vrcStatus.ID == (int)E_RealizacjaStatus.Anulowana)
                    throw new Exception("Wybrana realizacja jest anulowana.");
                else
                    throw new Exception("Cofnąć zatwierdzenie można tylko dla realizacji zatwierdzonych, których realizacja nie została rozpoczęta.");
            }

            return 0;
        }

        /// <summary>
        /// Rozpoczacie realizacji zlecenia - zmiana statusu z zatwierdzonego na realizowane
        /// </summary>
        /// <param name="vrpPotwierdzenie">True - nalezy zadac pytanie o potwierdzenie rozpoczecia realizacji</param>
        public int Rozpocznij(bool vrpPotwierdzenie, bool vrpInterfejs, DateTime vrpData, int vrpUzId)
        {
            // Unlike Zatwierdz, every refused case here throws an exception carrying the reason.
            // The method returns 0 only when the user declines the confirmation.
            if (vrcId > 0)
            {
                if (vrcStatus.ID == (int)E_RealizacjaStatus.Zatwierdzona)
                {
                    if (vrcStatus.ID != (int)E_RealizacjaStatus.Realizowana)
                    {
                        // For Rozpoczecie, Sprawdz performs no check and returns true. The
                        // missing-technology check applies only to Zatwierdzenie.
                        if (Sprawdz(E_RealizacjaKontrolaTyp.Rozpoczecie))
                        {
                            bool zmienStatus = true;
                            if (vrpPotwierdzenie)
                            {
                                if (!Messages.Question("Na pewno rozpocząć realizację zlecenia?"))
                                    zmienStatus = false;
                            }

                            if (zmienStatus)
                            {
                                // Without the dialog, vrpData becomes DataRoz and the history
                                // date, and vrpUzId becomes the history user.
                                return ZmienStatus(E_RealizacjaStatus.Realizowana, vrpInterfejs, vrpData, vrpUzId);
                            }
                        }
                        else
                            throw new Exception(vrcKontrolaTresc);
                    }
                    else
                        throw new Exception("Zlecenie jest już realizaowane.");
                }
                else
                    throw new Exception("Rozpocząć można tylko realizacje zatwierdzonych zleceń.");
            }
            else
                throw new Exception("Przed rozpoczeciem realizacji należy ją zapisać.");

            return 0;
        }

        /// <summary>
        /// Zamkniecie realizacji zlecenia - zmiana statusu z realizowanej na zamknieta
        /// </summary>
        /// <param name="vrpPotwierdzenie">True - nalezy zadac pytanie o potwierdzenie zakonczenia realizacji</param>
        public int Zamknij(bool vrpPotwierdzenie, bool vrpInterfejs, DateTime vrpData, int vrpUzId)
        {
            // Only a realisation in Realizowana can be closed. Without the dialog, vrpData becomes
            // DataZak and the history date.
            if (vrcId > 0)
            {
                if (vrcStatus.ID == (int)E_RealizacjaStatus.Realizowana)
                {
                    var zmienStatus = true;
                    if (vrpPotwierdzenie)
                    {
                        if (!Messages.Question("Na pewno zamknąć realizację zlecenia?"))
                            zmienStatus = false;
                    }

                    if (zmienStatus)
                    {
                        return ZmienStatus(E_RealizacjaStatus.Zamknieta, vrpInterfejs, vrpData, vrpUzId);
                    }
                }
                else
                    throw new Exception("Zamknąć można tylko realizacje w toku.");
            }
            else
                throw new Exception("Przed zamknięciem realizacji należy ją zapisać.");

            return 0;
        }

        /// <summary>
        /// Zakonczenie zlecenia produkcji - zmiana statusu z zamknietej na zakonczona
        /// </summary>
        public int Zakoncz()
        {
            // Passes interface on together with the constant Cl_Stale.cngDataWzorcowa. The
            // overload treats that pair as a direct change at the current time by the system user,
            // with a question and a lock check.
            return Zakoncz(true, true, Cl_Stale.cngDataWzorcowa, true);
        }

        public int Zakoncz(bool vrpInterfejs, bool vrpPytanie, DateTime? vrpZakonczenie, bool vrpSprawdzacBlokade)
        {
            if (vrcId > 0)
            {
                // The lock stops the change only when vrpSprawdzacBlokade is true. Passing false
                // skips the lock check entirely.
                if (!Zablokowany || !vrpSprawdzacBlokade)
                {
                    if (vrcStatus.ID == (int)E_RealizacjaStatus.Zamknieta)
                    {
                        // The question is asked only when vrpPytanie is true.
                        if (!vrpPytanie || (vrpPytanie && Messages.Question("Na pewno zakończyć realizację zlecenia?")))
                        {
                            // Interface requested together with the constant date means no dialog
                            // is shown. In the non-dialog branch, ZmienStatus replaces the date
                            // with DateTime.Now and the user with the system user for Zakonczona
                            // and does not touch DataZak. Only the dialog path sets DataZak for
                            // this status.
                            if (vrpInterfejs && vrpZakonczenie == Cl_Stale.cngDataWzorcowa)
                                return ZmienStatus(E_RealizacjaStatus.Zakonczona, false, DateTime.Now, Cl_ProgramProperties.SystemUser.Id);
                            else
                                return ZmienStatus(E_RealizacjaStatus.Zakonczona, vrpInterfejs, vrpZakonczenie, Cl_ProgramProperties.SystemUser.Id);
                        }
                    }
                    else
                        throw new Exception("Zakończyć można tylko realizacje zamknięte.");
                }
                else
                    throw new Exception($"Nie można zakończyć realizacji.{Environment.NewLine}{ZwrocTrescBlokady()}");
            }
            else
                throw new Exception("Przed zakończeniem realizacji należy ją zapisać.");

            return 0;
        }

        /// <summary>
        /// Anulowanie zlecenia produkcji - zmiana statusu z jakiegokolwiek poza zakonczona na anulowana
        /// </summary>
        /// <param name="vrpInterfejs">True - jest posrednictwo interfejsu</param>
        /// <param name="vrpData">Data ewentualnej zmiany statusu</param>
        /// <param name="vrpUzId">Pracownik dla ewentualnej zmiany statusu</param>
        public int Anuluj(bool vrpInterfejs, DateTime vrpData, int vrpUzId)
        {
            // Any status other than Zakonczona can be cancelled, including Anulowana itself. The
            // final confirmation is asked every time, whatever vrpInterfejs is.
            if (vrcId > 0)
            {
                if (vrcStatus.ID != (int)E_RealizacjaStatus.Zakonczona)
                {
                    bool zmienStatus = true;
                    int operacja = 0;

                    if (vrcStatus.ID == (int)E_RealizacjaStatus.Realizowana)
                    {
                        // Analizuje operacje i w przypadku stwierdzenia, ze jakas operacja jest w toku lub zakonczona, generuje stosowne
                        // pytanie, ktorego odpowiedz decyduje o anulowaniu lub odstapieniu od tej operacji
                        operacja = SprawdzCzyJestOperacjaWRealizacji();
                    }

                    // A result of 2 (some operation finished) is checked before 1 (some in
                    // progress), so at most one extra warning appears before the final question.
                    if (operacja > 0)
                    {
                        if (operacja == 1)
                        {
                            if (!Messages.Question("Realizacja zawiera operacje, które są w toku.\nNalezy pamiętać o przyjęciu dotychczasowej produkcji przed anulowaniem realizacji.\nNa pewno anulować realizację?"))
                                zmienStatus = false;
                        }
                        else if (operacja == 2)
                        {
                            if (!Messages.Question("Realizacja zawiera operacje, które zostały już zakończone.\nNa pewno anulować realizację?"))
                                zmienStatus = false;
                        }
                    }

                    if (zmienStatus)
                    {
                        if (Messages.Question("Na pewno anulować realizację zlecenia?"))
                        {
                            // AnulujOperacje runs only in the dialog path of ZmienStatus. The
                            // operations table must therefore be loaded, and the dialog used, for
                            // operation rows to be marked and saved.
                            return ZmienStatus(E_RealizacjaStatus.Anulowana, vrpInterfejs, vrpData, vrpUzId);
                        }
                    }
                }
                else
                    throw new Exception("Nie można anulować zakończonego zlecenia.");
            }
            else
                throw new Exception("Nie można anulować realizacji niezapisanych.");

            return 0;
        }

        /// <summary>
        /// Ustawienie statusu anulowania dla operacji realizacji
        /// </summary>
        private void AnulujOperacje()
        {
            // Marks every loaded operation row with operation status id 5 and that status's name.
            // Nothing is written here. The rows are saved by the Zapisz call that follows in
            // ZmienStatus, and an empty table leaves nothing to mark.
            foreach (DS_Realizacja.sp_rea_OperacjaListaRow itm in vrcOperacjaDT)
            {
                var statusOperacji = new Cl_Status(5, E_ObiektTyp.OperacjaRealizacja);
                itm.ro_xst_id = 5;
                itm.xst_nazwa = statusOperacji.Nazwa;
            }
        }

        /// <summary>
        /// Sprawdza statusy operacji, jeżeli jakaś jest w toku lub zakończona odpowiednio zwraca 1 lub 2. W przeciwnym wypadku
        /// zwraca 0.
        /// </summary>
        /// <returns>Wartosc liczbowa 1, 2 lub 0 - odpowiedio operacja w toku, zakonczona lub brak operacji</returns>
        private int SprawdzCzyJestOperacjaWRealizacji()
        {
            // Operations are read fresh from the database, so the result does not depend on
            // whether vrcOperacjaDT was loaded or edited.
            var wynik = 0;
            DS_Realizacja.sp_rea_OperacjaListaDataTable sqlDT = new DS_Realizacja.sp_rea_OperacjaListaDataTable();
            var sqlTA = new DS_RealizacjaTableAdapters.sp_rea_OperacjaListaTableAdapter();
            sqlTA.Connection.ConnectionString = Cl_Connection.Connection.ConnectionString;
            sqlTA.Fill(sqlDT, vrcId);

            // Finished is tested first, so a realisation with both finished and running operations
            // returns 2.
            if (sqlDT.Select($"ro_xst_id in({(int)E_OperacjaStatus.Zakonczona})").Length > 0)
                wynik = 2;
            else if (sqlDT.Select($"ro_xst_id in({(int)E_OperacjaStatus.Realizowane})").Length > 0)
                wynik = 1;

            sqlDT.Dispose();
            sqlTA.Dispose();
            return wynik;
        }

        /// <summary>
        /// Kontrola dla realizacji pod zmiane statusu
        /// </summary>
        /// <param name="vrpTyp">0 - nic nie robi, 1 - kontrola przy zatwierdzaniu</param>
        private bool Sprawdz(E_RealizacjaKontrolaTyp vrpTyp)
        {
            // Only Zatwierdzenie is checked, and only for a missing technology. Every other type
            // returns true. On failure the message goes into vrcKontrolaTresc, which Zatwierdz
            // copies into ChangeStatusErrorText and Rozpocznij throws.
            int liczbaBledow = 0;

            if (vrpTyp == E_RealizacjaKontrolaTyp.Zatwierdzenie)
            {
                if (TechnologiaID == 0)
                {
                    liczbaBledow = 1;
                    vrcKontrolaTresc = "Nie można rozpocząć realizacji zlecenia.\nNie ma ono przypisanej technologii.";
                }
            }

            return liczbaBledow == 0;
        }

        /// <summary>
        /// Zmiana statusu obiektu
        /// </summary>
        /// <param name="vrpStatus">Nowy status</param>
        /// <param name="vrpInterfejs">True - pokazac kontrolke do zmiany statusu, a wczesniej umiezcic wybrany status; False - nie pokazywac</param>
        /// <param name="vrpDataZmiany">Data zmiany statusu, przy vrpInterfejs = false ta wartosc jest obowiazkowa</param>
        private int ZmienStatus(E_RealizacjaStatus vrpStatus, bool vrpInterfejs, DateTime? vrpDataZmiany, int? vrpZmienilId, string vrpChangeStatusNote = "")
        {
            // Returns the saved realisation id on success and 0 when the dialog is cancelled. One
            // connection is opened here and shared by the history write and by everything Zapisz
            // saves.
            int status = 0;
            Form zmienStatus = null;

            using (var connection = new SqlConnection(Cl_Connection.Connection.ConnectionString))
            {
                connection.Open();

                if (vrpInterfejs)
                {
                    // The dialog is preset to the requested status, but the user may pick another.
                    // vrcStatus takes the dialog's choice, while the date and operation side
                    // effects below follow vrpStatus.
                    zmienStatus = new Slownik.Status.Frm_StatusZmien(E_ObiektTyp.ZlecenieRealizacja);
                    ((I_Status)zmienStatus).UstawWybranyStatus((int)vrpStatus);
                    using (zmienStatus)
                    {
                        if (zmienStatus.ShowDialog() == DialogResult.OK)
                        {
                            vrcStatus = new Cl_Status(((I_Status)zmienStatus).StatusID, vrcObiektTyp);

                            // A remark from the dialog is added to the realisation remarks, tagged
                            // with the requested status. ChangeStatusNote becomes that remark, or
                            // '-' when there is none.
                            if (((I_Status)zmienStatus).JestUwaga)
                            {
                                vrcUwaga.Dodaj(((I_Status)zmienStatus).ZmienilID, ((I_Status)zmienStatus).Uwaga, ((I_Status)zmienStatus).Data, (int)vrpStatus);
                                ChangeStatusNote = ((I_Status)zmienStatus).Uwaga;
                            }
                            else
                                ChangeStatusNote = "-";

                            // A dialog date of DateTime.MinValue is replaced by today's date for
                            // the history entry.
                            DateTime data = ((I_Status)zmienStatus).Data == DateTime.MinValue ? DateTime.Now.Date : ((I_Status)zmienStatus).Data;
                            // History is written with the dialog's user and remark on the shared
                            // connection before the realisation itself is saved.
                            Cl_Status.ZapiszHistorieStatusu(vrcStatus.ID, data, ((I_Status)zmienStatus).ZmienilID, vrcId, (int)E_ObiektTyp.ZlecenieRealizacja, ((I_Status)zmienStatus).Uwaga, connection);

                            // These side effects use the dialog date. Realizowana sets DataRoz.
                            // Zamknieta and Zakonczona set DataZak. Anulowana marks all loaded
                            // operations.
                            if (vrpStatus == E_RealizacjaStatus.Realizowana)
                            {
                                UaktualnijDaneStatusuRealizacja(((I_Status)zmienStatus).Data);
                            }
                            else if (vrpStatus == E_RealizacjaStatus.Zamknieta)
                            {
                                DataZak = ((I_Status)zmienStatus).Data;
                            }
                            else if (vrpStatus == E_RealizacjaStatus.Zakonczona)
                            {
                                DataZak = ((I_Status)zmienStatus).Data;
                            }
                            else if (vrpStatus == E_RealizacjaStatus.Anulowana)
                            {
                                AnulujOperacje();
                            }

                            // Saves the realisation, its remarks, operations and linked components
                            // on the same connection.
                            status = Zapisz(true, connection);
                        }
                        else
                            ChangeStatusBreak = true;
                    }
                }
                else
                {
                    // Without a dialog, Realizowana and Zamknieta need vrpDataZmiany, and reading
                    // Value on a null date throws InvalidOperationException. Every other status
                    // drops the passed date and user and uses DateTime.Now and the system user.
                    if (vrpStatus == E_RealizacjaStatus.Realizowana)
                    {
                        UaktualnijDaneStatusuRealizacja(vrpDataZmiany.Value);
                    }
                    else if (vrpStatus == E_RealizacjaStatus.Zamknieta)
                    {
                        DataZak = vrpDataZmiany.Value;
                    }
                    else
                    {
                        vrpDataZmiany = DateTime.Now;
                        vrpZmienilId = Cl_ProgramProperties.SystemUser.Id;
                    }

                    vrcStatus = new Cl_Status((int)vrpStatus, vrcObiektTyp);

                    string uwaga = string.Empty;

                    // An empty note and '-' (the value ChangeStatusNote holds after a dialog
                    // without a remark) are both stored as an empty remark.
                    if ((vrpChangeStatusNote != string.Empty) && (vrpChangeStatusNote != "-"))
                    {
                        uwaga = vrpChangeStatusNote;
                    }
                    // A date of DateTime.MinValue becomes today's date, as in the dialog path.
                    DateTime data = vrpDataZmiany.Value == DateTime.MinValue ? DateTime.Now.Date : vrpDataZmiany.Value;
                    // vrpZmienilId must hold a value for Realizowana and Zamknieta, because only
                    // the other statuses fill it in above.
                    Cl_Status.ZapiszHistorieStatusu(vrcStatus.ID, data, vrpZmienilId.Value, vrcId, (int)E_ObiektTyp.ZlecenieRealizacja, uwaga, connection);
                    status = Zapisz(true, connection);
                }
            }

            return status;
        }

        /// <summary>
        /// Sets DataRoz to the start date, then asks ZmienStatusZlecenia to move the parent order.
        /// Returns 1 only when that call reports a positive result, and the callers here ignore the
        /// return value.
        /// </summary>
        private int UaktualnijDaneStatusuRealizacja(DateTime vrpData)
        {
            DataRoz = vrpData;

            if (ZmienStatusZlecenia(E_ZlecenieStatus.Realizacja, vrpData) > 0)
            {
                return 1;
            }

            return 0;
        }
        private int ZmienStatusZlecenia(E_ZlecenieStatus vrpStatus, DateTime vrpData)
        {
            return 0;
        }

        /// <summary>
        /// Aktuaizacja cen netto na towarach na podstawie tabeli rs_ z kolumnami sk_tw_id oraz rs_cenanet
        /// </summary>
        private void AktualizujCene()
        {
            // Runs only when application parameter pa_AktCeneProd is on. pa_AktCeneProdPoz picks
            // the price level; 0 or less means every level is recalculated from the card price.
            if (Parameters.GetBooleanParameter("pa_AktCeneProd"))
            {
                var poziomCen = Parameters.GetIntegerParameter("pa_AktCeneProdPoz");

                // The try wraps the whole loop, so the first item that fails stops the remaining
                // updates. The error is shown as a message, not rethrown.
                try
                {
                    //Aktualizacja ceny tylko dla produktu i polfabrykaów
                    foreach (DS_Realizacja.sp_rea_SkladnikListaRow itm in SkladnikDT.Select("sk_tw_id > 0 and sk_obtyp in (5,16)"))
                    {
                        // The component's rs_cenanet becomes the new net price of its item.
                        AktualizujCene(itm.sk_tw_id, itm.rs_cenanet, poziomCen);
                    }
                }
                catch (Exception e)
                {
                    Messages.Error($"{e.Message}");
                }
            }
        }

        /// <summary>
        /// Aktualizuje cenę towaru o wartość parametru
        /// </summary>
        /// <param name="vrpTwId">Towar ID</param>
        /// <param name="vrpCena">Cena netto</param>
        /// <param name="vrpPoziomCen">Poziom cen</param>
        private void AktualizujCene(int vrpTwId, decimal vrpCena, int vrpPoziomCen)
        {
            // An error is held until the COM objects are released in finally and is then rethrown.
            // The sphere object is disposed by the using block after that.
            Exception serverException = null;
            using (var sphere = new Cl_Sphere(Cl_ProgramProperties.SystemType))
            {
                InsERT.Towar towar = null;
                TowaryManager manager = null;
                TwCeny ceny = null;
                TwCena cena = null;

                try
                {
                    manager = sphere.TowaryManager;

                    towar = manager.WczytajTowar(vrpTwId);

                    ceny = towar.Ceny;

                    // A positive level changes only that level's net price.
                    if (vrpPoziomCen > 0)
                    {
                        cena = ceny[vrpPoziomCen];
                        cena.Netto = vrpCena;
                    }
                    else
                    {
                        // Level 0 or less sets the card price, then recalculates every level as
                        // the price plus that level's markup percent. Example: vrpCena 80 and
                        // Narzut 25 give 80 + 0.25 * 80 = 100.
                        towar.CenaKartotekowa = vrpCena;
                        for (int i = 1; i <= ceny.Liczba; i++)
                        {
                            cena = ceny[i];
                            cena.Netto = (vrpCena + ((Convert.ToDecimal(cena.Narzut) / 100) * vrpCena));
                            // Each level object is released right after its price is set.
                            Cl_ComObjectManager.ReleaseObject(cena);
                        }
                    }

                    // The item is stored only after all its prices are set, so an exception
                    // earlier stores none of them.
                    towar.Zapisz();
                }
                catch (COMException e)
                {
                    serverException = e;
                }
                catch (Exception e)
                {
                    serverException = e;
                }
                finally
                {
                    Cl_ComObjectManager.ReleaseObject(towar);
                    Cl_ComObjectManager.ReleaseObject(manager);
                    Cl_ComObjectManager.ReleaseObject(cena);
                    Cl_ComObjectManager.ReleaseObject(ceny);

                    if (serverException != null)
                        throw serverException;
                }
            }
        }

        /// <summary>
        /// Reprices the components of one operation: rows with obid equal to vrpOpIdent (so
        /// UzupelnijPowiazania must have run), a positive item id and sk_obtyp 18. Each net price
        /// is the item's net price at level rs_cenapoz times the ratio for unit rs_jm. Example: a
        /// price of 7.50 and a ratio of 2 give rs_cenanet 15.00. Only table rows change, and saving
        /// is left to ZapiszOperacje.
        /// </summary>
        public void UaktualnijCenySkladnikow(int vrpOpIdent)
        {
            var measureHelper = new Cl_MeasureHelper();
            foreach (DS_Realizacja.sp_rea_SkladnikListaRow itm in SkladnikDT.Select("sk_tw_id > 0 and sk_obtyp = 18 and obid = " + vrpOpIdent))
            {
                decimal quantity = measureHelper.GetMeasureRatio(itm.sk_tw_id, itm.rs_jm);

                itm.rs_cenanet = Cl_Towar.PobierzCeneNetto(itm.sk_tw_id, itm.rs_cenapoz) * quantity;
            }
        }

        /// <summary>
        /// Only validates. It returns normally when the status id is at least Realizowana's and is
        /// neither Zakonczona nor Anulowana, and throws otherwise. The lower bound relies on the
        /// numeric order of the E_RealizacjaStatus values.
        /// </summary>
        public void RaportujProdukcje()
        {
            if (vrcStatus.ID >= (int)E_RealizacjaStatus.Realizowana)
            {
                if (vrcStatus.ID != (int)E_RealizacjaStatus.Zakonczona)
                {
                    if (vrcStatus.ID == (int)E_RealizacjaStatus.Anulowana)
                        throw new Exception("Nie można raportować produkcji dla anulowanych realizacji.");
                }
                else
                    throw new Exception("Nie można raportować produkcji dla realizacji zakończonych.");
            }
            else
                throw new Exception("Raportować produkcję można jedynie dla realizacji\nrozpoczętych lub zamkniętych.");
        }

        /// <summary>
        /// Przyjecie produkcji
        /// </summary>
        public void PrzyjmijProdukcje(E_ZlecenieRodzaj vrpRodzaj, bool vrpTylkoRozchodMaterialu)
        {
            // The first operation row is the one production is accepted for. OperacjaDT must be
            // loaded and non-empty, and that operation must be in Realizowane.
            DS_Realizacja.sp_rea_OperacjaListaRow drProduct = this.OperacjaDT[0];
            var status = drProduct.ro_xst_id;
            if (status == (int)E_OperacjaStatus.Realizowane)
            {
                string question;
                if (vrpTylkoRozchodMaterialu)
                    question = "Na pewno stworzyć rozchód materiału?";
                else
                    question = "Na pewno przyjąć produkcję?";

                if (Messages.Question(question))
                {
                    // The produced quantity is kept so it can be restored if anything below
                    // throws.
                    var iloscWyp = this.IloscWyp;
                    try
                    {
                        using (var formPrzyjmij = new Frm_ProdukcjaPrzyjmij(this, drProduct.ro_id, this.Produkt, 0, false, vrpTylkoRozchodMaterialu, vrpRodzaj))
                        {
                            // The dialog is offered the remaining quantity. Example: Ilosc 100 and
                            // IloscWyp 30 give 70.
                            formPrzyjmij.UstawIloscDoProdukcji(this.Ilosc - this.IloscWyp, false);

                            decimal pdIlosc = 0;

                            // The main component's rs_iloscwyp is read from the table as it is
                            // before the reload below. With no loaded or no main component,
                            // pdIlosc stays 0.
                            var skladnikGlowny = SkladnikDT.Select(@"rs_glowny = 1");
                            if (skladnikGlowny.Length > 0)
                                pdIlosc = ((DS_Realizacja.sp_rea_SkladnikListaRow)skladnikGlowny[0]).rs_iloscwyp;

                            formPrzyjmij.PdIlosc = pdIlosc;

                            // Components are reloaded and relinked so the dialog works on current
                            // rows. This replaces vrcSkladnikDT and drops earlier unsaved
                            // component changes.
                            ZaladujSkladniki();
                            UzupelnijPowiazania();
                            formPrzyjmij.SkladnikDT = this.vrcSkladnikDT;

                            if (formPrzyjmij.ShowDialog() == DialogResult.OK)
                            {
                                var dataWystawienia = formPrzyjmij.DataDokumentowMagazynowych;
                                // The first non-deleted row with sk_obtyp 5 and an item receives
                                // the accepted quantity and price. If no row matches, indexing
                                // throws and the catch below restores state.
                                var skladnikRows = this.SkladnikDT.Select("sk_obtyp = 5 and rs_status <> 3 and sk_tw_id > 0");
                                ((DS_Realizacja.sp_rea_SkladnikListaRow)skladnikRows[0]).rs_iloscpom = formPrzyjmij.IloscWyp;
                                if (vrpRodzaj == E_ZlecenieRodzaj.Kompletacja)
                                {
                                    // For Kompletacja, the unit price is the dialog's total net
                                    // price divided by the accepted quantity, for example 500 / 20
                                    // = 25. It is 0 when the quantity is 0.
                                    if (formPrzyjmij.IloscWyp != 0)
                                        ((DS_Realizacja.sp_rea_SkladnikListaRow)skladnikRows[0]).rs_cenanet = formPrzyjmij.CenaNetto / formPrzyjmij.IloscWyp;
                                    else
                                        ((DS_Realizacja.sp_rea_SkladnikListaRow)skladnikRows[0]).rs_cenanet = 0;
                                }
                                else
                                {
                                    // Other kinds price the product at its item net price for
                                    // level rs_cenapoz times the unit ratio, as
                                    // UaktualnijCenySkladnikow does.
                                    var rowProdukt = (DS_Realizacja.sp_rea_SkladnikListaRow)skladnikRows[0];
                                    var quantity = new Cl_MeasureHelper().GetMeasureRatio(rowProdukt.sk_tw_id, rowProdukt.rs_jm);
                                    rowProdukt.rs_cenanet = Cl_Towar.PobierzCeneNetto(rowProdukt.sk_tw_id, rowProdukt.rs_cenapoz) * quantity;
                                }

                                int katIdPW = formPrzyjmij.KategoriaIDPW;
                                int katIdRW = formPrzyjmij.KategoriaIDRW;
                                int katIdMMSur = formPrzyjmij.KategoriaIDMMSur;
                                int katIdMMProd = formPrzyjmij.KategoriaIDMMProd;

                                // Documents are generated before the quantity changes and before
                                // the save. An exception here leaves IloscWyp as it was and
                                // rejects component changes through the catch.
                                this.GenerujDokumenty(dataWystawienia, katIdPW, katIdRW, katIdMMSur, katIdMMProd, vrpRodzaj, vrpTylkoRozchodMaterialu, formPrzyjmij.RoznicaRWPW);
                                // A run that only issues material does not add to the produced
                                // quantity.
                                if (!vrpTylkoRozchodMaterialu)
                                    this.IloscWyp += formPrzyjmij.IloscWyp;

                                using (var sqlConnection = new SqlConnection(Cl_Connection.Connection.ConnectionString))
                                {
                                    sqlConnection.Open();
                                    // Saves the realisation, operations and linked components on a
                                    // new connection.
                                    this.Zapisz(true, sqlConnection);
                                }

                                if (vrpTylkoRozchodMaterialu)
                                    Messages.Message("Rozchód został wygenerowany.");
                                else
                                    Messages.Message("Produkcja została przyjęta.");
                            }
                            else
                                SkladnikDT.RejectChanges();
                        }
                    }
                    catch (Exception e)
                    {
                        // Restores the produced quantity and undoes component edits before
                        // rethrowing.
                        this.IloscWyp = iloscWyp;
                        SkladnikDT.RejectChanges();
                        throw e;
                    }
                }
            }
            else
            {
                // Builds the reason from the operation status. A status not listed leaves the text
                // empty.
                string statusText = "";
                if (status == (int)E_OperacjaStatus.Anulowane)
                    statusText = "anulowanej.";
                else if (status == (int)E_OperacjaStatus.WKolejce)
                    statusText = "czekającej na rozpoczęcie realizacji.";
                else if (status == (int)E_OperacjaStatus.Wstrzymane)
                    statusText = "wstrzymanej.";
                else if (status == (int)E_OperacjaStatus.Zakonczona)
                    statusText = "zakończonej.";

                throw new Exception("Nie można przyjąć produkcji dla operacji " + statusText);
            }
        }
        /// <summary>
        /// Zapis realizacji zlecenia
        /// </summary>
        /// <param name="vrpZapiszOperacje">True - sa zapisywane operacje z realizacji zlecenia</param>
        public int Zapisz(bool vrpZapiszOperacje, SqlConnection vrpSqlConnection)
        {
            // The public save never deletes; it forwards with vrpUsun false.
            return Zapisz(false, vrpZapiszOperacje, vrpSqlConnection);
        }

        /// <summary>
        /// Zapisanie zlecenia
        /// </summary>
        /// <param name="vrpUsun">True - jest usuwane</param>
        /// <param name="vrpZapiszOperacje">True - sa zapisywane operacje z realizacji zlecenia</param>
        private int Zapisz(bool vrpUsun, bool vrpZapiszOperacje, SqlConnection vrpSqlConnection)
        {
            // Runs on the caller's open connection. The procedure receives every field and returns
            // the realisation id through @re_id.
            using (var sqlCommand = new SqlCommand("sp_rea_RealizacjaZapisz", vrpSqlConnection))
            {
                sqlCommand.CommandType = CommandType.StoredProcedure;

                sqlCommand.Parameters.Add("@re_id", SqlDbType.Int);
                sqlCommand.Parameters.Add("@re_obid", SqlDbType.Int);
                sqlCommand.Parameters.Add("@re_obtyp", SqlDbType.Int);
                sqlCommand.Parameters.Add("@re_pd_id", SqlDbType.Int);
                sqlCommand.Parameters.Add("@re_tc_id", SqlDbType.Int);
                sqlCommand.Parameters.Add("@re_ilosc", SqlDbType.Decimal);
                sqlCommand.Parameters.Add("@re_iloscwyp", SqlDbType.Decimal);
                sqlCommand.Parameters.Add("@re_iloscdob", SqlDbType.Decimal);
                sqlCommand.Parameters.Add("@re_iloscbrak", SqlDbType.Decimal);
                sqlCommand.Parameters.Add("@re_terminroz", SqlDbType.DateTime);
                sqlCommand.Parameters.Add("@re_dataroz", SqlDbType.DateTime);
                sqlCommand.Parameters.Add("@re_terminzak", SqlDbType.DateTime);
                sqlCommand.Parameters.Add("@re_datazak", SqlDbType.DateTime);
                sqlCommand.Parameters.Add("@re_xst_id", SqlDbType.Int);
                sqlCommand.Parameters.Add("@re_mg_id", SqlDbType.Int);
                sqlCommand.Parameters.Add("@re_opis", SqlDbType.VarChar);

                sqlCommand.Parameters.Add("@uz_id", SqlDbType.Int);
                sqlCommand.Parameters.Add("@uznazwa", SqlDbType.VarChar, 100);
                sqlCommand.Parameters.Add("@edycja", SqlDbType.Bit);
                sqlCommand.Parameters.Add("@usun", SqlDbType.Bit);

                // @re_id is input-output, so a new realisation gets its generated id back.
                sqlCommand.Parameters["@re_id"].Direction = ParameterDirection.InputOutput;

                sqlCommand.Parameters["@re_id"].Value = vrcId;
                sqlCommand.Parameters["@re_obid"].Value = Obid;
                sqlCommand.Parameters["@re_obtyp"].Value = (int)ObTyp;
                sqlCommand.Parameters["@re_pd_id"].Value = ProduktID;
                sqlCommand.Parameters["@re_tc_id"].Value = TechnologiaID;
                sqlCommand.Parameters["@re_ilosc"].Value = Ilosc;
                sqlCommand.Parameters["@re_iloscwyp"].Value = IloscWyp;
                sqlCommand.Parameters["@re_iloscdob"].Value = IloscDob;
                sqlCommand.Parameters["@re_iloscbrak"].Value = IloscBrak;
                sqlCommand.Parameters["@re_terminroz"].Value = TerminRoz;
                // A DataRoz of DateTime.MinValue is sent as today's date.
                sqlCommand.Parameters["@re_dataroz"].Value = (DataRoz == DateTime.MinValue ? DateTime.Now.Date : DataRoz);

                sqlCommand.Parameters["@re_terminzak"].Value = TerminZak;

                sqlCommand.Parameters["@re_datazak"].Value = DataZak;
                // Status must already be set, which Wypelnij or Inicjuj does.
                sqlCommand.Parameters["@re_xst_id"].Value = this.Status.ID;
                sqlCommand.Parameters["@re_mg_id"].Value = MagazynID;
                sqlCommand.Parameters["@re_opis"].Value = Opis;

                sqlCommand.Parameters["@uz_id"].Value = Cl_ProgramProperties.SystemUser.Id;
                sqlCommand.Parameters["@uznazwa"].Value = Cl_ProgramProperties.SystemUser.Login;
                // @edycja is true when the realisation already has an id and false when its id is
                // 0.
                sqlCommand.Parameters["@edycja"].Value = vrcId > 0;
                sqlCommand.Parameters["@usun"].Value = vrpUsun;

                sqlCommand.ExecuteNonQuery();

                // The returned id is adopted before remarks and operations are saved, because both
                // are keyed by it.
                vrcId = (int)sqlCommand.Parameters["@re_id"].Value;

                // Remarks are saved under the realisation id, which may have just been generated.
                this.vrcUwaga.ObID = vrcId;
                this.vrcUwaga.Zapisz(vrpSqlConnection);

                // Zapisywanie uwagi do zlecenia
                if (vrcUwagaZlec != null)
                {
                    // If the order id is still 0, it is looked up from Obid before the order
                    // remarks are saved.
                    if (_zlecenieID == 0)
                    {
                        var plan = new Cl_ZlecenieElement(Obid);
                        _zlecenieID = plan.ZlecenieID;
                    }

                    vrcUwagaZlec.ObID = _zlecenieID;
                    vrcUwagaZlec.Zapisz(vrpSqlConnection);
                }

                if (vrpZapiszOperacje)
                {
                    // Operations are saved with vrpIgnorujStatus true, so every loaded operation
                    // and every linked component is sent, not only changed ones.
                    ZapiszOperacje(true, false, vrpSqlConnection);
                }
            }

            return vrcId;
        }

        /// <summary>
        /// Zapis operacji zwiazanych z realizacja zlecenia
        /// </summary>
        /// <param name="vrpIgnorujStatus">True - ignoruje status</param>
        public void ZapiszOperacje(bool vrpIgnorujStatus, bool vrpRealizowacPolaczenie, SqlConnection vrpSqlConnection)
        {
            // One command object is reused: its parameters are cleared and rebuilt for each
            // operation, and again for that operation's components. Row status codes decide the
            // calls. A row with status 0 is skipped unless vrpIgnorujStatus is true; status 3 is
            // sent with the delete flag; status 2 is sent with the edit flag.
            using (var sqlCommand = new SqlCommand("sp_rea_OperacjaZapisz", vrpSqlConnection))
            {
                foreach (DS_Realizacja.sp_rea_OperacjaListaRow row in vrcOperacjaDT)
                {
                    // Every operation row gets the current realisation id, including rows that are
                    // not sent.
                    row.ro_re_id = vrcId;
                    // The row is sent when its status is not 0, or when vrpIgnorujStatus forces
                    // all rows.
                    if ((row.ro_status != 0) | vrpIgnorujStatus)
                    {
                        sqlCommand.Parameters.Clear();

                        sqlCommand.CommandText = "sp_rea_OperacjaZapisz";
                        sqlCommand.CommandType = CommandType.StoredProcedure;

                        sqlCommand.Parameters.Add("@ro_id", SqlDbType.Int);
                        sqlCommand.Parameters.Add("@ro_re_id", SqlDbType.Int);
                        sqlCommand.Parameters.Add("@ro_op_id", SqlDbType.Int);
                        sqlCommand.Parameters.Add("@ro_dataroz", SqlDbType.DateTime);
                        sqlCommand.Parameters.Add("@ro_datazak", SqlDbType.DateTime);
                        sqlCommand.Parameters.Add("@ro_wy_id", SqlDbType.Int);
                        sqlCommand.Parameters.Add("@ro_gn_id", SqlDbType.Int);
                        sqlCommand.Parameters.Add("@ro_st_id", SqlDbType.Int);
                        sqlCommand.Parameters.Add("@ro_iloscosob", SqlDbType.Int);
                        sqlCommand.Parameters.Add("@ro_xst_id", SqlDbType.Int);

                        sqlCommand.Parameters.Add("@uz_id", SqlDbType.Int);
                        sqlCommand.Parameters.Add("@uznazwa", SqlDbType.VarChar, 100);
                        sqlCommand.Parameters.Add("@edycja", SqlDbType.Bit);
                        sqlCommand.Parameters.Add("@usun", SqlDbType.Bit);

                        sqlCommand.Parameters["@ro_id"].Direction = ParameterDirection.InputOutput;

                        sqlCommand.Parameters["@ro_id"].Value = row.ro_id;
                        sqlCommand.Parameters["@ro_re_id"].Value = row.ro_re_id;
                        sqlCommand.Parameters["@ro_op_id"].Value = row.ro_op_id;
                        // An unset start date is sent as today's date.
                        sqlCommand.Parameters["@ro_dataroz"].Value = (row.ro_dataroz == DateTime.MinValue ? DateTime.Now.Date : row.ro_dataroz);
                        sqlCommand.Parameters["@ro_datazak"].Value = row.ro_datazak;
                        sqlCommand.Parameters["@ro_wy_id"].Value = row.ro_wy_id;
                        sqlCommand.Parameters["@ro_gn_id"].Value = row.ro_gn_id;
                        sqlCommand.Parameters["@ro_st_id"].Value = row.ro_st_id;
                        sqlCommand.Parameters["@ro_iloscosob"].Value = row.ro_iloscosob;
                        sqlCommand.Parameters["@ro_xst_id"].Value = row.ro_xst_id;

                        sqlCommand.Parameters["@uz_id"].Value = Cl_ProgramProperties.SystemUser.Id;
                        sqlCommand.Parameters["@uznazwa"].Value = Cl_ProgramProperties.SystemUser.Login;
                        // Edit is true for status 2, or for any status except 1 when all rows are
                        // forced. Example: forced with status 0 gives edit true; forced with
                        // status 1 gives edit false.
                        sqlCommand.Parameters["@edycja"].Value = row.ro_status == 2 || (vrpIgnorujStatus && row.ro_status != 1);
                        sqlCommand.Parameters["@usun"].Value = row.ro_status == 3;

                        sqlCommand.ExecuteNonQuery();

                        // The returned ro_id is written back so the operation's components can be
                        // tied to it.
                        row.ro_id = (int)sqlCommand.Parameters["@ro_id"].Value;

                        // Components are found through the obid link to the operation's id column
                        // set in UzupelnijPowiazania. Without that link, none of them are saved.
                        var skladnikiRows = this.vrcSkladnikDT.Select("obid = " + row.id);
                        if (skladnikiRows.Length != 0)
                        {
                            sqlCommand.Parameters.Clear();

                            sqlCommand.CommandText = "sp_rea_SkladnikZapisz";
                            sqlCommand.CommandType = CommandType.StoredProcedure;

                            sqlCommand.Parameters.Add("@rs_id", SqlDbType.Int);
                            sqlCommand.Parameters.Add("@rs_rs_idnad", SqlDbType.Int);
                            sqlCommand.Parameters.Add("@rs_ro_id", SqlDbType.Int);
                            sqlCommand.Parameters.Add("@rs_obid", SqlDbType.Int);
                            sqlCommand.Parameters.Add("@rs_obtyp", SqlDbType.Int);
                            sqlCommand.Parameters.Add("@rs_ops_id", SqlDbType.Int);
                            sqlCommand.Parameters.Add("@rs_ilosctyp", SqlDbType.TinyInt);
                            sqlCommand.Parameters.Add("@rs_ilosc", SqlDbType.Decimal);
                            sqlCommand.Parameters.Add("@rs_procentilos", SqlDbType.Decimal);
                            sqlCommand.Parameters.Add("@rs_iloscwyk", SqlDbType.Decimal);
                            sqlCommand.Parameters.Add("@rs_iloscroz", SqlDbType.Decimal);
                            sqlCommand.Parameters.Add("@rs_iloscwyp", SqlDbType.Decimal);
                            sqlCommand.Parameters.Add("@rs_xjm_id", SqlDbType.Int);
                            sqlCommand.Parameters.Add("@rs_jm", SqlDbType.VarChar, 10);
                            sqlCommand.Parameters.Add("@rs_waga", SqlDbType.Decimal);
                            sqlCommand.Parameters.Add("@rs_xjm_idwag", SqlDbType.Int);
                            sqlCommand.Parameters.Add("@rs_jmwag", SqlDbType.VarChar, 10);
                            sqlCommand.Parameters.Add("@rs_mg_id", SqlDbType.Int);
                            sqlCommand.Parameters.Add("@rs_xor_id", SqlDbType.Int);
                            sqlCommand.Parameters.Add("@rs_obidpoc", SqlDbType.Int);
                            sqlCommand.Parameters.Add("@rs_obtyppoc", SqlDbType.Int);
                            sqlCommand.Parameters.Add("@rs_nrser", SqlDbType.VarChar, 50);
                            sqlCommand.Parameters.Add("@rs_cenapoz", SqlDbType.TinyInt);
                            sqlCommand.Parameters.Add("@rs_cenanet", SqlDbType.Money);
                            sqlCommand.Parameters.Add("@rs_cenabrut", SqlDbType.Money);
                            sqlCommand.Parameters.Add("@rs_cenaewid", SqlDbType.Money);
                            sqlCommand.Parameters.Add("@rs_wartmag", SqlDbType.Money);
                            sqlCommand.Parameters.Add("@rs_wykorzystywany", SqlDbType.Bit);
                            sqlCommand.Parameters.Add("@rs_datawyc", SqlDbType.DateTime);
                            sqlCommand.Parameters.Add("@rs_opiswyc", SqlDbType.VarChar, 255);
                            sqlCommand.Parameters.Add("@rs_uz_idwyc", SqlDbType.Int);
                            sqlCommand.Parameters.Add("@rs_glowny", SqlDbType.Bit);

                            sqlCommand.Parameters.Add("@uz_id", SqlDbType.Int);
                            sqlCommand.Parameters.Add("@uznazwa", SqlDbType.VarChar, 100);
                            sqlCommand.Parameters.Add("@edycja", SqlDbType.Bit);
                            sqlCommand.Parameters.Add("@usun", SqlDbType.Bit);

                            // Only @rs_id is input-output. The component parameters are added once
                            // per operation, and only their values change from one component to
                            // the next.
                            sqlCommand.Parameters["@rs_id"].Direction = ParameterDirection.InputOutput;

                            foreach (DS_Realizacja.sp_rea_SkladnikListaRow itm in skladnikiRows)
                            {
                                // Each component takes the operation's saved ro_id, which for a
                                // new operation is the id just returned.
                                itm.rs_ro_id = row.ro_id;
                                if ((itm.rs_status != 0) | vrpIgnorujStatus)
                                {
                                    sqlCommand.Parameters["@rs_id"].Value = itm.rs_id;
                                    sqlCommand.Parameters["@rs_rs_idnad"].Value = itm.rs_rs_idnad;
                                    sqlCommand.Parameters["@rs_ro_id"].Value = itm.rs_ro_id;
                                    // The component's sk_id is sent as rs_obid.
                                    sqlCommand.Parameters["@rs_obid"].Value = itm.sk_id;
                                    sqlCommand.Parameters["@rs_obtyp"].Value = itm.sk_obtyp;
                                    sqlCommand.Parameters["@rs_ops_id"].Value = itm.rs_ops_id;
                                    sqlCommand.Parameters["@rs_ilosctyp"].Value = itm.rs_ilosctyp;
                                    sqlCommand.Parameters["@rs_ilosc"].Value = itm.rs_ilosc;
                                    sqlCommand.Parameters["@rs_procentilos"].Value = itm.rs_procentilos;
                                    sqlCommand.Parameters["@rs_iloscwyk"].Value = itm.rs_iloscwyk;
                                    sqlCommand.Parameters["@rs_iloscroz"].Value = itm.rs_iloscroz;
                                    sqlCommand.Parameters["@rs_iloscwyp"].Value = itm.rs_iloscwyp;
                                    sqlCommand.Parameters["@rs_xjm_id"].Value = itm.rs_xjm_id;
                                    sqlCommand.Parameters["@rs_jm"].Value = itm.rs_jm;
                                    sqlCommand.Parameters["@rs_waga"].Value = itm.rs_waga;
                                    sqlCommand.Parameters["@rs_xjm_idwag"].Value = itm.rs_xjm_idwag;
                                    sqlCommand.Parameters["@rs_jmwag"].Value = itm.rs_jmwag;
                                    sqlCommand.Parameters["@rs_mg_id"].Value = itm.rs_mg_id;
                                    sqlCommand.Parameters["@rs_xor_id"].Value = itm.rs_xor_id;
                                    sqlCommand.Parameters["@rs_obidpoc"].Value = itm.rs_obidpoc;
                                    sqlCommand.Parameters["@rs_obtyppoc"].Value = itm.rs_obtyppoc;
                                    sqlCommand.Parameters["@rs_nrser"].Value = itm.rs_nrser;
                                    sqlCommand.Parameters["@rs_cenapoz"].Value = itm.rs_cenapoz;
                                    sqlCommand.Parameters["@rs_cenanet"].Value = itm.rs_cenanet;
                                    sqlCommand.Parameters["@rs_cenabrut"].Value = itm.rs_cenabrut;
                                    sqlCommand.Parameters["@rs_cenaewid"].Value = itm.rs_cenaewid;
                                    sqlCommand.Parameters["@rs_wartmag"].Value = itm.rs_wartmag;
                                    sqlCommand.Parameters["@rs_wykorzystywany"].Value = itm.rs_wykorzystywany;
                                    sqlCommand.Parameters["@rs_datawyc"].Value = itm.rs_datawyc;
                                    sqlCommand.Parameters["@rs_opiswyc"].Value = itm.rs_opiswyc;
                                    sqlCommand.Parameters["@rs_uz_idwyc"].Value = itm.rs_uz_idwyc;
                                    sqlCommand.Parameters["@rs_glowny"].Value = itm.rs_glowny;

                                    sqlCommand.Parameters["@uz_id"].Value = Cl_ProgramProperties.SystemUser.Id;
                                    sqlCommand.Parameters["@uznazwa"].Value = Cl_ProgramProperties.SystemUser.Login;
                                    // For components, edit is true when rs_id already exists or
                                    // the status is 2, regardless of vrpIgnorujStatus.
                                    sqlCommand.Parameters["@edycja"].Value = itm.rs_id > 0 || itm.rs_status == 2;
                                    sqlCommand.Parameters["@usun"].Value = itm.rs_status == 3;

                                    sqlCommand.ExecuteNonQuery();

                                    // After saving, statuses 1 and 2 return to 0, while 3 is kept.
                                    itm.rs_id = (int)sqlCommand.Parameters["@rs_id"].Value;
                                    if (itm.rs_status == 1 || itm.rs_status == 2)
                                        itm.rs_status = 0;
                                }
                            }
                        }

                        // After sending, operation rows are marked 0 unless their status is 3.
                        if (row.ro_status != 3)
                            row.ro_status = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Wybiera odpowiednia technologie
        /// </summary>
        /// <returns>Produkcja.Technologia.Cl_Technologia.WybierzTechnologie()</returns>
        public int WybierzTechnologie(E_ZlecenieRodzaj vrpRodzaj, string vrpFiltr)
        {
            // Stores the chosen technology in TechnologiaID and returns it. The choice is limited
            // to active technologies for ProduktID, filtered by the given kind and filter text.
            return TechnologiaID = Cl_Technologia.WybierzTechnologie(ProduktID, E_TechnologiaStatus.Aktywna, false, vrpRodzaj, vrpFiltr);
        }

        /// <summary>
        /// Wygeneruj dokumenty dla przyjmowania produkcji dokumenty RW, MMP, PW dla surowców na ich magazyny, a RW,
        /// MMS, PW dla produkcji na docelowy magazyn, ktory jest przypisany do realizacji
        /// </summary>
        /// <param name="vrpDataWyst">Data wystawienia</param>
        /// <param name="vrpKatIdPW">Kategoria ID do PW</param>
        /// <param name="vrpKatIdRW">Kategoria ID do RW</param>
        /// <param name="vrpKatIdMMSur">Kategoria ID do MM</param>
        /// <param name="vrpKatIdMMProd">Kategoria ID do MM</param>
        /// <param name="vrpRodzaj">Rodzaj zlecenia</param>
        public void GenerujDokumenty(DateTime vrpDataWyst, int vrpKatIdPW, int vrpKatIdRW, int vrpKatIdMMSur, int vrpKatIdMMProd, E_ZlecenieRodzaj vrpRodzaj, bool vrpTylkoRozchodMaterialu, decimal vrpRoznicaRWPW)
        {
            // Real documents are generated from the current component table. Item prices are then
            // updated from the components' rs_cenanet when the price parameter is on.
            Cl_RealizacjaDokument realizacjaDokument = this.WygenerujDokumentRealizacji(vrpDataWyst, vrpKatIdPW, vrpKatIdRW, vrpKatIdMMSur, vrpKatIdMMProd, vrpRodzaj, vrpRoznicaRWPW);
            realizacjaDokument.Generuj(vrpTylkoRozchodMaterialu);

            AktualizujCene();

        }

        /// <summary>
        /// Wygeneruj pogladowe dokumenty dla przyjmowania produkcji dokumenty RW, MMP, PW dla surowców na ich magazyny, a RW,
        /// MMS, PW dla produkcji na docelowy magazyn, ktory jest przypisany do realizacji
        /// </summary>
        /// <param name="vrpDataWyst">Data wystawienia</param>
        /// <param name="vrpKatIdPW">Kategoria ID do PW</param>
        /// <param name="vrpKatIdRW">Kategoria ID do RW</param>
        /// <param name="vrpKatIdMMSur">Kategoria ID do MM</param>
        /// <param name="vrpKatIdMMProd">Kategoria ID do MM</param>
        public void GenerujDokumentyPogladowe(DateTime vrpDataWyst, int vrpKatIdPW, int vrpKatIdRW, int vrpKatIdMMSur, int vrpKatIdMMProd, E_ZlecenieRodzaj vrpRodzaj, bool vrpTylkoRozchodMaterialu, decimal vrpRoznicaRWPW)
        {
            try
            {
                // Preview generation. On any error, pending changes in SkladnikDT are rejected
                // before rethrowing.
                WygenerujDokumentRealizacji(vrpDataWyst, vrpKatIdPW, vrpKatIdRW, vrpKatIdMMSur, vrpKatIdMMProd, vrpRodzaj, vrpRoznicaRWPW).GenerujPogladowe(vrpRodzaj);
            }
            catch (Exception e)
            {
                SkladnikDT.RejectChanges();
                throw e;
            }
        }

        /// <summary>
        /// Builds the document object, without generating anything, for both GenerujDokumenty and
        /// GenerujDokumentyPogladowe.
        /// </summary>
        private Cl_RealizacjaDokument WygenerujDokumentRealizacji(DateTime vrpDataWyst, int vrpKatIdPW,
            int vrpKatIdRW, int vrpKatIdMMSur, int vrpKatIdMMProd, E_ZlecenieRodzaj vrpRodzaj, decimal vrpRoznicaRWPW)
        {
            // MagazynID is passed as the production warehouse, next to the material and production
            // warehouses taken from the technology.
            Cl_RealizacjaDokument realizacjaDokument = new Cl_RealizacjaDokument(ID)
            {
                SkladnikDT = vrcSkladnikDT,
                DataWyst = vrpDataWyst,
                MagazynProdukcyjnyID = this.MagazynID,
                MagazynIDProd = this.MagazynIDProd,
                MagazynIDMat = this.MagazynIDMat,
                KategoriaIDMMSur = vrpKatIdMMSur,
                KategoriaIDMMProd = vrpKatIdMMProd,
                KategoriaIDPW = vrpKatIdPW,
                KategoriaIDRW = vrpKatIdRW,
                ZlecenieRodzaj = vrpRodzaj
            };

            // The RW/PW difference is assigned only when it is positive; otherwise the property is
            // left unassigned.
            if (vrpRoznicaRWPW > 0)
                realizacjaDokument.RoznicaRWPW = vrpRoznicaRWPW;
            return realizacjaDokument;
        }

        internal void PokazWygenerowaneDokumenty()
        {
            // Generated documents can only be shown for a saved realisation.
            if (this.ID > 0)
            {
                using (var formDokumenty = new Magazyn.Frm_WygenerowaneDokumenty(this.ID))
                    formDokumenty.ShowDialog();
            }
            else
                throw new Exception("Dokumenty są generowane tylko dla zapisanych zleceń.");
        }

        /// <summary>
		/// Blokuje obiekt z systemie
		/// </summary>
		public override void ZablokujObiekt()
        {
            // When the realisation belongs to an order element, that element and its parent order
            // are locked first, and then the realisation itself.
            if (ObTyp == E_ObiektTyp.ZlecenieElement)
            {
                var sqlTA = new Cl_ZlecenieElement(Obid);
                sqlTA.ZablokujObiekt();

                var sqlTAZlecenie = new Cl_Zlecenie(sqlTA.ZlecenieID);
                sqlTAZlecenie.ZablokujObiekt(true);
            }

            base.ZablokujObiekt();
        }

        /// <summary>
        /// Zwalnia zablokowany obiekt
        /// </summary>
		public override void ZwolnijObiekt()
        {
            // Release mirrors the lock: the element, then its order, then the realisation.
            if (ObTyp == E_ObiektTyp.ZlecenieElement)
            {
                var sqlTA = new Cl_ZlecenieElement(Obid);
                sqlTA.ZwolnijObiekt();

                var sqlTAZlecenie = new Cl_Zlecenie(sqlTA.ZlecenieID);
                sqlTAZlecenie.ZwolnijObiekt(true);
            }

            base.ZwolnijObiekt();
        }

        /// <summary>
        /// Metoda sprawdza czy dany element jest inny niż ten obecny
        /// </summary>
        /// <param name="obj">Sprawdzany element</param>
        /// <returns>true - jesli obiekty sa rowne; false - jesli obiekty sa inne</returns>
        public override bool Equals(object obj)
        {
            // Works as a change check. When not editable, it always reports equal. When editable,
            // it compares description, quantity, warehouse, technology and both deadlines with
            // obj. It also treats any component of this instance with a status other than 0 or 3,
            // or changed remarks, as a difference.
            if (vrcEdytowalny)
            {
                if (obj.GetType() == typeof(Cl_Realizacja))
                {
                    bool vrlRowne = true;
                    Cl_Realizacja vrlObj = (Cl_Realizacja)obj;

                    // spr. zmienialne wartosci...
                    if (vrcOpis != vrlObj.Opis)
                        vrlRowne = false;
                    else if (Ilosc != vrlObj.Ilosc)
                        vrlRowne = false;
                    else if (MagazynID != vrlObj.MagazynID)
                        vrlRowne = false;
                    else if (TechnologiaID != vrlObj.TechnologiaID)
                        vrlRowne = false;
                    else if (TerminRoz != vrlObj.TerminRoz)
                        vrlRowne = false;
                    else if (TerminZak != vrlObj.TerminZak)
                        vrlRowne = false;
                    else if (SkladnikDT.Select("rs_status <> 0 AND rs_status <> 3").Length > 0)
                        vrlRowne = false;
                    else if (vrcUwaga.Zmieniony || (vrcUwagaZlec != null && vrcUwagaZlec.Zmieniony))
                        vrlRowne = false;

                    return vrlRowne;
                }
                else
                    return base.Equals(obj);
            }
            else
                return true;
        }

        /// <summary>
        /// Obiekt dodany do realizacji zlecenia zlecenie 
        /// </summary>
        public int Obid { get; set; }

        /// <summary>
        /// Obiekt dodany do realizacji zlecenia zlecenie 
        /// </summary>
        public E_ObiektTyp ObTyp { get; set; }

        /// <summary>
        /// Do interfejsu identyfikacja obiektu
        /// </summary>
        public int ObjectType
        {
            // Exposes ObTyp as an int for the interface. The setter casts the value without a
            // range check.
            get { return (int)ObTyp; }
            set { ObTyp = (E_ObiektTyp)value; }
        }

        /// <summary>
        /// Produkt ID
        /// </summary>
        public int ProduktID { get; set; }

        /// <summary>
        /// Produkt waga
        /// </summary>
        public decimal PdWaga => Produkt.Waga;

        /// <summary>
        /// Produkt
        /// </summary>
        private Produkt.Cl_Produkt Produkt => new Produkt.Cl_Produkt(ProduktID); 

        /// <summary>
        /// Technologia ID
        /// </summary>
        public int TechnologiaID { get; set; }

        /// <summary>
        /// Ilosc
        /// </summary>
        public decimal Ilosc { get; set; }

        /// <summary>
        /// Ilosc wyprodukowana
        /// </summary>
        public decimal IloscWyp { get; set; }

        /// <summary>
        /// Ilosc dobra
        /// </summary>
        public decimal IloscDob { get; set; }

        /// <summary>
        /// ilosc braki
        /// </summary>
        public decimal IloscBrak { get; set; }

        /// <summary>
        /// Data rozpoczecia
        /// </summary>
        public DateTime DataRoz { get; set; }

        /// <summary>
        /// Data zakonczenia
        /// </summary>
        public DateTime DataZak { get; set; }

        /// <summary>
        /// Data wymaganego rozpoczecia
        /// </summary>
        public DateTime TerminRoz { get; set; }

        /// <summary>
        /// Data wymaganego zakonczenia
        /// </summary>
        public DateTime TerminZak { get; set; }

        /// <summary>
        /// Status zlecenia produkcji
        /// </summary>
        public Cl_Status Status
        {
            // Set by Wypelnij or Inicjuj and replaced by each successful ZmienStatus.
            get { return vrcStatus; }
        }

        /// <summary>
        /// Magazyn produkcyjny, ktory uczestniczy w zleceniu
        /// </summary>
        public int MagazynID { get; set; }

        /// <summary>
        /// Wszystkie operacje przewidziane do wykonania w realizacji
        /// </summary>
        public DS_Realizacja.sp_rea_OperacjaListaDataTable OperacjaDT
        {
            get { return vrcOperacjaDT; }
        }

        /// <summary>
        /// Skladniki wszystkich operacji
        /// </summary>
        public DS_Realizacja.sp_rea_SkladnikListaDataTable SkladnikDT
        {
            // The setter replaces the whole table; ZaladujSkladniki replaces it as well.
            // References taken earlier keep pointing to the previous table.
            get { return vrcSkladnikDT; }
            set { vrcSkladnikDT = value; }
        }

        /// <summary>
        /// Uwagi dodane do realizacji zlecenia
        /// </summary>
        public Uwaga.Cl_Uwaga Uwaga
        {
            get { return vrcUwaga; }
        }

        /// <summary>
        /// Uwaga zlecenia jezeli nie zostala ona zaladowana
        /// </summary>
        public Uwaga.Cl_Uwaga UwagaZlec
        {
            get
            {
                // Loads the parent order's remarks on first access. Zapisz saves them only after
                // they have been loaded this way.
                if (vrcUwagaZlec == null)
                    ZaladujUwagiZlec();

                return vrcUwagaZlec;
            }
        }

        /// <summary>
        /// MagazynID surowcow
        /// </summary>
        public int MagazynIDMat { get; set; }

        /// <summary>
        /// MagazynID produkci
        /// </summary>
        public int MagazynIDProd { get; set; }

        /// <summary>
        /// Parametr success zwrotny zaznaczajacy czy zmiana statusu zakonczyla sie powodzeniem
        /// </summary>
        public bool ChangeStatusSuccess { get; set; }

        /// <summary>
        /// Parametr success zwrotny zaznaczajacy czy zmiana statusu nie zostanie przerwana
        /// </summary>
        public bool ChangeStatusBreak { get; set; }

        /// <summary>
        /// Przechwytuje tresc bledu zmiany
        /// </summary>
        public string ChangeStatusErrorText { get; set; }

        /// <summary>
        /// Przechwytywuje uwage zmiany statusu
        /// </summary>
        public string ChangeStatusNote { get; set; }
    }
}
