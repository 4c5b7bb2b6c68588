/*
 * Dialog that lists a grid view's captioned columns as check boxes, ticked by their current
 * visibility. On OK it writes the ticks back to the columns; Cancel leaves them unchanged.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace elmeTia.Controls.ViewControl.View.Utilities
{
    /// <summary>Lets the user tick the columns a grid shows.</summary>
    public class Frm_ColumnChooser : DevExpress.XtraEditors.XtraForm
    {
        private readonly GridColumn[] vrcColumns;
        private readonly CheckedListBox lstColumns = new CheckedListBox();

        public Frm_ColumnChooser(GridView vrpView)
        {
            // Columns with no caption are left out, so the user can neither show nor hide them
            // here.
            vrcColumns = vrpView.Columns.Cast<GridColumn>().Where(x => !string.IsNullOrEmpty(x.Caption)).ToArray();
            Text = "Wybierz kolumny";
            ClientSize = new System.Drawing.Size(280, 360);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            lstColumns.CheckOnClick = true;
            lstColumns.SetBounds(8, 8, 264, 310);
            lstColumns.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            foreach (GridColumn vrlColumn in vrcColumns)
            {
                // Items are added in the order of vrcColumns, so list index i always refers to
                // vrcColumns[i], which Zastosuj relies on.
                lstColumns.Items.Add(vrlColumn.Caption, vrlColumn.Visible);
            }
            Button btnOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnOk.SetBounds(116, 328, 75, 23);
            btnOk.Click += (s, e) => Zastosuj();
            Button btnAnuluj = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnAnuluj.SetBounds(197, 328, 75, 23);
            Controls.AddRange(new Control[] { lstColumns, btnOk, btnAnuluj });
            AcceptButton = btnOk;
            CancelButton = btnAnuluj;
        }

        private void Zastosuj()
        {
            // Newly ticked columns go after the ones already shown: with 3 visible, ticking two
            // hidden columns gives them VisibleIndex 3 and 4. Columns left as they were keep their
            // place, and unticked ones are only hidden.
            int vrlIndex = vrcColumns.Count(x => x.Visible);
            for (int i = 0; i < vrcColumns.Length; i++)
            {
                bool vrlVisible = lstColumns.GetItemChecked(i);
                if (vrlVisible && !vrcColumns[i].Visible)
                {
                    vrcColumns[i].Visible = true;
                    vrcColumns[i].VisibleIndex = vrlIndex++;
                }
                else if (!vrlVisible && vrcColumns[i].Visible)
                {
                    vrcColumns[i].Visible = false;
                }
            }
        }
    }
}
