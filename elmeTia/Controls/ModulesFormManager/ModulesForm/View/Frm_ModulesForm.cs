using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace elmeTia.Controls.ModulesFormManager.ModulesForm.View
{
    /// <summary>
    /// The main window: one tab per module panel (UC_Obiekt, each with its own bars), a "Widok" menu that calls the
    /// active panel's hooks, menus of screens given by the start, and a status bar with the active panel's record count.
    /// </summary>
    public class Frm_ModulesForm : DevExpress.XtraEditors.XtraForm
    {
        private readonly MenuStrip mnuGlowne = new MenuStrip();
        private readonly TabControl tabModuly = new TabControl();
        private readonly StatusStrip stsStatus = new StatusStrip();
        private readonly ToolStripStatusLabel stlRekordow = new ToolStripStatusLabel();
        private readonly Timer tmrStatus = new Timer { Interval = 1000 };
        private readonly ToolStripMenuItem mnuWidok = new ToolStripMenuItem("Widok");

        public Frm_ModulesForm()
        {
            Text = "Produkcja";
            ClientSize = new System.Drawing.Size(1024, 700);
            StartPosition = FormStartPosition.CenterScreen;

            mnuWidok.DropDownItems.Add(new ToolStripMenuItem("Odśwież", null, (s, e) => WywolajNaAktywnym(x => x.Odswiez())) { ShortcutKeys = Keys.F5 });
            mnuWidok.DropDownItems.Add(new ToolStripMenuItem("Wybierz kolumny...", null, (s, e) => WywolajNaAktywnym(x => x.WybierzKolumny())));
            mnuWidok.DropDownItems.Add(new ToolStripMenuItem("Eksport...", null, (s, e) => WywolajNaAktywnym(x => x.Eksport())));
            mnuGlowne.Items.Add(mnuWidok);

            tabModuly.Dock = DockStyle.Fill;
            tabModuly.SelectedIndexChanged += (s, e) => AktualizujStatus();
            stsStatus.Items.Add(stlRekordow);
            tmrStatus.Tick += (s, e) => AktualizujStatus();

            Controls.Add(tabModuly);
            Controls.Add(stsStatus);
            Controls.Add(mnuGlowne);
            MainMenuStrip = mnuGlowne;
        }

        /// <summary>The panel of the selected tab, or null.</summary>
        public UC_Obiekt AktywnyModul
        {
            get { return tabModuly.SelectedTab == null ? null : tabModuly.SelectedTab.Controls.OfType<UC_Obiekt>().FirstOrDefault(); }
        }

        /// <summary>The panels, in the order of their tabs.</summary>
        public IEnumerable<UC_Obiekt> Moduly
        {
            get { return tabModuly.TabPages.Cast<TabPage>().SelectMany(x => x.Controls.OfType<UC_Obiekt>()); }
        }

        /// <summary>Adds a module panel on a tab of its own (captioned with its module name) and loads its grid layout.</summary>
        public void DodajModul(UC_Obiekt vrpModul)
        {
            TabPage vrlPage = new TabPage(vrpModul.ModulNazwa);
            vrpModul.Dock = DockStyle.Fill;
            vrlPage.Controls.Add(vrpModul);
            tabModuly.TabPages.Add(vrlPage);
            vrpModul.ZaladujWarianty();
            AktualizujStatus();
        }

        /// <summary>Adds an entry to the top menu vrpMenu (made when missing); choosing it runs vrpAkcja.</summary>
        public void DodajPozycjeMenu(string vrpMenu, string vrpNazwa, Action vrpAkcja)
        {
            ToolStripMenuItem vrlMenu = mnuGlowne.Items.OfType<ToolStripMenuItem>().FirstOrDefault(x => x.Text == vrpMenu);
            if (vrlMenu == null)
            {
                vrlMenu = new ToolStripMenuItem(vrpMenu);
                mnuGlowne.Items.Insert(mnuGlowne.Items.IndexOf(mnuWidok), vrlMenu);
            }
            vrlMenu.DropDownItems.Add(new ToolStripMenuItem(vrpNazwa, null, (s, e) => Wykonaj(vrpAkcja)));
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            tmrStatus.Start();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            tmrStatus.Stop();
            base.OnFormClosed(e);
        }

        /// <summary>A window disposed without being closed stops its status timer too.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                tmrStatus.Dispose();
            base.Dispose(disposing);
        }

        private void WywolajNaAktywnym(Action<UC_Obiekt> vrpAkcja)
        {
            UC_Obiekt vrlModul = AktywnyModul;
            if (vrlModul != null)
            {
                Wykonaj(() => vrpAkcja(vrlModul));
            }
        }

        private void Wykonaj(Action vrpAkcja)
        {
            vrpAkcja();
            AktualizujStatus();
        }

        private void AktualizujStatus()
        {
            UC_Obiekt vrlModul = AktywnyModul;
            stlRekordow.Text = vrlModul == null ? string.Empty : vrlModul.ModulNazwa + " – rekordów: " + vrlModul.ZwrocIloscRekordow();
        }
    }
}
