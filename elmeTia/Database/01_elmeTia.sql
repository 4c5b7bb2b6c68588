-- elmeTia framework tables and procedures: program parameters, working sessions and edit locks.
-- Re-runnable: tables are created when missing, procedures replaced, seed rows inserted only when missing.

-- Program parameters, per program id (Produkcja = 26). pa_Typ: I int, B bool ("True"/"False"), S text.
CREATE TABLE IF NOT EXISTS elm_Parametr (
  pa_ProgramId INT NOT NULL,
  pa_Nazwa VARCHAR(100) NOT NULL,
  pa_Typ CHAR(1) NOT NULL DEFAULT 'S',
  pa_Wartosc VARCHAR(255) NULL,
  PRIMARY KEY (pa_ProgramId, pa_Nazwa)
);

-- Working sessions of the programs (one per running program).
CREATE TABLE IF NOT EXISTS elm_Sesja (
  se_Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  se_ProgramId INT NOT NULL,
  se_UzId INT NOT NULL,
  se_UzLogin VARCHAR(50) NOT NULL,
  se_Komputer VARCHAR(100) NULL,
  se_Start DATETIME NOT NULL
);

-- Edit locks: an object (id, type) of a program being edited in a session.
CREATE TABLE IF NOT EXISTS elm_Blokada (
  bl_ObiektId INT NOT NULL,
  bl_ObiektTyp INT NOT NULL,
  bl_ProgramId INT NOT NULL,
  bl_SesjaId INT NOT NULL,
  bl_Data DATETIME NOT NULL,
  PRIMARY KEY (bl_ObiektId, bl_ObiektTyp, bl_ProgramId),
  KEY ix_bl_sesja (bl_SesjaId)
);

DELIMITER //

-- All parameters of a program (pa_Nazwa NULL) or one of them.
CREATE OR REPLACE PROCEDURE sp_elm_ParametrPobierz(IN programId INT, IN pa_Nazwa VARCHAR(100))
BEGIN
  SELECT p.pa_Nazwa, p.pa_Typ, p.pa_Wartosc
  FROM elm_Parametr p
  WHERE p.pa_ProgramId = programId AND (pa_Nazwa IS NULL OR p.pa_Nazwa = pa_Nazwa)
  ORDER BY p.pa_Nazwa;
END //

CREATE OR REPLACE PROCEDURE sp_elm_ParametrZapisz(IN programId INT, IN pa_Nazwa VARCHAR(100), IN pa_Typ CHAR(1), IN pa_Wartosc VARCHAR(255))
BEGIN
  INSERT INTO elm_Parametr (pa_ProgramId, pa_Nazwa, pa_Typ, pa_Wartosc)
  VALUES (programId, pa_Nazwa, pa_Typ, pa_Wartosc)
  ON DUPLICATE KEY UPDATE elm_Parametr.pa_Wartosc = VALUES(elm_Parametr.pa_Wartosc);
END //

CREATE OR REPLACE PROCEDURE sp_elm_SesjaRozpocznij(IN programId INT, IN uz_id INT, IN uz_login VARCHAR(50), IN komputer VARCHAR(100))
BEGIN
  DECLARE vrlId INT;
  INSERT INTO elm_Sesja (se_ProgramId, se_UzId, se_UzLogin, se_Komputer, se_Start)
  VALUES (programId, IFNULL(uz_id, 0), IFNULL(uz_login, ''), komputer, NOW());
  SET vrlId = LAST_INSERT_ID();
  SELECT vrlId AS se_Id;
END //

-- Ends a session and releases its locks.
CREATE OR REPLACE PROCEDURE sp_elm_SesjaZakoncz(IN se_id INT)
BEGIN
  DELETE FROM elm_Blokada WHERE bl_SesjaId = se_id;
  DELETE s FROM elm_Sesja s WHERE s.se_Id = se_id;
END //

-- Locks an object for the session; a lock held by another session stays.
CREATE OR REPLACE PROCEDURE sp_elm_BlokadaZaloz(IN obiektId INT, IN obiektTyp INT, IN programId INT, IN se_id INT)
BEGIN
  INSERT IGNORE INTO elm_Blokada (bl_ObiektId, bl_ObiektTyp, bl_ProgramId, bl_SesjaId, bl_Data)
  VALUES (obiektId, obiektTyp, programId, se_id, NOW());
END //

-- Releases the session's lock on an object.
CREATE OR REPLACE PROCEDURE sp_elm_BlokadaZwolnij(IN obiektId INT, IN obiektTyp INT, IN programId INT, IN se_id INT)
BEGIN
  DELETE FROM elm_Blokada
  WHERE bl_ObiektId = obiektId AND bl_ObiektTyp = obiektTyp AND bl_ProgramId = programId AND bl_SesjaId = se_id;
END //

-- The lock on an object with the login of the session holding it (no row when it is free).
CREATE OR REPLACE PROCEDURE sp_elm_BlokadaPobierz(IN obiektId INT, IN obiektTyp INT, IN programId INT)
BEGIN
  SELECT b.bl_ObiektId, b.bl_ObiektTyp, b.bl_ProgramId, b.bl_SesjaId, b.bl_Data, IFNULL(s.se_UzLogin, '') AS se_UzLogin
  FROM elm_Blokada b
  LEFT JOIN elm_Sesja s ON s.se_Id = b.bl_SesjaId
  WHERE b.bl_ObiektId = obiektId AND b.bl_ObiektTyp = obiektTyp AND b.bl_ProgramId = programId;
END //

DELIMITER ;

-- Produkcja's parameters (program 26) with their values for a first run (warehouses, price levels and
-- document categories are those of the host's seed: stubs/InsERT/02_host_seed.sql).
INSERT IGNORE INTO elm_Parametr (pa_ProgramId, pa_Nazwa, pa_Typ, pa_Wartosc) VALUES
  (26, 'pa_OrderListVisibleDays', 'I', '7'),
  (26, 'pa_IlDniZlec', 'I', '7'),
  (26, 'pa_AktCeneProd', 'B', 'False'),
  (26, 'pa_AktCeneProdPoz', 'I', '1'),
  (26, 'pa_PoziomCen', 'I', '1'),
  (26, 'pa_MgProdukcyjny', 'I', '2'),
  (26, 'pa_MgMat', 'I', '1'),
  (26, 'pa_MgProd', 'I', '3'),
  (26, 'pa_GenRuchMag', 'B', 'True'),
  (26, 'pa_PrzyjProd', 'B', 'True'),
  (26, 'pa_GenRoz', 'B', 'True'),
  (26, 'pa_PrzenProdNaMgProd', 'B', 'False'),
  (26, 'pa_KatMMSurKompl', 'I', '3'),
  (26, 'pa_KatMMProdKompl', 'I', '3'),
  (26, 'pa_KatPWKompl', 'I', '1'),
  (26, 'pa_KatRWKompl', 'I', '2'),
  (26, 'pa_KatMMSurDekompl', 'I', '3'),
  (26, 'pa_KatMMProdDekompl', 'I', '3'),
  (26, 'pa_KatPWDekompl', 'I', '1'),
  (26, 'pa_KatRWDekompl', 'I', '2'),
  (26, 'pa_OsNumTech', 'B', 'False'),
  (26, 'pa_OsNumZlec', 'B', 'False'),
  (26, 'pa_Autozatwierdzanie', 'B', 'False'),
  (26, 'pa_ProductSumAllWarehouses', 'B', 'False'),
  (26, 'pa_ProdOrdersNoCustomer', 'B', 'False'),
  (26, 'pa_OrderProductWarehouse', 'B', 'False'),
  (26, 'pa_ProdOrderDesc', 'I', '0'),
  (26, 'pa_GroupOrderImport', 'B', 'False'),
  (26, 'pa_RoundType', 'I', '0'),
  (26, 'pa_IncludeReservations', 'B', 'False'),
  (26, 'pa_IncludeMinQuan', 'B', 'False'),
  (26, 'pa_LinkOrders', 'B', 'False'),
  (26, 'pa_DecimalSpaces', 'I', '2'),
  (26, 'pa_ShowDocumentWithErrors', 'B', 'False'),
  (26, 'pa_CustomerOnReceiveDocument', 'I', '0'),
  (26, 'pa_ProducedQuantity', 'I', '0'),
  (26, 'pa_ProductionReceiptReceiveDocumentType', 'I', '0'),
  (26, 'pa_CenaEwid', 'I', '1'),
  (26, 'pa_PrzyjPolp', 'B', 'False');
