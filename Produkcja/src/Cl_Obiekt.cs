/*
 * Base business object that holds identity, descriptive text, audit data and edit state, and hooks
 * into the session's object-blocking service. ZablokujObiekt and ZwolnijObiekt take and release a
 * block through the session's ObjectBlocker. Zablokowany asks a ClM_Blockade manager once whether
 * the object is blocked and caches the answer. Edytowalny combines that cached answer with the
 * active, editable and duplication flags. Subclasses report validation and save outcomes through
 * the three events by calling the protected On... methods.
 */
using System;
using System.Data.SqlClient;

namespace Produkcja
{
    public class Cl_Obiekt : Cl_ObiektUzytkownik
	{
        public delegate void NiezapisanoEventHandler(string vrpKomunikat);
        public delegate void SprawdzenieBladEventHandler(string vrpKomunikat);
        public delegate void ZapisanoEventHandler(string vrpKomunikat);

        protected int vrcId;
        protected string vrcSymbol;
        protected string vrcNazwa;
        protected string vrcOpis;
        protected bool vrcAktywny;
        protected E_ObiektTyp vrcObiektTyp;
        protected bool vrcEdytowalny;
        protected bool vrcPowielanie;
        protected string vrcKontrolaTresc;
        bool vrcZablokowany;
        bool vrcSprawdzonaBlokada;
        string vrcBlokadaKomunikat;

        public Cl_Obiekt()
        {
            vrcSymbol = ""; vrcNazwa = ""; vrcOpis = ""; vrcKontrolaTresc = "";
            vrcAktywny = true; vrcEdytowalny = true; vrcPowielanie = false;
            vrcZablokowany = false; vrcSprawdzonaBlokada = false; vrcBlokadaKomunikat = "";
            InicjujDaneZmian();
        }
        /// <summary>
        /// Resets the audit fields inherited from Cl_ObiektUzytkownik to empty names, zero user ids
        /// and Cl_Stale.cngDataWzorcowa.
        /// </summary>
        protected void InicjujDaneZmian()
        {
            vrcUzNazwaIns = ""; vrcUzNazwaUpd = "";
            vrcUzIdIns = 0; vrcUzIdUpd = 0;
            vrcDataIns = Cl_Stale.cngDataWzorcowa;
            vrcDataUpd = Cl_Stale.cngDataWzorcowa;
        }
        public virtual void ZablokujDoEdycji() { vrcEdytowalny = false; }
        public virtual void ZablokujObiekt()
        {
            // Objects with an ID of 0 or less are not blocked, because the block is keyed by ID
            // and object type.
            if (ID > 0) ProductionCommon.Cl_Common.Common.Session.ObjectBlocker.BlockObject(ID, (int)this.ObiektTyp);
        }
        public virtual void ZwolnijObiekt() { ProductionCommon.Cl_Common.Common.Session.ObjectBlocker.UnblockObject(this.ID,(int)this.ObiektTyp); }
        /// <summary>
        /// Asks the blockade manager about this object's ID and type and the current license's
        /// program id; a Cl_ObjectBlockedException counts as blocked, and its message is kept for
        /// BlokadaTresc.
        /// </summary>
        bool SprawdzCzyZablokowany()
        {
            bool retVal = false;
            try
            {
                elmeTia.Utilities.Session.Manager.ClM_Blockade clM_BlockMenager = new elmeTia.Utilities.Session.Manager.ClM_Blockade(new elmeTia.Utilities.Cl_Connection());
                var result = clM_BlockMenager.GetBlockade(this.ID, (int)this.ObiektTyp, ProductionCommon.Cl_Common.Common.CurrentLicense.ProgramId);
                if (result != null) retVal = true;
                retVal = false;
            }
            catch (elmeTia.Utilities.Session.Cl_ObjectBlockedException ex) { vrcBlokadaKomunikat = ex.Message; retVal = true; }
            return retVal;
        }
        /// <summary>
        /// Returns the stored blockade message with the &lt;b&gt; and &lt;/b&gt; tags removed, so
        /// "&lt;b&gt;x&lt;/b&gt;" gives "x".
        /// </summary>
        protected string ZwrocTrescBlokady() { return vrcBlokadaKomunikat.Replace("<b>", "").Replace("</b>", ""); }
        public event SprawdzenieBladEventHandler SprawdzonoBlad;
        /// <summary>
        /// Raises SprawdzonoBlad only when at least one handler is attached; OnZapisano and
        /// OnNiezapisano follow the same pattern.
        /// </summary>
        protected virtual void OnSprawdzenieBlad(string vrpKomunikat) { if (SprawdzonoBlad != null) SprawdzonoBlad(vrpKomunikat); }
        public event ZapisanoEventHandler Zapisano;
        protected virtual void OnZapisano(string vrpKomunikat) { if (Zapisano != null) Zapisano(vrpKomunikat); }
        public event NiezapisanoEventHandler Niezapisano;
        protected virtual void OnNiezapisano(string vrpKomunikat) { if (Niezapisano != null) Niezapisano(vrpKomunikat); }
        public int ID { get { return vrcId; } }
        public string Symbol { get { return vrcSymbol; } set { vrcSymbol = value; } }
        public string Nazwa { get { return vrcNazwa; } set { vrcNazwa = value; } }
        public string Opis { get { return vrcOpis; } set { vrcOpis = value; } }
        public int UzytkownikIDDodal { get { return vrcUzIdIns; } }
        public string UzytkownikNazwaDodal { get { return vrcUzNazwaIns; } }
        public DateTime DataDodania { get { return vrcDataIns; } }
        public int UzytkownikIDModyf { get { return vrcUzIdUpd; } }
        public string UzytkownikNazwaModyf { get { return vrcUzNazwaUpd; } }
        public DateTime DataModyf { get { return vrcDataUpd; } }
        public bool Aktywny { get { return vrcAktywny; } }
        public E_ObiektTyp ObiektTyp { get { return vrcObiektTyp; } }
        /// <summary>
        /// Example: an inactive object (vrcAktywny false) is still editable when vrcPowielanie is
        /// true, unless Zablokowany reports a block; reading this property can therefore trigger
        /// the blockade lookup.
        /// </summary>
        public bool Edytowalny
        {
            get { return ((vrcEdytowalny && vrcAktywny) || vrcPowielanie) && (!this.Zablokowany); }
        }
        public bool Zablokowany
        {
            get
            {
                // The lookup runs on the first read only; the flag is private and is reset nowhere
                // but the constructor, so this instance does not see later changes to the
                // blockade.
                if (!vrcSprawdzonaBlokada)
                {
                    vrcZablokowany = SprawdzCzyZablokowany();
                    vrcSprawdzonaBlokada = true;
                }
                return vrcZablokowany;
            }
        }
        public bool Powielanie { get { return vrcPowielanie; } }
        public string KontrolaTresc { get { return vrcKontrolaTresc; } }
        public string BlokadaTresc { get { return vrcBlokadaKomunikat; } }
        public bool WywolanaPrzezInnyObiekt { get; set; }
    }
}
