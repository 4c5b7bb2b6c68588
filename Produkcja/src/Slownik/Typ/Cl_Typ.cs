/*
 * Loads, checks, saves and deletes one object-type dictionary entry through stored procedures, and
 * opens Frm_Typ on itself for viewing or editing. The identifier decides the path. The constructor
 * reads a positive ID, Zapisz sends it as an edit and takes back the identifier the procedure
 * returns, Usun resets it to 0, and Istnieje replaces it with whatever the symbol check finds.
 * ObiektTyp here is a plain int that hides the base member.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using elmeTia.Utilities;

namespace Produkcja.Slownik.Typ
{
    /// <summary>
    /// Typ obiektu (słownik xt_typ): symbol, nazwa i opis typu dla wybranego typu obiektu (np. typ pliku).
    /// </summary>
    public class Cl_Typ : Cl_Obiekt
    {
        #region Konstruktory

        public Cl_Typ()
        {
            // Only the base object type is set; the int ObiektTyp stays 0 until Wypelnij or a
            // caller sets it.
            vrcObiektTyp = E_ObiektTyp.Brak;
        }

        public Cl_Typ(int vrpId)
            : this()
        {
            vrcId = vrpId;
            // Non-positive identifiers skip the database and leave a blank entry.
            if (vrpId > 0)
                Wypelnij();
        }

        #endregion

        #region Właściwości

        /// <summary>Typ obiektu (E_ObiektTyp jako liczba, xot_obtyp), dla którego jest ten typ.</summary>
        public new int ObiektTyp { get; set; }

        #endregion

        #region Wypełnienie

        private void Wypelnij()
        {
            using (SqlConnection vrlCn = new SqlConnection(Cl_Connection.ConnectionString))
            using (SqlCommand vrlCmd = new SqlCommand("sp_slw_TypPobierz", vrlCn))
            {
                vrlCmd.CommandType = CommandType.StoredProcedure;
                vrlCmd.Parameters.AddWithValue("@xt_id", vrcId);
                vrlCmd.Parameters.AddWithValue("@xt_obtyp", 0);
                vrlCn.Open();
                using (SqlDataReader vrlDr = vrlCmd.ExecuteReader())
                {
                    if (vrlDr.Read())
                    {
                        ObiektTyp = Convert.ToInt32(vrlDr["xt_obtyp"]);
                        vrcSymbol = Convert.ToString(vrlDr["xt_symbol"]);
                        vrcNazwa = Convert.ToString(vrlDr["xt_nazwa"]);
                        // An empty description in the database becomes an empty string rather than
                        // null.
                        vrcOpis = vrlDr["xt_opis"] == DBNull.Value ? "" : Convert.ToString(vrlDr["xt_opis"]);
                        vrcUzIdIns = Convert.ToInt32(vrlDr["xt_uz_idins"]);
                        vrcUzNazwaIns = Convert.ToString(vrlDr["xt_uznazwains"]);
                        vrcDataIns = Convert.ToDateTime(vrlDr["xt_datains"]);
                        // The update audit fields keep their defaults when the row has never been
                        // updated.
                        if (vrlDr["xt_uz_idupd"] != DBNull.Value)
                        {
                            vrcUzIdUpd = Convert.ToInt32(vrlDr["xt_uz_idupd"]);
                            vrcUzNazwaUpd = Convert.ToString(vrlDr["xt_uznazwaupd"]);
                        }
                        if (vrlDr["xt_dataupd"] != DBNull.Value)
                            vrcDataUpd = Convert.ToDateTime(vrlDr["xt_dataupd"]);
                    }
                    else
                    {
                        // An identifier with no row turns the object into a new entry, so a later
                        // Zapisz inserts.
                        vrcId = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Sprawdza, czy istnieje typ o symbolu Symbol dla typu obiektu ObiektTyp; jeśli tak, ID przyjmuje jego identyfikator.
        /// </summary>
        public bool Istnieje()
        {
            using (SqlConnection vrlCn = new SqlConnection(Cl_Connection.ConnectionString))
            using (SqlCommand vrlCmd = new SqlCommand("sp_slw_TypSprawdz", vrlCn))
            {
                vrlCmd.CommandType = CommandType.StoredProcedure;
                vrlCmd.Parameters.Add("@xt_symbol", SqlDbType.VarChar, 20).Value = vrcSymbol;
                vrlCmd.Parameters.Add("@xt_obtyp", SqlDbType.Int).Value = ObiektTyp;
                // @xt_id goes in as 0 and comes back as the found identifier, and vrcId is
                // overwritten either way. An existing entry whose symbol is not found therefore
                // ends with ID 0. Example: a symbol found with id 7 sets ID to 7 and returns true.
                vrlCmd.Parameters.Add("@xt_id", SqlDbType.Int).Direction = ParameterDirection.InputOutput;
                vrlCmd.Parameters["@xt_id"].Value = 0;
                vrlCn.Open();
                vrlCmd.ExecuteNonQuery();
                vrcId = Convert.ToInt32(vrlCmd.Parameters["@xt_id"].Value);
            }
            return vrcId > 0;
        }

        #endregion

        #region Wyświetlenie okna

        /// <summary>Okno w trybie dodawania typu.</summary>
        public int Dodaj()
        {
            return Pokaz(true);
        }

        /// <summary>Okno w trybie edycji typu.</summary>
        public int Edytuj()
        {
            // Same editable mode as Dodaj; what differs is only the state the object was built
            // with.
            return Pokaz(true);
        }

        /// <summary>Okno w trybie podglądu typu.</summary>
        public int Pokaz()
        {
            return Pokaz(false);
        }

        private int Pokaz(bool vrpEdycja)
        {
            vrcEdytowalny = vrpEdycja;
            using (Frm_Typ vrlFrm = new Frm_Typ(this))
            {
                vrlFrm.ShowDialog();
            }
            // Returns vrcId after the modal dialog closes. For a new entry it is still 0 unless
            // Zapisz or Istnieje ran while the dialog was open, and Frm_SlownikLista's add check
            // depends on that.
            return vrcId;
        }

        #endregion

        #region Zapis

        public int Zapisz()
        {
            return Zapisz(false);
        }

        public int Usun()
        {
            return Zapisz(true);
        }

        private int Zapisz(bool vrpUsun)
        {
            using (SqlConnection vrlCn = new SqlConnection(Cl_Connection.ConnectionString))
            using (SqlCommand vrlCmd = new SqlCommand("sp_slw_TypZapisz", vrlCn))
            {
                vrlCmd.CommandType = CommandType.StoredProcedure;
                vrlCmd.Parameters.Add("@xt_id", SqlDbType.Int).Direction = ParameterDirection.InputOutput;
                vrlCmd.Parameters["@xt_id"].Value = vrcId;
                vrlCmd.Parameters.Add("@xt_obtyp", SqlDbType.Int).Value = ObiektTyp;
                vrlCmd.Parameters.Add("@xt_symbol", SqlDbType.VarChar, 20).Value = vrcSymbol;
                vrlCmd.Parameters.Add("@xt_nazwa", SqlDbType.VarChar, 100).Value = vrcNazwa;
                // A null description is sent as an empty string.
                vrlCmd.Parameters.Add("@xt_opis", SqlDbType.Text).Value = vrcOpis ?? "";
                vrlCmd.Parameters.Add("@uz_id", SqlDbType.Int).Value = Cl_ProgramProperties.SystemUser.Id;
                vrlCmd.Parameters.Add("@uznazwa", SqlDbType.VarChar, 100).Value = Cl_ProgramProperties.SystemUser.Login;
                // ID 0 means insert and anything above means update. For example, a new entry
                // sends @edycja 0, and if the procedure returns 12 in @xt_id, ID becomes 12.
                vrlCmd.Parameters.Add("@edycja", SqlDbType.Bit).Value = vrcId > 0;
                vrlCmd.Parameters.Add("@usun", SqlDbType.Bit).Value = vrpUsun;
                vrlCn.Open();
                vrlCmd.ExecuteNonQuery();
                // After a delete, the object is reset to a new entry regardless of the output
                // value.
                vrcId = vrpUsun ? 0 : Convert.ToInt32(vrlCmd.Parameters["@xt_id"].Value);
            }
            return vrcId;
        }

        #endregion

        #region Zmiany

        public override bool Equals(object obj)
        {
            // Equality compares symbol, name, description and object type only; ID and the audit
            // fields are ignored.
            Cl_Typ vrlTyp = obj as Cl_Typ;
            if (vrlTyp == null)
                return false;
            return vrcSymbol == vrlTyp.Symbol && vrcNazwa == vrlTyp.Nazwa && vrcOpis == vrlTyp.Opis && ObiektTyp == vrlTyp.ObiektTyp;
        }

        public override int GetHashCode()
        {
            return vrcId;
        }

        #endregion
    }
}
