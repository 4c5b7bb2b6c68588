/*
 * Keeps one record that links an object (Obid plus E_ObiektTyp) to a Cl_Stawka record, loading it
 * through typed table adapters over the sp_stw_ObiektStawkaLista or
 * sp_stw_StawkaTechnologiaPobierz procedures and saving it through sp_stw_ObiektStawkaZapisz or
 * sp_stw_StawkaTechnologiaZapisz. The constructor decides the load path. An id, or an object id
 * with a type, goes through Wypelnij(bool) and PrzypiszZRow. An object id with a Cl_Stawka id goes
 * through Wypelnij() and PrzypiszDane, and falls back to copying the Cl_Stawka itself. The
 * inherited vrcId and vrcObiektTyp are set by the load methods together with vrcObid, so a later
 * save writes back what was read plus any property edits. Each save opens its own connection
 * inside a TransactionScope and reads the procedure's output key back into the object.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Transactions;
using elmeTia.Utilities;
using Produkcja.Slownik.Stawka.DS_StawkaTableAdapters;

namespace Produkcja.Slownik.Stawka
{
    public class Cl_ObiektStawka : Cl_Obiekt
    {
        #region Prototypes

        private int vrcObid;
        private int vrcStId;
        private bool vrcPodstawiacStawke;

        #endregion

        #region Costructors

        /// <summary>
        /// Object id 0 and E_ObiektTyp.Brak fail the load condition in the three-argument
        /// constructor, so this only runs Inicjuj and touches no database.
        /// </summary>
        public Cl_ObiektStawka() : this(0, E_ObiektTyp.Brak, false)
        {
            
        }

        public Cl_ObiektStawka(int vrpId, bool vrpPodstawiacStawke)
        {
            vrcId = vrpId;
            // All four dates start at the same Cl_Stale value so a new or not-found record still
            // has defined dates before any load overwrites them.
            DataDoAkt = DataOdAkt = DataOd = DataDo = Cl_Stale.cngDataWzorcowa;
            // Any id of 0 or below skips the database. An id above 0 is sent as the first Fill
            // argument with object id 0 and the inherited vrcObiektTyp.
            if (vrcId > 0)
            {
                Wypelnij(vrpPodstawiacStawke);
            }
            else
            {
                Inicjuj();
            }
        }

        public Cl_ObiektStawka(int vrpObid, E_ObiektTyp vrpObtyp, bool vrpPodstawiacStawke)
        {            
            vrcObid = vrpObid;
            vrcObiektTyp = vrpObtyp;
            DataDoAkt = DataOdAkt = DataOd = DataDo = Cl_Stale.cngDataWzorcowa;
            // Both a positive object id and a type above Brak are needed to query. For example,
            // (5, Brak, false) only runs Inicjuj.
            if ((vrcObid > 0) && (vrcObiektTyp > E_ObiektTyp.Brak))
            {
                Wypelnij(vrpPodstawiacStawke);
            }
            else
            {
                Inicjuj();
            }
        }

        public Cl_ObiektStawka(int vrpObid, int vrpSwid)
        {     
            vrcObid = vrpObid;            
            vrcId = vrpSwid;
            DataDoAkt = DataOdAkt = DataOd = DataDo = Cl_Stale.cngDataWzorcowa;
            // Always queries, even with zero ids; Wypelnij() decides from the row count whether to
            // fall back to Cl_Stawka.
            Wypelnij();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Clears only the time amount and its unit; the other properties keep their defaults and
        /// the dates set by the constructor.
        /// </summary>
        private void Inicjuj()
        {            
            Czas = null;
            JednostkaCzasu = E_JednostkaCzasu.Brak;
        }

        /// <summary>
        /// Looks up the record by object id and vrcId. Exactly one row is copied in by
        /// PrzypiszDane. With zero or several rows and vrcId above 0, the values come from a
        /// freshly loaded Cl_Stawka instead. Returns the Fill row count, so the fallback case still
        /// returns 0 or more than 1. Example: no row and vrcId 7 loads Cl_Stawka(7), copies it and
        /// returns 0.
        /// </summary>
        private int Wypelnij()
        {
            DS_Stawka.sp_stw_StawkaTechnologiaPobierzDataTable vrlTable = new DS_Stawka.sp_stw_StawkaTechnologiaPobierzDataTable();
            sp_stw_StawkaTechnologiaPobierzTableAdapter vrlTA = new sp_stw_StawkaTechnologiaPobierzTableAdapter();
            vrlTA.Connection.ConnectionString = Cl_Connection.Connection.ConnectionString;

            int vrlWynik = vrlTA.Fill(vrlTable, vrcObid, vrcId);

            if (vrlWynik == 1)
            {
                // PrzypiszDane overwrites vrcId with sw_id, so after this vrcId holds the
                // Cl_Stawka id rather than an id of the link row.
                PrzypiszDane(vrlTable[0]);
                return vrlWynik;
            }
            
            if (vrcId > 0)
                 PrzepiszZeStawki(new Cl_Stawka(vrcId));
            
            return vrlWynik;
        }

        /// <summary>
        /// Passes vrcId, a fixed 0, vrcObid, the type as a byte, true and the caller's flag to the
        /// list procedure. Fields are updated only when exactly one row comes back; with zero or
        /// several rows the object keeps its current values. Returns the Fill row count, which
        /// Istnieje relies on.
        /// </summary>
        private int Wypelnij(bool vrpPodstawiacStawke)
        {
            DS_Stawka.sp_stw_ObiektStawkaListaDataTable vrlTable = new DS_Stawka.sp_stw_ObiektStawkaListaDataTable();
            DS_StawkaTableAdapters.sp_stw_ObiektStawkaListaTableAdapter vrlTA = new sp_stw_ObiektStawkaListaTableAdapter();
            vrlTA.Connection.ConnectionString = Cl_Connection.Connection.ConnectionString;

            int vrlWynik = vrlTA.Fill(vrlTable, vrcId, 0, vrcObid, (byte)vrcObiektTyp, true, vrpPodstawiacStawke);

            if (vrlTable.Count == 1)
                PrzypiszZRow(vrlTable[0]);

            vrlTable.Dispose();
            vrlTA.Dispose();
            return vrlWynik;

        }

        public Cl_ObiektStawka UtworzNaPodstawie()
        {
            Cl_ObiektStawka vrlObiektStawka = new Cl_ObiektStawka(0, E_ObiektTyp.Technologia, false);

            vrlObiektStawka.Czas = Czas;            
            vrlObiektStawka.DataDo = DataDo;
            vrlObiektStawka.DataDoAkt = DataDoAkt;
            vrlObiektStawka.DataOd = DataOd;
            vrlObiektStawka.DataOdAkt = DataOdAkt;
            vrlObiektStawka.Edytowany = Edytowany;
            vrlObiektStawka.JednostkaCzasu = JednostkaCzasu;
            vrlObiektStawka.Nazwa = Nazwa;
            vrlObiektStawka.Opis = Opis;            
            vrlObiektStawka.Symbol = Symbol;
            vrlObiektStawka.TypStawki = TypStawki;
            vrlObiektStawka.Wartosc = Wartosc; 
            vrlObiektStawka.StawkaID = StawkaID;
            // TypStawki has a private setter, but this method can still assign it because the copy
            // is of the same class.
            return vrlObiektStawka;
        }

        /// <summary>
        /// Maps a sp_stw_StawkaTechnologiaPobierz row. vrcId and StawkaID both receive sw_id, and
        /// st_id goes to StawkaTechnologiId for ZapiszStawkeTechnologii. Dates, time, Obid and
        /// audit fields are left unchanged.
        /// </summary>
        public void PrzypiszDane(DS_Stawka.sp_stw_StawkaTechnologiaPobierzRow vrpRow)
        {
            vrcId = vrpRow.sw_id;
            StawkaTechnologiId = vrpRow.st_id;
            StawkaID = vrpRow.sw_id;
            Wartosc = vrpRow.st_wartosc;
            Edytowany = vrpRow.st_edytowana;
            vrcObiektTyp = (E_ObiektTyp)vrpRow.st_obtyp;
            TypStawki = (E_TypStawki)vrpRow.sw_typ;
        }

        /// <summary>
        /// Maps a sp_stw_ObiektStawkaLista row. The nullable columns are copied only when present,
        /// so a null sos_czas leaves the earlier Czas and JednostkaCzasu in place. A null sw_typ
        /// likewise keeps the earlier TypStawki.
        /// </summary>
        public void PrzypiszZRow(DS_Stawka.sp_stw_ObiektStawkaListaRow vrpRow)
        {
            vrcId = vrpRow.sos_id;
            vrcObid = vrpRow.sos_obid;
            vrcObiektTyp = (E_ObiektTyp)vrpRow.sos_obtyp;            
            Wartosc = vrpRow.sos_wartosc;
            StawkaID = vrpRow.sos_sw_id;
            DataOd = vrpRow.sos_dataod;
            DataDo = vrpRow.sos_datado;
            if (!vrpRow.Issos_czasNull())
            {
                Czas = vrpRow.sos_czas;
                JednostkaCzasu = (E_JednostkaCzasu)vrpRow.sos_czasjedn;
            }
            vrcUzIdIns = vrpRow.sos_uz_idins;
            vrcUzNazwaIns = vrpRow.sos_uznazwains;
            vrcDataIns = vrpRow.sos_datains;
            Edytowany = vrpRow.sos_edytowany;
            // The update fields are set only when an updating user is recorded. If that user has
            // no update date, the date falls back to 2100-01-01, the same value Zapisz treats as
            // empty.
            if (!vrpRow.Issos_uz_idupdNull())
            {                            
                vrcUzIdUpd = vrpRow.sos_uz_idupd;
                vrcUzNazwaUpd = vrpRow.sos_uznazwaupd;
                if (!vrpRow.Issos_dataupdNull())
                {
                    vrcDataUpd = vrpRow.sos_dataupd;
                }
                else
                {
                    vrcDataUpd = new DateTime(2100, 1, 1);
                }
            }

            if (!vrpRow.Issw_typNull())
            {
                TypStawki = (E_TypStawki) vrpRow.sw_typ;
            }
        }

        /// <summary>
        /// Runs the list query again without the flag, so besides answering, it reloads the fields
        /// when exactly one row matches. Any positive row count, including several, gives true.
        /// </summary>
        public bool Istnieje()
        {
             return Wypelnij(false) > 0;            
        }

        /// <summary>
        /// Tylko dla Technologi
        /// </summary>
        public int ZapiszStawkeTechnologii(bool vrpEdytowana, bool vrpUsun)        
        {
            SqlCommand vrlCommand;
            SqlConnection vrlConnection;
            using (vrlConnection = new SqlConnection(Cl_Connection.Connection.ConnectionString))
            {
                // The scope is created before Open so the connection enlists in it when opened. If
                // ExecuteNonQuery throws, Complete is skipped and disposing the scope rolls back.
                using (TransactionScope vrlTransaction = new TransactionScope())
                {
                    vrlConnection.Open();
                    using (vrlCommand = new SqlCommand("sp_stw_StawkaTechnologiaZapisz", vrlConnection))
                    {
                        vrlCommand.CommandType = CommandType.StoredProcedure;
                        vrlCommand.Parameters.Add("@st_id", SqlDbType.Int);
                        vrlCommand.Parameters.Add("@st_obid", SqlDbType.Int);
                        vrlCommand.Parameters.Add("@st_obtyp", SqlDbType.TinyInt);
                        vrlCommand.Parameters.Add("@st_swid", SqlDbType.Int);
                        vrlCommand.Parameters.Add("@st_wartosc", SqlDbType.Money);
                        vrlCommand.Parameters.Add("@st_aktywna", SqlDbType.Bit);
                        vrlCommand.Parameters.Add("@st_edytowana", SqlDbType.Bit);
                        vrlCommand.Parameters.Add("@uz_id", SqlDbType.Int);
                        vrlCommand.Parameters.Add("@uznazwa", SqlDbType.VarChar, 100);
                        vrlCommand.Parameters.Add("@edycja", SqlDbType.Bit);  
                        vrlCommand.Parameters.Add("@usun", SqlDbType.Bit);                      

                        // @st_id is sent in and read back. With StawkaTechnologiId still 0, it is
                        // replaced by the key the procedure writes out.
                        vrlCommand.Parameters["@st_id"].Direction = ParameterDirection.InputOutput;
                        vrlCommand.Parameters["@st_id"].Value = StawkaTechnologiId;                        
                        vrlCommand.Parameters["@st_obid"].Value = vrcObid;
                        vrlCommand.Parameters["@st_obtyp"].Value = vrcObiektTyp;
                        vrlCommand.Parameters["@st_swid"].Value = StawkaID;
                        vrlCommand.Parameters["@st_wartosc"].Value = Wartosc;
                        // Deleting is passed twice: as @usun and, inverted, as @st_aktywna.
                        // @edycja and @st_edytowana both carry vrpEdytowana.
                        vrlCommand.Parameters["@st_aktywna"].Value = !vrpUsun;
                        vrlCommand.Parameters["@st_edytowana"].Value = vrpEdytowana;
                        vrlCommand.Parameters["@uz_id"].Value = Cl_ProgramProperties.SystemUser.Id;
                        vrlCommand.Parameters["@uznazwa"].Value = Cl_ProgramProperties.SystemUser.Login;
                        vrlCommand.Parameters["@edycja"].Value = vrpEdytowana;
                        vrlCommand.Parameters["@usun"].Value = vrpUsun;

                        vrlCommand.ExecuteNonQuery();
                        StawkaTechnologiId = (int)vrlCommand.Parameters["@st_id"].Value;
                    }
                    vrlTransaction.Complete();
                }
            
            }
            // Returns vrcId, which this method does not change; the key just written back is in
            // StawkaTechnologiId.
            return vrcId;
        }  

        public int Zapisz()
        {            
            return Zapisz(false);
        }
        
        private int Zapisz(bool vrpUsun)
        {
            SqlCommand vrlCommand;
            SqlConnection vrlConnection;
            using (vrlConnection = new SqlConnection(Cl_Connection.Connection.ConnectionString))
            {
                using (TransactionScope vrlTransaction = new TransactionScope())
                {
                    vrlConnection.Open();
                    using (vrlCommand = new SqlCommand("sp_stw_ObiektStawkaZapisz", vrlConnection))
                    {
                        vrlCommand.CommandType = CommandType.StoredProcedure;
                        vrlCommand.Parameters.Add("@sos_id", SqlDbType.Int);
                        vrlCommand.Parameters.Add("@sos_obid", SqlDbType.Int);
                        vrlCommand.Parameters.Add("@sos_obtyp", SqlDbType.TinyInt);
                        vrlCommand.Parameters.Add("@sos_sw_id", SqlDbType.Int);
                        vrlCommand.Parameters.Add("@sos_wartosc", SqlDbType.Money);
                        vrlCommand.Parameters.Add("@sos_dataod", SqlDbType.DateTime);
                        vrlCommand.Parameters.Add("@sos_datado", SqlDbType.DateTime);
                        vrlCommand.Parameters.Add("@sos_dataodakt", SqlDbType.DateTime);
                        vrlCommand.Parameters.Add("@sos_datadoakt", SqlDbType.DateTime);
                        vrlCommand.Parameters.Add("@sos_czas", SqlDbType.TinyInt);
                        vrlCommand.Parameters.Add("@sos_czasjedn", SqlDbType.TinyInt);
                        vrlCommand.Parameters.Add("@sos_edytowany", SqlDbType.Bit);                        
                        vrlCommand.Parameters.Add("@uz_id", SqlDbType.Int);
                        vrlCommand.Parameters.Add("@uznazwa", SqlDbType.VarChar, 100);
                        vrlCommand.Parameters.Add("@edycja", SqlDbType.Bit);
                        vrlCommand.Parameters.Add("@usun", SqlDbType.Bit);                      

                        vrlCommand.Parameters["@sos_id"].Direction = ParameterDirection.InputOutput;
                        vrlCommand.Parameters["@sos_id"].Value = vrcId;                        
                        vrlCommand.Parameters["@sos_obid"].Value = vrcObid;
                        vrlCommand.Parameters["@sos_obtyp"].Value = (int)vrcObiektTyp;
                        vrlCommand.Parameters["@sos_sw_id"].Value = StawkaID;                        
                        vrlCommand.Parameters["@sos_wartosc"].Value = Wartosc;
                        vrlCommand.Parameters["@sos_dataod"].Value = DataOd;
                        vrlCommand.Parameters["@sos_datado"].Value = DataDo;
                        // 2100-01-01 on either active date is sent as DBNull. Only .Date is
                        // compared, so any time of day on that date also counts as empty.
                        if (DataOdAkt.Date == new DateTime(2100,1,1))
                        {
                            vrlCommand.Parameters["@sos_dataodakt"].Value = DBNull.Value;
                        }
                        else
                        {
                            vrlCommand.Parameters["@sos_dataodakt"].Value = DataOdAkt;
                        }
                        if (DataDoAkt.Date == new DateTime(2100,1,1))
                        {
                            vrlCommand.Parameters["@sos_datadoakt"].Value = DBNull.Value;
                        }
                        else
                        {
                            vrlCommand.Parameters["@sos_datadoakt"].Value = DataDoAkt;
                        }
                        // A Czas of null is sent as DBNull. Because the parameter is TinyInt and
                        // Czas is a byte, the value stays within 0 to 255.
                        if (Czas.HasValue)
                        {
                            vrlCommand.Parameters["@sos_czas"].Value = Czas;
                        }
                        else
                        {
                            vrlCommand.Parameters["@sos_czas"].Value = DBNull.Value;                            
                        }
                        // E_JednostkaCzasu.Brak means no unit and is stored as DBNull; any other
                        // unit is sent as its byte value.
                        if (JednostkaCzasu == E_JednostkaCzasu.Brak)
                        {
                            vrlCommand.Parameters["@sos_czasjedn"].Value = DBNull.Value;
                        }
                        else
                        {
                            vrlCommand.Parameters["@sos_czasjedn"].Value = (byte)JednostkaCzasu;
                        }
                        vrlCommand.Parameters["@sos_edytowany"].Value = Edytowany;                        
                        vrlCommand.Parameters["@uz_id"].Value = Cl_ProgramProperties.SystemUser.Id;
                        vrlCommand.Parameters["@uznazwa"].Value = Cl_ProgramProperties.SystemUser.Login;
                        vrlCommand.Parameters["@edycja"].Value = vrcId > 0;
                        vrlCommand.Parameters["@usun"].Value = vrpUsun;
                        
                        vrlCommand.ExecuteNonQuery();
                        vrcId = (int)vrlCommand.Parameters["@sos_id"].Value;
                    }
                    vrlTransaction.Complete();
                }
            }
            return vrcId;
        }

        /// <summary>
        /// Takes values from a loaded Cl_Stawka, including the object type. It marks the result as
        /// not edited and leaves vrcId, Obid, StawkaTechnologiId and the active dates as they were.
        /// </summary>
        public void PrzepiszZeStawki(Cl_Stawka vrpStawka)
        {
            vrcObiektTyp = vrpStawka.ObRodzajTyp;
            Wartosc = vrpStawka.Wartosc;
            StawkaID = vrpStawka.ID;
            DataOd = vrpStawka.DataOd;
            DataDo = vrpStawka.DataDo;
            Czas = vrpStawka.Czas;
            JednostkaCzasu = vrpStawka.JednostkaCzasu;
            Edytowany = false;
            TypStawki = vrpStawka.TypStawki;
        }

        public int Usun()
        {
            return Zapisz(true);
        }

        /// <summary>
        /// Compares field by field and stops at the first difference. Dates are compared by
        /// calendar day only, and two null Czas values count as equal. When vrcEdytowalny is false
        /// the result is true without looking at obj. For another type the base comparison decides.
        /// </summary>
        public override bool Equals(object obj)
        {
            bool vrlWynik = true;
            if (vrcEdytowalny)
            {
                if (obj.GetType() == typeof(Cl_ObiektStawka))
                {                                    
                    Cl_ObiektStawka vrlObiekt = (Cl_ObiektStawka) obj;
                    if (vrcId != vrlObiekt.ID)
                    {
                        vrlWynik = false;
                    }
                    else if (vrcObid != vrlObiekt.Obid)
                    {
                        vrlWynik = false;
                    }
                    else if (ObiektTyp != vrlObiekt.ObiektTyp)
                    {
                        vrlWynik = false;
                    }
                    else if ((Wartosc != vrlObiekt.Wartosc))
                    {
                        vrlWynik = false;
                    }
                    else if (StawkaID != vrlObiekt.StawkaID)
                    {
                        vrlWynik = false;
                    }
                    else if (DataOd.Date != vrlObiekt.DataOd.Date)
                    {
                        vrlWynik = false;
                    }
                    else if (DataDo.Date != vrlObiekt.DataDo.Date)
                    {
                        vrlWynik = false;
                    }        
                    else if (Czas != vrlObiekt.Czas)
                    {
                        vrlWynik = false;
                    }
                    else if (JednostkaCzasu != vrlObiekt.JednostkaCzasu)
                    {
                        vrlWynik = false;
                    }
                    else if (DataOdAkt.Date !=  vrlObiekt.DataOdAkt.Date)
                    {
                        vrlWynik = false;
                    }
                    else if (DataDoAkt.Date != vrlObiekt.DataDoAkt.Date)
                    {
                        vrlWynik = false;
                    }
                }
                else
                {
                    vrlWynik = base.Equals(obj);
                }
            }
            return vrlWynik;
        }

        #endregion

        #region Properties
        /// <summary>
        /// Nullable, so a missing amount is kept apart from zero; sent as Money.
        /// </summary>
        public decimal? Wartosc { get; set; }
        public int StawkaID { get; set; }
        public DateTime DataOd { get; set; }
        public DateTime DataDo { get; set; }
        /// <summary>
        /// Time amount paired with JednostkaCzasu; stays null until a row or Cl_Stawka supplies it.
        /// </summary>
        public byte? Czas { get; set; }
        public E_JednostkaCzasu JednostkaCzasu { get; set; }
        /// <summary>
        /// The active-from and active-to dates; Zapisz stores 2100-01-01 in either one as null.
        /// </summary>
        public DateTime DataOdAkt { get; set; }
        public DateTime DataDoAkt { get; set; }
        public bool Edytowany { get; set; }

        public int Obid
        {
            get { return vrcObid; }
            set { vrcObid = value; }
        }

        public int StawkaTechnologiId
        {
            get { return vrcStId; }
            set { vrcStId = value; }
        }

        /// <summary>
        /// Set only inside this class: from a row, from a Cl_Stawka, or when making a copy.
        /// </summary>
        public E_TypStawki TypStawki { get; private set; }
        #endregion
    }
}
