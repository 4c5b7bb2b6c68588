-- Produkcja: the host's customers as the customer picker reads them.

DELIMITER //

-- Customers by symbol / name or full name / NIP (parts of them, '' = any; the NIP compared without dashes and spaces) and group (0 = any); kh_Id > 0: one customer. typ: unused (0).
CREATE OR REPLACE PROCEDURE sp_knt_KontrahentPobierz(IN kh_Id int, IN kh_Symbol varchar(20), IN adr_Nazwa varchar(50), IN adr_NIP varchar(20),
  IN typ int, IN grk_Id int)
BEGIN
  SELECT k.kh_Id, k.kh_Symbol, a.adr_Nazwa, IFNULL(a.adr_NazwaPelna, '') AS adr_NazwaPelna, IFNULL(a.adr_NIP, '') AS adr_NIP,
         IFNULL(a.adr_Ulica, '') AS adr_Ulica, IFNULL(a.adr_Kod, '') AS adr_Kod, IFNULL(a.adr_Miejscowosc, '') AS adr_Miejscowosc,
         IFNULL(k.kh_IdGrupa, 0) AS grk_Id
  FROM kh__Kontrahent k LEFT JOIN adr__Ewid a ON a.adr_IdObiektu = k.kh_Id AND a.adr_TypAdresu = 1
  WHERE (IFNULL(kh_Id, 0) = 0 OR k.kh_Id = kh_Id)
    AND (IFNULL(kh_Symbol, '') = '' OR k.kh_Symbol LIKE CONCAT('%', kh_Symbol, '%'))
    AND (IFNULL(adr_Nazwa, '') = '' OR a.adr_Nazwa LIKE CONCAT('%', adr_Nazwa, '%') OR a.adr_NazwaPelna LIKE CONCAT('%', adr_Nazwa, '%'))
    AND (IFNULL(adr_NIP, '') = '' OR REPLACE(REPLACE(a.adr_NIP, '-', ''), ' ', '') LIKE CONCAT('%', adr_NIP, '%'))
    AND (IFNULL(grk_Id, 0) = 0 OR k.kh_IdGrupa = grk_Id)
  ORDER BY k.kh_Symbol;
END //

CREATE OR REPLACE PROCEDURE sp_knt_GrupaSlownikPobierz()
BEGIN
  SELECT g.grk_Id, g.grk_Nazwa FROM sl_GrupaKh g ORDER BY g.grk_Nazwa;
END //
DELIMITER ;
