/*
 * Holds the operations of one technology together with their składniki and the ordering relations
 * between them, edits them in memory and writes them to the database in one pass. The constructor
 * loads all three tables (unless the technology id is 0 or less), turns database operation ids in
 * składniki and relations into the operations' local id, and then starts flagging grid edits.
 * Adding, removing and recalculating only set the status columns, and nothing reaches the database
 * until Zapisz runs on a connection the caller has opened. Zapisz saves operations first, because
 * składniki and relations are sent with the op_id the database returns for their operation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using elmeTia.Utilities;
using Produkcja.Technologia.DS_TechnologiaTableAdapters;

namespace Produkcja.Technologia.Operacja
{
    /// <summary>
    /// Operacje technologii z ich składnikami i relacjami.
    /// Wiersze operacji mają lokalny klucz "id"; składniki (obid) i relacje (obid, obidpop) wskazują operację tym kluczem.
    /// Stan wiersza (op_status, ops_status, or_status): 0 bez zmian, 1 dodany, 2/5 zmieniony, 3 usunięty, 6 dodany i usunięty.
    /// </summary>
    public class Cl_TechnologiaOperacja
    {
        private DS_Technologia.sp_tch_OperacjaListaDataTable vrcOperacjaDT;
        private DS_Technologia.sp_tch_OperacjaSkladnikListaDataTable vrcSkladnikDT;
        private DataTable vrcOperacjaRelacjaDT;
        /// <summary>
        /// Only ZablokujDoEdycji and PrzygotujDoPowielenia change this flag; no method in this
        /// class checks it, and it is only read through Edytowalny.
        /// </summary>
        private bool vrcEdytowalny;
        private int vrcTcId;

        public Cl_TechnologiaOperacja(int vrpOpId, int vrpTcId)
        {
            vrcTcId = vrpTcId;
            vrcEdytowalny = true;
            vrcOperacjaDT = new DS_Technologia.sp_tch_OperacjaListaDataTable();
            vrcSkladnikDT = new DS_Technologia.sp_tch_OperacjaSkladnikListaDataTable();
            // A plain DataTable with four int columns: or_id is the database key, obid and obidpop
            // hold local operation ids, and or_status uses the same status codes as the other
            // tables.
            vrcOperacjaRelacjaDT = new DataTable("sp_tch_OperacjaRelacjaLista");
            vrcOperacjaRelacjaDT.Columns.Add("or_id", typeof(int));
            vrcOperacjaRelacjaDT.Columns.Add("obid", typeof(int));
            vrcOperacjaRelacjaDT.Columns.Add("obidpop", typeof(int));
            vrcOperacjaRelacjaDT.Columns.Add("or_status", typeof(int));

            // A technology id of 0 or less leaves all three tables empty, which is the starting
            // state for a new technology.
            if (vrpTcId > 0)
            {
                Wypelnij(vrpOpId, vrpTcId);
            }
            // Subscribed only after loading, so the values Wypelnij puts in do not flag rows as
            // changed.
            vrcOperacjaDT.ColumnChanged += OperacjaDT_ColumnChanged;
        }

        // operacja zmieniona w siatce karty technologii
        private void OperacjaDT_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Edits to the status and id columns are ignored, because Zapisz and
            // PrzygotujDoPowielenia write those columns themselves and must not flag the row; a
            // row whose status is still null is skipped by the IsNull check.
            if (e.Column != vrcOperacjaDT.op_statusColumn && e.Column != vrcOperacjaDT.op_idColumn && e.Column != vrcOperacjaDT.op_tc_idColumn
                && !e.Row.IsNull(vrcOperacjaDT.op_statusColumn) && (int)e.Row[vrcOperacjaDT.op_statusColumn] == 0)
            {
                // Only unchanged rows become 2; an added row keeps 1, so Zapisz still inserts it,
                // and a removed row keeps 3 or 6.
                e.Row[vrcOperacjaDT.op_statusColumn] = 2;
            }
        }

        private void Wypelnij(int vrpOpId, int vrpTcId)
        {
            // Both adapters get the same operation and technology id, and the operations must
            // already be in vrcOperacjaDT before IdLokalne runs below, since that method searches
            // this table.
            using (sp_tch_OperacjaListaTableAdapter vrlOpTA = new sp_tch_OperacjaListaTableAdapter())
            using (sp_tch_OperacjaSkladnikListaTableAdapter vrlSkTA = new sp_tch_OperacjaSkladnikListaTableAdapter())
            {
                vrlOpTA.Connection.ConnectionString = Cl_Connection.Connection.ConnectionString;
                vrlSkTA.Connection.ConnectionString = Cl_Connection.Connection.ConnectionString;
                vrlOpTA.Fill(vrcOperacjaDT, vrpOpId, vrpTcId);
                vrlSkTA.Fill(vrcSkladnikDT, vrpOpId, vrpTcId);
            }

            // Relations are read by technology id only, so all of the technology's relations are
            // loaded even when vrpOpId narrows the operations; an end whose operation was not
            // loaded gets local id 0.
            using (SqlConnection vrlCn = new SqlConnection(Cl_Connection.Connection.ConnectionString))
            using (SqlCommand vrlCmd = new SqlCommand("sp_tch_OperacjaRelacjaLista", vrlCn))
            using (SqlDataAdapter vrlDA = new SqlDataAdapter(vrlCmd))
            {
                vrlCmd.CommandType = CommandType.StoredProcedure;
                vrlCmd.Parameters.Add("@tc_id", SqlDbType.Int).Value = vrpTcId;
                DataTable vrlRelacje = new DataTable();
                vrlDA.Fill(vrlRelacje);
                foreach (DataRow vrlRow in vrlRelacje.Rows)
                {
                    // Database operation ids in obid and obidpop are turned into local ids, and
                    // status 0 marks the row as loaded and unchanged.
                    vrcOperacjaRelacjaDT.Rows.Add(Convert.ToInt32(vrlRow["or_id"]), IdLokalne(Convert.ToInt32(vrlRow["obid"])), IdLokalne(Convert.ToInt32(vrlRow["obidpop"])), 0);
                }
            }

            // składniki wskazują operację kluczem lokalnym
            foreach (DS_Technologia.sp_tch_OperacjaSkladnikListaRow vrlRow in vrcSkladnikDT)
            {
                vrlRow.obid = IdLokalne(vrlRow.obid);
            }
            // Accepting changes leaves every loaded row Unchanged, including the obid rewrite just
            // made.
            vrcOperacjaDT.AcceptChanges();
            vrcSkladnikDT.AcceptChanges();
            vrcOperacjaRelacjaDT.AcceptChanges();
        }

        /// <summary>
        /// Linear search of the operations for a database op_id. It returns that row's local id, or
        /// 0 when no loaded operation has that op_id; rows with a null op_id never match.
        /// </summary>
        private int IdLokalne(int vrpOpId)
        {
            DS_Technologia.sp_tch_OperacjaListaRow vrlOp = vrcOperacjaDT.FirstOrDefault(r => !r.Isop_idNull() && r.op_id == vrpOpId);
            return vrlOp == null ? 0 : vrlOp.id;
        }

        /// <summary>
        /// Dodaje pierwszą operację nowej technologii.
        /// </summary>
        public void DodajOperacjeStart()
        {
            // Fixed code and name; on a non-empty list the row still goes to the end like any
            // other.
            DodajOperacje("OP1", "Operacja 1");
        }

        /// <summary>
        /// Dodaje operację na końcu listy; zwraca jej klucz lokalny.
        /// </summary>
        public int DodajOperacje(string vrpKod, string vrpNazwa)
        {
            // Every numeric field gets an explicit value so Zapisz can send it without null
            // checks; op_id 0 with status 1 makes Zapisz insert the row and read back its database
            // id.
            DS_Technologia.sp_tch_OperacjaListaRow vrlRow = vrcOperacjaDT.Newsp_tch_OperacjaListaRow();
            vrlRow.op_id = 0;
            vrlRow.op_tc_id = vrcTcId;
            // The maximum is taken over all rows, including those marked removed, since they stay
            // in the table until Zapisz: with op_lp 1, 2 and 5 present, the new row gets 6. Count
            // is tested first because Max throws on an empty table.
            vrlRow.op_lp = vrcOperacjaDT.Count == 0 ? 1 : vrcOperacjaDT.Max(r => r.op_lp) + 1;
            vrlRow.op_kod = vrpKod;
            vrlRow.op_nazwa = vrpNazwa;
            vrlRow.op_opis = "";
            vrlRow.op_wy_id = 0;
            vrlRow.op_gn_id = 0;
            vrlRow.op_st_id = 0;
            vrlRow.op_iloscosob = 1;
            vrlRow.op_czasplanjed = 0;
            vrlRow.op_czasplanprzzak = 0;
            vrlRow.op_czasrozjed = 0;
            vrlRow.op_czasrozprzzak = 0;
            // Set last; because status 1 is not 0, later grid edits leave it at 1.
            vrlRow.op_status = 1;
            vrcOperacjaDT.Addsp_tch_OperacjaListaRow(vrlRow);
            // Read after the row is added, so the caller gets the key that FindByid and składnik
            // obid use.
            return vrlRow.id;
        }

        /// <summary>
        /// Oznacza operację (klucz lokalny) i jej składniki jako usunięte.
        /// </summary>
        public void UsunOperacje(int vrpId)
        {
            // An unknown id changes nothing.
            DS_Technologia.sp_tch_OperacjaListaRow vrlOp = vrcOperacjaDT.FindByid(vrpId);
            if (vrlOp == null)
            {
                return;
            }
            // A row added since loading (1) becomes 6 and is never sent; any other state,
            // including 2 and 5, becomes 3 so Zapisz sends a delete. Relations touching the
            // operation keep their status, and Zapisz skips those whose obid operation is removed.
            vrlOp.op_status = vrlOp.op_status == 1 ? 6 : 3;
            // Składniki are matched by local id in obid and follow the same rule: 1 becomes 6,
            // anything else becomes 3.
            foreach (DS_Technologia.sp_tch_OperacjaSkladnikListaRow vrlRow in vrcSkladnikDT.Where(r => r.obid == vrpId))
            {
                vrlRow.ops_status = vrlRow.ops_status == 1 ? 6 : 3;
            }
        }

        /// <summary>
        /// Oznacza składnik jako usunięty.
        /// </summary>
        public void UsunSkladnik(DS_Technologia.sp_tch_OperacjaSkladnikListaRow vrpRow)
        {
            // Same rule as for operations: an unsaved row (1) becomes 6 and is dropped at save,
            // and any other state becomes 3.
            vrpRow.ops_status = vrpRow.ops_status == 1 ? 6 : 3;
        }

        public void ZablokujDoEdycji()
        {
            // Only clears the flag read through Edytowalny; none of the methods here check it.
            vrcEdytowalny = false;
        }

        /// <summary>
        /// Przygotowuje operacje, składniki i relacje do zapisania jako nowe (powielenie, nowa wersja).
        /// </summary>
        public void PrzygotujDoPowielenia()
        {
            // Editing is switched back on for the copy.
            vrcEdytowalny = true;
            // Local ids of removed operations are collected before Delete, because a deleted row's
            // fields can no longer be read; they are needed below to drop relations pointing at
            // those operations.
            List<DS_Technologia.sp_tch_OperacjaListaRow> vrlUsuniete = vrcOperacjaDT.Where(r => r.op_status == 3 || r.op_status == 6).ToList();
            int[] vrlUsunieteId = vrlUsuniete.Select(r => r.id).ToArray();
            foreach (DS_Technologia.sp_tch_OperacjaListaRow vrlRow in vrlUsuniete)
            {
                vrlRow.Delete();
            }
            // ToList copies the matches first, because deleting rows while enumerating the table
            // would change the collection being enumerated.
            foreach (DS_Technologia.sp_tch_OperacjaSkladnikListaRow vrlRow in vrcSkladnikDT.Where(r => r.ops_status == 3 || r.ops_status == 6).ToList())
            {
                vrlRow.Delete();
            }
            // AcceptChanges removes the deleted rows for good, so the loops below see only live
            // rows.
            vrcOperacjaDT.AcceptChanges();
            vrcSkladnikDT.AcceptChanges();

            // Every remaining row gets database id 0 and status 1, so Zapisz inserts all of them
            // as new records. Local ids do not change, so obid links in składniki and relations
            // still hold.
            foreach (DS_Technologia.sp_tch_OperacjaListaRow vrlRow in vrcOperacjaDT)
            {
                vrlRow.op_id = 0;
                vrlRow.op_status = 1;
            }
            foreach (DS_Technologia.sp_tch_OperacjaSkladnikListaRow vrlRow in vrcSkladnikDT)
            {
                vrlRow.ops_id = 0;
                vrlRow.ops_status = 1;
            }
            // A relation is dropped if it is marked removed or if either of its ends points at an
            // operation removed above.
            foreach (DataRow vrlRow in vrcOperacjaRelacjaDT.Rows.Cast<DataRow>().Where(r => Convert.ToInt32(r["or_status"]) == 3 || Convert.ToInt32(r["or_status"]) == 6
                || vrlUsunieteId.Contains(Convert.ToInt32(r["obid"])) || vrlUsunieteId.Contains(Convert.ToInt32(r["obidpop"]))).ToList())
            {
                vrlRow.Delete();
            }
            vrcOperacjaRelacjaDT.AcceptChanges();
            // Status 1 makes Zapisz insert each remaining relation under its kept local operation
            // ids.
            foreach (DataRow vrlRow in vrcOperacjaRelacjaDT.Rows)
            {
                vrlRow["or_id"] = 0;
                vrlRow["or_status"] = 1;
            }
        }

        /// <summary>
        /// Przelicza ilość składników podanych procentowo (ops_ilosctyp = 0) z wagi produktu.
        /// </summary>
        public void PrzeliczIlosc()
        {
            // Only percentage rows not marked removed are recalculated, from PdWaga, which must be
            // set first: PdWaga 250 and ops_procentilos 12 give ops_ilosc 250 * 12 / 100 = 30.
            foreach (DS_Technologia.sp_tch_OperacjaSkladnikListaRow vrlRow in vrcSkladnikDT.Where(r => r.ops_ilosctyp == 0 && r.ops_status != 3 && r.ops_status != 6))
            {
                vrlRow.ops_ilosc = vrcPdWaga * vrlRow.ops_procentilos / 100;
                // Unchanged rows become 5 so Zapisz sends them; rows already at 1 or 2 keep their
                // status.
                if (vrlRow.ops_status == 0)
                {
                    vrlRow.ops_status = 5;
                }
            }
        }

        /// <summary>
        /// Zapisuje operacje, składniki i relacje na otwartym połączeniu technologii.
        /// </summary>
        public void Zapisz(SqlConnection vrpCn)
        {
            // Operations go first, because their returned op_id is needed by the składniki and
            // relations saved after them.
            foreach (DS_Technologia.sp_tch_OperacjaListaRow vrlRow in vrcOperacjaDT)
            {
                int vrlStatus = vrlRow.op_status;
                // Skipped: unchanged rows, rows added and removed before any save, and removed
                // rows that never got a database id, since there is no record to delete.
                if (vrlStatus == 0 || vrlStatus == 6 || (vrlStatus == 3 && vrlRow.op_id == 0))
                {
                    continue;
                }
                using (SqlCommand vrlCmd = new SqlCommand("sp_tch_OperacjaZapisz", vrpCn))
                {
                    vrlCmd.CommandType = CommandType.StoredProcedure;
                    vrlCmd.Parameters.Add("@op_id", SqlDbType.Int).Direction = ParameterDirection.InputOutput;
                    // Status 1 sends 0; status 2, 3 and 5 send the existing id. The value read
                    // back from this InputOutput parameter after the call becomes the row's op_id.
                    vrlCmd.Parameters["@op_id"].Value = vrlStatus == 1 ? 0 : vrlRow.op_id;
                    vrlCmd.Parameters.Add("@op_tc_id", SqlDbType.Int).Value = vrcTcId;
                    vrlCmd.Parameters.Add("@op_lp", SqlDbType.Int).Value = vrlRow.op_lp;
                    vrlCmd.Parameters.Add("@op_kod", SqlDbType.VarChar, 20).Value = vrlRow.op_kod;
                    vrlCmd.Parameters.Add("@op_nazwa", SqlDbType.VarChar, 100).Value = vrlRow.op_nazwa;
                    vrlCmd.Parameters.Add("@op_opis", SqlDbType.Text).Value = vrlRow.Isop_opisNull() ? "" : vrlRow.op_opis;
                    vrlCmd.Parameters.Add("@op_wy_id", SqlDbType.Int).Value = vrlRow.op_wy_id;
                    vrlCmd.Parameters.Add("@op_gn_id", SqlDbType.Int).Value = vrlRow.op_gn_id;
                    vrlCmd.Parameters.Add("@op_st_id", SqlDbType.Int).Value = vrlRow.op_st_id;
                    vrlCmd.Parameters.Add("@op_iloscosob", SqlDbType.Int).Value = vrlRow.op_iloscosob;
                    vrlCmd.Parameters.Add("@op_czasplanjed", SqlDbType.Decimal).Value = vrlRow.op_czasplanjed;
                    vrlCmd.Parameters.Add("@op_czasplanprzzak", SqlDbType.Decimal).Value = vrlRow.op_czasplanprzzak;
                    vrlCmd.Parameters.Add("@op_czasrozjed", SqlDbType.Decimal).Value = vrlRow.op_czasrozjed;
                    vrlCmd.Parameters.Add("@op_czasrozprzzak", SqlDbType.Decimal).Value = vrlRow.op_czasrozprzzak;
                    vrlCmd.Parameters.Add("@uz_id", SqlDbType.Int).Value = Cl_ProgramProperties.SystemUser.Id;
                    vrlCmd.Parameters.Add("@uznazwa", SqlDbType.VarChar, 100).Value = Cl_ProgramProperties.SystemUser.Login;
                    // @edycja is true for every state except 1, so also for 3, and @usun is true
                    // only for 3; a deleted row is therefore sent with both set.
                    vrlCmd.Parameters.Add("@edycja", SqlDbType.Bit).Value = vrlStatus != 1;
                    vrlCmd.Parameters.Add("@usun", SqlDbType.Bit).Value = vrlStatus == 3;
                    vrlCmd.ExecuteNonQuery();
                    // This written-back op_id is what składniki and relations below send as their
                    // operation id.
                    vrlRow.op_id = Convert.ToInt32(vrlCmd.Parameters["@op_id"].Value);
                    // op_tc_id is brought in line with TechnologiaID, which may have been set
                    // after the row was created.
                    vrlRow.op_tc_id = vrcTcId;
                }
            }

            // The live operation with the lowest op_lp takes any składnik whose obid matches no
            // operation; it is null when every operation is removed.
            DS_Technologia.sp_tch_OperacjaListaRow vrlPierwsza = vrcOperacjaDT.Where(r => r.op_status != 3 && r.op_status != 6).OrderBy(r => r.op_lp).FirstOrDefault();
            foreach (DS_Technologia.sp_tch_OperacjaSkladnikListaRow vrlRow in vrcSkladnikDT)
            {
                int vrlStatus = vrlRow.ops_status;
                // A null ops_id counts as 0, that is, never saved.
                int vrlOpsId = vrlRow.Isops_idNull() ? 0 : vrlRow.ops_id;
                if (vrlStatus == 0 || vrlStatus == 6 || (vrlStatus == 3 && vrlOpsId == 0))
                {
                    continue;
                }
                DS_Technologia.sp_tch_OperacjaListaRow vrlOp = vrcOperacjaDT.FindByid(vrlRow.obid);
                // A składnik under a removed operation, or a removed składnik whose operation is
                // missing, is not sent. Only a live składnik whose obid finds no operation is
                // moved to the first operation, for example one with obid 0 left by IdLokalne for
                // an unknown op_id.
                if (vrlOp == null || vrlOp.op_status == 3 || vrlOp.op_status == 6)
                {
                    if (vrlStatus == 3 || vrlOp != null)
                    {
                        continue;
                    }
                    vrlOp = vrlPierwsza;
                    // obid is rewritten as well, so the in-memory row points at the operation it
                    // was saved under.
                    vrlRow.obid = vrlOp.id;
                }
                using (SqlCommand vrlCmd = new SqlCommand("sp_tch_OperacjaSkladnikZapisz", vrpCn))
                {
                    vrlCmd.CommandType = CommandType.StoredProcedure;
                    vrlCmd.Parameters.Add("@ops_id", SqlDbType.Int).Direction = ParameterDirection.InputOutput;
                    vrlCmd.Parameters["@ops_id"].Value = vrlStatus == 1 ? 0 : vrlOpsId;
                    // The operation's database id, already written back by the loop above.
                    vrlCmd.Parameters.Add("@ops_op_id", SqlDbType.Int).Value = vrlOp.op_id;
                    vrlCmd.Parameters.Add("@ops_ops_idojc", SqlDbType.Int).Value = vrlRow.Isops_ops_idojcNull() ? 0 : vrlRow.ops_ops_idojc;
                    // sk_id and sk_obtyp become the object id and type. Every nullable column
                    // below is sent as 0, an empty string or false when it is null.
                    vrlCmd.Parameters.Add("@ops_obid", SqlDbType.Int).Value = vrlRow.sk_id;
                    vrlCmd.Parameters.Add("@ops_obtyp", SqlDbType.Int).Value = vrlRow.sk_obtyp;
                    vrlCmd.Parameters.Add("@ops_ilosctyp", SqlDbType.TinyInt).Value = vrlRow.ops_ilosctyp;
                    vrlCmd.Parameters.Add("@ops_ilosc", SqlDbType.Decimal).Value = vrlRow.ops_ilosc;
                    vrlCmd.Parameters.Add("@ops_procentilos", SqlDbType.Decimal).Value = vrlRow.ops_procentilos;
                    vrlCmd.Parameters.Add("@ops_iloscmin", SqlDbType.Decimal).Value = vrlRow.Isops_iloscminNull() ? 0 : vrlRow.ops_iloscmin;
                    vrlCmd.Parameters.Add("@ops_iloscmax", SqlDbType.Decimal).Value = vrlRow.Isops_iloscmaxNull() ? 0 : vrlRow.ops_iloscmax;
                    vrlCmd.Parameters.Add("@ops_glowny", SqlDbType.Bit).Value = !vrlRow.Isops_glownyNull() && vrlRow.ops_glowny;
                    vrlCmd.Parameters.Add("@ops_xjm_id", SqlDbType.Int).Value = vrlRow.Isops_xjm_idNull() ? 0 : vrlRow.ops_xjm_id;
                    vrlCmd.Parameters.Add("@ops_jm", SqlDbType.VarChar, 10).Value = vrlRow.Isops_jmNull() ? "" : vrlRow.ops_jm;
                    vrlCmd.Parameters.Add("@ops_waga", SqlDbType.Decimal).Value = vrlRow.Isops_wagaNull() ? 0 : vrlRow.ops_waga;
                    vrlCmd.Parameters.Add("@ops_xjm_idwag", SqlDbType.Int).Value = vrlRow.Isops_xjm_idwagNull() ? 0 : vrlRow.ops_xjm_idwag;
                    vrlCmd.Parameters.Add("@ops_jmwag", SqlDbType.VarChar, 10).Value = vrlRow.Isops_jmwagNull() ? "" : vrlRow.ops_jmwag;
                    vrlCmd.Parameters.Add("@ops_xor_id", SqlDbType.Int).Value = vrlRow.Isops_xor_idNull() ? 0 : vrlRow.ops_xor_id;
                    vrlCmd.Parameters.Add("@ops_zamienniki", SqlDbType.Bit).Value = !vrlRow.Isops_zamiennikiNull() && vrlRow.ops_zamienniki;
                    vrlCmd.Parameters.Add("@ops_obidzam", SqlDbType.Int).Value = vrlRow.Isops_obidzamNull() ? 0 : vrlRow.ops_obidzam;
                    vrlCmd.Parameters.Add("@ops_obtypzam", SqlDbType.Int).Value = vrlRow.Isops_obtypzamNull() ? 0 : vrlRow.ops_obtypzam;
                    vrlCmd.Parameters.Add("@ops_mg_id", SqlDbType.Int).Value = vrlRow.Isops_mg_idNull() ? 0 : vrlRow.ops_mg_id;
                    vrlCmd.Parameters.Add("@ops_cenapoz", SqlDbType.TinyInt).Value = vrlRow.Isops_cenapozNull() ? (byte)0 : vrlRow.ops_cenapoz;
                    vrlCmd.Parameters.Add("@ops_obidpoc", SqlDbType.Int).Value = vrlRow.Isops_obidpocNull() ? 0 : vrlRow.ops_obidpoc;
                    vrlCmd.Parameters.Add("@ops_obtyppoc", SqlDbType.Int).Value = vrlRow.Isops_obtyppocNull() ? 0 : vrlRow.ops_obtyppoc;
                    vrlCmd.Parameters.Add("@uz_id", SqlDbType.Int).Value = Cl_ProgramProperties.SystemUser.Id;
                    vrlCmd.Parameters.Add("@uznazwa", SqlDbType.VarChar, 100).Value = Cl_ProgramProperties.SystemUser.Login;
                    vrlCmd.Parameters.Add("@edycja", SqlDbType.Bit).Value = vrlStatus != 1;
                    vrlCmd.Parameters.Add("@usun", SqlDbType.Bit).Value = vrlStatus == 3;
                    vrlCmd.ExecuteNonQuery();
                    vrlRow.ops_id = Convert.ToInt32(vrlCmd.Parameters["@ops_id"].Value);
                    // ops_op_id now holds the database id of the operation the składnik was saved
                    // under.
                    vrlRow.ops_op_id = vrlOp.op_id;
                }
            }

            // Relations are sent last, once both of their operations have database ids.
            foreach (DataRow vrlRow in vrcOperacjaRelacjaDT.Rows)
            {
                int vrlStatus = Convert.ToInt32(vrlRow["or_status"]);
                int vrlOrId = Convert.ToInt32(vrlRow["or_id"]);
                DS_Technologia.sp_tch_OperacjaListaRow vrlOp = vrcOperacjaDT.FindByid(Convert.ToInt32(vrlRow["obid"]));
                DS_Technologia.sp_tch_OperacjaListaRow vrlOpPop = vrcOperacjaDT.FindByid(Convert.ToInt32(vrlRow["obidpop"]));
                // Same skip rules as above, plus any relation whose own obid operation is missing
                // or marked removed.
                if (vrlStatus == 0 || vrlStatus == 6 || (vrlStatus == 3 && vrlOrId == 0) || vrlOp == null || vrlOp.op_status == 3 || vrlOp.op_status == 6)
                {
                    continue;
                }
                using (SqlCommand vrlCmd = new SqlCommand("sp_tch_OperacjaRelacjaZapisz", vrpCn))
                {
                    vrlCmd.CommandType = CommandType.StoredProcedure;
                    vrlCmd.Parameters.Add("@or_id", SqlDbType.Int).Direction = ParameterDirection.InputOutput;
                    vrlCmd.Parameters["@or_id"].Value = vrlStatus == 1 ? 0 : vrlOrId;
                    vrlCmd.Parameters.Add("@or_op_id", SqlDbType.Int).Value = vrlOp.op_id;
                    // A relation whose obidpop finds no operation (for example 0) is sent with
                    // @or_op_idpop 0.
                    vrlCmd.Parameters.Add("@or_op_idpop", SqlDbType.Int).Value = vrlOpPop == null ? 0 : vrlOpPop.op_id;
                    vrlCmd.Parameters.Add("@usun", SqlDbType.Bit).Value = vrlStatus == 3;
                    vrlCmd.ExecuteNonQuery();
                    // Inserted relations get their new or_id back from the InputOutput parameter.
                    vrlRow["or_id"] = Convert.ToInt32(vrlCmd.Parameters["@or_id"].Value);
                }
            }

            // po zapisie: usunięte wiersze znikają, pozostałe są bez zmian
            foreach (DS_Technologia.sp_tch_OperacjaSkladnikListaRow vrlRow in vrcSkladnikDT.Where(r => r.ops_status == 3 || r.ops_status == 6).ToList())
            {
                vrlRow.Delete();
            }
            foreach (DS_Technologia.sp_tch_OperacjaListaRow vrlRow in vrcOperacjaDT.Where(r => r.op_status == 3 || r.op_status == 6).ToList())
            {
                vrlRow.Delete();
            }
            // DataTable.Select returns an array, so rows can be deleted while looping over it.
            foreach (DataRow vrlRow in vrcOperacjaRelacjaDT.Select("or_status in (3, 6)"))
            {
                vrlRow.Delete();
            }
            // The first AcceptChanges drops the deleted rows; the statuses are then reset to 0 and
            // accepted again, so both the status columns and RowState read as unchanged and
            // Zmieniony becomes false.
            vrcOperacjaDT.AcceptChanges();
            vrcSkladnikDT.AcceptChanges();
            vrcOperacjaRelacjaDT.AcceptChanges();
            // op_status is excluded in OperacjaDT_ColumnChanged, so this reset does not turn rows
            // into 2.
            foreach (DS_Technologia.sp_tch_OperacjaListaRow vrlRow in vrcOperacjaDT) vrlRow.op_status = 0;
            foreach (DS_Technologia.sp_tch_OperacjaSkladnikListaRow vrlRow in vrcSkladnikDT) vrlRow.ops_status = 0;
            foreach (DataRow vrlRow in vrcOperacjaRelacjaDT.Rows) vrlRow["or_status"] = 0;
            vrcOperacjaDT.AcceptChanges();
            vrcSkladnikDT.AcceptChanges();
            vrcOperacjaRelacjaDT.AcceptChanges();
        }

        /// <summary>
        /// Returns the live table, not a copy, so grid edits on it go through
        /// OperacjaDT_ColumnChanged and flag the edited rows.
        /// </summary>
        public DS_Technologia.sp_tch_OperacjaListaDataTable OperacjaDT { get { return vrcOperacjaDT; } }

        public DS_Technologia.sp_tch_OperacjaSkladnikListaDataTable SkladnikDT { get { return vrcSkladnikDT; } }

        public DataTable OperacjaRelacjaDT { get { return vrcOperacjaRelacjaDT; } }

        public int TechnologiaID
        {
            get { return vrcTcId; }
            // Zapisz sends this as @op_tc_id for every saved operation and writes it into
            // op_tc_id; DodajOperacje also puts it into new rows.
            set { vrcTcId = value; }
        }

        private decimal vrcPdWaga;
        /// <summary>
        /// Product weight used by PrzeliczIlosc; while it is still 0, every percentage składnik is
        /// given a quantity of 0.
        /// </summary>
        public decimal PdWaga
        {
            get { return vrcPdWaga; }
            set { vrcPdWaga = value; }
        }

        public int MagazynIDSur { get; set; }

        public int MagazynIDProd { get; set; }

        public bool Edytowalny { get { return vrcEdytowalny; } }

        public bool Zmieniony
        {
            get
            {
                // Only the status columns are read, not RowState, so rows marked 6 still count as
                // changed until Zapisz removes them.
                return vrcOperacjaDT.Any(r => r.op_status != 0) || vrcSkladnikDT.Any(r => r.ops_status != 0)
                    || vrcOperacjaRelacjaDT.Select("or_status <> 0").Length > 0;
            }
        }
    }
}
