/*
 * Holds validation rules as triples of control, invalid-test and message. Validate clears the old
 * marks, runs every rule, and puts a critical error mark with its message on each failing control.
 * FirstInvalid records the control of the first failing rule in registration order, so a form can
 * bring it into view. Validate returns true when no rule fails.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;

namespace elmeTia.Controls.BaseForms.Utilities.ErrorProvider
{
    /// <summary>Validation rules for controls; an invalid control gets an error mark with the rule's message.</summary>
    public class Cl_ErrorProvider : I_BaseErrorProvider<Control>
    {
        private readonly List<Tuple<Control, Func<bool>, string>> vrcRules = new List<Tuple<Control, Func<bool>, string>>();
        /// <summary>
        /// One DevExpress error provider serves all the rules, and its marks never blink.
        /// </summary>
        private readonly DXErrorProvider vrcErrorProvider = new DXErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };

        public Control FirstInvalid { get; private set; }

        /// <summary>Adds a ready-made rule for the control.</summary>
        public Cl_ErrorProvider AddValidation(Control vrpControl, E_Validation vrpValidation, string vrpMessage)
        {
            // Only IsEmpty is handled in the switch; any other value adds no rule and returns the
            // provider unchanged.
            switch (vrpValidation)
            {
                case E_Validation.IsEmpty:
                    // The lambda captures the control, so emptiness is checked each time Validate
                    // runs, not when the rule is added.
                    return AddValidation(vrpControl, () => IsEmpty(vrpControl), vrpMessage);
            }
            return this;
        }

        /// <summary>Adds a rule: vrpIsInvalid returns true when the control is invalid.</summary>
        public Cl_ErrorProvider AddValidation(Control vrpControl, Func<bool> vrpIsInvalid, string vrpMessage)
        {
            vrcRules.Add(Tuple.Create(vrpControl, vrpIsInvalid, vrpMessage));
            return this;
        }

        public bool Validate()
        {
            vrcErrorProvider.ClearErrors();
            FirstInvalid = null;
            foreach (Tuple<Control, Func<bool>, string> vrlRule in vrcRules)
            {
                // Every rule runs even after a failure, so all invalid controls get marked at
                // once. If one control has two failing rules, the later rule's message replaces
                // the earlier one.
                if (vrlRule.Item2())
                {
                    vrcErrorProvider.SetError(vrlRule.Item1, vrlRule.Item3, ErrorType.Critical);
                    if (FirstInvalid == null)
                    {
                        FirstInvalid = vrlRule.Item1;
                    }
                }
            }
            return FirstInvalid == null;
        }

        private static bool IsEmpty(Control vrpControl)
        {
            // Editors are judged by EditValue and other controls by Text. Whitespace-only counts
            // as empty, so "  " fails while "0" passes.
            object vrlValue = vrpControl is BaseEdit ? ((BaseEdit)vrpControl).EditValue : vrpControl.Text;
            return vrlValue == null || vrlValue == DBNull.Value || vrlValue.ToString().Trim().Length == 0;
        }
    }
}
