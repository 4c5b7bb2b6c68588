/*
 * Grid control over the attachment table held by a Cl_Plik object. Its buttons pass the current
 * row's id to Cl_Plik methods that add, edit, delete, open and save files to disk. The grid itself
 * is read-only, so every change goes through Cl_Plik. The table is bound through a BindingSource
 * that hides rows whose pl_status is 3.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ProductionCommon;

namespace Produkcja.Plik
{
    /// <summary>
    /// Lista załączników obiektu (Cl_Plik): dodanie, edycja, usunięcie, otwarcie i zapis pliku na dysku.
    /// Zmiany zapisuje obiekt razem ze sobą.
    /// </summary>
    public class UC_Plik : XtraUserControl
    {
        /// <summary>
        /// Owner of the table and of every file operation, shared with the caller.
        /// </summary>
        private readonly Cl_Plik vrcPlik;
        /// <summary>
        /// Set by ZablokujDoEdycji and checked again before deleting.
        /// </summary>
        private bool vrcZablokowany;

        private System.ComponentModel.IContainer components;
        private elmeTia.Controls.ViewControl.View.Cl_ViewGrid grcPlik;
        private GridView grvPlik;
        private GridColumn colpop_symbol;
        private GridColumn colpop_nazwa;
        private GridColumn colpl_nazwa;
        private GridColumn colpl_rozszerzenie;
        private GridColumn colpl_rozmiar;
        private GridColumn colpl_datadod;
        private BindingSource spplkPlikListaBindingSource;
        private SimpleButton btnDodaj;
        private SimpleButton btnEdytuj;
        private SimpleButton btnUsun;
        private SimpleButton btnOtworz;
        private SimpleButton btnZapiszPlik;

        public UC_Plik(Cl_Plik vrpPlik)
        {
            vrcPlik = vrpPlik;
            InitializeComponent();
            spplkPlikListaBindingSource.DataSource = vrcPlik.PlikDT;
            // Rows with pl_status 3 stay in PlikDT; only the view hides them.
            spplkPlikListaBindingSource.Filter = "pl_status <> 3";
        }

        /// <summary>Tylko podgląd załączników (otwarcie i zapis na dysku pozostają).</summary>
        public void ZablokujDoEdycji()
        {
            vrcZablokowany = true;
            // Cl_Plik is told to lock as well. Edit stays enabled so the dialog can still be
            // opened, and open and save-to-disk stay enabled too.
            vrcPlik.ZablokujDoEdycji();
            btnDodaj.Enabled = false;
            btnUsun.Enabled = false;
        }

        private int ZwrocId()
        {
            // Uses the BindingSource's current row, so filtered rows can't be picked. With no row
            // it returns 0.
            DataRowView vrlWiersz = spplkPlikListaBindingSource.Current as DataRowView;
            return vrlWiersz == null ? 0 : ((DS_Plik.sp_plk_PlikListaRow)vrlWiersz.Row).id;
        }

        private void btnDodaj_Click(object sender, EventArgs e)
        {
            vrcPlik.Dodaj();
        }

        private void btnEdytuj_Click(object sender, EventArgs e)
        {
            int vrlId = ZwrocId();
            // An id of 0 means nothing is selected, so the button does nothing.
            if (vrlId > 0)
                vrcPlik.Edytuj(vrlId);
        }

        private void btnUsun_Click(object sender, EventArgs e)
        {
            int vrlId = ZwrocId();
            // Asks for confirmation only after the id and lock checks pass.
            if (vrlId > 0 && !vrcZablokowany && Cl_Common.Messages.Question("Czy na pewno usunąć zaznaczony załącznik?"))
                vrcPlik.Usun(vrlId);
        }

        private void btnOtworz_Click(object sender, EventArgs e)
        {
            int vrlId = ZwrocId();
            if (vrlId <= 0)
                return;
            // Errors from opening are shown as a message instead of escaping the click handler.
            try
            {
                vrcPlik.Otworz(vrlId);
            }
            catch (Exception ex)
            {
                Cl_Common.Messages.Error(ex.Message);
            }
        }

        private void btnZapiszPlik_Click(object sender, EventArgs e)
        {
            int vrlId = ZwrocId();
            if (vrlId > 0)
                vrcPlik.ZapiszPlik(vrlId);
        }

        private void grcPlik_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-click reuses the edit path, including its id check.
            btnEdytuj_Click(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static GridColumn Kolumna(string vrpPole, string vrpNaglowek, int vrpIndeks, int vrpSzerokosc)
        {
            // Builds a visible column named col plus the field name, matching the field fields
            // above.
            return new GridColumn { FieldName = vrpPole, Caption = vrpNaglowek, Name = "col" + vrpPole, Visible = true, VisibleIndex = vrpIndeks, Width = vrpSzerokosc };
        }

        private SimpleButton Przycisk(string vrpNazwa, string vrpTekst, int vrpY, EventHandler vrpAkcja)
        {
            SimpleButton vrlPrzycisk = new SimpleButton();
            // Anchored top-right, so the buttons follow the right edge when the control is
            // resized.
            vrlPrzycisk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            vrlPrzycisk.Location = new System.Drawing.Point(418, vrpY);
            vrlPrzycisk.Name = vrpNazwa;
            vrlPrzycisk.Size = new System.Drawing.Size(108, 26);
            vrlPrzycisk.Text = vrpTekst;
            vrlPrzycisk.Click += vrpAkcja;
            return vrlPrzycisk;
        }

        /// <summary>
        /// Columns and buttons are built through Kolumna and Przycisk. The grid is anchored on all
        /// sides and its view is not editable.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grcPlik = new elmeTia.Controls.ViewControl.View.Cl_ViewGrid();
            this.spplkPlikListaBindingSource = new BindingSource(this.components);
            this.grvPlik = new GridView();
            this.colpop_symbol = Kolumna("pop_symbol", "Symbol", 0, 70);
            this.colpop_nazwa = Kolumna("pop_nazwa", "Nazwa", 1, 120);
            this.colpl_nazwa = Kolumna("pl_nazwa", "Plik", 2, 100);
            this.colpl_rozszerzenie = Kolumna("pl_rozszerzenie", "Rozszerzenie", 3, 50);
            this.colpl_rozmiar = Kolumna("pl_rozmiar", "Rozmiar", 4, 60);
            this.colpl_datadod = Kolumna("pl_datadod", "Data dodania", 5, 80);
            this.btnDodaj = Przycisk("btnDodaj", "Dodaj", 4, this.btnDodaj_Click);
            this.btnEdytuj = Przycisk("btnEdytuj", "Edytuj", 34, this.btnEdytuj_Click);
            this.btnUsun = Przycisk("btnUsun", "Usuń", 64, this.btnUsun_Click);
            this.btnOtworz = Przycisk("btnOtworz", "Otwórz", 104, this.btnOtworz_Click);
            this.btnZapiszPlik = Przycisk("btnZapiszPlik", "Zapisz na dysku", 134, this.btnZapiszPlik_Click);
            ((System.ComponentModel.ISupportInitialize)(this.grcPlik)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spplkPlikListaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPlik)).BeginInit();
            this.SuspendLayout();
            this.grcPlik.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.grcPlik.DataSource = this.spplkPlikListaBindingSource;
            this.grcPlik.IsControlDisposed = false;
            this.grcPlik.IsRestored = false;
            this.grcPlik.Location = new System.Drawing.Point(4, 4);
            this.grcPlik.MainView = this.grvPlik;
            this.grcPlik.Name = "grcPlik";
            this.grcPlik.ProgramId = 26;
            this.grcPlik.SaveAs = false;
            this.grcPlik.Size = new System.Drawing.Size(408, 300);
            this.grcPlik.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvPlik });
            this.grcPlik.MouseDoubleClick += new MouseEventHandler(this.grcPlik_MouseDoubleClick);
            this.grvPlik.Columns.AddRange(new GridColumn[] { this.colpop_symbol, this.colpop_nazwa, this.colpl_nazwa, this.colpl_rozszerzenie, this.colpl_rozmiar, this.colpl_datadod });
            this.grvPlik.GridControl = this.grcPlik;
            this.grvPlik.Name = "grvPlik";
            this.grvPlik.OptionsBehavior.Editable = false;
            this.grvPlik.OptionsView.ShowGroupPanel = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.grcPlik);
            this.Controls.Add(this.btnDodaj);
            this.Controls.Add(this.btnEdytuj);
            this.Controls.Add(this.btnUsun);
            this.Controls.Add(this.btnOtworz);
            this.Controls.Add(this.btnZapiszPlik);
            this.Name = "UC_Plik";
            this.Size = new System.Drawing.Size(530, 308);
            ((System.ComponentModel.ISupportInitialize)(this.grcPlik)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spplkPlikListaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPlik)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
