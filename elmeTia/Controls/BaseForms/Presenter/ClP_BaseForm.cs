using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Utilities;

namespace elmeTia.Controls.BaseForms.Presenter
{
    /// <summary>Base of the presenters of the forms: keeps the view; the program gives it its common objects.</summary>
    public abstract class ClP_BaseForm
    {
        protected ClP_BaseForm(I_BaseForm vrpView)
        {
            View = vrpView;
        }

        protected I_BaseForm View { get; private set; }

        /// <summary>The program's common objects (messages, parameters, licence, session).</summary>
        protected abstract I_Common GetCommon();
    }
}
