/*
 * Shows one dictionary as a read-only grid filled from a stored procedure, and lets the user add
 * or edit entries through delegates that open each entry's own window. The constructor takes the
 * procedure name, a flat name/value parameter array, the key column and the column list. The
 * form's Load event runs Zaladuj, and Dodaj and Edytuj run it again so the grid shows what the
 * entry window saved. PokazTypy and PokazStawki build the form for two concrete dictionaries and
 * show it modally.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using elmeTia.Utilities;
using ProductionCommon;

namespace Produkcja.Slownik
{
    /// <summary>
    /// Lista wpisów słownika (typy obiektów, stawki) otwierana z okna głównego: dodanie i edycja wpisu w jego własnym oknie
    /// (Cl_Typ → Frm_Typ, Cl_Stawka → Frm_Stawka).
    /// </summary>
    public class Frm_SlownikLista : XtraForm
    {
        /// <summary>
        /// Name of the stored procedure that Zaladuj runs on every refresh.
        /// </summary>
        private readonly string vrcProcedura;
        /// <summary>
        /// ZwrocId reads this column from the current row, so the procedure's result has to contain
        /// it.
        /// </summary>
        private readonly string vrcPoleId;
        /// <summary>
        /// Opens the add window; Dodaj reloads the list only when this returns a value above 0.
        /// </summary>
        private readonly Func<int> vrcDodaj;
        /// <summary>
        /// Opens the edit window for the given identifier; its result is not checked, and Edytuj
        /// reloads regardless.
        /// </summary>
        private readonly Func<int, int> vrcEdytuj;
        /// <summary>
        /// Sits between the grid and the DataTable so that Current gives the focused row for
        /// ZwrocId.
        /// </summary>
        private readonly BindingSource vrcZrodlo;
        private readonly GridControl grcLista;
        private readonly GridView grvLista;

        public Frm_SlownikLista(string vrpTytul, string vrpProcedura, object[] vrpParametry, string vrpPoleId, string[][] vrpKolumny, Func<int> vrpDodaj, Func<int, int> vrpEdytuj)
        {
            vrcProcedura = vrpProcedura;
            // Parametry alternates names and values: { "@xt_id", 0, "@xt_obtyp", 0 } becomes two
            // procedure parameters, and an empty array adds none.
            Parametry = vrpParametry;
            vrcPoleId = vrpPoleId;
            vrcDodaj = vrpDodaj;
            vrcEdytuj = vrpEdytuj;
            Text = vrpTytul;
            ClientSize = new System.Drawing.Size(640, 420);
            StartPosition = FormStartPosition.CenterParent;

            vrcZrodlo = new BindingSource();
            grcLista = new GridControl();
            grvLista = new GridView();
            grcLista.MainView = grvLista;
            grvLista.GridControl = grcLista;
            grvLista.OptionsBehavior.Editable = false;
            grvLista.OptionsView.ShowGroupPanel = false;
            int vrlIndeks = 0;
            // Each inner array is { field name, caption }; VisibleIndex counts up, so the columns
            // appear in the given order.
            foreach (string[] vrlKolumna in vrpKolumny)
                grvLista.Columns.Add(new GridColumn { FieldName = vrlKolumna[0], Caption = vrlKolumna[1], Visible = true, VisibleIndex = vrlIndeks++, Width = 120 });
            grcLista.DataSource = vrcZrodlo;
            grcLista.Location = new System.Drawing.Point(4, 4);
            grcLista.Size = new System.Drawing.Size(632, 376);
            grcLista.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // A double-click anywhere on the grid edits the current row, the same as the Edytuj
            // button.
            grcLista.MouseDoubleClick += (s, e) => Edytuj();
            Controls.Add(grcLista);
            Controls.Add(Przycisk("btnDodaj", "Dodaj", 4, (s, e) => Dodaj()));
            Controls.Add(Przycisk("btnEdytuj", "Edytuj", 88, (s, e) => Edytuj()));
            Controls.Add(Przycisk("btnZamknij", "Zamknij", 556, (s, e) => Close()));
            // Because loading is tied to Load rather than the constructor, the query runs when the
            // form is shown.
            Load += (s, e) => Zaladuj();
        }

        private object[] Parametry { get; set; }

        /// <summary>
        /// Builds a button at vrpX on the bottom row. Buttons placed right of 300 px anchor to the
        /// right edge, so Zamknij at 556 follows the form on resize while Dodaj and Edytuj stay on
        /// the left.
        /// </summary>
        private Control Przycisk(string vrpNazwa, string vrpTekst, int vrpX, EventHandler vrpAkcja)
        {
            SimpleButton vrlPrzycisk = new SimpleButton { Name = vrpNazwa, Text = vrpTekst, Size = new System.Drawing.Size(80, 26) };
            vrlPrzycisk.Location = new System.Drawing.Point(vrpX, 388);
            vrlPrzycisk.Anchor = vrpX > 300 ? AnchorStyles.Bottom | AnchorStyles.Right : AnchorStyles.Bottom | AnchorStyles.Left;
            vrlPrzycisk.Click += vrpAkcja;
            return vrlPrzycisk;
        }

        /// <summary>Wczytuje listę z procedury słownika.</summary>
        public void Zaladuj()
        {
            try
            {
                // A fresh table on every call replaces the grid contents instead of appending to
                // the previous result.
                DataTable vrlDT = new DataTable();
                using (SqlConnection vrlCn = new SqlConnection(Cl_Connection.ConnectionString))
                using (SqlCommand vrlCmd = new SqlCommand(vrcProcedura, vrlCn))
                using (SqlDataAdapter vrlAdapter = new SqlDataAdapter(vrlCmd))
                {
                    vrlCmd.CommandType = CommandType.StoredProcedure;
                    // The i + 1 bound stops at the last full pair, so a trailing name without a
                    // value is ignored; with three elements, only the first pair is added.
                    for (int i = 0; i + 1 < Parametry.Length; i += 2)
                        vrlCmd.Parameters.AddWithValue((string)Parametry[i], Parametry[i + 1]);
                    vrlAdapter.Fill(vrlDT);
                }
                vrcZrodlo.DataSource = vrlDT;
            }
            catch (Exception ex)
            {
                // On failure the message is shown and vrcZrodlo keeps its previous data.
                Cl_Common.Messages.Error(ex.Message);
            }
        }

        /// <summary>Identyfikator zaznaczonego wpisu (0 gdy brak).</summary>
        public int ZwrocId()
        {
            // Current is null when the list is empty, which yields 0.
            DataRowView vrlWiersz = vrcZrodlo.Current as DataRowView;
            return vrlWiersz == null ? 0 : Convert.ToInt32(vrlWiersz[vrcPoleId]);
        }

        private void Dodaj()
        {
            // Reloads only when the add delegate reports a positive identifier.
            if (vrcDodaj() > 0)
                Zaladuj();
        }

        private void Edytuj()
        {
            int vrlId = ZwrocId();
            // Identifiers of 0 or below, including the empty-list case, open nothing.
            if (vrlId > 0)
            {
                vrcEdytuj(vrlId);
                Zaladuj();
            }
        }

        /// <summary>Słownik typów obiektów.</summary>
        public static void PokazTypy()
        {
            // Both parameters are 0; rows are keyed by xt_id, and new entries go through
            // Cl_Typ.Dodaj.
            using (Frm_SlownikLista vrlFrm = new Frm_SlownikLista("Typy obiektów", "sp_slw_TypPobierz", new object[] { "@xt_id", 0, "@xt_obtyp", 0 }, "xt_id",
                new[] { new[] { "xt_symbol", "Symbol" }, new[] { "xt_nazwa", "Nazwa" }, new[] { "xot_nazwa", "Typ obiektu" }, new[] { "xt_opis", "Opis" } },
                () => new Typ.Cl_Typ().Dodaj(), vrpId => new Typ.Cl_Typ(vrpId).Edytuj()))
            {
                vrlFrm.ShowDialog();
            }
        }

        /// <summary>Słownik stawek.</summary>
        public static void PokazStawki()
        {
            // The rates procedure takes no parameters, so an empty array is passed.
            using (Frm_SlownikLista vrlFrm = new Frm_SlownikLista("Stawki", "sp_stw_StawkaLista", new object[0], "sw_id",
                new[] { new[] { "sw_symbol", "Symbol" }, new[] { "sw_nazwa", "Nazwa" }, new[] { "sw_wartosc", "Wartość" }, new[] { "sw_dataod", "Obowiązuje od" } },
                () => new Stawka.Cl_Stawka().Dodaj(), vrpId => new Stawka.Cl_Stawka(vrpId).Edytuj()))
            {
                vrlFrm.ShowDialog();
            }
        }
    }
}
