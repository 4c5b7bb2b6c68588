-- Produkcja: production orders (zp_zlecenie) and their elements (ze_zlecenieelement).
-- The list reads the realisation of each element (re_realizacja: re_obid = ze_id, re_obtyp = 24) written by the realisation procedures.

DELIMITER //

CREATE OR REPLACE PROCEDURE sp_zlp_ZleceniePobierz(IN zp_id int)
BEGIN
  SELECT z.zp_id, z.zp_nr, z.zp_nrroz, z.zp_nrpel, z.zp_kh_id, z.zp_kh_idodb, z.zp_data, z.zp_datazak, z.zp_datazam, z.zp_terminpos,
         z.zp_terminzak, z.zp_uz_idprz, z.zp_xst_id, z.zp_xpr_id, z.zp_zbiorcze, z.zp_uz_idins, z.zp_uznazwains, z.zp_datains,
         z.zp_uz_idupd, z.zp_uznazwaupd, z.zp_dataupd
  FROM zp_zlecenie z WHERE z.zp_id = zp_id;
END //

-- Orders with their elements and realisations: of one order (zp_id > 0), or all orders dated dataod..datado;
-- dok_NrPelny = numbers of the customer orders (ZK) the order was generated from (go_generatedorder of the orders module ProductionOrders).
CREATE OR REPLACE PROCEDURE sp_zlp_ZlecenieLista(IN zp_id int, IN dataod datetime, IN datado datetime)
BEGIN
  SELECT z.zp_id, e.ze_id, IFNULL(r.re_id, 0) AS re_id, z.zp_data, z.zp_nrpel, IFNULL(p.pd_id, 0) AS pd_id,
         IFNULL(p.pd_symbol, '') AS pd_symbol, IFNULL(p.pd_nazwa, '') AS pd_nazwa,
         IFNULL(r.re_ilosc, e.ze_ilosc) AS re_ilosc, IFNULL(r.re_iloscwyp, 0) AS re_iloscwyp, IFNULL(r.re_iloscdob, 0) AS re_iloscdob,
         IFNULL(r.re_iloscbrak, 0) AS re_iloscbrak, IFNULL(r.re_dataroz, e.ze_dataroz) AS re_dataroz,
         IFNULL(r.re_datazak, e.ze_datazak) AS re_datazak, IFNULL(r.re_terminroz, z.zp_terminpos) AS re_terminroz,
         IFNULL(r.re_terminzak, z.zp_terminzak) AS re_terminzak,
         IFNULL(r.re_xst_id, e.ze_xst_id) AS xst_id, IFNULL(s.xst_nazwa, '') AS xst_nazwa,
         e.ze_xor_id AS xor_id, IFNULL(k.xor_nazwa, '') AS xor_nazwa,
         IFNULL(t.tc_id, 0) AS tc_id, IFNULL(t.tc_nazwa, '') AS tc_nazwa, IFNULL(t.tc_nrpel, '') AS tc_nrpel,
         IFNULL(a.adr_Nazwa, '') AS adr_Nazwa,
         IFNULL((SELECT GROUP_CONCAT(DISTINCT d.dok_NrPelny SEPARATOR ', ') FROM go_generatedorder g
                 JOIN dok_Pozycja o ON o.ob_Id = g.go_ItemId JOIN dok__Dokument d ON d.dok_Id = o.ob_DokHanId
                 WHERE g.go_ProductionOrderId = z.zp_id), '') AS dok_NrPelny
  FROM zp_zlecenie z
  JOIN ze_zlecenieelement e ON e.ze_zp_id = z.zp_id
  LEFT JOIN re_realizacja r ON r.re_obid = e.ze_id AND r.re_obtyp = 24
  LEFT JOIN pd_produkt p ON p.pd_id = e.ze_pd_id
  LEFT JOIN tc_technologia t ON t.tc_id = IFNULL(r.re_tc_id, e.ze_tc_id)
  LEFT JOIN xst_status s ON s.xst_obtyp = 21 AND s.xst_id = IFNULL(r.re_xst_id, e.ze_xst_id)
  LEFT JOIN xor_obiektrodzaj k ON k.xor_obtyp = 24 AND k.xor_id = e.ze_xor_id
  LEFT JOIN adr__Ewid a ON a.adr_IdObiektu = z.zp_kh_id AND a.adr_TypAdresu = 1
  WHERE (IFNULL(zp_id, 0) > 0 AND z.zp_id = zp_id)
     OR (IFNULL(zp_id, 0) = 0 AND z.zp_data >= DATE(dataod) AND z.zp_data < DATE(datado) + INTERVAL 1 DAY)
  ORDER BY z.zp_data, z.zp_id, e.ze_id;
END //

CREATE OR REPLACE PROCEDURE sp_zlp_ElementPobierz(IN ze_id int)
BEGIN
  SELECT e.ze_id, e.ze_zp_id, e.ze_obid, e.ze_obtyp, e.ze_pd_id, e.ze_obidkom, e.ze_obtypkom, e.ze_tc_id, e.ze_ilosc, e.ze_xjm_id,
         e.ze_jm, e.ze_xst_id, e.ze_typ, e.ze_dataroz, e.ze_datazak, e.ze_datazam, e.ze_nrser, e.ze_charakterystyka, e.ze_xor_id,
         e.ze_opis, e.ze_opiskom, e.ze_uz_idins, e.ze_uznazwains, e.ze_datains, e.ze_uz_idupd, e.ze_uznazwaupd, e.ze_dataupd
  FROM ze_zlecenieelement e WHERE e.ze_id = ze_id;
END //

-- Save of the header: a new order gets the next number of the year (ZP/nr/yyyy, disassembly ZPD/nr/yyyy).
CREATE OR REPLACE PROCEDURE sp_zlp_ZlecenieZapisz(INOUT zp_id int, INOUT zp_nrpel varchar(50), IN zp_kh_id int, IN zp_kh_idodb int,
  IN zp_data datetime, IN zp_datazak datetime, IN zp_datazam datetime, IN zp_terminpos datetime, IN zp_terminzak datetime,
  IN zp_uz_idprz int, IN zp_xst_id int, IN zp_xpr_id int, IN zp_zbiorcze tinyint(1), IN rodzaj tinyint unsigned,
  IN uz_id int, IN uznazwa varchar(100), IN edycja tinyint(1), IN usun tinyint(1))
BEGIN
  DECLARE vrlNr int;
  IF usun = 1 THEN
    IF EXISTS (SELECT 1 FROM zp_zlecenie z WHERE z.zp_id = zp_id AND z.zp_xst_id <> 1) THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Usunąć można tylko zlecenie przyjęte.';
    END IF;
    DELETE FROM ze_zlecenieelement WHERE ze_zlecenieelement.ze_zp_id = zp_id;
    DELETE FROM uw_uwaga WHERE uw_uwaga.uw_obid = zp_id AND uw_uwaga.uw_obtyp = 2;
    DELETE FROM zp_zlecenie WHERE zp_zlecenie.zp_id = zp_id;
  ELSEIF edycja = 1 THEN
    UPDATE zp_zlecenie z SET z.zp_kh_id = zp_kh_id, z.zp_kh_idodb = zp_kh_idodb, z.zp_data = zp_data, z.zp_datazak = zp_datazak,
      z.zp_datazam = zp_datazam, z.zp_terminpos = zp_terminpos, z.zp_terminzak = zp_terminzak, z.zp_uz_idprz = zp_uz_idprz,
      z.zp_xst_id = zp_xst_id, z.zp_xpr_id = zp_xpr_id, z.zp_zbiorcze = zp_zbiorcze,
      z.zp_uz_idupd = uz_id, z.zp_uznazwaupd = uznazwa, z.zp_dataupd = NOW()
    WHERE z.zp_id = zp_id;
    SET zp_nrpel = (SELECT z.zp_nrpel FROM zp_zlecenie z WHERE z.zp_id = zp_id);
  ELSE
    SET vrlNr = IFNULL((SELECT MAX(z.zp_nr) FROM zp_zlecenie z WHERE YEAR(z.zp_data) = YEAR(zp_data) AND z.zp_rodzaj = IFNULL(rodzaj, 0)), 0) + 1;
    SET zp_nrpel = CONCAT(IF(rodzaj = 2, 'ZPD', 'ZP'), '/', vrlNr, '/', YEAR(zp_data));
    INSERT INTO zp_zlecenie (zp_nr, zp_nrpel, zp_rodzaj, zp_kh_id, zp_kh_idodb, zp_data, zp_datazak, zp_datazam, zp_terminpos, zp_terminzak,
      zp_uz_idprz, zp_xst_id, zp_xpr_id, zp_zbiorcze, zp_uz_idins, zp_uznazwains)
    VALUES (vrlNr, zp_nrpel, IFNULL(rodzaj, 0), zp_kh_id, zp_kh_idodb, zp_data, zp_datazak, zp_datazam, zp_terminpos, zp_terminzak,
      zp_uz_idprz, zp_xst_id, zp_xpr_id, zp_zbiorcze, uz_id, uznazwa);
    SET zp_id = LAST_INSERT_ID();
  END IF;
END //

CREATE OR REPLACE PROCEDURE sp_zlp_ElementZapisz(INOUT ze_id int, IN ze_zp_id int, IN ze_obid int, IN ze_obtyp int, IN ze_pd_id int,
  IN ze_obidkom int, IN ze_obtypkom int, IN ze_tc_id int, IN ze_ilosc decimal(19,6), IN ze_xjm_id int, IN ze_jm varchar(10),
  IN ze_xst_id int, IN ze_typ tinyint unsigned, IN ze_dataroz datetime, IN ze_datazak datetime, IN ze_datazam datetime,
  IN ze_nrser varchar(25), IN ze_charakterystyka varchar(1000), IN ze_xor_id int, IN ze_opis varchar(1000), IN ze_opiskom varchar(255),
  IN uz_id int, IN uznazwa varchar(100), IN edycja tinyint(1), IN usun tinyint(1))
BEGIN
  IF usun = 1 THEN
    DELETE FROM ze_zlecenieelement WHERE ze_zlecenieelement.ze_id = ze_id;
  ELSEIF edycja = 1 THEN
    UPDATE ze_zlecenieelement e SET e.ze_zp_id = ze_zp_id, e.ze_obid = ze_obid, e.ze_obtyp = ze_obtyp, e.ze_pd_id = ze_pd_id,
      e.ze_obidkom = ze_obidkom, e.ze_obtypkom = ze_obtypkom, e.ze_tc_id = ze_tc_id, e.ze_ilosc = ze_ilosc, e.ze_xjm_id = ze_xjm_id,
      e.ze_jm = IFNULL(ze_jm, ''), e.ze_xst_id = ze_xst_id, e.ze_typ = ze_typ, e.ze_dataroz = ze_dataroz, e.ze_datazak = ze_datazak,
      e.ze_datazam = ze_datazam, e.ze_nrser = IFNULL(ze_nrser, ''), e.ze_charakterystyka = IFNULL(ze_charakterystyka, ''),
      e.ze_xor_id = ze_xor_id, e.ze_opis = IFNULL(ze_opis, ''), e.ze_opiskom = IFNULL(ze_opiskom, ''),
      e.ze_uz_idupd = uz_id, e.ze_uznazwaupd = uznazwa, e.ze_dataupd = NOW()
    WHERE e.ze_id = ze_id;
  ELSE
    INSERT INTO ze_zlecenieelement (ze_zp_id, ze_obid, ze_obtyp, ze_pd_id, ze_obidkom, ze_obtypkom, ze_tc_id, ze_ilosc, ze_xjm_id, ze_jm,
      ze_xst_id, ze_typ, ze_dataroz, ze_datazak, ze_datazam, ze_nrser, ze_charakterystyka, ze_xor_id, ze_opis, ze_opiskom,
      ze_uz_idins, ze_uznazwains)
    VALUES (ze_zp_id, ze_obid, ze_obtyp, ze_pd_id, ze_obidkom, ze_obtypkom, ze_tc_id, ze_ilosc, ze_xjm_id, IFNULL(ze_jm, ''),
      ze_xst_id, ze_typ, ze_dataroz, ze_datazak, ze_datazam, IFNULL(ze_nrser, ''), IFNULL(ze_charakterystyka, ''), ze_xor_id,
      IFNULL(ze_opis, ''), IFNULL(ze_opiskom, ''), uz_id, uznazwa);
    SET ze_id = LAST_INSERT_ID();
  END IF;
END //
-- Print of a production order (Produkcja.Reporting.Manager.ClM_Orders for ProductionStandardPrint's Rpt_Orders):
-- its elements, the materials of their realisations (the main product row left out) and its customer.
CREATE OR REPLACE PROCEDURE sp_rpt_ZlecenieWydruk(IN zp_id int)
BEGIN
  SELECT z.zp_id, z.zp_nrpel, z.zp_data, z.zp_terminpos, IFNULL(p.pd_symbol, '') AS pd_symbol, IFNULL(p.pd_nazwa, '') AS pd_nazwa,
         IFNULL(r.re_ilosc, e.ze_ilosc) AS ze_ilosc, e.ze_jm, IFNULL(t.tc_nrpel, '') AS tc_nrpel, IFNULL(t.tc_nazwa, '') AS tc_nazwa,
         IFNULL(k.xor_nazwa, '') AS xor_nazwa, IFNULL(s.xst_nazwa, '') AS xst_nazwa, e.ze_opis
  FROM zp_zlecenie z
  JOIN ze_zlecenieelement e ON e.ze_zp_id = z.zp_id
  LEFT JOIN re_realizacja r ON r.re_obid = e.ze_id AND r.re_obtyp = 24
  LEFT JOIN pd_produkt p ON p.pd_id = e.ze_pd_id
  LEFT JOIN tc_technologia t ON t.tc_id = IFNULL(r.re_tc_id, e.ze_tc_id)
  LEFT JOIN xst_status s ON s.xst_obtyp = 21 AND s.xst_id = IFNULL(r.re_xst_id, e.ze_xst_id)
  LEFT JOIN xor_obiektrodzaj k ON k.xor_obtyp = 24 AND k.xor_id = e.ze_xor_id
  WHERE z.zp_id = zp_id
  ORDER BY e.ze_id;
END //

CREATE OR REPLACE PROCEDURE sp_rpt_ZlecenieSkladnikWydruk(IN zp_id int)
BEGIN
  SELECT IFNULL(IF(c.rs_obtyp = 5, p.pd_symbol, t.tw_Symbol), '') AS sk_symbol,
         IFNULL(IF(c.rs_obtyp = 5, p.pd_nazwa, t.tw_Nazwa), '') AS sk_nazwa, SUM(c.rs_ilosc) AS rs_ilosc, c.rs_jm
  FROM ze_zlecenieelement e
  JOIN re_realizacja r ON r.re_obid = e.ze_id AND r.re_obtyp = 24
  JOIN ro_realizacjaoperacja o ON o.ro_re_id = r.re_id
  JOIN rs_realizacjaskladnik c ON c.rs_ro_id = o.ro_id AND c.rs_glowny = 0 AND c.rs_wykorzystywany = 1
  LEFT JOIN pd_produkt p ON c.rs_obtyp = 5 AND p.pd_id = c.rs_obid
  LEFT JOIN tw__Towar t ON c.rs_obtyp <> 5 AND t.tw_Id = c.rs_obid
  WHERE e.ze_zp_id = zp_id
  GROUP BY c.rs_obtyp, c.rs_obid, c.rs_jm, sk_symbol, sk_nazwa
  ORDER BY sk_symbol;
END //

CREATE OR REPLACE PROCEDURE sp_rpt_ZlecenieKontrahentWydruk(IN zp_id int)
BEGIN
  SELECT a.adr_Nazwa, IFNULL(a.adr_NIP, '') AS adr_NIP,
         TRIM(CONCAT(IFNULL(a.adr_Ulica, ''), ', ', IFNULL(a.adr_Kod, ''), ' ', IFNULL(a.adr_Miejscowosc, ''))) AS adr_Adres
  FROM zp_zlecenie z
  JOIN adr__Ewid a ON a.adr_IdObiektu = z.zp_kh_id AND a.adr_TypAdresu = 1
  WHERE z.zp_id = zp_id;
END //

-- Print of a warehouse document generated for a realisation (rd_id; ProductionStandardPrint's Rpt_DokumentWygenerowany):
-- its positions with the document's number and date and the order's number.
CREATE OR REPLACE PROCEDURE sp_rpt_DokumentWygenerowanyWydruk(IN rd_id int)
BEGIN
  SELECT d.dok_NrPelny, d.dok_DataWyst, IFNULL(m.mag_Nazwa, '') AS mag_Nazwa, IFNULL(z.zp_nrpel, '') AS zp_nrpel,
         o.ob_Lp, IFNULL(t.tw_Symbol, '') AS tw_Symbol, IFNULL(t.tw_Nazwa, '') AS tw_Nazwa, o.ob_Ilosc, o.ob_Jm, o.ob_CenaNetto, o.ob_WartNetto
  FROM rd_realizacjadokument x
  JOIN dok__Dokument d ON d.dok_Id = x.rd_do_id
  JOIN dok_Pozycja o ON o.ob_DokHanId = d.dok_Id
  LEFT JOIN tw__Towar t ON t.tw_Id = o.ob_TowId
  LEFT JOIN sl_Magazyn m ON m.mag_Id = d.dok_MagId
  LEFT JOIN re_realizacja r ON r.re_id = x.rd_re_id
  LEFT JOIN ze_zlecenieelement e ON r.re_obtyp = 24 AND e.ze_id = r.re_obid
  LEFT JOIN zp_zlecenie z ON z.zp_id = e.ze_zp_id
  WHERE x.rd_id = rd_id
  ORDER BY o.ob_Lp;
END //
DELIMITER ;
