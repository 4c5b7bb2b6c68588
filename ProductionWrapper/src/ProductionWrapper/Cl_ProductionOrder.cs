/*
 * Builds production orders and realisations, and fills a realisation's operation and component
 * tables from its technology. FillRealisationOperation loads a stored realisation, then runs
 * FillOperation and FillComponents in that order. It saves the operations over an opened
 * SqlConnection and approves the realisation when pa_Autozatwierdzanie is set. FillComponents must
 * follow FillOperation because it links each component to an OperacjaDT row by matching ro_op_id.
 * ShowOrder is separate: it loads a document through the COM manager and shows it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using InsERT;
using elmeTia.Utilities;
using elmeTia.Utilities.Sphere;
using ProductionWrapperInterface;
using ProductionCommon;
using ProductionCommon.Measures;
using Produkcja;
using Produkcja.Zlecenie;
using Produkcja.Zlecenie.Realizacja;
using Produkcja.Slownik;
using Produkcja.Technologia;
using Produkcja.Technologia.Skladnik;
using Produkcja.Slownik.Status;
using Produkcja.Towar;
using Produkcja.Produkt;





namespace ProductionWrapper
{
    /// <summary>
    /// Holds only static helpers; each method creates its own objects, adapters and connections.
    /// </summary>
    public  class Cl_ProductionOrder
    {
      
        #region CreateProductionOrder


        /// <summary>
        /// Returns a new Realizacja-type Cl_Zlecenie as I_ProductionOrder, with its element's
        /// Rodzaj set to id 1 of the ZlecenieElement kind; nothing is saved here.
        /// </summary>
        public static I_ProductionOrder CreateProductionOrder()
        {
            Cl_Zlecenie vrlZlecenie = new Cl_Zlecenie(E_ZlecenieTyp.Realizacja);
            vrlZlecenie.Element.Rodzaj = new Cl_Rodzaj(1, E_ObiektTyp.ZlecenieElement);
            return vrlZlecenie;

        }


        /// <summary>
        /// Returns an unsaved Cl_Realizacja whose warehouse comes from the pa_MgProdukcyjny
        /// parameter and whose ObjectType is 24, both set through the I_Realisation interface.
        /// </summary>
        public static I_Realisation CreateRealiastion()
        {

            Cl_Realizacja vrlRealizacja = new Cl_Realizacja();
            ((I_Realisation)vrlRealizacja).MagazynID = Cl_Common.Parameters.GetIntegerParameter("pa_MgProdukcyjny");
            ((I_Realisation)vrlRealizacja).ObjectType = 24;

            return vrlRealizacja;

        }

        /// <summary>
        /// Appends one SkladnikDT row per technology component, linked to a matching OperacjaDT
        /// row. A main component with sk_id 1 becomes a product row; every other component is
        /// scaled by quantity.
        /// </summary>
        private static void FillComponents(Cl_Realizacja vrpRealisation)
        {

          

            DS_Technologia.sp_tch_OperacjaSkladnikListaDataTable vrlDT = new DS_Technologia.sp_tch_OperacjaSkladnikListaDataTable();
            Produkcja.Technologia.DS_TechnologiaTableAdapters.sp_tch_OperacjaSkladnikListaTableAdapter vrlAdapter = new Produkcja.Technologia.DS_TechnologiaTableAdapters.sp_tch_OperacjaSkladnikListaTableAdapter();
            // The adapter's connection string must be set before Fill loads the component list for
            // TechnologiaID, with 0 as the first argument.
            vrlAdapter.Connection.ConnectionString = Cl_Connection.ConnectionString;
            vrlAdapter.Fill(vrlDT, 0, vrpRealisation.TechnologiaID);

            // An empty component list leaves SkladnikDT unchanged.
            if (vrlDT.Count > 0)
            {
                // vrlObId is not reset per component: if no operation row matches, the previous
                // component's id is reused, or 0 for the first component.
                int vrlObId = 0;
                DataRow[] vrlRows = null;
                // The technology's base quantity is read once and scales every ordinary component
                // below.
                decimal vrlIloscTechnologii = new Cl_Technologia(vrpRealisation.TechnologiaID).Ilosc;


                foreach (DS_Technologia.sp_tch_OperacjaSkladnikListaRow vrlRow in vrlDT)
                {



                    // Only the first matching operation row is used, and rows with ro_status 3 are
                    // skipped.
                    vrlRows = vrpRealisation.OperacjaDT.Select(string.Format("ro_op_id = {0} and ro_status <> 3", vrlRow.ops_op_id));
                    if (vrlRows.Length > 0)
                    {
                        vrlObId = ((DS_Realizacja.sp_rea_OperacjaListaRow)vrlRows[0]).id;

                    }


                    var vrlTyp = new Produkcja.Slownik.Cl_Rodzaj(vrlRow.sk_obtyp, E_ObiektTyp.Skladnik).Nazwa;

                    // A main-kind component with sk_id 1 takes its data from the order element's
                    // product instead of from the technology row.
                    if (vrlRow.ops_xor_id == (int)E_ZlecenieSkladnikType.Glowny && vrlRow.sk_id == 1)
                    {

                        int vrlTowarId = 0;
                        int vrlObjTyp = 0;
                        int vrlTowarTWId = 0;
                        string vrlSymbol = string.Empty;
                        string vrlNazwa = string.Empty;
                        decimal vrlWaga = 0;
                        int vrlWagaJmId = 0;
                        string vrlWagaJm = string.Empty;
                        decimal vrlIlosc = 0;
                        int vrlXjmId = 0;
                        string vrlJm = string.Empty;

                        // Only a realisation of the ZlecenieElement kind fills these values;
                        // otherwise the product row is added with zeros and empty strings.
                        if (vrpRealisation.ObTyp == E_ObiektTyp.ZlecenieElement)
                        {
                            var vrlOrderElement = new Cl_ZlecenieElement(vrpRealisation.Obid);
                            vrlIlosc = vrlOrderElement.Ilosc;
                      
                            vrlXjmId = vrlOrderElement.XjmID;
                            vrlJm = vrlOrderElement.Jm;
                            var vrlProdukt = new Cl_Produkt(vrlOrderElement.ProduktID);

                           

                            vrlTowarId = vrlProdukt.ID;
                            vrlObjTyp = (int)E_ObiektTyp.Produkt;
                            vrlSymbol = vrlProdukt.Symbol;
                            vrlNazwa = vrlProdukt.Nazwa;
                            vrlTowarTWId = vrlProdukt.TowarID;
                            vrlWaga = vrlProdukt.Waga;
                            vrlWagaJmId = vrlProdukt.XjmIDWag;
                            vrlWagaJm = vrlProdukt.JmWag;

                        }


                        // Clears rs_glowny on this operation's existing main rows before the
                        // product row is added.
                        foreach (DataRow vrlRowCur in vrpRealisation.SkladnikDT.Select("rs_glowny = 1 and obid = " + vrlObId.ToString()))
                        {
                            ((DS_Realizacja.sp_rea_SkladnikListaRow)vrlRowCur).rs_glowny = false;
                        }

                        vrpRealisation.SkladnikDT.Addsp_rea_SkladnikListaRow(vrlObId, 0, 0, 0, 0, 1, vrlIlosc
                            , 0, 0, 0, 0, vrlXjmId, vrlJm, vrlWaga, vrlWagaJmId, vrlWagaJm, vrlRow.ops_mg_id, vrlRow.ops_xor_id
                            , vrlRow.sk_id, vrlRow.sk_obtyp
                            , "", vrlRow.ops_cenapoz, 0, 0, 0, 0, true, Cl_Stale.cngDataWzorcowa, "", 0
                            , true, vrlTowarId, vrlObjTyp, "Produkt"
                            , vrlSymbol, vrlNazwa, vrlTowarTWId, 0, "", "", 1, vrlIlosc,0,1);
                    }
                    else
                    {
                   
                        decimal vrlCenaNetto = 0;
                        decimal vrlCenaBrutto = 0;
                        // Only material components get a net price: the stored unit price times
                        // the ratio for the operation's unit. For example, a price of 4 with a
                        // ratio of 2.5 gives 10; gross stays 0.
                        if (vrlRow.sk_obtyp == (byte)E_ObiektTyp.TowarMaterial)
                        {
                            Cl_MeasureHelper vrlHelper = new Cl_MeasureHelper();
                            decimal vrlRatio = vrlHelper.GetMeasureRatio(vrlRow.sk_id, vrlRow.ops_jm);
                            vrlCenaNetto = Cl_Towar.PobierzCeneNetto(vrlRow.sk_id, vrlRow.ops_cenapoz) * vrlRatio;
                        }

                        // Quantity is scaled from technology size to realisation size: a
                        // realisation of 50, a technology of 10 and ops_ilosc 2 give 50 / 10 * 2 =
                        // 10. A technology quantity of 0 makes the decimal division throw
                        // DivideByZeroException.
                        vrpRealisation.SkladnikDT.Addsp_rea_SkladnikListaRow(vrlObId, 0, 0, 0, vrlRow.ops_id, vrlRow.ops_ilosctyp, vrpRealisation.Ilosc / vrlIloscTechnologii * vrlRow.ops_ilosc
                                                                             , vrlRow.ops_procentilos, 0, 0, 0, vrlRow.ops_xjm_id, vrlRow.ops_jm, vrlRow.ops_waga, vrlRow.ops_xjm_idwag, vrlRow.ops_jmwag
                                              , vrlRow.ops_mg_id, vrlRow.ops_xor_id, 0, 0, "", vrlRow.ops_cenapoz, vrlCenaNetto, vrlCenaBrutto, 0, 0
                                              , true, Cl_Stale.cngDataWzorcowa, "", 0
                                              , vrlRow.ops_glowny, vrlRow.sk_id, vrlRow.sk_obtyp, vrlRow.sk_obtypnaz, vrlRow.sk_symbol, vrlRow.sk_nazwa, vrlRow.sk_tw_id, 0, "", "", 1, vrlRow.ops_ilosc, 0,1);
                    }


                }
            }

        }




        /// <summary>
        /// Copies each operation of the realisation's technology into a new OperacjaDT row. Each
        /// row gets id 0, is linked by ro_re_id, takes its dates from Cl_Stale.cngDataWzorcowa and
        /// has planned status.
        /// </summary>
        private static void FillOperation(Cl_Realizacja vrpRealisation)
        {
            Cl_Technologia vrlTechnologia = new Cl_Technologia(vrpRealisation.TechnologiaID);
            // Status 1 is loaded once before the loop, so each row reuses its name.
            Cl_Status vrlStatusDefault = new Cl_Status(1, E_ObiektTyp.Operacja);
            foreach (DS_Technologia.sp_tch_OperacjaListaRow vrlRow in vrlTechnologia.OperacjaDT)
            {
                var vrlRowOperation = vrpRealisation.OperacjaDT.Newsp_rea_OperacjaListaRow();
                vrlRowOperation.ro_id = 0;
                vrlRowOperation.ro_re_id = vrpRealisation.ID;
                vrlRowOperation.ro_op_id = vrlRow.op_id;
                vrlRowOperation.ro_dataroz = Cl_Stale.cngDataWzorcowa;
                vrlRowOperation.ro_datazak = Cl_Stale.cngDataWzorcowa;
                vrlRowOperation.ro_wy_id = vrlRow.op_wy_id;
                vrlRowOperation.ro_gn_id = vrlRow.op_gn_id;
                vrlRowOperation.ro_st_id = vrlRow.op_st_id;
                vrlRowOperation.ro_iloscosob = vrlRow.op_iloscosob;
                vrlRowOperation.ro_xst_id = 1;
                vrlRowOperation.op_kod = vrlRow.op_kod;
                vrlRowOperation.xst_nazwa = vrlStatusDefault.Nazwa;
                vrlRowOperation.ro_status = (byte)E_OrderOperationStatus.Zaplanowana;

                vrpRealisation.OperacjaDT.Addsp_rea_OperacjaListaRow(vrlRowOperation);
            }
        }

        /// <summary>
        /// Rebuilds a stored realisation's operations and components from its technology and saves
        /// them.
        /// </summary>
        public static void FillRealisationOperation(int vrpRealisationId)
        {
            Cl_Realizacja vrlRealisation = new Cl_Realizacja(vrpRealisationId, 0, E_ObiektTyp.ZlecenieElement);
            FillOperation(vrlRealisation);
            FillComponents(vrlRealisation);
            using (SqlConnection vrlConnection = new SqlConnection(Cl_Connection.Connection.ConnectionString))
            {
                // The connection must be open before ZapiszOperacje uses it. It is disposed when
                // the using block ends, after any approval.
                vrlConnection.Open();
                vrlRealisation.ZapiszOperacje(true, true, vrlConnection);
                if (Cl_Common.Parameters.GetBooleanParameter("pa_Autozatwierdzanie"))
                {
                    vrlRealisation.Zatwierdz(false,"");
                }

            }
        }

        #endregion
        #region Others
        /// <summary>
        /// Uniwersalna metoda do pokazania zlecenia, operuje na wyświetleniu dokumentu/zamówienia z programu Insert
        /// </summary>
        /// <param name="vrpOrderId">ID zamówienia</param>
        /// <returns> Brak informacji zwrotnej</returns>
        public static void ShowOrder(int vrpOrderId)
        {
            // The using block disposes the sphere wrapper only after the finally block has
            // released the document.
            using(Cl_Sphere vrlSphereWrapper=new Cl_Sphere(Cl_ProgramProperties.SystemType))
            {
                SuDokument vrlSuDokument = null;
                try
                {
                    // An id with no document shows nothing and raises no message; the int is boxed
                    // to object for the variant parameter.
                    if (vrlSphereWrapper.SuDokumentyManager.Istnieje(vrpOrderId))
                    {
                        vrlSuDokument = (SuDokument)vrlSphereWrapper.SuDokumentyManager.WczytajDokument(vrpOrderId);
                        vrlSuDokument.Wyswietl();
                    }
                }
                catch (Exception vrlEx)
                {
                    // Any failure while checking, loading or showing is reported as an error
                    // message and not rethrown.
                    Cl_Common.Messages.Error(vrlEx.Message);
                }
                finally
                {
                    // vrlSuDokument starts as null, so only a document that was actually loaded is
                    // released.
                    if (vrlSuDokument != null)
                    {
                        Cl_ComObjectManager.ReleaseObject(vrlSuDokument);
                    }

                }
            }

           
        }

        #endregion

    }
}
