/*
 * Builds a modal summary window in code from the summary lines: a top label with totals, a list
 * view with one coloured row per line, and a bottom panel holding the only button. Opis gives the
 * text of each row's first column.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using elmeTia.Controls.Summary.Presenter;
using elmeTia.Controls.Summary.Utilities;

namespace elmeTia.Controls.Summary.View
{
    /// <summary>Lists the results of a batch operation, one line per record.</summary>
    public class Frm_Summary : DevExpress.XtraEditors.XtraForm
    {
        public Frm_Summary(IList<Cl_SummaryInfo> vrpInfo)
        {
            Text = "Podsumowanie";
            ClientSize = new Size(620, 360);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;

            Label lblInfo = new Label { Dock = DockStyle.Top, Height = 24, TextAlign = ContentAlignment.MiddleLeft };
            // Counts cover the whole list; e.g. 8 successes, 2 errors and one Break give
            // "Pomyślnie: 8   Błędy: 2   Przerwano.", and Break lines count in neither number.
            lblInfo.Text = "Pomyślnie: " + vrpInfo.Count(x => x.Type == E_SummaryInfoType.Successful)
                + "   Błędy: " + vrpInfo.Count(x => x.Type == E_SummaryInfoType.Error)
                + (vrpInfo.Any(x => x.Type == E_SummaryInfoType.Break) ? "   Przerwano." : string.Empty);

            ListView lstInfo = new ListView { Dock = DockStyle.Fill, View = System.Windows.Forms.View.Details, FullRowSelect = true };
            lstInfo.Columns.Add("Wynik", 90);
            lstInfo.Columns.Add("Numer", 110);
            lstInfo.Columns.Add("Treść", 400);
            foreach (Cl_SummaryInfo vrlInfo in vrpInfo)
            {
                ListViewItem vrlItem = new ListViewItem(new[] { Opis(vrlInfo.Type), vrlInfo.Identifier, vrlInfo.Text });
                // Success is green and error red; any other value, Break included, falls to
                // orange.
                vrlItem.ForeColor = vrlInfo.Type == E_SummaryInfoType.Successful ? Color.DarkGreen
                    : vrlInfo.Type == E_SummaryInfoType.Error ? Color.Firebrick : Color.DarkOrange;
                lstInfo.Items.Add(vrlItem);
            }

            Panel pnlButtons = new Panel { Dock = DockStyle.Bottom, Height = 36, Width = ClientSize.Width };
            Button btnZamknij = new Button { Text = "Zamknij", DialogResult = DialogResult.OK, Anchor = AnchorStyles.Top | AnchorStyles.Right };
            // 620 - 83 = 537 puts the 75-pixel button 8 pixels from the right edge, and the right
            // anchor keeps it there when the window is resized.
            btnZamknij.SetBounds(ClientSize.Width - 83, 6, 75, 23);
            pnlButtons.Controls.Add(btnZamknij);

            // The filling list is added first so docking places the bottom panel and top label
            // before it, leaving the list only the space between them.
            Controls.Add(lstInfo);
            Controls.Add(lblInfo);
            Controls.Add(pnlButtons);
            AcceptButton = btnZamknij;
            CancelButton = btnZamknij;
        }

        private static string Opis(E_SummaryInfoType vrpType)
        {
            switch (vrpType)
            {
                case E_SummaryInfoType.Successful: return "Pomyślnie";
                case E_SummaryInfoType.Error: return "Błąd";
                default: return "Przerwano";
            }
        }
    }
}
