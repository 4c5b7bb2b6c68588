-- Produkcja: technologies (tc_technologia), their operations (op_operacja, or_operacjarelacja) and components (ops_operacjaskladnik).

DELIMITER //

-- Technologies of a product; 0 in a filter = any (status 2 = active, tc_xor_idzlec 1/2 = assembly/disassembly).
CREATE OR REPLACE PROCEDURE sp_tch_TechnologiaLista(IN tc_pd_id int, IN tc_xst_id int, IN tc_kh_id int, IN tc_xor_idzlec int)
BEGIN
  SELECT t.tc_id, t.tc_pd_id, t.tc_nazwa, t.tc_nrpel, t.tc_wersja, t.tc_domyslna, t.tc_kh_id, t.tc_xst_id,
         IFNULL(s.xst_nazwa, '') AS xst_nazwa, t.tc_xor_idzlec, t.tc_jm,
         IFNULL(p.pd_symbol, '') AS pd_symbol, IFNULL(p.pd_nazwa, '') AS pd_nazwa, IFNULL(r.xor_nazwa, '') AS xor_nazwa,
         IFNULL(k.kh_Symbol, '') AS kh_symbol
  FROM tc_technologia t LEFT JOIN xst_status s ON s.xst_obtyp = 3 AND s.xst_id = t.tc_xst_id
  LEFT JOIN pd_produkt p ON p.pd_id = t.tc_pd_id
  LEFT JOIN xor_obiektrodzaj r ON r.xor_obtyp = 3 AND r.xor_id = t.tc_xor_idzlec
  LEFT JOIN kh__Kontrahent k ON k.kh_Id = t.tc_kh_id
  WHERE (IFNULL(tc_pd_id, 0) = 0 OR t.tc_pd_id = tc_pd_id)
    AND (IFNULL(tc_xst_id, 0) = 0 OR t.tc_xst_id = tc_xst_id)
    AND (IFNULL(tc_kh_id, 0) = 0 OR t.tc_kh_id IN (0, tc_kh_id))
    AND (IFNULL(tc_xor_idzlec, 0) = 0 OR t.tc_xor_idzlec = tc_xor_idzlec)
  ORDER BY t.tc_nrpel, t.tc_wersja;
END //

CREATE OR REPLACE PROCEDURE sp_tch_TechnologiaPobierz(IN tc_id int)
BEGIN
  SELECT t.tc_id, t.tc_tc_idtec, t.tc_tc_idwar, t.tc_tc_idwer, t.tc_nazwa, t.tc_nr, t.tc_nrroz, t.tc_nrpel, t.tc_wersja, t.tc_nrwer,
         t.tc_parametr, t.tc_pd_id, t.tc_waga, t.tc_wagamin, t.tc_wagamax, t.tc_xjm_idwag, t.tc_jmwag, t.tc_domyslna, t.tc_ilosc,
         t.tc_iloscmin, t.tc_xjm_id, t.tc_jm, IFNULL(t.tc_opis, '') AS tc_opis, t.tc_kh_id, t.tc_kh_idodb, t.tc_wy_id, t.tc_dataod,
         t.tc_datado, t.tc_typ, t.tc_xst_id, t.tc_xor_id, t.tc_xor_idzlec, t.tc_mg_idprod, t.tc_mg_idpolp, t.tc_mg_idsur,
         t.tc_mg_idbrak, t.tc_mg_idodp, t.tc_mg_idzas, t.tc_datautw, t.tc_uz_idins, t.tc_uznazwains, t.tc_datains,
         t.tc_uz_idupd, t.tc_uznazwaupd, t.tc_dataupd
  FROM tc_technologia t WHERE t.tc_id = tc_id;
END //

-- Save: a new technology gets the next number of the year (TC/nr/yyyy); a new version (tc_tc_idtec > 0) keeps the
-- family's number and gets the next version. One default technology per product, kind of order and customer (the order card's choice).
CREATE OR REPLACE PROCEDURE sp_tch_TechnologiaZapisz(INOUT tc_id int, IN tc_tc_idtec int, IN tc_tc_idwar int, IN tc_tc_idwer int,
  IN tc_nazwa varchar(100), INOUT tc_nr int, IN tc_nrroz varchar(5), INOUT tc_nrpel varchar(50), INOUT tc_wersja tinyint unsigned,
  INOUT tc_nrwer varchar(50), IN tc_parametr tinyint(1), IN tc_pd_id int, IN tc_waga decimal(19,4), IN tc_wagamin decimal(19,4),
  IN tc_wagamax decimal(19,4), IN tc_xjm_idwag int, IN tc_jmwag varchar(10), IN tc_domyslna tinyint(1), IN tc_ilosc decimal(19,4),
  IN tc_iloscmin decimal(19,4), IN tc_xjm_id int, IN tc_jm varchar(10), IN tc_opis text, IN tc_kh_id int, IN tc_kh_idodb int,
  IN tc_wy_id int, IN tc_dataod datetime, IN tc_datado datetime, IN tc_typ tinyint unsigned, IN tc_xst_id int, IN tc_xor_id int,
  IN tc_xor_idzlec int, IN tc_mg_idprod int, IN tc_mg_idpolp int, IN tc_mg_idsur int, IN tc_mg_idbrak int, IN tc_mg_idodp int,
  IN tc_mg_idzas int, IN tc_datautw datetime, IN uz_id int, IN uznazwa varchar(100), IN edycja tinyint(1), IN usun tinyint(1))
BEGIN
  IF usun = 1 THEN
    DELETE s FROM ops_operacjaskladnik s JOIN op_operacja o ON o.op_id = s.ops_op_id WHERE o.op_tc_id = tc_id;
    DELETE r FROM or_operacjarelacja r JOIN op_operacja o ON o.op_id = r.or_op_id WHERE o.op_tc_id = tc_id;
    DELETE FROM op_operacja WHERE op_operacja.op_tc_id = tc_id;
    DELETE FROM sos_obiektstawka WHERE sos_obiektstawka.sos_obid = tc_id AND sos_obiektstawka.sos_obtyp = 3;
    DELETE FROM tc_technologia WHERE tc_technologia.tc_id = tc_id;
  ELSE
    IF edycja = 1 THEN
      UPDATE tc_technologia t SET t.tc_tc_idwar = tc_tc_idwar, t.tc_nazwa = tc_nazwa, t.tc_nrroz = IFNULL(tc_nrroz, ''),
        t.tc_parametr = tc_parametr, t.tc_pd_id = tc_pd_id, t.tc_waga = tc_waga, t.tc_wagamin = tc_wagamin, t.tc_wagamax = tc_wagamax,
        t.tc_xjm_idwag = tc_xjm_idwag, t.tc_jmwag = IFNULL(tc_jmwag, ''), t.tc_domyslna = tc_domyslna, t.tc_ilosc = tc_ilosc,
        t.tc_iloscmin = tc_iloscmin, t.tc_xjm_id = tc_xjm_id, t.tc_jm = IFNULL(tc_jm, ''), t.tc_opis = tc_opis, t.tc_kh_id = tc_kh_id,
        t.tc_kh_idodb = tc_kh_idodb, t.tc_wy_id = tc_wy_id, t.tc_dataod = tc_dataod, t.tc_datado = tc_datado, t.tc_typ = tc_typ,
        t.tc_xst_id = tc_xst_id, t.tc_xor_id = tc_xor_id, t.tc_xor_idzlec = tc_xor_idzlec, t.tc_mg_idprod = tc_mg_idprod,
        t.tc_mg_idpolp = tc_mg_idpolp, t.tc_mg_idsur = tc_mg_idsur, t.tc_mg_idbrak = tc_mg_idbrak, t.tc_mg_idodp = tc_mg_idodp,
        t.tc_mg_idzas = tc_mg_idzas, t.tc_datautw = tc_datautw,
        t.tc_uz_idupd = uz_id, t.tc_uznazwaupd = uznazwa, t.tc_dataupd = NOW()
      WHERE t.tc_id = tc_id;
    ELSE
      IF IFNULL(tc_tc_idtec, 0) > 0 THEN
        SELECT t.tc_nr, t.tc_nrpel INTO tc_nr, tc_nrpel FROM tc_technologia t WHERE t.tc_id = tc_tc_idtec;
        SET tc_wersja = (SELECT MAX(t.tc_wersja) FROM tc_technologia t WHERE t.tc_id = tc_tc_idtec OR t.tc_tc_idtec = tc_tc_idtec) + 1;
      ELSE
        SET tc_nr = IFNULL((SELECT MAX(t.tc_nr) FROM tc_technologia t WHERE YEAR(t.tc_datains) = YEAR(NOW())), 0) + 1;
        SET tc_nrpel = CONCAT('TC/', tc_nr, IF(IFNULL(tc_nrroz, '') = '', '', CONCAT('/', tc_nrroz)), '/', YEAR(NOW()));
        SET tc_wersja = 1;
      END IF;
      SET tc_nrwer = CONCAT(tc_nrpel, ' v', tc_wersja);
      INSERT INTO tc_technologia (tc_tc_idtec, tc_tc_idwar, tc_tc_idwer, tc_nazwa, tc_nr, tc_nrroz, tc_nrpel, tc_wersja, tc_nrwer,
        tc_parametr, tc_pd_id, tc_waga, tc_wagamin, tc_wagamax, tc_xjm_idwag, tc_jmwag, tc_domyslna, tc_ilosc, tc_iloscmin, tc_xjm_id,
        tc_jm, tc_opis, tc_kh_id, tc_kh_idodb, tc_wy_id, tc_dataod, tc_datado, tc_typ, tc_xst_id, tc_xor_id, tc_xor_idzlec,
        tc_mg_idprod, tc_mg_idpolp, tc_mg_idsur, tc_mg_idbrak, tc_mg_idodp, tc_mg_idzas, tc_datautw, tc_uz_idins, tc_uznazwains)
      VALUES (IFNULL(tc_tc_idtec, 0), tc_tc_idwar, tc_tc_idwer, tc_nazwa, tc_nr, IFNULL(tc_nrroz, ''), tc_nrpel, tc_wersja, tc_nrwer,
        tc_parametr, tc_pd_id, tc_waga, tc_wagamin, tc_wagamax, tc_xjm_idwag, IFNULL(tc_jmwag, ''), tc_domyslna, tc_ilosc, tc_iloscmin,
        tc_xjm_id, IFNULL(tc_jm, ''), tc_opis, tc_kh_id, tc_kh_idodb, tc_wy_id, tc_dataod, tc_datado, tc_typ, tc_xst_id, tc_xor_id,
        tc_xor_idzlec, tc_mg_idprod, tc_mg_idpolp, tc_mg_idsur, tc_mg_idbrak, tc_mg_idodp, tc_mg_idzas, tc_datautw, uz_id, uznazwa);
      SET tc_id = LAST_INSERT_ID();
      IF IFNULL(tc_tc_idtec, 0) = 0 THEN
        UPDATE tc_technologia t SET t.tc_tc_idtec = t.tc_id WHERE t.tc_id = tc_id;
      END IF;
    END IF;
    IF tc_domyslna = 1 THEN
      UPDATE tc_technologia t SET t.tc_domyslna = 0
      WHERE t.tc_pd_id = tc_pd_id AND t.tc_xor_idzlec = tc_xor_idzlec AND t.tc_kh_id = tc_kh_id AND t.tc_id <> tc_id;
    END IF;
  END IF;
END //

-- Checks: typ 1 = delete (only in preparation and not used by an order), 2 = approve (has operations), 3 = archive (no open order uses it).
CREATE OR REPLACE PROCEDURE sp_tch_TechnologiaSprawdz(IN tc_id int, IN typ tinyint unsigned, INOUT err_id int, INOUT err_opis varchar(255))
BEGIN
  DECLARE vrlStatus int;
  SET err_id = 0, err_opis = '';
  SELECT t.tc_xst_id INTO vrlStatus FROM tc_technologia t WHERE t.tc_id = tc_id;
  IF typ = 1 THEN
    IF EXISTS (SELECT 1 FROM ze_zlecenieelement e WHERE e.ze_tc_id = tc_id) THEN
      SET err_id = 1, err_opis = 'Technologia jest używana w zleceniach produkcyjnych.\nNie można jej usunąć.';
    ELSEIF IFNULL(vrlStatus, 1) <> 1 THEN
      SET err_id = 2, err_opis = 'Usunąć można tylko technologię w przygotowaniu.';
    END IF;
  ELSEIF typ = 2 THEN
    IF IFNULL(vrlStatus, 0) <> 1 THEN
      SET err_id = 3, err_opis = 'Zatwierdzić można tylko technologię w przygotowaniu.';
    ELSEIF NOT EXISTS (SELECT 1 FROM op_operacja o WHERE o.op_tc_id = tc_id) THEN
      SET err_id = 4, err_opis = 'Technologia nie ma operacji.';
    END IF;
  ELSEIF typ = 3 THEN
    IF IFNULL(vrlStatus, 0) <> 2 THEN
      SET err_id = 5, err_opis = 'Archiwizować można tylko technologię aktywną.';
    ELSEIF EXISTS (SELECT 1 FROM ze_zlecenieelement e WHERE e.ze_tc_id = tc_id AND e.ze_xst_id < 4) THEN
      SET err_id = 6, err_opis = 'Technologia jest używana w niezakończonych zleceniach produkcyjnych.';
    END IF;
  END IF;
END //

-- Operations of a technology (op_id = 0: all of tc).
CREATE OR REPLACE PROCEDURE sp_tch_OperacjaLista(IN op_id int, IN op_tc_id int)
BEGIN
  SELECT o.op_id, o.op_tc_id, o.op_lp, o.op_kod, o.op_nazwa, IFNULL(o.op_opis, '') AS op_opis, o.op_wy_id, o.op_gn_id, o.op_st_id,
         o.op_iloscosob, o.op_czasplanjed, o.op_czasplanprzzak, o.op_czasrozjed, o.op_czasrozprzzak, 0 AS op_status
  FROM op_operacja o
  WHERE (IFNULL(op_id, 0) = 0 OR o.op_id = op_id) AND (IFNULL(op_tc_id, 0) = 0 OR o.op_tc_id = op_tc_id)
  ORDER BY o.op_lp, o.op_id;
END //

-- Order of the operations of a technology (obid = operation, obidpop = the operation before it).
CREATE OR REPLACE PROCEDURE sp_tch_OperacjaRelacjaLista(IN tc_id int)
BEGIN
  SELECT r.or_id, r.or_op_id AS obid, r.or_op_idpop AS obidpop, 0 AS or_status
  FROM or_operacjarelacja r JOIN op_operacja o ON o.op_id = r.or_op_id WHERE o.op_tc_id = tc_id;
END //

CREATE OR REPLACE PROCEDURE sp_tch_OperacjaZapisz(INOUT op_id int, IN op_tc_id int, IN op_lp int, IN op_kod varchar(20),
  IN op_nazwa varchar(100), IN op_opis text, IN op_wy_id int, IN op_gn_id int, IN op_st_id int, IN op_iloscosob int,
  IN op_czasplanjed decimal(18,4), IN op_czasplanprzzak decimal(18,4), IN op_czasrozjed decimal(18,4), IN op_czasrozprzzak decimal(18,4),
  IN uz_id int, IN uznazwa varchar(100), IN edycja tinyint(1), IN usun tinyint(1))
BEGIN
  IF usun = 1 THEN
    DELETE FROM ops_operacjaskladnik WHERE ops_operacjaskladnik.ops_op_id = op_id;
    DELETE FROM or_operacjarelacja WHERE or_operacjarelacja.or_op_id = op_id OR or_operacjarelacja.or_op_idpop = op_id;
    DELETE FROM op_operacja WHERE op_operacja.op_id = op_id;
  ELSEIF edycja = 1 THEN
    UPDATE op_operacja o SET o.op_lp = op_lp, o.op_kod = op_kod, o.op_nazwa = op_nazwa, o.op_opis = op_opis, o.op_wy_id = op_wy_id,
      o.op_gn_id = op_gn_id, o.op_st_id = op_st_id, o.op_iloscosob = op_iloscosob, o.op_czasplanjed = op_czasplanjed,
      o.op_czasplanprzzak = op_czasplanprzzak, o.op_czasrozjed = op_czasrozjed, o.op_czasrozprzzak = op_czasrozprzzak,
      o.op_uz_idupd = uz_id, o.op_uznazwaupd = uznazwa, o.op_dataupd = NOW()
    WHERE o.op_id = op_id;
  ELSE
    INSERT INTO op_operacja (op_tc_id, op_lp, op_kod, op_nazwa, op_opis, op_wy_id, op_gn_id, op_st_id, op_iloscosob, op_czasplanjed,
      op_czasplanprzzak, op_czasrozjed, op_czasrozprzzak, op_uz_idins, op_uznazwains)
    VALUES (op_tc_id, op_lp, op_kod, op_nazwa, op_opis, op_wy_id, op_gn_id, op_st_id, op_iloscosob, op_czasplanjed,
      op_czasplanprzzak, op_czasrozjed, op_czasrozprzzak, uz_id, uznazwa);
    SET op_id = LAST_INSERT_ID();
  END IF;
END //

CREATE OR REPLACE PROCEDURE sp_tch_OperacjaRelacjaZapisz(INOUT or_id int, IN or_op_id int, IN or_op_idpop int, IN usun tinyint(1))
BEGIN
  IF usun = 1 THEN
    DELETE FROM or_operacjarelacja WHERE or_operacjarelacja.or_id = or_id;
  ELSEIF IFNULL(or_id, 0) > 0 THEN
    UPDATE or_operacjarelacja r SET r.or_op_id = or_op_id, r.or_op_idpop = or_op_idpop WHERE r.or_id = or_id;
  ELSE
    INSERT INTO or_operacjarelacja (or_op_id, or_op_idpop) VALUES (or_op_id, or_op_idpop);
    SET or_id = LAST_INSERT_ID();
  END IF;
END //

-- Components of the operations of a technology (ops_op_id = 0: of all its operations); obid = the operation.
CREATE OR REPLACE PROCEDURE sp_tch_OperacjaSkladnikLista(IN ops_op_id int, IN tc_id int)
BEGIN
  SELECT s.ops_op_id AS obid, s.ops_id, s.ops_op_id, s.ops_ops_idojc, s.ops_obid AS sk_id, s.ops_obtyp AS sk_obtyp,
         IFNULL(r.xor_nazwa, '') AS sk_obtypnaz,
         IFNULL(CASE s.ops_obtyp WHEN 5 THEN p.pd_symbol WHEN 23 THEN 'PRODUKT' ELSE t.tw_Symbol END, '') AS sk_symbol,
         IFNULL(CASE s.ops_obtyp WHEN 5 THEN p.pd_nazwa WHEN 23 THEN 'Złożenie: produkt zlecenia' ELSE t.tw_Nazwa END, '') AS sk_nazwa,
         IFNULL(IF(s.ops_obtyp = 5, p.pd_tw_id, t.tw_Id), 0) AS sk_tw_id,
         s.ops_ilosctyp, s.ops_ilosc, s.ops_procentilos, s.ops_iloscmin, s.ops_iloscmax, s.ops_glowny, s.ops_xjm_id, s.ops_jm,
         s.ops_waga, s.ops_xjm_idwag, s.ops_jmwag, s.ops_xor_id, s.ops_zamienniki, s.ops_obidzam, s.ops_obtypzam, s.ops_mg_id,
         s.ops_cenapoz, s.ops_obidpoc, s.ops_obtyppoc, 0 AS ops_status
  FROM ops_operacjaskladnik s
  JOIN op_operacja o ON o.op_id = s.ops_op_id
  LEFT JOIN pd_produkt p ON s.ops_obtyp = 5 AND p.pd_id = s.ops_obid
  LEFT JOIN tw__Towar t ON s.ops_obtyp NOT IN (5, 23) AND t.tw_Id = s.ops_obid
  LEFT JOIN xor_obiektrodzaj r ON r.xor_obtyp = 15 AND r.xor_id = s.ops_obtyp
  WHERE (IFNULL(ops_op_id, 0) = 0 OR s.ops_op_id = ops_op_id) AND (IFNULL(tc_id, 0) = 0 OR o.op_tc_id = tc_id)
  ORDER BY o.op_lp, s.ops_op_id, s.ops_glowny DESC, s.ops_id;
END //

CREATE OR REPLACE PROCEDURE sp_tch_OperacjaSkladnikZapisz(INOUT ops_id int, IN ops_op_id int, IN ops_ops_idojc int, IN ops_obid int,
  IN ops_obtyp int, IN ops_ilosctyp tinyint unsigned, IN ops_ilosc decimal(19,6), IN ops_procentilos decimal(19,6),
  IN ops_iloscmin decimal(19,6), IN ops_iloscmax decimal(19,6), IN ops_glowny tinyint(1), IN ops_xjm_id int, IN ops_jm varchar(10),
  IN ops_waga decimal(19,4), IN ops_xjm_idwag int, IN ops_jmwag varchar(10), IN ops_xor_id int, IN ops_zamienniki tinyint(1),
  IN ops_obidzam int, IN ops_obtypzam int, IN ops_mg_id int, IN ops_cenapoz tinyint unsigned, IN ops_obidpoc int, IN ops_obtyppoc int,
  IN uz_id int, IN uznazwa varchar(100), IN edycja tinyint(1), IN usun tinyint(1))
BEGIN
  IF usun = 1 THEN
    DELETE FROM ops_operacjaskladnik WHERE ops_operacjaskladnik.ops_id = ops_id;
  ELSEIF edycja = 1 THEN
    UPDATE ops_operacjaskladnik s SET s.ops_op_id = ops_op_id, s.ops_ops_idojc = ops_ops_idojc, s.ops_obid = ops_obid,
      s.ops_obtyp = ops_obtyp, s.ops_ilosctyp = ops_ilosctyp, s.ops_ilosc = ops_ilosc, s.ops_procentilos = ops_procentilos,
      s.ops_iloscmin = ops_iloscmin, s.ops_iloscmax = ops_iloscmax, s.ops_glowny = ops_glowny, s.ops_xjm_id = ops_xjm_id,
      s.ops_jm = IFNULL(ops_jm, ''), s.ops_waga = ops_waga, s.ops_xjm_idwag = ops_xjm_idwag, s.ops_jmwag = IFNULL(ops_jmwag, ''),
      s.ops_xor_id = ops_xor_id, s.ops_zamienniki = ops_zamienniki, s.ops_obidzam = ops_obidzam, s.ops_obtypzam = ops_obtypzam,
      s.ops_mg_id = ops_mg_id, s.ops_cenapoz = ops_cenapoz, s.ops_obidpoc = ops_obidpoc, s.ops_obtyppoc = ops_obtyppoc,
      s.ops_uz_idupd = uz_id, s.ops_uznazwaupd = uznazwa, s.ops_dataupd = NOW()
    WHERE s.ops_id = ops_id;
  ELSE
    INSERT INTO ops_operacjaskladnik (ops_op_id, ops_ops_idojc, ops_obid, ops_obtyp, ops_ilosctyp, ops_ilosc, ops_procentilos,
      ops_iloscmin, ops_iloscmax, ops_glowny, ops_xjm_id, ops_jm, ops_waga, ops_xjm_idwag, ops_jmwag, ops_xor_id, ops_zamienniki,
      ops_obidzam, ops_obtypzam, ops_mg_id, ops_cenapoz, ops_obidpoc, ops_obtyppoc, ops_uz_idins, ops_uznazwains)
    VALUES (ops_op_id, ops_ops_idojc, ops_obid, ops_obtyp, ops_ilosctyp, ops_ilosc, ops_procentilos, ops_iloscmin, ops_iloscmax,
      ops_glowny, ops_xjm_id, IFNULL(ops_jm, ''), ops_waga, ops_xjm_idwag, IFNULL(ops_jmwag, ''), ops_xor_id, ops_zamienniki,
      ops_obidzam, ops_obtypzam, ops_mg_id, ops_cenapoz, ops_obidpoc, ops_obtyppoc, uz_id, uznazwa);
    SET ops_id = LAST_INSERT_ID();
  END IF;
END //
DELIMITER ;
