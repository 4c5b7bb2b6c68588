using System;
using System.Windows.Forms;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.ViewForm.Interface;

namespace elmeTia.Controls.BaseForms.View
{
    /// <summary>
    /// Base of the program's dialogs: the Save and Cancel buttons and the form's presenter.
    /// The derived forms change the inherited buttons in their own designer code.
    /// </summary>
    public partial class Frm_BaseForm : DevExpress.XtraEditors.XtraForm, I_BaseForm, I_DialogWindow, I_ViewFormInfo
    {
        private ClP_BaseForm vrcPresenter;

        public Frm_BaseForm()
        {
            InitializeComponent();
        }

        /// <summary>The presenter of the form, made by CreatePresenter on first use.</summary>
        protected ClP_BaseForm PresenterBase
        {
            get { return vrcPresenter ?? (vrcPresenter = CreatePresenter()); }
        }

        /// <summary>Makes the presenter of the form; the base form has none.</summary>
        protected virtual ClP_BaseForm CreatePresenter()
        {
            return null;
        }

        /// <summary>Called by the Save button; true closes the dialog with OK. The base form does nothing.</summary>
        protected virtual bool OnSaving()
        {
            return false;
        }

        protected override void OnLoad(EventArgs e)
        {
            if (!DesignMode)
            {
                // The derived designers place the buttons after the form got its size: from now on they follow its bottom right corner.
                btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                if (vrcPresenter == null)
                {
                    vrcPresenter = CreatePresenter();
                }
            }
            base.OnLoad(e);
        }

        private void btnSave_BaseClick(object sender, EventArgs e)
        {
            if (OnSaving())
            {
                DialogResult = DialogResult.OK;
            }
        }
    }
}
