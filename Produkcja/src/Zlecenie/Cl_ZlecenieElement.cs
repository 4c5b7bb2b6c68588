/*
 * Holds one line of a production order: product, technology, quantity, unit, dates, kind and
 * status. A positive id loads the row from sp_zlp_ElementPobierz and then the product symbol and
 * name; any other id sets default dates, status id 1 and an empty kind. Saving goes through
 * sp_zlp_ElementZapisz, either in its own transaction or on a connection the caller has already
 * opened, which is how the parent order saves header and lines together. DoUsuniecia turns the
 * next save into a delete request, and Equals compares the element against a freshly loaded copy
 * to detect edits.
 */
using elmeTia.Utilities;
using Produkcja.Slownik;
using Produkcja.Slownik.Status;
using Produkcja.Technologia;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Transactions;

namespace Produkcja.Zlecenie
{
    public class Cl_ZlecenieElement : Cl_Obiekt, ProductionWrapperInterface.I_ProductionOrderElement
    {
        #region Zmienne lokalne
        Cl_Rodzaj vrcRodzaj;
        Cl_Status vrcStatus;
        #endregion

        #region Konstruktory
        public Cl_ZlecenieElement()
          : this(0)
        { }

        /// <summary>
        /// A positive id loads the row; 0 (the parameterless constructor) initialises a new,
        /// unsaved element.
        /// </summary>
        public Cl_ZlecenieElement(int vrpId)
        {
            vrcId = vrpId;
            vrcObiektTyp = E_ObiektTyp.ZlecenieElement;

            if (vrcId > 0)
            {
                Wypelnij();
            }
            else
                Inicjuj();
        }
        #endregion

        #region Wypełnienie danych
        /// <summary>
        /// If no row is found, nothing is assigned and vrcStatus and vrcRodzaj stay null.
        /// </summary>
        void Wypelnij()
        {
            DS_Zlecenie.sp_zlp_ElementPobierzDataTable dt = new DS_Zlecenie.sp_zlp_ElementPobierzDataTable();
            Produkcja.Zlecenie.DS_ZlecenieTableAdapters.sp_zlp_ElementPobierzTableAdapter ta = new Produkcja.Zlecenie.DS_ZlecenieTableAdapters.sp_zlp_ElementPobierzTableAdapter();
            ta.Connection.ConnectionString = Cl_Connection.Connection.ConnectionString;
            if (ta.Fill(dt, vrcId) > 0)
            {
                ZlecenieID = dt[0].ze_zp_id;
                Obid = dt[0].ze_obid;
                ObTyp = dt[0].ze_obtyp;
                ProduktID = dt[0].ze_pd_id;
                ObidKom = dt[0].ze_obidkom;
                ObTypKom = dt[0].ze_obtypkom;
                TechnologiaID = dt[0].ze_tc_id;
                Ilosc = dt[0].ze_ilosc;
                XjmID = dt[0].ze_xjm_id;
                Jm = dt[0].ze_jm;
                vrcStatus = new Cl_Status(dt[0].ze_xst_id, E_ObiektTyp.ZlecenieElement);
                Typ = dt[0].ze_typ;
                DataRoz = dt[0].ze_dataroz;
                DataZak = dt[0].ze_datazak;
                DataZam = dt[0].ze_datazam;
                NrSeryjny = dt[0].ze_nrser;
                Charakterystyka = dt[0].ze_charakterystyka;
                // A stored kind id above 0 is loaded with E_ObiektTyp.Zlecenie; otherwise an empty
                // kind for ZlecenieElement is created.
                if (dt[0].ze_xor_id > 0)
                    vrcRodzaj = new Cl_Rodzaj(dt[0].ze_xor_id, E_ObiektTyp.Zlecenie);
                else
                    vrcRodzaj = new Cl_Rodzaj(E_ObiektTyp.ZlecenieElement);
                Opis = dt[0].ze_opis;
                OpisKom = dt[0].ze_opiskom;

                vrcDataIns = dt[0].ze_datains;
                vrcUzIdIns = dt[0].ze_uz_idins;
                vrcUzNazwaIns = dt[0].ze_uznazwains; ;

                // The update columns are read only when ze_uz_idupd is not null, because the typed
                // row throws on null columns.
                if (!dt[0].Isze_uz_idupdNull())
                {
                    vrcDataUpd = dt[0].ze_dataupd;
                    vrcUzIdUpd = dt[0].ze_uz_idupd;
                    vrcUzNazwaUpd = dt[0].ze_uznazwaupd;
                }

                // Runs after ProduktID is assigned, since the product lookup uses it.
                WypelnijProdukt();
            }

            dt.Dispose();
            ta.Dispose();
        }

        /// <summary>
        /// Refreshes PdSymbol and PdNazwa from ProduktID with a separate product lookup. It is
        /// called after a load and after every product selection.
        /// </summary>
        void WypelnijProdukt()
        {
            Produkcja.Produkt.Cl_Produkt pd = new Produkcja.Produkt.Cl_Produkt(ProduktID);
            PdSymbol = pd.Symbol;
            PdNazwa = pd.Nazwa;
        }
        #endregion

        #region Inicjacja repo danych
        /// <summary>
        /// ProduktID stays 0 and PdSymbol and PdNazwa stay null until a product is chosen.
        /// </summary>
        void Inicjuj()
        {
            vrcStatus = new Cl_Status(1, E_ObiektTyp.ZlecenieElement); //Ustawienie statusu na nierozpoczęte – ten status jest niemodyfikowalny.
            vrcRodzaj = new Cl_Rodzaj(E_ObiektTyp.ZlecenieElement); //Ustawienie rodzaju na brak zdefinowany
            DataRoz = new DateTime(2100, 1, 1);
            DataZak = new DateTime(2100, 1, 1);
            DataZam = new DateTime(2100, 1, 1);
            Charakterystyka = String.Empty;
            NrSeryjny = String.Empty;
            OpisKom = String.Empty;
        }
        #endregion

        #region Wybór obiektów w polach tekstowych
        /// <summary>
        /// Returns ProduktID, which is unchanged when the list is cancelled.
        /// </summary>
        public int WybierzProdukt()
        {
            using (Produkcja.Produkt.Frm_ProduktLista fr = new Produkcja.Produkt.Frm_ProduktLista(true))
                if (fr.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    ProduktID = fr.ID;
                    WypelnijProdukt();
                }
            return ProduktID;
        }

        public void WybierzProdukt(int vrpPdId)
        {
            ProduktID = vrpPdId;
            WypelnijProdukt();
        }

        /// <summary>
        /// The technology list is filtered by the current ProduktID, active status and the kind
        /// cast to E_ZlecenieRodzaj, so the product and kind set beforehand decide what can be
        /// chosen.
        /// </summary>
        public int WybierzTechnologie()
        {
            using (Produkcja.Technologia.Frm_TechnologiaLista fr = new Produkcja.Technologia.Frm_TechnologiaLista(ProduktID, E_TechnologiaStatus.Aktywna, true, false, (E_ZlecenieRodzaj)this.vrcRodzaj.ID))
                if (fr.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    TechnologiaID = fr.ID;
                }
            return TechnologiaID;
        }

        /// <summary>
        /// Replaces the kind object rather than changing its ID, so the element holds a new
        /// Cl_Rodzaj built for ZlecenieElement.
        /// </summary>
        public void UstawRodzajID(int vrpRodzajId)
        {
            Rodzaj = new Cl_Rodzaj(vrpRodzajId, E_ObiektTyp.ZlecenieElement);
        }

        public void WybierzTechnologie(int vrpTcId)
        {
            TechnologiaID = vrpTcId;
        }
        #endregion

        #region Zapisywanie
        /// <summary>
        /// Zapisuje aktualny element zlecenia w bazie danych.
        /// </summary>
        /// <returns>Identyfikator zapisanego obiektu</returns>
        public int Zapisz()
        {
            using (SqlConnection cn = new SqlConnection(Cl_Connection.Connection.ConnectionString))
            using (TransactionScope ts = new TransactionScope())
            {
                cn.Open();
                Zapisz(cn);
                ts.Complete();
            }
            return ID;
        }

        /// <summary>Zapisuje element na otwartym połączeniu zapisu zlecenia (jedna transakcja).</summary>
        public int Zapisz(SqlConnection cn)
        {
            {
                using (SqlCommand cm = new SqlCommand("sp_zlp_ElementZapisz", cn))
                {
                    cm.CommandType = CommandType.StoredProcedure;
                    cm.Parameters.Add("@ze_id", SqlDbType.Int);
                    cm.Parameters.Add("@ze_zp_id", SqlDbType.Int);
                    cm.Parameters.Add("@ze_obid", SqlDbType.Int);
                    cm.Parameters.Add("@ze_obtyp", SqlDbType.Int);
                    cm.Parameters.Add("@ze_pd_id", SqlDbType.Int);
                    cm.Parameters.Add("@ze_obidkom", SqlDbType.Int);
                    cm.Parameters.Add("@ze_obtypkom", SqlDbType.Int);
                    cm.Parameters.Add("@ze_tc_id", SqlDbType.Int);
                    cm.Parameters.Add("@ze_ilosc", SqlDbType.Decimal);
                    cm.Parameters.Add("@ze_xjm_id", SqlDbType.Int);
                    cm.Parameters.Add("@ze_jm", SqlDbType.VarChar, 10);
                    cm.Parameters.Add("@ze_xst_id", SqlDbType.Int);
                    cm.Parameters.Add("@ze_typ", SqlDbType.TinyInt);
                    cm.Parameters.Add("@ze_dataroz", SqlDbType.DateTime);
                    cm.Parameters.Add("@ze_datazak", SqlDbType.DateTime);
                    cm.Parameters.Add("@ze_datazam", SqlDbType.DateTime);
                    cm.Parameters.Add("@ze_nrser", SqlDbType.VarChar, 25);
                    cm.Parameters.Add("@ze_charakterystyka", SqlDbType.VarChar);
                    cm.Parameters.Add("@ze_xor_id", SqlDbType.Int);
                    cm.Parameters.Add("@ze_opis", SqlDbType.VarChar);
                    cm.Parameters.Add("@ze_opiskom", SqlDbType.VarChar, 255);

                    cm.Parameters.Add("@uz_id", SqlDbType.Int);
                    cm.Parameters.Add("@uznazwa", SqlDbType.VarChar, 100);
                    cm.Parameters.Add("@edycja", SqlDbType.Bit);
                    cm.Parameters.Add("@usun", SqlDbType.Bit);

                    // @ze_id is InputOutput so the procedure can return the id of a newly inserted
                    // element.
                    cm.Parameters["@ze_id"].Direction = ParameterDirection.InputOutput;

                    cm.Parameters["@ze_id"].Value = vrcId;
                    cm.Parameters["@ze_zp_id"].Value = ZlecenieID;
                    cm.Parameters["@ze_obid"].Value = Obid;
                    cm.Parameters["@ze_obtyp"].Value = ObTyp;
                    cm.Parameters["@ze_pd_id"].Value = ProduktID;
                    cm.Parameters["@ze_obidkom"].Value = ObidKom;
                    cm.Parameters["@ze_obtypkom"].Value = ObTypKom;
                    cm.Parameters["@ze_tc_id"].Value = TechnologiaID;
                    cm.Parameters["@ze_ilosc"].Value = Ilosc;
                    cm.Parameters["@ze_xjm_id"].Value = XjmID;
                    cm.Parameters["@ze_jm"].Value = Jm;
                    cm.Parameters["@ze_xst_id"].Value = vrcStatus.ID;
                    cm.Parameters["@ze_typ"].Value = Typ;
                    cm.Parameters["@ze_dataroz"].Value = DataRoz;
                    cm.Parameters["@ze_datazak"].Value = DataZak;
                    cm.Parameters["@ze_datazam"].Value = DataZam;
                    cm.Parameters["@ze_nrser"].Value = NrSeryjny;
                    cm.Parameters["@ze_charakterystyka"].Value = Charakterystyka;
                    cm.Parameters["@ze_xor_id"].Value = vrcRodzaj.ID;
                    cm.Parameters["@ze_opis"].Value = Opis;
                    cm.Parameters["@ze_opiskom"].Value = OpisKom;

                    cm.Parameters["@uz_id"].Value = Cl_ProgramProperties.SystemUser.Id;
                    cm.Parameters["@uznazwa"].Value = Cl_ProgramProperties.SystemUser.Login;
                    // Insert when vrcId is 0, update otherwise. DoUsuniecia on the next line turns
                    // the call into a delete request.
                    cm.Parameters["@edycja"].Value = vrcId > 0;
                    cm.Parameters["@usun"].Value = DoUsuniecia;

                    cm.ExecuteNonQuery();

                    // The id is replaced by the procedure's output, so a new element knows its id
                    // after the parent order's save.
                    vrcId = (int)cm.Parameters["@ze_id"].Value;
                }
            }

            return ID;
        }
        #endregion

        #region Funkcje
        /// <summary>
        /// Outside edit mode this always returns true. In edit mode a set DoUsuniecia flag alone
        /// makes the element unequal; otherwise it compares the listed fields against obj, matching
        /// the kind by Rodzaj.ID.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (vrcEdytowalny)
            {
                if (obj.GetType() == typeof(Cl_ZlecenieElement))
                {
                    bool eq = true;
                    Cl_ZlecenieElement vrcObj = (Cl_ZlecenieElement)obj;
                    if (Charakterystyka != vrcObj.Charakterystyka)
                        eq = false;
                    else if (DoUsuniecia)
                        eq = false;
                    else if (Ilosc != vrcObj.Ilosc)
                        eq = false;
                    else if (Opis != vrcObj.Opis)
                        eq = false;
                    else if (OpisKom != vrcObj.OpisKom)
                        eq = false;
                    else if (ProduktID != vrcObj.ProduktID)
                        eq = false;
                    else if (Rodzaj.ID != vrcObj.Rodzaj.ID)
                        eq = false;
                    else if (TechnologiaID != vrcObj.TechnologiaID)
                        eq = false;

                    return eq;
                }
                return base.Equals(obj);
            }
            else
                return true;
        }
        #endregion


        #region Właściwości
        public int ZlecenieID { get; set; }

        public int Obid { get; set; }

        public int ObTyp { get; set; }

        public int ProduktID { get; set; }

        public String PdSymbol { get; set; }

        public string PdNazwa { get; set; }

        public int ObidKom { get; set; }

        public int ObTypKom { get; set; }

        public int TechnologiaID { get; set; }

        public decimal Ilosc { get; set; }

        public int XjmID { get; set; }

        public string Jm { get; set; }

        public Cl_Status Status
        {
            get { return vrcStatus; }
        }

        /// <summary>
        /// Name of the current status, read through vrcStatus.
        /// </summary>
        public string XstNazwa
        {
            get
            {
                return vrcStatus.Nazwa;
            }
        }

        public byte Typ { get; set; }

        public DateTime DataRoz { get; set; }

        public DateTime DataZak { get; set; }

        public DateTime DataZam { get; set; }

        public string NrSeryjny { get; set; }

        public string Charakterystyka { get; set; }

        public Cl_Rodzaj Rodzaj
        {
            get { return vrcRodzaj; }
            set { vrcRodzaj = value; }
        }

        public String Opis { get; set; }

        public String OpisKom { get; set; }

        public bool DoUsuniecia { get; set; }
        #endregion
    }
}
