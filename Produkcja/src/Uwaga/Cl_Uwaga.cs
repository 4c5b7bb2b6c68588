/*
 * Keeps the notes of one object in memory and writes them back on request. The second constructor
 * loads them by object id and type; Dodaj, Edytuj and Usun change rows and set uw_status, and
 * Zapisz sends each changed row through one stored procedure on a connection the caller has
 * opened. ObID can be set after construction, and Zapisz uses the current ObID for every row, so
 * notes added to a new object can be saved once the object has its id.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using elmeTia.Utilities;

namespace Produkcja.Uwaga
{
    /// <summary>
    /// Uwagi (notatki) dołączone do obiektu. Wiersze UwagaDT mają uw_status: 0 bez zmian, 1 dodany, 2 zmieniony, 3 usunięty;
    /// zmiany trafiają do bazy przy zapisie obiektu (Zapisz na jego połączeniu).
    /// </summary>
    public class Cl_Uwaga
    {
        private int vrcObId;
        private readonly E_ObiektTyp vrcObiektTyp;
        private readonly DS_Uwaga.sp_uwg_UwagaListaDataTable vrcUwagaDT;
        private bool vrcEdytowalny;

        /// <summary>Uwagi nowego obiektu (pusta lista).</summary>
        public Cl_Uwaga(E_ObiektTyp vrpObiektTyp)
        {
            vrcObiektTyp = vrpObiektTyp;
            vrcUwagaDT = new DS_Uwaga.sp_uwg_UwagaListaDataTable();
            vrcEdytowalny = true;
        }

        /// <summary>Uwagi zapisanego obiektu.</summary>
        public Cl_Uwaga(int vrpObId, E_ObiektTyp vrpObiektTyp)
            : this(vrpObiektTyp)
        {
            vrcObId = vrpObId;
            using (DS_UwagaTableAdapters.sp_uwg_UwagaListaTableAdapter vrlTA = new DS_UwagaTableAdapters.sp_uwg_UwagaListaTableAdapter())
            {
                vrlTA.Connection.ConnectionString = Cl_Connection.ConnectionString;
                // Notes are selected by object id and the numeric value of the object type.
                vrlTA.Fill(vrcUwagaDT, vrpObId, (int)vrpObiektTyp);
            }
        }

        public int ObID { get { return vrcObId; } set { vrcObId = value; } }

        public E_ObiektTyp ObiektTyp { get { return vrcObiektTyp; } }

        public DS_Uwaga.sp_uwg_UwagaListaDataTable UwagaDT { get { return vrcUwagaDT; } }

        public bool Zmieniony
        {
            get { return vrcUwagaDT.Cast<DS_Uwaga.sp_uwg_UwagaListaRow>().Any(r => r.uw_status != 0); }
        }

        public bool Edytowalny { get { return vrcEdytowalny; } }

        public void ZablokujDoEdycji()
        {
            vrcEdytowalny = false;
        }

        /// <summary>Dodaje uwagę użytkownika vrpUzId z datą vrpData, napisaną przy statusie obiektu vrpStatusId.</summary>
        public void Dodaj(int vrpUzId, string vrpTresc, DateTime vrpData, int vrpStatusId)
        {
            DS_Uwaga.sp_uwg_UwagaListaRow vrlRow = vrcUwagaDT.Newsp_uwg_UwagaListaRow();
            vrlRow.uw_id = 0;
            vrlRow.uw_obid = vrcObId;
            vrlRow.uw_obtyp = (int)vrcObiektTyp;
            vrlRow.uw_uz_id = vrpUzId;
            // The author's login is filled only for the current system user; a note by any other
            // user id gets an empty name.
            vrlRow.uz_uzytkownik = vrpUzId == Cl_ProgramProperties.SystemUser.Id ? Cl_ProgramProperties.SystemUser.Login : "";
            vrlRow.uw_tresc = vrpTresc ?? "";
            // DateTime.MinValue, the default value, means now.
            vrlRow.uw_data = vrpData == DateTime.MinValue ? DateTime.Now : vrpData;
            vrlRow.uw_xst_id = vrpStatusId;
            // uw_id 0 with status 1 makes Zapisz insert the note and read back its new id.
            vrlRow.uw_status = 1;
            vrcUwagaDT.Addsp_uwg_UwagaListaRow(vrlRow);
        }

        /// <summary>Zmienia treść uwagi (id = lokalny klucz wiersza).</summary>
        public void Edytuj(int vrpId, string vrpTresc)
        {
            DS_Uwaga.sp_uwg_UwagaListaRow vrlRow = vrcUwagaDT.FindByid(vrpId);
            // A missing row or identical text changes nothing, so the row is not flagged.
            if (vrlRow == null || vrlRow.uw_tresc == vrpTresc)
                return;
            vrlRow.uw_tresc = vrpTresc;
            // Only unchanged rows become 2; a row still at 1 stays 1 and is inserted with the new
            // text.
            if (vrlRow.uw_status == 0)
                vrlRow.uw_status = 2;
        }

        /// <summary>Usuwa uwagę (id = lokalny klucz wiersza); nowa, niezapisana uwaga znika od razu.</summary>
        public void Usun(int vrpId)
        {
            DS_Uwaga.sp_uwg_UwagaListaRow vrlRow = vrcUwagaDT.FindByid(vrpId);
            if (vrlRow == null)
                return;
            // A row at status 1 has no database record, so it is removed outright; rows in any
            // other state, including 2, become 3.
            if (vrlRow.uw_status == 1)
                vrcUwagaDT.Removesp_uwg_UwagaListaRow(vrlRow);
            else
                vrlRow.uw_status = 3;
        }

        /// <summary>Zapisuje zmienione uwagi na otwartym połączeniu obiektu.</summary>
        public void Zapisz(SqlConnection vrpSqlConnection)
        {
            // Select returns an array, so rows can be removed from the table inside the loop.
            foreach (DS_Uwaga.sp_uwg_UwagaListaRow vrlRow in vrcUwagaDT.Select("uw_status not in (0)"))
            {
                using (SqlCommand vrlCmd = new SqlCommand("sp_uwg_UwagaZapisz", vrpSqlConnection))
                {
                    vrlCmd.CommandType = CommandType.StoredProcedure;
                    vrlCmd.Parameters.Add("@uw_id", SqlDbType.Int).Direction = ParameterDirection.InputOutput;
                    vrlCmd.Parameters["@uw_id"].Value = vrlRow.uw_id;
                    vrlCmd.Parameters.Add("@uw_obid", SqlDbType.Int).Value = vrcObId;
                    vrlCmd.Parameters.Add("@uw_obtyp", SqlDbType.Int).Value = (int)vrcObiektTyp;
                    vrlCmd.Parameters.Add("@uw_uz_id", SqlDbType.Int).Value = vrlRow.uw_uz_id;
                    vrlCmd.Parameters.Add("@uw_tresc", SqlDbType.Text).Value = vrlRow.uw_tresc;
                    vrlCmd.Parameters.Add("@uw_data", SqlDbType.DateTime).Value = vrlRow.uw_data;
                    vrlCmd.Parameters.Add("@uw_xst_id", SqlDbType.Int).Value = vrlRow.uw_xst_id;
                    vrlCmd.Parameters.Add("@uz_id", SqlDbType.Int).Value = Cl_ProgramProperties.SystemUser.Id;
                    vrlCmd.Parameters.Add("@uznazwa", SqlDbType.VarChar, 100).Value = Cl_ProgramProperties.SystemUser.Login;
                    // @edycja is true only for 2 and @usun only for 3; a new row (1) sends both as
                    // false, with uw_id 0.
                    vrlCmd.Parameters.Add("@edycja", SqlDbType.Bit).Value = vrlRow.uw_status == 2;
                    vrlCmd.Parameters.Add("@usun", SqlDbType.Bit).Value = vrlRow.uw_status == 3;
                    // A removed row without a database id is not sent.
                    if (vrlRow.uw_status == 3 && vrlRow.uw_id == 0)
                        continue;
                    vrlCmd.ExecuteNonQuery();
                    // The id returned in the InputOutput parameter becomes the row's uw_id.
                    vrlRow.uw_id = Convert.ToInt32(vrlCmd.Parameters["@uw_id"].Value);
                }
                // uw_obid follows the current ObID, which matters for notes added while ObID was
                // still 0.
                vrlRow.uw_obid = vrcObId;
                // Rows sent as deleted leave the table; every other sent row returns to 0.
                if (vrlRow.uw_status == 3)
                    vrcUwagaDT.Removesp_uwg_UwagaListaRow(vrlRow);
                else
                    vrlRow.uw_status = 0;
            }
        }
    }
}
