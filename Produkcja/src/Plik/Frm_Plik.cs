/*
 * Dialog that edits one attachment row of the DS_Plik list in memory. It loads the type
 * dictionary, shows the row's current values and lets the user pick a file. On save it copies the
 * file contents and form fields back into that same row. The chosen file is read only at save
 * time, and the database is only read, for the type list.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Utilities;
using ProductionCommon;

namespace Produkcja.Plik
{
    /// <summary>
    /// Karta załącznika: wybór pliku z dysku, symbol, nazwa, typ i opis załącznika. Wynik trafia do wiersza listy załączników obiektu.
    /// </summary>
    public class Frm_Plik : Frm_BaseForm
    {
        /// <summary>
        /// Row shared with the caller's table; saving changes it in place.
        /// </summary>
        private readonly DS_Plik.sp_plk_PlikListaRow vrcRow;
        private readonly DataTable vrcTypDT;
        /// <summary>
        /// Path picked in the dialog; null means the row keeps its stored file.
        /// </summary>
        private string vrcSciezka;

        private LabelControl lblPlik;
        private TextEdit frtxtPlik;
        private SimpleButton btnPlikWybierz;
        private LabelControl lblSymbol;
        private TextEdit frtxtSymbol;
        private LabelControl lblNazwa;
        private TextEdit frtxtNazwa;
        private LabelControl lblTyp;
        private LookUpEdit frintTyp;
        private LabelControl lblOpis;
        private MemoEdit frmemOpis;

        public Frm_Plik(DS_Plik.sp_plk_PlikListaRow vrpRow)
        {
            vrcRow = vrpRow;
            vrcTypDT = new DataTable();
            // Order matters: the controls must exist before Zaladuj binds the type list, and the
            // list must be bound before Wypelnij selects the row's type.
            InitializeComponent();
            Zaladuj();
            Wypelnij();
        }

        private void Zaladuj()
        {
            try
            {
                using (SqlConnection vrlCn = new SqlConnection(Cl_Connection.ConnectionString))
                using (SqlCommand vrlCmd = new SqlCommand("sp_slw_TypPobierz", vrlCn))
                using (SqlDataAdapter vrlAdapter = new SqlDataAdapter(vrlCmd))
                {
                    vrlCmd.CommandType = CommandType.StoredProcedure;
                    vrlCmd.Parameters.AddWithValue("@xt_id", 0);
                    vrlCmd.Parameters.AddWithValue("@xt_obtyp", (int)E_ObiektTyp.Plik);
                    // Loads the type dictionary with @xt_id 0 and the attachment object type. Its
                    // xt_id and xt_nazwa columns feed the lookup.
                    vrlAdapter.Fill(vrcTypDT);
                }
                frintTyp.Properties.DataSource = vrcTypDT;
            }
            catch (Exception ex)
            {
                // A failure only shows the message, and the form still opens with an empty type
                // list.
                Cl_Common.Messages.Error(ex.Message);
            }
        }

        private void Wypelnij()
        {
            // A row without a file name is treated as new, so the fields stay empty.
            if (vrcRow.Ispl_nazwaNull())
                return;
            // The extension is stored with its dot, so "raport" and ".pdf" display as raport.pdf.
            frtxtPlik.Text = vrcRow.pl_nazwa + (vrcRow.Ispl_rozszerzenieNull() ? "" : vrcRow.pl_rozszerzenie);
            frtxtSymbol.Text = vrcRow.Ispop_symbolNull() ? "" : vrcRow.pop_symbol;
            frtxtNazwa.Text = vrcRow.Ispop_nazwaNull() ? "" : vrcRow.pop_nazwa;
            frmemOpis.Text = vrcRow.Ispop_opisNull() ? "" : vrcRow.pop_opis;
            if (!vrcRow.Ispl_xt_idNull() && vrcRow.pl_xt_id > 0)
                frintTyp.EditValue = vrcRow.pl_xt_id;
        }

        /// <summary>Tylko podgląd załącznika.</summary>
        public void ZablokujDoEdycji()
        {
            btnPlikWybierz.Enabled = false;
            frtxtSymbol.Properties.ReadOnly = true;
            frtxtNazwa.Properties.ReadOnly = true;
            frintTyp.Properties.ReadOnly = true;
            frmemOpis.Properties.ReadOnly = true;
            btnSave.Visible = false;
            // btnSave and btnCancel come from Frm_BaseForm; hiding save leaves only closing.
            btnCancel.Text = "Zamknij";
        }

        private void btnPlikWybierz_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog vrlDialog = new OpenFileDialog())
            {
                if (vrlDialog.ShowDialog() == DialogResult.OK)
                {
                    vrcSciezka = vrlDialog.FileName;
                    frtxtPlik.Text = Path.GetFileName(vrcSciezka);
                    // Fills the name from the file only when the user has not typed one.
                    if (frtxtNazwa.Text.Trim().Length == 0)
                        frtxtNazwa.Text = Path.GetFileNameWithoutExtension(vrcSciezka);
                }
            }
        }

        protected override bool OnSaving()
        {
            // Passes when a new file was picked or the row already holds file bytes.
            if (vrcSciezka == null && vrcRow.Ispl_plikNull())
            {
                Cl_Common.Messages.Warning("Należy wybrać plik.");
                return false;
            }
            if (frtxtNazwa.Text.Trim().Length == 0)
            {
                Cl_Common.Messages.Warning("Należy wprowadzić nazwę załącznika.");
                return false;
            }
            try
            {
                // Only an IOException becomes a message and keeps the dialog open with nothing
                // saved.
                PrzypiszDoWiersza();
            }
            catch (IOException ex)
            {
                Cl_Common.Messages.Error(ex.Message);
                return false;
            }
            return true;
        }

        private void PrzypiszDoWiersza()
        {
            if (vrcRow.Ispl_idNull())
            {
                // A row without pl_id gets zero ids in place of null.
                vrcRow.pl_id = 0;
                vrcRow.pop_id = 0;
                vrcRow.pop_obid = 0;
                vrcRow.pop_obtyp = 0;
            }
            if (vrcSciezka != null)
            {
                // Reads the file once and takes its size and checksum from the same bytes. For
                // example, C:\a\raport.pdf gives name raport and extension .pdf.
                byte[] vrlDane = File.ReadAllBytes(vrcSciezka);
                vrcRow.pl_plik = vrlDane;
                vrcRow.pl_nazwa = Path.GetFileNameWithoutExtension(vrcSciezka);
                vrcRow.pl_rozszerzenie = Path.GetExtension(vrcSciezka);
                vrcRow.pl_rozmiar = vrlDane.Length;
                vrcRow.pl_crc = LiczCrc(vrlDane);
                vrcRow.pl_datautw = File.GetLastWriteTime(vrcSciezka);
                vrcRow.pl_uz_iddod = Cl_ProgramProperties.SystemUser.Id;
                vrcRow.pl_datadod = DateTime.Now;
            }
            vrcRow.pop_symbol = frtxtSymbol.Text.Trim();
            vrcRow.pop_nazwa = frtxtNazwa.Text.Trim();
            vrcRow.pop_opis = frmemOpis.Text.Trim();
            // The description goes into both the link fields and the file fields.
            vrcRow.pl_opis = frmemOpis.Text.Trim();
            // With no type selected, 0 is stored.
            vrcRow.pl_xt_id = frintTyp.EditValue == null ? 0 : Convert.ToInt32(frintTyp.EditValue);
        }

        /// <summary>Suma kontrolna CRC-32 zawartości pliku.</summary>
        private static int LiczCrc(byte[] vrpDane)
        {
            // Reflected CRC-32: start at all ones, feed each byte through the polynomial bit by
            // bit, and invert at the end. ASCII "123456789" gives 0xCBF43926, which the unchecked
            // cast returns as -873187034. An empty array gives 0.
            uint vrlCrc = 0xFFFFFFFF;
            foreach (byte vrlBajt in vrpDane)
            {
                vrlCrc ^= vrlBajt;
                for (int i = 0; i < 8; i++)
                    vrlCrc = (vrlCrc & 1) != 0 ? (vrlCrc >> 1) ^ 0xEDB88320 : vrlCrc >> 1;
            }
            return unchecked((int)~vrlCrc);
        }

        /// <summary>
        /// The file box is read-only, so a file can only come from the picker button. The type
        /// lookup shows xt_nazwa and stores xt_id, matching the columns Zaladuj loads.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblPlik = new LabelControl();
            this.frtxtPlik = new TextEdit();
            this.btnPlikWybierz = new SimpleButton();
            this.lblSymbol = new LabelControl();
            this.frtxtSymbol = new TextEdit();
            this.lblNazwa = new LabelControl();
            this.frtxtNazwa = new TextEdit();
            this.lblTyp = new LabelControl();
            this.frintTyp = new LookUpEdit();
            this.lblOpis = new LabelControl();
            this.frmemOpis = new MemoEdit();
            this.SuspendLayout();
            this.lblPlik.Location = new System.Drawing.Point(12, 15);
            this.lblPlik.Text = "Plik:";
            this.frtxtPlik.Location = new System.Drawing.Point(80, 12);
            this.frtxtPlik.Name = "frtxtPlik";
            this.frtxtPlik.Properties.ReadOnly = true;
            this.frtxtPlik.Size = new System.Drawing.Size(260, 20);
            this.btnPlikWybierz.Location = new System.Drawing.Point(346, 10);
            this.btnPlikWybierz.Name = "btnPlikWybierz";
            this.btnPlikWybierz.Size = new System.Drawing.Size(26, 23);
            this.btnPlikWybierz.Text = "...";
            this.btnPlikWybierz.Click += new EventHandler(this.btnPlikWybierz_Click);
            this.lblSymbol.Location = new System.Drawing.Point(12, 41);
            this.lblSymbol.Text = "Symbol:";
            this.frtxtSymbol.Location = new System.Drawing.Point(80, 38);
            this.frtxtSymbol.Name = "frtxtSymbol";
            this.frtxtSymbol.Properties.MaxLength = 50;
            this.frtxtSymbol.Size = new System.Drawing.Size(150, 20);
            this.lblNazwa.Location = new System.Drawing.Point(12, 67);
            this.lblNazwa.Text = "Nazwa:";
            this.frtxtNazwa.Location = new System.Drawing.Point(80, 64);
            this.frtxtNazwa.Name = "frtxtNazwa";
            this.frtxtNazwa.Properties.MaxLength = 100;
            this.frtxtNazwa.Size = new System.Drawing.Size(292, 20);
            this.lblTyp.Location = new System.Drawing.Point(12, 93);
            this.lblTyp.Text = "Typ:";
            this.frintTyp.Location = new System.Drawing.Point(80, 90);
            this.frintTyp.Name = "frintTyp";
            this.frintTyp.Properties.DisplayMember = "xt_nazwa";
            this.frintTyp.Properties.ValueMember = "xt_id";
            this.frintTyp.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("xt_symbol", "Symbol"), new LookUpColumnInfo("xt_nazwa", "Nazwa") });
            this.frintTyp.Size = new System.Drawing.Size(200, 20);
            this.lblOpis.Location = new System.Drawing.Point(12, 119);
            this.lblOpis.Text = "Opis:";
            this.frmemOpis.Location = new System.Drawing.Point(80, 116);
            this.frmemOpis.Name = "frmemOpis";
            this.frmemOpis.Size = new System.Drawing.Size(292, 96);
            this.ClientSize = new System.Drawing.Size(384, 261);
            this.Controls.Add(this.lblPlik);
            this.Controls.Add(this.frtxtPlik);
            this.Controls.Add(this.btnPlikWybierz);
            this.Controls.Add(this.lblSymbol);
            this.Controls.Add(this.frtxtSymbol);
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.frtxtNazwa);
            this.Controls.Add(this.lblTyp);
            this.Controls.Add(this.frintTyp);
            this.Controls.Add(this.lblOpis);
            this.Controls.Add(this.frmemOpis);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Plik";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Załącznik";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
