namespace Produkcja.Zlecenie.Realizacja.Operacja
{
    partial class Frm_OperacjaPodsumowanie
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.repdecProduktIlosc = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repintCena = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lblZakonczyl = new DevExpress.XtraEditors.LabelControl();
            this.frtxtUwaga = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.frdatData = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.epvError = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.frbitNoProductionReceipt = new DevExpress.XtraEditors.CheckEdit();
            this.frdecIloscWyprodukowana = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.lblJm = new DevExpress.XtraEditors.LabelControl();
            this.lblTowarNazwa = new DevExpress.XtraEditors.LabelControl();
            this.lblTowarSymbol = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.repdecProduktIlosc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repintCena)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtUwaga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitNoProductionReceipt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecIloscWyprodukowana.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.White;
            this.btnSave.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Location = new System.Drawing.Point(927, 319);
            this.btnSave.Text = "OK";
            this.btnSave.Visible = false;
            this.btnSave.Click += new System.EventHandler(this.btnZapisz_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.White;
            this.btnCancel.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Location = new System.Drawing.Point(584, 319);
            this.btnCancel.Click += new System.EventHandler(this.btnAnuluj_Click);
            // 
            // repdecProduktIlosc
            // 
            this.repdecProduktIlosc.AutoHeight = false;
            this.repdecProduktIlosc.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repdecProduktIlosc.DisplayFormat.FormatString = "n3";
            this.repdecProduktIlosc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repdecProduktIlosc.EditFormat.FormatString = "n3";
            this.repdecProduktIlosc.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repdecProduktIlosc.Mask.EditMask = "n3";
            this.repdecProduktIlosc.Name = "repdecProduktIlosc";
            // 
            // repintCena
            // 
            this.repintCena.AutoHeight = false;
            this.repintCena.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.repintCena.DisplayFormat.FormatString = "f2";
            this.repintCena.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repintCena.EditFormat.FormatString = "f2";
            this.repintCena.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repintCena.Mask.EditMask = "f2";
            this.repintCena.Name = "repintCena";
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.lblZakonczyl);
            this.groupControl1.Controls.Add(this.frtxtUwaga);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.frdatData);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Location = new System.Drawing.Point(7, 4);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(652, 159);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Zakończenie realizacji";
            // 
            // lblZakonczyl
            // 
            this.lblZakonczyl.Location = new System.Drawing.Point(129, 60);
            this.lblZakonczyl.Name = "lblZakonczyl";
            this.lblZakonczyl.Size = new System.Drawing.Size(47, 13);
            this.lblZakonczyl.TabIndex = 3;
            this.lblZakonczyl.Text = "zakonczył";
            // 
            // frtxtUwaga
            // 
            this.frtxtUwaga.Location = new System.Drawing.Point(129, 87);
            this.frtxtUwaga.Name = "frtxtUwaga";
            this.frtxtUwaga.Size = new System.Drawing.Size(406, 59);
            this.frtxtUwaga.TabIndex = 5;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(20, 90);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(37, 13);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "Uwaga:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 60);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(52, 13);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "Zakończył:";
            // 
            // frdatData
            // 
            this.frdatData.EditValue = null;
            this.frdatData.Location = new System.Drawing.Point(129, 28);
            this.frdatData.Name = "frdatData";
            this.frdatData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdatData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.frdatData.Size = new System.Drawing.Size(109, 20);
            this.frdatData.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(20, 30);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(103, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Data zakończenia:";
            // 
            // epvError
            // 
            this.epvError.ContainerControl = this;
            // 
            // groupControl4
            // 
            this.groupControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl4.Controls.Add(this.frbitNoProductionReceipt);
            this.groupControl4.Controls.Add(this.frdecIloscWyprodukowana);
            this.groupControl4.Controls.Add(this.labelControl12);
            this.groupControl4.Controls.Add(this.lblJm);
            this.groupControl4.Controls.Add(this.lblTowarNazwa);
            this.groupControl4.Controls.Add(this.lblTowarSymbol);
            this.groupControl4.Controls.Add(this.labelControl3);
            this.groupControl4.Location = new System.Drawing.Point(7, 169);
            this.groupControl4.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(652, 140);
            this.groupControl4.TabIndex = 1;
            this.groupControl4.Text = "Produkt";
            // 
            // frbitNoProductionReceipt
            // 
            this.frbitNoProductionReceipt.Location = new System.Drawing.Point(18, 80);
            this.frbitNoProductionReceipt.Name = "frbitNoProductionReceipt";
            this.frbitNoProductionReceipt.Properties.Caption = "Zakończ bez przyjęcia produkcji";
            this.frbitNoProductionReceipt.Size = new System.Drawing.Size(186, 20);
            this.frbitNoProductionReceipt.TabIndex = 6;
            this.frbitNoProductionReceipt.CheckedChanged += new System.EventHandler(this.frbitNoProductionReceipt_CheckedChanged);
            // 
            // frdecIloscWyprodukowana
            // 
            this.frdecIloscWyprodukowana.Location = new System.Drawing.Point(152, 107);
            this.frdecIloscWyprodukowana.Name = "frdecIloscWyprodukowana";
            this.frdecIloscWyprodukowana.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdecIloscWyprodukowana.Properties.DisplayFormat.FormatString = "f3";
            this.frdecIloscWyprodukowana.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecIloscWyprodukowana.Properties.EditFormat.FormatString = "f3";
            this.frdecIloscWyprodukowana.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecIloscWyprodukowana.Properties.Mask.EditMask = "#####0.000;#####0.000";
            this.frdecIloscWyprodukowana.Properties.Precision = 3;
            this.frdecIloscWyprodukowana.Properties.ValidateOnEnterKey = true;
            this.frdecIloscWyprodukowana.Size = new System.Drawing.Size(106, 20);
            this.frdecIloscWyprodukowana.TabIndex = 4;
            this.frdecIloscWyprodukowana.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.frdecIloscWyprodukowana_EditValueChanging);
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Location = new System.Drawing.Point(20, 110);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(126, 13);
            this.labelControl12.TabIndex = 3;
            this.labelControl12.Text = "Ilość wyprodukowana:";
            // 
            // lblJm
            // 
            this.lblJm.Location = new System.Drawing.Point(308, 110);
            this.lblJm.Name = "lblJm";
            this.lblJm.Size = new System.Drawing.Size(0, 13);
            this.lblJm.TabIndex = 5;
            // 
            // lblTowarNazwa
            // 
            this.lblTowarNazwa.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTowarNazwa.Appearance.Options.UseFont = true;
            this.lblTowarNazwa.Location = new System.Drawing.Point(61, 50);
            this.lblTowarNazwa.Name = "lblTowarNazwa";
            this.lblTowarNazwa.Size = new System.Drawing.Size(0, 13);
            this.lblTowarNazwa.TabIndex = 2;
            // 
            // lblTowarSymbol
            // 
            this.lblTowarSymbol.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTowarSymbol.Appearance.Options.UseFont = true;
            this.lblTowarSymbol.Location = new System.Drawing.Point(61, 30);
            this.lblTowarSymbol.Name = "lblTowarSymbol";
            this.lblTowarSymbol.Size = new System.Drawing.Size(0, 13);
            this.lblTowarSymbol.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 30);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Wyrób:";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(503, 319);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnZapisz_Click);
            // 
            // Frm_OperacjaPodsumowanie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = null;
            this.ClientSize = new System.Drawing.Size(666, 349);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupControl4);
            this.Controls.Add(this.groupControl1);
            this.IconOptions.ShowIcon = false;
            this.Name = "Frm_OperacjaPodsumowanie";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.Text = "Podsumowanie";
            this.Load += new System.EventHandler(this.Frm_OperacjaPodsumowanie_Load);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.Controls.SetChildIndex(this.groupControl4, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            ((System.ComponentModel.ISupportInitialize)(this.repdecProduktIlosc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repintCena)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtUwaga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitNoProductionReceipt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecIloscWyprodukowana.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit frdatData;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.MemoEdit frtxtUwaga;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epvError;
        private DevExpress.XtraEditors.LabelControl lblZakonczyl;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.CalcEdit frdecIloscWyprodukowana;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl lblJm;
        private DevExpress.XtraEditors.LabelControl lblTowarNazwa;
        private DevExpress.XtraEditors.LabelControl lblTowarSymbol;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repdecProduktIlosc;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repintCena;
        private DevExpress.XtraEditors.CheckEdit frbitNoProductionReceipt;
        private DevExpress.XtraEditors.SimpleButton btnOK;
    }
}
