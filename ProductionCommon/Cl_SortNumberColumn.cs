using System;
using System.Text.RegularExpressions;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace ProductionCommon
{
    /// <summary>
    /// Sorts a column of document numbers ("ZP 12/2020") by their numbers, not as text: "ZP 9/2020" before "ZP 10/2020".
    /// The column takes part when its SortMode is Custom.
    /// </summary>
    public class Cl_SortNumberColumn
    {
        private static readonly Regex vrcCzesci = new Regex(@"\d+|\D+");
        private readonly GridColumn vrcColumn;

        public Cl_SortNumberColumn(GridView vrpView, GridColumn vrpColumn)
        {
            vrcColumn = vrpColumn;
            vrpView.CustomColumnSort += View_CustomColumnSort;
        }

        private void View_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column == vrcColumn)
            {
                e.Result = Porownaj(Convert.ToString(e.Value1), Convert.ToString(e.Value2));
                e.Handled = true;
            }
        }

        /// <summary>Compares two numbers part by part: digits as numbers, the rest as text.</summary>
        private static int Porownaj(string vrpNumer1, string vrpNumer2)
        {
            MatchCollection vrlCzesci1 = vrcCzesci.Matches(vrpNumer1);
            MatchCollection vrlCzesci2 = vrcCzesci.Matches(vrpNumer2);
            for (int i = 0; i < vrlCzesci1.Count && i < vrlCzesci2.Count; i++)
            {
                string vrlCzesc1 = vrlCzesci1[i].Value;
                string vrlCzesc2 = vrlCzesci2[i].Value;
                int vrlWynik = char.IsDigit(vrlCzesc1[0]) && char.IsDigit(vrlCzesc2[0])
                    ? decimal.Parse(vrlCzesc1).CompareTo(decimal.Parse(vrlCzesc2))
                    : string.Compare(vrlCzesc1, vrlCzesc2, StringComparison.CurrentCultureIgnoreCase);
                if (vrlWynik != 0)
                {
                    return vrlWynik;
                }
            }
            return vrlCzesci1.Count.CompareTo(vrlCzesci2.Count);
        }
    }
}
