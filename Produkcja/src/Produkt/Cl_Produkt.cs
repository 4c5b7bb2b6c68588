/*
 * Holds one product record and its attached file list: it loads the record from the database
 * through a typed table adapter, shows it in a modal form for viewing, editing or duplicating,
 * checks its symbol and TowarID through one stored procedure, and saves or deletes it through
 * another inside one transaction. The constructor, Pokaz, Powiel, Zapisz and Usun all read and
 * change the same inherited fields (vrcId, vrcSymbol, vrcRodzaj and others), so the order of calls
 * on an instance matters. Saving runs the symbol check first, then the TowarID check, and writes
 * only when both pass. It also opens Cl_Technologia records for this product and computes a cost
 * from weight, a loss percentage and unit costs.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Produkcja.Slownik;
using Produkcja.Slownik.Status;
using Produkcja.Plik;
using ProductionCommon;
using elmeTia.Utilities;
using System.Transactions;
using Produkcja.Technologia.Skladnik;

namespace Produkcja.Produkt
{
    public class Cl_Produkt : Cl_Skladnik
    {
        /// <summary>
        /// Created only in Inicjuj, so a product loaded by id in the constructor leaves it null.
        /// </summary>
        private Cl_Status vrcStatus;
        /// <summary>
        /// File list saved together with the product in Zapisz, on the same connection and
        /// transaction; built empty by Inicjuj or loaded by id in Wypelnij.
        /// </summary>
        private Cl_Plik vrcPlik;

        public Cl_Produkt()
            : this(0)
        {
        }

        /// <summary>
        /// An id above zero loads the row from the database; zero or less builds an empty product.
        /// If a positive id matches no row, Inicjuj is not run, so Rodzaj and Plik stay unset.
        /// </summary>
        public Cl_Produkt(int vrpPdId)
        {
            vrcId = vrpPdId;
            ZablokujTowar = false;
            
            vrcObiektTyp = E_ObiektTyp.Produkt;

            if (vrcId > 0)
            {
                Wypelnij(false, false);
            }
            else
            {
                Inicjuj();
            }
        }

        /// <summary>
        /// While duplicating (vrcPowielanie set), the existing Rodzaj and file list are kept for
        /// the copy, and only the symbol, Powierzony and status are reset; name, description, sizes
        /// and TowarID stay as they were.
        /// </summary>
        private void Inicjuj()
        {
            if (!vrcPowielanie)
            {
                vrcRodzaj = new Cl_Rodzaj(vrcObiektTyp);
                vrcPlik = new Cl_Plik(vrcObiektTyp);
            }

            vrcSymbol = "";
            Powierzony = false;

            vrcStatus = new Cl_Status(vrcObiektTyp);
        }

        /// <summary>
        /// Returns the row count from Fill for the current vrcId. When exactly one row comes back,
        /// vrcId is taken from it, and all fields are copied only when vrpIstnieje is false; with
        /// true, the call only tests that the row exists and leaves the object's data alone.
        /// </summary>
        private int Wypelnij(bool vrpIstnieje, bool vrpIstniejeTowar)
        {
            DS_Produkt.sp_prd_ProduktPobierzDataTable vrlDane = new DS_Produkt.sp_prd_ProduktPobierzDataTable();
            DS_ProduktTableAdapters.sp_prd_ProduktPobierzTableAdapter vrlPobierz = new DS_ProduktTableAdapters.sp_prd_ProduktPobierzTableAdapter();
            vrlPobierz.Connection.ConnectionString = Cl_Connection.Connection.ConnectionString;
            int vrlWynik = vrlPobierz.Fill(vrlDane, vrcId);

            if (vrlDane.Count == 1)
            {
                vrcId = vrlDane[0].pd_id;
                if (!vrpIstnieje)
                {
                    vrcNazwa = vrlDane[0].pd_nazwa;
                    vrcSymbol = vrlDane[0].pd_symbol;
                    vrcOpis = vrlDane[0].pd_opis;
                    
                    Jm = vrlDane[0].pd_jm;
                    XjmID = vrlDane[0].pd_xjm_id;
                    JmWag = vrlDane[0].pd_jmwag;
                    XjmIDWag = vrlDane[0].pd_xjm_idwag;
                    Waga = vrlDane[0].pd_waga;

                    if (!vrlDane[0].Ispd_powierzonyNull())
                    {
                        Powierzony = vrlDane[0].pd_powierzony;
                    }
                    else
                    {
                        Powierzony = false;
                    }

                    // A zero or negative pd_xor_id gives an empty Rodzaj instead of a lookup.
                    if (vrlDane[0].pd_xor_id > 0)
                    {
                        vrcRodzaj = new Cl_Rodzaj(vrlDane[0].pd_xor_id, vrcObiektTyp);
                    }
                    else
                    {
                        vrcRodzaj = new Cl_Rodzaj(vrcObiektTyp);
                    }
                    
                    TowarID = vrlDane[0].pd_tw_id;

                    Glebokosc = vrlDane[0].pd_gleb;
                    Szerokosc = vrlDane[0].pd_szer;
                    Wysokosc = vrlDane[0].pd_wys;

                    vrcUzIdIns = vrlDane[0].pd_uz_idins;
                    vrcUzNazwaIns = vrlDane[0].pd_uznazwains;
                    vrcDataIns = vrlDane[0].pd_datains;

                    // Update author and date are copied only when an update user is stored;
                    // otherwise the previous values stay. A stored user with a null date gets a
                    // fixed constant date.
                    if (!vrlDane[0].Ispd_uz_idupdNull())
                    {
                        vrcUzIdUpd = vrlDane[0].pd_uz_idupd;
                        vrcUzNazwaUpd = vrlDane[0].pd_uznazwaupd;
                        if (!vrlDane[0].Ispd_dataupdNull())
                        {
                            vrcDataUpd = vrlDane[0].pd_dataupd;
                        }
                        else
                        {
                            vrcDataUpd = new DateTime(2100, 1, 1);
                        }
                    }

                    vrcPlik = new Cl_Plik(vrcId, vrcObiektTyp);
                }
            }

            vrlDane.Dispose();
            vrlPobierz.Dispose();

            return vrlWynik;
        }
        
        public bool Istnieje()
        {
            return Wypelnij(true, true) > 0;
        }

        /// <summary>
        /// With true the call only checks existence; with false it also reloads every field from
        /// the database, overwriting unsaved changes.
        /// </summary>
        public bool Istnieje(bool vrpSymbol)
        {
            return Wypelnij(vrpSymbol, !vrpSymbol) > 0;
        }

        /// <summary>
        /// Adding and editing open the same editable dialog; whether a row is inserted or updated
        /// depends only on vrcId when Zapisz runs.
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
          /// Sets the edit flag before the form is built, so the form and Equals see it. Returns
          /// vrcId as it is after the dialog closes, so an id assigned by a save during the dialog
          /// comes back to the caller, and a new product never saved returns 0.
          /// </summary>
          private int Pokaz(bool vrpEdycja)
        {
            vrcEdytowalny = vrpEdycja;
            using (var vrlForm = new Frm_Produkt(this))
            {
                vrlForm.ShowDialog();
            }

            return vrcId;
        }

        /// <summary>
        /// Turns this instance into an unsaved copy: vrcId 0 makes the next save an insert, and the
        /// flag makes Inicjuj keep Rodzaj and the file list. Every file row gets pl_status 1 so the
        /// copy's save handles the files with that status. The flag is cleared after the dialog,
        /// whatever it returned.
        /// </summary>
        public int Powiel()
        {
            vrcPowielanie = true;
            vrcId = 0;
            vrcAktywny = true;
            Inicjuj();
            foreach (DS_Plik.sp_plk_PlikListaRow vrlRow in vrcPlik.PlikDT) vrlRow.pl_status = 1;
            InicjujDaneZmian();

            int vrlWynik = Pokaz(true);

            vrcPowielanie = false;
            return vrlWynik;
        }

        /// <summary>
        /// Each check returns true when the stored procedure reports a conflict. The TowarID check
        /// runs only if the symbol check passes, so at most one error event is raised. On a
        /// conflict nothing is written and 0 is returned, while vrcId keeps its value.
        /// </summary>
        public int Zapisz()
        {
            if (!SprawdzCzyIstniejeSymbol(vrcId) && !SprawdzCzyIstniejeTowar(vrcId))
            {
                vrcId = Zapisz(false);
                return vrcId;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// The connection is opened inside the TransactionScope so it enlists in the ambient
        /// transaction; the product row and the file list then commit together, or neither does if
        /// anything throws before Complete.
        /// </summary>
        private int Zapisz(bool vrpUsun)
        {
            using (SqlConnection vrlPolaczenie = new SqlConnection(Cl_Connection.Connection.ConnectionString))
            {
                using (TransactionScope vrlWersja = new TransactionScope())
                {
                    vrlPolaczenie.Open();

                    using (SqlCommand vrlKomenda = new SqlCommand("sp_prd_ProduktZapisz", vrlPolaczenie))
                    {
                        vrlKomenda.CommandType = System.Data.CommandType.StoredProcedure;

                        vrlKomenda.Parameters.Add("@pd_id", System.Data.SqlDbType.Int);
                        // Sizes given to string parameters cap what is sent: a longer Symbol,
                        // Nazwa or Jm is cut to that length by SqlParameter.
                        vrlKomenda.Parameters.Add("@pd_symbol", System.Data.SqlDbType.VarChar, 20);
                        vrlKomenda.Parameters.Add("@pd_nazwa", System.Data.SqlDbType.VarChar, 100);
                        vrlKomenda.Parameters.Add("@pd_opis", System.Data.SqlDbType.Text);
                        vrlKomenda.Parameters.Add("@pd_tw_id", System.Data.SqlDbType.Int);
                        vrlKomenda.Parameters.Add("@pd_xjm_id", System.Data.SqlDbType.Int);
                        vrlKomenda.Parameters.Add("@pd_jm", System.Data.SqlDbType.VarChar, 10);
                        vrlKomenda.Parameters.Add("@pd_waga", System.Data.SqlDbType.Money);
                        vrlKomenda.Parameters.Add("@pd_xjm_idwag", System.Data.SqlDbType.Int);
                        vrlKomenda.Parameters.Add("@pd_jmwag", System.Data.SqlDbType.VarChar, 10);
                        vrlKomenda.Parameters.Add("@pd_gleb", System.Data.SqlDbType.Decimal);
                        vrlKomenda.Parameters.Add("@pd_szer", System.Data.SqlDbType.Decimal);
                        vrlKomenda.Parameters.Add("@pd_wys", System.Data.SqlDbType.Decimal);
                        vrlKomenda.Parameters.Add("@pd_powierzony", System.Data.SqlDbType.Bit);
                        vrlKomenda.Parameters.Add("@pd_xor_id", System.Data.SqlDbType.Int);
                        vrlKomenda.Parameters.Add("@pd_specjalny", System.Data.SqlDbType.Bit);
                        vrlKomenda.Parameters.Add("@uz_id", System.Data.SqlDbType.Int);
                        vrlKomenda.Parameters.Add("@uznazwa", System.Data.SqlDbType.VarChar, 100);

                        vrlKomenda.Parameters.Add("@edycja", System.Data.SqlDbType.Bit);
                        vrlKomenda.Parameters.Add("@usun", System.Data.SqlDbType.Bit);

                        // InputOutput lets the procedure return the id of a newly inserted row,
                        // which replaces vrcId below.
                        vrlKomenda.Parameters["@pd_id"].Direction = ParameterDirection.InputOutput;
                        vrlKomenda.Parameters["@pd_id"].Value = vrcId;
                        vrlKomenda.Parameters["@pd_symbol"].Value = Symbol;
                        vrlKomenda.Parameters["@pd_nazwa"].Value = Nazwa;
                        vrlKomenda.Parameters["@pd_opis"].Value = Opis;
                        vrlKomenda.Parameters["@pd_tw_id"].Value = TowarID;
                        vrlKomenda.Parameters["@pd_xjm_id"].Value = XjmID;
                        vrlKomenda.Parameters["@pd_jm"].Value = Jm;
                        vrlKomenda.Parameters["@pd_waga"].Value = Waga;
                        vrlKomenda.Parameters["@pd_xjm_idwag"].Value = XjmIDWag;
                        vrlKomenda.Parameters["@pd_jmwag"].Value = JmWag;
                        vrlKomenda.Parameters["@pd_gleb"].Value = Glebokosc;
                        vrlKomenda.Parameters["@pd_szer"].Value = Szerokosc;
                        vrlKomenda.Parameters["@pd_wys"].Value = Wysokosc;
                        vrlKomenda.Parameters["@pd_powierzony"].Value = Powierzony;
                        vrlKomenda.Parameters["@pd_xor_id"].Value = Rodzaj.ID;
                        vrlKomenda.Parameters["@pd_specjalny"].Value = Specjalny;
                        vrlKomenda.Parameters["@uz_id"].Value = Cl_ProgramProperties.SystemUser.Id;
                        vrlKomenda.Parameters["@uznazwa"].Value = Cl_ProgramProperties.SystemUser.Login;
                        // Zero id means insert, any positive id means update.
                        vrlKomenda.Parameters["@edycja"].Value = vrcId > 0;
                        vrlKomenda.Parameters["@usun"].Value = vrpUsun;
                        vrlKomenda.ExecuteNonQuery();

                        vrcId = (int)vrlKomenda.Parameters["@pd_id"].Value;

                        // The file list is bound to the possibly new product id before saving, so
                        // files of a new product point to the row just created.
                        vrcPlik.ObId = vrcId;
                        vrcPlik.Zapisz(vrlPolaczenie);
                    
                        // The event fires before Complete, so listeners run while the transaction
                        // is still open.
                        OnZapisano(string.Format("Produkt o symbolu {0} został pomyślnie zapisany", vrcSymbol));
                    }
                    vrlWersja.Complete();
                }

            }

            return vrcId;
        }
        
        public int Usun()
        {
            return Zapisz(true);
        }
      
        /// <summary>
        /// Only on OK is TowarID overwritten and the chosen id returned; cancelling returns 0 and
        /// leaves TowarID unchanged.
        /// </summary>
        public int WybierzTowar(E_ProduktRodzaj vrpTyp)
        {
            int vrlWynik;
            using (elmeTia.Towar.Frm_TowarWybor vrlFrm = new elmeTia.Towar.Frm_TowarWybor())
            {
                vrlFrm.UstawRodzaj(elmeTia.Towar.E_TowarRodzaj.Towar, false);
                if (vrlFrm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    vrlWynik = TowarID = vrlFrm.ID;
                    return vrlWynik;
                }
            }

            return 0;
        }

        #region Technologia

        /// <summary>
        /// The new Cl_Technologia is tied to this product's current vrcId, so a product not yet
        /// saved passes 0.
        /// </summary>
        public int DodajTechnologie()
        {
            Technologia.Cl_Technologia vrlTechnologia = new Technologia.Cl_Technologia();
            vrlTechnologia.WybierzProdukt(vrcId);
            return vrlTechnologia.Dodaj();
        }

        public int EdytujTechnologie(int vrpId)
        {
            Technologia.Cl_Technologia vrlTechnologia = new Technologia.Cl_Technologia(vrpId);
            return vrlTechnologia.Edytuj(false);
        }

        public int PokazTechnologie(int vrpId)
        {
            Technologia.Cl_Technologia vrlTechnologia = new Technologia.Cl_Technologia(vrpId);
            return vrlTechnologia.Pokaz(false);
        }

        /// <summary>
        /// Returns the result of Usun when deletion is allowed and confirmed, 0 when the user
        /// declines, and throws with the check's KontrolaTresc message when deletion is not
        /// allowed.
        /// </summary>
        public int UsunTechnologie(int vrpId)
        {
            Technologia.Cl_Technologia vrlTechnologia = new Technologia.Cl_Technologia(vrpId);
            if (vrlTechnologia.SprawdzCzyMoznaUsunac())
            {
                if (Cl_Common.Messages.Question("Na pewno usunąć technologię?"))
                {
                    return vrlTechnologia.Usun();
                }
            }
            else
            {
                throw new Exception(vrlTechnologia.KontrolaTresc);
            }

            return 0;
        }

        #endregion

        public bool ZablokujTowar
        {
            get;
            set;
        }

        #region Sprawdzanie

        /// <summary>
        /// Overwrites vrcId with the argument before checking; returns true when the symbol is
        /// already taken, the opposite of what Sprawdz returns.
        /// </summary>
        public bool SprawdzCzyIstniejeSymbol(int vrpId)
        {
            vrcId = vrpId;
            return !Sprawdz(E_ProduktKontrola.Symbol);
        }

        public bool SprawdzCzyIstniejeTowar(int vrpId)
        {
            vrcId = vrpId;
            return !Sprawdz(E_ProduktKontrola.Towar);
        }

        /// <summary>
        /// Passes the trimmed symbol, Rodzaj id, vrcTwId and the check kind as a byte to the
        /// procedure, which reports through the output pair err_id and err_opis. Any err_id other
        /// than 0 makes the result false, but only a positive one raises OnSprawdzenieBlad with
        /// "symbol: message". The message is also stored in vrcKontrolaTresc.
        /// </summary>
        private bool Sprawdz(E_ProduktKontrola vrpTyp)
        {
            int vrlBlad = 0;
            Exception vrlEx = null;
            using (SqlConnection vrlPolaczenie = new SqlConnection(Cl_Connection.Connection.ConnectionString))
            {
                try
                 {
                     SqlCommand vrlKomenda = vrlPolaczenie.CreateCommand();
                     vrlKomenda.CommandText = "sp_prd_ProduktSprawdz";

                     vrlKomenda.CommandType = CommandType.StoredProcedure;

                     vrlKomenda.Parameters.Add("@pd_id", SqlDbType.Int);
                     vrlKomenda.Parameters.Add("@pd_xor_id", SqlDbType.Int);
                     vrlKomenda.Parameters.Add("@pd_symbol", SqlDbType.VarChar, 20);
                     vrlKomenda.Parameters.Add("@pd_tw_id", SqlDbType.Int);
                     vrlKomenda.Parameters.Add("@typ", SqlDbType.TinyInt);

                     vrlKomenda.Parameters.Add("@err_id", SqlDbType.Int);
                     vrlKomenda.Parameters.Add("@err_opis", SqlDbType.VarChar, 255);


                     vrlKomenda.Parameters["@err_id"].Direction = ParameterDirection.InputOutput;
                     vrlKomenda.Parameters["@err_opis"].Direction = ParameterDirection.InputOutput;

                     vrlKomenda.Parameters["@pd_id"].Value = vrcId;
                     vrlKomenda.Parameters["@pd_xor_id"].Value = vrcRodzaj.ID;
                     vrlKomenda.Parameters["@pd_symbol"].Value = vrcSymbol.Trim();
                     vrlKomenda.Parameters["@pd_tw_id"].Value = vrcTwId;
                     vrlKomenda.Parameters["@typ"].Value = (byte)vrpTyp;

                     // Both outputs start with a value so they are sent as input too, and a
                     // procedure that sets nothing leaves err_id 0, which counts as a pass.
                     vrlKomenda.Parameters["@err_id"].Value = 0;
                     vrlKomenda.Parameters["@err_opis"].Value = "";

                     vrlPolaczenie.Open();

                     vrlKomenda.ExecuteNonQuery();

                     vrlBlad = (int)vrlKomenda.Parameters["@err_id"].Value;
                     vrcKontrolaTresc = vrlKomenda.Parameters["@err_opis"].Value.ToString();

                     if (vrlBlad > 0)
                     {
                         OnSprawdzenieBlad(string.Format("{0}: {1}", vrcSymbol, vrcKontrolaTresc));
                     }
                 }
                 catch (Exception ex)
                 {
                     vrlEx = ex;
                 }
                 finally
                 {
                     if (vrlPolaczenie.State == System.Data.ConnectionState.Open)
                     {
                         vrlPolaczenie.Close();
                     }

                     if (vrlEx != null)
                     {
                         throw vrlEx;
                     }
                 }    
            }

            return vrlBlad == 0;
        }

        #endregion

        /// <summary>
        /// Only the link is cleared; other fields stay.
        /// </summary>
        public void WyczyscDaneTowaru()
        {
            TowarID = 0;
        }

        /// <summary>
        /// Divides the weight by 1000, adds the loss as a percentage rounded to two decimals of a
        /// fraction, then multiplies that quantity by both unit costs. Example: weight 2500, loss
        /// 10, material 4, indirect 1 gives 2.5, then 2.5 + 0.25 = 2.75, then 11 + 2.75 = 13.75.
        /// decimal.Round rounds halves to even, so a loss of 12.5 becomes 0.12.
        /// </summary>
        public static decimal WyliczCeneEwidencyjna(decimal vrpWaga, decimal vrpWspStrat, decimal vrpCenaMat, decimal vrpKosztPosredni)
        {
            decimal vrlKg = vrpWaga / 1000;
            decimal vrlIloscPlusStraty = vrlKg + (vrlKg * decimal.Round(vrpWspStrat / 100, 2));
            return (vrlIloscPlusStraty * vrpCenaMat) + (vrlIloscPlusStraty * vrpKosztPosredni);
        }

        /// <summary>
        /// Equals to any object, null included, when the product is not editable. When editable, a
        /// Cl_Produkt matches only if symbol, name, description, Jm, Waga, Rodzaj id, TowarID, the
        /// three sizes and Powierzony are equal; unit ids, JmWag, Specjalny and files are not
        /// compared. Other types fall back to base.Equals, and a null argument throws on GetType.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (vrcEdytowalny)
            {

                if (obj.GetType() == typeof(Cl_Produkt))
                {
                    bool vrlWynik = true;
                    Cl_Produkt vrlProdukt = (Cl_Produkt)obj;

                    if (vrcSymbol != vrlProdukt.Symbol)
                    {
                        vrlWynik = false;
                    }
                    else if (vrcNazwa != vrlProdukt.Nazwa)
                    {
                        vrlWynik = false;
                    }
                    else if (vrcOpis != vrlProdukt.Opis)
                    {
                        vrlWynik = false;
                    }
                    else if (Jm != vrlProdukt.Jm)
                    {
                        vrlWynik = false;
                    }
                    else if (Waga != vrlProdukt.Waga)
                    {
                        vrlWynik = false;
                    }
                    else if (vrcRodzaj.ID != vrlProdukt.Rodzaj.ID)
                    {
                        vrlWynik = false;
                    }
                    else if (TowarID != vrlProdukt.TowarID)
                    {
                        vrlWynik = false;
                    }
                    else if (Glebokosc != vrlProdukt.Glebokosc)
                    {
                        vrlWynik = false;
                    }
                    else if (Wysokosc != vrlProdukt.Wysokosc)
                    {
                        vrlWynik = false;
                    }
                    else if (Szerokosc != vrlProdukt.Szerokosc)
                    {
                        vrlWynik = false;
                    }
                    else if (Powierzony != vrlProdukt.Powierzony)
                    {
                        vrlWynik = false;
                    }

                    return vrlWynik;
                }
                else
                {
                    return base.Equals(obj);
                }
            }
            else
            {
                return true;
            }
        }
        
        public Cl_Rodzaj Rodzaj
        {
            get { return vrcRodzaj; }
            set { vrcRodzaj = value; }
        }

        public Cl_Plik Plik
        {
            get { return vrcPlik; }
        }

        /// <summary>
        /// Depth x width x height, each with two decimals in the current culture, for example 1.5,
        /// 2 and 3 give "1.50 x 2.00 x 3.00".
        /// </summary>
        public string Wymiary
        {
            get
            {
                return string.Format("{0:n2} x {1:n2} x {2:n2}", Glebokosc, Szerokosc, Wysokosc);
            }
        }
               
        public bool Powierzony
        {
            get;
            set;
        }

        /// <summary>
        /// Sent to the save procedure but not read back in Wypelnij, so a loaded product keeps
        /// false here.
        /// </summary>
        public bool Specjalny
        {
            get;
            set;
        }

        /// <summary>
        /// Neither loaded in Wypelnij nor sent in Zapisz.
        /// </summary>
        public bool Aktywny
        {
            get;
            set;
        }

        public bool Zaimportowany
        {
            get;
            set;
        }
    }
}
