/*
 * Checks elmeTia's parameter store, session locks and ProductionCommon's unit ratios against the
 * database named "Produkcja" in the configuration. The constructor runs before each test, as xUnit
 * builds a new instance per test. It points Cl_Connection at that database and sets the system
 * user to admin with id 1, so a test that switches the user does not affect the next one.
 * Parameter tests write under the test program id, apart from those that read the production
 * program's own parameters. Lock tests pick a random object id so separate runs do not meet each
 * other's locks.
 */
using System;
using System.Configuration;
using elmeTia.Utilities;
using elmeTia.Utilities.Parameter;
using elmeTia.Utilities.Session;
using elmeTia.Utilities.Session.Manager;
using ProductionCommon;
using ProductionCommon.Measures;
using Xunit;

namespace Produkcja.Tests
{
    // Parameters, sessions and edit locks of elmeTia, units of measure of ProductionCommon, against the running database.
    [Collection("Baza")]
    public class ParametryBlokadaTests
    {
        /// <summary>
        /// Program id used for the tests' own parameters, sessions and lock lookups.
        /// </summary>
        private const int cngProgramTestowy = 926;

        public ParametryBlokadaTests()
        {
            Cl_Connection.ConnectionString = ConfigurationManager.ConnectionStrings["Produkcja"].ConnectionString;
            Cl_ProgramProperties.SystemUser = new Cl_User { Id = 1, Login = "admin", FullName = "Administrator" };
        }

        [Fact]
        public void Parametry_wczytane_z_bazy_a_zmieniony_zapisany_i_odczytany_ponownie()
        {
            // The values are first saved directly through ClM_Parameter, so Load starts from known
            // values whatever an earlier run left behind.
            ClM_Parameter.SaveParameter(Cl_Connection.ConnectionString, cngProgramTestowy, new ClE_Parameter { Name = "pa_IlDniZlec", Type = E_ParameterType.Integer, Value = 7 });
            ClM_Parameter.SaveParameter(Cl_Connection.ConnectionString, cngProgramTestowy, new ClE_Parameter { Name = "pa_GenRuchMag", Type = E_ParameterType.Boolean, Value = true });
            Cl_Parameters vrlParametry = new Cl_Parameters(Cl_Connection.ConnectionString, cngProgramTestowy);
            vrlParametry.Load();
            Assert.Equal(7, vrlParametry.GetIntegerParameter("pa_IlDniZlec"));
            Assert.True(vrlParametry.GetBooleanParameter("pa_GenRuchMag"));

            vrlParametry["pa_IlDniZlec"] = 14m;          // a CalcEdit gives decimal
            vrlParametry["pa_GenRuchMag"] = false;
            vrlParametry.Save();

            // After Save, a second Cl_Parameters on the same program reads 14 and false.
            // LoadParameter reads the same values straight from the store, the decimal 14 coming
            // back as an integer.
            Cl_Parameters vrlPonownie = new Cl_Parameters(Cl_Connection.ConnectionString, cngProgramTestowy);
            vrlPonownie.Load();
            Assert.Equal(14, vrlPonownie.GetIntegerParameter("pa_IlDniZlec"));
            Assert.False(vrlPonownie.GetBooleanParameter("pa_GenRuchMag"));
            Assert.False(Convert.ToBoolean(ClM_Parameter.LoadParameter(Cl_Connection.ConnectionString, cngProgramTestowy, "pa_GenRuchMag").Value));
            Assert.Equal(14, Convert.ToInt16(ClM_Parameter.LoadParameter(Cl_Connection.ConnectionString, cngProgramTestowy, "pa_IlDniZlec").Value));
        }

        [Fact]
        public void Parametry_Produkcji_maja_wartosci_pierwszego_uruchomienia()
        {
            Cl_Parameters vrlParametry = new Cl_Parameters(Cl_Connection.ConnectionString, Cl_Common.ProgramId);
            vrlParametry.Load();
            Assert.True(vrlParametry.GetIntegerParameter("pa_MgProdukcyjny") > 0);
            Assert.True(System.Linq.Enumerable.Count(vrlParametry.Names) >= 39);
        }

        [Fact]
        public void Brakujacy_parametr_daje_zero_i_false_a_ustawiony_trafia_do_bazy()
        {
            Cl_Parameters vrlParametry = new Cl_Parameters(Cl_Connection.ConnectionString, cngProgramTestowy);
            vrlParametry.Load();
            // A name that was never saved reads as 0 and false through Cl_Parameters and as a null
            // Value through LoadParameter, without an exception.
            Assert.Equal(0, vrlParametry.GetIntegerParameter("pa_Brak"));
            Assert.False(vrlParametry.GetBooleanParameter("pa_Brak"));
            Assert.Null(ClM_Parameter.LoadParameter(Cl_Connection.ConnectionString, cngProgramTestowy, "pa_Brak").Value);

            // A random value from 1 to 999 (Next excludes its upper bound) makes the read-back
            // show this run's write rather than a leftover row.
            int vrlWartosc = new Random().Next(1, 1000);
            vrlParametry["pa_TestNowy"] = vrlWartosc;
            vrlParametry.Save();
            Assert.Equal(vrlWartosc, ClM_Parameter.LoadParameter(Cl_Connection.ConnectionString, cngProgramTestowy, "pa_TestNowy").Value);
        }

        [Fact]
        public void Niezmieniony_parametr_nie_jest_zapisywany()
        {
            Cl_Parameters vrlParametry = new Cl_Parameters(Cl_Connection.ConnectionString, Cl_Common.ProgramId);
            vrlParametry.Load();
            // Assigning the value the parameter already holds does not mark it as changed, so
            // ChangedNames stays empty.
            vrlParametry["pa_RoundType"] = vrlParametry.GetIntegerParameter("pa_RoundType");
            Assert.Empty(vrlParametry.ChangedNames);
        }

        [Fact]
        public void Obiekt_zablokowany_w_jednej_sesji_jest_odmowiony_drugiej()
        {
            // A random object id from 100000 to 899999 keeps this lock apart from other runs.
            int vrlObiektId = new Random().Next(100000, 900000);
            Cl_ProgramCommon vrlPierwsza = new Cl_ProgramCommon(cngProgramTestowy);
            // The first session, opened while admin is the system user, locks the object under
            // type 3; the finally block disposes that session at the end.
            vrlPierwsza.Session.ObjectBlocker.BlockObject(vrlObiektId, 3);
            try
            {
                Assert.NotNull(new ClM_Blockade(new Cl_Connection()).GetBlockade(vrlObiektId, 3, cngProgramTestowy)); // own lock

                // With the system user switched to id 2 and a second session open, the same lookup
                // now throws, naming the lock's owner in bold markup.
                Cl_ProgramProperties.SystemUser = new Cl_User { Id = 2, Login = "jan", FullName = "Jan" };
                using (Cl_Session vrlDruga = new Cl_Session(cngProgramTestowy))
                {
                    Cl_ObjectBlockedException vrlBlad = Assert.Throws<Cl_ObjectBlockedException>(
                        () => new ClM_Blockade(new Cl_Connection()).GetBlockade(vrlObiektId, 3, cngProgramTestowy));
                    Assert.Contains("<b>admin</b>", vrlBlad.Message);
                    Assert.Null(new ClM_Blockade(new Cl_Connection()).GetBlockade(vrlObiektId, 4, cngProgramTestowy)); // another type is free

                    vrlDruga.ObjectBlocker.UnblockObject(vrlObiektId, 3); // someone else's lock stays
                    Assert.Throws<Cl_ObjectBlockedException>(() => new ClM_Blockade(new Cl_Connection()).GetBlockade(vrlObiektId, 3, cngProgramTestowy));
                }
            }
            finally { vrlPierwsza.Dispose(); }
        }

        [Fact]
        public void Zakonczona_sesja_zwalnia_blokady()
        {
            int vrlObiektId = new Random().Next(100000, 900000);
            // The lock is taken inside a session that is disposed at once; a later session then
            // finds no lock for that object and type.
            using (Cl_Session vrlPierwsza = new Cl_Session(cngProgramTestowy))
                vrlPierwsza.ObjectBlocker.BlockObject(vrlObiektId, 5);
            using (Cl_Session vrlDruga = new Cl_Session(cngProgramTestowy))
                Assert.Null(new ClM_Blockade(new Cl_Connection()).GetBlockade(vrlObiektId, 5, cngProgramTestowy));
        }

        [Fact]
        public void Przelicznik_jednostki_z_kartoteki_towaru()
        {
            Cl_MeasureHelper vrlPomocnik = new Cl_MeasureHelper();
            Assert.Equal(12.5m, vrlPomocnik.GetMeasureRatio(1, "ark"));   // BLACHA-1: 1 ark = 12.5 kg
            Assert.Equal(1m, vrlPomocnik.GetMeasureRatio(1, "kg"));       // base unit
            Assert.Equal(1m, vrlPomocnik.GetMeasureRatio(1, "szt"));      // not a unit of this good
        }
    }
}
