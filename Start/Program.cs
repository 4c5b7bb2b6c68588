using System;
using System.Configuration;
using System.Windows.Forms;

namespace Produkcja.Start
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            string vrlPolaczenie = ConfigurationManager.ConnectionStrings["Produkcja"].ConnectionString;
            Application.Run(new Form { Text = "Produkcja" });
        }
    }
}
