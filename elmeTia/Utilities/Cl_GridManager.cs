using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace elmeTia.Utilities
{
    /// <summary>Grid helpers.</summary>
    public static class Cl_GridManager
    {
        /// <summary>
        /// Writes the rows and visible columns of the grid, as shown, to a CSV file the user names;
        /// vrpOpen opens the file afterwards, when a program for it can be had.
        /// </summary>
        public static void Export(GridControl vrpGrid, bool vrpOpen)
        {
            GridView vrlView = vrpGrid.MainView as GridView;
            if (vrlView == null)
            {
                return;
            }
            using (SaveFileDialog vrlDialog = new SaveFileDialog { Filter = "Plik CSV (*.csv)|*.csv", FileName = "Eksport.csv" })
            {
                if (vrlDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                GridColumn[] vrlColumns = vrlView.Columns.Cast<GridColumn>().Where(x => x.Visible).OrderBy(x => x.VisibleIndex).ToArray();
                StringBuilder vrlText = new StringBuilder();
                vrlText.AppendLine(string.Join(";", vrlColumns.Select(x => Pole(x.Caption))));
                for (int vrlRow = 0; vrlRow < vrlView.RowCount; vrlRow++)
                {
                    vrlText.AppendLine(string.Join(";", vrlColumns.Select(x => Pole(vrlView.GetRowCellDisplayText(vrlRow, x)))));
                }
                File.WriteAllText(vrlDialog.FileName, vrlText.ToString(), Encoding.UTF8);
                if (vrpOpen)
                {
                    try
                    {
                        Process.Start(vrlDialog.FileName);
                    }
                    catch (System.ComponentModel.Win32Exception)
                    {
                        // no program opens the file here: it stays written, unopened
                    }
                }
            }
        }

        private static string Pole(string vrpText)
        {
            return "\"" + (vrpText ?? string.Empty).Replace("\"", "\"\"") + "\"";
        }
    }
}
