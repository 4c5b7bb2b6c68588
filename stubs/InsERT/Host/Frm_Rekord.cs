// Stands in for Subiekt GT's own windows that Wyswietl opens (document, goods card, customer card):
// a plain window listing the record's fields and, for a document, its positions.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace InsERT.Host
{
    /// <summary>One field of a record: its caption, its value, and, when it can be changed, where the new value goes.</summary>
    public class Cl_Pole
    {
        public Cl_Pole(string vrpNazwa, object vrpWartosc, bool vrpEdycja = false, Action<dynamic> vrpUstaw = null, DataTable vrpLista = null)
        {
            Nazwa = vrpNazwa;
            Wartosc = vrpWartosc;
            Edycja = vrpEdycja;
            Ustaw = vrpUstaw;
            Lista = vrpLista;
        }

        public string Nazwa { get; }
        public object Wartosc { get; }
        public bool Edycja { get; }
        public Action<dynamic> Ustaw { get; }
        /// <summary>Choices (first column the value, second the text shown).</summary>
        public DataTable Lista { get; }
    }

    public class Frm_Rekord : Form
    {
        private readonly List<Cl_Pole> vrcPola;
        private readonly List<Control> vrcKontrolki = new List<Control>();
        private readonly Action vrcZapisz;

        public Frm_Rekord(string vrpTytul, List<Cl_Pole> vrpPola, DataTable vrpPozycje, Action vrpZapisz)
        {
            vrcPola = vrpPola;
            vrcZapisz = vrpZapisz;
            Text = vrpTytul;
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(760, vrpPozycje == null ? 320 : 520);

            TableLayoutPanel tlpPola = new TableLayoutPanel { Dock = DockStyle.Top, ColumnCount = 2, AutoSize = true, Padding = new Padding(8) };
            tlpPola.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150));
            tlpPola.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            foreach (Cl_Pole vrlPole in vrpPola)
            {
                Control vrlKontrolka;
                if (vrlPole.Lista != null)
                {
                    ComboBox cmbLista = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Enabled = vrlPole.Edycja, Dock = DockStyle.Fill };
                    cmbLista.DisplayMember = vrlPole.Lista.Columns[1].ColumnName;
                    cmbLista.ValueMember = vrlPole.Lista.Columns[0].ColumnName;
                    cmbLista.DataSource = vrlPole.Lista;
                    cmbLista.BindingContext = new BindingContext();
                    cmbLista.SelectedIndex = -1;
                    if (vrlPole.Wartosc != null) { cmbLista.SelectedValue = vrlPole.Wartosc; }
                    vrlKontrolka = cmbLista;
                }
                else
                {
                    vrlKontrolka = new TextBox { Text = Convert.ToString(vrlPole.Wartosc), ReadOnly = !vrlPole.Edycja, Dock = DockStyle.Fill };
                }
                tlpPola.Controls.Add(new Label { Text = vrlPole.Nazwa + ":", AutoSize = true, Anchor = AnchorStyles.Left });
                tlpPola.Controls.Add(vrlKontrolka);
                vrcKontrolki.Add(vrlKontrolka);
            }

            FlowLayoutPanel flpPrzyciski = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 40, Padding = new Padding(4) };
            Button btnZamknij = new Button { Text = "Zamknij", DialogResult = DialogResult.Cancel, Width = 90 };
            flpPrzyciski.Controls.Add(btnZamknij);
            CancelButton = btnZamknij;
            if (vrpZapisz != null)
            {
                Button btnZapisz = new Button { Text = "Zapisz", Width = 90 };
                btnZapisz.Click += btnZapisz_Click;
                flpPrzyciski.Controls.Add(btnZapisz);
            }

            if (vrpPozycje != null)
            {
                DataGridView grdPozycje = new DataGridView
                {
                    Dock = DockStyle.Fill,
                    ReadOnly = true,
                    AllowUserToAddRows = false,
                    AllowUserToDeleteRows = false,
                    RowHeadersVisible = false,
                    AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                    DataSource = vrpPozycje
                };
                Controls.Add(grdPozycje);
            }
            Controls.Add(tlpPola);
            Controls.Add(flpPrzyciski);
        }

        private void btnZapisz_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < vrcPola.Count; i++)
                {
                    if (!vrcPola[i].Edycja || vrcPola[i].Ustaw == null) { continue; }
                    if (vrcKontrolki[i] is ComboBox cmbLista) { vrcPola[i].Ustaw(cmbLista.SelectedValue); }
                    else { vrcPola[i].Ustaw(vrcKontrolki[i].Text); }
                }
                vrcZapisz();
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception x)
            {
                MessageBox.Show(this, x.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
