/*
 * Implements the print manager interface by building a report from the given id and showing it in
 * a modal DevExpress preview dialog, with one method per report type.
 */
using Produkcja.Print.Base.Interface;

namespace ProductionStandardPrint.Print.Manager
{
    public class Cl_PrintManager : I_PrintManager
    {
        public void PrintOrdersReport(int vrpProductionOrderId)
        {
            using (var report = new ProductionStandardPrint.Print.Report.Rpt_Orders(vrpProductionOrderId))
            {
                DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(report, false);
                // The preview dialog is modal, so the using block disposes the report only after
                // the user closes it.
                printTool.ShowPreviewDialog();
            }
        }

        public void PrintGeneratedDocument(int vrpIdDokRea)
        {
            using (var report = new ProductionStandardPrint.Print.Report.Rpt_DokumentWygenerowany(vrpIdDokRea))
            {
                DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(report, false);
                printTool.ShowPreviewDialog();
            }
        }
    }
}
