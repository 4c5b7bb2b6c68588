/*
 * Base Windows Forms dialog that stores an ID, object type, edit flag, weight and quantity, and
 * hands itself to a ClP_Skladnik presenter created in CreatePresenter. Callers push values in
 * through write-only properties, derived forms read them from protected fields, and derived forms
 * must override SkladnikWybierany.
 */
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.View;
using Produkcja.Technologia.Skladnik;
using Produkcja.Zlecenie.Realizacja.Skladnik.Presenter;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Produkcja.Zlecenie.Realizacja.Skladnik
{
    public class Frm_Skladnik : Frm_BaseForm
    {
        protected Int32 vrcId;
        protected Int32 vrcObTyp;

        protected Boolean vrcEdycja;

        protected Decimal vrcPdWaga;

        protected decimal vrcIloscProd;

        private IContainer components;

        public Frm_Skladnik() : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only clears the flag; nothing in this class sets it back to true.
        /// </summary>
        public void ZablokujDoEdycji()
        {
            vrcEdycja = false;
        }

        public Int32 ID { get { return vrcId; } }
        public Int32 ObTyp { get { return vrcObTyp; } }

        /// <summary>
        /// Virtual so a derived form can react when the weight is set; the value is otherwise
        /// readable only through vrcPdWaga.
        /// </summary>
        public virtual Decimal PdWaga
        {
            set
            {
                vrcPdWaga = value;
            }
        }

        public decimal IloscProd
        {
            set
            {
                vrcIloscProd = value;
            }
        }

        /// <summary>
        /// The base getter always throws, so any derived form whose value is read here must
        /// override it.
        /// </summary>
        public virtual E_SkladnikRodzaj SkladnikWybierany
        {
            get
            {
                throw new Exception("Należy przeciązyć własciwość CL_Skladnik.SkladnikWybrany");
            }
        }

        public Int32 MagazynID { get; set; }
        public Boolean WyborSkladnikaGlownego { get; set; }

        protected override ClP_BaseForm CreatePresenter()
        {
            return new ClP_Skladnik(this);
        }

        private ClP_Skladnik Presenter
        {
            get
            {
                // The as cast yields null if the base holds a presenter of another type.
                return PresenterBase as ClP_Skladnik;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = Color.White;
            this.btnSave.Appearance.BorderColor = Color.FromArgb(178, 178, 178);
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Location = new Point(91, 182);
            this.btnSave.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = Color.White;
            this.btnCancel.Appearance.BorderColor = Color.FromArgb(178, 178, 178);
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Location = new Point(172, 182);
            this.btnCancel.Visible = false;
            // 
            // Frm_Skladnik
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(259, 208);
            this.IconOptions.ShowIcon = false;
            this.Name = "Frm_Skladnik";
            this.Text = "Frm_Skladnik";
            this.ResumeLayout(false);
        }
    }
}
