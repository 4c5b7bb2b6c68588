-- Produkcja: status history (hxst_statushistoria) and notes (uw_uwaga).

DELIMITER //

-- History of the statuses of an object (uz_id, hxst_xst_id: 0 = any).
CREATE OR REPLACE PROCEDURE sp_his_StatusLista(IN hxst_obid int, IN hxst_obtyp int, IN uz_id int, IN hxst_xst_id int)
BEGIN
  SELECT h.hxst_id, h.hxst_obid, h.hxst_obtyp, h.hxst_xst_id, IFNULL(s.xst_nazwa, '') AS xst_nazwa, h.hxst_dataod, h.hxst_datado,
         IFNULL(h.hxst_uwaga, '') AS hxst_uwaga, h.hxst_uz_id,
         IFNULL(IF(TRIM(CONCAT(u.uz_imie, ' ', u.uz_nazwisko)) = '', u.uz_login, TRIM(CONCAT(u.uz_imie, ' ', u.uz_nazwisko))), '') AS uz_uzytkownik,
         h.hxst_timestamp
  FROM hxst_statushistoria h
  LEFT JOIN xst_status s ON s.xst_obtyp = h.hxst_obtyp AND s.xst_id = h.hxst_xst_id
  LEFT JOIN uz_uzytkownik u ON u.uz_id = h.hxst_uz_id
  WHERE h.hxst_obid = hxst_obid AND h.hxst_obtyp = hxst_obtyp
    AND (IFNULL(uz_id, 0) = 0 OR h.hxst_uz_id = uz_id) AND (IFNULL(hxst_xst_id, 0) = 0 OR h.hxst_xst_id = hxst_xst_id)
  ORDER BY h.hxst_dataod, h.hxst_id;
END //

-- New status of an object from a date (Cl_Status.ZapiszHistorieStatusu): closes the open one, opens the new one.
CREATE OR REPLACE PROCEDURE sp_his_StatusZapisz(IN hxst_xst_id int, IN hxst_dataod datetime, IN hxst_uz_id int, IN hxst_obid int,
  IN hxst_obtyp int, IN hxst_uwaga varchar(1000), IN uz_id int, IN uznazwa varchar(100))
BEGIN
  UPDATE hxst_statushistoria h SET h.hxst_datado = hxst_dataod
  WHERE h.hxst_obid = hxst_obid AND h.hxst_obtyp = hxst_obtyp AND h.hxst_datado IS NULL;
  INSERT INTO hxst_statushistoria (hxst_obid, hxst_obtyp, hxst_xst_id, hxst_dataod, hxst_uz_id, hxst_uwaga, hxst_uz_idins, hxst_uznazwains)
  VALUES (hxst_obid, hxst_obtyp, hxst_xst_id, hxst_dataod, hxst_uz_id, hxst_uwaga, uz_id, uznazwa);
END //

-- Date and user of the (last) change of an object to a status (Cl_StatusHistoria).
CREATE OR REPLACE PROCEDURE sp_his_StatusPobierz(IN hxst_obid int, IN hxst_obtyp int, IN hxst_xst_id int)
BEGIN
  SELECT h.hxst_id, h.hxst_dataod, h.hxst_datado, h.hxst_uz_id, IFNULL(h.hxst_uwaga, '') AS hxst_uwaga
  FROM hxst_statushistoria h
  WHERE h.hxst_obid = hxst_obid AND h.hxst_obtyp = hxst_obtyp AND h.hxst_xst_id = hxst_xst_id
  ORDER BY h.hxst_dataod DESC, h.hxst_id DESC LIMIT 1;
END //

-- Notes of an object.
CREATE OR REPLACE PROCEDURE sp_uwg_UwagaLista(IN uw_obid int, IN uw_obtyp int)
BEGIN
  SELECT w.uw_id, w.uw_obid, w.uw_obtyp, w.uw_uz_id,
         IFNULL(IF(TRIM(CONCAT(u.uz_imie, ' ', u.uz_nazwisko)) = '', u.uz_login, TRIM(CONCAT(u.uz_imie, ' ', u.uz_nazwisko))), '') AS uz_uzytkownik,
         w.uw_tresc, w.uw_data, w.uw_xst_id, 0 AS uw_status
  FROM uw_uwaga w LEFT JOIN uz_uzytkownik u ON u.uz_id = w.uw_uz_id
  WHERE w.uw_obid = uw_obid AND w.uw_obtyp = uw_obtyp
  ORDER BY w.uw_data, w.uw_id;
END //

CREATE OR REPLACE PROCEDURE sp_uwg_UwagaZapisz(INOUT uw_id int, IN uw_obid int, IN uw_obtyp int, IN uw_uz_id int, IN uw_tresc text,
  IN uw_data datetime, IN uw_xst_id int, IN uz_id int, IN uznazwa varchar(100), IN edycja tinyint(1), IN usun tinyint(1))
BEGIN
  IF usun = 1 THEN
    DELETE FROM uw_uwaga WHERE uw_uwaga.uw_id = uw_id;
  ELSEIF edycja = 1 THEN
    UPDATE uw_uwaga w SET w.uw_obid = uw_obid, w.uw_obtyp = uw_obtyp, w.uw_uz_id = uw_uz_id, w.uw_tresc = uw_tresc, w.uw_data = uw_data,
      w.uw_xst_id = uw_xst_id, w.uw_uz_idupd = uz_id, w.uw_uznazwaupd = uznazwa, w.uw_dataupd = NOW()
    WHERE w.uw_id = uw_id;
  ELSE
    INSERT INTO uw_uwaga (uw_obid, uw_obtyp, uw_uz_id, uw_tresc, uw_data, uw_xst_id, uw_uz_idins, uw_uznazwains)
    VALUES (uw_obid, uw_obtyp, uw_uz_id, uw_tresc, uw_data, uw_xst_id, uz_id, uznazwa);
    SET uw_id = LAST_INSERT_ID();
  END IF;
END //
DELIMITER ;
