-- ProductionCommon: units of measure of a good, read from the host's (Subiekt GT's) tables:
-- the base unit tw__Towar.tw_JednMiary (ratio 1) and the additional units tw_JednMiary
-- (1 jm_Symbol = jm_Przelicznik base units). Re-runnable.

DELIMITER //

-- Units of the good towarId: all of them (jednostkaId 0 or NULL) or the additional unit jednostkaId.
CREATE OR REPLACE PROCEDURE sp_pc_JednostkaMiaryPobierz(IN jednostkaId INT, IN towarId INT)
BEGIN
  SELECT t.tw_JednMiary AS jm_Symbol, CAST(1 AS DECIMAL(19,6)) AS jm_Przelicznik
  FROM tw__Towar t
  WHERE t.tw_Id = towarId AND IFNULL(jednostkaId, 0) = 0
  UNION ALL
  SELECT j.jm_Symbol, CAST(j.jm_Przelicznik AS DECIMAL(19,6))
  FROM tw_JednMiary j
  WHERE j.jm_IdTowar = towarId AND (IFNULL(jednostkaId, 0) = 0 OR j.jm_Id = jednostkaId);
END //

DELIMITER ;
