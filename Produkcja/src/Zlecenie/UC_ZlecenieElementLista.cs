/*
 * User control that lists the elements of a Cl_Zlecenie in a grid, bound to its ElementKolekcja
 * through a BindingSource. On load the source is bound and filtered, then the grid columns are
 * given captions or hidden. The add, edit and delete buttons and a left double-click on a row call
 * the matching Cl_Zlecenie method, passing the list index of the current row, and then refresh the
 * grid. ZablokujDoEdycji disables add and delete but leaves edit enabled.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using elmeTia.Controls.ViewControl.View;
using elmeTia.Utilities;
using ProductionCommon;

namespace Produkcja.Zlecenie
{
public partial class UC_ZlecenieElementLista : XtraUserControl
{
    /// <summary>
    /// Supplied by the constructor; its ElementKolekcja is bound on Load, and every add, edit and
    /// delete goes through it.
    /// </summary>
    private Cl_Zlecenie vrcZlecenie;
    
    public UC_ZlecenieElementLista(Cl_Zlecenie vrpZlecenie)
    {
        vrcZlecenie = vrpZlecenie;
        InitializeComponent();
    }

    private void UC_ZlecenieElementLista_Load(object sender, System.EventArgs e)
    {
        this.PodepinijDataSource();
        // UstawGrid walks the grid's columns, so it runs after the data source is bound.
        this.UstawGrid();
    }

    private void PodepinijDataSource()
    {
        this.frmElementBindingSource.DataSource = vrcZlecenie.ElementKolekcja;
        this.grcElementy.DataSource = this.frmElementBindingSource;
        this.FiltrujBindingSource();
    }

    private void FiltrujBindingSource()
    {
        // Limits the shown rows to those whose DoUsuniecia equals 1.
        this.frmElementBindingSource.Filter = "DoUsuniecia = 1";
    }   

    private void UstawGrid()
    {
        foreach (GridColumn lcElement in this.grvElementy.Columns)
        {
            // Field names are compared with spaces removed; the four matched names get captions,
            // and every other column is hidden.
            if (lcElement.FieldName.Replace(" ", "") == "PdSymbol")
            {
                lcElement.Caption = "Produkt - symbol";
            }
            else if (lcElement.FieldName.Replace(" ", "") == "PdNazwa")
            {
                lcElement.Caption = "Produkt - nazwa";
            }
            else if (lcElement.FieldName.Replace(" ", "") == "Ilosc")
            {
                lcElement.Caption = "Ilość";
                lcElement.DisplayFormat.FormatType = FormatType.Numeric;
                // "n3" shows three decimals with group separators, so 1234.5 displays as 1,234.500
                // in an en-US culture.
                lcElement.DisplayFormat.FormatString = "n3";
            }
            else if (lcElement.FieldName.Replace(" ", "") == "XstNazwa")
            {
                lcElement.Caption = "Status";
            }
            else
            {
                lcElement.Visible = false;
            }
        }          
    }

    private void Dodaj()
    {
        this.vrcZlecenie.DodajElement();
        this.OdswiezZrodloDanych();
    }

    private void Edytuj()
    {
        this.vrcZlecenie.EdytujElement(this.ZwrocElementIndex());
        this.OdswiezZrodloDanych();
    }

    private void Usun()
    {
        try
        {
            // Deletion happens only after the user confirms; an exception from UsunElement is
            // shown as an error message and not passed on.
            if (Cl_Common.Messages.Question("Na pewno usunąć element zlecenia?", MessageBoxIcon.Warning))
            {
                this.vrcZlecenie.UsunElement(this.ZwrocElementIndex());
                this.OdswiezZrodloDanych();
            }
        }
        catch (Exception ex)
        {
            Cl_Common.Messages.Error(ex.Message);
        }
    }

    private int ZwrocElementIndex()
    {
        if (this.frmElementBindingSource.Current != null)
        {
            // Matches the current bound item by reference; with no current item the result is -1,
            // and that -1 is passed straight to EdytujElement or UsunElement.
            return this.vrcZlecenie.ElementKolekcja.FindIndex(vrlElem => vrlElem == (Cl_ZlecenieElement)this.frmElementBindingSource.Current);
        }
        return -1;
    }

    private void OdswiezZrodloDanych()
    {
        // Redraws the grid from the collection after Cl_Zlecenie has changed it.
        this.grcElementy.RefreshDataSource();
    }

    public void ZablokujDoEdycji()
    {
        this.ZablokujKontrolki();
    }

    private void ZablokujKontrolki()
    {
        // The edit button is left enabled.
        this.btnElementDodaj.Enabled = false;
        this.btnElementUsun.Enabled = false;
    }

    private void btnElementDodaj_Click(object sender, EventArgs e)
    {
        this.Dodaj();
    }

    private void btnElementEdytuj_Click(object sender, EventArgs e)
    {
        this.Edytuj();
    }

    private void btnElementUsun_Click(object sender, EventArgs e)
    {
        this.Usun();
    }

    private void grcElementy_MouseDoubleClick(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Left)
        {
            var lcView = (sender as GridControl).MainView as GridView;
            // Converts the screen mouse position to grid coordinates; only a non-negative
            // RowHandle is a data row, so double-clicks on headers or empty space do nothing.
            var lcHitInfo = lcView.CalcHitInfo((sender as Control).PointToClient(Control.MousePosition));
            if (lcHitInfo.RowHandle >= 0)
            {
                this.Edytuj();
            }
        }
    }
}
}
