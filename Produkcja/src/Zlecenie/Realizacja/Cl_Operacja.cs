/*
 * Starts and finishes the first operation of a production realization and keeps the in-memory
 * operation and component rows, the realization and the database in step.
 * RozpocznijRealizacjeOperacji and ZakonczRealizacjeOperacji both go through ZmienStatusOperacji.
 * That method checks the transition, may ask for confirmation, shows a status or summary dialog,
 * writes the new status to the row, saves status history and copies the status to component rows.
 * The caller then starts or closes the realization, generates documents when finishing, and saves
 * the operations. Finishing passes document category IDs from the summary dialog to
 * GenerujDokumenty through instance fields, so ZmienStatusOperacji must run first; callers read
 * the Change* properties after each call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Dapper;
using elmeTia.Utilities;
using ProductionCommon;
using Produkcja.Slownik.Status;
using Produkcja.Zlecenie.Realizacja.Operacja;
// ReSharper disable CompareOfFloatsByEqualityOperator

namespace Produkcja.Zlecenie.Realizacja
{
    /// <summary>
    /// Holds per-call results (Change* properties, DataZakonczenia) and category IDs between calls,
    /// so one instance carries the outcome of its last status change.
    /// </summary>
    class Cl_Operacja
    {
        /// <summary>
        /// Four document category IDs are filled from the summary dialog only when an operation is
        /// finished; they keep the last finished values until the next finish overwrites them.
        /// </summary>
        private int vrcKatIDPw;
        private int vrcKatIDRw;
        private int vrcKatIDMmSur;
        private int vrcKatIDMmProd;

        /// <summary>
        /// Fresh start: delegates to the full overload with vrpWznownienie false, so component
        /// prices are refreshed.
        /// </summary>
        public int RozpocznijRealizacjeOperacji(Cl_Realizacja vrpRealizacja, E_ZlecenieRodzaj vrpRodzaj, string vrpChangeStatusNote = "", bool vrpQustion = true, bool vrpIsBeginStatus = false)
        {
            return this.RozpocznijRealizacjeOperacji(vrpRealizacja, vrpRodzaj, false, vrpChangeStatusNote, vrpQustion, vrpIsBeginStatus);
        }

        /// <summary>
        /// Returns the result of ZmienStatusOperacji (1) on success and 0 otherwise, setting
        /// ChangeStatusSuccess to match; a refused realization status also fills
        /// ChangeStatusErrorText.
        /// </summary>
        public int RozpocznijRealizacjeOperacji(Cl_Realizacja vrpRealizacja, E_ZlecenieRodzaj vrpRodzaj, bool vrpWznownienie , string vrpChangeStatusNote = "", bool vrpQustion = true, bool vrpIsBeginStatus = false)
        {
            // Accepts a realization whose status equals Zatwierdzona or the Wstrzymana value of
            // the operation status enum; any other status is refused without touching the
            // operation.
            if (vrpRealizacja.Status.ID == (int)E_RealizacjaStatus.Zatwierdzona || vrpRealizacja.Status.ID == (int)E_OperacjaRealizacjaStatus.Wstrzymana)
            {
                // Operations are loaded lazily; index 0 below assumes the load yields at least one
                // row.
                if (vrpRealizacja.OperacjaDT.Count == 0)
                {
                    vrpRealizacja.ZaladujOperacje();
                }
                DateTime datastatusu = DateTime.Now;
                int uzid = 0;
                decimal roznicaRwPw = 0;
                int wynik = 0;
                if (vrpWznownienie)
                {
                    wynik = vrpRealizacja.OperacjaDT[0].id;
                }
                // datastatusu and uzid come back through ref with the dialog's date and the
                // changing user, and are reused to start the realization.
                int successZmienStatOper =
               (this.ZmienStatusOperacji(vrpRealizacja, E_OperacjaRealizacjaStatus.Rozpoczeta, ref datastatusu, ref uzid, ref roznicaRwPw, vrpRodzaj, vrpChangeStatusNote, vrpQustion, vrpIsBeginStatus));

                if (successZmienStatOper > 0)
                {
                    this.ChangeStatusSuccess = 
                    true;
                    // Only a fresh start refreshes component prices; a resumed operation keeps the
                    // prices it had.
                    if (!vrpWznownienie)
                       vrpRealizacja.UaktualnijCenySkladnikow(vrpRealizacja.OperacjaDT[0].id);  //rozpoczęto nie wznowiono, aktualizowane ceny

                    // Only a Zatwierdzona realization is started here; one in the other accepted
                    // status keeps its realization status and only the operation is changed.
                    if (vrpRealizacja.Status.ID == (int)E_RealizacjaStatus.Zatwierdzona)
                    {
                        vrpRealizacja.Rozpocznij(false, false, datastatusu, uzid);
                    }

                    // A short-lived connection is opened just for saving the operations and is
                    // disposed when the block ends.
                    using (var sqlConnection = new SqlConnection(elmeTia.Utilities.Cl_Connection.Connection.ConnectionString))
                    {
                        sqlConnection.Open();
                        this.ZapiszOperacje(vrpRealizacja, true, sqlConnection);
                    }
                    return successZmienStatOper;
                }
            }
            else
            {
                // Only this refusal path fills the error text; a zero from ZmienStatusOperacji
                // keeps whatever that method set.
                this.ChangeStatusErrorText = "Rozpocząć można tylko zatwierdzone zlecenia.";
            }
            this.ChangeStatusSuccess = false;
            return 0;
        }

        /// <summary>
        /// Returns 1 when the status was changed and recorded, 0 otherwise; ChangeStatusBreak marks
        /// a declined question or a closed dialog, while a failed check or a missing row returns 0
        /// without it. vrpIsBeginStatus silences the already-running message during start.
        /// </summary>
        private int ZmienStatusOperacji(Cl_Realizacja vrpRealizacja, E_OperacjaRealizacjaStatus vrpStatus, ref DateTime vrpData, ref int vrpUzId, ref decimal vrpRoznicaRWPW, E_ZlecenieRodzaj vrpRodzaj, string vrpChangeStatusNote = "", bool vrpQustion = true, bool vrpIsBeginStatus = false)
        {
           // vrpIsBeginStatus - gdy w trakcie rozpoczynania zlecenia da się skończyć nie pokazuje komunikatu, tylko informuje o niemożności rozpoczęcia lub zakończenia realizacji
            int newIdOperacji = vrpRealizacja.OperacjaDT[0].id;
            // Always works on the first operation row, looked up again by its id.
            DS_Realizacja.sp_rea_OperacjaListaRow operacja = vrpRealizacja.OperacjaDT.FindByid(newIdOperacji);
            if (operacja != null && this.SprawdzCzyMoznaZmienicStatusOperacji(operacja.ro_xst_id, vrpStatus, vrpIsBeginStatus))
            {
                // Starting asks for confirmation only from Zatwierdzone or Wstrzymana; finishing
                // asks nothing here because cancelling the summary dialog plays that role.
                if (vrpStatus == E_OperacjaRealizacjaStatus.Rozpoczeta && (operacja.ro_xst_id == (int)E_OperacjaRealizacjaStatus.Zatwierdzone || operacja.ro_xst_id == (int)E_OperacjaRealizacjaStatus.Wstrzymana))
                {
                    if (vrpQustion && !Cl_Common.Messages.Question("Na pewno rozpocząć realizację?", E_WhitespaceCharacterType.BEFORE))
                    {
                        this.ChangeStatusBreak = true;
                        return 0;
                    }

                }
                else if (vrpStatus == E_OperacjaRealizacjaStatus.Wstrzymana && vrpQustion && !Cl_Common.Messages.Question("Na pewno wstrzymać realizację?", E_WhitespaceCharacterType.BEFORE))
                {
                    this.ChangeStatusBreak = true;
                    return 0;
                }
                else if (vrpStatus == E_OperacjaRealizacjaStatus.Anulowana && vrpQustion && !Cl_Common.Messages.Question("Na pewno anulować zlecenie?", E_WhitespaceCharacterType.BEFORE))
                {
                    this.ChangeStatusBreak = true;
                    return 0;
                }

                // Finishing uses the summary dialog, which supplies output quantity, net price and
                // document categories; every other target uses the plain status dialog.
                bool zakonczenie = vrpStatus == E_OperacjaRealizacjaStatus.Zakonczona;

                Form frmStatusZmien = null;
                if (zakonczenie)
                {
                    if (vrpRealizacja.SkladnikDT.Count == 0)
                    {
                        vrpRealizacja.ZaladujSkladniki();
                    }
                    // The dialog gets the quantity still to be produced, e.g. 100 ordered minus 40
                    // already output gives 60.
                    frmStatusZmien = new Frm_OperacjaPodsumowanie(vrpRealizacja, operacja.ro_id, vrpRealizacja.ProduktID, vrpRealizacja.Ilosc - vrpRealizacja.IloscWyp, vrpRealizacja.SkladnikDT, vrpRodzaj);
                }
                else
                    frmStatusZmien = new Frm_StatusZmien(E_ObiektTyp.OperacjaRealizacja);

                // Both dialogs implement I_Status; the target status is preset before the dialog
                // is shown.
                using (frmStatusZmien)
                {
                    ((I_Status)frmStatusZmien).UstawWybranyStatus((int)vrpStatus);
                    DialogResult dr = DialogResult.OK;
                    // When a note is passed in, no dialog is shown and dr stays OK, so the
                    // dialog's default Data and ZmienilID are used.
                    if (string.IsNullOrWhiteSpace(vrpChangeStatusNote))
                    {
                        dr = frmStatusZmien.ShowDialog();
                    }
                    if (dr == DialogResult.OK)
                    {
                        // Note precedence: text from the dialog, then the passed-in note, then
                        // "-".
                        if (!string.IsNullOrWhiteSpace(((I_Status)frmStatusZmien).Uwaga))
                        {
                            this.ChangeStatusNote = ((I_Status)frmStatusZmien).Uwaga;
                        }
                        else if (!string.IsNullOrWhiteSpace(vrpChangeStatusNote))
                        {
                            this.ChangeStatusNote = vrpChangeStatusNote;
                        }
                        else
                        {
                            this.ChangeStatusNote = "-";
                        }
                        // DataZakonczenia is set whenever the summary dialog was used and
                        // accepted.
                        if (frmStatusZmien is Frm_OperacjaPodsumowanie)
                        {
                            DataZakonczenia = ((Frm_OperacjaPodsumowanie)frmStatusZmien).Data;
                        }
                        vrpUzId = ((I_Status)frmStatusZmien).ZmienilID;
                        if (vrpStatus == E_OperacjaRealizacjaStatus.Rozpoczeta)
                        {
                            operacja.ro_dataroz = ((I_Status)frmStatusZmien).Data;
                            // The start date is written to the operation row and handed back to
                            // the caller through vrpData.
                            vrpData = ((Frm_StatusZmien)frmStatusZmien).Data;
                        }
                        else if (vrpStatus == E_OperacjaRealizacjaStatus.Zakonczona)
                        {
                            DataRow[] znakMagazynu;
                            if (vrpRealizacja.SkladnikDT.Count == 0)
                            {
                                vrpRealizacja.ZaladujSkladniki();
                            }
                            // The first component row matching this filter receives the output
                            // quantity and unit price; indexing [0] assumes such a row exists.
                            znakMagazynu = vrpRealizacja.SkladnikDT.Select("sk_obtyp = 5 and rs_status <> 3 and sk_tw_id > 0");
                            var rs = ((DS_Realizacja.sp_rea_SkladnikListaRow)znakMagazynu[0]);
                            rs.rs_iloscpom = ((Frm_OperacjaPodsumowanie) frmStatusZmien).IloscWyp;

                            // A zero output quantity gives a zero unit price instead of dividing
                            // by zero, which throws for decimal.
                            if (((Frm_OperacjaPodsumowanie) frmStatusZmien).IloscWyp == decimal.Zero)
                            {
                                rs.rs_cenanet = decimal.Zero;
                            }
                            else
                            {
                                // Unit price is total net over quantity, e.g. CenaNetto 150 and
                                // IloscWyp 3 give 50.
                                rs.rs_cenanet = ((Frm_OperacjaPodsumowanie) frmStatusZmien).CenaNetto/((Frm_OperacjaPodsumowanie) frmStatusZmien).IloscWyp;
                            }


                            operacja.ro_datazak = ((I_Status)frmStatusZmien).Data;
                            vrpData = ((I_Status)frmStatusZmien).Data;
                            // Output quantity accumulates on the realization: 40 already output
                            // plus 60 now gives 100.
                            if (frmStatusZmien is I_Realizacja)
                            {
                                vrpRealizacja.IloscWyp += ((I_Realizacja)frmStatusZmien).IloscWyp;
                            }

                            // Kept in fields because GenerujDokumenty is called by
                            // ZakonczRealizacjeOperacji after this method returns.
                            vrcKatIDMmSur = ((Frm_OperacjaPodsumowanie)frmStatusZmien).KategoriaIDMMSur;
                            vrcKatIDPw = ((Frm_OperacjaPodsumowanie)frmStatusZmien).KategoriaIDPW;
                            vrcKatIDRw = ((Frm_OperacjaPodsumowanie)frmStatusZmien).KategoriaIDRW;
                            vrcKatIDMmProd = ((Frm_OperacjaPodsumowanie)frmStatusZmien).KategoriaIDMMProd;
                            vrpRoznicaRWPW = ((Frm_OperacjaPodsumowanie)frmStatusZmien).RoznicaRWPW;
                        }

                        // The in-memory row is updated before the history is written, so the row
                        // already shows the new status if saving history throws.
                        this.PrzypiszStatusOperacji(vrpRealizacja, (int)vrpStatus, this.PobierzNazweStatusu((int)vrpStatus, E_ObiektTyp.OperacjaRealizacja));
                        string VrpNote = string.Empty;
                        // "-" and empty notes are stored in history as an empty string.
                        if (this.ChangeStatusNote != string.Empty && this.ChangeStatusNote != "-")
                        {
                            VrpNote = this.ChangeStatusNote;
                        }
                        // A dialog date left at DateTime.MinValue is replaced by today's date at
                        // midnight.
                        DateTime vrlData = ((I_Status)frmStatusZmien).Data == DateTime.MinValue ? DateTime.Now.Date : ((I_Status)frmStatusZmien).Data;
                        using (var sqlConnection = new SqlConnection(elmeTia.Utilities.Cl_Connection.Connection.ConnectionString))
                        {
                            sqlConnection.Open();
                            // History is written on its own connection right away, separately from
                            // the later save of the operations.
                            Cl_Status.ZapiszHistorieStatusu((int) vrpStatus, vrlData , ((I_Status) frmStatusZmien).ZmienilID,
                                operacja.ro_id, (int)E_ObiektTyp.OperacjaRealizacja,
                                VrpNote, sqlConnection);
                        }
                        // A row whose ro_status is 1 keeps it; any other value becomes 2.
                        if (operacja.ro_status != 1)
                        {
                            operacja.ro_status = 2;
                        }
                        // Component rows carry a copy of the operation status, so it is refreshed
                        // after every successful change.
                        UaktualnijStatusOperacjiWRekordachSkladnikow(vrpRealizacja, vrpStatus);
                        return 1;
                    }
                    // Reached only when the dialog was closed without OK.
                    this.ChangeStatusBreak = true;
                }
            }
            return 0;
        }

        /// <summary>
        /// Always returns 1; the second argument is passed as true to Cl_Realizacja.ZapiszOperacje.
        /// </summary>
        private int ZapiszOperacje(Cl_Realizacja vrpRealizacja, bool vrpIgnorujStatus, SqlConnection vrpSqlConnection)
        {
            vrpRealizacja.ZapiszOperacje(vrpIgnorujStatus, true, vrpSqlConnection);
            return 1;
        }

        private void UaktualnijStatusOperacjiWRekordachSkladnikow(Cl_Realizacja vrpRealizacja, E_OperacjaRealizacjaStatus vrpStatus)
        {
            int operacjaID = vrpRealizacja.OperacjaDT[0].id;
            // Selects component rows whose obid equals the first operation's id.
            DataRow[] rows = vrpRealizacja.SkladnikDT.Select("obid = " + operacjaID);
            foreach (DataRow row in rows)
            {
                var vrlSkladnik = ((DS_Realizacja.sp_rea_SkladnikListaRow)row);
                vrlSkladnik.ro_xst_id = (int)vrpStatus;
            }
        }

        /// <summary>
        /// The name comes from a Cl_Status built for the operation object type; vrpObiektTyp is not
        /// used to build it.
        /// </summary>
        private string PobierzNazweStatusu(int vrpStatus, E_ObiektTyp vrpObiektTyp)
        {
            Cl_Status status = new Cl_Status(vrpStatus, E_ObiektTyp.OperacjaRealizacja);
            return status.Nazwa;
        }

        /// <summary>
        /// Sets both status id and display name on the first operation row, keeping them in
        /// agreement; also used to restore the old status after a failed finish.
        /// </summary>
        private void PrzypiszStatusOperacji(Cl_Realizacja vrpRealizacja, int vrpXstId, string vrpXstNazwa)
        {
            int newIdOperacji = vrpRealizacja.OperacjaDT[0].id;
            var operacja = vrpRealizacja.OperacjaDT.FindByid(newIdOperacji);
            operacja.ro_xst_id = vrpXstId;
            operacja.xst_nazwa = vrpXstNazwa;
        }

        /// <summary>
        /// Only the four targets below have rules; any other target is allowed. Each refusal shows
        /// an error, except the already-running case, which stays silent under vrpIsBeginStatus and
        /// is the only case that fills ChangeStatusErrorText.
        /// </summary>
        private bool SprawdzCzyMoznaZmienicStatusOperacji(int vrpXstAkt, E_OperacjaRealizacjaStatus vrpStatus, bool vrpIsBeginStatus = false)
        {
            bool result = true;
            if (vrpStatus == E_OperacjaRealizacjaStatus.Rozpoczeta)
            {
                if (vrpXstAkt == (int)vrpStatus)
                {
                    result = false;
                    if (!vrpIsBeginStatus)
                    {
                        Cl_Common.Messages.Error("Operacja jest już realizowana.", E_WhitespaceCharacterType.AFTER);
                    }

                    this.ChangeStatusErrorText = "Operacja jest już realizowana.";
                }
                else if (vrpXstAkt == (int)E_OperacjaRealizacjaStatus.Zakonczona)
                {
                    result = false;
                    Cl_Common.Messages.Error("Operacja została już zakończona.", E_WhitespaceCharacterType.AFTER);
                }
            }
            else if (vrpStatus == E_OperacjaRealizacjaStatus.Zakonczona)
            {
                // Relies on numeric order of the enum: any current value below Rozpoczeta blocks
                // finishing.
                if (vrpXstAkt < (int)E_OperacjaRealizacjaStatus.Rozpoczeta)
                {
                    result = false;
                    Cl_Common.Messages.Error("Nie można zakończyć operacji, której realizacja nie została rozpoczęta.", E_WhitespaceCharacterType.AFTER);
                }
                else if (vrpXstAkt == (int)vrpStatus)
                {
                    result = false;
                    Cl_Common.Messages.Error("Realizacja operacji została już zakończona.", E_WhitespaceCharacterType.AFTER);
                }
            }
            else if (vrpStatus == E_OperacjaRealizacjaStatus.Anulowana)
            {
                if (vrpXstAkt == (int)vrpStatus)
                {
                    result = false;
                    Cl_Common.Messages.Error("Operacja została już anulowana.", E_WhitespaceCharacterType.AFTER);
                }
                else if (vrpXstAkt == (int)E_OperacjaRealizacjaStatus.Zakonczona)
                {
                    result = false;
                    Cl_Common.Messages.Error("Nie można anulować realizacji operacji, która została już zakończona.", E_WhitespaceCharacterType.AFTER);
                }
            }
            else if (vrpStatus == E_OperacjaRealizacjaStatus.Wstrzymana)
            {
                if (vrpXstAkt == (int) vrpStatus)
                {
                    result = false;
                    Cl_Common.Messages.Error("Operacja została już wstrzymana.", E_WhitespaceCharacterType.AFTER);
                }
                else if (vrpXstAkt == (int)E_OperacjaRealizacjaStatus.Anulowana)
                {
                    result = false;
                    Cl_Common.Messages.Error("Nie można wstrzymać anulowanej operacji.", E_WhitespaceCharacterType.AFTER);
                }
                else if (vrpXstAkt == (int)E_OperacjaRealizacjaStatus.Zatwierdzone)
                {
                    result = false;
                    Cl_Common.Messages.Error("Nie można wstrzymać operacji, której realizacja nie została jeszcze rozpoczęta.", E_WhitespaceCharacterType.AFTER);
                }
                else if (vrpXstAkt == (int)E_OperacjaRealizacjaStatus.Zakonczona)
                {
                    result = false;
                    Cl_Common.Messages.Error("Nie można wstrzymać realizacji operacji, która została już zakończona.", E_WhitespaceCharacterType.AFTER);
                }
            }
            return result;
        }

        /// <summary>
        /// Returns 1 when the operation was finished and saved, 0 when refused or when an exception
        /// was caught and the in-memory state restored.
        /// </summary>
        public int ZakonczRealizacjeOperacji(Cl_Realizacja vrpRealizacja, E_ZlecenieRodzaj vrpRodzaj, bool vrpOknoOperacji)
        {
            int successZmienStatOper = 0;
            if (vrpRealizacja.OperacjaDT.Count == 0)
            {
                vrpRealizacja.ZaladujOperacje();
            }
            int newIdOperacji = vrpRealizacja.OperacjaDT[0].id;
            // Status and output quantity are captured before any change so the catch blocks can
            // put them back.
            int statusOperacjiRealizacji = this.ZwrocStatusOperacji(vrpRealizacja);
            decimal iloscWypRealizacji = vrpRealizacja.IloscWyp;
            try
            {
                DateTime datastatusu1 = DateTime.Now;
                int uzId = 0;
                decimal roznicaRwPw = 0;
                // Makes the current component rows the baseline, so RejectChanges below undoes
                // only the quantity and price written during this finish.
                vrpRealizacja.SkladnikDT.AcceptChanges();

                successZmienStatOper = this.ZmienStatusOperacji(vrpRealizacja, E_OperacjaRealizacjaStatus.Zakonczona, ref datastatusu1, ref uzId, ref roznicaRwPw, vrpRodzaj, "", true);
                if (successZmienStatOper > 0)
                {
                    // Uses the finish date, the category IDs and the RW/PW difference produced by
                    // ZmienStatusOperacji.
                    vrpRealizacja.GenerujDokumenty(datastatusu1, this.vrcKatIDPw, this.vrcKatIDRw, this.vrcKatIDMmSur, this.vrcKatIDMmProd, vrpRodzaj, false, roznicaRwPw);
                    // The realization is closed only when every operation row is Zakonczona.
                    if (this.SprawdzCzyZamknacZlecenie(vrpRealizacja))
                    {
                        vrpRealizacja.Zamknij(false, false, datastatusu1, uzId);
                    }

                    using (SqlConnection sqlConnection = new SqlConnection(elmeTia.Utilities.Cl_Connection.Connection.ConnectionString))
                    {
                        sqlConnection.Open();
                        this.ZapiszOperacje(vrpRealizacja, true, sqlConnection);
                    }
                }
            }
            catch (COMException ex)
            {
                // A COMException shows its message before the in-memory state is rolled back.
                Cl_Common.Messages.Error(ex.Message, E_WhitespaceCharacterType.AFTER);
                vrpRealizacja.IloscWyp = iloscWypRealizacji;
                vrpRealizacja.SkladnikDT.RejectChanges();
                this.PrzypiszStatusOperacji(vrpRealizacja, statusOperacjiRealizacji, this.PobierzNazweStatusu(statusOperacjiRealizacji, E_ObiektTyp.OperacjaRealizacja));
                successZmienStatOper = 0;
            }
            catch (Exception ex)
            {
                // Any other exception rolls back first, then shows the message; both paths return
                // 0.
                vrpRealizacja.IloscWyp = iloscWypRealizacji;
                vrpRealizacja.SkladnikDT.RejectChanges();
                this.PrzypiszStatusOperacji(vrpRealizacja, statusOperacjiRealizacji, this.PobierzNazweStatusu(statusOperacjiRealizacji, E_ObiektTyp.OperacjaRealizacja));
                Cl_Common.Messages.Error(ex.Message, E_WhitespaceCharacterType.AFTER);
                successZmienStatOper = 0;
            }
            return successZmienStatOper;
        }

        private bool SprawdzCzyZamknacZlecenie(Cl_Realizacja vrpRealizacja)
        {
            bool result = false;
            // Counts rows in any status other than Zakonczona; zero such rows means all are
            // finished.
            if (vrpRealizacja.OperacjaDT.Select(string.Format("ro_xst_id <> {0}", (int)E_OperacjaRealizacjaStatus.Zakonczona)).Length == 0)
            {
                result = true;
            }
            return result;
        }

        private int ZwrocStatusOperacji(Cl_Realizacja vrpRealizacja)
        {
            int newIdOperacji = vrpRealizacja.OperacjaDT[0].id;
            var operacja = vrpRealizacja.OperacjaDT.FindByid(newIdOperacji);
            // Returns 0 when the first operation row cannot be found by its id.
            return operacja?.ro_xst_id ?? 0;
        }

        /// <summary>
        /// Finish date from the summary dialog; keeps its previous value when no finish was
        /// accepted.
        /// </summary>
        public DateTime DataZakonczenia { get; private set; }

        /// <summary>
        /// Set only by RozpocznijRealizacjeOperacji; finishing reports success only through its
        /// return value.
        /// </summary>
        public bool ChangeStatusSuccess { get; set; }

        /// <summary>
        /// Only set to true in this class, so it stays true for later calls on the same instance.
        /// </summary>
        public bool ChangeStatusBreak { get; set; }

        public string ChangeStatusErrorText { get; set; }

        /// <summary>
        /// Holds the note chosen during the last accepted change, "-" when none was given.
        /// </summary>
        public string ChangeStatusNote { get; set; }
    }
}
