/*
 * Saves and restores a grid view's column state as a text file with one line per column, under the
 * user's local application data. Save and Restore share LayoutPath, so a layout saved for a
 * program and module is found again for the same pair.
 */
using System;
using System.IO;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace elmeTia.Controls.ViewControl.View.Utilities
{
    /// <summary>
    /// The column layout (visible, order, width) of a module's grid, kept per user in a file
    /// named after the program and the module.
    /// </summary>
    public static class Cl_GridLayout
    {
        public static void Save(GridView vrpView, int vrpProgramId, E_Modul vrpModul)
        {
            string vrlPath = LayoutPath(vrpProgramId, vrpModul);
            // The elmeTia folder may not exist yet on the first save.
            Directory.CreateDirectory(Path.GetDirectoryName(vrlPath));
            // Each line is FieldName;Visible;VisibleIndex;Width, e.g. "Numer;True;2;110"; the
            // bool's text form is what bool.Parse reads back in Restore.
            File.WriteAllLines(vrlPath, vrpView.Columns.Cast<GridColumn>()
                .Select(x => x.FieldName + ";" + x.Visible + ";" + x.VisibleIndex + ";" + x.Width));
        }

        public static void Restore(GridView vrpView, int vrpProgramId, E_Modul vrpModul)
        {
            string vrlPath = LayoutPath(vrpProgramId, vrpModul);
            if (!File.Exists(vrlPath))
            {
                return;
            }
            // Lines that do not split into exactly four parts are skipped, as are field names with
            // no matching column.
            foreach (string[] vrlLine in File.ReadAllLines(vrlPath).Select(x => x.Split(';')).Where(x => x.Length == 4))
            {
                GridColumn vrlColumn = vrpView.Columns.Cast<GridColumn>().FirstOrDefault(x => x.FieldName == vrlLine[0]);
                if (vrlColumn != null)
                {
                    vrlColumn.Visible = bool.Parse(vrlLine[1]);
                    vrlColumn.VisibleIndex = int.Parse(vrlLine[2]);
                    vrlColumn.Width = int.Parse(vrlLine[3]);
                }
            }
        }

        private static string LayoutPath(int vrpProgramId, E_Modul vrpModul)
        {
            // E.g. program 7 and Zamowienia (4) give ...\elmeTia\Uklad_7_4.txt.
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "elmeTia",
                "Uklad_" + vrpProgramId + "_" + (int)vrpModul + ".txt");
        }
    }
}
