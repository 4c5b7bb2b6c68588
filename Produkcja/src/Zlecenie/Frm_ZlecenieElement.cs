/*
 * Dialog that hosts a UC_ZlecenieElement built for one Cl_ZlecenieElement. The constructor places
 * the control at the origin and hides Save when the element is not editable. OnLoad sizes the
 * window around the control, and saving is passed to the control.
 */
using System.Drawing;
using System.Windows.Forms;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.View;
using Produkcja.Zlecenie.Presenter;

namespace Produkcja.Zlecenie
{
    /// <summary>
    /// Element of a production order (product, technology, unit, quantity, description): hosts UC_ZlecenieElement and
    /// closes with OK when the control accepts its data (UC_ZlecenieElement.Zatwierdz).
    /// </summary>
    public class Frm_ZlecenieElement : Frm_BaseForm
    {
        private readonly UC_ZlecenieElement vrcElement;

        public Frm_ZlecenieElement(Cl_ZlecenieElement vrpElement)
        {
            vrcElement = new UC_ZlecenieElement(vrpElement);
            vrcElement.Location = new Point(0, 0);
            this.SuspendLayout();
            this.Text = "Element zlecenia";
            this.StartPosition = FormStartPosition.CenterParent;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            // For a non-editable element only Cancel is left, so the dialog can only be viewed.
            this.btnSave.Visible = vrpElement.Edytowalny;
            this.Controls.Add(vrcElement);
            this.ResumeLayout(false);
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            // the control's size after scaling, the buttons below it
            this.ClientSize = new Size(vrcElement.Width, vrcElement.Height + btnCancel.Height + 16);
            // Cancel is placed 8 px from the bottom-right corner. For example, a 500×300 control
            // with 26-px buttons gives a 500×342 client area and a Cancel top of 342-26-8 = 308.
            btnCancel.Location = new Point(this.ClientSize.Width - btnCancel.Width - 8, this.ClientSize.Height - btnCancel.Height - 8);
            // Save goes 6 px to the left of Cancel, on the same row.
            btnSave.Location = new Point(btnCancel.Left - btnSave.Width - 6, btnCancel.Top);
        }

        protected override bool OnSaving()
        {
            // The form's save result is exactly what Zatwierdz returns.
            return vrcElement.Zatwierdz();
        }

        protected override ClP_BaseForm CreatePresenter()
        {
            return new ClP_ZlecenieElement(this);
        }
    }
}
