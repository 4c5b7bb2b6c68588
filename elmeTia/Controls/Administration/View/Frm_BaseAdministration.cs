using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraTab;
using elmeTia.Controls.Administration.PropertyBinder;
using elmeTia.Controls.BaseForms.Utilities.ErrorProvider;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Presenter;
using elmeTia.Controls.ModulesFormManager.ModulesLoader.Loader.DirectoryModulesLoader;
using elmeTia.Utilities;

namespace elmeTia.Controls.Administration.View
{
    /// <summary>
    /// Base of a program's settings window: tab pages of editors bound to the program's parameters (Bind).
    /// Load: Bind, then parameters → editors. Save: the rules of CreateValidation, editors → parameters, the parameters
    /// are written to the database, the window closes with OK
    /// (the caller then asks the open panels that depend on parameters to reload).
    /// </summary>
    public partial class Frm_BaseAdministration : Frm_BaseForm
    {
        private I_Bindable<Control> vrcBinder;
        private I_BaseErrorProvider<Control> vrcValidation;

        public Frm_BaseAdministration()
        {
            InitializeComponent();
        }

        public Frm_BaseAdministration(I_Common vrpCommon, List<Cl_FoundModule<I_MainProgram>> vrpModules)
            : this()
        {
            Common = vrpCommon;
            Modules = vrpModules;
        }

        /// <summary>The common objects of the program whose settings are edited.</summary>
        protected I_Common Common { get; private set; }

        /// <summary>The programs whose settings the window edits.</summary>
        protected List<Cl_FoundModule<I_MainProgram>> Modules { get; private set; }

        /// <summary>Declares which editor holds which parameter; the base has none.</summary>
        public virtual I_Bindable<Control> Bind()
        {
            return null;
        }

        /// <summary>Parameters → editors.</summary>
        public virtual void BindToControls()
        {
            if (vrcBinder != null)
            {
                vrcBinder.BindToControls();
            }
        }

        /// <summary>Editors → parameters.</summary>
        public virtual void BindToParameters()
        {
            if (vrcBinder != null)
            {
                vrcBinder.BindToParameters();
            }
        }

        /// <summary>The rules checked before saving; the base has none.</summary>
        protected virtual I_BaseErrorProvider<Control> CreateValidation()
        {
            return null;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!DesignMode)
            {
                vrcBinder = Bind();
                BindToControls();
            }
        }

        protected override bool OnSaving()
        {
            if (vrcValidation == null)
            {
                vrcValidation = CreateValidation();
            }
            if (vrcValidation != null && !vrcValidation.Validate())
            {
                PokazZakladke(vrcValidation.FirstInvalid);
                return false;
            }
            BindToParameters();
            if (vrcBinder != null)
            {
                vrcBinder.Save();
            }
            return true;
        }

        /// <summary>Selects the tab page that holds the control.</summary>
        private void PokazZakladke(Control vrpControl)
        {
            for (Control vrlControl = vrpControl; vrlControl != null; vrlControl = vrlControl.Parent)
            {
                if (vrlControl is XtraTabPage && vrlControl.Parent == tabSettings)
                {
                    tabSettings.SelectedTabPage = (XtraTabPage)vrlControl;
                    break;
                }
            }
        }
    }
}
