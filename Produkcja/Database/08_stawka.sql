-- Produkcja: rates (sw_stawka), their history (sh_stawkahistoria) and rates of objects (sos_obiektstawka), technologies' too.

DELIMITER //

CREATE OR REPLACE PROCEDURE sp_stw_StawkaPobierz(IN sw_id int)
BEGIN
  SELECT s.sw_id, s.sw_symbol, s.sw_nazwa, IFNULL(s.sw_opis, '') AS sw_opis, s.sw_wartosc, s.sw_xor_id, s.sw_obtyp, s.sw_zmienna,
         s.sw_domyslna, s.sw_dataod, s.sw_datado, s.sw_typ, s.sw_czastyp, IFNULL(s.sw_czas, 0) AS sw_czas,
         IFNULL(s.sw_czasjedn, 0) AS sw_czasjedn, s.sw_aktywny, s.sw_uz_idins, s.sw_uznazwains, s.sw_datains,
         s.sw_uz_idupd, s.sw_uznazwaupd, s.sw_dataupd
  FROM sw_stawka s WHERE s.sw_id = sw_id;
END //

-- History of a rate (sw_id) or one version of it (sh_id).
CREATE OR REPLACE PROCEDURE sp_stw_HistoriaLista(IN sh_id int, IN sw_id int)
BEGIN
  SELECT h.sh_id, h.sh_sw_id, h.sh_symbol, h.sh_nazwa, h.sh_wartosc, h.sh_xor_id, IFNULL(r.xor_nazwa, '') AS xor_nazwa, h.sh_obtyp,
         h.sh_zmienna, h.sh_domyslna, h.sh_dataod, h.sh_datado, h.sh_typ,
         CASE h.sh_typ WHEN 1 THEN 'Stawka stała' WHEN 2 THEN 'Stawka za jednostkę technologiczną' WHEN 3 THEN 'Stawka za czas' ELSE '' END AS sh_nazwatyp,
         h.sh_czastyp, IFNULL(h.sh_czas, 0) AS sh_czas, IFNULL(h.sh_czasjedn, 0) AS sh_czasjedn, h.sh_aktywny, h.sh_uznazwa, h.sh_timestamp
  FROM sh_stawkahistoria h LEFT JOIN xor_obiektrodzaj r ON r.xor_obtyp = 13 AND r.xor_id = h.sh_xor_id
  WHERE (IFNULL(sh_id, 0) = 0 OR h.sh_id = sh_id) AND (IFNULL(sw_id, 0) = 0 OR h.sh_sw_id = sw_id)
  ORDER BY h.sh_timestamp DESC, h.sh_id DESC;
END //

-- A symbol is unique within a kind of rates.
CREATE OR REPLACE PROCEDURE sp_stw_StawkaSprawdz(IN sw_id int, IN sw_xor_id int, IN sw_symbol varchar(20), INOUT err_id int, INOUT err_opis varchar(255))
BEGIN
  SET err_id = 0, err_opis = '';
  IF EXISTS (SELECT 1 FROM sw_stawka s WHERE s.sw_symbol = TRIM(sw_symbol) AND IFNULL(s.sw_xor_id, 0) = IFNULL(sw_xor_id, 0)
             AND s.sw_id <> IFNULL(sw_id, 0)) THEN
    SET err_id = 1, err_opis = 'Stawka o podanym symbolu już istnieje.';
  END IF;
END //

-- Save; zapisachistorie = 1 also writes the saved version into the history.
CREATE OR REPLACE PROCEDURE sp_stw_StawkaZapisz(INOUT sw_id int, IN sw_symbol varchar(20), IN sw_nazwa varchar(100), IN sw_opis text,
  IN sw_wartosc decimal(19,4), IN sw_xor_id int, IN sw_obtyp tinyint unsigned, IN sw_zmienna tinyint(1), IN sw_domyslna tinyint(1),
  IN sw_dataod datetime, IN sw_datado datetime, IN sw_typ tinyint unsigned, IN sw_czastyp tinyint unsigned, IN sw_czas tinyint unsigned,
  IN sw_czasjedn tinyint unsigned, IN sw_aktywny tinyint(1), IN zapisachistorie tinyint(1), IN uz_id int, IN uznazwa varchar(100),
  IN edycja tinyint(1), IN usun tinyint(1))
BEGIN
  IF usun = 1 THEN
    IF EXISTS (SELECT 1 FROM sos_obiektstawka o WHERE o.sos_sw_id = sw_id) THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Stawka jest używana i nie może zostać usunięta.';
    END IF;
    DELETE FROM sh_stawkahistoria WHERE sh_stawkahistoria.sh_sw_id = sw_id;
    DELETE FROM sw_stawka WHERE sw_stawka.sw_id = sw_id;
  ELSE
    IF edycja = 1 THEN
      UPDATE sw_stawka s SET s.sw_symbol = TRIM(sw_symbol), s.sw_nazwa = sw_nazwa, s.sw_opis = sw_opis, s.sw_wartosc = sw_wartosc,
        s.sw_xor_id = sw_xor_id, s.sw_obtyp = sw_obtyp, s.sw_zmienna = sw_zmienna, s.sw_domyslna = sw_domyslna, s.sw_dataod = sw_dataod,
        s.sw_datado = sw_datado, s.sw_typ = sw_typ, s.sw_czastyp = sw_czastyp, s.sw_czas = sw_czas, s.sw_czasjedn = sw_czasjedn,
        s.sw_aktywny = sw_aktywny, s.sw_uz_idupd = uz_id, s.sw_uznazwaupd = uznazwa, s.sw_dataupd = NOW()
      WHERE s.sw_id = sw_id;
    ELSE
      INSERT INTO sw_stawka (sw_symbol, sw_nazwa, sw_opis, sw_wartosc, sw_xor_id, sw_obtyp, sw_zmienna, sw_domyslna, sw_dataod, sw_datado,
        sw_typ, sw_czastyp, sw_czas, sw_czasjedn, sw_aktywny, sw_uz_idins, sw_uznazwains)
      VALUES (TRIM(sw_symbol), sw_nazwa, sw_opis, sw_wartosc, sw_xor_id, sw_obtyp, sw_zmienna, sw_domyslna, sw_dataod, sw_datado,
        sw_typ, sw_czastyp, sw_czas, sw_czasjedn, sw_aktywny, uz_id, uznazwa);
      SET sw_id = LAST_INSERT_ID();
    END IF;
    IF zapisachistorie = 1 THEN
      UPDATE sh_stawkahistoria h SET h.sh_datado = NOW() WHERE h.sh_sw_id = sw_id AND h.sh_datado IS NULL;
      INSERT INTO sh_stawkahistoria (sh_sw_id, sh_symbol, sh_nazwa, sh_opis, sh_wartosc, sh_xor_id, sh_obtyp, sh_zmienna, sh_domyslna,
        sh_dataod, sh_datado, sh_typ, sh_czastyp, sh_czas, sh_czasjedn, sh_aktywny, sh_uz_id, sh_uznazwa)
      VALUES (sw_id, TRIM(sw_symbol), sw_nazwa, sw_opis, sw_wartosc, sw_xor_id, sw_obtyp, sw_zmienna, sw_domyslna,
        NOW(), NULL, sw_typ, sw_czastyp, sw_czas, sw_czasjedn, sw_aktywny, uz_id, uznazwa);
    END IF;
  END IF;
END //

-- Rates of objects; aktualna = 1: only the ones valid today; podstawiacstawke = 1: without one, the rate of the dictionary.
CREATE OR REPLACE PROCEDURE sp_stw_ObiektStawkaLista(IN sos_id int, IN sw_id int, IN obid int, IN obtyp tinyint unsigned,
  IN aktualna tinyint(1), IN podstawiacstawke tinyint(1))
BEGIN
  DROP TEMPORARY TABLE IF EXISTS tmp_sos;
  CREATE TEMPORARY TABLE tmp_sos AS
  SELECT o.sos_id, o.sos_obid, o.sos_obtyp, o.sos_sw_id, o.sos_wartosc, o.sos_dataod, o.sos_datado, o.sos_dataodakt, o.sos_datadoakt,
         o.sos_czas, IFNULL(o.sos_czasjedn, 0) AS sos_czasjedn, o.sos_edytowany, s.sw_typ, s.sw_nazwa, s.sw_symbol,
         CAST(NOW() BETWEEN o.sos_dataod AND o.sos_datado AS INT) AS sos_aktualna,
         o.sos_uz_idins, o.sos_uznazwains, o.sos_datains, o.sos_uz_idupd, o.sos_uznazwaupd, o.sos_dataupd
  FROM sos_obiektstawka o JOIN sw_stawka s ON s.sw_id = o.sos_sw_id
  WHERE (IFNULL(sos_id, 0) = 0 OR o.sos_id = sos_id) AND (IFNULL(sw_id, 0) = 0 OR o.sos_sw_id = sw_id)
    AND (IFNULL(obid, 0) = 0 OR o.sos_obid = obid) AND (IFNULL(obtyp, 0) = 0 OR o.sos_obtyp = obtyp)
    AND (IFNULL(aktualna, 0) = 0 OR NOW() BETWEEN o.sos_dataod AND o.sos_datado);
  IF IFNULL(podstawiacstawke, 0) = 1 AND NOT EXISTS (SELECT 1 FROM tmp_sos) AND IFNULL(sw_id, 0) > 0 THEN
    INSERT INTO tmp_sos
    SELECT 0, IFNULL(obid, 0), IFNULL(obtyp, 0), s.sw_id, s.sw_wartosc, s.sw_dataod, s.sw_datado, NULL, NULL, s.sw_czas,
           IFNULL(s.sw_czasjedn, 0), 0, s.sw_typ, s.sw_nazwa, s.sw_symbol, 1, s.sw_uz_idins, s.sw_uznazwains, s.sw_datains,
           s.sw_uz_idupd, s.sw_uznazwaupd, s.sw_dataupd
    FROM sw_stawka s WHERE s.sw_id = sw_id;
  END IF;
  SELECT * FROM tmp_sos ORDER BY sos_dataod;
  DROP TEMPORARY TABLE tmp_sos;
END //

CREATE OR REPLACE PROCEDURE sp_stw_ObiektStawkaZapisz(INOUT sos_id int, IN sos_obid int, IN sos_obtyp tinyint unsigned, IN sos_sw_id int,
  IN sos_wartosc decimal(19,4), IN sos_dataod datetime, IN sos_datado datetime, IN sos_dataodakt datetime, IN sos_datadoakt datetime,
  IN sos_czas tinyint unsigned, IN sos_czasjedn tinyint unsigned, IN sos_edytowany tinyint(1), IN uz_id int, IN uznazwa varchar(100),
  IN edycja tinyint(1), IN usun tinyint(1))
BEGIN
  IF usun = 1 THEN
    DELETE FROM sos_obiektstawka WHERE sos_obiektstawka.sos_id = sos_id;
  ELSEIF edycja = 1 THEN
    UPDATE sos_obiektstawka o SET o.sos_obid = sos_obid, o.sos_obtyp = sos_obtyp, o.sos_sw_id = sos_sw_id, o.sos_wartosc = sos_wartosc,
      o.sos_dataod = sos_dataod, o.sos_datado = sos_datado, o.sos_dataodakt = sos_dataodakt, o.sos_datadoakt = sos_datadoakt,
      o.sos_czas = sos_czas, o.sos_czasjedn = sos_czasjedn, o.sos_edytowany = sos_edytowany,
      o.sos_uz_idupd = uz_id, o.sos_uznazwaupd = uznazwa, o.sos_dataupd = NOW()
    WHERE o.sos_id = sos_id;
  ELSE
    INSERT INTO sos_obiektstawka (sos_obid, sos_obtyp, sos_sw_id, sos_wartosc, sos_dataod, sos_datado, sos_dataodakt, sos_datadoakt,
      sos_czas, sos_czasjedn, sos_edytowany, sos_uz_idins, sos_uznazwains)
    VALUES (sos_obid, sos_obtyp, sos_sw_id, sos_wartosc, sos_dataod, sos_datado, sos_dataodakt, sos_datadoakt,
      sos_czas, sos_czasjedn, sos_edytowany, uz_id, uznazwa);
    SET sos_id = LAST_INSERT_ID();
  END IF;
END //

-- Rates of technologies (sos_obiektstawka under the st_ names): of one technology (st_obid), or the technologies using one rate (sw_id).
CREATE OR REPLACE PROCEDURE sp_stw_StawkaTechnologiaPobierz(IN st_obid int, IN sw_id int)
BEGIN
  SELECT t.sos_id AS st_id, t.sos_obid AS st_obid, t.sos_obtyp AS st_obtyp, s.sw_id, s.sw_symbol, s.sw_nazwa, s.sw_typ,
         t.sos_wartosc AS st_wartosc, CAST(NOW() BETWEEN t.sos_dataod AND t.sos_datado AS INT) AS st_aktywna,
         t.sos_edytowany AS st_edytowana, IFNULL(c.tc_nazwa, '') AS tc_nazwa, t.sos_datains AS st_datains
  FROM sos_obiektstawka t JOIN sw_stawka s ON s.sw_id = t.sos_sw_id LEFT JOIN tc_technologia c ON c.tc_id = t.sos_obid
  WHERE (IFNULL(st_obid, 0) = 0 OR t.sos_obid = st_obid) AND (IFNULL(sw_id, 0) = 0 OR t.sos_sw_id = sw_id)
  ORDER BY s.sw_symbol, c.tc_nazwa;
END //

-- A new one takes the period and time of the rate (Cl_ObiektStawka.PrzepiszZeStawki).
CREATE OR REPLACE PROCEDURE sp_stw_StawkaTechnologiaZapisz(INOUT st_id int, IN st_obid int, IN st_obtyp tinyint unsigned, IN st_swid int,
  IN st_wartosc decimal(19,4), IN st_aktywna tinyint(1), IN st_edytowana tinyint(1), IN uz_id int, IN uznazwa varchar(100),
  IN edycja tinyint(1), IN usun tinyint(1))
BEGIN
  IF IFNULL(st_id, 0) = 0 THEN
    SET st_id = IFNULL((SELECT t.sos_id FROM sos_obiektstawka t WHERE t.sos_obid = st_obid AND t.sos_obtyp = st_obtyp AND t.sos_sw_id = st_swid LIMIT 1), 0);
  END IF;
  IF usun = 1 THEN
    DELETE FROM sos_obiektstawka WHERE sos_obiektstawka.sos_id = st_id;
  ELSEIF st_id > 0 THEN
    UPDATE sos_obiektstawka t SET t.sos_wartosc = st_wartosc, t.sos_edytowany = st_edytowana,
      t.sos_uz_idupd = uz_id, t.sos_uznazwaupd = uznazwa, t.sos_dataupd = NOW()
    WHERE t.sos_id = st_id;
  ELSE
    INSERT INTO sos_obiektstawka (sos_obid, sos_obtyp, sos_sw_id, sos_wartosc, sos_dataod, sos_datado, sos_czas, sos_czasjedn,
      sos_edytowany, sos_uz_idins, sos_uznazwains)
    SELECT st_obid, st_obtyp, st_swid, st_wartosc, s.sw_dataod, s.sw_datado, s.sw_czas, s.sw_czasjedn, st_edytowana, uz_id, uznazwa
    FROM sw_stawka s WHERE s.sw_id = st_swid;
    SET st_id = LAST_INSERT_ID();
  END IF;
END //
DELIMITER ;

-- List of the rates (the rates dictionary window opened from the main window).
DELIMITER //
CREATE OR REPLACE PROCEDURE sp_stw_StawkaLista()
BEGIN
  SELECT s.sw_id, s.sw_symbol, s.sw_nazwa, s.sw_wartosc, s.sw_typ, s.sw_dataod, s.sw_aktywny
  FROM sw_stawka s ORDER BY s.sw_symbol;
END //
DELIMITER ;
