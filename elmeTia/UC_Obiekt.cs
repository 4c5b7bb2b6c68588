using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using elmeTia.Controls.ViewControl.View;
using elmeTia.Controls.ViewControl.View.Utilities;

namespace elmeTia
{
    /// <summary>
    /// A module panel of the main window (production orders, customer orders...). The main window calls its hooks:
    /// Odswiez, ZaladujWarianty, WybierzKolumny, Eksport, ZwrocIloscRekordow; the panel shows its own bars.
    /// </summary>
    public class UC_Obiekt : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>Caption of the module in the main window.</summary>
        protected string vrcModulNazwa;

        /// <summary>Whether the panel reloads its data as soon as a filter changes.</summary>
        protected bool vrcFiltrowanie = true;

        private Cl_ViewGrid vrcGrid;
        private E_Modul vrcModul;

        public string ModulNazwa
        {
            get { return vrcModulNazwa; }
        }

        /// <summary>Loads the saved layout of the panel's grid.</summary>
        public virtual void ZaladujWarianty()
        {
        }

        /// <summary>Makes vrpGrid the panel's grid and puts back its column layout saved for the module.</summary>
        public void ZaladujWarianty(Cl_ViewGrid vrpGrid, E_Modul vrpModul)
        {
            vrcGrid = vrpGrid;
            vrcModul = vrpModul;
            if (!vrpGrid.IsRestored && vrpGrid.MainView is GridView)
            {
                Cl_GridLayout.Restore((GridView)vrpGrid.MainView, vrpGrid.ProgramId, vrpModul);
                vrpGrid.IsRestored = true;
            }
        }

        /// <summary>Lets the user choose the visible columns of the panel's grid; the choice is saved for the module.</summary>
        public virtual void WybierzKolumny()
        {
            if (vrcGrid != null && vrcGrid.MainView is GridView)
            {
                GridView vrlView = (GridView)vrcGrid.MainView;
                using (Frm_ColumnChooser vrlChooser = new Frm_ColumnChooser(vrlView))
                {
                    if (vrlChooser.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        Cl_GridLayout.Save(vrlView, vrcGrid.ProgramId, vrcModul);
                    }
                }
            }
        }

        /// <summary>Reloads the panel's data.</summary>
        public virtual void Odswiez()
        {
        }

        /// <summary>Exports the panel's list to a file.</summary>
        public virtual void Eksport()
        {
            if (vrcGrid != null)
            {
                Utilities.Cl_GridManager.Export(vrcGrid, true);
            }
        }

        /// <summary>The panel's bar manager, or null when it has no bars.</summary>
        public virtual BarManager ZwrocBarManagera()
        {
            return null;
        }

        /// <summary>The panel's bars, or null when it has none.</summary>
        public virtual Bars ZwrocBelki()
        {
            BarManager vrlManager = ZwrocBarManagera();
            return vrlManager == null ? null : vrlManager.Bars;
        }

        /// <summary>Number of records the panel shows.</summary>
        public virtual int ZwrocIloscRekordow()
        {
            return 0;
        }
    }
}
