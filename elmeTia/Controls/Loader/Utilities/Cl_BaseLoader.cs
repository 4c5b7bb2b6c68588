using System.Windows.Forms;

namespace elmeTia.Controls.Loader.Utilities
{
    /// <summary>Runs a piece of work with the wait cursor shown, then lets the derived class show its result.</summary>
    public abstract class Cl_BaseLoader
    {
        public void Execute()
        {
            Cursor vrlCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                Run();
            }
            finally
            {
                Cursor.Current = vrlCursor;
            }
            Finish();
        }

        /// <summary>The work.</summary>
        protected abstract void Run();

        /// <summary>Called after the work has ended without an exception.</summary>
        protected virtual void Finish()
        {
        }
    }
}
