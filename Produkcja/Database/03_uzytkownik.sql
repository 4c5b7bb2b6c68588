-- Produkcja: users of the program (uz_uzytkownik).

DELIMITER //

-- One user: typ 1 (SystemMag) by the Subiekt user it stands for (uz_uzid), otherwise by uz_id.
CREATE OR REPLACE PROCEDURE sp_uzt_UzytkownikPobierz(IN uz_id int, IN typ int)
BEGIN
  SELECT u.uz_id, u.uz_uzid, u.uz_imie, u.uz_nazwisko, u.uz_login, u.uz_admin, u.uz_aktywny,
         TRIM(CONCAT(u.uz_imie, ' ', u.uz_nazwisko)) AS uz_uzytkownik
  FROM uz_uzytkownik u
  WHERE (typ = 1 AND u.uz_uzid = uz_id) OR (typ <> 1 AND u.uz_id = uz_id);
END //

-- Name of the user who took an order (zp_uz_idprz = SystemUser.Id).
CREATE OR REPLACE PROCEDURE sp_uzt_UzytkownikSystemPobierz(IN uz_id int)
BEGIN
  SELECT u.uz_id, IF(TRIM(CONCAT(u.uz_imie, ' ', u.uz_nazwisko)) = '', u.uz_login, TRIM(CONCAT(u.uz_imie, ' ', u.uz_nazwisko))) AS uz_uzytkownik
  FROM uz_uzytkownik u WHERE u.uz_id = uz_id;
END //

-- The user of the program by login (the start: SystemUser).
CREATE OR REPLACE PROCEDURE sp_uzt_UzytkownikLoginPobierz(IN uz_login varchar(50))
BEGIN
  SELECT u.uz_id, u.uz_uzid, u.uz_imie, u.uz_nazwisko, u.uz_login, u.uz_admin, u.uz_aktywny
  FROM uz_uzytkownik u WHERE u.uz_login = uz_login AND u.uz_aktywny = 1;
END //

CREATE OR REPLACE PROCEDURE sp_uzt_UzytkownikZapisz(INOUT uz_id int, IN uz_uzid int, IN uz_imie varchar(100), IN uz_nazwisko varchar(100),
  IN uz_login varchar(50), IN uz_haslo varchar(50), IN uz_haslosub varchar(100), IN uz_gu_id int, IN uz_admin tinyint(1),
  IN uz_datahaslo datetime, IN uz_prid smallint, IN uz_aktywny tinyint(1), IN uz_uz_id int, IN uz_uznazwa varchar(100),
  IN edycja tinyint(1), IN usun tinyint(1))
BEGIN
  IF usun = 1 THEN
    DELETE FROM uz_uzytkownik WHERE uz_uzytkownik.uz_id = uz_id;
  ELSEIF edycja = 1 THEN
    UPDATE uz_uzytkownik u SET u.uz_uzid = uz_uzid, u.uz_imie = uz_imie, u.uz_nazwisko = uz_nazwisko, u.uz_login = uz_login,
      u.uz_haslo = uz_haslo, u.uz_haslosub = uz_haslosub, u.uz_gu_id = uz_gu_id, u.uz_admin = uz_admin,
      u.uz_datahaslo = uz_datahaslo, u.uz_prid = uz_prid, u.uz_aktywny = uz_aktywny,
      u.uz_uz_idupd = uz_uz_id, u.uz_uznazwaupd = uz_uznazwa, u.uz_dataupd = NOW()
    WHERE u.uz_id = uz_id;
  ELSE
    IF EXISTS (SELECT 1 FROM uz_uzytkownik u WHERE u.uz_login = uz_login) THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Użytkownik o podanym loginie już istnieje.';
    END IF;
    INSERT INTO uz_uzytkownik (uz_uzid, uz_imie, uz_nazwisko, uz_login, uz_haslo, uz_haslosub, uz_gu_id, uz_admin, uz_datahaslo,
      uz_prid, uz_aktywny, uz_uz_idins, uz_uznazwains)
    VALUES (uz_uzid, uz_imie, uz_nazwisko, uz_login, uz_haslo, uz_haslosub, uz_gu_id, uz_admin, uz_datahaslo,
      uz_prid, uz_aktywny, uz_uz_id, uz_uznazwa);
    SET uz_id = LAST_INSERT_ID();
  END IF;
END //
DELIMITER ;
