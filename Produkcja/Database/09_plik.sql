-- Produkcja: attachments (pl_plik) and their links to objects (pop_obiektplik).

DELIMITER //

CREATE OR REPLACE PROCEDURE sp_plk_PlikLista(IN pop_obid int, IN pop_obtyp int, IN pl_prid smallint)
BEGIN
  SELECT f.pl_id, f.pl_plik, f.pl_nazwa, f.pl_rozszerzenie, f.pl_rozmiar, f.pl_crc, f.pl_datautw, f.pl_uz_iddod, f.pl_datadod,
         f.pl_opis, f.pl_xt_id, 0 AS pl_status, o.pop_id, o.pop_obid, o.pop_obtyp, o.pop_symbol, o.pop_nazwa, o.pop_opis
  FROM pop_obiektplik o JOIN pl_plik f ON f.pl_id = o.pop_pl_id
  WHERE o.pop_obid = pop_obid AND o.pop_obtyp = pop_obtyp AND (f.pl_prid = 0 OR f.pl_prid = pl_prid)
  ORDER BY f.pl_datadod, f.pl_id;
END //

CREATE OR REPLACE PROCEDURE sp_plk_PlikZapisz(INOUT pl_id int, IN pl_plik longblob, IN pl_nazwa varchar(255), IN pl_rozszerzenie varchar(20),
  IN pl_rozmiar int, IN pl_crc int, IN pl_datautw datetime, IN pl_uz_iddod int, IN pl_datadod datetime, IN pl_opis varchar(255),
  IN pl_xt_id int, IN pl_prid smallint, IN uz_id int, IN uznazwa varchar(100), IN edycja tinyint(1), IN usun tinyint(1))
BEGIN
  IF usun = 1 THEN
    DELETE FROM pop_obiektplik WHERE pop_obiektplik.pop_pl_id = pl_id;
    DELETE FROM pl_plik WHERE pl_plik.pl_id = pl_id;
  ELSEIF edycja = 1 THEN
    UPDATE pl_plik f SET f.pl_plik = pl_plik, f.pl_nazwa = pl_nazwa, f.pl_rozszerzenie = pl_rozszerzenie, f.pl_rozmiar = pl_rozmiar,
      f.pl_crc = pl_crc, f.pl_datautw = pl_datautw, f.pl_uz_iddod = pl_uz_iddod, f.pl_datadod = pl_datadod, f.pl_opis = IFNULL(pl_opis, ''),
      f.pl_xt_id = pl_xt_id, f.pl_prid = pl_prid, f.pl_uz_idupd = uz_id, f.pl_uznazwaupd = uznazwa, f.pl_dataupd = NOW()
    WHERE f.pl_id = pl_id;
  ELSE
    INSERT INTO pl_plik (pl_plik, pl_nazwa, pl_rozszerzenie, pl_rozmiar, pl_crc, pl_datautw, pl_uz_iddod, pl_datadod, pl_opis, pl_xt_id,
      pl_prid, pl_uz_idins, pl_uznazwains)
    VALUES (pl_plik, pl_nazwa, pl_rozszerzenie, pl_rozmiar, pl_crc, pl_datautw, pl_uz_iddod, pl_datadod, IFNULL(pl_opis, ''), pl_xt_id,
      pl_prid, uz_id, uznazwa);
    SET pl_id = LAST_INSERT_ID();
  END IF;
END //

CREATE OR REPLACE PROCEDURE sp_plk_ObiektPlikZapisz(INOUT pop_id int, IN pop_pl_id int, IN pop_obid int, IN pop_obtyp int,
  IN pop_symbol varchar(50), IN pop_nazwa varchar(100), IN pop_opis varchar(255), IN uz_id int, IN uznazwa varchar(100),
  IN edycja tinyint(1), IN usun tinyint(1))
BEGIN
  IF usun = 1 THEN
    DELETE FROM pop_obiektplik WHERE pop_obiektplik.pop_id = pop_id;
  ELSEIF edycja = 1 AND IFNULL(pop_id, 0) > 0 THEN
    UPDATE pop_obiektplik o SET o.pop_pl_id = pop_pl_id, o.pop_obid = pop_obid, o.pop_obtyp = pop_obtyp, o.pop_symbol = IFNULL(pop_symbol, ''),
      o.pop_nazwa = IFNULL(pop_nazwa, ''), o.pop_opis = IFNULL(pop_opis, ''), o.pop_uz_idupd = uz_id, o.pop_uznazwaupd = uznazwa, o.pop_dataupd = NOW()
    WHERE o.pop_id = pop_id;
  ELSE
    INSERT INTO pop_obiektplik (pop_pl_id, pop_obid, pop_obtyp, pop_symbol, pop_nazwa, pop_opis, pop_uz_idins, pop_uznazwains)
    VALUES (pop_pl_id, pop_obid, pop_obtyp, IFNULL(pop_symbol, ''), IFNULL(pop_nazwa, ''), IFNULL(pop_opis, ''), uz_id, uznazwa);
    SET pop_id = LAST_INSERT_ID();
  END IF;
END //
DELIMITER ;
