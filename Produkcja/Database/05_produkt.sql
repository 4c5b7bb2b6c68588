-- Produkcja: products (pd_produkt) and the product list of the "Products" module.

DELIMITER //

CREATE OR REPLACE PROCEDURE sp_prd_ProduktPobierz(IN pd_id int)
BEGIN
  SELECT p.pd_id, p.pd_symbol, p.pd_nazwa, IFNULL(p.pd_opis, '') AS pd_opis, p.pd_tw_id, p.pd_xjm_id, p.pd_jm, p.pd_waga,
         p.pd_xjm_idwag, p.pd_jmwag, p.pd_gleb, p.pd_szer, p.pd_wys, p.pd_powierzony, p.pd_xor_id, p.pd_specjalny, p.pd_aktywny,
         p.pd_uz_idins, p.pd_uznazwains, p.pd_datains, p.pd_uz_idupd, p.pd_uznazwaupd, p.pd_dataupd
  FROM pd_produkt p WHERE p.pd_id = pd_id;
END //

-- Products of a kind (pd_xor_id = 0: all).
CREATE OR REPLACE PROCEDURE sp_prd_ProduktLista(IN pd_xor_id int)
BEGIN
  SELECT p.pd_id, p.pd_symbol, p.pd_nazwa, p.pd_jm, p.pd_tw_id, p.pd_xor_id, IFNULL(r.xor_nazwa, '') AS xor_nazwa, p.pd_aktywny
  FROM pd_produkt p LEFT JOIN xor_obiektrodzaj r ON r.xor_obtyp = 5 AND r.xor_id = p.pd_xor_id
  WHERE IFNULL(pd_xor_id, 0) = 0 OR p.pd_xor_id = pd_xor_id
  ORDER BY p.pd_symbol;
END //

-- Checks before a save: typ 3 = the symbol is taken by another product, typ 4 = the goods belong to another product.
CREATE OR REPLACE PROCEDURE sp_prd_ProduktSprawdz(IN pd_id int, IN pd_xor_id int, IN pd_symbol varchar(20), IN pd_tw_id int,
  IN typ tinyint unsigned, INOUT err_id int, INOUT err_opis varchar(255))
BEGIN
  DECLARE vrlSymbol varchar(20);
  SET err_id = 0, err_opis = '';
  IF typ = 3 THEN
    IF EXISTS (SELECT 1 FROM pd_produkt p WHERE p.pd_symbol = TRIM(pd_symbol) AND p.pd_id <> IFNULL(pd_id, 0)) THEN
      SET err_id = 1, err_opis = 'Produkt o podanym symbolu już istnieje.';
    END IF;
  ELSEIF typ = 4 AND IFNULL(pd_tw_id, 0) > 0 THEN
    SELECT p.pd_symbol INTO vrlSymbol FROM pd_produkt p WHERE p.pd_tw_id = pd_tw_id AND p.pd_id <> IFNULL(pd_id, 0) LIMIT 1;
    IF vrlSymbol IS NOT NULL THEN
      SET err_id = 2, err_opis = CONCAT('Towar jest już przypisany do produktu ', vrlSymbol, '.');
    END IF;
  END IF;
END //

CREATE OR REPLACE PROCEDURE sp_prd_ProduktZapisz(INOUT pd_id int, IN pd_symbol varchar(20), IN pd_nazwa varchar(100), IN pd_opis text,
  IN pd_tw_id int, IN pd_xjm_id int, IN pd_jm varchar(10), IN pd_waga decimal(19,4), IN pd_xjm_idwag int, IN pd_jmwag varchar(10),
  IN pd_gleb decimal(18,4), IN pd_szer decimal(18,4), IN pd_wys decimal(18,4), IN pd_powierzony tinyint(1), IN pd_xor_id int,
  IN pd_specjalny tinyint(1), IN uz_id int, IN uznazwa varchar(100), IN edycja tinyint(1), IN usun tinyint(1))
BEGIN
  IF usun = 1 THEN
    IF EXISTS (SELECT 1 FROM tc_technologia t WHERE t.tc_pd_id = pd_id AND t.tc_xst_id <> 4)
       OR EXISTS (SELECT 1 FROM ze_zlecenieelement e WHERE e.ze_pd_id = pd_id) THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Produkt jest używany w technologiach lub zleceniach i nie może zostać usunięty.';
    END IF;
    DELETE FROM pd_produkt WHERE pd_produkt.pd_id = pd_id;
  ELSEIF edycja = 1 THEN
    UPDATE pd_produkt p SET p.pd_symbol = TRIM(pd_symbol), p.pd_nazwa = pd_nazwa, p.pd_opis = pd_opis, p.pd_tw_id = pd_tw_id,
      p.pd_xjm_id = pd_xjm_id, p.pd_jm = IFNULL(pd_jm, ''), p.pd_waga = pd_waga, p.pd_xjm_idwag = pd_xjm_idwag,
      p.pd_jmwag = IFNULL(pd_jmwag, ''), p.pd_gleb = pd_gleb, p.pd_szer = pd_szer, p.pd_wys = pd_wys,
      p.pd_powierzony = pd_powierzony, p.pd_xor_id = pd_xor_id, p.pd_specjalny = pd_specjalny,
      p.pd_uz_idupd = uz_id, p.pd_uznazwaupd = uznazwa, p.pd_dataupd = NOW()
    WHERE p.pd_id = pd_id;
  ELSE
    INSERT INTO pd_produkt (pd_symbol, pd_nazwa, pd_opis, pd_tw_id, pd_xjm_id, pd_jm, pd_waga, pd_xjm_idwag, pd_jmwag,
      pd_gleb, pd_szer, pd_wys, pd_powierzony, pd_xor_id, pd_specjalny, pd_uz_idins, pd_uznazwains)
    VALUES (TRIM(pd_symbol), pd_nazwa, pd_opis, pd_tw_id, pd_xjm_id, IFNULL(pd_jm, ''), pd_waga, pd_xjm_idwag, IFNULL(pd_jmwag, ''),
      pd_gleb, pd_szer, pd_wys, pd_powierzony, pd_xor_id, pd_specjalny, uz_id, uznazwa);
    SET pd_id = LAST_INSERT_ID();
  END IF;
END //

-- Products with their goods' stock over all warehouses and minimum stock (grt_id / cht_id = 0: any group / feature).
CREATE OR REPLACE PROCEDURE sp_prd_ProductListGet(IN grt_id int, IN cht_id int)
BEGIN
  SELECT p.pd_nazwa, p.pd_symbol, p.pd_jm, IFNULL(p.pd_opis, '') AS pd_opis, t.tw_Id AS tw_id, p.pd_id,
         IFNULL((SELECT SUM(s.st_Stan) FROM tw_Stan s WHERE s.st_TowId = t.tw_Id), 0) AS st_Stan,
         t.tw_StanMin,
         IFNULL((SELECT SUM(s.st_StanRez) FROM tw_Stan s WHERE s.st_TowId = t.tw_Id), 0) AS st_StanRez
  FROM pd_produkt p JOIN tw__Towar t ON t.tw_Id = p.pd_tw_id
  WHERE p.pd_aktywny = 1
    AND (IFNULL(grt_id, 0) = 0 OR t.tw_IdGrupa = grt_id)
    AND (IFNULL(cht_id, 0) = 0 OR EXISTS (SELECT 1 FROM tw_CechaTw c WHERE c.cht_IdTowar = t.tw_Id AND c.cht_IdCecha = cht_id))
  ORDER BY p.pd_symbol;
END //

CREATE OR REPLACE PROCEDURE sp_prd_ProductGroupGet()
BEGIN
  SELECT g.grt_Id, g.grt_Nazwa FROM sl_GrupaTw g ORDER BY g.grt_Nazwa;
END //

CREATE OR REPLACE PROCEDURE sp_prd_ProductCharacteristicGet()
BEGIN
  SELECT c.ctw_Id, c.ctw_Nazwa FROM sl_CechaTw c ORDER BY c.ctw_Nazwa;
END //
DELIMITER ;
