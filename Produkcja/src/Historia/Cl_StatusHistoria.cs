/*
 * Looks up when and by whom an object last received a given status, running sp_his_StatusPobierz
 * once, from the constructor. Properties are read-only after construction. They keep their
 * starting values when the id is not positive or the procedure returns no row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using elmeTia.Utilities;

namespace Produkcja.Historia
{
    /// <summary>
    /// Ostatnia zmiana obiektu na dany status (historia statusów): data i użytkownik, który jej dokonał.
    /// </summary>
    public class Cl_StatusHistoria
    {
        /// <summary>
        /// Defaults are set before the lookup, so a missing record leaves Data at
        /// Cl_Stale.cngDataWzorcowa, UzytkownikID at 0 and Uwaga empty. An id of 0 or below skips
        /// the database entirely.
        /// </summary>
        public Cl_StatusHistoria(int vrpObId, E_ObiektTyp vrpObiektTyp, int vrpStatusId)
        {
            ObID = vrpObId;
            ObiektTyp = vrpObiektTyp;
            StatusID = vrpStatusId;
            Data = Cl_Stale.cngDataWzorcowa;
            Uwaga = "";
            if (vrpObId > 0)
                Wypelnij();
        }

        private void Wypelnij()
        {
            using (SqlConnection vrlCn = new SqlConnection(Cl_Connection.ConnectionString))
            using (SqlCommand vrlCmd = new SqlCommand("sp_his_StatusPobierz", vrlCn))
            {
                vrlCmd.CommandType = CommandType.StoredProcedure;
                vrlCmd.Parameters.AddWithValue("@hxst_obid", ObID);
                // The enum is sent as its integer value.
                vrlCmd.Parameters.AddWithValue("@hxst_obtyp", (int)ObiektTyp);
                vrlCmd.Parameters.AddWithValue("@hxst_xst_id", StatusID);
                vrlCn.Open();
                // Reads only the first row and ignores any further rows.
                using (SqlDataReader vrlDr = vrlCmd.ExecuteReader())
                {
                    if (vrlDr.Read())
                    {
                        Data = Convert.ToDateTime(vrlDr["hxst_dataod"]);
                        UzytkownikID = Convert.ToInt32(vrlDr["hxst_uz_id"]);
                        // Convert.ToString turns a database NULL note into an empty string.
                        Uwaga = Convert.ToString(vrlDr["hxst_uwaga"]);
                    }
                }
            }
        }

        public int ObID { get; private set; }
        public E_ObiektTyp ObiektTyp { get; private set; }
        public int StatusID { get; private set; }
        /// <summary>Data zmiany na status (2100-01-01, gdy obiekt nie miał tego statusu).</summary>
        public DateTime Data { get; private set; }
        public int UzytkownikID { get; private set; }
        public string Uwaga { get; private set; }
    }
}
