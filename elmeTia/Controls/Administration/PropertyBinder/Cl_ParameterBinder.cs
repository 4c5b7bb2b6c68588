/*
 * Keeps editor and parameter-name pairs registered with Bind and copies values between those
 * editors and a Cl_Parameters object in both directions. BindToControls fills the editors,
 * BindToParameters writes their values back, and Save persists the parameters. The type checks run
 * from the specific editors down to BaseEdit, because CheckEdit, LookUpEdit and ComboBoxEdit are
 * all BaseEdits too.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using elmeTia.Utilities.Parameter;

namespace elmeTia.Controls.Administration.PropertyBinder
{
    /// <summary>
    /// Binds editors to program parameters: a check box holds a yes/no parameter, a lookup the id of a record
    /// (0 = none chosen), a calc edit, radio group or combo box a number.
    /// </summary>
    public class Cl_ParameterBinder : I_Bindable<Control>
    {
        private readonly Cl_Parameters vrcParameters;
        /// <summary>
        /// This is a list, not a dictionary, so the same control may be bound twice. Pairs are
        /// applied in registration order, so the later pair wins.
        /// </summary>
        private readonly List<KeyValuePair<Control, string>> vrcBindings = new List<KeyValuePair<Control, string>>();

        public Cl_ParameterBinder(Cl_Parameters vrpParameters)
        {
            vrcParameters = vrpParameters;
        }

        public I_Bindable<Control> Bind(Control vrpControl, string vrpParameterName)
        {
            vrcBindings.Add(new KeyValuePair<Control, string>(vrpControl, vrpParameterName));
            // Returns the binder itself so that Bind calls can be chained.
            return this;
        }

        public void BindToControls()
        {
            foreach (KeyValuePair<Control, string> vrlBinding in vrcBindings)
            {
                Control vrlControl = vrlBinding.Key;
                string vrlName = vrlBinding.Value;
                if (vrlControl is CheckEdit)
                {
                    ((CheckEdit)vrlControl).Checked = vrcParameters.GetBooleanParameter(vrlName);
                }
                else if (vrlControl is LookUpEdit)
                {
                    // An id of 0 becomes null, so the lookup shows no selection instead of
                    // searching for record 0.
                    int vrlId = vrcParameters.GetIntegerParameter(vrlName);
                    ((LookUpEdit)vrlControl).EditValue = vrlId == 0 ? (object)null : vrlId;
                }
                else if (vrlControl is ComboBoxEdit)
                {
                    ComboBoxEdit vrlCombo = (ComboBoxEdit)vrlControl;
                    // The combo holds strings, so the number is matched as text. For example, 2
                    // selects the item "2" if it is listed; otherwise the combo keeps its current
                    // value.
                    string vrlValue = vrcParameters.GetIntegerParameter(vrlName).ToString();
                    if (vrlCombo.Properties.Items.Contains(vrlValue))
                    {
                        vrlCombo.EditValue = vrlValue;
                    }
                }
                else if (vrlControl is BaseEdit)
                {
                    ((BaseEdit)vrlControl).EditValue = vrcParameters.GetIntegerParameter(vrlName);
                }
            }
        }

        public void BindToParameters()
        {
            foreach (KeyValuePair<Control, string> vrlBinding in vrcBindings)
            {
                Control vrlControl = vrlBinding.Key;
                if (vrlControl is CheckEdit)
                {
                    // A check box writes a bool and every other editor writes an int, so the
                    // stored type follows the editor.
                    vrcParameters[vrlBinding.Value] = ((CheckEdit)vrlControl).Checked;
                }
                else if (vrlControl is BaseEdit)
                {
                    object vrlValue = ((BaseEdit)vrlControl).EditValue;
                    // Null, DBNull and empty text become 0, which BindToControls turns back into
                    // an empty lookup. Other values go through Convert.ToInt32, which rounds to
                    // even (2.5 becomes 2, 3.5 becomes 4) and throws on non-numeric text.
                    vrcParameters[vrlBinding.Value] = vrlValue == null || vrlValue == DBNull.Value || vrlValue.ToString() == string.Empty ? 0 : Convert.ToInt32(vrlValue);
                }
            }
        }

        public void Save()
        {
            vrcParameters.Save();
        }
    }
}
