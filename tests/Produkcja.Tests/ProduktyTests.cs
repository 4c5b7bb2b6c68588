/*
 * Exercises the product windows and classes against the database. Each test writes its own goods,
 * products, files and technologies with raw SQL under a symbol made by Sym, then drives the forms
 * by setting editors and calling handlers. Dialogs the forms open are answered by a Cl_Okna scope
 * from Odpowiadacz; some tests replace its Odpowiedz handler to inspect or fill the window, and
 * read shown messages from Teksty. Karta opens the product card and, when given goods, links them
 * and takes over their data. Results are checked on the forms, then by reloading Cl_Produkt and
 * Cl_Towar.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using elmeTia.Towar;
using elmeTia.Utilities;
using Produkcja.Plik;
using Produkcja.Products.Entity;
using Produkcja.Products.View;
using Produkcja.Produkt;
using Produkcja.Towar;
using Xunit;
using static Produkcja.Tests.Cl_Pomoc;

namespace Produkcja.Tests
{
    /// <summary>Products (list, card, goods picker), the products stock view and the goods' prices.</summary>
    [Collection("Program")]
    public class ProduktyTests
    {
        #region Data and helpers

        /// <summary>A goods item of group 2 with feature 1, minimum stock 10, stock 3 of which 1 reserved, net prices 250 / 230 at levels 1 / 2.</summary>
        private static int Towar(string vrpSym, decimal vrpStan = 3)
        {
            // The goods row comes first because the stock, feature and price rows below point at
            // its id. Its dimensions are height 120, width 60 and depth 45; the stock goes to
            // warehouse 3 with 1 reserved.
            int tw = Id($"INSERT INTO tw__Towar (tw_Symbol, tw_Nazwa, tw_JednMiary, tw_IdGrupa, tw_StanMin, tw_Masa, tw_Wysokosc, tw_Szerokosc, tw_Glebokosc) " +
                        $"VALUES ('{vrpSym}', 'Szafka {vrpSym}', 'szt', 2, 10, 12.5, 120, 60, 45)");
            Id($"INSERT INTO tw_Stan (st_TowId, st_MagId, st_Stan, st_StanRez) VALUES ({tw}, 3, {vrpStan}, 1)");
            Id($"INSERT INTO tw_CechaTw (cht_IdTowar, cht_IdCecha) VALUES ({tw}, 1)");
            // Only levels 1 and 2 get a price, so level 3 has none and the price test reads 0
            // there.
            Id($"INSERT INTO tw_Cena (tc_IdTowar, tc_Poziom, tc_CenaNetto) VALUES ({tw}, 1, 250), ({tw}, 2, 230)");
            return tw;
        }

        private static string Sym(string vrpPrefix)
        {
            // Keeps the last nine digits of the tick count without leading zeros, so a count
            // ending in 000123456 gives "PT123456". Tests append B, C, D or W, and later LIKE
            // 'sym%' counts rely on every such symbol sharing the prefix.
            return vrpPrefix + (DateTime.Now.Ticks % 1000000000).ToString();
        }

        /// <summary>The dialogs answered: message boxes (questions Yes, others OK) kept in Teksty, other windows cancelled unless Odpowiedz is set.</summary>
        private static Cl_Okna Odpowiadacz()
        {
            return new Cl_Okna(f => { f.DialogResult = DialogResult.Cancel; return true; });
        }

        /// <summary>The product card on a product, shown, with its goods linked and the goods' data taken over.</summary>
        private static Frm_Produkt Karta(Cl_Produkt vrpProdukt, int vrpTwId)
        {
            var frm = new Frm_Produkt(vrpProdukt);
            // The card is shown and its pending messages handled before any goods are linked, so
            // its Load handler has already run.
            frm.Show();
            Application.DoEvents();
            if (vrpTwId > 0)
            {
                // With goods given, the product takes the goods id and the unit list is loaded.
                // WypelnijTowar(true) then takes over the goods' data. A goods id of 0 leaves the
                // card as loaded.
                vrpProdukt.TowarID = vrpTwId;
                Wywolaj(frm, "ZaladujJednostkiMiary");
                Wywolaj(frm, "WypelnijTowar", true);
            }
            return frm;
        }

        #endregion

        [Fact]
        public void Produkt_z_towarem_z_wybieracza_jednostka_i_zalacznikiem_zapisany_edytowany_i_wybrany_z_listy()
        {
            string sym = Sym("PT");
            int tw = Towar(sym);

            // the goods picker of the card finds the goods by symbol and returns its id
            int vrlWybrany;
            using (var wyb = new Frm_TowarWybor())
            {
                // The picker is set to the goods kind, searched by the unique symbol and closed
                // with Wybierz; its ID must be the id Towar wrote.
                wyb.UstawRodzaj(E_TowarRodzaj.Towar, false);
                wyb.Show();
                Application.DoEvents();
                Pole<TextEdit>(wyb, "frtxtSymbol").Text = sym;
                Wywolaj(wyb, "btnWyszukaj_Click", null, EventArgs.Empty);
                Wywolaj(wyb, "btnWybierz_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, wyb.DialogResult);
                vrlWybrany = wyb.ID;
            }
            Assert.Equal(tw, vrlWybrany);

            int pdId;
            using (var odp = Odpowiadacz())
            using (Frm_Produkt frm = Karta(new Cl_Produkt(), vrlWybrany))
            {
                Cl_Produkt pd = Pole<Cl_Produkt>(frm, "vrcProdukt");
                // An attachment row is built in memory on the product's file table, with ids 0 and
                // three bytes of content. Saving the card stores it, and only its display name
                // pop_nazwa is checked after reloading.
                DS_Plik.sp_plk_PlikListaRow plik = pd.Plik.PlikDT.Newsp_plk_PlikListaRow();
                plik.pl_status = 1; plik.pl_id = 0; plik.pop_id = 0; plik.pop_obid = 0; plik.pop_obtyp = 0;
                plik.pl_plik = new byte[] { 1, 2, 3 }; plik.pl_nazwa = "rysunek"; plik.pl_rozszerzenie = ".txt"; plik.pl_rozmiar = 3; plik.pl_crc = 0;
                plik.pl_datautw = DateTime.Now; plik.pl_uz_iddod = 1; plik.pl_datadod = DateTime.Now; plik.pl_opis = ""; plik.pl_xt_id = 0;
                plik.pop_symbol = ""; plik.pop_nazwa = "Rysunek " + sym; plik.pop_opis = "";
                pd.Plik.PlikDT.Addsp_plk_PlikListaRow(plik);

                // Saving asks whether to take over the goods' data; the question text lands in
                // odp.Teksty and the card closes with OK.
                Wywolaj(frm, "btnZapisz_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                Assert.Contains("Przypisać dane towaru do produktu?", odp.Teksty);
                pdId = pd.ID;
            }

            // the goods' symbol, name, base unit, weight and dimensions were taken over
            var zapisany = new Cl_Produkt(pdId);
            Assert.Equal(sym, zapisany.Symbol);
            Assert.Equal("Szafka " + sym, zapisany.Nazwa);
            Assert.Equal(tw, zapisany.TowarID);
            Assert.Equal("szt", zapisany.Jm);
            Assert.True(zapisany.XjmID > 0);
            Assert.Equal(12.5m, zapisany.Waga);
            // Dimensions come out as depth x width x height with two decimals: 45, 60 and 120 from
            // Towar give "45.00 x 60.00 x 120.00".
            Assert.Equal("45.00 x 60.00 x 120.00", zapisany.Wymiary);
            Assert.Equal("Rysunek " + sym, zapisany.Plik.PlikDT.Single().pop_nazwa);

            // edited and reopened, with the product's technologies listed on the card
            Id($"INSERT INTO tc_technologia (tc_nazwa, tc_nrpel, tc_pd_id, tc_xst_id) VALUES ('Tech {sym}', 'T/{sym}', {pdId}, 1)");
            using (var odp = Odpowiadacz())
            using (Frm_Produkt frm = Karta(new Cl_Produkt(pdId), 0))
            {
                Assert.Equal("T/" + sym, Pole<Technologia.DS_Technologia>(frm, "dS_Technologia").sp_tch_TechnologiaLista.Single().tc_nrpel);
                Pole<TextEdit>(frm, "frtxtNazwa").Text = "Szafka zmieniona " + sym;
                Wywolaj(frm, "btnZapisz_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            Assert.Equal("Szafka zmieniona " + sym, new Cl_Produkt(pdId).Nazwa);

            // the product list in choice mode returns the chosen product
            using (var lista = new Frm_ProduktLista(true))
            {
                lista.Show();
                Application.DoEvents();
                UC_Produkt uc = Pole<UC_Produkt>(lista, "vruProdukt");
                GridView v = Pole<GridView>(uc, "grvProdukt");
                // The row is found by its pd_id cell rather than by position, since the list also
                // holds other tests' products; Single fails if the row is missing or repeated.
                v.FocusedRowHandle = Enumerable.Range(0, v.RowCount).Single(i => Convert.ToInt32(v.GetRowCellValue(i, "pd_id")) == pdId);
                Wywolaj(lista, "btnWybierz_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, lista.DialogResult);
                Assert.Equal(pdId, lista.ID);
            }
        }

        [Fact]
        public void Zajety_symbol_i_towar_innego_produktu_sa_odrzucone_z_komunikatem()
        {
            string sym = Sym("PS");
            int tw = Towar(sym);
            int tw2 = Towar(sym + "B");
            // The first product owns goods tw under symbol sym; the two cards below try to reuse,
            // in turn, its symbol and its goods.
            int pdId = Id($"INSERT INTO pd_produkt (pd_symbol, pd_nazwa, pd_tw_id, pd_xjm_id, pd_jm) VALUES ('{sym}', 'Pierwszy', {tw}, 1, 'szt')");

            // the symbol of another product (other goods)
            using (var odp = Odpowiadacz())
            using (Frm_Produkt frm = Karta(new Cl_Produkt(), tw2))
            {
                // The symbol is overwritten after the goods data were taken over, so the card
                // holds tw2 with a taken symbol. Saving is refused, the error provider marks the
                // symbol editor and a general message is shown.
                Pole<TextEdit>(frm, "frtxtSymbol").Text = sym;
                Wywolaj(frm, "btnZapisz_Click", null, EventArgs.Empty);
                Application.DoEvents();
                Assert.NotEqual(DialogResult.OK, frm.DialogResult);
                Assert.Equal("Istnieje już produkt o podanym symbolu", Pole<DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider>(frm, "epvError").GetError(Pole<TextEdit>(frm, "frtxtSymbol")));
                Assert.Contains("Należy uzupełnić wszystkie wymagane dane produktu.", odp.Teksty);
            }

            // the goods of another product, under a free symbol
            using (var odp = Odpowiadacz())
            using (Frm_Produkt frm = Karta(new Cl_Produkt(), tw))
            {
                // Goods tw already belong to the first product, so even a free symbol is refused,
                // with a message about the goods.
                Pole<TextEdit>(frm, "frtxtSymbol").Text = sym + "C";
                Wywolaj(frm, "btnZapisz_Click", null, EventArgs.Empty);
                Application.DoEvents();
                Assert.NotEqual(DialogResult.OK, frm.DialogResult);
                Assert.Contains("Dla wybranego towaru istnieje już produkt.", odp.Teksty);
            }
            // After both refusals, only the first product exists among the symbols starting with
            // sym.
            Assert.Equal(1, Convert.ToInt32(Wartosc($"SELECT CAST(COUNT(*) AS INT) FROM pd_produkt WHERE pd_symbol LIKE '{sym}%'")));

            // the class's own checks before a save refuse both too
            Assert.Equal(0, new Cl_Produkt { Symbol = sym, TowarID = tw2 }.Zapisz());
            var inny = new Cl_Produkt { Symbol = sym + "D", TowarID = tw };
            Assert.Equal(0, inny.Zapisz());
            Assert.Equal("Towar jest już przypisany do produktu " + sym + ".", inny.KontrolaTresc);
        }

        [Fact]
        public void Karta_do_podgladu_nie_ma_zapisu_a_przycisk_Usun_czysci_jednostke()
        {
            string sym = Sym("PK");
            int tw = Towar(sym);
            // The product's unit id is looked up by the name szt, so the card has a unit to clear.
            int pdId = Id($"INSERT INTO pd_produkt (pd_symbol, pd_nazwa, pd_tw_id, pd_xjm_id, pd_jm) VALUES ('{sym}', 'Podgląd', {tw}, " +
                          $"(SELECT x.xjm_id FROM xjm_jednmiary x WHERE x.xjm_nazwa = 'szt'), 'szt')");

            bool? vrlZapisWidoczny = null;
            using (var odp = Odpowiadacz())
            {
                // Pokaz opens the card; the handler records whether the save button is visible and
                // cancels.
                odp.Odpowiedz = f =>
                {
                    vrlZapisWidoczny = Pole<SimpleButton>(f, "btnZapisz").Visible;
                    f.DialogResult = DialogResult.Cancel;
                    return true;
                };
                new Cl_Produkt(pdId).Pokaz();
            }
            Assert.False(vrlZapisWidoczny);

            using (var odp = Odpowiadacz())
            using (Frm_Produkt frm = Karta(new Cl_Produkt(pdId), 0))
            {
                LookUpEdit jm = Pole<LookUpEdit>(frm, "frintJm");
                Assert.NotNull(jm.EditValue);
                // The unit editor's button captioned Usun sets its value to null.
                jm.PerformButtonClick(jm.Properties.Buttons.Cast<DevExpress.XtraEditors.Controls.EditorButton>().Single(b => b.Caption == "Usun"));
                Assert.Null(jm.EditValue);
            }
        }

        [Fact]
        public void Powielony_produkt_zapisany_pod_innym_symbolem_i_towarem_ma_kopie_zalacznikow()
        {
            string sym = Sym("PP");
            int tw = Towar(sym);
            int tw2 = Towar(sym + "B");
            int pdId = Id($"INSERT INTO pd_produkt (pd_symbol, pd_nazwa, pd_tw_id, pd_xjm_id, pd_jm) VALUES ('{sym}', 'Źródło', {tw}, 1, 'szt')");
            int plId = Id($"INSERT INTO pl_plik (pl_plik, pl_nazwa, pl_rozszerzenie, pl_rozmiar) VALUES (x'010203', 'rysunek', '.txt', 3)");
            Id($"INSERT INTO pop_obiektplik (pop_pl_id, pop_obid, pop_obtyp, pop_nazwa) VALUES ({plId}, {pdId}, 5, 'Rysunek {sym}')");

            using (var odp = Odpowiadacz())
            {
                // Powiel opens a card on the copy. The handler gives it other goods and the symbol
                // sym + "B", then saves, since both the source's symbol and its goods are taken.
                odp.Odpowiedz = f =>
                {
                    Pole<Cl_Produkt>(f, "vrcProdukt").TowarID = tw2;
                    Pole<TextEdit>(f, "frtxtSymbol").Text = sym + "B";
                    Wywolaj(f, "btnZapisz_Click", null, EventArgs.Empty);
                    return true;
                };
                Assert.True(new Cl_Produkt(pdId).Powiel() > 0);
            }
            // The copy is found by its new symbol and keeps the source name. Each product, copy
            // and source, lists exactly one attachment with the source's display name.
            int kopia = Convert.ToInt32(Wartosc($"SELECT pd_id FROM pd_produkt WHERE pd_symbol = '{sym}B'"));
            Assert.Equal("Źródło", new Cl_Produkt(kopia).Nazwa);
            Assert.Equal("Rysunek " + sym, new Cl_Produkt(kopia).Plik.PlikDT.Single().pop_nazwa);
            Assert.Equal("Rysunek " + sym, new Cl_Produkt(pdId).Plik.PlikDT.Single().pop_nazwa);
        }

        [Fact]
        public void Produkt_uzyty_w_technologii_nie_jest_usuwany_a_nieuzyty_tak()
        {
            string sym = Sym("PU");
            int pdUzyty = Id($"INSERT INTO pd_produkt (pd_symbol, pd_nazwa) VALUES ('{sym}', 'Użyty')");
            Id($"INSERT INTO tc_technologia (tc_nazwa, tc_nrpel, tc_pd_id, tc_xst_id) VALUES ('Tech {sym}', 'T/{sym}', {pdUzyty}, 1)");
            int pdWolny = Id($"INSERT INTO pd_produkt (pd_symbol, pd_nazwa) VALUES ('{sym}W', 'Wolny')");

            // Deleting a product referenced by a technology raises a SqlException whose first
            // error carries the refusal text. The unused product is then deleted, leaving one
            // product under the prefix.
            var ex = Assert.Throws<SqlException>(() => new Cl_Produkt(pdUzyty).Usun());
            Assert.Equal("Produkt jest używany w technologiach lub zleceniach i nie może zostać usunięty.", ex.Errors[0].Message);
            new Cl_Produkt(pdWolny).Usun();
            Assert.Equal(1, Convert.ToInt32(Wartosc($"SELECT CAST(COUNT(*) AS INT) FROM pd_produkt WHERE pd_symbol LIKE '{sym}%'")));
        }

        [Fact]
        public void Widok_produktow_pokazuje_produkty_ponizej_stanu_minimalnego_i_generuje_zlecenie_na_brakujaca_ilosc()
        {
            string sym = Sym("PM");
            int twBrak = Towar(sym);
            // The second goods have 15 − 1 = 14 available, above the minimum of 10, while the
            // first goods have only 3 − 1 = 2.
            int twDosc = Towar(sym + "D", 15);
            int pdBrak = Id($"INSERT INTO pd_produkt (pd_symbol, pd_nazwa, pd_tw_id, pd_xjm_id, pd_jm) VALUES ('{sym}', 'Brak {sym}', {twBrak}, 1, 'szt')");
            int pdDosc = Id($"INSERT INTO pd_produkt (pd_symbol, pd_nazwa, pd_tw_id, pd_xjm_id, pd_jm) VALUES ('{sym}D', 'Dość {sym}', {twDosc}, 1, 'szt')");

            using (var odp = Odpowiadacz())
            using (var frm = new Frm_ProductList())
            {
                decimal? vrlIlosc = null;
                // The handler records the quantity to produce only when the opened window is
                // Frm_RealizacjaZlecenie, and cancels every window it gets.
                odp.Odpowiedz = f =>
                {
                    if (f.GetType().Name == "Frm_RealizacjaZlecenie")
                        vrlIlosc = Convert.ToDecimal(Pole<CalcEdit>(f, "frdecIloscDoProdukcji").EditValue);
                    f.DialogResult = DialogResult.Cancel;
                    return true;
                };
                frm.Show();
                Application.DoEvents();

                // below the minimum (the default): only the product whose stock is below it, with its stock, reservations and minimum
                ClE_Product p = Pole<DevExpress.XtraGrid.GridControl>(frm, "grcProduct").DataSource is List<ClE_Product> l ? l.SingleOrDefault(x => x.ProductId == pdBrak) : null;
                Assert.NotNull(p);
                Assert.Equal(3m, p.Quantity);
                Assert.Equal(1m, p.ReservedQuantity);
                Assert.Equal(10m, p.MinQuantity);
                Assert.DoesNotContain(((List<ClE_Product>)Pole<DevExpress.XtraGrid.GridControl>(frm, "grcProduct").DataSource), x => x.ProductId == pdDosc);

                // any stock, of group 2 and feature 1: both
                Pole<LookUpEdit>(frm, "frintQuantityInterval").EditValue = 0;
                Pole<LookUpEdit>(frm, "frintGroup").EditValue = 2;
                Pole<LookUpEdit>(frm, "frintCharacteristic").EditValue = 1;
                Wywolaj(frm, "btnSearch_Click", null, EventArgs.Empty);
                var wszystkie = (List<ClE_Product>)Pole<DevExpress.XtraGrid.GridControl>(frm, "grcProduct").DataSource;
                Assert.Contains(wszystkie, x => x.ProductId == pdBrak);
                Assert.Contains(wszystkie, x => x.ProductId == pdDosc);

                // the order card opens filled with the missing quantity: minimum − (stock − reservations) = 10 − (3 − 1)
                GridView v = Pole<GridView>(frm, "grvProduct");
                // The selection is cleared first so Generate sees only one row; indexes in the
                // data list are passed as row handles.
                v.ClearSelection();
                v.SelectRow(wszystkie.FindIndex(x => x.ProductId == pdBrak));
                Wywolaj(frm, "btnGenerate_Click", null, EventArgs.Empty);
                Assert.Equal(8m, vrlIlosc);

                // a product not below its minimum gets a card with nothing to produce
                vrlIlosc = null;
                v.ClearSelection();
                v.SelectRow(wszystkie.FindIndex(x => x.ProductId == pdDosc));
                Wywolaj(frm, "btnGenerate_Click", null, EventArgs.Empty);
                Assert.Equal(0m, vrlIlosc);
            }
        }

        [Fact]
        public void Towar_podaje_cene_netto_na_poziomie_cen_i_zero_gdy_jej_nie_ma()
        {
            int tw = Towar(Sym("PC"));

            // The static and instance calls read the same stored prices: 230 at level 2, 250 at
            // level 1, and 0 at level 3, where Towar wrote none. The unit comes from tw_JednMiary.
            Assert.Equal(230m, Cl_Towar.PobierzCeneNetto(tw, 2));
            var towar = new Cl_Towar(tw);
            Assert.Equal(250m, towar.PobierzCeneNetto(1));
            Assert.Equal(0m, towar.PobierzCeneNetto(3));
            Assert.Equal("szt", towar.Jm);
        }
    }
}
