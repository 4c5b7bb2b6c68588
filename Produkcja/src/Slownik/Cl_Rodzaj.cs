/*
 * Object kind from a dictionary, identified by id and object type, whose name is read lazily from
 * the database. A null cached name means it has not been read yet; an id of 0 or below gets an
 * empty name at once and is never queried.
 */
using System;
using elmeTia.Utilities;
using ProductionCommon;

namespace Produkcja.Slownik
{
    /// <summary>
    /// Rodzaj obiektu (słownik xor_obiektrodzaj): identyfikator rodzaju w obrębie typu obiektu i jego nazwa.
    /// </summary>
    public class Cl_Rodzaj
    {
        private readonly int vrcId;
        private readonly E_ObiektTyp vrcObiektTyp;
        private string vrcNazwa;

        /// <summary>Brak rodzaju dla danego typu obiektu.</summary>
        public Cl_Rodzaj(E_ObiektTyp vrpObiektTyp)
        {
            vrcId = 0;
            vrcObiektTyp = vrpObiektTyp;
            vrcNazwa = "";
        }

        /// <summary>Rodzaj o podanym identyfikatorze dla typu obiektu; nazwa czytana z bazy przy pierwszym użyciu.</summary>
        public Cl_Rodzaj(int vrpId, E_ObiektTyp vrpObiektTyp)
        {
            vrcId = vrpId;
            vrcObiektTyp = vrpObiektTyp;
            // null marks a name still to be read.
            vrcNazwa = vrpId > 0 ? null : "";
        }

        public int ID { get { return vrcId; } }

        public E_ObiektTyp ObiektTyp { get { return vrcObiektTyp; } }

        public string Nazwa
        {
            get
            {
                if (vrcNazwa == null)
                {
                    // The cache is set to empty before the query, so a missing row leaves the name
                    // empty, and after a query that throws, later calls return the empty name
                    // without querying again.
                    vrcNazwa = "";
                    using (DS_Slownik.sp_slw_ObiektRodzajPobierzDataTable vrlDT = new DS_Slownik.sp_slw_ObiektRodzajPobierzDataTable())
                    using (DS_SlownikTableAdapters.sp_slw_ObiektRodzajPobierzTableAdapter vrlTA = new DS_SlownikTableAdapters.sp_slw_ObiektRodzajPobierzTableAdapter())
                    {
                        vrlTA.Connection.ConnectionString = Cl_Connection.Connection.ConnectionString;
                        // The program id of the current licence is narrowed to short;
                        // Convert.ToInt16 throws if it does not fit.
                        vrlTA.Fill(vrlDT, vrcId, (int)vrcObiektTyp, Convert.ToInt16(Cl_Common.Common.CurrentLicense.ProgramId));
                        if (vrlDT.Count > 0)
                            vrcNazwa = vrlDT[0].xor_nazwa;
                    }
                }
                return vrcNazwa;
            }
        }
    }
}
