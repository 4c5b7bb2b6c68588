using System.Configuration;
using System.Data.SqlClient;
using Xunit;

namespace Produkcja.Tests
{
    public class StartTests
    {
        [Fact]
        public void Polaczenie_z_App_config_wskazuje_ten_komputer()
        {
            var vrlBudowniczy = new SqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings["Produkcja"].ConnectionString);
            Assert.StartsWith("127.0.0.1", vrlBudowniczy.DataSource);
        }
    }
}
