-- Stands in for the contents of a Subiekt GT company database on a first run: warehouses, price levels,
-- groups, categories, a few materials and products with units, prices and stock, a customer and
-- one ZK customer order with items. Rows are inserted only when their id is not there yet.

INSERT IGNORE INTO sl_Magazyn (mag_Id, mag_Symbol, mag_Nazwa, mag_Opis) VALUES
  (1, 'MAG', 'Magazyn główny', 'Materiały'),
  (2, 'PROD', 'Magazyn produkcyjny', 'Produkcja w toku'),
  (3, 'WYR', 'Magazyn wyrobów gotowych', 'Wyroby');

INSERT IGNORE INTO tw_PoziomCen (twp_Id, twp_NazwaCeny) VALUES
  (1, 'Detaliczna'),
  (2, 'Hurtowa'),
  (3, 'Specjalna');

INSERT IGNORE INTO sl_GrupaTw (grt_Id, grt_Nazwa) VALUES
  (1, 'Materiały'),
  (2, 'Wyroby gotowe');

INSERT IGNORE INTO sl_CechaTw (ctw_Id, ctw_Nazwa) VALUES
  (1, 'Produkcja własna'),
  (2, 'Stal');

INSERT IGNORE INTO sl_GrupaKh (grk_Id, grk_Nazwa) VALUES
  (1, 'Odbiorcy'),
  (2, 'Dostawcy');

INSERT IGNORE INTO sl_Kategoria (kat_Id, kat_Nazwa) VALUES
  (1, 'Produkcja'),
  (2, 'Rozchód na produkcję'),
  (3, 'Przesunięcie produkcyjne'),
  (4, 'Zamówienie od klienta'),
  (5, 'Zamówienie do dostawcy');

INSERT IGNORE INTO tw__Towar (tw_Id, tw_Symbol, tw_Nazwa, tw_Rodzaj, tw_JednMiary, tw_IdGrupa, tw_StanMin, tw_CenaKartotekowa,
                              tw_Pole1, tw_Masa, tw_Wysokosc, tw_Szerokosc, tw_Glebokosc) VALUES
  (1, 'BLACHA-1', 'Blacha stalowa 1 mm', 1, 'kg', 1, 50, 6.20, 'DC01', 1, NULL, NULL, NULL),
  (2, 'PROFIL-20', 'Profil stalowy 20x20x2', 1, 'mb', 1, 30, 8.50, 'S235', 1.1, NULL, NULL, NULL),
  (3, 'SRUBA-M8', 'Śruba M8x20 ocynk', 1, 'szt', 1, 200, 0.18, NULL, 0.01, NULL, NULL, NULL),
  (4, 'FARBA-7016', 'Farba proszkowa RAL 7016', 1, 'kg', 1, 10, 24.00, 'RAL 7016', 1, NULL, NULL, NULL),
  (5, 'REG-100', 'Regał magazynowy 100 cm', 1, 'szt', 2, 0, 0, NULL, 18.5, 180, 100, 40),
  (6, 'STOL-01', 'Stół warsztatowy', 1, 'szt', 2, 0, 0, NULL, 32, 90, 150, 70);

INSERT IGNORE INTO tw_CechaTw (cht_Id, cht_IdTowar, cht_IdCecha) VALUES
  (1, 1, 2), (2, 2, 2), (3, 5, 1), (4, 6, 1);

INSERT IGNORE INTO tw_JednMiary (jm_Id, jm_IdTowar, jm_Symbol, jm_Przelicznik) VALUES
  (1, 1, 'ark', 12.5),
  (2, 2, 'szt', 6),
  (3, 3, 'op', 100),
  (4, 4, 'op', 20),
  (5, 6, 'kpl', 2);

INSERT IGNORE INTO tw_Cena (tc_Id, tc_IdTowar, tc_Poziom, tc_CenaNetto, tc_Narzut) VALUES
  (1, 1, 1, 8.00, 29.03), (2, 1, 2, 7.20, 16.13), (3, 1, 3, 6.80, 9.68),
  (4, 2, 1, 11.00, 29.41), (5, 2, 2, 10.00, 17.65), (6, 2, 3, 9.50, 11.76),
  (7, 3, 1, 0.30, 66.67), (8, 3, 2, 0.25, 38.89), (9, 3, 3, 0.22, 22.22),
  (10, 4, 1, 32.00, 33.33), (11, 4, 2, 29.00, 20.83), (12, 4, 3, 27.00, 12.50),
  (13, 5, 1, 420.00, 30), (14, 5, 2, 380.00, 20), (15, 5, 3, 360.00, 10),
  (16, 6, 1, 890.00, 30), (17, 6, 2, 810.00, 20), (18, 6, 3, 760.00, 10);

INSERT IGNORE INTO tw_Stan (st_TowId, st_MagId, st_Stan, st_StanRez, st_StanMin, st_CenaMag) VALUES
  (1, 1, 500, 0, 50, 6.20), (1, 2, 120, 0, 0, 6.20),
  (2, 1, 300, 0, 30, 8.50), (2, 2, 60, 0, 0, 8.50),
  (3, 1, 5000, 0, 200, 0.18), (3, 2, 400, 0, 0, 0.18),
  (4, 1, 80, 0, 10, 24.00), (4, 2, 5, 0, 0, 24.00),
  (5, 3, 2, 0, 0, 0), (6, 3, 0, 0, 0, 0);

INSERT IGNORE INTO kh__Kontrahent (kh_Id, kh_Symbol, kh_IdGrupa, kh_EMail, kh_Telefon) VALUES
  (1, 'KOWALSKI', 1, 'biuro@kowalski-meble.pl', '12 345 67 89'),
  (2, 'STALPOL', 2, 'zamowienia@stalpol.pl', '22 111 22 33');

INSERT IGNORE INTO adr__Ewid (adr_Id, adr_IdObiektu, adr_TypAdresu, adr_Nazwa, adr_NazwaPelna, adr_NIP, adr_Ulica, adr_Kod, adr_Miejscowosc) VALUES
  (1, 1, 1, 'Meble Kowalski', 'Meble Kowalski Sp. z o.o.', '676-10-20-301', 'ul. Fabryczna 12', '30-001', 'Kraków'),
  (2, 2, 1, 'Stalpol', 'Stalpol S.A. Hurtownia stali', '521-30-40-502', 'ul. Hutnicza 3', '00-950', 'Warszawa');

-- One ZK customer order, dated on the day the database was created, for Meble Kowalski, from the goods warehouse.
INSERT IGNORE INTO dok__Dokument (dok_Id, dok_Typ, dok_Nr, dok_NrPelny, dok_DataWyst, dok_MagId, dok_OdbiorcaId, dok_PlatnikId,
                                  dok_KatId, dok_Uwagi, dok_Wystawil, dok_Status, dok_WartNetto, dok_WartBrutto, dok_TerminRealizacji) VALUES
  (1, 16, 1, CONCAT('ZK 1/', YEAR(CURDATE())), CURDATE(), 3, 1, 1, 4, 'Regały i stoły do nowej hali', 'admin', 0,
   7760.00, 9544.80, DATE_ADD(CURDATE(), INTERVAL 14 DAY));

INSERT IGNORE INTO dok_Pozycja (ob_Id, ob_DokHanId, ob_Lp, ob_TowId, ob_Jm, ob_Przelicznik, ob_Ilosc, ob_IloscMag, ob_CenaNetto, ob_CenaMag, ob_WartNetto, ob_Opis) VALUES
  (1, 1, 1, 5, 'szt', 1, 10, 10, 420.00, 0, 4200.00, 'Regał ocynk, malowany RAL 7016'),
  (2, 1, 2, 6, 'szt', 1, 4, 4, 890.00, 0, 3560.00, 'Stół z półką');
