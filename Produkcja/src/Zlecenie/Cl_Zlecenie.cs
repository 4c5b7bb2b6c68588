/*
 * Represents a production order header, loaded from and saved to SQL Server through stored
 * procedures, together with its list of order elements, its status and its note object. A
 * constructor with a positive id loads everything through Wypelnij; otherwise Inicjuj sets
 * defaults and, unless the order is collective (Zbiorcze), adds one empty element. UI methods open
 * modal forms that work on this same instance. Zapisz writes the header, then every element and
 * the note, over one connection inside a TransactionScope, and reads back the generated id and
 * full number. Locking is delegated to a Cl_Realizacja built for each element id.
 */
using elmeTia.Kontrahent;
using elmeTia.Utilities;
using Produkcja.Slownik;
using Produkcja.Slownik.Status;
using Produkcja.Technologia;
using Produkcja.Uwaga;
using Produkcja.Zlecenie.Realizacja;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;

namespace Produkcja.Zlecenie
{
    public class Cl_Zlecenie : Cl_ObiektDokument, ProductionWrapperInterface.I_ProductionOrder
    {
        #region Zmienne lokalne
        /// <summary>
        /// Set by Wypelnij from the loaded row or by Inicjuj to status 1. If Wypelnij finds no row,
        /// this field, vrcUwaga and vrcElement are not assigned.
        /// </summary>
        Cl_Status vrcStatus;
        Cl_Uwaga vrcUwaga;

        /// <summary>
        /// Order elements. A non-collective new order starts with exactly one, which the Element
        /// property relies on. Zapisz saves each of them after the header.
        /// </summary>
        List<Cl_ZlecenieElement> vrcElement;
        #endregion

        #region Konstruktory
        /// <summary>
        /// Creates a new order: id 0 routes to Inicjuj, and the type only decides whether the order
        /// is collective.
        /// </summary>
        public Cl_Zlecenie(E_ZlecenieTyp vrpTyp)
          : this(0, vrpTyp)
        { }

        /// <summary>
        /// Loads an existing order. The Brak type has no effect when the id is positive, because
        /// Zbiorcze is then read from the database.
        /// </summary>
        public Cl_Zlecenie(int vrpId)
          : this(vrpId, E_ZlecenieTyp.Brak)
        { }

        Cl_Zlecenie(int vrpId, E_ZlecenieTyp vrpTyp)
        {
            vrcId = vrpId;
            vrcObiektTyp = E_ObiektTyp.Zlecenie;

            if (vrcId > 0)
            {
                Wypelnij();
            }
            else
            {
                // Zbiorcze must be set before Inicjuj runs, because Inicjuj reads it to decide
                // whether to create the default element.
                Zbiorcze = vrpTyp == E_ZlecenieTyp.Zbiorcze;
                Inicjuj();
            }
        }
        #endregion

        #region Wypelnienie danych
        /// <summary>
        /// Fills the header from sp_zlp_ZleceniePobierz and then rebuilds the element list and the
        /// note. PokazRealizacje also calls it to reload after a status change, so it has to work
        /// on an already filled instance.
        /// </summary>
        void Wypelnij()
        {
            DS_Zlecenie.sp_zlp_ZleceniePobierzDataTable dt = new DS_Zlecenie.sp_zlp_ZleceniePobierzDataTable();
            Zlecenie.DS_ZlecenieTableAdapters.sp_zlp_ZleceniePobierzTableAdapter ta = new Zlecenie.DS_ZlecenieTableAdapters.sp_zlp_ZleceniePobierzTableAdapter();

            ta.Connection.ConnectionString = Cl_Connection.Connection.ConnectionString;
            if (ta.Fill(dt, vrcId) > 0)
            {
                Nr = dt[0].zp_nr;
                NrRoz = dt[0].zp_nrroz;
                NrPelny = dt[0].zp_nrpel;
                this.KhID = dt[0].zp_kh_id;
                this.KhIDOdb = dt[0].zp_kh_idodb;
                Data = dt[0].zp_data;
                DataZak = dt[0].zp_datazak;
                DataZam = dt[0].zp_datazam;
                TerminPos = dt[0].zp_terminpos;
                TerminZak = dt[0].zp_terminzak;
                PrzyjalID = dt[0].zp_uz_idprz;
                vrcStatus = new Cl_Status(dt[0].zp_xst_id, E_ObiektTyp.Zlecenie);
                PriorytetID = dt[0].zp_xpr_id;
                Zbiorcze = dt[0].zp_zbiorcze;

                vrcDataIns = dt[0].zp_datains;
                vrcUzIdIns = dt[0].zp_uz_idins;
                vrcUzNazwaIns = dt[0].zp_uznazwains; ;

                // Update audit fields are copied only when the update user is not null. For a
                // never-updated order they keep their defaults.
                if (!dt[0].Iszp_uz_idupdNull())
                {
                    vrcDataUpd = dt[0].zp_dataupd;
                    vrcUzIdUpd = dt[0].zp_uz_idupd;
                    vrcUzNazwaUpd = dt[0].zp_uznazwaupd;
                }

                // A reload clears the existing list instead of appending to it, so calling
                // Wypelnij again does not duplicate elements.
                if (vrcElement == null)
                    vrcElement = new List<Cl_ZlecenieElement>();
                else
                    vrcElement.Clear();

                DS_Zlecenie.sp_zlp_ZlecenieListaDataTable dt1 = new DS_Zlecenie.sp_zlp_ZlecenieListaDataTable();
                Zlecenie.DS_ZlecenieTableAdapters.sp_zlp_ZlecenieListaTableAdapter ta1 = new Zlecenie.DS_ZlecenieTableAdapters.sp_zlp_ZlecenieListaTableAdapter();


                //Kolekcja elementów
                ta1.Connection.ConnectionString = Cl_Connection.Connection.ConnectionString;
                // The list procedure is given a date range from 1900-01-01 up to
                // Cl_Stale.cngDataWzorcowa. Each returned row's ze_id is used to construct one
                // element.
                ta1.Fill(dt1, vrcId, new DateTime(1900, 1, 1), Cl_Stale.cngDataWzorcowa);
                foreach (DS_Zlecenie.sp_zlp_ZlecenieListaRow row in dt1)
                {
                    vrcElement.Add(new Cl_ZlecenieElement(row.ze_id));
                }

                dt1.Dispose();
                ta1.Dispose();

                //Pozostałe obiekty z którymi powiązane jest zlecenie
                vrcUwaga = new Cl_Uwaga(vrcId, E_ObiektTyp.Zlecenie);
            }

            dt.Dispose();
            ta.Dispose();
        }
        #endregion

        #region Inicjacja repo danych
        /// <summary>
        /// Sets defaults for an unsaved order. The 2100-01-01 dates act as far-future placeholders
        /// for the completion, order and deadline dates until the user edits them.
        /// </summary>
        void Inicjuj()
        {
            Nr = 0;
            NrPelny = String.Empty;
            NrRoz = String.Empty;
            DataZak = new DateTime(2100, 1, 1); ;
            DataZam = new DateTime(2100, 1, 1); ;
            TerminPos = new DateTime(2100, 1, 1); ;
            TerminZak = new DateTime(2100, 1, 1);
            vrcStatus = new Cl_Status(1, E_ObiektTyp.Zlecenie); //Ustawienie statusu na nierozpoczęte – ten status jest niemodyfikowalny.

            vrcUwaga = new Cl_Uwaga(E_ObiektTyp.Zlecenie);

            //Powstawnie elementow przy nowym zleceniu
            vrcElement = new List<Cl_ZlecenieElement>();
            // A collective order starts with no elements and gets them through DodajElement. Any
            // other order gets one blank element.
            if (!Zbiorcze)
                vrcElement.Add(new Cl_ZlecenieElement());
        }
        #endregion

        #region Wybór obiektów w polach tekstowych
        /// <summary>
        /// Opens the contractor picker. On OK it assigns KhID and returns it. On cancel it returns
        /// 0 and leaves KhID unchanged.
        /// </summary>
        public int WybierzKontrahenta()
        {
            using (Frm_KontrahentWybor fr = new Frm_KontrahentWybor())
                if (fr.ShowDialog() == DialogResult.OK)
                    return this.KhID = fr.ID;
            return 0;
        }

        /// <summary>
        /// Assigns the given id directly without checking it, and returns the same value.
        /// </summary>
        public int WybierzKontrahenta(int vrpKhId)
        {
            return this.KhID = vrpKhId;
        }
        #endregion

        #region Interfejs użytkownika
        /// <summary>
        /// Dodaj and Edytuj both open the editable form. Whether the order is new is decided only
        /// by vrcId.
        /// </summary>
        public int Dodaj()
        {
            return Pokaz(true);
        }

        public int Edytuj()
        {
            return Pokaz(true);
        }

        public int Pokaz()
        {
            return Pokaz(false);
        }

        /// <summary>
        /// vrcEdytowalny is read by Equals, so it must be set before the form opens. The returned
        /// vrcId is read after the modal closes, so it stays 0 if a new order was never saved.
        /// </summary>
        int Pokaz(bool vrpEdycja)
        {
            vrcEdytowalny = vrpEdycja;
            using (Realizacja.Frm_RealizacjaZlecenie fr = new Realizacja.Frm_RealizacjaZlecenie(this))
                fr.ShowDialog();
            return vrcId;
        }

        public void PokazRealizacje()
        {
            PokazRealizacje(0);
        }

        /// <summary>
        /// vrpId picks an element only for collective orders. Otherwise Element is used, which
        /// throws when there is more than one element. If Find matches nothing, elem is null and
        /// elem.ID throws.
        /// </summary>
        public void PokazRealizacje(int vrpId)
        {
            if (vrcId > 0)
            {
                Cl_ZlecenieElement elem = null;
                if (Zbiorcze && vrpId > 0)
                    elem = ElementKolekcja.Find(delegate (Cl_ZlecenieElement vrlElem)
                    { return (vrlElem.ID == vrpId); });
                else
                    elem = Element;

                Cl_Realizacja realiz = new Cl_Realizacja(0, elem.ID, elem.ObiektTyp);

                // When this order is not locked, the realization is flagged as invoked by another
                // object.
                if (!Zablokowany)
                    realiz.WywolanaPrzezInnyObiekt = true;

                // The status is captured before editing so that the order is reloaded only on a
                // change. For example, an element moving from status 1 to 2 triggers Wypelnij, and
                // an unchanged status does not.
                int intPrevStatusId = realiz.Status.ID;

                realiz.Edytuj();

                if (intPrevStatusId != realiz.Status.ID)
                    Wypelnij();
            }
            else
                throw new Exception("Nie można wyświetlić realizacji dla niezapisanego zlecenia.");
        }

        public int Usun()
        {
            return Zapisz(true);
        }

        /// <summary>
        /// Zapisuje aktualny nagłówek zlecenia do bazy danych.
        /// </summary>
        /// <returns>Identyfikator zapisanego obiektu</returns>
        public int Zapisz()
        {
            return Zapisz(false);
        }

        public int Zapisz(bool vrpUsun)
        {
            // The TransactionScope is created before cn.Open, so the connection enlists in it. The
            // header, elements and note are all written over this one connection.
            using (SqlConnection cn = new SqlConnection(Cl_Connection.Connection.ConnectionString))
            using (TransactionScope ts = new TransactionScope())
            {
                cn.Open();

                using (SqlCommand cm = new SqlCommand("sp_zlp_ZlecenieZapisz", cn))
                {
                    cm.CommandType = CommandType.StoredProcedure;
                    cm.Parameters.Add("@zp_id", SqlDbType.Int);
                    cm.Parameters.Add("@zp_nrpel", SqlDbType.VarChar, 50);
                    cm.Parameters.Add("@zp_kh_id", SqlDbType.Int);
                    cm.Parameters.Add("@zp_kh_idodb", SqlDbType.Int);
                    cm.Parameters.Add("@zp_data", SqlDbType.DateTime);
                    cm.Parameters.Add("@zp_datazak", SqlDbType.DateTime);
                    cm.Parameters.Add("@zp_datazam", SqlDbType.DateTime);
                    cm.Parameters.Add("@zp_terminpos", SqlDbType.DateTime);
                    cm.Parameters.Add("@zp_terminzak", SqlDbType.DateTime);
                    cm.Parameters.Add("@zp_uz_idprz", SqlDbType.Int);
                    cm.Parameters.Add("@zp_xst_id", SqlDbType.Int);
                    cm.Parameters.Add("@zp_xpr_id", SqlDbType.Int);
                    cm.Parameters.Add("@zp_zbiorcze", SqlDbType.Bit);
                    cm.Parameters.Add("@rodzaj", SqlDbType.TinyInt);

                    cm.Parameters.Add("@uz_id", SqlDbType.Int);
                    cm.Parameters.Add("@uznazwa", SqlDbType.VarChar, 100);
                    cm.Parameters.Add("@edycja", SqlDbType.Bit);
                    cm.Parameters.Add("@usun", SqlDbType.Bit);


                    // Both parameters are InputOutput, so a new order (vrcId 0) gets back its
                    // generated id and full number, which are copied into the object after
                    // execution.
                    cm.Parameters["@zp_id"].Direction = ParameterDirection.InputOutput;
                    cm.Parameters["@zp_nrpel"].Direction = ParameterDirection.InputOutput;

                    cm.Parameters["@zp_id"].Value = vrcId;
                    cm.Parameters["@zp_nrpel"].Value = NrPelny;
                    cm.Parameters["@zp_kh_id"].Value = this.KhID;
                    cm.Parameters["@zp_kh_idodb"].Value = this.KhIDOdb;
                    cm.Parameters["@zp_data"].Value = Data;
                    cm.Parameters["@zp_datazak"].Value = DataZak;
                    cm.Parameters["@zp_datazam"].Value = DataZam;
                    cm.Parameters["@zp_terminpos"].Value = TerminPos;
                    cm.Parameters["@zp_terminzak"].Value = TerminZak;
                    cm.Parameters["@zp_uz_idprz"].Value = PrzyjalID;
                    cm.Parameters["@zp_xst_id"].Value = vrcStatus.ID;
                    cm.Parameters["@zp_xpr_id"].Value = PriorytetID;
                    cm.Parameters["@zp_zbiorcze"].Value = Zbiorcze;

                    // @rodzaj reads Element. For a collective order with more than one element
                    // this throws, and with none the list index throws, in both cases before the
                    // procedure runs.
                    cm.Parameters["@rodzaj"].Value = Element.Rodzaj.ID;

                    cm.Parameters["@uz_id"].Value = Cl_ProgramProperties.SystemUser.Id;
                    cm.Parameters["@uznazwa"].Value = Cl_ProgramProperties.SystemUser.Login;
                    // Marks an update when the order already has an id. A new order with vrcId 0
                    // sends false.
                    cm.Parameters["@edycja"].Value = vrcId > 0;
                    cm.Parameters["@usun"].Value = vrpUsun;

                    cm.ExecuteNonQuery();

                    vrcId = (int)cm.Parameters["@zp_id"].Value;
                    NrPelny = cm.Parameters["@zp_nrpel"].Value.ToString();

                    // Elements are saved after the header so they receive the id it returned. They
                    // share cn and so the same transaction.
                    foreach (Cl_ZlecenieElement elem in vrcElement)
                    {
                        elem.ZlecenieID = vrcId;
                        elem.Zapisz(cn);
                    }

                    vrcUwaga.ObID = vrcId;
                    vrcUwaga.Zapisz(cn);
                }
                // Complete is reached only if every save succeeded. Any exception leaves the scope
                // uncompleted, and the header, element and note writes are rolled back together.
                ts.Complete();
            }

            return vrcId;
        }

        //Elementy na zleceniu
        public void DodajElement()
        {
            // The new element joins the list only when its dialog returns OK. On cancel it is
            // discarded.
            Cl_ZlecenieElement elem = new Cl_ZlecenieElement();
            if (PokazElement(elem))
                vrcElement.Add(elem);
        }

        public void EdytujElement(int vrpIndex)
        {
            // A negative index is ignored, while an index past the end throws from the list.
            if (vrpIndex >= 0)
                PokazElement(ElementKolekcja[vrpIndex]);
        }

        public void UsunElement(int vrpIndex)
        {
            Cl_ZlecenieElement elem = ElementKolekcja[vrpIndex];
            // Only an element still in status 1 can be removed. It is only flagged with
            // DoUsuniecia and stays in the list. Any other status throws.
            if (elem.Status.ID == 1)
                elem.DoUsuniecia = true;
            else
                throw new Exception("Nie można usunąć elementu zlecenia, którego realizacja\nzostała rozpoczęta lub zakończona.");
        }

        bool PokazElement(Cl_ZlecenieElement vrpElement)
        {
            using (Frm_ZlecenieElement fr = new Frm_ZlecenieElement(vrpElement))
                if (fr.ShowDialog() == DialogResult.OK)
                    return true;
            return false;
        }

        public void WyczyscKontrahenta()
        {
            KhID = 0;
        }

        //Zmiany statusu dokumentu
        public int PrzyjmijDoRealizacji()
        {
            // Rejects an order that has not been saved yet, that is one with an id of 0 or less.
            if (vrcId <= 0)
                throw new Exception("Przed rozpoczeciem realizacji zlecenia należy je zapisać.");
            return 0;
        }

        public int Zakoncz()
        {
            // Rejects an order that has not been saved yet, that is one with an id of 0 or less.
            if (vrcId <= 0)
                throw new Exception("Nie można zakończyć niezapisanego zlecenia.");
            return 0;
        }

        public int Anuluj()
        {
            return -1;
        }

        int ZmienStatus(E_ZlecenieStatus vrpStatus)
        {
            using (Slownik.Status.Frm_StatusZmien fr = new Slownik.Status.Frm_StatusZmien(vrcObiektTyp))
            {
                fr.UstawWybranyStatus((int)vrpStatus);
                if (fr.ShowDialog() == DialogResult.OK)
                {

                    if (vrpStatus == E_ZlecenieStatus.Zakonczone)
                        DataZak = fr.Data;

                    return Zapisz(false);
                }
                else
                    return 0;
            }
        }
        #endregion

        #region Statyczne
        /// <summary>
        /// Metoda odczytuje element XML o podanejnazwie.
        /// </summary>
        /// <param name="vrpXML">Źródłowy XML</param>
        /// <param name="vrpZnacznik">Znacznik</param>
        /// <returns>XML objęty wskazanym znacznikiem pozbawiony znacznika</returns>
        public static string PrzetworzXML(string vrpXML, string vrpZnacznik)
        {
            string strTemp = String.Empty;

            if (vrpXML.Contains(vrpZnacznik) && vrpXML.Contains(vrpZnacznik.Insert(1, "/")))
            {
                strTemp = vrpXML.Substring(0, vrpXML.IndexOf(vrpZnacznik.Insert(1, "/"))).
                Substring(vrpXML.IndexOf(vrpZnacznik) + (vrpZnacznik.Length));
                // The length check keeps Substring(0, 2) from throwing on content shorter than two
                // characters.
                if (strTemp.Length >= 2 && strTemp.Substring(0, 2) == Environment.NewLine)
                    strTemp = strTemp.Substring(2, strTemp.Length - 2);
            }
            return strTemp;
        }
        #endregion

        #region Blokada
        /// <summary>
        /// Locks through a Cl_Realizacja for the single element or for each element of a collective
        /// order, not through the base lock on the order itself.
        /// </summary>
        public override void ZablokujObiekt()
        {
            if (!this.Zbiorcze)
                new Cl_Realizacja(0, this.Element.ID, E_ObiektTyp.ZlecenieElement).ZablokujObiekt();
            else
            {
                foreach (Cl_ZlecenieElement vrlElem in this.ElementKolekcja)
                    new Cl_Realizacja(0, vrlElem.ID, E_ObiektTyp.ZlecenieElement).ZablokujObiekt();
            }
        }

        /// <summary>
        /// When the caller is a realization, the base lock is used directly. Otherwise the
        /// element-wise override runs.
        /// </summary>
        public void ZablokujObiekt(bool vrpSenderRealizacja)
        {
            if (vrpSenderRealizacja)
                base.ZablokujObiekt();
            else
                ZablokujObiekt();
        }

        /// <summary>
        /// Releases in the same way ZablokujObiekt locks: through a Cl_Realizacja for the single
        /// element or for each element of a collective order.
        /// </summary>
        public override void ZwolnijObiekt()
        {
            if (!this.Zbiorcze)
                new Cl_Realizacja(0, this.Element.ID, E_ObiektTyp.ZlecenieElement).ZwolnijObiekt();
            else
            {
                foreach (Cl_ZlecenieElement vrlElem in this.ElementKolekcja)
                    new Cl_Realizacja(0, vrlElem.ID, E_ObiektTyp.ZlecenieElement).ZwolnijObiekt();
            }
        }

        /// <summary>
        /// Mirrors ZablokujObiekt(bool): a realization caller gets the base release, and any other
        /// caller gets the element-wise override.
        /// </summary>
        public void ZwolnijObiekt(bool vrpSenderRealizacja)
        {
            if (vrpSenderRealizacja)
                base.ZwolnijObiekt();
            else
                ZwolnijObiekt();
        }
        #endregion

        /// <summary>
        /// In view mode it returns true for any argument, so nothing counts as changed. In edit
        /// mode only the listed header fields, the note's Zmieniony flag and the elements are
        /// compared. A null obj throws at GetType.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (vrcEdytowalny)
            {
                if (obj.GetType() == typeof(Cl_Zlecenie))
                {
                    bool eq = true;
                    Cl_Zlecenie vrcObj = (Cl_Zlecenie)obj;
                    if (Data != vrcObj.Data)
                        eq = false;
                    else if (Ilosc != vrcObj.Ilosc)
                        eq = false;
                    else if (KhID != vrcObj.KhID)
                        eq = false;
                    else if (Opis != vrcObj.Opis)
                        eq = false;
                    else if (PriorytetID != vrcObj.PriorytetID)
                        eq = false;
                    else if (PrzyjalID != vrcObj.PrzyjalID)
                        eq = false;
                    else if (TerminPos != vrcObj.TerminPos)
                        eq = false;
                    else if (this.Uwaga.Zmieniony)
                        eq = false;
                    else
                        foreach (Cl_ZlecenieElement vrlElem in vrcElement)
                            if (vrlElem.ID > 0)
                            {
                                // Each saved element is compared with a fresh instance built from
                                // its id. Any element with ID 0, which is unsaved, makes the
                                // result false.
                                if (vrlElem.Equals(new Cl_ZlecenieElement(vrlElem.ID)))
                                    continue;
                                eq = false;
                                break;
                            }
                            else
                            {
                                eq = false;
                                break;
                            }

                    return eq;
                }
                // Objects of any other type fall back to the base comparison.
                return base.Equals(obj);
            }
            else
                return true;
        }


        #region Właściwości
        public Cl_Uwaga Uwaga
        {
            get { return vrcUwaga; }
        }

        public int PrzyjalID { get; set; }

        public decimal Ilosc { get; set; }

        public int KhID { get; set; }

        public int KhIDOdb { get; set; }

        public DateTime Data { get; set; }

        public DateTime DataZak { get; set; }

        public DateTime DataZam { get; set; }

        public DateTime TerminPos { get; set; }

        public DateTime TerminZak { get; set; }

        public Cl_Status Status
        {
            get { return vrcStatus; }
        }

        public int PriorytetID { get; set; }

        public bool Zbiorcze { get; set; }

        /// <summary>
        /// Valid only for orders with at most one element. More than one throws this exception, and
        /// an empty list throws from the index.
        /// </summary>
        public Cl_ZlecenieElement Element
        {
            get
            {
                if (vrcElement.Count > 1)
                    throw new Exception("Zlecenie zawiera więcej elementów niż 1.\nNalezy skorzystać z właściwości " +
                        "ElementKolekcja.");
                return vrcElement[0];
            }
        }

        public List<Cl_ZlecenieElement> ElementKolekcja
        {
            get { return vrcElement; }
        }

        /// <summary>
        /// Exposes Element through the interface, so the same single-element rule applies.
        /// </summary>
        public ProductionWrapperInterface.I_ProductionOrderElement ProductionOrderElement
        {
            get { return this.Element; }
        }

        #endregion

        public bool NaPodstawieInnegoObiektu { get; set; }
    }
}
