-- Produkcja: warehouse documents generated in Subiekt GT for a realisation (Cl_Dokument, Cl_RealizacjaDokument),
-- the positions of its RW documents with the quantity not yet used for a product's price (ClM_DocumentPosition),
-- and the check of what is left of the RW documents for the next receipt (sp_rea_RealizacjaSprawdz).

DELIMITER //

-- Documents of a realisation (re_id > 0) or one document (rd_id > 0); rd_czynnosctyp > 0: only that kind
-- (13 RW, 12 PW, 1 MM of materials, 2 MM of products), with the Subiekt document's number, date and value.
CREATE OR REPLACE PROCEDURE sp_rea_DokumentLista(IN rd_id int, IN re_id int, IN rd_czynnosctyp int)
BEGIN
  SELECT d.rd_id, d.rd_re_id, d.rd_do_id, d.rd_obid, d.rd_obtyp, d.rd_typdok, d.rd_rodzaj, d.rd_czynnosctyp, d.rd_produktilos,
         d.rd_dostepnailosc, IFNULL(k.dok_NrPelny, '') AS dok_NrPelny, IFNULL(k.dok_DataWyst, d.rd_datains) AS dok_DataWyst,
         IFNULL(k.dok_WartNetto, 0) AS dok_WartNetto, d.rd_uznazwains, d.rd_datains
  FROM rd_realizacjadokument d
  LEFT JOIN dok__Dokument k ON k.dok_Id = d.rd_do_id
  WHERE (IFNULL(rd_id, 0) = 0 OR d.rd_id = rd_id)
    AND (IFNULL(re_id, 0) = 0 OR d.rd_re_id = re_id)
    AND (IFNULL(rd_czynnosctyp, 0) = 0 OR d.rd_czynnosctyp = rd_czynnosctyp)
  ORDER BY d.rd_id;
END //

-- Save of a generated document; usun = 1 removes it with its positions.
CREATE OR REPLACE PROCEDURE sp_rea_DokumentZapisz(INOUT rd_id int, IN rd_re_id int, IN rd_do_id int, IN rd_obid int, IN rd_obtyp int,
  IN rd_typdok tinyint unsigned, IN rd_rodzaj tinyint unsigned, IN rd_czynnosctyp tinyint unsigned, IN rd_produktilos decimal(19,6),
  IN rd_dostepnailosc decimal(19,6), IN uz_id int, IN uznazwa varchar(100), IN edycja tinyint(1), IN usun tinyint(1))
BEGIN
  IF usun = 1 THEN
    DELETE FROM rdp_realizacjadokumentpozycja WHERE rdp_realizacjadokumentpozycja.rdp_rd_id = rd_id;
    DELETE FROM rd_realizacjadokument WHERE rd_realizacjadokument.rd_id = rd_id;
  ELSEIF edycja = 1 AND IFNULL(rd_id, 0) > 0 THEN
    UPDATE rd_realizacjadokument d SET d.rd_re_id = rd_re_id, d.rd_do_id = rd_do_id, d.rd_obid = rd_obid, d.rd_obtyp = rd_obtyp,
      d.rd_typdok = rd_typdok, d.rd_rodzaj = rd_rodzaj, d.rd_czynnosctyp = rd_czynnosctyp, d.rd_produktilos = rd_produktilos,
      d.rd_dostepnailosc = rd_dostepnailosc, d.rd_uz_idupd = uz_id, d.rd_uznazwaupd = uznazwa, d.rd_dataupd = NOW()
    WHERE d.rd_id = rd_id;
  ELSE
    INSERT INTO rd_realizacjadokument (rd_re_id, rd_do_id, rd_obid, rd_obtyp, rd_typdok, rd_rodzaj, rd_czynnosctyp, rd_produktilos,
      rd_dostepnailosc, rd_uz_idins, rd_uznazwains)
    VALUES (rd_re_id, rd_do_id, rd_obid, rd_obtyp, rd_typdok, rd_rodzaj, rd_czynnosctyp, rd_produktilos, rd_dostepnailosc,
      uz_id, IFNULL(uznazwa, ''));
    SET rd_id = LAST_INSERT_ID();
  END IF;
END //

-- Check of a realisation before documents are generated (typ 0): re_roznicarwpw = quantity of product still available
-- from its RW documents (issued but not yet received); err_id/err_opis: 0/'' or why the check failed.
CREATE OR REPLACE PROCEDURE sp_rea_RealizacjaSprawdz(IN re_id int, INOUT re_roznicarwpw decimal(19,4), IN typ tinyint unsigned,
  INOUT err_id int, INOUT err_opis varchar(255))
BEGIN
  SET err_id = 0;
  SET err_opis = '';
  IF NOT EXISTS (SELECT 1 FROM re_realizacja r WHERE r.re_id = re_id) THEN
    SET re_roznicarwpw = 0;
    SET err_id = 1;
    SET err_opis = 'Nie znaleziono realizacji zlecenia.';
  ELSE
    SET re_roznicarwpw = IFNULL((SELECT SUM(d.rd_dostepnailosc) FROM rd_realizacjadokument d
                                 WHERE d.rd_re_id = re_id AND d.rd_typdok = 13), 0);
  END IF;
END //

-- Is a Subiekt document (dok_Id) one of the documents saved for a realisation (ClM_DocumentHelper.IsDocumentOnRealisationSaved).
CREATE OR REPLACE PROCEDURE sp_rea_DocumentSavedGet(IN DocumentId int)
BEGIN
  SELECT EXISTS (SELECT 1 FROM rd_realizacjadokument d WHERE d.rd_do_id = DocumentId) = 1 AS IsSaved;
END //

-- Positions of the RW documents of a realisation with a quantity still available, oldest first
-- (ClM_DocumentPosition.GetAvaliablePositions → ClE_DocumentPosition).
CREATE OR REPLACE PROCEDURE sp_rea_DocumentPositionsGet(IN RealisationId int)
BEGIN
  SELECT p.rdp_rd_id AS DocumentId, p.rdp_ob_id AS DocumentPositionId, p.rdp_tw_id AS ProductId,
         p.rdp_dostepna AS Avaliable, p.rdp_wartosc AS Value
  FROM rdp_realizacjadokumentpozycja p
  JOIN rd_realizacjadokument d ON d.rd_id = p.rdp_rd_id
  WHERE d.rd_re_id = RealisationId AND d.rd_typdok = 13 AND p.rdp_dostepna > 0
  ORDER BY d.rd_id, p.rdp_id;
END //

-- Save of an RW position (ClM_DocumentPosition.Save ← ClE_DocumentPosition): the row of the document, position and good
-- is updated, a new one inserted.
CREATE OR REPLACE PROCEDURE sp_rea_DocumentPositionSave(IN DocumentId int, IN DocumentPositionId int, IN ProductId int,
  IN Avaliable decimal(19,6), IN Value decimal(19,4))
BEGIN
  DECLARE vrlId int;
  SET vrlId = (SELECT p.rdp_id FROM rdp_realizacjadokumentpozycja p
               WHERE p.rdp_rd_id = DocumentId AND p.rdp_ob_id = IFNULL(DocumentPositionId, 0) AND p.rdp_tw_id = ProductId
               ORDER BY p.rdp_id LIMIT 1);
  IF vrlId IS NULL THEN
    INSERT INTO rdp_realizacjadokumentpozycja (rdp_rd_id, rdp_ob_id, rdp_tw_id, rdp_dostepna, rdp_wartosc)
    VALUES (DocumentId, IFNULL(DocumentPositionId, 0), ProductId, IFNULL(Avaliable, 0), IFNULL(Value, 0));
  ELSE
    UPDATE rdp_realizacjadokumentpozycja p SET p.rdp_dostepna = IFNULL(Avaliable, 0), p.rdp_wartosc = IFNULL(Value, 0),
      p.rdp_dataupd = NOW()
    WHERE p.rdp_id = vrlId;
  END IF;
END //

-- RW documents of a realisation with product quantity still available, oldest first (ClM_AvaibleRM.GetAvailableRM →
-- ClE_AvailableRM): Availability = that quantity, DokPrice = the warehouse value of the document's part for it.
CREATE OR REPLACE PROCEDURE sp_rea_AvailableRMGet(IN RealisationId int)
BEGIN
  SELECT d.rd_id AS RealisationDocumentId, d.rd_do_id AS DocumentId, d.rd_dostepnailosc AS Availability,
         CAST(IFNULL((SELECT SUM(p.ob_IloscMag * p.ob_CenaMag) FROM dok_Pozycja p WHERE p.ob_DokHanId = d.rd_do_id), 0)
              * d.rd_dostepnailosc / IF(d.rd_produktilos > 0, d.rd_produktilos, 1) AS decimal(19,4)) AS DokPrice
  FROM rd_realizacjadokument d
  WHERE d.rd_re_id = RealisationId AND d.rd_typdok = 13 AND d.rd_dostepnailosc > 0
  ORDER BY d.rd_id;
END //
DELIMITER ;
