using Dapper;
using elmeTia.Controls;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Controls.View;
using elmeTia.Controls.ViewForm;
using elmeTia.Controls.ViewForm.Interface;
using elmeTia.Utilities;
using Produkcja.Kontrahent;
using Produkcja.Operator;
using Produkcja.Slownik.SkladnikiPole;
using Produkcja.Slownik.Stawka;
using Produkcja.Slownik.Wymagana_Ilosc;
using Produkcja.Technologia;
using Produkcja.Technologia.Skladnik;
using Produkcja.Zlecenie.Realizacja.Entity;
using Produkcja.Zlecenie.Realizacja.Magazyn;
using Produkcja.Zlecenie.Realizacja.Presenter;
using Produkcja.Zlecenie.Realizacja.Skladnik;
using ProductionCommon;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Produkcja.Technologia.DS_TechnologiaTableAdapters;
using Cl_SferaKomunikat = elmeTia.Cl_SferaKomunikat;

namespace Produkcja.Zlecenie.Realizacja
{
    /// <summary>
    /// Formatka realizacji zlecenia produkcyjnego
    /// </summary>
    public partial class Frm_RealizacjaZlecenie : Frm_BaseForm, Interface.I_Realisation
    {
        #region Metody prywatne

        private void PokazZapotrzebowanie()
        {
            bool bbarPokaz = true;
            if (vrcZlecenie.ID > 0)
            {
                bbarPokaz = false;
                using (Frm_Zapotrzebowanie frmZapotrzebowanie = new Frm_Zapotrzebowanie(vrcRealizacja.ID, vrcRealizacja.MagazynID, DateTime.Now.Date))
                    frmZapotrzebowanie.ShowDialog();
            }
            if (bbarPokaz)
                Cl_Common.Messages.Error("Przed wyliczeniem zapotrzebowania należy zapisać zlecenie.");
        }

        private void PokazWygenerowaneDokumenty()
        {
            try
            {
                vrcRealizacja.PokazWygenerowaneDokumenty();
            }
            catch (Exception ex)
            {
                Cl_Common.Messages.Error(ex.Message);
            }
        }

        private void PokazInformator()
        {
            if (spreaSkladnikListaBindingSource.Current != null)
            {
                DS_Realizacja.sp_rea_SkladnikListaRow rsRow = (DS_Realizacja.sp_rea_SkladnikListaRow)((DataRowView)spreaSkladnikListaBindingSource.Current).Row;
                if (rsRow != null)
                {
                    using (Frm_Informator frmInformator = new Frm_Informator(rsRow))
                        frmInformator.ShowDialog();
                }
            }
        }
        #endregion

        #region Zdarzenia
        private void btnZapisz_Click(object sender, EventArgs e)
        {
            try
            {
                if (Zapisz() > 0)
                {
                    Cl_Common.Messages.Message("Zlecenie zostało zapisane.");
                    if (Cl_Common.Parameters.GetBooleanParameter("pa_Autozatwierdzanie"))
                    {
                        if (vrcRealizacja.ID > 0)
                        {
                            if (vrcRealizacja.Status.ID != 2)
                            {
                                if (vrcRealizacja.Status.ID == 1)
                                {
                                    ZatwierdzRealizacje();
                                }
                            }
                        }
                    }
                    Close();
                }
            }
            catch (Exception ex)
            {
                Cl_Common.Messages.Error(ex.Message);
            }
        }

        private void btnAnuluj_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSkladnikEdytuj_Click(object sender, EventArgs e)
        {
            EdytujSkladnik();
        }
        /// <summary>
        /// Obsluga zdarzenia naciska przycisku w kontrolce
        /// </summary>
        private void frintKontrolka_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                ((DevExpress.XtraEditors.LookUpEdit)sender).EditValue = null;
            }
            else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph && sender == frintTechnologia)
            {
                E_ZlecenieRodzaj zlecenieRodzaj = E_ZlecenieRodzaj.Brak;
                var warunekKontrahenta = $@"(tc_kh_id = {vrcZlecenie.KhID} OR tc_kh_id = 0)";   /*397238*/
                if (frintRodzaj.EditValue != null)
                    zlecenieRodzaj = (E_ZlecenieRodzaj)frintRodzaj.EditValue;
                if (vrcRealizacja.WybierzTechnologie(zlecenieRodzaj, warunekKontrahenta) > 0)
                    frintTechnologia.EditValue = vrcRealizacja.TechnologiaID;
            }
        }

        private void frintTechnologia_EditValueChanged(object sender, EventArgs e)
        {
            if (frintTechnologia.EditValue != null)
            {
                ZainicjujObiektTechnologii();

                if (!vrcLadowanie)
                {
                    WczytajOperacje();
                }

            }
            else if (!vrcLadowanie)
            {
                foreach (var itRow in vrcRealizacja.SkladnikDT)
                {
                    itRow.rs_status = 3;
                }
            }
        }

        private void grcSkladniki_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = ((DevExpress.XtraGrid.Views.Grid.GridView)(sender as DevExpress.XtraGrid.GridControl).MainView).CalcHitInfo((sender as Control).PointToClient(System.Windows.Forms.Control.MousePosition));
                if (hitInfo.RowHandle >= 0)
                {

                    DS_Realizacja.sp_rea_SkladnikListaRow rsRow = (DS_Realizacja.sp_rea_SkladnikListaRow)grvSkladniki.GetDataRow(hitInfo.RowHandle);

                    bool edit = true;

                    if (rsRow.ro_xst_id == (int)E_RealizacjaStatus.Zawieszona ||
                        rsRow.ro_xst_id == (int)E_RealizacjaStatus.Wycofana ||
                        rsRow.ro_xst_id == (int)E_RealizacjaStatus.Zrealizowana ||
                        vrcRealizacja.Edytowalny == false ||
                        rsRow.rs_wykorzystywany == false)
                    {

                        edit = false;
                    }

                    EdytujSkladnik(0, edit);

                }
            }

        }

        private void grvSkladniki_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column == colops_ilosc || e.Column == colrs_aktywny)
            {
                int controllerRow = e.RowHandle;
                DS_Realizacja.sp_rea_SkladnikListaRow currentRow = (DS_Realizacja.sp_rea_SkladnikListaRow)grvSkladniki.GetDataRow(controllerRow);
                if (currentRow != null)
                {
                    if (e.Column != colrs_aktywny)
                    {
                        currentRow.rs_ilosctyp = 1;
                        currentRow.rs_procentilos = 0;
                    }
                    UstawSkladnikJakoZmieniony(currentRow.id, false);
                    UstawOperacjeJakoZmieniona(currentRow.obid);
                }
            }
        }

        private void grvSkladniki_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            int controllerRow = e.FocusedRowHandle;

            if (controllerRow >= 0)
            {

                DS_Realizacja.sp_rea_SkladnikListaRow currentRow = (DS_Realizacja.sp_rea_SkladnikListaRow)grvSkladniki.GetDataRow(controllerRow);
                colrs_ilosc.OptionsColumn.AllowEdit = currentRow.ro_xst_id != 3 && currentRow.ro_xst_id != 5;    // zawieszona lub wycofana
            }
        }

        private void grvSkladniki_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                frmMenuKontekstowe.ShowPopup(Control.MousePosition);
        }

        private void mmiRealizacjaRozpocznij_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RozpocznijRealizacje();
        }

        private void mmiRealizacjaZakoncz_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ZakonczRealizacje();
        }

        private void mmiRealizacjaZatwierdz_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ZatwierdzRealizacje();
        }


        private void mmiRealizacjaAnuluj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AnulujRealizacje();
        }

        private void mmiRealizacjaCofnijZatwierdzenie_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CofnijZatwierdzenie();
        }

        private void mmiProdukcjaRaportujProdukcje_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RaportujProdukcje();
        }

        private void frdecIloscDoProdukcji_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (!vrcLadowanie)
            {
                if (Convert.ToDecimal(e.NewValue, System.Globalization.CultureInfo.InvariantCulture) < 0)
                    e.Cancel = true;
                if (e.NewValue != e.OldValue)
                {
                    if (vrcZmienionoSkladnik)
                    {
                        if (Cl_Common.Messages.Question("Zmiana ilości spowoduje zmianę w składnikach. Czy chcesz kontynuować?"))
                        {
                            vrcIloscPop = Convert.ToDecimal(e.OldValue);
                            vrcZmienionoSkladnik = false;
                        }
                        else
                        {
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        vrcIloscPop = Convert.ToDecimal(e.OldValue);
                        vrcZmienionoSkladnik = false;
                    }
                }
            }
        }

        private void mmiMagazynZapotrzebowanie_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PokazZapotrzebowanie();
        }

        private void frdecIloscDoProdukcji_EditValueChanged(object sender, EventArgs e)
        {
            if (frdecIloscDoProdukcji.EditValue != null && vrcTechnologia != null)
            {
                decimal iloscZlecenia = Convert.ToDecimal(frdecIloscDoProdukcji.EditValue);

                AktualizujIlosciSkladnikow();
                WypelnijIloscWyprodukowana(iloscZlecenia);
            }
        }

        private void WypelnijIloscWyprodukowana(decimal vrpIloscZlec)
        {
            if (vrpIloscZlec - vrcRealizacja.IloscWyp > 0)
            {
                lblIloscPozostaloDoProdukcji.Text = (vrpIloscZlec - vrcRealizacja.IloscWyp).ToString("n3");
            }
            else
            {
                lblIloscPozostaloDoProdukcji.Text = 0.ToString("n3");
            }
        }

        private void AktualizujIlosciSkladnikow()
        {
            decimal mnoznik = Convert.ToDecimal(frdecIloscDoProdukcji.EditValue) / vrcTechnologia.Ilosc;

            foreach (DS_Realizacja.sp_rea_SkladnikListaRow itRow in vrcRealizacja.SkladnikDT)
            {
                switch ((E_SkladnikRodzaj)itRow.sk_obtyp)
                {
                    case E_SkladnikRodzaj.Produkt:
                        if (itRow.rs_ops_id > 0)
                            itRow.rs_ilosc = itRow.ops_ilosc * mnoznik;
                        else
                            itRow.rs_ilosc = mnoznik;
                        break;
                    case E_SkladnikRodzaj.TowarSurowiec:
                        if (itRow.rs_ops_id > 0)
                            itRow.rs_ilosc = itRow.ops_ilosc * mnoznik;
                        else
                            itRow.rs_ilosc = mnoznik;
                        break;
                }



            }
        }

        private void repbitWykorzystywany_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            bool anuluj = true;
            DS_Realizacja.sp_rea_SkladnikListaRow currentRow = (DS_Realizacja.sp_rea_SkladnikListaRow)((DataRowView)spreaSkladnikListaBindingSource.Current).Row;

            if (currentRow.rs_wykorzystywany)
            {
                if (Cl_Common.Messages.Question(string.Format("Na pewno wycofać składnik?")))
                    anuluj = !ZmienAktywnoscSkladnik((int)E_RealizacjaStatus.Wycofana);
            }
            else if (!currentRow.rs_wykorzystywany && Cl_Common.Messages.Question(string.Format("Na pewno aktywować składnik?")))
                anuluj = !ZmienAktywnoscSkladnik((int)E_RealizacjaStatus.Gotowa);

            if (anuluj)
                e.Cancel = true;

        }

        private void btnTechnologiaInfo_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && frintTechnologia.EditValue != null)
                vrcTechnologia.Pokaz();
        }

        #endregion



        private void mciPokazInformator_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PokazInformator();
        }

        private void mmiPrzyjmijProdukcje_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (vrcRealizacja.Status.ID == 4)
            {
                PrzyjmijProdukcje();
                OdswiezWygenerowaneDokumenty();
                OdswiezZapotrzebowanie();
                EndRealisationCheck();
                PodepnijDataSource();
            }
            else
                Cl_Common.Messages.Error("Zlecenie musi być realizowane.");
        }

        private void EndRealisationCheck() //450465
        {
            if (vrcRealizacja.Ilosc - vrcRealizacja.IloscWyp <= 0 &&
                    Cl_Common.Messages.Question("Wyprodukowano zleconą ilość produktu. Czy chcesz zakończyć realizację?", MessageBoxIcon.Question))
                ZakonczRealizacje();



        }

        private void btnProduktWybierz_Click(object sender, EventArgs e)
        {
            if (vrcZlecenie.Element.WybierzProdukt() > 0)
            {
                vrcRealizacja.ProduktID = vrcZlecenie.Element.ProduktID;
                WypelnijProdukt();

                frintRodzaj.Properties.ReadOnly = false;
            }
        }

        private void UstawTechnologieDomyslna()
        {
            DataRow[] dr = dS_Technologia.sp_tch_TechnologiaLista.Select("tc_domyslna = 1");
            if (dr.Length > 0)
                frintTechnologia.EditValue = ((DS_Technologia.sp_tch_TechnologiaListaRow)dr[0]).tc_id;

        }

        private void btnKontrahentWybor_Click(object sender, EventArgs e)
        {
            WybierzKontrahenta();
        }

        private void WybierzKontrahenta()
        {
            if (vrcZlecenie.WybierzKontrahenta() > 0)
            {
                WypelnijKontrahenta();
                FiltrujTechnologie();
                SprawdzTechnologie();
            }
        }

        private void WypelnijKontrahenta()
        {
            Cl_Kontrahent kh = new Cl_Kontrahent(vrcZlecenie.KhID);
            lblKhSymbol.Text = kh.Symbol;
            lblKhNazwa.Text = kh.Nazwa;
            lblKhAdres.Text = kh.Adres;
        }

        private void btnKontrahentUsun_Click(object sender, EventArgs e)
        {
            WyczyscKontrahenta();
        }

        private void SprawdzTechnologie()
        {
            if (frintTechnologia.EditValue != null)
            {
                if (vrcTechnologia.KhIDZlec != vrcZlecenie.KhID && vrcTechnologia.KhIDZlec != 0)
                    frintTechnologia.EditValue = null;
            }
        }

        private void WyczyscKontrahenta()
        {
            if (Cl_Common.Messages.Question("Na pewno usunąć kontrahenta ze zlecenia?"))
            {
                lblKhAdres.Text = "";
                lblKhNazwa.Text = "";
                lblKhSymbol.Text = "";
                vrcZlecenie.WyczyscKontrahenta();
            }


        }

        private void ShowComponentsAvailability()
        {
            var howMuch = vrcRealizacja.Ilosc - vrcRealizacja.IloscWyp;
            var frm = new Frm_IloscProduktu(howMuch);
            if (frm.ShowDialog() == DialogResult.OK)
            howMuch = frm.ProductQuantity;
            Skladnik.Frm_SkladnikiStan frmSkladnikiStan = new Skladnik.Frm_SkladnikiStan(vrcRealizacja.ID, howMuch);
            frmSkladnikiStan.ShowDialog();
        }

        private void ShowMaterialAvailability()
        {

            int param = Cl_Common.Parameters.GetIntegerParameter("pa_KatPWKompl"),
                param1 = Cl_Common.Parameters.GetIntegerParameter("pa_KatRWKompl"),
                param2 = Cl_Common.Parameters.GetIntegerParameter("pa_KatMMSurKompl"),
                param3 = Cl_Common.Parameters.GetIntegerParameter("pa_KatMMProdDekompl");
            bool obj = true;
            int num = 0;
            try
            {
                var txtProdukt = vrcRealizacja.SkladnikDT.Select("sk_obtyp in (5) and rs_status <> 3").FirstOrDefault() as DS_Realizacja.sp_rea_SkladnikListaRow;
                if (txtProdukt != null)
                {
                    decimal PozostaloDoWyprodukowania = txtProdukt.rs_iloscwyp;
                    var frm = new Frm_IloscProduktu(vrcRealizacja.Ilosc-vrcRealizacja.IloscWyp);
                    if (frm.ShowDialog() == DialogResult.OK)
                    { decimal WprowadzonaIlosc = frm.ProductQuantity;

                        DS_Technologia.sp_tch_TechnologiaPobierzDataTable dbt = new DS_Technologia.sp_tch_TechnologiaPobierzDataTable();
                        using (sp_tch_TechnologiaPobierzTableAdapter adTechnologiaPobierz = new sp_tch_TechnologiaPobierzTableAdapter())
                        {
                            adTechnologiaPobierz.Connection.ConnectionString = elmeTia.Utilities.Cl_Connection.Connection.ConnectionString;
                            adTechnologiaPobierz.Fill(dbt, vrcRealizacja.TechnologiaID);
                        }
                        decimal IloscTechnologii = dbt.First<DS_Technologia.sp_tch_TechnologiaPobierzRow>().tc_ilosc;

                        foreach (var item in vrcRealizacja.SkladnikDT.Select("sk_obtyp not in (5, 16, 23) and rs_status <> 3").Cast<DS_Realizacja.sp_rea_SkladnikListaRow>())
                        {
                            item.rs_iloscpom = item.ops_ilosc * (WprowadzonaIlosc / IloscTechnologii);
                            if (item.rs_iloscpom < 0)
                                item.rs_iloscpom = 0;
                        }
                        vrcRealizacja.GenerujDokumentyPogladowe(DateTime.Now, param, param1, param2, param3, E_ZlecenieRodzaj.Kompletacja, obj, (decimal)num);
                    }
                    else
                        Cl_Common.Messages.Message("Anulowane przez użytkownika");
                }
                else
                {
                    Cl_Common.Messages.Message("Zlecenie nie zostało jeszcze zapisane");
                }
            }
            catch (COMException ex)
            {

                Cl_SferaKomunikat sferaKomunikat = new Cl_SferaKomunikat();
                if (ex.Message.Contains("0x"))
                {
                    Cl_Common.Messages.Error(sferaKomunikat.PobierzKomunikat(ex.Message.Substring(ex.Message.LastIndexOf("0x")).Trim()));
                }
                else
                    Cl_Common.Messages.Error(ex.Message);
            }
            catch (Exception err1)
            {
                Cl_Common.Messages.Error(err1.Message);
            }
        }

        private void frintTechnologia_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (!vrcLadowanie)
            {
                if (e.NewValue != e.OldValue)
                {
                    if (vrcZmienionoSkladnik)
                    {
                        if (!Cl_Common.Messages.Question("Zmiana technologii spowoduje zmianę w składnikach. Czy chcesz kontynuować?"))
                        {
                            e.Cancel = true;
                            return;
                        }
                    }

                    vrcZmienionoSkladnik = false;
                }

            }
        }

        private void frdatDataPlanowana_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (!vrcLadowanie && e.NewValue != null)
            {
                if (((DateTime)e.NewValue).Date < frdatDataZlecenia.DateTime.Date)
                {
                    Cl_Common.Messages.Error("Data planowana nie może być wcześniejsza niż data zlecenia.");
                    e.Cancel = true;
                }
            }
        }

        private void frintRodzaj_EditValueChanged(object sender, EventArgs e)
        {
            if (!vrcLadowanie)
            {
                if (frintRodzaj.EditValue != null)
                {
                    ZaladujTechnologie();
                    BlokujKontrokiTechnologii(false);
                }
                else
                {
                    BlokujKontrokiTechnologii(true);
                    frintTechnologia.EditValue = null;
                }
            }
        }

        private void frintRodzaj_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (!vrcLadowanie)
            {

                if (vrcZmienionoSkladnik)
                {

                    if (!Cl_Common.Messages.Question("Zmiana rodzaju spowoduje zmianę w składnikach. Czy chcesz kontynuować?"))
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                vrcZmienionoSkladnik = false;
            }

        }

        private void mmiRozchodMaterialu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Cl_Common.Parameters.GetBooleanParameter("pa_GenRuchMag"))
            {
                if (Cl_Common.Parameters.GetBooleanParameter("pa_GenRoz"))
                {
                    if (vrcRealizacja.Status.ID == 4)
                    {
                        RozchodMaterialu();
                        OdswiezWygenerowaneDokumenty();
                        OdswiezZapotrzebowanie();
                        PodepnijDataSource();
                    }
                    else
                        Cl_Common.Messages.Error("Zlecenie musi być rozpoczęte.");
                }
                else
                    Cl_Common.Messages.Error("Nie można stworzyć rozchodu, jeśli opcja 'Rozchoduj materiały' jest wyłączona w ustawieniach.");
            }
            else
                Cl_Common.Messages.Error("Nie można stworzyć rozchodu, jeśli opcja 'Generuj ruchy magazynowe' jest wyłączona w ustawieniach.");

            OdswiezWygenerowaneDokumenty();
            OdswiezZapotrzebowanie();
            PodepnijDataSource();
        }

        private void mmiMaterialAvailability_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowComponentsAvailability();
        }

        private void mmiDokumentyMagazynowe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PokazWygenerowaneDokumenty();
        }

        private void OdswiezWygenerowaneDokumenty()
        {
            grpDokumentyMagazynowe.Controls.Clear();
            UC_WygenerowaneDokumenty uc_wygenerowaneDokumenty = new UC_WygenerowaneDokumenty(vrcRealizacja.ID);
            uc_wygenerowaneDokumenty.Dock = DockStyle.Fill;
            grpDokumentyMagazynowe.Controls.Add(uc_wygenerowaneDokumenty);
        }

        private void OdswiezZapotrzebowanie()
        {
            ZaladujZapotrzebowanie();
        }

        private void ObliczKoszty()
        {
            if (vrcRealizacja.TechnologiaID > 0)
            {
                if (vrcRealizacja.ID != 0)
                {
                    Presenter.GetRealisationRates(vrcRealizacja.ID);
                }
                decimal SumStawkaStala = 0, SumStawkaPerJedn = 0, SumStawkaRazem = 0;
                Produkcja.Slownik.Stawka.DS_StawkaTableAdapters.sp_stw_StawkaTechnologiaPobierzTableAdapter ad = new Produkcja.Slownik.Stawka.DS_StawkaTableAdapters.sp_stw_StawkaTechnologiaPobierzTableAdapter();
                ad.Connection.ConnectionString = elmeTia.Utilities.Cl_Connection.Connection.ConnectionString;
                DS_Stawka.sp_stw_StawkaTechnologiaPobierzDataTable dt = new DS_Stawka.sp_stw_StawkaTechnologiaPobierzDataTable();
                ad.Fill(dt, vrcRealizacja.TechnologiaID, 0);
                if (vrcRealizacja.ID == 0)
                {
                    DataSourceRealisationRates = dt.Select(x => new ClE_RealisationRate()
                            {
                                Name = x.sw_nazwa,
                                Symbol = x.sw_symbol,
                                Price = x.st_wartosc,
                                TypeId = x.sw_typ,
                                Type = ((E_TypStawki)x.sw_typ).ToString()
                    }).ToList();
                }
                foreach (DS_Stawka.sp_stw_StawkaTechnologiaPobierzRow item in dt)
                {
                    Cl_ObiektStawka objStawka = new Cl_ObiektStawka(item.st_obid, item.sw_id);
                    switch (objStawka.TypStawki)
                    {
                        case E_TypStawki.Stawka_stala:
                            SumStawkaStala += Convert.ToDecimal(objStawka.Wartosc);
                            break;
                        case E_TypStawki.Stawka_za_jedn_technologiczna:
                            SumStawkaPerJedn += Convert.ToDecimal(objStawka.Wartosc) * vrcRealizacja.IloscWyp;
                            break;
                        case E_TypStawki.Brak:
                        default:
                            break;
                    }
                }
                SumStawkaRazem = SumStawkaPerJedn + SumStawkaStala;
                lblStawkaJedn.Text = SumStawkaPerJedn.ToString("f2");
                lblStawkaStala.Text = SumStawkaStala.ToString("f2");
                lblStawkaRazem.Text = SumStawkaRazem.ToString("f2");
            }
            else
                lblStawkaJedn.Text = lblStawkaStala.Text = lblStawkaRazem.Text = "0,00";
        }

        public List<ClE_RealisationRate> DataSourceRealisationRates
        {
            set
            {
                bsRealisationRate.DataSource = value;
            }
        }
    }

}
