/*
 * Prepares the program before its main window opens, then builds that window. Inicjuj must run
 * first. It sets the connection string that WczytajUzytkownika and the parameter load use, and it
 * fills Cl_Common.Common and Cl_Common.Parameters, which UtworzOknoGlowne reads. The window gets
 * module panels as tabs and menu entries that open list, dictionary and settings screens. The
 * settings entry goes through PokazUstawienia, which reloads panels after an OK.
 */
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using elmeTia.Controls.ModulesFormManager.ModulesForm.View;
using elmeTia.Utilities;
using elmeTia.Utilities.Parameter;
using ProductionCommon;

namespace Produkcja.Start
{
    /// <summary>What the program does before its main window opens, and the main window with its modules and menus.</summary>
    public static class Cl_Start
    {
        /// <summary>Connection and user from App.config, the program's session and its parameters from the database.</summary>
        public static void Inicjuj()
        {
            // The ConnectionStrings indexer returns null when the "Produkcja" entry is missing, so
            // reading ConnectionString then throws NullReferenceException before anything else is
            // set.
            Cl_Connection.ConnectionString = ConfigurationManager.ConnectionStrings["Produkcja"].ConnectionString;
            Cl_ProgramProperties.SystemType = E_SystemType.SubiektGT;
            // The user is read before the session object is made, so a login for which the
            // procedure returns no row stops the start with a ConfigurationErrorsException.
            Cl_ProgramProperties.SystemUser = WczytajUzytkownika(ConfigurationManager.AppSettings["Uzytkownik"]);
            Cl_Common.Common = new Cl_ProgramCommon(Cl_Common.ProgramId);
            Cl_Common.Parameters = new Cl_Parameters(Cl_Connection.ConnectionString, Cl_Common.ProgramId);
            // Parameters must be loaded here, before any window reads them, such as the
            // pa_GroupOrderImport switch below.
            Cl_Common.Parameters.Load();
        }

        static Cl_User WczytajUzytkownika(string vrpLogin)
        {
            using (SqlConnection vrlPolaczenie = Cl_Connection.Connection)
            using (SqlCommand vrlKomenda = new SqlCommand("sp_uzt_UzytkownikLoginPobierz", vrlPolaczenie))
            {
                vrlKomenda.CommandType = CommandType.StoredProcedure;
                vrlKomenda.Parameters.AddWithValue("@uz_login", vrpLogin);
                vrlPolaczenie.Open();
                using (SqlDataReader vrlCzytnik = vrlKomenda.ExecuteReader())
                {
                    // Only the first row is used, and any further rows are ignored.
                    if (!vrlCzytnik.Read())
                        throw new ConfigurationErrorsException("Nie ma aktywnego użytkownika " + vrpLogin + ".");
                    // DBNull concatenates as an empty string, and Trim removes the joining space,
                    // so a missing first name gives just the last name. GetString throws if
                    // uz_login is DBNull.
                    return new Cl_User
                    {
                        Id = vrlCzytnik.GetInt32(vrlCzytnik.GetOrdinal("uz_id")),
                        Login = vrlCzytnik.GetString(vrlCzytnik.GetOrdinal("uz_login")),
                        FullName = (vrlCzytnik["uz_imie"] + " " + vrlCzytnik["uz_nazwisko"]).Trim()
                    };
                }
            }
        }

        /// <summary>The main window: the module panels and the screens that no other screen opens.</summary>
        public static Frm_ModulesForm UtworzOknoGlowne()
        {
            Frm_ModulesForm vrlOkno = new Frm_ModulesForm();
            vrlOkno.DodajModul(new Produkcja.Zlecenie.UC_Zlecenie());
            // The group-import switch is read once, when the window is built, and is handed to the
            // panel's constructor.
            vrlOkno.DodajModul(new ProductionOrders.Orders.View.UC_OrderList(Cl_Common.Parameters.GetBooleanParameter("pa_GroupOrderImport")));
            // Each choice of the entry creates a new dialog, modal to the main window, and
            // disposes it when the dialog closes.
            vrlOkno.DodajPozycjeMenu("Kartoteki", "Produkty", () => { using (var vrlLista = new Produkcja.Produkt.Frm_ProduktLista(false)) vrlLista.ShowDialog(vrlOkno); });
            vrlOkno.DodajPozycjeMenu("Kartoteki", "Technologie", Produkcja.Technologia.Frm_TechnologiaLista.PokazListe);
            vrlOkno.DodajPozycjeMenu("Kartoteki", "Produkty - stany magazynowe", () => { using (var vrlStany = new Produkcja.Products.View.Frm_ProductList()) vrlStany.ShowDialog(vrlOkno); });
            vrlOkno.DodajPozycjeMenu("Słowniki", "Typy obiektów", Produkcja.Slownik.Frm_SlownikLista.PokazTypy);
            vrlOkno.DodajPozycjeMenu("Słowniki", "Stawki", Produkcja.Slownik.Frm_SlownikLista.PokazStawki);
            vrlOkno.DodajPozycjeMenu("Narzędzia", "Ustawienia", () => PokazUstawienia(vrlOkno));
            return vrlOkno;
        }

        /// <summary>The settings, modal; after a save the open panels whose settings changed reload (a panel not shown yet loads them when first shown).</summary>
        public static void PokazUstawienia(Frm_ModulesForm vrpOkno)
        {
            using (Produkcja.Administracja.Frm_Ustawienia vrlUstawienia = new Produkcja.Administracja.Frm_Ustawienia())
            {
                // Any result other than OK, such as Cancel or closing the window, returns without
                // touching the panels.
                if (vrlUstawienia.ShowDialog(vrpOkno) != System.Windows.Forms.DialogResult.OK)
                    return;
            }
            foreach (elmeTia.UC_Obiekt vrlModul in vrpOkno.Moduly)
            {
                I_ReloadForm vrlPanel = vrlModul as I_ReloadForm;
                // Only panels that implement I_ReloadForm and already have a window handle are
                // asked. ParameterChanged is checked before ReloadPanel, so a panel whose settings
                // did not change is not reloaded.
                if (vrlPanel != null && vrlModul.Created && vrlPanel.ParameterChanged())
                    vrlPanel.ReloadPanel();
            }
        }
    }
}
