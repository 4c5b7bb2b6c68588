-- Produkcja: realisation of a production order element (Cl_Realizacja), its operations and components
-- (DS_Realizacja: sp_rea_RealizacjaPobierz, sp_rea_OperacjaLista, sp_rea_SkladnikLista; saves from Cl_Realizacja.Zapisz
-- and ZapiszOperacje). Components' goods, units and stock are the host's (tw__Towar, tw_JednMiary, tw_Stan).

DELIMITER //

-- One realisation: by id (re_id > 0), else the realisation of an object (re_obid/re_obtyp, e.g. an order element 24).
CREATE OR REPLACE PROCEDURE sp_rea_RealizacjaPobierz(IN re_id int, IN re_obid int, IN re_obtyp int)
BEGIN
  SELECT r.re_id, r.re_obid, r.re_obtyp, r.re_pd_id, r.re_tc_id, r.re_ilosc, r.re_iloscbrak, r.re_iloscdob, r.re_iloscwyp,
         r.re_dataroz, r.re_datazak, r.re_terminroz, r.re_terminzak, r.re_xst_id, IFNULL(s.xst_nazwa, '') AS xst_nazwa, r.re_mg_id,
         IFNULL(r.re_opis, '') AS re_opis, r.re_uz_idins, r.re_uznazwains, r.re_datains, r.re_uz_idupd, r.re_uznazwaupd, r.re_dataupd
  FROM re_realizacja r
  LEFT JOIN xst_status s ON s.xst_obtyp = 21 AND s.xst_id = r.re_xst_id
  WHERE (IFNULL(re_id, 0) > 0 AND r.re_id = re_id)
     OR (IFNULL(re_id, 0) = 0 AND r.re_obid = re_obid AND r.re_obtyp = re_obtyp)
  ORDER BY r.re_id
  LIMIT 1;
END //

-- Save of a realisation (new when edycja = 0); usun = 1 removes it with its operations and components.
CREATE OR REPLACE PROCEDURE sp_rea_RealizacjaZapisz(INOUT re_id int, IN re_obid int, IN re_obtyp int, IN re_pd_id int, IN re_tc_id int,
  IN re_ilosc decimal(19,6), IN re_iloscwyp decimal(19,6), IN re_iloscdob decimal(19,6), IN re_iloscbrak decimal(19,6),
  IN re_terminroz datetime, IN re_dataroz datetime, IN re_terminzak datetime, IN re_datazak datetime, IN re_xst_id int,
  IN re_mg_id int, IN re_opis text, IN uz_id int, IN uznazwa varchar(100), IN edycja tinyint(1), IN usun tinyint(1))
BEGIN
  IF usun = 1 THEN
    DELETE s FROM rs_realizacjaskladnik s JOIN ro_realizacjaoperacja o ON o.ro_id = s.rs_ro_id WHERE o.ro_re_id = re_id;
    DELETE FROM ro_realizacjaoperacja WHERE ro_realizacjaoperacja.ro_re_id = re_id;
    DELETE FROM re_realizacja WHERE re_realizacja.re_id = re_id;
  ELSEIF edycja = 1 AND IFNULL(re_id, 0) > 0 THEN
    UPDATE re_realizacja r SET r.re_obid = re_obid, r.re_obtyp = re_obtyp, r.re_pd_id = re_pd_id, r.re_tc_id = re_tc_id,
      r.re_ilosc = re_ilosc, r.re_iloscwyp = re_iloscwyp, r.re_iloscdob = re_iloscdob, r.re_iloscbrak = re_iloscbrak,
      r.re_terminroz = re_terminroz, r.re_dataroz = re_dataroz, r.re_terminzak = re_terminzak, r.re_datazak = re_datazak,
      r.re_xst_id = re_xst_id, r.re_mg_id = re_mg_id, r.re_opis = re_opis,
      r.re_uz_idupd = uz_id, r.re_uznazwaupd = uznazwa, r.re_dataupd = NOW()
    WHERE r.re_id = re_id;
  ELSE
    INSERT INTO re_realizacja (re_obid, re_obtyp, re_pd_id, re_tc_id, re_ilosc, re_iloscwyp, re_iloscdob, re_iloscbrak, re_terminroz,
      re_dataroz, re_terminzak, re_datazak, re_xst_id, re_mg_id, re_opis, re_uz_idins, re_uznazwains)
    VALUES (re_obid, re_obtyp, re_pd_id, re_tc_id, re_ilosc, re_iloscwyp, re_iloscdob, re_iloscbrak, re_terminroz,
      re_dataroz, re_terminzak, re_datazak, re_xst_id, re_mg_id, re_opis, uz_id, IFNULL(uznazwa, ''));
    SET re_id = LAST_INSERT_ID();
  END IF;
END //

-- Operations of a realisation with the technology operation's code and name and the status name (obtyp 22);
-- ro_status = 0: row as saved.
CREATE OR REPLACE PROCEDURE sp_rea_OperacjaLista(IN re_id int)
BEGIN
  SELECT o.ro_id, o.ro_re_id, o.ro_op_id, o.ro_dataroz, o.ro_datazak, o.ro_wy_id, o.ro_gn_id, o.ro_st_id, o.ro_iloscosob, o.ro_xst_id,
         IFNULL(p.op_kod, '') AS op_kod, IFNULL(p.op_nazwa, '') AS op_nazwa, IFNULL(p.op_opis, '') AS op_opis,
         IFNULL(s.xst_nazwa, '') AS xst_nazwa, CAST(0 AS unsigned) AS ro_status
  FROM ro_realizacjaoperacja o
  LEFT JOIN op_operacja p ON p.op_id = o.ro_op_id
  LEFT JOIN xst_status s ON s.xst_obtyp = 22 AND s.xst_id = o.ro_xst_id
  WHERE o.ro_re_id = re_id
  ORDER BY IFNULL(p.op_lp, 0), o.ro_id;
END //

CREATE OR REPLACE PROCEDURE sp_rea_OperacjaZapisz(INOUT ro_id int, IN ro_re_id int, IN ro_op_id int, IN ro_dataroz datetime,
  IN ro_datazak datetime, IN ro_wy_id int, IN ro_gn_id int, IN ro_st_id int, IN ro_iloscosob int, IN ro_xst_id int,
  IN uz_id int, IN uznazwa varchar(100), IN edycja tinyint(1), IN usun tinyint(1))
BEGIN
  IF usun = 1 THEN
    DELETE FROM ro_realizacjaoperacja WHERE ro_realizacjaoperacja.ro_id = ro_id;
  ELSEIF edycja = 1 AND IFNULL(ro_id, 0) > 0 THEN
    UPDATE ro_realizacjaoperacja o SET o.ro_re_id = ro_re_id, o.ro_op_id = ro_op_id, o.ro_dataroz = ro_dataroz,
      o.ro_datazak = ro_datazak, o.ro_wy_id = ro_wy_id, o.ro_gn_id = ro_gn_id, o.ro_st_id = ro_st_id,
      o.ro_iloscosob = ro_iloscosob, o.ro_xst_id = ro_xst_id, o.ro_uz_idupd = uz_id, o.ro_uznazwaupd = uznazwa, o.ro_dataupd = NOW()
    WHERE o.ro_id = ro_id;
  ELSE
    INSERT INTO ro_realizacjaoperacja (ro_re_id, ro_op_id, ro_dataroz, ro_datazak, ro_wy_id, ro_gn_id, ro_st_id, ro_iloscosob,
      ro_xst_id, ro_uz_idins, ro_uznazwains)
    VALUES (ro_re_id, ro_op_id, ro_dataroz, ro_datazak, ro_wy_id, ro_gn_id, ro_st_id, ro_iloscosob, ro_xst_id, uz_id, IFNULL(uznazwa, ''));
    SET ro_id = LAST_INSERT_ID();
  END IF;
END //

-- Components of a realisation (re_id > 0) or of one of its operations (ro_id > 0); rs_id > 0: only that row.
-- sk_*: the component (product from pd_produkt, goods from tw__Towar); ops_ilosc: quantity per the technology
-- (the row's own quantity for the product of the order element); st_StanDost: stock of the good in the component's
-- warehouse (else mg_id) in the component's unit, less the minimum stock (stanmin) and the reservations (rezerwacje).
-- obid, rs_iloscpom and rs_status = 0: filled in by the program.
CREATE OR REPLACE PROCEDURE sp_rea_SkladnikLista(IN re_id int, IN ro_id int, IN rs_id int, IN mg_id int, IN stanmin tinyint(1),
  IN rezerwacje tinyint(1))
BEGIN
  SELECT 0 AS obid, s.rs_id, s.rs_rs_idnad, s.rs_ro_id, s.rs_ops_id, s.rs_ilosctyp, s.rs_ilosc, s.rs_procentilos, s.rs_iloscwyk,
         s.rs_iloscroz, s.rs_iloscwyp, s.rs_xjm_id, s.rs_jm, s.rs_waga, s.rs_xjm_idwag, s.rs_jmwag, s.rs_mg_id, s.rs_xor_id,
         s.rs_obidpoc, s.rs_obtyppoc, s.rs_nrser, s.rs_cenapoz, s.rs_cenanet, s.rs_cenabrut, s.rs_cenaewid, s.rs_wartmag,
         s.rs_wykorzystywany, s.rs_datawyc, s.rs_opiswyc, s.rs_uz_idwyc, s.rs_glowny,
         s.rs_obid AS sk_id, s.rs_obtyp AS sk_obtyp, IFNULL(k.xor_nazwa, '') AS sk_obtypnaz,
         IFNULL(IF(s.rs_obtyp = 5, p.pd_symbol, t.tw_Symbol), '') AS sk_symbol,
         IFNULL(IF(s.rs_obtyp = 5, p.pd_nazwa, t.tw_Nazwa), '') AS sk_nazwa,
         IFNULL(IF(s.rs_obtyp = 5, p.pd_tw_id, t.tw_Id), 0) AS sk_tw_id,
         CAST((IFNULL(m.st_Stan, 0) - IF(IFNULL(stanmin, 0) = 1, IFNULL(m.st_StanMin, 0), 0)
               - IF(IFNULL(rezerwacje, 0) = 1, IFNULL(m.st_StanRez, 0), 0)) / IFNULL(j.jm_Przelicznik, 1) AS decimal(19,4)) AS st_StanDost,
         IFNULL(op.op_kod, '') AS op_kod, IFNULL(op.op_nazwa, '') AS op_nazwa, o.ro_xst_id,
         IFNULL(ts.ops_ilosc, s.rs_ilosc) AS ops_ilosc, CAST(0 AS decimal(19,6)) AS rs_iloscpom, CAST(0 AS unsigned) AS rs_status
  FROM rs_realizacjaskladnik s
  JOIN ro_realizacjaoperacja o ON o.ro_id = s.rs_ro_id
  LEFT JOIN op_operacja op ON op.op_id = o.ro_op_id
  LEFT JOIN ops_operacjaskladnik ts ON ts.ops_id = s.rs_ops_id
  LEFT JOIN pd_produkt p ON s.rs_obtyp = 5 AND p.pd_id = s.rs_obid
  LEFT JOIN tw__Towar t ON s.rs_obtyp <> 5 AND t.tw_Id = s.rs_obid
  LEFT JOIN xor_obiektrodzaj k ON k.xor_obtyp = 15 AND k.xor_id = s.rs_obtyp
  LEFT JOIN tw_Stan m ON m.st_TowId = IF(s.rs_obtyp = 5, p.pd_tw_id, t.tw_Id)
                     AND m.st_MagId = IF(s.rs_mg_id > 0, s.rs_mg_id, IFNULL(mg_id, 0))
  LEFT JOIN tw_JednMiary j ON j.jm_IdTowar = IF(s.rs_obtyp = 5, p.pd_tw_id, t.tw_Id) AND j.jm_Symbol = s.rs_jm
  WHERE ((IFNULL(re_id, 0) > 0 AND o.ro_re_id = re_id) OR (IFNULL(ro_id, 0) > 0 AND s.rs_ro_id = ro_id))
    AND (IFNULL(rs_id, 0) = 0 OR s.rs_id = rs_id)
  ORDER BY IFNULL(op.op_lp, 0), o.ro_id, s.rs_glowny DESC, s.rs_id;
END //

CREATE OR REPLACE PROCEDURE sp_rea_SkladnikZapisz(INOUT rs_id int, IN rs_rs_idnad int, IN rs_ro_id int, IN rs_obid int, IN rs_obtyp int,
  IN rs_ops_id int, IN rs_ilosctyp tinyint unsigned, IN rs_ilosc decimal(19,6), IN rs_procentilos decimal(19,6),
  IN rs_iloscwyk decimal(19,6), IN rs_iloscroz decimal(19,6), IN rs_iloscwyp decimal(19,6), IN rs_xjm_id int, IN rs_jm varchar(10),
  IN rs_waga decimal(19,4), IN rs_xjm_idwag int, IN rs_jmwag varchar(10), IN rs_mg_id int, IN rs_xor_id int, IN rs_obidpoc int,
  IN rs_obtyppoc int, IN rs_nrser varchar(50), IN rs_cenapoz tinyint unsigned, IN rs_cenanet decimal(19,4), IN rs_cenabrut decimal(19,4),
  IN rs_cenaewid decimal(19,4), IN rs_wartmag decimal(19,4), IN rs_wykorzystywany tinyint(1), IN rs_datawyc datetime,
  IN rs_opiswyc varchar(255), IN rs_uz_idwyc int, IN rs_glowny tinyint(1),
  IN uz_id int, IN uznazwa varchar(100), IN edycja tinyint(1), IN usun tinyint(1))
BEGIN
  IF usun = 1 THEN
    DELETE FROM rs_realizacjaskladnik WHERE rs_realizacjaskladnik.rs_id = rs_id;
  ELSEIF edycja = 1 AND IFNULL(rs_id, 0) > 0 THEN
    UPDATE rs_realizacjaskladnik s SET s.rs_rs_idnad = rs_rs_idnad, s.rs_ro_id = rs_ro_id, s.rs_obid = rs_obid, s.rs_obtyp = rs_obtyp,
      s.rs_ops_id = rs_ops_id, s.rs_ilosctyp = rs_ilosctyp, s.rs_ilosc = rs_ilosc, s.rs_procentilos = rs_procentilos,
      s.rs_iloscwyk = rs_iloscwyk, s.rs_iloscroz = rs_iloscroz, s.rs_iloscwyp = rs_iloscwyp, s.rs_xjm_id = rs_xjm_id,
      s.rs_jm = IFNULL(rs_jm, ''), s.rs_waga = rs_waga, s.rs_xjm_idwag = rs_xjm_idwag, s.rs_jmwag = IFNULL(rs_jmwag, ''),
      s.rs_mg_id = rs_mg_id, s.rs_xor_id = rs_xor_id, s.rs_obidpoc = rs_obidpoc, s.rs_obtyppoc = rs_obtyppoc,
      s.rs_nrser = IFNULL(rs_nrser, ''), s.rs_cenapoz = rs_cenapoz, s.rs_cenanet = rs_cenanet, s.rs_cenabrut = rs_cenabrut,
      s.rs_cenaewid = rs_cenaewid, s.rs_wartmag = rs_wartmag, s.rs_wykorzystywany = rs_wykorzystywany, s.rs_datawyc = rs_datawyc,
      s.rs_opiswyc = IFNULL(rs_opiswyc, ''), s.rs_uz_idwyc = rs_uz_idwyc, s.rs_glowny = rs_glowny,
      s.rs_uz_idupd = uz_id, s.rs_uznazwaupd = uznazwa, s.rs_dataupd = NOW()
    WHERE s.rs_id = rs_id;
  ELSE
    INSERT INTO rs_realizacjaskladnik (rs_rs_idnad, rs_ro_id, rs_obid, rs_obtyp, rs_ops_id, rs_ilosctyp, rs_ilosc, rs_procentilos,
      rs_iloscwyk, rs_iloscroz, rs_iloscwyp, rs_xjm_id, rs_jm, rs_waga, rs_xjm_idwag, rs_jmwag, rs_mg_id, rs_xor_id, rs_obidpoc,
      rs_obtyppoc, rs_nrser, rs_cenapoz, rs_cenanet, rs_cenabrut, rs_cenaewid, rs_wartmag, rs_wykorzystywany, rs_datawyc,
      rs_opiswyc, rs_uz_idwyc, rs_glowny, rs_uz_idins, rs_uznazwains)
    VALUES (rs_rs_idnad, rs_ro_id, rs_obid, rs_obtyp, rs_ops_id, rs_ilosctyp, rs_ilosc, rs_procentilos,
      rs_iloscwyk, rs_iloscroz, rs_iloscwyp, rs_xjm_id, IFNULL(rs_jm, ''), rs_waga, rs_xjm_idwag, IFNULL(rs_jmwag, ''), rs_mg_id,
      rs_xor_id, rs_obidpoc, rs_obtyppoc, IFNULL(rs_nrser, ''), rs_cenapoz, rs_cenanet, rs_cenabrut, rs_cenaewid, rs_wartmag,
      rs_wykorzystywany, rs_datawyc, IFNULL(rs_opiswyc, ''), rs_uz_idwyc, rs_glowny, uz_id, IFNULL(uznazwa, ''));
    SET rs_id = LAST_INSERT_ID();
  END IF;
END //
DELIMITER ;

-- Statuses of a realisation component (E_ObiektTyp.Skladnik = 15) for the status dialog of "Aktywność"
-- (E_RealizacjaStatus.Gotowa = 1 active, Wycofana = 2 withdrawn).
INSERT IGNORE INTO xst_status (xst_id, xst_obtyp, xst_nazwa) VALUES (1, 15, 'Aktywny'), (2, 15, 'Wycofany');
