/*
 * Dialog that shows the new status set by the caller, collects the change date and a remark, and
 * exposes them through I_Status. The constructor fills the read-only status lookup with what
 * sp_slw_StatusPobierz returns for identifier 0 and the object type. It also preselects the
 * current user and the current time. The caller then sets the status with UstawWybranyStatus and
 * reads Data, Uwaga and ZmienilID; OnSaving refuses an empty date.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Utilities;
using ProductionCommon;

namespace Produkcja.Slownik.Status
{
    /// <summary>
    /// Okno zmiany statusu obiektu: nowy status (ustawiony przez wywołującego), data zmiany, kto zmienił i uwaga do zmiany.
    /// </summary>
    public class Frm_StatusZmien : Frm_BaseForm, I_Status
    {
        private readonly E_ObiektTyp vrcObiektTyp;
        /// <summary>
        /// Backs the status lookup; it is filled once, in Zaladuj.
        /// </summary>
        private readonly DataTable vrcStatusDT;
        private int vrcStatusId;

        private LabelControl lblStatus;
        private LookUpEdit frintStatus;
        private LabelControl lblData;
        private DateEdit frdatData;
        private LabelControl lblZmienil;
        private LabelControl lblZmienilNazwa;
        private LabelControl lblUwaga;
        private MemoEdit frmemUwaga;

        public Frm_StatusZmien(E_ObiektTyp vrpObiektTyp)
        {
            vrcObiektTyp = vrpObiektTyp;
            vrcStatusDT = new DataTable();
            // Controls exist only after InitializeComponent, so it has to run before the user
            // label, the date and the lookup data are set.
            InitializeComponent();
            ZmienilID = Cl_ProgramProperties.SystemUser.Id;
            lblZmienilNazwa.Text = Cl_ProgramProperties.SystemUser.Login;
            frdatData.EditValue = DateTime.Now;
            Zaladuj();
        }

        private void Zaladuj()
        {
            try
            {
                using (SqlConnection vrlCn = new SqlConnection(Cl_Connection.ConnectionString))
                using (SqlCommand vrlCmd = new SqlCommand("sp_slw_StatusPobierz", vrlCn))
                using (SqlDataAdapter vrlAdapter = new SqlDataAdapter(vrlCmd))
                {
                    vrlCmd.CommandType = CommandType.StoredProcedure;
                    vrlCmd.Parameters.AddWithValue("@xst_id", 0);
                    vrlCmd.Parameters.AddWithValue("@xst_obtyp", (int)vrcObiektTyp);
                    vrlAdapter.Fill(vrcStatusDT);
                }
                // The lookup's ValueMember is xst_id, so a StatusID set later displays the
                // matching xst_nazwa.
                frintStatus.Properties.DataSource = vrcStatusDT;
            }
            catch (Exception ex)
            {
                Cl_Common.Messages.Error(ex.Message);
            }
        }

        #region I_Status

        /// <summary>Status, na który obiekt jest zmieniany.</summary>
        public void UstawWybranyStatus(int vrpXstId)
        {
            StatusID = vrpXstId;
        }

        public int StatusID
        {
            get { return vrcStatusId; }
            set
            {
                vrcStatusId = value;
                // The lookup is read-only, so this setter is the only way the displayed status
                // changes.
                frintStatus.EditValue = value;
            }
        }

        public int ZmienilID { get; private set; }

        public DateTime Data
        {
            // Returns DateTime.MinValue when the date editor is cleared.
            get { return frdatData.EditValue == null ? DateTime.MinValue : frdatData.DateTime; }
        }

        public string Uwaga
        {
            get { return frmemUwaga.Text.Trim(); }
        }

        public bool JestUwaga
        {
            get { return Uwaga.Length > 0; }
        }

        #endregion

        protected override bool OnSaving()
        {
            // Without this check, an empty date would reach the caller as DateTime.MinValue.
            if (frdatData.EditValue == null)
            {
                Cl_Common.Messages.Warning("Należy podać datę zmiany statusu.");
                return false;
            }
            return true;
        }

        private void InitializeComponent()
        {
            this.lblStatus = new LabelControl();
            this.frintStatus = new LookUpEdit();
            this.lblData = new LabelControl();
            this.frdatData = new DateEdit();
            this.lblZmienil = new LabelControl();
            this.lblZmienilNazwa = new LabelControl();
            this.lblUwaga = new LabelControl();
            this.frmemUwaga = new MemoEdit();
            this.SuspendLayout();
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(12, 15);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Text = "Nowy status:";
            // 
            // frintStatus
            // 
            this.frintStatus.Location = new System.Drawing.Point(100, 12);
            this.frintStatus.Name = "frintStatus";
            this.frintStatus.Properties.DisplayMember = "xst_nazwa";
            this.frintStatus.Properties.ValueMember = "xst_id";
            this.frintStatus.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("xst_nazwa", "Status") });
            this.frintStatus.Properties.ReadOnly = true;
            this.frintStatus.Size = new System.Drawing.Size(270, 20);
            this.frintStatus.TabIndex = 0;
            // 
            // lblData
            // 
            this.lblData.Location = new System.Drawing.Point(12, 41);
            this.lblData.Name = "lblData";
            this.lblData.Text = "Data zmiany:";
            // 
            // frdatData
            // 
            this.frdatData.Location = new System.Drawing.Point(100, 38);
            this.frdatData.Name = "frdatData";
            this.frdatData.Size = new System.Drawing.Size(130, 20);
            this.frdatData.TabIndex = 1;
            // 
            // lblZmienil
            // 
            this.lblZmienil.Location = new System.Drawing.Point(12, 67);
            this.lblZmienil.Name = "lblZmienil";
            this.lblZmienil.Text = "Zmienił:";
            // 
            // lblZmienilNazwa
            // 
            this.lblZmienilNazwa.Location = new System.Drawing.Point(100, 67);
            this.lblZmienilNazwa.Name = "lblZmienilNazwa";
            this.lblZmienilNazwa.Text = "";
            // 
            // lblUwaga
            // 
            this.lblUwaga.Location = new System.Drawing.Point(12, 93);
            this.lblUwaga.Name = "lblUwaga";
            this.lblUwaga.Text = "Uwaga:";
            // 
            // frmemUwaga
            // 
            this.frmemUwaga.Location = new System.Drawing.Point(100, 90);
            this.frmemUwaga.Name = "frmemUwaga";
            this.frmemUwaga.Size = new System.Drawing.Size(270, 120);
            this.frmemUwaga.TabIndex = 2;
            // 
            // Frm_StatusZmien
            // 
            this.ClientSize = new System.Drawing.Size(384, 261);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.frintStatus);
            this.Controls.Add(this.lblData);
            this.Controls.Add(this.frdatData);
            this.Controls.Add(this.lblZmienil);
            this.Controls.Add(this.lblZmienilNazwa);
            this.Controls.Add(this.lblUwaga);
            this.Controls.Add(this.frmemUwaga);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_StatusZmien";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Zmiana statusu";
            this.btnSave.Text = "Zatwierdź";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
