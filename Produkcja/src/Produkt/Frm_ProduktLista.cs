/*
 * Product file form that hosts UC_Produkt and adds a toolbar for adding, editing, duplicating,
 * deleting and refreshing products; it can also serve as a product picker. Each action asks the
 * control for the current product id, acts through Cl_Produkt and then reloads the control. In
 * picker mode the base Save button becomes Wybierz and a double click picks a product. Otherwise
 * Save is hidden and a double click edits. The picked id is read from ID after the form closes
 * with OK.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using elmeTia.Controls.BaseForms.Presenter;
using ProductionCommon;
using Produkcja.Produkt.Presenter;

namespace Produkcja.Produkt
{
    /// <summary>
    /// Kartoteka produktów: lista produktów z dodawaniem, edycją, powielaniem i usuwaniem,
    /// a w trybie wyboru zwraca ID wybranego produktu.
    /// </summary>
    public class Frm_ProduktLista : elmeTia.Controls.BaseForms.View.Frm_BaseForm
    {
        /// <summary>
        /// Set once in the constructor; it switches the caption, the Save button and the
        /// double-click action.
        /// </summary>
        private readonly bool vrcWybor;
        /// <summary>
        /// Stays 0 until Wybierz gets a positive id from the control.
        /// </summary>
        private int vrcId;

        private UC_Produkt vruProdukt;
        private Panel pnlPasek;
        private SimpleButton btnDodaj;
        private SimpleButton btnEdytuj;
        private SimpleButton btnPowiel;
        private SimpleButton btnUsun;
        private SimpleButton btnOdswiez;

        public Frm_ProduktLista(bool vrpWybor)
        {
            vrcWybor = vrpWybor;

            InitializeComponent();

            // The control is added after InitializeComponent. BringToFront makes it docked last,
            // so Fill takes the space left below the toolbar panel docked at the top.
            vruProdukt = new UC_Produkt(vrpWybor);
            vruProdukt.Dock = DockStyle.Fill;
            Controls.Add(vruProdukt);
            vruProdukt.BringToFront();

            // Only grids that are direct children of the control get the double-click handler.
            foreach (Control vrlKontrolka in vruProdukt.Controls)
            {
                if (vrlKontrolka is GridControl)
                {
                    vrlKontrolka.MouseDoubleClick += grcProdukt_MouseDoubleClick;
                }
            }

            if (vrcWybor)
            {
                Text = "Wybór produktu";
                btnSave.Text = "Wybierz";
            }
            else
            {
                btnSave.Visible = false;
            }
        }

        /// <summary>
        /// ID wybranego produktu.
        /// </summary>
        public int ID
        {
            get { return vrcId; }
        }

        #region Akcje

        private void Dodaj()
        {
            // The list is reloaded only when adding returns a positive value.
            if (new Cl_Produkt().Dodaj() > 0)
            {
                vruProdukt.Odswiez();
            }
        }

        private void Edytuj()
        {
            int vrlId = vruProdukt.Wybierz();

            if (vrlId > 0)
            {
                // The list is reloaded after editing, whatever the edit did.
                new Cl_Produkt(vrlId).Edytuj();
                vruProdukt.Odswiez();
            }
        }

        private void Powiel()
        {
            int vrlId = vruProdukt.Wybierz();

            if (vrlId > 0 && new Cl_Produkt(vrlId).Powiel() > 0)
            {
                vruProdukt.Odswiez();
            }
        }

        private void Usun()
        {
            int vrlId = vruProdukt.Wybierz();

            // Nothing happens for an id of 0 or below, or when the question is declined.
            if (vrlId > 0 && Cl_Common.Messages.Question("Na pewno usunąć produkt?"))
            {
                try
                {
                    new Cl_Produkt(vrlId).Usun();
                    vruProdukt.Odswiez();
                }
                catch (SqlException ex)
                {
                    // For a database error the first server message is shown instead of the
                    // combined text.
                    Cl_Common.Messages.Error(ex.Errors.Count > 0 ? ex.Errors[0].Message : ex.Message);
                }
                catch (Exception ex)
                {
                    Cl_Common.Messages.Error(ex.Message);
                }
            }
        }

        private void Wybierz()
        {
            vrcId = vruProdukt.Wybierz();

            if (vrcId > 0)
            {
                // Setting DialogResult closes a modally shown form with OK; with no product chosen
                // the form stays open.
                DialogResult = DialogResult.OK;
            }
        }

        #endregion Akcje

        #region Zdarzenia

        private void btnDodaj_Click(object sender, EventArgs e)
        {
            Dodaj();
        }

        private void btnEdytuj_Click(object sender, EventArgs e)
        {
            Edytuj();
        }

        private void btnPowiel_Click(object sender, EventArgs e)
        {
            Powiel();
        }

        private void btnUsun_Click(object sender, EventArgs e)
        {
            Usun();
        }

        private void btnOdswiez_Click(object sender, EventArgs e)
        {
            vruProdukt.Odswiez();
        }

        private void btnWybierz_Click(object sender, EventArgs e)
        {
            Wybierz();
        }

        private void grcProdukt_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only a left double click on a data row acts; a negative row handle means a header,
            // empty area or other non-data part.
            if (e.Button == MouseButtons.Left && ((DevExpress.XtraGrid.Views.Grid.GridView)((GridControl)sender).MainView).CalcHitInfo(((Control)sender).PointToClient(Control.MousePosition)).RowHandle >= 0)
            {
                if (vrcWybor)
                {
                    Wybierz();
                }
                else
                {
                    Edytuj();
                }
            }
        }

        #endregion Zdarzenia

        #region MVP

        protected override ClP_BaseForm CreatePresenter()
        {
            return new ClP_Produkt(this);
        }

        #endregion MVP

        #region Designer

        /// <summary>
        /// btnSave is wired to picking; the bottom padding keeps the docked control clear of the
        /// base buttons at y 599.
        /// </summary>
        private void InitializeComponent()
        {
            pnlPasek = new Panel();
            btnDodaj = new SimpleButton();
            btnEdytuj = new SimpleButton();
            btnPowiel = new SimpleButton();
            btnUsun = new SimpleButton();
            btnOdswiez = new SimpleButton();
            pnlPasek.SuspendLayout();
            SuspendLayout();
            //
            // btnSave
            //
            btnSave.Location = new Point(531, 599);
            btnSave.Click += new EventHandler(btnWybierz_Click);
            //
            // btnCancel
            //
            btnCancel.Location = new Point(612, 599);
            btnCancel.Text = "Zamknij";
            //
            // pnlPasek
            //
            pnlPasek.Controls.Add(btnDodaj);
            pnlPasek.Controls.Add(btnEdytuj);
            pnlPasek.Controls.Add(btnPowiel);
            pnlPasek.Controls.Add(btnUsun);
            pnlPasek.Controls.Add(btnOdswiez);
            pnlPasek.Dock = DockStyle.Top;
            pnlPasek.Height = 32;
            pnlPasek.Name = "pnlPasek";
            //
            // przyciski
            //
            UstawPrzycisk(btnDodaj, "btnDodaj", "Dodaj", 4, btnDodaj_Click);
            UstawPrzycisk(btnEdytuj, "btnEdytuj", "Edytuj", 85, btnEdytuj_Click);
            UstawPrzycisk(btnPowiel, "btnPowiel", "Powiel", 166, btnPowiel_Click);
            UstawPrzycisk(btnUsun, "btnUsun", "Usuń", 247, btnUsun_Click);
            UstawPrzycisk(btnOdswiez, "btnOdswiez", "Odśwież", 328, btnOdswiez_Click);
            //
            // Frm_ProduktLista
            //
            ClientSize = new Size(694, 629);
            Controls.Add(pnlPasek);
            MinimumSize = new Size(500, 400);
            Name = "Frm_ProduktLista";
            Padding = new Padding(4, 4, 4, 36);
            Text = "Produkty";
            pnlPasek.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Every toolbar button gets the same 75 by 23 size at y 4; the x values passed are 81
        /// apart, which leaves 6 pixels between buttons.
        /// </summary>
        private static void UstawPrzycisk(SimpleButton vrpPrzycisk, string vrpNazwa, string vrpTekst, int vrpX, EventHandler vrpAkcja)
        {
            vrpPrzycisk.Name = vrpNazwa;
            vrpPrzycisk.Text = vrpTekst;
            vrpPrzycisk.Location = new Point(vrpX, 4);
            vrpPrzycisk.Size = new Size(75, 23);
            vrpPrzycisk.Click += vrpAkcja;
        }

        #endregion Designer
    }
}
