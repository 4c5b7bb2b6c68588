-- Produkcja: components to choose for a technology operation: products (sk_obtyp 5) and the host's goods as materials (18).

DELIMITER //

-- sk_obtyp = 0: products and materials; 5: products with the złożenie (parameter 1 of kind 23: the product that the
-- order element makes, E_ParametrRodzaj.Produkt); 18: materials.
CREATE OR REPLACE PROCEDURE sp_skl_SkladnikLista(IN sk_id int, IN sk_obtyp int, IN xor_id int)
BEGIN
  SELECT s.sk_id, s.sk_obtyp, s.sk_obtypnaz, s.sk_symbol, s.sk_nazwa, s.sk_tw_id, s.sk_jm
  FROM (SELECT p.pd_id AS sk_id, 5 AS sk_obtyp, 'Produkt' AS sk_obtypnaz, p.pd_symbol AS sk_symbol, p.pd_nazwa AS sk_nazwa,
               p.pd_tw_id AS sk_tw_id, p.pd_jm AS sk_jm
        FROM pd_produkt p WHERE p.pd_aktywny = 1 AND (IFNULL(xor_id, 0) = 0 OR p.pd_xor_id = xor_id)
        UNION ALL
        SELECT 1, 23, r.xor_nazwa, 'PRODUKT', 'Złożenie: produkt zlecenia', 0, '' FROM xor_obiektrodzaj r
        WHERE r.xor_obtyp = 15 AND r.xor_id = 23 AND IFNULL(sk_obtyp, 0) IN (0, 5, 23)
        UNION ALL
        SELECT t.tw_Id, 18, 'Materiał', t.tw_Symbol, t.tw_Nazwa, t.tw_Id, t.tw_JednMiary
        FROM tw__Towar t WHERE t.tw_Zablokowany = 0 AND t.tw_Rodzaj = 1
          AND NOT EXISTS (SELECT 1 FROM pd_produkt p WHERE p.pd_tw_id = t.tw_Id)) s
  WHERE (IFNULL(sk_obtyp, 0) = 0 OR s.sk_obtyp IN (sk_obtyp, 23)) AND (IFNULL(sk_id, 0) = 0 OR s.sk_id = sk_id)
  ORDER BY s.sk_obtyp, s.sk_symbol;
END //

-- Materials (goods that are no product) by group and feature (0 = any).
CREATE OR REPLACE PROCEDURE sp_skl_SkladnikMaterialLista(IN grt_Id int, IN ctw_Id int)
BEGIN
  SELECT t.tw_Id AS sk_id, 18 AS sk_obtyp, 'Materiał' AS sk_obtypnaz, t.tw_Symbol AS sk_symbol, t.tw_Nazwa AS sk_nazwa,
         t.tw_Id AS sk_tw_id, t.tw_JednMiary AS sk_jm
  FROM tw__Towar t
  WHERE t.tw_Zablokowany = 0 AND t.tw_Rodzaj = 1
    AND NOT EXISTS (SELECT 1 FROM pd_produkt p WHERE p.pd_tw_id = t.tw_Id)
    AND (IFNULL(grt_Id, 0) = 0 OR t.tw_IdGrupa = grt_Id)
    AND (IFNULL(ctw_Id, 0) = 0 OR EXISTS (SELECT 1 FROM tw_CechaTw c WHERE c.cht_IdTowar = t.tw_Id AND c.cht_IdCecha = ctw_Id))
  ORDER BY t.tw_Symbol;
END //
DELIMITER ;
