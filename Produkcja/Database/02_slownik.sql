-- Produkcja: dictionaries (units, kinds, object types, statuses, types, warehouses and document categories of the host).

DELIMITER //

-- Units of a good (tw_id > 0: its base unit with ratio 1 and its additional units), or all units (tw_id = 0).
CREATE OR REPLACE PROCEDURE sp_slw_JednMiaryLista(IN tw_id int)
BEGIN
  INSERT IGNORE INTO xjm_jednmiary (xjm_nazwa)
    SELECT t.tw_JednMiary FROM tw__Towar t WHERE t.tw_Id = tw_id
    UNION SELECT j.jm_Symbol FROM tw_JednMiary j WHERE j.jm_IdTowar = tw_id;
  IF IFNULL(tw_id, 0) = 0 THEN
    SELECT x.xjm_id, x.xjm_nazwa, CAST(1 AS DECIMAL(19,6)) AS xjm_przelicznik FROM xjm_jednmiary x ORDER BY x.xjm_nazwa;
  ELSE
    SELECT x.xjm_id, x.xjm_nazwa, MIN(u.przelicznik) AS xjm_przelicznik
    FROM (SELECT t.tw_JednMiary AS nazwa, CAST(1 AS DECIMAL(19,6)) AS przelicznik FROM tw__Towar t WHERE t.tw_Id = tw_id
          UNION ALL SELECT j.jm_Symbol, j.jm_Przelicznik FROM tw_JednMiary j WHERE j.jm_IdTowar = tw_id) u
    JOIN xjm_jednmiary x ON x.xjm_nazwa = u.nazwa
    GROUP BY x.xjm_id, x.xjm_nazwa
    ORDER BY MIN(u.przelicznik), x.xjm_nazwa;
  END IF;
END //

-- Kinds of an object type (xor_id = 0: all of them).
CREATE OR REPLACE PROCEDURE sp_slw_ObiektRodzajPobierz(IN xor_id int, IN xor_obtyp int, IN prid smallint)
BEGIN
  SELECT r.xor_id, r.xor_obtyp, r.xor_nazwa
  FROM xor_obiektrodzaj r
  WHERE (IFNULL(xor_id, 0) = 0 OR r.xor_id = xor_id)
    AND (IFNULL(xor_obtyp, 0) = 0 OR r.xor_obtyp = xor_obtyp)
    AND (r.xor_prid = 0 OR r.xor_prid = prid)
  ORDER BY r.xor_id;
END //

-- Object types that have kinds / types / statuses / rates (a flag set to 1 narrows the list).
CREATE OR REPLACE PROCEDURE sp_slw_ObiektTypPobierz(IN rodzaj tinyint(1), IN typ tinyint(1), IN status tinyint(1), IN stawka tinyint(1), IN prid smallint)
BEGIN
  SELECT o.xot_id, o.xot_obtyp, o.xot_nazwa
  FROM xot_obiekttyp o
  WHERE (IFNULL(rodzaj, 0) = 0 OR o.xot_rodzaj = 1)
    AND (IFNULL(typ, 0) = 0 OR o.xot_typ = 1)
    AND (IFNULL(status, 0) = 0 OR o.xot_status = 1)
    AND (IFNULL(stawka, 0) = 0 OR o.xot_stawka = 1)
    AND (o.xot_prid = 0 OR o.xot_prid = prid)
  ORDER BY o.xot_nazwa;
END //

-- Status of an object type (Cl_Status).
CREATE OR REPLACE PROCEDURE sp_slw_StatusPobierz(IN xst_id int, IN xst_obtyp int)
BEGIN
  SELECT s.xst_id, s.xst_obtyp, s.xst_nazwa
  FROM xst_status s
  WHERE (IFNULL(xst_id, 0) = 0 OR s.xst_id = xst_id) AND s.xst_obtyp = xst_obtyp
  ORDER BY s.xst_id;
END //

-- Document categories of the host.
CREATE OR REPLACE PROCEDURE sp_slw_KategoriaLista()
BEGIN
  SELECT k.kat_Id, k.kat_Nazwa FROM sl_Kategoria k ORDER BY k.kat_Nazwa;
END //

-- Warehouses of the host.
CREATE OR REPLACE PROCEDURE sp_slw_MagazynLista()
BEGIN
  SELECT m.mag_Id AS mg_id, m.mag_Symbol AS mg_symbol, m.mag_Nazwa AS mg_nazwa FROM sl_Magazyn m ORDER BY m.mag_Symbol;
END //

-- Types of objects (Cl_Typ): one entry, the list of an object type, a check of the symbol, the save.
CREATE OR REPLACE PROCEDURE sp_slw_TypPobierz(IN xt_id int, IN xt_obtyp int)
BEGIN
  SELECT t.xt_id, t.xt_obtyp, t.xt_symbol, t.xt_nazwa, t.xt_opis, t.xt_uz_idins, t.xt_uznazwains, t.xt_datains,
         t.xt_uz_idupd, t.xt_uznazwaupd, t.xt_dataupd, IFNULL(o.xot_nazwa, '') AS xot_nazwa
  FROM xt_typ t LEFT JOIN xot_obiekttyp o ON o.xot_obtyp = t.xt_obtyp
  WHERE (IFNULL(xt_id, 0) = 0 OR t.xt_id = xt_id) AND (IFNULL(xt_obtyp, 0) = 0 OR t.xt_obtyp = xt_obtyp)
  ORDER BY t.xt_symbol;
END //

CREATE OR REPLACE PROCEDURE sp_slw_TypSprawdz(IN xt_symbol varchar(20), IN xt_obtyp int, INOUT xt_id int)
BEGIN
  SET xt_id = IFNULL((SELECT t.xt_id FROM xt_typ t WHERE t.xt_symbol = xt_symbol AND t.xt_obtyp = xt_obtyp LIMIT 1), 0);
END //

CREATE OR REPLACE PROCEDURE sp_slw_TypZapisz(INOUT xt_id int, IN xt_obtyp int, IN xt_symbol varchar(20), IN xt_nazwa varchar(100),
  IN xt_opis text, IN uz_id int, IN uznazwa varchar(100), IN edycja tinyint(1), IN usun tinyint(1))
BEGIN
  IF usun = 1 THEN
    DELETE FROM xt_typ WHERE xt_typ.xt_id = xt_id;
  ELSEIF edycja = 1 THEN
    UPDATE xt_typ t SET t.xt_obtyp = xt_obtyp, t.xt_symbol = xt_symbol, t.xt_nazwa = xt_nazwa, t.xt_opis = xt_opis,
      t.xt_uz_idupd = uz_id, t.xt_uznazwaupd = uznazwa, t.xt_dataupd = NOW()
    WHERE t.xt_id = xt_id;
  ELSE
    INSERT INTO xt_typ (xt_obtyp, xt_symbol, xt_nazwa, xt_opis, xt_uz_idins, xt_uznazwains)
    VALUES (xt_obtyp, xt_symbol, xt_nazwa, xt_opis, uz_id, uznazwa);
    SET xt_id = LAST_INSERT_ID();
  END IF;
END //
DELIMITER ;
