/*
 * Loads, edits, saves, deletes and checks one rate record held in the database, through typed
 * dataset adapters and stored procedures. The constructors choose the source. A positive id loads
 * the current row through Wypelnij, or a history row through WypelnijHistoryczna when the history
 * flag is set. The single-argument constructor turns a zero or negative id into an empty object
 * through Inicjuj. Pokaz opens the modal form in edit or view mode and sets vrcEdytowalny, which
 * Equals later reads to decide whether fields are compared at all. Zapisz and Usun share one
 * stored procedure call that writes the resulting id back into vrcId, and Sprawdz runs a separate
 * procedure that checks the symbol against the kind.
 */
using System;
using System.Data.SqlClient;
using System.Transactions;
using Produkcja.Slownik.Stawka.DS_StawkaTableAdapters;
using elmeTia.Utilities;

namespace Produkcja.Slownik.Stawka
{
    public class Cl_Stawka : Cl_Obiekt
    {
        #region Prywatne zmienne

        /// <summary>
        /// Kind the rate belongs to. Zapisz, Sprawdz and Equals all read its ID, so it must be
        /// assigned before any of them runs; Inicjuj and Wypelnij assign it.
        /// </summary>
        private Cl_Rodzaj vrcRodzaj;

        #endregion

        #region Konstruktory
        /// <summary>
        /// Chains to the id constructor with 0, which becomes -1 there, so a new object gets its
        /// defaults from Inicjuj.
        /// </summary>
        public Cl_Stawka()
            : this(0)
        {

        }

        public Cl_Stawka(int vrpId)
        {
            if (vrpId == 0)
            {
                // Zero is turned into -1, so an unsaved object carries a negative id and Zapisz
                // later sends @edycja as false for it.
                vrpId = -1;
            }

            vrcId = vrpId;
            vrcObiektTyp = E_ObiektTyp.Stawka;
            Historia = false;

            // Only positive ids are looked up; for any other value nothing is read and Inicjuj
            // sets the defaults.
            if (vrcId > 0)
            {
                Wypelnij(false);
            }
            else
            {
                Inicjuj();
            }
        }

        /// <summary>
        /// Unlike the other constructor, this one keeps the id as given and never calls Inicjuj.
        /// With an id of zero or less, Rodzaj stays unassigned and both dates keep the DateTime
        /// default.
        /// </summary>
        public Cl_Stawka(int vrpId, bool vrpZHistorii)
        {
            vrcId = vrpId;
            vrcObiektTyp = E_ObiektTyp.Stawka;
            Historia = vrpZHistorii;

            if (vrcId > 0)
            {
                // With the history flag the id is passed to the history query; otherwise the
                // current row is loaded exactly as in the other constructor.
                if (Historia)
                {
                    WypelnijHistoryczna();
                }
                else
                {
                    Wypelnij(false);
                }
            }
        }

        #endregion
        #region Właściwości

        //właściwości dodatkowe

        /// <summary>
        /// Definiuje właściwość Wartość
        /// </summary>
        public decimal Wartosc { get; set; }

        /// <summary>
        /// Definiuje właściwość Rodzaj
        /// </summary>
        public Cl_Rodzaj Rodzaj
        {
            get { return vrcRodzaj; }
            set { vrcRodzaj = value; }
        }

        /// <summary>
        /// Definiuje właściwość RodzajTyp
        /// </summary>
        public E_ObiektTyp ObRodzajTyp { get; set; }

        /// <summary>
        /// Definiuje właściwość Zmienna
        /// </summary>
        public bool Zmienna { get; set; }

        /// <summary>
        /// Definiuje właściwość Domyslna
        /// </summary>
        public bool Domyslna { get; set; }

        /// <summary>
        /// Definiuje właściwość DataOd
        /// </summary>
        public DateTime DataOd { get; set; }

        /// <summary>
        /// Definiuje właściwość DataDo
        /// </summary>
        public DateTime DataDo { get; set; }

        /// <summary>
        /// Definiuje właściwość Typ
        /// </summary>
        public E_TypStawki TypStawki { get; set; }

        /// <summary>
        /// Definiuje właściwość Typ Czasu
        /// </summary>
        public E_TypCzasu TypCzasu { get; set; }

        /// <summary>
        /// Definiuje właściwość Czas
        /// </summary>
        public byte? Czas { get; set; }

        /// <summary>
        /// Definiuje właściwość Jednostka Czasu
        /// </summary>
        public E_JednostkaCzasu JednostkaCzasu { get; set; }

        /// <summary>
        /// Definiuje właściwość HIstoria
        /// </summary>
        public bool Historia { get; private set; }

        #endregion
        #region Metody

        /// <summary>
        /// Gives a new object a Rodzaj built from the object type and sets both dates to the
        /// program's reference date. When vrcPowielanie is true it does nothing, so Powiel keeps
        /// the Rodzaj and dates of the object being copied.
        /// </summary>
        private void Inicjuj()
        {
            if (!vrcPowielanie)
            {
                vrcRodzaj = new Cl_Rodzaj(vrcObiektTyp);

                DataOd = Cl_Stale.cngDataWzorcowa;
                DataDo = Cl_Stale.cngDataWzorcowa;
            }
        }

        //metody serwisowe

        #region Historia

        /// <summary>
        /// Metoda wypełnia właściwości wartościami pobierządmi z bazy danych
        /// </summary>
        private void WypelnijHistoryczna()
        {
            var vrlStawka = new DS_Stawka.sp_stw_HistoriaListaDataTable();

            var vrlTa = new sp_stw_HistoriaListaTableAdapter
            {
                Connection =
                              {
                                  ConnectionString = Cl_Connection.Connection.ConnectionString
                              }
            };

            // The query receives vrcId and a fixed 0 as its second argument.
            vrlTa.Fill(vrlStawka, vrcId, 0);

            // Fields are copied only when exactly one row comes back; with no rows or several rows
            // the object keeps its previous values. Name, symbol, description and Rodzaj are never
            // read on this path.
            if (vrlStawka.Count == 1)
            {
                vrcId = vrlStawka[0].sh_id;

                Wartosc = vrlStawka[0].sh_wartosc;
                Zmienna = vrlStawka[0].sh_zmienna;
                Domyslna = vrlStawka[0].sh_domyslna;
                DataOd = vrlStawka[0].sh_dataod;
                // A missing end date is replaced by the reference date, the same value Inicjuj
                // gives a new object.
                DataDo = vrlStawka[0].Issh_datadoNull() ? Cl_Stale.cngDataWzorcowa : vrlStawka[0].sh_datado;
                TypStawki = (E_TypStawki)vrlStawka[0].sh_typ;

                // Time settings are read only when the time type column holds a value; otherwise
                // TypCzasu, Czas and JednostkaCzasu keep whatever they held before.
                if (!vrlStawka[0].Issh_czastypNull())
                {
                    TypCzasu = (E_TypCzasu)vrlStawka[0].sh_czastyp;
                    Czas = vrlStawka[0].sh_czas;
                    JednostkaCzasu = (E_JednostkaCzasu)vrlStawka[0].sh_czasjedn;
                }
            }

            vrlStawka.Dispose();
            vrlTa.Dispose();
        }

        #endregion

        #region Wypełnienie

        /// <summary>
        /// Metoda wypełnia właściwości wartościami pobierządmi z bazy danych
        /// </summary>
        private int Wypelnij(bool vrpIstnieje)
        {
            // Returns the row count reported by Fill, which Istnieje compares with zero. With
            // vrpIstnieje true only vrcId is refreshed and no other field is overwritten, so an
            // existence check leaves unsaved edits in place.
            DS_Stawka.sp_stw_StawkaPobierzDataTable vrlStawka =
                new DS_Stawka.sp_stw_StawkaPobierzDataTable();

            var vrlTa = new sp_stw_StawkaPobierzTableAdapter();
            vrlTa.Connection.ConnectionString = Cl_Connection.Connection.ConnectionString;
            int x = vrlTa.Fill(vrlStawka, vrcId);

            // As in the history read, fields are taken only when exactly one row matches vrcId.
            if (vrlStawka.Count == 1)
            {
                vrcId = vrlStawka[0].sw_id;

                if (!vrpIstnieje)
                {
                    vrcNazwa = vrlStawka[0].sw_nazwa;
                    vrcSymbol = vrlStawka[0].sw_symbol;
                    vrcOpis = vrlStawka[0].sw_opis;
                    Wartosc = vrlStawka[0].sw_wartosc;

                    // A null or non-positive kind id gives a default Rodzaj built only from the
                    // object type. For example, sw_xor_id equal to 0 takes the else branch.
                    if (!vrlStawka[0].Issw_xor_idNull() && vrlStawka[0].sw_xor_id > 0)
                    {
                        vrcRodzaj = new Cl_Rodzaj(vrlStawka[0].sw_xor_id, vrcObiektTyp);
                    }
                    else
                    {
                        vrcRodzaj = new Cl_Rodzaj(vrcObiektTyp);
                    }

                    ObRodzajTyp = (E_ObiektTyp)vrlStawka[0].sw_obtyp;
                    Zmienna = vrlStawka[0].sw_zmienna;
                    Domyslna = vrlStawka[0].sw_domyslna;
                    DataOd = vrlStawka[0].sw_dataod;
                    DataDo = vrlStawka[0].sw_datado;
                    TypStawki = (E_TypStawki)vrlStawka[0].sw_typ;

                    // Same rule as the history read: time settings are applied only when
                    // sw_czastyp is not null.
                    if (!vrlStawka[0].Issw_czastypNull())
                    {
                        TypCzasu = (E_TypCzasu)vrlStawka[0].sw_czastyp;
                        Czas = vrlStawka[0].sw_czas;
                        JednostkaCzasu = (E_JednostkaCzasu)vrlStawka[0].sw_czasjedn;
                    }

                    vrcAktywny = vrlStawka[0].sw_aktywny;

                    vrcUzIdIns = vrlStawka[0].sw_uz_idins;
                    vrcUzNazwaIns = vrlStawka[0].sw_uznazwains;
                    vrcDataIns = vrlStawka[0].sw_datains;

                    // Update audit fields are set only when an updating user is recorded. If a
                    // user is recorded but the update date is missing, the fixed date in the else
                    // branch is stored instead.
                    if (!vrlStawka[0].Issw_uz_idupdNull())
                    {
                        vrcUzIdUpd = vrlStawka[0].sw_uz_idupd;
                        vrcUzNazwaUpd = vrlStawka[0].sw_uznazwaupd;
                        if (!vrlStawka[0].Issw_dataupdNull())
                        {
                            vrcDataUpd = vrlStawka[0].sw_dataupd;
                        }
                        else
                        {
                            vrcDataUpd = new DateTime(2100, 01, 01);
                        }
                    }
                }
            }

            vrlStawka.Dispose();
            vrlTa.Dispose();

            return x;
        }

        #endregion

        #region Istnienie

        /// <summary>
        /// Metoda sprawdza, czy obiekt istnieje
        /// </summary>
        public bool Istnieje()
        {
            // True when the current-row query returns at least one row for vrcId. The loaded
            // values are not applied to the object.
            return Wypelnij(true) > 0;
        }

        #endregion

        #region Wyświetlenie oknka

        /// <summary>
        /// Metoda otwiera okno w trybie dodawania obiektu
        /// </summary>
        public int Dodaj()
        {
            // Identical to Edytuj: both open the form editable. A new record differs only by its
            // non-positive vrcId.
            return Pokaz(true);
        }

        /// <summary>
        /// Metoda otwiera okno w trybie edycji obiektu
        /// </summary>
        public int Edytuj()
        {
            return Pokaz(true);
        }

        /// <summary>
        /// Metoda otwiera okno w trybie podglądu obiektu
        /// </summary>
        public int Pokaz()
        {
            return Pokaz(false);
        }

        /// <summary>
        /// Metoda otwiera okno w trybie edycji lub podglądu obiektu
        /// </summary>
        private int Pokaz(bool vrpEdycja)
        {
            // Equals reads this flag. In view mode it reports every object as equal.
            vrcEdytowalny = vrpEdycja;

            //wyświetlenie okna
            //używamy using zamiat stosowania metody Dispose()
            //using gwarantuje usunięcie obiektu
            using (Frm_Stawka vrlFrm = new Frm_Stawka(this, true))
            {
                // ShowDialog blocks until the form closes. The form receives this instance, so any
                // changes it makes apply to this object directly.
                vrlFrm.ShowDialog();
            }

            // Returns vrcId as it stands after the dialog closes, so a save made while the dialog
            // was open is reflected in the returned id.
            return vrcId;
        }

        #endregion

        #region Powielenie

        /// <summary>
        /// Metoda wyświetla okno typu Cl_Stawka i umożliwla dodanie nowego
        /// obiektu o właściwościach obiektu obecnego
        /// </summary>
        public int Powiel()
        {
            // vrcPowielanie must be set before Inicjuj runs so that Inicjuj skips its defaults and
            // the copied values survive. An id of 0 makes the next save send @edycja as false.
            vrcPowielanie = true;
            vrcId = 0;

            //właściwości dodatkowe
            vrcAktywny = true;

            Inicjuj();
            InicjujDaneZmian();

            return Pokaz(true);
        }

        #endregion

        #region Zapis

        /// <summary>
        /// Metoda zapisuje właściwości obiektu do bazy danych
        /// </summary>
        /// <returns></returns>
        public int Zapisz(bool vrpHistoria)
        {
            // A history save starts validity from today: saving on any day sends that day as
            // @sw_dataod, whatever DataOd held before.
            if (vrpHistoria)
                DataOd = DateTime.Today;
            return Zapisz(false, vrpHistoria);
        }

        /// <summary>
        /// Metoda zapisuje właściwości obiektu do bazy danych lub usuwa obiekt
        /// </summary>
        private int Zapisz(bool vrpUsun, bool vrpHistoria)
        {
            // Insert, update and delete all go through sp_stw_StawkaZapisz. The delete flag and
            // the edit flag are passed to it as parameters.
            using (SqlConnection vrlConn =
                    new SqlConnection(Cl_Connection.Connection.ConnectionString))
            {
                using (var vrlScope = new TransactionScope())
                {
                    // The connection is opened inside the TransactionScope so that it enlists in
                    // the ambient transaction. If anything throws before Complete, disposing the
                    // scope rolls the work back.
                    vrlConn.Open();
                    using (var vrlCmd = new SqlCommand("sp_stw_StawkaZapisz", vrlConn) { CommandType = System.Data.CommandType.StoredProcedure })
                    {
                        vrlCmd.Parameters.Add("@sw_id", System.Data.SqlDbType.Int);
                        vrlCmd.Parameters.Add("@sw_symbol", System.Data.SqlDbType.VarChar, 20);
                        vrlCmd.Parameters.Add("@sw_nazwa", System.Data.SqlDbType.VarChar, 100);
                        vrlCmd.Parameters.Add("@sw_opis", System.Data.SqlDbType.Text);
                        vrlCmd.Parameters.Add("@sw_wartosc", System.Data.SqlDbType.Money);
                        vrlCmd.Parameters.Add("@sw_xor_id", System.Data.SqlDbType.Int);
                        vrlCmd.Parameters.Add("@sw_obtyp", System.Data.SqlDbType.TinyInt);
                        vrlCmd.Parameters.Add("@sw_zmienna", System.Data.SqlDbType.Bit);
                        vrlCmd.Parameters.Add("@sw_domyslna", System.Data.SqlDbType.Bit);
                        vrlCmd.Parameters.Add("@sw_dataod", System.Data.SqlDbType.DateTime);
                        vrlCmd.Parameters.Add("@sw_datado", System.Data.SqlDbType.DateTime);
                        vrlCmd.Parameters.Add("@sw_typ", System.Data.SqlDbType.TinyInt);
                        vrlCmd.Parameters.Add("@sw_czastyp", System.Data.SqlDbType.TinyInt);
                        vrlCmd.Parameters.Add("@sw_czas", System.Data.SqlDbType.TinyInt);
                        vrlCmd.Parameters.Add("@sw_czasjedn", System.Data.SqlDbType.TinyInt);
                        vrlCmd.Parameters.Add("@sw_aktywny", System.Data.SqlDbType.Bit);
                        vrlCmd.Parameters.Add("@zapisachistorie", System.Data.SqlDbType.Bit);

                        vrlCmd.Parameters.Add("@uz_id", System.Data.SqlDbType.Int);
                        vrlCmd.Parameters.Add("@uznazwa", System.Data.SqlDbType.VarChar, 100);
                        vrlCmd.Parameters.Add("@edycja", System.Data.SqlDbType.Bit);
                        vrlCmd.Parameters.Add("@usun", System.Data.SqlDbType.Bit);

                        // @sw_id is both input and output. It sends the current id and brings back
                        // the id returned by the procedure, which replaces a zero or negative id
                        // after an insert.
                        vrlCmd.Parameters["@sw_id"].Direction = System.Data.ParameterDirection.InputOutput;

                        vrlCmd.Parameters["@sw_id"].Value = vrcId;
                        vrlCmd.Parameters["@sw_symbol"].Value = Symbol;
                        vrlCmd.Parameters["@sw_nazwa"].Value = Nazwa;
                        vrlCmd.Parameters["@sw_opis"].Value = Opis;
                        vrlCmd.Parameters["@sw_wartosc"].Value = Wartosc;
                        vrlCmd.Parameters["@sw_xor_id"].Value = vrcRodzaj.ID;
                        vrlCmd.Parameters["@sw_obtyp"].Value = (byte)ObRodzajTyp;
                        vrlCmd.Parameters["@sw_zmienna"].Value = Zmienna;
                        vrlCmd.Parameters["@sw_domyslna"].Value = Domyslna;
                        // Only the date part of each date is sent, matching the day-level
                        // comparison in Equals.
                        vrlCmd.Parameters["@sw_dataod"].Value = DataOd.Date;
                        vrlCmd.Parameters["@sw_datado"].Value = DataDo.Date;
                        vrlCmd.Parameters["@sw_typ"].Value = (byte)TypStawki;

                        // Time settings are sent only when a time type is chosen. With Brak, all
                        // three parameters go as NULL regardless of the values the properties
                        // hold.
                        if (TypCzasu != E_TypCzasu.Brak)
                        {
                            vrlCmd.Parameters["@sw_czastyp"].Value = (byte)TypCzasu;
                            vrlCmd.Parameters["@sw_czas"].Value = Czas;
                            vrlCmd.Parameters["@sw_czasjedn"].Value = (byte)JednostkaCzasu;
                        }
                        else
                        {
                            vrlCmd.Parameters["@sw_czastyp"].Value = DBNull.Value;
                            vrlCmd.Parameters["@sw_czas"].Value = DBNull.Value;
                            vrlCmd.Parameters["@sw_czasjedn"].Value = DBNull.Value;
                        }


                        vrlCmd.Parameters["@zapisachistorie"].Value = vrpHistoria;
                        vrlCmd.Parameters["@sw_aktywny"].Value = vrcAktywny;

                        vrlCmd.Parameters["@uz_id"].Value = Cl_ProgramProperties.SystemUser.Id;
                        vrlCmd.Parameters["@uznazwa"].Value = Cl_ProgramProperties.SystemUser.Login;
                        // An id above zero marks an edit of an existing row; 0 or -1 marks a new
                        // one.
                        vrlCmd.Parameters["@edycja"].Value = vrcId > 0;
                        vrlCmd.Parameters["@usun"].Value = vrpUsun;

                        vrlCmd.ExecuteNonQuery();

                        vrcId = (int)vrlCmd.Parameters["@sw_id"].Value;
                    }
                    // Complete is reached only after the procedure succeeds and the returned id
                    // has been read back.
                    vrlScope.Complete();
                }
            }

            return vrcId;
        }

        #endregion

        #region Usuwanie

        /// <summary>
        /// Metoda usuwa obiekt z bazy danych
        /// </summary>
        public int Usun()
        {
            // Delete reuses the save path with the delete flag set and no history, and still sends
            // all current field values along.
            return Zapisz(true, false);
        }

        #endregion

        /// <summary>
        /// Sets vrcId to vrpId, then returns the inverse of Sprawdz. The result is true when the
        /// check procedure reports a nonzero error code for the current symbol and kind. vrcId
        /// keeps the new value afterwards.
        /// </summary>
        public bool SprawdzCzyIstniejeSymbol(int vrpId)
        {
            vrcId = vrpId;

            return !Sprawdz();
        }

        private bool Sprawdz()
        {
            // Stays 0 unless the procedure returns an error code; the method's result is true only
            // when it is still 0.
            int vrlErrorId = 0;
            Exception vrlException = null;

            using (var vrlConn = new SqlConnection(Cl_Connection.Connection.ConnectionString))
            {
                try
                {
                    var vrlCmd = vrlConn.CreateCommand();

                    vrlCmd.CommandText = "sp_stw_StawkaSprawdz";
                    vrlCmd.CommandType = System.Data.CommandType.StoredProcedure;

                    vrlCmd.Parameters.Add("@sw_id", System.Data.SqlDbType.Int);
                    vrlCmd.Parameters.Add("@sw_xor_id", System.Data.SqlDbType.Int);
                    vrlCmd.Parameters.Add("@sw_symbol", System.Data.SqlDbType.VarChar, 20);
                    vrlCmd.Parameters.Add("@err_id", System.Data.SqlDbType.Int);
                    vrlCmd.Parameters.Add("@err_opis", System.Data.SqlDbType.VarChar, 255);
                    vrlCmd.Parameters["@err_id"].Direction = System.Data.ParameterDirection.InputOutput;
                    vrlCmd.Parameters["@err_opis"].Direction = System.Data.ParameterDirection.InputOutput;

                    vrlCmd.Parameters["@sw_id"].Value = vrcId;
                    vrlCmd.Parameters["@sw_xor_id"].Value = vrcRodzaj.ID;
                    // The symbol is trimmed before it is sent, so vrcSymbol must not be null here;
                    // vrcRodzaj must also be set, since its ID is read on the line above.
                    vrlCmd.Parameters["@sw_symbol"].Value = vrcSymbol.Trim();
                    vrlCmd.Parameters["@err_id"].Value = 0;
                    vrlCmd.Parameters["@err_opis"].Value = "";

                    vrlConn.Open();

                    vrlCmd.ExecuteNonQuery();

                    vrlErrorId = (int)vrlCmd.Parameters["@err_id"].Value;
                    // The procedure's error text is stored in vrcKontrolaTresc, even when the code
                    // is 0.
                    vrcKontrolaTresc = vrlCmd.Parameters["@err_opis"].Value.ToString();
                }
                catch (Exception vrlE)
                {
                    // Any failure is held until finally has closed the connection, and is then
                    // thrown again to the caller. The error code and text are never used after a
                    // failure.
                    vrlException = vrlE;
                }
                finally
                {
                    if (vrlConn.State == System.Data.ConnectionState.Open)
                    {
                        vrlConn.Close();
                    }

                    if (vrlException != null)
                    {
                        throw vrlException;
                    }

                }
            }

            return (vrlErrorId == 0);
        }

        #endregion

        #region Zmiany

        /// <summary>
        /// In edit mode, compares another Cl_Stawka field by field and is false at the first
        /// difference. Time settings count only when TypStawki is ZaCzas. In view mode it returns
        /// true for any argument. In edit mode obj must not be null, because GetType is called on
        /// it.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (vrcEdytowalny)
            {
                // Only the exact type is compared field by field; subclasses and other types fall
                // through to base.Equals.
                if (obj.GetType() == typeof(Cl_Stawka))
                {
                    bool vrlWynik = true;

                    var vrlObj = (Cl_Stawka)obj;

                    if (vrcSymbol != vrlObj.Symbol)
                    {
                        vrlWynik = false;
                    }
                    else
                    {
                        if (vrcNazwa != vrlObj.Nazwa)
                        {
                            vrlWynik = false;
                        }
                        else
                        {
                            if (vrcOpis != vrlObj.Opis)
                            {
                                vrlWynik = false;
                            }
                            else
                            {
                                if (Wartosc != vrlObj.Wartosc)
                                {
                                    vrlWynik = false;
                                }
                                else
                                {
                                    if (ObRodzajTyp != vrlObj.ObRodzajTyp)
                                    {
                                        vrlWynik = false;
                                    }
                                    else
                                    {
                                        // Kinds are compared by their ID, not by reference, so two
                                        // separately loaded Rodzaj objects with the same ID match.
                                        if (vrcRodzaj.ID != vrlObj.Rodzaj.ID)
                                        {
                                            vrlWynik = false;
                                        }
                                        else
                                        {
                                            if (Zmienna != vrlObj.Zmienna)
                                            {
                                                vrlWynik = false;
                                            }
                                            else
                                            {
                                                if (Domyslna != vrlObj.Domyslna)
                                                {
                                                    vrlWynik = false;
                                                }
                                                else
                                                {
                                                    // Dates are compared by day: for example, 10:00 and
                                                    // 15:00 on the same day count as equal.
                                                    if (DataOd.Date != vrlObj.DataOd.Date)
                                                    {
                                                        vrlWynik = false;
                                                    }
                                                    else
                                                    {
                                                        if (DataDo.Date != vrlObj.DataDo.Date)
                                                        {
                                                            vrlWynik = false;
                                                        }
                                                        else
                                                        {
                                                            if (TypStawki != vrlObj.TypStawki)
                                                            {
                                                                vrlWynik = false;
                                                            }
                                                            else
                                                            {
                                                                // For any other rate type the time settings are
                                                                // ignored and vrlWynik stays true.
                                                                if (TypStawki == E_TypStawki.ZaCzas)
                                                                {
                                                                    if (TypCzasu != vrlObj.TypCzasu)
                                                                    {
                                                                        vrlWynik = false;
                                                                    }
                                                                    else
                                                                    {
                                                                        if (Czas != vrlObj.Czas)
                                                                        {
                                                                            vrlWynik = false;
                                                                        }
                                                                        else
                                                                        {
                                                                            vrlWynik = JednostkaCzasu == vrlObj.JednostkaCzasu;
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    return vrlWynik;
                }

                return base.Equals(obj);
            }

            // Outside edit mode no fields are compared, so every object counts as unchanged.
            return true;
        }

        #endregion
    }
}
