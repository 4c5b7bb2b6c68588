/*
 * Launches the Subiekt module of the InsERT GT COM library on the server and database named in the
 * program's SQL connection string. It hands out that running instance's documents, goods and
 * contractors managers and its warehouse id. Dispose ends the instance, then releases it and the
 * GT object.
 */
using System;
using System.Data.SqlClient;
using InsERT;

namespace elmeTia.Utilities.Sphere
{
    /// <summary>
    /// A session of the InsERT system (Sfera): starts Subiekt GT on the program's database as the program's user
    /// and gives its managers; Dispose ends it.
    /// </summary>
    public class Cl_Sphere : IDisposable
    {
        private GT vrcGT;
        private Subiekt vrcSubiekt;

        public Cl_Sphere(E_SystemType vrpSystemType)
        {
            SqlConnectionStringBuilder vrlBuilder = new SqlConnectionStringBuilder(Cl_Connection.ConnectionString);
            // With integrated security no SQL login or password is given to GT; the operator is
            // the program's system user login, or null when there is none.
            vrcGT = new GT
            {
                Produkt = ProduktEnum.gtaProduktSubiekt,
                Serwer = vrlBuilder.DataSource,
                Baza = vrlBuilder.InitialCatalog,
                Uzytkownik = vrlBuilder.IntegratedSecurity ? null : vrlBuilder.UserID,
                UzytkownikHaslo = vrlBuilder.IntegratedSecurity ? null : vrlBuilder.Password,
                Operator = Cl_ProgramProperties.SystemUser?.Login
            };
            vrcSubiekt = vrcGT.Uruchom();
        }

        public SuDokumentyManager SuDokumentyManager => vrcSubiekt.SuDokumentyManager;

        public TowaryManager TowaryManager => vrcSubiekt.TowaryManager;

        public KontrahenciManager KontrahenciManager => vrcSubiekt.KontrahenciManager;

        /// <summary>The warehouse new documents are made in.</summary>
        public int WarehouseID
        {
            get { return vrcSubiekt.MagazynId; }
            set { vrcSubiekt.MagazynId = value; }
        }

        public void Dispose()
        {
            // A second Dispose skips Zakoncz and only passes a null GT to ReleaseObject, which
            // ignores it. After Dispose, every manager and warehouse property throws
            // NullReferenceException.
            if (vrcSubiekt != null)
            {
                vrcSubiekt.Zakoncz();
                Cl_ComObjectManager.ReleaseObject(vrcSubiekt);
                vrcSubiekt = null;
            }
            Cl_ComObjectManager.ReleaseObject(vrcGT);
            vrcGT = null;
        }
    }
}
