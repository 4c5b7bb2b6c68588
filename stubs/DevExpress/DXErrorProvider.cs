// Stand-in for DevExpress.XtraEditors.DXErrorProvider (DevExpress WinForms): an ErrorProvider that remembers the kind of
// each control's error (critical, warning...) and answers HasErrors / HasErrorsOfType.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2, User3, User4, User5, User6, User7, User8, User9 }

    /// <summary>Marks controls with an error icon and text; each mark has an ErrorType.</summary>
    public class DXErrorProvider : ErrorProvider
    {
        private readonly Dictionary<Control, ErrorType> vrcErrors = new Dictionary<Control, ErrorType>();

        public DXErrorProvider() { }
        public DXErrorProvider(IContainer vrpContainer) : base(vrpContainer) { }
        public DXErrorProvider(ContainerControl vrpParent) : base(vrpParent) { }

        /// <summary>Marks (or, with an empty text, clears) the error of a control.</summary>
        public void SetError(Control vrpControl, string vrpText, ErrorType vrpType)
        {
            if (string.IsNullOrEmpty(vrpText) || vrpType == ErrorType.None)
            {
                vrcErrors.Remove(vrpControl);
                base.SetError(vrpControl, "");
                return;
            }
            vrcErrors[vrpControl] = vrpType;
            base.SetError(vrpControl, vrpText);
        }

        public new void SetError(Control vrpControl, string vrpText) { SetError(vrpControl, vrpText, ErrorType.Default); }

        public ErrorType GetErrorType(Control vrpControl)
        {
            ErrorType vrlType;
            return vrcErrors.TryGetValue(vrpControl, out vrlType) ? vrlType : ErrorType.None;
        }

        public bool HasErrors { get { return vrcErrors.Count > 0; } }

        public bool HasErrorsOfType(ErrorType vrpType)
        {
            foreach (ErrorType vrlType in vrcErrors.Values) if (vrlType == vrpType) return true;
            return false;
        }

        /// <summary>The controls that carry an error now.</summary>
        public Control[] GetControlsWithError()
        {
            var vrlControls = new Control[vrcErrors.Count];
            vrcErrors.Keys.CopyTo(vrlControls, 0);
            return vrlControls;
        }

        public void ClearErrors()
        {
            foreach (Control vrlControl in new List<Control>(vrcErrors.Keys)) base.SetError(vrlControl, "");
            vrcErrors.Clear();
            Clear();
        }
    }
}
