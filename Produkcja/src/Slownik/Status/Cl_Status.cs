/*
 * Holds a status identifier and an object type, and reads the status name from
 * sp_slw_StatusPobierz only when Nazwa is first read. It also writes status-history rows through
 * sp_his_StatusZapisz on a connection the caller already has open. Apart from the cached name,
 * instances do not change after construction.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using elmeTia.Utilities;

namespace Produkcja.Slownik.Status
{
    /// <summary>
    /// Status obiektu (słownik xst_status): identyfikator statusu w obrębie typu obiektu, jego nazwa i zapis historii zmian statusu.
    /// </summary>
    public class Cl_Status
    {
        private readonly int vrcId;
        private readonly E_ObiektTyp vrcObiektTyp;
        /// <summary>
        /// null means not yet read; an empty string means either no status or a status the database
        /// did not return.
        /// </summary>
        private string vrcNazwa;

        /// <summary>Brak statusu dla danego typu obiektu.</summary>
        public Cl_Status(E_ObiektTyp vrpObiektTyp)
        {
            vrcId = 0;
            vrcObiektTyp = vrpObiektTyp;
            vrcNazwa = "";
        }

        /// <summary>Status o podanym identyfikatorze dla typu obiektu; nazwa czytana z bazy przy pierwszym użyciu.</summary>
        public Cl_Status(int vrpId, E_ObiektTyp vrpObiektTyp)
        {
            vrcId = vrpId;
            vrcObiektTyp = vrpObiektTyp;
            // Identifiers of 0 or below get an empty name at once, so Nazwa never queries for
            // them.
            vrcNazwa = vrpId > 0 ? null : "";
        }

        public int ID { get { return vrcId; } }

        public E_ObiektTyp ObiektTyp { get { return vrcObiektTyp; } }

        public string Nazwa
        {
            get
            {
                if (vrcNazwa == null)
                {
                    // Set before the query, so a missing row leaves an empty name, and later reads
                    // return it without querying again.
                    vrcNazwa = "";
                    using (SqlConnection vrlCn = new SqlConnection(Cl_Connection.ConnectionString))
                    using (SqlCommand vrlCmd = new SqlCommand("sp_slw_StatusPobierz", vrlCn))
                    {
                        vrlCmd.CommandType = CommandType.StoredProcedure;
                        vrlCmd.Parameters.AddWithValue("@xst_id", vrcId);
                        vrlCmd.Parameters.AddWithValue("@xst_obtyp", (int)vrcObiektTyp);
                        vrlCn.Open();
                        using (SqlDataReader vrlDr = vrlCmd.ExecuteReader())
                        {
                            if (vrlDr.Read())
                                vrcNazwa = Convert.ToString(vrlDr["xst_nazwa"]);
                        }
                    }
                }
                return vrcNazwa;
            }
        }

        /// <summary>
        /// Zapis nowego statusu obiektu od podanej daty (poprzedni status obiektu zostaje zamknięty tą datą).
        /// Wykonywany na otwartym połączeniu wywołującego (w jego transakcji).
        /// </summary>
        public static void ZapiszHistorieStatusu(int vrpStatusId, DateTime vrpData, int vrpUzId, int vrpObId, int vrpObTyp, string vrpUwaga, SqlConnection vrpSqlConnection)
        {
            // The command is bound to vrpSqlConnection and opened nowhere here, so the caller must
            // pass an open connection; disposing the command leaves that connection open.
            using (SqlCommand vrlCmd = new SqlCommand("sp_his_StatusZapisz", vrpSqlConnection))
            {
                vrlCmd.CommandType = CommandType.StoredProcedure;
                vrlCmd.Parameters.Add("@hxst_xst_id", SqlDbType.Int).Value = vrpStatusId;
                vrlCmd.Parameters.Add("@hxst_dataod", SqlDbType.DateTime).Value = vrpData;
                vrlCmd.Parameters.Add("@hxst_uz_id", SqlDbType.Int).Value = vrpUzId;
                vrlCmd.Parameters.Add("@hxst_obid", SqlDbType.Int).Value = vrpObId;
                vrlCmd.Parameters.Add("@hxst_obtyp", SqlDbType.Int).Value = vrpObTyp;
                // A null remark is sent as SQL NULL; VarChar(1000) sizes the parameter.
                vrlCmd.Parameters.Add("@hxst_uwaga", SqlDbType.VarChar, 1000).Value = (object)vrpUwaga ?? DBNull.Value;
                // Besides the changer passed as vrpUzId, the logged-in system user's id and login
                // are sent as well.
                vrlCmd.Parameters.Add("@uz_id", SqlDbType.Int).Value = Cl_ProgramProperties.SystemUser.Id;
                vrlCmd.Parameters.Add("@uznazwa", SqlDbType.VarChar, 100).Value = Cl_ProgramProperties.SystemUser.Login;
                vrlCmd.ExecuteNonQuery();
            }
        }
    }
}
