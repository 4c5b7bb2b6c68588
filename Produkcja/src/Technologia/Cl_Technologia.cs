/*
 * Loads, edits, saves and moves through its statuses one production technology record, together
 * with its operations, notes and attachments. A positive id makes the constructor read the header
 * through a typed table adapter and build the child objects. Otherwise Inicjuj prepares a blank
 * record in the Przygotowana status. Editing happens in a modal form. Zapisz writes the header
 * with a stored procedure and then the operations, creation history, notes and attachments, all on
 * one connection inside one transaction scope. Approval, archiving and cancelling need a saved
 * record, ask the user, record status history and then save again. Copying and versioning reuse
 * the loaded data under a zero id, so the next save inserts a new row.
 */
using elmeTia.Utilities;
using Produkcja.Historia;
using Produkcja.Slownik;
using Produkcja.Slownik.Status;
using Produkcja.Produkt;
using ProductionCommon;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Produkcja.Technologia
{
    /// <summary>
    /// The current status sits in vrcStatus. The three history fields hold the creation, approval
    /// and archiving entries, and stay null until WypelnijStatus finds the matching status level.
    /// </summary>
    public class Cl_Technologia : Cl_ObiektDokument
    {
        /// <summary>
        /// Replaced rather than changed in place on load, on reset, on copy and after the status
        /// dialog. Its ID decides which actions are allowed and whether the children are locked.
        /// </summary>
        private Cl_Status vrcStatus;
        /// <summary>
        /// A null value here while the status is Przygotowana tells Zapisz to write a creation
        /// history entry. After that save, WypelnijStatus fills it, so later saves do not write the
        /// entry again.
        /// </summary>
        private Produkcja.Historia.Cl_StatusHistoria vrcStatusUtworzenie;
        private Produkcja.Historia.Cl_StatusHistoria vrcStatusZatwierdzenie;
        private Produkcja.Historia.Cl_StatusHistoria vrcStatusArchiwizacja;
        private Produkcja.Slownik.Cl_Rodzaj vrcRodzaj;
        /// <summary>
        /// Only the product and raw-material warehouse ids go back to the database. Zapisz sends
        /// zero for the semi-product, scrap, waste and stock warehouse parameters, whatever these
        /// fields hold.
        /// </summary>
        private int vrcMgIdSur;
        private int vrcMgIdPolp;
        private int vrcMgIdProd;
        private int vrcMgIdZas;
        private int vrcMgIdOdp;
        private int vrcMgIdBrak;
        /// <summary>
        /// Public and replaced wholesale by ZamienNaLustrzana, Inicjuj and Wypelnij. Zapisz, Pokaz,
        /// ZablokujDoEdycji, Equals and the warehouse setters all dereference it, so it must be
        /// built before any of them runs.
        /// </summary>
        public Operacja.Cl_TechnologiaOperacja vrcOperacja;
        private Produkcja.Uwaga.Cl_Uwaga vrcUwaga;
        private Produkcja.Plik.Cl_Plik vrcZalacznik;

        /// <summary>
        /// Inicjuj(false) clears the numbering and, unless a copy is in progress, creates an
        /// operation set that holds only the start operation, plus an empty attachment list.
        /// </summary>
        public Cl_Technologia()
        {
            base.vrcObiektTyp = E_ObiektTyp.Technologia;
            Inicjuj(false);
        }

        /// <summary>
        /// A positive id loads the stored record. Zero or a negative id gives the same blank state
        /// as the default constructor. If the load query does not return exactly one row, Wypelnij
        /// fills nothing, and the operation and attachment objects stay null.
        /// </summary>
        public Cl_Technologia(int vrpTcId)
        {
            vrcId = vrpTcId;
            // Set before Wypelnij, because Wypelnij passes vrcObiektTyp to the status it creates.
            base.vrcObiektTyp = E_ObiektTyp.Technologia;

            if (vrcId > 0)
            {
                Wypelnij();
            }
            else
            {
                Inicjuj(false);
            }
        }

        /// <summary>
        /// Zamienia daną technologię na lustro tejże.
        /// </summary>
        public void ZamienNaLustrzana()
        {
            // Turns the loaded record into an unsaved copy. For example, with loaded technology
            // 42, both Nr and TechnologiaIDPowielana become 42 and vrcId becomes 0. Zapisz then
            // sends @edycja false and reads the new id back from the procedure.
            Nr = vrcId;
            TechnologiaIDPowielana = vrcId;
            vrcId = 0;

            // Numbering and name are cleared. Nr and NrPelny come back from the save's output
            // parameters.
            NrPelny = "";
            NrRoz = "";
            NrWersji = "";
            Nazwa = "";

            vrcEdytowalny = true;

            // Resetting the status to Przygotowana and clearing the creation history makes the
            // next Zapisz write a fresh creation history entry for the copy.
            vrcStatus = new Cl_Status((int)E_TechnologiaStatus.Przygotowana, E_ObiektTyp.Technologia);

            vrcStatusArchiwizacja = null;
            vrcStatusUtworzenie = null;
            vrcStatusZatwierdzenie = null;

            // The copy flag makes Pokaz open the form editable. It also makes Inicjuj keep the
            // operations and attachments. This method does not clear the flag again.
            vrcPowielanie = true;

            // The notes start empty, while vrcZalacznik is kept from the source record.
            vrcUwaga = new Produkcja.Uwaga.Cl_Uwaga(E_ObiektTyp.Technologia);

            vrcUzIdIns = 0;
            vrcUzIdUpd = 0;
            vrcUzNazwaIns = "";
            vrcUzNazwaUpd = "";

            // The new operation set has only its start operation. The four planned and settlement
            // times of the first operation row are copied across, so both tables must have a row
            // at index 0.
            var clNowaOp = new Operacja.Cl_TechnologiaOperacja(0, 0);
            clNowaOp.DodajOperacjeStart();
            clNowaOp.OperacjaDT[0].op_czasplanjed = vrcOperacja.OperacjaDT[0].op_czasplanjed;
            clNowaOp.OperacjaDT[0].op_czasplanprzzak = vrcOperacja.OperacjaDT[0].op_czasplanprzzak;
            clNowaOp.OperacjaDT[0].op_czasrozjed = vrcOperacja.OperacjaDT[0].op_czasrozjed;
            clNowaOp.OperacjaDT[0].op_czasrozprzzak = vrcOperacja.OperacjaDT[0].op_czasrozprzzak;

            // The start operation may bring components of its own, so the table is cleared first.
            // Each source component row is then copied whole through ItemArray, and its ops_status
            // is set to 1.
            clNowaOp.SkladnikDT.Clear();
            foreach (DS_Technologia.sp_tch_OperacjaSkladnikListaRow r in vrcOperacja.SkladnikDT.Rows)
            {
                clNowaOp.SkladnikDT.Rows.Add(r.ItemArray);
                clNowaOp.SkladnikDT[clNowaOp.SkladnikDT.Rows.Count - 1].ops_status = 1;
            }

            vrcOperacja = clNowaOp;

            // Switches between the two values: 1 becomes 2, and any other value, including 0,
            // becomes 1.
            if (RodzajIDZlec == 1)
            {
                RodzajIDZlec = 2;
            }
            else
            {
                RodzajIDZlec = 1;
            }
        }

        /// <summary>
        /// Always resets the status, type, notes, history entries, version label, creation date and
        /// creating user. The operations, attachments and validity dates are rebuilt only when no
        /// copy is in progress, so a copy keeps them. Passing true keeps Nr, NrPelny and NrRoz, so
        /// a new version shares the number of its source.
        /// </summary>
        protected virtual void Inicjuj(bool vrpTworzenieWersji)
        {
            if (!vrcPowielanie)
            {
                vrcOperacja = new Operacja.Cl_TechnologiaOperacja(0, 0);
                vrcOperacja.DodajOperacjeStart();
                vrcZalacznik = new Produkcja.Plik.Cl_Plik(vrcObiektTyp);
                // Both validity dates start at the same fixed constant date.
                DataOd = new DateTime(2100, 01, 01);
                DataDo = new DateTime(2100, 01, 01);
            }

            vrcStatus = new Cl_Status((int)E_TechnologiaStatus.Przygotowana, E_ObiektTyp.Technologia);
            vrcRodzaj = new Produkcja.Slownik.Cl_Rodzaj(E_ObiektTyp.Technologia);
            vrcUwaga = new Produkcja.Uwaga.Cl_Uwaga(E_ObiektTyp.Technologia);
            vrcStatusArchiwizacja = null;
            vrcStatusUtworzenie = null;
            vrcStatusZatwierdzenie = null;

            if (!vrpTworzenieWersji)
            {
                Nr = 0;
                NrPelny = "";
                NrRoz = "";
            }
            DataUtw = DateTime.Now;
            // The creator is the user logged in now. Wypelnij and WypelnijStatus overwrite this
            // with stored values for a loaded record.
            UtworzylID = Cl_ProgramProperties.SystemUser.Id;
            NrWersji = "";
        }

        /// <summary>
        /// Reads the header row for vrcId and builds the status, history, type, operations, notes
        /// and attachments from it. Everything happens only when exactly one row comes back, so a
        /// missing id leaves the object mostly unset rather than throwing.
        /// </summary>
        private void Wypelnij()
        {
            DS_Technologia.sp_tch_TechnologiaPobierzDataTable clDT = new DS_Technologia.sp_tch_TechnologiaPobierzDataTable();
            DS_TechnologiaTableAdapters.sp_tch_TechnologiaPobierzTableAdapter clTA = new DS_TechnologiaTableAdapters.sp_tch_TechnologiaPobierzTableAdapter();
            // The generated adapter's own connection string is replaced with the application's
            // shared one.
            clTA.Connection.ConnectionString = elmeTia.Utilities.Cl_Connection.Connection.ConnectionString;
            clTA.Fill(clDT, vrcId);

            if (clDT.Count == 1)
            {
                vrcId = clDT[0].tc_id;
                TechnologiaID = clDT[0].tc_tc_idtec;
                TechnologiaIDWariant = clDT[0].tc_tc_idwar;
                TechnologiaIDWersja = clDT[0].tc_tc_idwer;
                DataDo = clDT[0].tc_datado;
                DataOd = clDT[0].tc_dataod;
                Domyslna = clDT[0].tc_domyslna;
                Ilosc = clDT[0].tc_ilosc;
                IloscMin = clDT[0].tc_iloscmin;
                XjmID = clDT[0].tc_xjm_id;
                Jm = clDT[0].tc_jm;
                XjmIDWaga = clDT[0].tc_xjm_idwag;
                JmWaga = clDT[0].tc_jmwag;
                KhIDOdb = clDT[0].tc_kh_idodb;
                KhIDZlec = clDT[0].tc_kh_id;
                vrcMgIdPolp = clDT[0].tc_mg_idpolp;
                vrcMgIdProd = clDT[0].tc_mg_idprod;
                vrcMgIdSur = clDT[0].tc_mg_idsur;
                vrcMgIdZas = clDT[0].tc_mg_idzas;
                vrcMgIdOdp = clDT[0].tc_mg_idodp;
                vrcNazwa = clDT[0].tc_nazwa;
                RodzajIDZlec = clDT[0].tc_xor_idzlec;
                Nr = clDT[0].tc_nr;
                NrPelny = clDT[0].tc_nrpel;
                NrRoz = clDT[0].tc_nrroz;
                Wersja = clDT[0].tc_wersja;
                NrWersji = clDT[0].tc_nrwer;
                vrcOpis = clDT[0].tc_opis;
                Parametryczna = clDT[0].tc_parametr;
                ProduktID = clDT[0].tc_pd_id;
                TechnologiaID = clDT[0].tc_tc_idtec;
                TechnologiaIDWariant = clDT[0].tc_tc_idwar;
                TechnologiaIDWersja = clDT[0].tc_tc_idwer;
                Typ = clDT[0].tc_typ;
                WydzialID = clDT[0].tc_wy_id;
                Waga = clDT[0].tc_waga;
                // The status id is read after vrcId is set, because WypelnijStatus looks the
                // history up by that id. WypelnijStatus also sets DataUtw and UtworzylID from the
                // creation entry.
                int clStatus = clDT[0].tc_xst_id;
                vrcStatus = new Cl_Status(clStatus, vrcObiektTyp);
                WypelnijStatus(clStatus);

                // The column value replaces the date from the history only when the column is not
                // null and the date from the history is earlier than the fixed threshold. In every
                // other case, including a valid date from the history, DataUtw becomes the day
                // part of the insert timestamp.
                if (!clDT[0].Istc_datautwNull() && DataUtw < new DateTime(1000, 01, 01))
                {
                    DataUtw = clDT[0].tc_datautw;
                }
                else
                {
                    DataUtw = clDT[0].tc_datains.Date;
                }

                // A type id of zero or less gives an empty type object for this object kind, not a
                // lookup.
                if (clDT[0].tc_xor_id > 0)
                {
                    vrcRodzaj = new Produkcja.Slownik.Cl_Rodzaj(clDT[0].tc_xor_id, E_ObiektTyp.Technologia);
                }
                else
                {
                    vrcRodzaj = new Produkcja.Slownik.Cl_Rodzaj(E_ObiektTyp.Technologia);
                }

                vrcOperacja = new Operacja.Cl_TechnologiaOperacja(0, vrcId);
                // Any status numerically above Przygotowana makes the loaded operations, and below
                // the attachments, read-only.
                if (vrcStatus.ID > (int)E_TechnologiaStatus.Przygotowana)
                {
                    vrcOperacja.ZablokujDoEdycji();
                }

                vrcUwaga = new Produkcja.Uwaga.Cl_Uwaga(vrcId, E_ObiektTyp.Technologia);
                vrcZalacznik = new Produkcja.Plik.Cl_Plik(vrcId, E_ObiektTyp.Technologia);
                if (vrcStatus.ID > (int)E_TechnologiaStatus.Przygotowana)
                {
                    vrcZalacznik.ZablokujDoEdycji();
                }

                vrcUzIdIns = clDT[0].tc_uz_idins;
                vrcUzNazwaIns = clDT[0].tc_uznazwains;
                vrcDataIns = clDT[0].tc_datains;
                // The update fields are filled only when an updating user is stored. If that user
                // has no update date, the date falls back to the fixed constant date used
                // elsewhere.
                if (!clDT[0].Istc_uz_idupdNull())
                {
                    if (!clDT[0].Istc_dataupdNull())
                    {
                        vrcDataUpd = clDT[0].tc_dataupd;
                    }
                    else
                    {
                        vrcDataUpd = new DateTime(2100, 01, 01);
                    }
                    vrcUzIdUpd = clDT[0].tc_uz_idupd;
                    vrcUzNazwaUpd = clDT[0].tc_uznazwaupd;
                }
            }

            clDT.Dispose();
            clTA.Dispose();
        }

        /// <summary>
        /// Loads history entries by comparing status numbers. Any status at or above Przygotowana
        /// loads the Przygotowana entry as the creation record and takes DataUtw and UtworzylID
        /// from it. Any status at or above Aktywna loads the Aktywna entry as the approval record.
        /// Only the exact Archiwalna status loads the archiving entry. Fields that no branch
        /// reaches keep their previous values.
        /// </summary>
        private void WypelnijStatus(int vrlStatusId)
        {
            if (vrlStatusId == (int)E_TechnologiaStatus.Przygotowana)
            {
                vrcStatusUtworzenie = new Cl_StatusHistoria(vrcId, E_ObiektTyp.Technologia, vrlStatusId);
                DataUtw = vrcStatusUtworzenie.Data;
                UtworzylID = vrcStatusUtworzenie.UzytkownikID;
            }
            else if (vrlStatusId > (int)E_TechnologiaStatus.Przygotowana)
            {
                vrcStatusUtworzenie = new Cl_StatusHistoria(vrcId, E_ObiektTyp.Technologia, (int)E_TechnologiaStatus.Przygotowana);
                DataUtw = vrcStatusUtworzenie.Data;
                UtworzylID = vrcStatusUtworzenie.UzytkownikID;
            }

            if (vrlStatusId == (int)E_TechnologiaStatus.Aktywna)
            {
                vrcStatusZatwierdzenie = new Cl_StatusHistoria(vrcId, E_ObiektTyp.Technologia, vrlStatusId);
            }
            else if (vrlStatusId > (int)E_TechnologiaStatus.Aktywna)
            {
                vrcStatusZatwierdzenie = new Cl_StatusHistoria(vrcId, E_ObiektTyp.Technologia, (int)E_TechnologiaStatus.Aktywna);
            }

            if (vrlStatusId == (int)E_TechnologiaStatus.Archiwalna)
            {
                vrcStatusArchiwizacja = new Cl_StatusHistoria(vrcId, E_ObiektTyp.Technologia, vrlStatusId);
            }
        }

        /// <summary>
        /// Funkcja służy do tworzenia i pokazywania interfejsu do edycji wersji przygotowywanej danego obiektu.
        /// </summary>
        public int Dodaj()
        { 
            return Pokaz(true, true);  
        }

        public int Edytuj(bool vrpProduktPokazEnabled)
        {
            return Pokaz(true, vrpProduktPokazEnabled);
        }

        public int Pokaz(bool vrpProduktPokazEnabled)
        {
            return Pokaz(false, vrpProduktPokazEnabled);
        }

        /// <summary>
        /// While a copy is in progress the form always opens editable, whatever vrpEdycja says. For
        /// a read-only view the operations and attachments are locked, and nothing here unlocks
        /// them again.
        /// </summary>
        private int Pokaz(bool vrpEdycja, bool vrpProduktPokazEnabled)
        {
            if (Powielanie)
            {
                vrcEdytowalny = true;
            }
            else
            {
                vrcEdytowalny = vrpEdycja;
            }

            if (!vrcEdytowalny)
            {
                vrcOperacja.ZablokujDoEdycji();
                vrcZalacznik.ZablokujDoEdycji();
            }

            using (Frm_Technologia frm = new Frm_Technologia(this, vrpProduktPokazEnabled))
            {
                frm.ShowDialog();
                // Read after the modal form closes, so it reflects any save made from the form. An
                // unsaved new record or copy returns 0.
                return vrcId;
            }
        }

        /// <summary>
        /// Funkcja służy do powielania danego obiektu z aktualnie wczytanego.
        /// </summary>
        public int Powiel(bool vrpPokazInterfejs)
        {
            // Makes a plain copy that is not a version: TechnologiaID is cleared, so the copy
            // becomes its own root after its first save.
            return Powiel(false, vrpPokazInterfejs);
        }

        /// <summary>
        /// Funkcja służy do powielania danego obiektu z aktualnie wczytanego.
        /// </summary>
        private int Powiel(bool vrpTworzenieWersji, bool vrpPokazInterfejs)
        {
            // Order matters. vrcPowielanie must be true before Inicjuj runs so that the operations
            // and attachments survive, and vrcId must be 0 so that the save inserts a new row. The
            // source id is kept in TechnologiaIDPowielana.
            vrcPowielanie = true;
            TechnologiaIDPowielana = vrcId;
            vrcId = 0;
            Wersja = 0;

            InicjujDaneZmian();

            // A new version is never saved as the default one, even when its source was.
            if (vrpTworzenieWersji)
            {
                Domyslna = false;
            }

            Inicjuj(vrpTworzenieWersji);

            // Runs on the operations kept from the source, because Inicjuj does not rebuild them
            // while copying.
            vrcOperacja.PrzygotujDoPowielenia();

            // A version keeps TechnologiaID, which links it to its root technology. A plain copy
            // gets zero here, and Zapisz then replaces it with the copy's own new id.
            if (!vrpTworzenieWersji)
            {
                TechnologiaID = 0;
            }


            int clResult = 0;
            if (vrpPokazInterfejs)
            {
                // The public Pokaz passes vrpEdycja false, but the copy flag still opens the form
                // editable. Without the interface, the copy is saved at once.
                clResult = Pokaz(true);
            }
            else
            {
                clResult = Zapisz(false);
            }
            vrcPowielanie = false;
            return clResult;
        }

        public int PowielNaProdukt()
        {
            return 0;
        }

        public int Usun()
        {
            if (SprawdzCzyMoznaUsunac())
            {
                return Zapisz(true);
            }
            else
            {
                throw new Exception(vrcKontrolaTresc);
            }
        }

        /// <summary>
        /// Funkcja służy do tworzenia wersji obiektu.
        /// </summary>
        public int UtworzWersje()
        {
            // Only an active technology can have versions. The new version opens in the editor,
            // and its number is kept through Inicjuj(true).
            if (vrcStatus.ID == (int)E_TechnologiaStatus.Aktywna)
            {
                return Powiel(true, true);
            }
            else
            {
                throw new Exception("Wersje można tworzyć jedynie dla technologii aktywnych.");
            }
        }

        /// <summary>
        /// Creates the transaction scope before opening the connection, so the connection enlists
        /// in it. The header, operations, creation history, notes and attachments are all written
        /// on that one connection. An exception before Complete rolls all of it back. The history
        /// entries are refreshed only after the scope ends.
        /// </summary>
        private int Zapisz(bool vrpUsun)
        {
            using (SqlConnection clSqlConnection = new SqlConnection())
            {
                using (System.Transactions.TransactionScope clT = new System.Transactions.TransactionScope())
                {
                    clSqlConnection.ConnectionString = elmeTia.Utilities.Cl_Connection.Connection.ConnectionString;
                    clSqlConnection.Open();

                    using (SqlCommand clSqlCommand = new SqlCommand("sp_tch_TechnologiaZapisz", clSqlConnection))
                    {
                        clSqlCommand.CommandType = CommandType.StoredProcedure;
                        clSqlCommand.Parameters.Add("@tc_id", SqlDbType.Int);
                        clSqlCommand.Parameters.Add("@tc_tc_idtec", SqlDbType.Int);
                        clSqlCommand.Parameters.Add("@tc_tc_idwar", SqlDbType.Int);
                        clSqlCommand.Parameters.Add("@tc_tc_idwer", SqlDbType.Int);
                        clSqlCommand.Parameters.Add("@tc_nazwa", SqlDbType.VarChar, 100);
                        clSqlCommand.Parameters.Add("@tc_nr", SqlDbType.Int);
                        clSqlCommand.Parameters.Add("@tc_nrroz", SqlDbType.VarChar, 5);
                        clSqlCommand.Parameters.Add("@tc_nrpel", SqlDbType.VarChar, 50);
                        clSqlCommand.Parameters.Add("@tc_wersja", SqlDbType.TinyInt);
                        clSqlCommand.Parameters.Add("@tc_nrwer", SqlDbType.VarChar, 50);
                        clSqlCommand.Parameters.Add("@tc_parametr", SqlDbType.Bit);
                        clSqlCommand.Parameters.Add("@tc_pd_id", SqlDbType.Int);
                        clSqlCommand.Parameters.Add("@tc_waga", SqlDbType.Money);
                        clSqlCommand.Parameters.Add("@tc_wagamin", SqlDbType.Money);
                        clSqlCommand.Parameters.Add("@tc_wagamax", SqlDbType.Money);
                        clSqlCommand.Parameters.Add("@tc_xjm_idwag", SqlDbType.Int);
                        clSqlCommand.Parameters.Add("@tc_jmwag", SqlDbType.VarChar, 10);
                        clSqlCommand.Parameters.Add("@tc_domyslna", SqlDbType.Bit);
                        clSqlCommand.Parameters.Add("@tc_ilosc", SqlDbType.Money);
                        clSqlCommand.Parameters.Add("@tc_iloscmin", SqlDbType.Money);
                        clSqlCommand.Parameters.Add("@tc_xjm_id", SqlDbType.Int);
                        clSqlCommand.Parameters.Add("@tc_jm", SqlDbType.VarChar, 10);
                        clSqlCommand.Parameters.Add("@tc_opis", SqlDbType.Text);
                        clSqlCommand.Parameters.Add("@tc_kh_id", SqlDbType.Int);
                        clSqlCommand.Parameters.Add("@tc_kh_idodb", SqlDbType.Int);
                        clSqlCommand.Parameters.Add("@tc_wy_id", SqlDbType.Int);
                        clSqlCommand.Parameters.Add("@tc_dataod", SqlDbType.DateTime);
                        clSqlCommand.Parameters.Add("@tc_datado", SqlDbType.DateTime);
                        clSqlCommand.Parameters.Add("@tc_typ", SqlDbType.TinyInt);
                        clSqlCommand.Parameters.Add("@tc_xst_id", SqlDbType.Int);
                        clSqlCommand.Parameters.Add("@tc_xor_id", SqlDbType.Int);
                        clSqlCommand.Parameters.Add("@tc_xor_idzlec", SqlDbType.Int);
                        clSqlCommand.Parameters.Add("@tc_mg_idprod", SqlDbType.Int);
                        clSqlCommand.Parameters.Add("@tc_mg_idpolp", SqlDbType.Int);
                        clSqlCommand.Parameters.Add("@tc_mg_idsur", SqlDbType.Int);
                        clSqlCommand.Parameters.Add("@tc_mg_idbrak", SqlDbType.Int);
                        clSqlCommand.Parameters.Add("@tc_mg_idodp", SqlDbType.Int);
                        clSqlCommand.Parameters.Add("@tc_mg_idzas", SqlDbType.Int);
                        clSqlCommand.Parameters.Add("@tc_datautw", SqlDbType.DateTime);
                        clSqlCommand.Parameters.Add("@uz_id", SqlDbType.Int);
                        clSqlCommand.Parameters.Add("@uznazwa", SqlDbType.VarChar, 100);
                        clSqlCommand.Parameters.Add("@edycja", SqlDbType.Bit);
                        clSqlCommand.Parameters.Add("@usun", SqlDbType.Bit);

                        // The procedure returns the id, number, full number and version through
                        // these parameters. Their values are read back after the call.
                        clSqlCommand.Parameters["@tc_id"].Direction = ParameterDirection.InputOutput;
                        clSqlCommand.Parameters["@tc_nr"].Direction = ParameterDirection.InputOutput;
                        clSqlCommand.Parameters["@tc_nrpel"].Direction = ParameterDirection.InputOutput;
                        clSqlCommand.Parameters["@tc_wersja"].Direction = ParameterDirection.InputOutput;
                        clSqlCommand.Parameters["@tc_nrwer"].Direction = ParameterDirection.InputOutput;

                        clSqlCommand.Parameters["@tc_id"].Value = ID;
                        clSqlCommand.Parameters["@tc_tc_idtec"].Value = TechnologiaID;
                        clSqlCommand.Parameters["@tc_tc_idwar"].Value = TechnologiaIDWariant;
                        clSqlCommand.Parameters["@tc_tc_idwer"].Value = TechnologiaIDWersja;
                        clSqlCommand.Parameters["@tc_nazwa"].Value = Nazwa;
                        clSqlCommand.Parameters["@tc_nr"].Value = Nr;
                        clSqlCommand.Parameters["@tc_nrroz"].Value = NrRoz;
                        clSqlCommand.Parameters["@tc_nrpel"].Value = NrPelny;
                        clSqlCommand.Parameters["@tc_wersja"].Value = Wersja;
                        clSqlCommand.Parameters["@tc_nrwer"].Value = NrWersji;
                        clSqlCommand.Parameters["@tc_parametr"].Value = Parametryczna;
                        clSqlCommand.Parameters["@tc_pd_id"].Value = ProduktID;
                        clSqlCommand.Parameters["@tc_waga"].Value = Waga;
                        clSqlCommand.Parameters["@tc_wagamin"].Value = WagaMin;
                        clSqlCommand.Parameters["@tc_wagamax"].Value = WagaMax;
                        clSqlCommand.Parameters["@tc_xjm_idwag"].Value = XjmIDWaga;
                        clSqlCommand.Parameters["@tc_jmwag"].Value = JmWaga;
                        clSqlCommand.Parameters["@tc_domyslna"].Value = Domyslna;
                        clSqlCommand.Parameters["@tc_ilosc"].Value = Ilosc;
                        clSqlCommand.Parameters["@tc_iloscmin"].Value = IloscMin;
                        clSqlCommand.Parameters["@tc_xjm_id"].Value = XjmID;
                        clSqlCommand.Parameters["@tc_jm"].Value = Jm;
                        clSqlCommand.Parameters["@tc_opis"].Value = Opis;
                        clSqlCommand.Parameters["@tc_kh_id"].Value = KhIDZlec;
                        clSqlCommand.Parameters["@tc_kh_idodb"].Value = KhIDOdb;
                        clSqlCommand.Parameters["@tc_wy_id"].Value = WydzialID;
                        clSqlCommand.Parameters["@tc_dataod"].Value = DataOd;
                        clSqlCommand.Parameters["@tc_datado"].Value = DataDo;
                        clSqlCommand.Parameters["@tc_typ"].Value = Typ;
                        clSqlCommand.Parameters["@tc_xst_id"].Value = Status.ID;
                        clSqlCommand.Parameters["@tc_xor_id"].Value = Rodzaj.ID;
                        clSqlCommand.Parameters["@tc_xor_idzlec"].Value = RodzajIDZlec;
                        clSqlCommand.Parameters["@tc_mg_idprod"].Value = MagazynIDProd;
                        // Four warehouse parameters are always sent as zero, whatever the matching
                        // fields hold.
                        clSqlCommand.Parameters["@tc_mg_idpolp"].Value = 0;
                        clSqlCommand.Parameters["@tc_mg_idsur"].Value = MagazynIDSur;
                        clSqlCommand.Parameters["@tc_mg_idbrak"].Value = 0;
                        clSqlCommand.Parameters["@tc_mg_idodp"].Value = 0;
                        clSqlCommand.Parameters["@tc_mg_idzas"].Value = 0;
                        clSqlCommand.Parameters["@tc_datautw"].Value = DataUtw;
                        clSqlCommand.Parameters["@uz_id"].Value = Cl_ProgramProperties.SystemUser.Id;
                        clSqlCommand.Parameters["@uznazwa"].Value = Cl_ProgramProperties.SystemUser.Login;
                        // True for an existing record and false for a new one, a copy or a
                        // version, because all of these have vrcId set to 0 beforehand.
                        clSqlCommand.Parameters["@edycja"].Value = (vrcId > 0);
                        clSqlCommand.Parameters["@usun"].Value = vrpUsun;
                        clSqlCommand.ExecuteNonQuery();

                        vrcId = (int)clSqlCommand.Parameters["@tc_id"].Value;
                        // A new root technology points to itself. For example, a first save that
                        // returns id 57 sets TechnologiaID to 57. A version keeps the root id it
                        // already had.
                        if (TechnologiaID == 0)
                        {
                            TechnologiaID = vrcId;
                        }

                        Nr = (int)clSqlCommand.Parameters["@tc_nr"].Value;
                        NrPelny = clSqlCommand.Parameters["@tc_nrpel"].Value.ToString();
                        // Convert is needed because @tc_wersja is TinyInt and its output value
                        // comes back as a boxed byte, which a direct (int) cast would reject with
                        // an InvalidCastException.
                        Wersja = Convert.ToInt32(clSqlCommand.Parameters["@tc_wersja"].Value);

                        // The operations are saved after the header because they need the new id.
                        vrcOperacja.TechnologiaID = vrcId;
                        vrcOperacja.Zapisz(clSqlConnection);

                        // This is true on the first save of a new record, a copy or a version.
                        // WypelnijStatus at the end then loads the entry, so later saves skip this
                        // step.
                        if (vrcStatus.ID == (int)E_TechnologiaStatus.Przygotowana && vrcStatusUtworzenie == null)
                        {
                            Cl_Status.ZapiszHistorieStatusu(vrcStatus.ID, DataUtw, UtworzylID, vrcId, (int)E_ObiektTyp.Technologia, "", clSqlConnection);
                        }

                        vrcUwaga.ObID = vrcId;
                        vrcUwaga.Zapisz(clSqlConnection);

                        vrcZalacznik.ObId = vrcId;
                        vrcZalacznik.Zapisz(clSqlConnection);
                    }
                    clT.Complete();
                }

            }

            // Refreshes the history entries and DataUtw from the status that was just saved.
            WypelnijStatus(vrcStatus.ID);
            return vrcId;
        }

        public int Zapisz()
        {
            return Zapisz(false);
        }

        /// <summary>
        /// Approval requires a saved record that is not blocked, in the Przygotowana status, which
        /// also passes the stored check. It returns the new status id on success. It returns 0 when
        /// the user declines either dialog or when the status is one that no branch handles, such
        /// as Anulowana. The other cases throw with a message for the user.
        /// </summary>
        public int Zatwierdz()
        {
            if (vrcId > 0)
            {
                if (Zablokowany == false)
                {
                    if (vrcStatus.ID == (int)E_TechnologiaStatus.Przygotowana)
                    {
                        if (SprawdzCzyMoznaZatwierdzic())
                        {
                            // Because && short-circuits, the status dialog opens only after the
                            // user confirms. A positive result from ZmienStatus means the record
                            // was saved.
                            if (Cl_Common.Messages.Question("Zatwierdzonej technologii nie będzie można edytować.\nNa pewno zatwierdzić?", E_WhitespaceCharacterType.NowaLinia) && ZmienStatus(E_TechnologiaStatus.Aktywna) > 0)
                            {
                                // After approval, this object and its operations and attachments
                                // become read-only, the same state that loading an approved record
                                // gives.
                                ZablokujDoEdycji();
                                Cl_Common.Messages.Message("Technologia została zatwierdzona.", E_WhitespaceCharacterType.Brak);
                                return vrcStatus.ID;
                            }
                        }
                        else
                        {
                            throw new Exception("Nie można zatwierdzić technologii.\n" + vrcKontrolaTresc);
                        }
                    }
                    else if (vrcStatus.ID == (int)E_TechnologiaStatus.Aktywna)
                    {
                        throw new Exception("Technologia jest już zatwierdzona.");
                    }
                    else if (vrcStatus.ID == (int)E_TechnologiaStatus.Archiwalna)
                    {
                        throw new Exception("Nie można zatwierdzić archiwalnej technologii.");
                    }
                }
                else
                {
                    throw new Exception(string.Format("Nie można zatwierdzić technologii.{0}{1}", Environment.NewLine, ZwrocTrescBlokady()));
                }
            }
            else
            {
                throw new Exception("Przed zatwierdzeniem technologii należy ją zapisać.");
            }
            return 0;
        }

        /// <summary>
        /// Only a saved, active technology that passes the archiving check can be archived. It
        /// returns the new status id, or 0 if the user declines or cancels the status dialog.
        /// </summary>
        public int Archiwizuj()
        {
            if (vrcId > 0)
            {
                if (vrcStatus.ID == (int)E_TechnologiaStatus.Aktywna)
                {
                    if (SprawdzCzyMoznaArchiwizowac())
                    {
                        if (Cl_Common.Messages.Question("Technologii przeniesionej do archiwum nie będzie można wykorzystać w zleceniach.\nNa pewno przenieść do archiwum?", E_WhitespaceCharacterType.NowaLinia) && ZmienStatus(E_TechnologiaStatus.Archiwalna) > 0)
                        {
                            Cl_Common.Messages.Message("Technologia została przeniesiona do archiwum.", E_WhitespaceCharacterType.Brak);
                            return vrcStatus.ID;
                        }
                    }
                    else
                    {
                        throw new Exception("Nie można przenieść technologii do archiwum.\n" + vrcKontrolaTresc);
                    }
                }
                else
                {
                    throw new Exception("Do archiwum można przenieść jedynie technologię aktywną.");
                }
            }
            else
            {
                throw new Exception("Przed archiwizacją technologii należy ją zapisać.");
            }
            return 0;
        }

        /// <summary>
        /// Only a saved technology in the Przygotowana status can be cancelled. An unsaved record
        /// returns -1 without asking the user, and declining returns 0.
        /// </summary>
        public int Anuluj()
        {
            if (vrcId > 0)
            {
                if (vrcStatus.ID == (int)E_TechnologiaStatus.Przygotowana)
                {
                    if (Cl_Common.Messages.Question("Na pewno anulować przygotowywaną technologię?", E_WhitespaceCharacterType.NowaLinia) && ZmienStatus(E_TechnologiaStatus.Anulowana) > 0)
                    {
                        Cl_Common.Messages.Message("Technologia została anulowana.", E_WhitespaceCharacterType.Brak);
                        return vrcStatus.ID;
                    }
                }
                else
                {
                    throw new Exception("Anulować można jedynie technologie będące w przygotowaniu.");
                }
            }
            else
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Opens the status dialog preset to the requested status. On OK, the status chosen in the
        /// dialog replaces vrcStatus, so it can differ from the preset. It returns the id from the
        /// following save, or 0 if the dialog is cancelled.
        /// </summary>
        private int ZmienStatus(E_TechnologiaStatus vrpStatus)
        {
            using (Frm_StatusZmien frmStstatus = new Frm_StatusZmien(vrcObiektTyp))
            {
                frmStstatus.UstawWybranyStatus((int)vrpStatus);
                if (frmStstatus.ShowDialog() == DialogResult.OK)
                {
                    vrcStatus = new Cl_Status(frmStstatus.StatusID, vrcObiektTyp);
                    if (frmStstatus.JestUwaga)
                    {
                        // The optional note from the dialog goes into the notes collection. Zapisz
                        // then saves it together with the rest.
                        vrcUwaga.Dodaj(frmStstatus.ZmienilID, frmStstatus.Uwaga, frmStstatus.Data, (int)vrpStatus);
                    }

                    // The history entry is written on its own connection before Zapisz runs, so it
                    // is not part of Zapisz's transaction.
                    using (SqlConnection clSqlConnection = new SqlConnection())
                    {
                        clSqlConnection.ConnectionString = elmeTia.Utilities.Cl_Connection.Connection.ConnectionString;
                        clSqlConnection.Open();
                        Cl_Status.ZapiszHistorieStatusu(vrcStatus.ID, frmStstatus.Data, frmStstatus.ZmienilID, vrcId, (int)E_ObiektTyp.Technologia, frmStstatus.Uwaga, clSqlConnection);
                    }
                    return Zapisz(false);
                }
            }
            return 0;
        }

        /// <summary>
        /// Funkcja sprawdza, czy istnieje możliwość usunięcia obiektu.
        /// </summary>
        public bool SprawdzCzyMoznaUsunac()
        {
            return Sprawdz(E_TechnologiaKontrola.Usuwanie);
        }

        /// <summary>
        /// Funkcja sprawdza, czy istnieje możliwość zatwierdzenia obiektu.
        /// </summary>
        private bool SprawdzCzyMoznaZatwierdzic()
        {
            return Sprawdz(E_TechnologiaKontrola.Zatwierdzenie);
        }

        /// <summary>
        /// Funkcja sprawdza, czy istnieje możliwość archiwizacji obiektu.
        /// </summary>
        private bool SprawdzCzyMoznaArchiwizowac()
        {
            return Sprawdz(E_TechnologiaKontrola.Archiwizacja);
        }

        /// <summary>
        /// Funkcja służy do sprawdzenia, czy zaznaczony element można poddać danej operacji.
        /// </summary>
        private bool Sprawdz(E_TechnologiaKontrola vrpTyp)
        {
            int clWynik = 0;
            Exception exception = null;

            using (SqlConnection clSqlConnection = new SqlConnection(elmeTia.Utilities.Cl_Connection.Connection.ConnectionString))
            {
                try
                {
                    SqlCommand clSqlCommand = clSqlConnection.CreateCommand();
                    clSqlCommand.CommandText = "sp_tch_TechnologiaSprawdz";
                    clSqlCommand.CommandType = CommandType.StoredProcedure;
                    clSqlCommand.Parameters.Add("@tc_id", SqlDbType.Int);
                    clSqlCommand.Parameters.Add("@typ", SqlDbType.TinyInt);
                    clSqlCommand.Parameters.Add("@err_id", SqlDbType.Int);
                    clSqlCommand.Parameters.Add("@err_opis", SqlDbType.VarChar, 255);

                    clSqlCommand.Parameters["@err_id"].Direction = ParameterDirection.InputOutput;
                    clSqlCommand.Parameters["@err_opis"].Direction = ParameterDirection.InputOutput;

                    clSqlCommand.Parameters["@tc_id"].Value = vrcId;
                    clSqlCommand.Parameters["@typ"].Value = (byte)vrpTyp;
                    clSqlCommand.Parameters["@err_id"].Value = 0;
                    clSqlCommand.Parameters["@err_opis"].Value = "";
                    clSqlConnection.Open();
                    clSqlCommand.ExecuteNonQuery();
                    clWynik = (int)clSqlCommand.Parameters["@err_id"].Value;
                    // The verbatim pattern matches a literal backslash followed by n in the
                    // returned text. Each such pair becomes a real line break.
                    vrcKontrolaTresc = clSqlCommand.Parameters["@err_opis"].Value.ToString().Replace(@"\n", Environment.NewLine);
                }
                catch (Exception ex)
                {
                    exception = ex;
                }
                finally
                {
                    if (clSqlConnection.State == ConnectionState.Open)
                    {
                        clSqlConnection.Close();
                    }

                    if (exception != null)
                    {
                        throw exception;
                    }
                }
            }

            return (clWynik == 0);
        }

        /// <summary>
        /// Funkcja sprawdza, czy podana operacja posiada jakiekolwiek powiązania.
        /// </summary>
        public bool SprawdzCzySaPowiazaniaOperacji(int vrpId)
        {
            // In DataTable.Select, AND binds tighter than OR, so the filter reads as (obid = id
            // and obidpop > 0) or (obidpop = id and or_status not in (3,6)). For example, with id
            // 5, a row with obid 5 and obidpop 2 matches whatever its status is.
            return (vrcOperacja.OperacjaRelacjaDT.Select(string.Format("(obid = {0} and obidpop > 0) or obidpop = {0} and or_status not in (3,6)", vrpId)).Length > 0);
        }

        /// <summary>
        /// Locks the header through the base class and then both child collections, so the form
        /// cannot edit any of them.
        /// </summary>
        public override void ZablokujDoEdycji()
        {
            base.ZablokujDoEdycji();
            vrcOperacja.ZablokujDoEdycji();
            vrcZalacznik.ZablokujDoEdycji();
        }

        /// <summary>
        /// Funkcja umożliwia wyszukanie odbiorcy zlecenia.
        /// </summary>
        public int WybierzKontrahenta()
        {
            // Returns 0 when the dialog is cancelled, and KhIDZlec then keeps its earlier value.
            int clWybranyKontrahentID = 0;

            using (elmeTia.Kontrahent.Frm_KontrahentWybor frm = new elmeTia.Kontrahent.Frm_KontrahentWybor())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    KhIDZlec = frm.ID;
                    clWybranyKontrahentID = KhIDZlec;
                }
            }
            return clWybranyKontrahentID;
        }

        /// <summary>
        /// Returns ProduktID whether or not a product was picked, so a cancelled dialog returns the
        /// earlier product.
        /// </summary>
        public int WybierzProdukt()
        {
            using (Frm_ProduktLista frmProduktLista = new Frm_ProduktLista(true))
            {
                if (frmProduktLista.ShowDialog() == DialogResult.OK)
                {
                    ProduktID = frmProduktLista.ID;
                }
                return ProduktID;
            }
        }

        public int WybierzProdukt(int vrpPdId)
        {
            return ProduktID = vrpPdId;
        }

        /// <summary>
        /// Opens the technology list as a picker and returns the chosen id, or 0 when it is
        /// cancelled.
        /// </summary>
        public static int WybierzTechnologie(int vrpPdId, E_TechnologiaStatus vrpStatus, bool vrpZmianaSlownika, Zlecenie.E_ZlecenieRodzaj vrpRodzaj)
        {
            using (Frm_TechnologiaLista frmLista = new Frm_TechnologiaLista(vrpPdId, vrpStatus, true, vrpZmianaSlownika, vrpRodzaj))
            {
                if (frmLista.ShowDialog() == DialogResult.OK)
                {
                    return frmLista.ID;
                }
            }
            return 0;
        }

        /// <summary>
        /// Same as the overload above, with an extra filter passed to the list.
        /// </summary>
        public static int WybierzTechnologie(int vrpPdId, E_TechnologiaStatus vrpStatus, bool vrpZmianaSlownika, Zlecenie.E_ZlecenieRodzaj vrpRodzaj, String vrpFiltr)
        {
            using (Frm_TechnologiaLista frmLista = new Frm_TechnologiaLista(vrpPdId, vrpStatus, true, vrpZmianaSlownika, vrpRodzaj, vrpFiltr))
            {
                if (frmLista.ShowDialog() == DialogResult.OK)
                {
                    return frmLista.ID;
                }
            }
            return 0;
        }

        public void WyczyscKontrahenta()
        {
            KhIDZlec = 0;
        }

        /// <summary>
        /// Opens the selected product in its own viewer. It throws when no product is set.
        /// </summary>
        public void PokazProdukt()
        {
            if (ProduktID > 0)
            {
                Cl_Produkt clProdukt = new Cl_Produkt(ProduktID);
                clProdukt.Pokaz();
            }
            else
            {
                throw new Exception("Produkt nie jest wybrany.");
            }
        }

        public void UaktualnijWage(decimal vrpWaga)
        {
            // Only the operation set gets the new weight and recalculates its quantities. The
            // technology's own Waga is not changed here.
            vrcOperacja.PdWaga = vrpWaga;
            vrcOperacja.PrzeliczIlosc();
        }

        /// <summary>
        /// Builds a single order from an active technology. A parametric technology asks the user
        /// to choose the product, and otherwise the technology's own product is used. When no
        /// product results, including a non-parametric technology with ProduktID 0, it throws.
        /// Otherwise it fills the contractor only when one is set, the order type, this technology,
        /// and the quantity, then opens the order editor and returns its id.
        /// </summary>
        public int UtworzZlecenie()
        {
            if (vrcStatus.ID == (int)E_TechnologiaStatus.Aktywna)
            {
                Produkcja.Zlecenie.Cl_Zlecenie clZlecenie = new Produkcja.Zlecenie.Cl_Zlecenie(Produkcja.Zlecenie.E_ZlecenieTyp.Pojedyncze);
                clZlecenie.NaPodstawieInnegoObiektu = true;
                if (Parametryczna)
                {
                    clZlecenie.Element.WybierzProdukt();
                }
                else
                {
                    clZlecenie.Element.WybierzProdukt(ProduktID);
                }
                if (clZlecenie.Element.ProduktID > 0)
                {                    
                    if (KhIDZlec > 0)
                    {
                        clZlecenie.WybierzKontrahenta(KhIDZlec);
                    }
                    clZlecenie.Element.UstawRodzajID(RodzajIDZlec);
                    clZlecenie.Element.WybierzTechnologie(ID);
                    clZlecenie.Ilosc = Ilosc;
                    clZlecenie.Edytuj();
                    return clZlecenie.ID;
                }
                else
                {
                    throw new Exception("Tworząc zlecenie na podstawie technologii parametrycznej należy wybrać produkt.");
                }
            }
            else
            {
                throw new Exception("Zlecenie można utworzyć jedynie na podstawie technologii aktywnych.");
            }
        }

        public override bool Equals(Object obj)
        {
            // Only an object whose exact type is Cl_Technologia is compared field by field. Null,
            // other types and derived types fall through to base.Equals.
            if (obj != null && obj.GetType() == typeof(Cl_Technologia))
            {
                bool clTakie = true;
                Cl_Technologia clTech = (Cl_Technologia)obj;

                // The fields are checked in order, and the first difference gives false. Status,
                // numbers and dates are not compared. A change in this object's operations, notes
                // or attachments also gives false, even when every field matches.
                if (vrcNazwa != clTech.Nazwa)
                {
                    clTakie = false;
                }
                else if (Parametryczna != clTech.Parametryczna)
                {
                    clTakie = false;
                }
                else if (ProduktID != clTech.ProduktID)
                {
                    clTakie = false;
                }
                else if (Ilosc != clTech.Ilosc)
                {
                    clTakie = false;
                }
                else if (Waga != clTech.Waga)
                {
                    clTakie = false;
                }
                else if (XjmID != clTech.XjmID)
                {
                    clTakie = false;
                }
                else if (XjmIDWaga != clTech.XjmIDWaga)
                {
                    clTakie = false;
                }
                else if (Domyslna != clTech.Domyslna)
                {
                    clTakie = false;
                }
                else if (KhIDOdb != clTech.KhIDOdb)
                {
                    clTakie = false;
                }
                else if (RodzajIDZlec != clTech.RodzajIDZlec)
                {
                    clTakie = false;
                }
                else if (Opis != clTech.Opis)
                {
                    clTakie = false;
                }
                else if (KhIDZlec != clTech.KhIDZlec)
                {
                    clTakie = false;
                }
                else if (vrcMgIdProd != clTech.MagazynIDProd)
                {
                    clTakie = false;
                }
                else if (vrcMgIdSur != clTech.MagazynIDSur)
                {
                    clTakie = false;
                }
                else if (vrcOperacja.Zmieniony)
                {
                    clTakie = false;
                }
                else if (vrcUwaga.Zmieniony)
                {
                    clTakie = false;
                }
                else if (vrcZalacznik.Zmieniony)
                {
                    clTakie = false;
                }
                return clTakie;
            }
            else
            {
                return base.Equals(obj);
            }
        }

        /// <summary>
        /// The root technology id. It is zero for a plain copy until the first save sets it to the
        /// record's own id.
        /// </summary>
        public int TechnologiaID { get; set; }

        /// <summary>
        /// The id of the record this one was copied from, set by Powiel and ZamienNaLustrzana.
        /// </summary>
        public int TechnologiaIDPowielana { get; set; }

        public int TechnologiaIDWersja { get; set; }

        public int TechnologiaIDWariant { get; set; }

        public int Wersja { get; set; }

        public string NrWersji { get; set; }

        public bool Parametryczna { get; set; }

        public int ProduktID { get; set; }

        public decimal Waga { get; set; }

        public decimal WagaMin { get; set; }

        public decimal WagaMax { get; set; }

        public int XjmIDWaga { get; set; }

        public string JmWaga { get; set; }

        public int KhIDZlec { get; set; }

        public int KhIDOdb { get; set; }

        /// <summary>
        /// True only when a recipient is set and differs from the ordering contractor. For example,
        /// KhIDZlec 10 and KhIDOdb 0 gives false, and KhIDOdb 12 gives true.
        /// </summary>
        public bool InnyOdbiorca
        {
            get
            {
                return (KhIDZlec != KhIDOdb && KhIDOdb > 0);
            }
        }

        public int WydzialID { get; set; }

        /// <summary>
        /// Zwraca obiekt zawierający klasę Status z informacjami o aktualnym statusie.
        /// </summary>
        public Cl_Status Status { get { return vrcStatus; } }

        /// <summary>
        /// Zwraca obiekt zawierający klasę StatusHistoria z informacjami o zmianie statusu na utworzony.
        /// </summary>
        public Produkcja.Historia.Cl_StatusHistoria StatusUtworzenie { get { return vrcStatusUtworzenie; } }

        /// <summary>
        /// Zwraca obiekt zawierający klasę StatusHistoria z informacjami o zmianie statusu na zatwierdzony.
        /// </summary>
        public Produkcja.Historia.Cl_StatusHistoria StatusZatwierdzenie { get { return vrcStatusZatwierdzenie; } }

        /// <summary>
        /// Zwraca obiekt zawierający klasę StatusHistoria z informacjami o zmianie statusu na archiwalny.
        /// </summary>
        public Produkcja.Historia.Cl_StatusHistoria StatusArchiwizacja { get { return vrcStatusArchiwizacja; } }

        public decimal Ilosc { get; set; }

        public decimal IloscMin { get; set; }

        public int XjmID { get; set; }

        public string Jm { get; set; }

        public DateTime DataOd { get; set; }

        public DateTime DataDo { get; set; }

        public int UtworzylID { get; set; }

        private DateTime datautw;
        /// <summary>
        /// Pobiera/ustawia datę utworzenia.
        /// </summary>
        public DateTime DataUtw
        {
            get { return datautw; }
            set { datautw = value;}
        }

        public Produkcja.Slownik.Cl_Rodzaj Rodzaj { get { return vrcRodzaj; } }

        public int RodzajIDZlec { get; set; }

        /// <summary>
        /// The setter also pushes the value into the operation set, so vrcOperacja must exist
        /// first. Wypelnij writes the backing field directly, so loading does not pass the value
        /// on.
        /// </summary>
        public int MagazynIDSur
        {
            get { return vrcMgIdSur; }
            set { vrcMgIdSur = value; vrcOperacja.MagazynIDSur = value; }
        }

        /// <summary>
        /// Like MagazynIDSur, this keeps the operation set's product warehouse in step when it is
        /// set through the property.
        /// </summary>
        public int MagazynIDProd
        {
            get { return vrcMgIdProd; }
            set { vrcMgIdProd = value; vrcOperacja.MagazynIDProd = value; }
        }

        public bool Domyslna { get; set; }

        public byte Typ { get; set; }

        /// <summary>
        /// Reads through vrcOperacja each time, so it always shows the current operation set, even
        /// after that set is replaced.
        /// </summary>
        public DS_Technologia.sp_tch_OperacjaListaDataTable OperacjaDT { get { return vrcOperacja.OperacjaDT; } }

        /// <summary>
        /// Udostępnia publicznie obiekt klasy Cl_Uwaga z uwagami technologii.
        /// </summary>
        public Produkcja.Uwaga.Cl_Uwaga Uwaga { get { return vrcUwaga; } }

        /// <summary>
        /// Udostępnia publicznie tabelę uwag technologii.
        /// </summary>
        public Produkcja.Uwaga.DS_Uwaga.sp_uwg_UwagaListaDataTable UwagaDT { get { return vrcUwaga.UwagaDT; } }

        public Produkcja.Plik.Cl_Plik Plik { get { return vrcZalacznik; } }
    }
}
