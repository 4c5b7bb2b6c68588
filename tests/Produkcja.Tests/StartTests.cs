/*
 * Checks the program state after startup: the logged-in user, a parameter and the session are
 * loaded from the database. The main window builds with the expected title. Being in the "Program"
 * collection, it does not run in parallel with the other tests of that collection.
 */
using System.Linq;
using elmeTia.Utilities;
using ProductionCommon;
using Produkcja.Start;
using Xunit;

namespace Produkcja.Tests
{
    [Collection("Program")]
    public class StartTests
    {
        [Fact]
        public void Start_wczytuje_uzytkownika_i_parametry_z_bazy_i_otwiera_okno_glowne()
        {
            Assert.Equal("admin", Cl_ProgramProperties.SystemUser.Login);
            Assert.True(Cl_ProgramProperties.SystemUser.Id > 0);
            Assert.True(Cl_Common.Parameters.GetIntegerParameter("pa_MgProdukcyjny") > 0);
            Assert.True(Cl_Common.Common.Session.SessionId > 0);
            // The main window is created and shown, then disposed when the block ends.
            using (var vrlOkno = Cl_Start.UtworzOknoGlowne())
            {
                vrlOkno.Show();
                Assert.Equal("Produkcja", vrlOkno.Text);
            }
        }
    }
}
