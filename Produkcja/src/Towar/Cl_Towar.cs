/*
 * Represents a stock item as a component and fills it either from the database by id or from an
 * InsERT Towar object. The id constructors chain to the parameterless Cl_Skladnik constructor and
 * then run this class's own Wypelnij, which copies a single row of the goods query into inherited
 * and local fields. Two static helpers work on prices: one reads the net price for a price level,
 * the other writes a record price back through the InsERT sphere when a parameter names which
 * price to update.
 */
using InsERT;
using elmeTia.Towar;
using elmeTia.Utilities;
using elmeTia.Utilities.Sphere;
using Produkcja.Slownik;
using Produkcja.Technologia.Skladnik;
using ProductionCommon;
using System;
using System.Windows.Forms;

namespace Produkcja.Towar
{
    public class Cl_Towar : Cl_Skladnik
    {
        // rodzaj
        private E_TowarRodzaj vrcTowarRodzaj;

        // pole 1
        private string vrcTwPole1;

        // pole 2
        private string vrcTwPole2;

        // pole 3
        private string vrcTwPole3;

        // pole 4
        private string vrcTwPole4;

        private string vrcTwPole5;

        private string vrcTwPole6;

        private string vrcTwPole7;

        private string vrcTwPole8;

        public Cl_Towar()
        {
            vrcObiektTyp = E_ObiektTyp.TowarMaterial;
        }

        /// <summary>
        /// Loads only for a positive id; the inherited numeric kind is not set here.
        /// </summary>
        public Cl_Towar(int vrpTwId)
        {
            vrcId = vrpTwId;
            vrcObiektTyp = E_ObiektTyp.TowarMaterial;

            if (vrcId > 0)
            {
                Wypelnij();
            }
        }

        /// <summary>
        /// The SkladnikRodzaj setter stores the kind in the inherited numeric kind before the load.
        /// </summary>
        public Cl_Towar(int vrpTwId, E_SkladnikRodzaj vrpRodzaj)
        {
            vrcId = vrpTwId;
            SkladnikRodzaj = vrpRodzaj;
            vrcObiektTyp = E_ObiektTyp.TowarMaterial;

            if (vrcId > 0)
            {
                Wypelnij();
            }
        }

        /// <summary>
        /// Copies straight from the COM object without a database query; XjmID and Waga are not set
        /// here, unlike in Wypelnij, and Jm is the text of the base unit.
        /// </summary>
        public Cl_Towar(InsERT.Towar vrpTowar)
        {
            vrcId = System.Convert.ToInt32(vrpTowar.Identyfikator);
            vrcTwId = vrcId;
            vrcObiektTyp = E_ObiektTyp.TowarMaterial;
            vrcSymbol = vrpTowar.Symbol.ToString();
            vrcNazwa = vrpTowar.Nazwa.ToString();
            Jm = vrpTowar.Miary.Podstawowa.ToString();
            vrcTowarRodzaj = (E_TowarRodzaj)vrpTowar.Rodzaj;
            vrcTwPole1 = vrpTowar.Pole1.ToString();
            vrcTwPole2 = vrpTowar.Pole2.ToString();
            vrcTwPole3 = vrpTowar.Pole3.ToString();
            vrcTwPole4 = vrpTowar.Pole4.ToString();
            vrcTwPole5 = vrpTowar.Pole5.ToString();
            vrcTwPole6 = vrpTowar.Pole6.ToString();
            vrcTwPole7 = vrpTowar.Pole7.ToString();
            vrcTwPole8 = vrpTowar.Pole8.ToString();
            Glebokosc = System.Convert.ToDecimal(vrpTowar.Glebokosc);
            Szerokosc = System.Convert.ToDecimal(vrpTowar.Szerokosc);
            Wysokosc = System.Convert.ToDecimal(vrpTowar.Wysokosc);
        }

        #region funkcje

        /// <summary>
        /// Fields are copied only when the query returns exactly one row; for zero or several rows
        /// the object keeps just its id and vrcTwId keeps its prior value. On success vrcRodzaj
        /// gets a Brak kind, so the base Rodzaj getter has a value.
        /// </summary>
        private void Wypelnij()
        {
            using (DS_Towar.sp_twr_TowarPobierzDataTable DST = new DS_Towar.sp_twr_TowarPobierzDataTable())
            using (DS_TowarTableAdapters.sp_twr_TowarPobierzTableAdapter TA = new DS_TowarTableAdapters.sp_twr_TowarPobierzTableAdapter())
            {
                TA.Connection.ConnectionString = elmeTia.Utilities.Cl_Connection.Connection.ConnectionString;
                TA.Fill(DST, vrcId);

                if (DST.Count == 1)
                {
                    vrcTwId = vrcId;
                    vrcSymbol = DST[0].tw_Symbol;
                    vrcNazwa = DST[0].tw_Nazwa;
                    Jm = DST[0].tw_JednMiary;
                    XjmID = DST[0].xjm_id;
                    vrcTowarRodzaj = (E_TowarRodzaj)DST[0].tw_Rodzaj;
                    vrcTwPole1 = DST[0].tw_Pole1;
                    vrcTwPole2 = DST[0].tw_Pole2;
                    vrcTwPole3 = DST[0].tw_Pole3;
                    vrcTwPole4 = DST[0].tw_Pole4;
                    vrcTwPole5 = DST[0].tw_Pole5;
                    vrcTwPole6 = DST[0].tw_Pole6;
                    vrcTwPole7 = DST[0].tw_Pole7;
                    vrcTwPole8 = DST[0].tw_Pole8;
                    Glebokosc = DST[0].tw_Glebokosc;
                    Szerokosc = DST[0].tw_Szerokosc;
                    Wysokosc = DST[0].tw_Wysokosc;
                    Waga = DST[0].tw_Masa;
                    vrcRodzaj = new Cl_Rodzaj(E_ObiektTyp.Brak);
                }
            }
        }

        /// <summary>
        /// Uses vrcTwId, which is set by a successful load, the InsERT constructor, or the TowarID
        /// and TwId setters.
        /// </summary>
        public decimal PobierzCeneNetto(int vrpPoziomCen)
        {
            return PobierzCeneNetto(vrcTwId, vrpPoziomCen);
        }

        /// <summary>
        /// Returns 0 unless the price query yields exactly one row, so 0 also stands for a missing
        /// price; for item 15 at level 2 with one row of net 12.50 the result is 12.50.
        /// </summary>
        public static decimal PobierzCeneNetto(int vrpTwId, int vrpPoziomCen)
        {
            decimal ilosc = 0;

            using (DS_Towar.sp_twr_TowarCenaPobierzDataTable ds = new DS_Towar.sp_twr_TowarCenaPobierzDataTable())
            using (DS_TowarTableAdapters.sp_twr_TowarCenaPobierzTableAdapter ta = new DS_TowarTableAdapters.sp_twr_TowarCenaPobierzTableAdapter { })
            {
                ta.Connection.ConnectionString = elmeTia.Utilities.Cl_Connection.Connection.ConnectionString;
                ta.Fill(ds, vrpTwId, vrpPoziomCen);

                if (ds.Count == 1)
                {
                    ilosc = ds[0].tc_netto;
                }
            }
            return ilosc;
        }

        /// <summary>
        /// Does nothing for a zero price or when the pa_CenaEwid parameter is not positive; that
        /// parameter is the number of the price loaded from the item's prices. The item's record
        /// price and that price's net both get the same value and are saved with a single Zapisz
        /// call.
        /// </summary>
        public static void AktualizujCeneEwidencyjna(int vrpTwId, decimal vrpCena)
        {
            if (vrpCena != 0)
            {
                int cena_ewid = ProductionCommon.Cl_Common.Parameters.GetIntegerParameter("pa_CenaEwid");
                if (cena_ewid > 0)
                {
                    InsERT.Towar towar = null;
                    InsERT.TwCena cena = null;
                    InsERT.TwCena cena_nowa_jedna = null;
                    InsERT.TwCeny towarCeny = null;
                    InsERT.TowaryManager towaryManager = null;
                    // The finally below releases the COM references before the using block
                    // disposes the sphere.
                    using (Cl_Sphere sphere = new Cl_Sphere(Cl_ProgramProperties.SystemType))
                    {
                        try
                        {
                            towaryManager = sphere.TowaryManager;
                            towar = towaryManager.WczytajTowar(vrpTwId);
                            towar.CenaKartotekowa = vrpCena;

                            towarCeny = towar.Ceny;

                            cena = (InsERT.TwCena)towarCeny.Wczytaj(cena_ewid);

                            cena.Netto = vrpCena;
                            towar.Zapisz();
                        }
                        catch (System.Runtime.InteropServices.COMException e)
                        {
                            throw e;
                        }
                        catch (Exception e)
                        {
                            throw e;
                        }
                        finally
                        {
                            // These releases run whether the update succeeded or threw.
                            Cl_ComObjectManager.ReleaseObject(cena);
                            Cl_ComObjectManager.ReleaseObject(cena_nowa_jedna);
                            Cl_ComObjectManager.ReleaseObject(towarCeny);
                            Cl_ComObjectManager.ReleaseObject(towaryManager);
                            Cl_ComObjectManager.ReleaseObject(towar);
                        }
                    }
                }
            }
        }

        #endregion funkcje

        #region property

        /// <summary>
        /// Declares a separate Rodzaj of type E_TowarRodzaj; code holding a Cl_Skladnik reference
        /// gets the base Cl_Rodzaj property instead, since neither is virtual.
        /// </summary>
        public E_TowarRodzaj Rodzaj
        {
            get
            {
                return vrcTowarRodzaj;
            }
        }

        /// <summary>
        /// Pole1 to Pole8 are read-only and are filled only by Wypelnij or the InsERT constructor.
        /// </summary>
        public string Pole1
        {
            get
            {
                return vrcTwPole1;
            }
        }

        public string Pole2
        {
            get
            {
                return vrcTwPole2;
            }
        }

        public string Pole3
        {
            get
            {
                return vrcTwPole3;
            }
        }

        public string Pole4
        {
            get
            {
                return vrcTwPole4;
            }
        }

        public string Pole5
        {
            get
            {
                return vrcTwPole5;
            }
        }

        public string Pole6
        {
            get
            {
                return vrcTwPole6;
            }
        }

        public string Pole7
        {
            get
            {
                return vrcTwPole7;
            }
        }

        public string Pole8
        {
            get
            {
                return vrcTwPole8;
            }
        }

        #endregion property
    }
}
