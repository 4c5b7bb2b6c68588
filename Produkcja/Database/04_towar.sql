-- Produkcja: the host's goods, prices and their dictionaries as the program reads them.

DELIMITER //

CREATE OR REPLACE PROCEDURE sp_twr_TowarPobierz(IN tw_id int)
BEGIN
  SELECT t.tw_Id, t.tw_Symbol, t.tw_Nazwa, t.tw_JednMiary, t.tw_Rodzaj,
         IFNULL(t.tw_Pole1, '') AS tw_Pole1, IFNULL(t.tw_Pole2, '') AS tw_Pole2, IFNULL(t.tw_Pole3, '') AS tw_Pole3,
         IFNULL(t.tw_Pole4, '') AS tw_Pole4, IFNULL(t.tw_Pole5, '') AS tw_Pole5, IFNULL(t.tw_Pole6, '') AS tw_Pole6,
         IFNULL(t.tw_Pole7, '') AS tw_Pole7, IFNULL(t.tw_Pole8, '') AS tw_Pole8,
         IFNULL(t.tw_Glebokosc, 0) AS tw_Glebokosc, IFNULL(t.tw_Szerokosc, 0) AS tw_Szerokosc,
         IFNULL(t.tw_Wysokosc, 0) AS tw_Wysokosc, IFNULL(t.tw_Masa, 0) AS tw_Masa,
         IFNULL((SELECT x.xjm_id FROM xjm_jednmiary x WHERE x.xjm_nazwa = t.tw_JednMiary LIMIT 1), 0) AS xjm_id
  FROM tw__Towar t WHERE t.tw_Id = tw_id;
END //

-- Goods for the goods picker: of a kind (0: any), symbol and name containing the given texts, of a group (0: any).
CREATE OR REPLACE PROCEDURE sp_twr_TowarLista(IN tw_Rodzaj int, IN tw_Symbol varchar(20), IN tw_Nazwa varchar(50), IN grt_Id int)
BEGIN
  SELECT t.tw_Id, t.tw_Symbol, t.tw_Nazwa, t.tw_JednMiary, t.tw_Rodzaj, IFNULL(g.grt_Nazwa, '') AS grt_Nazwa
  FROM tw__Towar t LEFT JOIN sl_GrupaTw g ON g.grt_Id = t.tw_IdGrupa
  WHERE (IFNULL(tw_Rodzaj, 0) = 0 OR t.tw_Rodzaj = tw_Rodzaj)
    AND t.tw_Symbol LIKE CONCAT('%', IFNULL(tw_Symbol, ''), '%')
    AND t.tw_Nazwa LIKE CONCAT('%', IFNULL(tw_Nazwa, ''), '%')
    AND (IFNULL(grt_Id, 0) = 0 OR t.tw_IdGrupa = grt_Id)
  ORDER BY t.tw_Symbol;
END //

-- Net price of a good at a price level.
CREATE OR REPLACE PROCEDURE sp_twr_TowarCenaPobierz(IN tw_id int, IN poziom int)
BEGIN
  SELECT c.tc_IdTowar, c.tc_Poziom, c.tc_CenaNetto AS tc_netto FROM tw_Cena c WHERE c.tc_IdTowar = tw_id AND c.tc_Poziom = poziom;
END //

CREATE OR REPLACE PROCEDURE sp_twr_PoziomCenPobierz()
BEGIN
  SELECT p.twp_Id AS twp_id, p.twp_NazwaCeny FROM tw_PoziomCen p ORDER BY p.twp_Id;
END //

-- Features (cechy) of goods; ctw_Id = 0: all.
CREATE OR REPLACE PROCEDURE sp_twr_CechaSlownikPobierz(IN ctw_Id int)
BEGIN
  SELECT c.ctw_Id, c.ctw_Nazwa FROM sl_CechaTw c WHERE IFNULL(ctw_Id, 0) = 0 OR c.ctw_Id = ctw_Id ORDER BY c.ctw_Nazwa;
END //

-- Groups of goods; grt_Id = 0: all.
CREATE OR REPLACE PROCEDURE sp_twr_GrupaSlownikPobierz(IN grt_Id int)
BEGIN
  SELECT g.grt_Id, g.grt_Nazwa FROM sl_GrupaTw g WHERE IFNULL(grt_Id, 0) = 0 OR g.grt_Id = grt_Id ORDER BY g.grt_Nazwa;
END //

-- Symbol and name of a good changed from the product list.
CREATE OR REPLACE PROCEDURE sp_pim_EditTowarFromID(IN tw_id int, IN tw_Symbol varchar(20), IN tw_Name varchar(50))
BEGIN
  UPDATE tw__Towar t SET t.tw_Symbol = tw_Symbol, t.tw_Nazwa = tw_Name WHERE t.tw_Id = tw_id;
END //

-- Price of the oldest delivery of a good still in stock (the oldest PZ/PW position), else its warehouse price.
CREATE OR REPLACE PROCEDURE spSub_CenyPoziom_4(IN TowId int, INOUT Cena decimal(19,4))
BEGIN
  SET Cena = (SELECT p.ob_CenaMag FROM dok_Pozycja p JOIN dok__Dokument d ON d.dok_Id = p.ob_DokHanId
              WHERE p.ob_TowId = TowId AND d.dok_Typ IN (10, 12) AND d.dok_Status = 0
              ORDER BY d.dok_DataWyst, d.dok_Id, p.ob_Lp LIMIT 1);
  IF Cena IS NULL THEN
    SET Cena = IFNULL((SELECT MAX(s.st_CenaMag) FROM tw_Stan s WHERE s.st_TowId = TowId AND s.st_Stan > 0), 0);
  END IF;
END //
DELIMITER ;
