// Stand-in for DevExpress.XtraReports.UI (DevExpress WinForms reporting): XtraReport is a plain component that a report
// class derives from and fills (title, data source); ReportPrintTool.ShowPreviewDialog opens a plain window that lists
// what the report holds (one read-only table per data table or list). No report renderer is rebuilt.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : Component
    {
        /// <summary>Title of the report, shown at the top of the preview.</summary>
        public string DisplayName { get; set; } = "";
        public string Name { get; set; } = "";
        /// <summary>What the report prints: a DataSet, DataTable, DataView, BindingSource or list.</summary>
        public object DataSource { get; set; }
        public string DataMember { get; set; } = "";

        /// <summary>Called before the preview shows the report: a report loads its data here if it did not in its constructor.</summary>
        public virtual void CreateDocument() { }
    }

    public class ReportPrintTool : IDisposable
    {
        public ReportPrintTool(XtraReport vrpReport) : this(vrpReport, false) { }
        public ReportPrintTool(XtraReport vrpReport, bool vrpDisposeReport) { Report = vrpReport; }

        public XtraReport Report { get; private set; }

        /// <summary>Shows the report's contents in a modal window.</summary>
        public void ShowPreviewDialog()
        {
            Report.CreateDocument();
            using (Form vrlForm = CreatePreviewForm()) vrlForm.ShowDialog(Form.ActiveForm);
        }

        public void ShowPreview()
        {
            Report.CreateDocument();
            CreatePreviewForm().Show(Form.ActiveForm);
        }

        private Form CreatePreviewForm()
        {
            string vrlTitle = !string.IsNullOrEmpty(Report.DisplayName) ? Report.DisplayName : !string.IsNullOrEmpty(Report.Name) ? Report.Name : Report.GetType().Name;
            var vrlForm = new Form { Text = "Podgląd wydruku - " + vrlTitle, Size = new Size(900, 600), StartPosition = FormStartPosition.CenterParent, ShowInTaskbar = false };
            var vrlHeader = new Label { Text = vrlTitle, Dock = DockStyle.Top, Height = 32, Font = new Font(vrlForm.Font.FontFamily, 12f, FontStyle.Bold), TextAlign = ContentAlignment.MiddleLeft };
            var vrlClose = new Button { Text = "Zamknij", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right, Width = 90 };
            var vrlBottom = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            vrlBottom.Controls.Add(vrlClose);
            vrlForm.CancelButton = vrlClose;

            var vrlTabs = new TabControl { Dock = DockStyle.Fill };
            foreach (DictionaryEntry vrlPart in Parts())
            {
                var vrlPage = new TabPage((string)vrlPart.Key);
                var vrlGrid = new DataGridView
                {
                    Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                    RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells, DataSource = vrlPart.Value
                };
                vrlPage.Controls.Add(vrlGrid);
                vrlTabs.TabPages.Add(vrlPage);
            }
            if (vrlTabs.TabPages.Count == 0) vrlTabs.TabPages.Add(new TabPage("Raport") { Controls = { new Label { Text = "Raport nie zawiera danych.", Dock = DockStyle.Fill } } });

            vrlForm.Controls.Add(vrlTabs);
            vrlForm.Controls.Add(vrlBottom);
            vrlForm.Controls.Add(vrlHeader);
            return vrlForm;
        }

        /// <summary>The tables of the report's data source, each with a name.</summary>
        private IEnumerable Parts()
        {
            object vrlSource = Report.DataSource;
            var vrlParts = new ArrayList();
            var vrlDataSet = vrlSource as DataSet;
            if (vrlDataSet != null)
            {
                foreach (DataTable vrlTable in vrlDataSet.Tables)
                    if (string.IsNullOrEmpty(Report.DataMember) || vrlTable.TableName == Report.DataMember || vrlTable.Rows.Count > 0)
                        vrlParts.Add(new DictionaryEntry(vrlTable.TableName, vrlTable));
            }
            else if (vrlSource is DataTable) vrlParts.Add(new DictionaryEntry(((DataTable)vrlSource).TableName, vrlSource));
            else if (vrlSource is IList || vrlSource is IListSource) vrlParts.Add(new DictionaryEntry(string.IsNullOrEmpty(Report.DataMember) ? "Dane" : Report.DataMember, vrlSource));
            return vrlParts;
        }

        public void Dispose() { }
    }
}
