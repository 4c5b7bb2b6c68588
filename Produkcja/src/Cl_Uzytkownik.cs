/*
 * Represents an application user and persists it through stored procedures. Constructing it with a
 * positive id loads the first and last name through the sp_uzt_UzytkownikPobierz table adapter;
 * Inicjuj can instead take the id and name from an InsERT.Uzytkownik. Zapisz, Edytuj and Usun all
 * go through one private Zapisz(bool), which sends the user's fields to sp_uzt_UzytkownikZapisz
 * inside a transaction and takes the resulting id back from the procedure. Errors from loading and
 * saving are shown through Messages.Error rather than thrown.
 */
using Produkcja.Administracja.Uzytkownik;
using System;
using System.Data;

namespace Produkcja
{
    public class Cl_Uzytkownik : Cl_Obiekt
    {
        int vrcUzIdSub;
        string vrcNazwaSub;
        string vrcHaslo;
        string vrcHasloSub;
        string vrcImie;
        string vrcNazwisko;
        string vrcUzLogin;
        bool vrcAdmin;
        DateTime vrcDataHaslo;
        Administracja.Uzytkownik.E_UzytkownikTyp vrcTyp;

        /// <summary>
        /// The chained constructor runs first with id 0, so nothing is loaded; this body then sets
        /// every string to empty and the password date to the Cl_Stale reference date.
        /// </summary>
        public Cl_Uzytkownik()
            : this(0, Administracja.Uzytkownik.E_UzytkownikTyp.SystemMag)
        {
            vrcId = 0; vrcUzIdSub = 0;
            vrcNazwaSub = ""; vrcHaslo = ""; vrcHasloSub = "";
            vrcImie = ""; vrcNazwisko = ""; vrcUzLogin = "";
            vrcAdmin = false;
            vrcDataHaslo = Cl_Stale.cngDataWzorcowa;
            vrcAktywny = true;
        }
        public Cl_Uzytkownik(int vrpUzId, Administracja.Uzytkownik.E_UzytkownikTyp vrpTyp)
        {
            vrcId = vrpUzId; vrcTyp = vrpTyp;
            // Only positive ids are looked up; an id of 0 leaves the object as a new, unsaved
            // user.
            if (vrcId > 0) Wypelnij();
        }

        public void Inicjuj(InsERT.Uzytkownik vrpUzytkownik)
        {
            vrcId = (int)vrpUzytkownik.Identyfikator;
            // Nazwa is built surname first, with a space between the two parts.
            vrcNazwa = string.Format("{0} {1}", vrpUzytkownik.Nazwisko, vrpUzytkownik.Imie);
        }
        void Wypelnij()
        {
            try
            {
                using (Administracja.Uzytkownik.DS_Uzytkownik.sp_uzt_UzytkownikPobierzDataTable tbl = new Administracja.Uzytkownik.DS_Uzytkownik.sp_uzt_UzytkownikPobierzDataTable())
                using (Administracja.Uzytkownik.DS_UzytkownikTableAdapters.sp_uzt_UzytkownikPobierzTableAdapter adpt = new Administracja.Uzytkownik.DS_UzytkownikTableAdapters.sp_uzt_UzytkownikPobierzTableAdapter())
                {
                    adpt.Connection.ConnectionString = elmeTia.Utilities.Cl_Connection.Connection.ConnectionString;
                    // The row is used only when Fill returns exactly one row; zero rows or several
                    // rows leave the name fields unchanged.
                    if (adpt.Fill(tbl, vrcId, (int)vrcTyp) == 1)
                    {
                        vrcImie = tbl[0].uz_imie; vrcNazwisko = tbl[0].uz_nazwisko;
                        // For the SystemMag type, NazwaSub repeats the name, surname first.
                        if (vrcTyp == Administracja.Uzytkownik.E_UzytkownikTyp.SystemMag)
                            vrcNazwaSub = string.Format("{0} {1}", vrcNazwisko, vrcImie);
                    }
                }
            }
            catch (Exception ex) { ProductionCommon.Cl_Common.Messages.Error(ex.Message); }
        }
        /// <summary>
        /// Reverses the text and lowers each character code by 10: "AB" becomes "BA", then 'B' (66)
        /// gives '8' (56) and 'A' (65) gives '7' (55), so the result is "87". An empty string
        /// returns empty, and a character with a code below 10 makes Convert.ToChar throw
        /// OverflowException.
        /// </summary>
        public string KodujHaslo(string vrpHaslo)
        {
            string zakodowany = "";
            int indeks = vrpHaslo.Length - 1;

            for (int i = 0; i < vrpHaslo.Length; i++)
            {
                zakodowany += Convert.ToChar((vrpHaslo[indeks--] - 10)).ToString();
            }
            return zakodowany;
        }

        public int Zapisz() { return Zapisz(false); }
        int Zapisz(bool vrpUsun)
        {
            System.Data.SqlClient.SqlConnection cnn = new System.Data.SqlClient.SqlConnection(elmeTia.Utilities.Cl_Connection.Connection.ConnectionString);            
            System.Data.SqlClient.SqlCommand cmd = cnn.CreateCommand();
            System.Data.SqlClient.SqlTransaction transakcja = null;

            cmd.CommandText = "sp_uzt_UzytkownikZapisz";
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@uz_id", SqlDbType.Int);
            cmd.Parameters.Add("@uz_uzid", SqlDbType.Int);
            cmd.Parameters.Add("@uz_imie", SqlDbType.VarChar, 100);
            cmd.Parameters.Add("@uz_nazwisko", SqlDbType.VarChar, 100);
            cmd.Parameters.Add("@uz_login", SqlDbType.VarChar, 50);
            cmd.Parameters.Add("@uz_haslo", SqlDbType.VarChar, 50);
            cmd.Parameters.Add("@uz_haslosub", SqlDbType.VarChar, 100);
            cmd.Parameters.Add("@uz_gu_id", SqlDbType.Int);
            cmd.Parameters.Add("@uz_admin", SqlDbType.Bit);
            cmd.Parameters.Add("@uz_datahaslo", SqlDbType.DateTime);
            cmd.Parameters.Add("@uz_prid", SqlDbType.Int);
            cmd.Parameters.Add("@uz_aktywny", SqlDbType.Bit);
            cmd.Parameters.Add("@uz_uz_id", SqlDbType.Int);
            cmd.Parameters.Add("@uz_uznazwa", SqlDbType.VarChar, 100);
            cmd.Parameters.Add("@edycja", SqlDbType.Bit);
            cmd.Parameters.Add("@usun", SqlDbType.Bit);

            try
            {
                // @uz_id is InputOutput so the procedure can return the id assigned to a new row,
                // which is read back after ExecuteNonQuery.
                cmd.Parameters["@uz_id"].Direction = ParameterDirection.InputOutput;
                cmd.Parameters["@uz_id"].Value = vrcId;
                cmd.Parameters["@uz_uzid"].Value = vrcUzIdSub;
                cmd.Parameters["@uz_imie"].Value = vrcImie;
                cmd.Parameters["@uz_nazwisko"].Value = vrcNazwisko;
                cmd.Parameters["@uz_login"].Value = vrcUzLogin;
                cmd.Parameters["@uz_haslo"].Value = vrcHaslo;
                cmd.Parameters["@uz_haslosub"].Value = vrcHasloSub;
                cmd.Parameters["@uz_gu_id"].Value = 0;
                cmd.Parameters["@uz_admin"].Value = vrcAdmin;
                cmd.Parameters["@uz_datahaslo"].Value = DBNull.Value;
                cmd.Parameters["@uz_prid"].Value = ProductionCommon.Cl_Common.Common.CurrentLicense.ProgramId;
                cmd.Parameters["@uz_aktywny"].Value = vrcAktywny;
                // The acting user written to the audit columns is the program's current
                // SystemUser, not this object.
                cmd.Parameters["@uz_uz_id"].Value = elmeTia.Utilities.Cl_ProgramProperties.SystemUser.Id;
                cmd.Parameters["@uz_uznazwa"].Value = elmeTia.Utilities.Cl_ProgramProperties.SystemUser.Login;
                // Tells the procedure whether this is an update (vrcId > 0) or an insert.
                cmd.Parameters["@edycja"].Value = (vrcId > 0);
                cmd.Parameters["@usun"].Value = vrpUsun;

                cnn.Open();

                transakcja = cnn.BeginTransaction();
                cmd.Transaction = transakcja;
                cmd.ExecuteNonQuery();
                // The id is copied before Commit; if the procedure call itself fails, vrcId stays
                // as it was, so a failed insert returns 0.
                this.vrcId = (int)cmd.Parameters["@uz_id"].Value;
                transakcja.Commit();
            }
            catch (Exception ex)
            {
                // Rollback runs only when the failure came after BeginTransaction; an error in
                // Open leaves transakcja null.
                if (transakcja != null) transakcja.Rollback();
                ProductionCommon.Cl_Common.Messages.Error(ex.Message);
            }
            finally
            {
                // The connection and the command are disposed on every path.
                if (cnn.State == ConnectionState.Open) cnn.Close();
                cnn.Dispose(); cmd.Dispose();
            }

            return this.vrcId;
        }

        public int Usun() { return Zapisz(true); }

        public int Edytuj() { return Zapisz(false); }

        public bool Istnieje(string vrpLogin)
        {
            return false;
        }

        public string NazwaSubiekt { get { return vrcNazwaSub; } set { vrcNazwaSub = value; } }
        public string Haslo { get { return vrcHaslo; } set { vrcHaslo = value; } }
        public string HasloSubiekt { get { return vrcHasloSub; } set { vrcHasloSub = value; } }
        public bool UzytkownikInsertGT { get { return vrcUzIdSub > 0; } }
        public string Nazwisko { get { return vrcNazwisko; } set { vrcNazwisko = value; } }
        public string Imie { get { return vrcImie; } set { vrcImie = value; } }
        public string Login { get { return vrcUzLogin; } set { vrcUzLogin = value; } }
        public bool Operator { get { return vrcAdmin; } set { vrcAdmin = value; } }
        public int UzytkownikIDInsertGT { get { return vrcUzIdSub; } set { vrcUzIdSub = value; } }
        /// <summary>
        /// Puts the first name first, the reverse of the order that Wypelnij and Inicjuj use.
        /// </summary>
        public string ImieNazwisko { get { return string.Format("{0} {1}", vrcImie, vrcNazwisko); } }        
    }
}
