using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using elmeTia.Utilities;

namespace ProductionStandardPrint.Print.Report
{
    /// <summary>
    /// Report of a warehouse document generated for a realisation (rd_id): its positions with the document's number,
    /// date and warehouse and the production order's number (sp_rpt_DokumentWygenerowanyWydruk).
    /// </summary>
    public class Rpt_DokumentWygenerowany : XtraReport
    {
        public Rpt_DokumentWygenerowany(int vrpIdDokRea)
        {
            DataTable vrlPozycje = new DataTable("Pozycje");
            // Fill opens and closes the connection itself. The rows are loaded once, when the
            // report is built.
            using (SqlConnection vrlConnection = new SqlConnection(Cl_Connection.Connection.ConnectionString))
            using (SqlCommand vrlCommand = new SqlCommand("sp_rpt_DokumentWygenerowanyWydruk", vrlConnection))
            {
                vrlCommand.CommandType = CommandType.StoredProcedure;
                vrlCommand.Parameters.Add("@rd_id", SqlDbType.Int).Value = vrpIdDokRea;
                using (SqlDataAdapter vrlAdapter = new SqlDataAdapter(vrlCommand))
                    vrlAdapter.Fill(vrlPozycje);
            }
            // The title takes dok_NrPelny from the first row. With no rows it is just "Dokument".
            DisplayName = "Dokument" + (vrlPozycje.Rows.Count > 0 ? " " + vrlPozycje.Rows[0]["dok_NrPelny"] : "");
            Name = "Rpt_DokumentWygenerowany";
            DataSource = vrlPozycje;
        }
    }
}
