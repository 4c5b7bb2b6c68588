-- Orders module (ProductionOrders): customer orders (ZK, dok_Typ 16) read from the host's (Subiekt GT's) tables
-- dok__Dokument / dok_Pozycja / tw__Towar / adr__Ewid / sl_Magazyn / tw_Stan, the program's products, technologies and
-- realisations, and the links item → production order (go_generatedorder).
-- Units: ob_Ilosc is in ob_Jm; a unit's ratio to the good's base unit is tw_JednMiary.jm_Przelicznik (base unit: 1).
-- Settings read from elm_parametr: pa_ProductSumAllWarehouses, pa_OrderProductWarehouse, pa_MgProd.

DELIMITER //

-- Customer orders issued dateFrom..dateTo (days) with their counts of items and of items that are products,
-- the customer's name (adrh_Nazwa), warehouse, and the production state of their items:
-- hasprodorders = a production order was generated for an item; statusreal = 0 none, 1 in production,
-- 2 all realisations of the generated production orders ended (then pow_DataWyst = when the last one ended);
-- statusrez = 0 (reservations are not kept).
CREATE OR REPLACE PROCEDURE sp_ord_OrderListGet(IN DateFrom datetime, IN DateTo datetime)
BEGIN
  SELECT d.dok_Id AS dok_id, d.dok_DataWyst, d.dok_NrPelny, IFNULL(a.adr_Nazwa, '') AS adrh_Nazwa, d.dok_OdbiorcaId,
         d.dok_WartNetto, d.dok_WartBrutto, d.dok_TerminRealizacji,
         IF(x.realisations > 0 AND x.realisations = x.ended, x.enddate, NULL) AS pow_DataWyst,
         x.ItemsCount, x.ProductCount,
         IF(x.realisations = 0, 0, IF(x.realisations = x.ended, 2, 1)) AS statusreal, 0 AS statusrez,
         d.dok_MagId, IFNULL(m.mag_Nazwa, '') AS mag_Nazwa, IFNULL(d.dok_Uwagi, '') AS dok_Uwagi,
         x.generated > 0 AS hasprodorders
  FROM dok__Dokument d
  JOIN (SELECT k.dok_Id,
               (SELECT COUNT(*) FROM dok_Pozycja p WHERE p.ob_DokHanId = k.dok_Id) AS ItemsCount,
               (SELECT COUNT(*) FROM dok_Pozycja p WHERE p.ob_DokHanId = k.dok_Id
                  AND EXISTS (SELECT 1 FROM pd_produkt pd WHERE pd.pd_tw_id = p.ob_TowId)) AS ProductCount,
               (SELECT COUNT(*) FROM go_generatedorder g JOIN dok_Pozycja p ON p.ob_Id = g.go_ItemId
                WHERE p.ob_DokHanId = k.dok_Id) AS generated,
               (SELECT COUNT(*) FROM re_realizacja r JOIN ze_zlecenieelement e ON r.re_obtyp = 24 AND e.ze_id = r.re_obid
                WHERE e.ze_zp_id IN (SELECT g.go_ProductionOrderId FROM go_generatedorder g JOIN dok_Pozycja p ON p.ob_Id = g.go_ItemId
                                     WHERE p.ob_DokHanId = k.dok_Id) AND r.re_xst_id <> 9) AS realisations,
               (SELECT COUNT(*) FROM re_realizacja r JOIN ze_zlecenieelement e ON r.re_obtyp = 24 AND e.ze_id = r.re_obid
                WHERE e.ze_zp_id IN (SELECT g.go_ProductionOrderId FROM go_generatedorder g JOIN dok_Pozycja p ON p.ob_Id = g.go_ItemId
                                     WHERE p.ob_DokHanId = k.dok_Id) AND r.re_xst_id IN (6, 7)) AS ended,
               (SELECT MAX(r.re_datazak) FROM re_realizacja r JOIN ze_zlecenieelement e ON r.re_obtyp = 24 AND e.ze_id = r.re_obid
                WHERE e.ze_zp_id IN (SELECT g.go_ProductionOrderId FROM go_generatedorder g JOIN dok_Pozycja p ON p.ob_Id = g.go_ItemId
                                     WHERE p.ob_DokHanId = k.dok_Id) AND r.re_xst_id IN (6, 7)) AS enddate
        FROM dok__Dokument k
        WHERE k.dok_Typ = 16 AND k.dok_DataWyst >= DATE(DateFrom) AND k.dok_DataWyst < DATE(DateTo) + INTERVAL 1 DAY) x
    ON x.dok_Id = d.dok_Id
  LEFT JOIN adr__Ewid a ON a.adr_IdObiektu = d.dok_OdbiorcaId AND a.adr_TypAdresu = 1
  LEFT JOIN sl_Magazyn m ON m.mag_Id = d.dok_MagId
  ORDER BY d.dok_DataWyst, d.dok_Id;
END //

-- Items of a customer order: the good, the program's product made of it (pd_id, 0: not a product), quantity and unit
-- of the item (tw_JednMiary = ob_Jm), active technologies of the product for the order's customer (TecCount), stock in
-- the item's unit (all warehouses with pa_ProductSumAllWarehouses, else the order's warehouse with
-- pa_OrderProductWarehouse, else the products' warehouse pa_MgProd), quantity already ordered to production in the
-- item's unit (production orders not cancelled) and whether production orders were generated for it.
CREATE OR REPLACE PROCEDURE sp_ord_OrderItemsGet(IN dok_id int)
BEGIN
  DECLARE vrlWszystkie tinyint(1);
  DECLARE vrlZamowienia tinyint(1);
  DECLARE vrlMgProd int;
  SET vrlWszystkie = IFNULL((SELECT pa_Wartosc FROM elm_parametr WHERE pa_Nazwa = 'pa_ProductSumAllWarehouses' LIMIT 1), 'False') = 'True';
  SET vrlZamowienia = IFNULL((SELECT pa_Wartosc FROM elm_parametr WHERE pa_Nazwa = 'pa_OrderProductWarehouse' LIMIT 1), 'False') = 'True';
  SET vrlMgProd = IFNULL((SELECT CAST(pa_Wartosc AS INT) FROM elm_parametr WHERE pa_Nazwa = 'pa_MgProd' LIMIT 1), 0);

  SELECT p.ob_Id AS ob_id, IFNULL(pd.pd_id, 0) AS pd_id, t.tw_Id AS tw_id, t.tw_Symbol, t.tw_Nazwa, p.ob_Ilosc,
         (SELECT COUNT(*) FROM tc_technologia c WHERE c.tc_pd_id = pd.pd_id AND c.tc_xst_id = 2
            AND (c.tc_kh_id = 0 OR c.tc_kh_id = IFNULL(d.dok_OdbiorcaId, 0))) AS TecCount,
         CAST(IFNULL((SELECT SUM(s.st_Stan) FROM tw_Stan s WHERE s.st_TowId = t.tw_Id
                        AND (vrlWszystkie OR s.st_MagId = IF(vrlZamowienia, d.dok_MagId, vrlMgProd))), 0)
              / IFNULL(jo.jm_Przelicznik, 1) AS decimal(19,4)) AS st_Stan,
         p.ob_Jm AS tw_JednMiary, IFNULL(p.ob_Opis, '') AS ob_Opis,
         CAST(IFNULL((SELECT SUM(g.go_OrderedQuantity * IFNULL(jt.jm_Przelicznik, 1))
                      FROM go_generatedorder g
                      LEFT JOIN tc_technologia c ON c.tc_id = g.go_TechnologyId
                      LEFT JOIN tw_JednMiary jt ON jt.jm_IdTowar = t.tw_Id AND jt.jm_Symbol = c.tc_jm
                      WHERE g.go_ItemId = p.ob_Id
                        AND NOT EXISTS (SELECT 1 FROM ze_zlecenieelement e JOIN re_realizacja r ON r.re_obtyp = 24 AND r.re_obid = e.ze_id
                                        WHERE e.ze_zp_id = g.go_ProductionOrderId AND r.re_xst_id = 9)), 0)
              / IFNULL(jo.jm_Przelicznik, 1) AS decimal(19,4)) AS quantity,
         EXISTS (SELECT 1 FROM go_generatedorder g WHERE g.go_ItemId = p.ob_Id) = 1 AS inproduction
  FROM dok_Pozycja p
  JOIN dok__Dokument d ON d.dok_Id = p.ob_DokHanId
  JOIN tw__Towar t ON t.tw_Id = p.ob_TowId
  LEFT JOIN pd_produkt pd ON pd.pd_id = (SELECT MIN(x.pd_id) FROM pd_produkt x WHERE x.pd_tw_id = t.tw_Id)
  LEFT JOIN tw_JednMiary jo ON jo.jm_IdTowar = t.tw_Id AND jo.jm_Symbol = p.ob_Jm
  WHERE p.ob_DokHanId = dok_id
  ORDER BY p.ob_Lp, p.ob_Id;
END //

-- Stock of a product's good in each warehouse (base unit) and the quantity of it still in production there
-- (realisations not closed, ended, issued or cancelled, received into that warehouse: the technology's products
-- warehouse, else pa_MgProd), of production orders of the customer kh_id (0: of all).
CREATE OR REPLACE PROCEDURE sp_ord_OrderItemDetailsGet(IN pd_id int, IN kh_id int)
BEGIN
  DECLARE vrlMgProd int;
  SET vrlMgProd = IFNULL((SELECT CAST(pa_Wartosc AS INT) FROM elm_parametr WHERE pa_Nazwa = 'pa_MgProd' LIMIT 1), 0);

  SELECT m.mag_Nazwa AS mag_nazwa, m.mag_Symbol AS mag_symbol, IFNULL(s.st_Stan, 0) AS st_Stan, IFNULL(t.tw_JednMiary, '') AS tw_JednMiary,
         CAST(IFNULL((SELECT SUM(GREATEST(r.re_ilosc - r.re_iloscwyp, 0))
                      FROM re_realizacja r
                      JOIN ze_zlecenieelement e ON r.re_obtyp = 24 AND e.ze_id = r.re_obid
                      JOIN zp_zlecenie z ON z.zp_id = e.ze_zp_id
                      LEFT JOIN tc_technologia c ON c.tc_id = r.re_tc_id
                      WHERE r.re_pd_id = pd_id AND r.re_xst_id NOT IN (5, 6, 7, 9)
                        AND (IFNULL(kh_id, 0) = 0 OR z.zp_kh_id = kh_id)
                        AND IF(IFNULL(c.tc_mg_idprod, 0) > 0, c.tc_mg_idprod, vrlMgProd) = m.mag_Id), 0) AS decimal(19,4))
           AS QuantityInProduction
  FROM sl_Magazyn m
  LEFT JOIN pd_produkt p ON p.pd_id = pd_id
  LEFT JOIN tw__Towar t ON t.tw_Id = p.pd_tw_id
  LEFT JOIN tw_Stan s ON s.st_TowId = t.tw_Id AND s.st_MagId = m.mag_Id
  ORDER BY m.mag_Symbol;
END //

-- Technologies with status xst_id (0: any) of a product (pd_id 0: of all products) for a customer
-- (kh_id 0: all; else the customer's and the general ones).
CREATE OR REPLACE PROCEDURE sp_ord_TechnologyGet(IN kh_id int, IN pd_id int, IN xst_id int)
BEGIN
  SELECT c.tc_id, c.tc_nazwa, c.tc_nrpel, c.tc_wersja, c.tc_pd_id, c.tc_kh_id, c.tc_domyslna, c.tc_jm
  FROM tc_technologia c
  WHERE (IFNULL(kh_id, 0) = 0 OR c.tc_kh_id IN (0, kh_id))
    AND (IFNULL(pd_id, 0) = 0 OR c.tc_pd_id = pd_id)
    AND (IFNULL(xst_id, 0) = 0 OR c.tc_xst_id = xst_id)
  ORDER BY c.tc_pd_id, c.tc_nazwa, c.tc_wersja;
END //

-- Production orders generated from the items of a customer order, with their product, technology, realisation and
-- the item they come from (adr_Nazwa = customer of the production order, OrderCustomer = of the customer order).
CREATE OR REPLACE PROCEDURE sp_ord_GeneratedOrdersGet(IN dok_Id int)
BEGIN
  SELECT IFNULL(pd.pd_nazwa, '') AS pd_nazwa, IFNULL(pd.pd_symbol, '') AS pd_symbol, IFNULL(pd.pd_id, 0) AS pd_id,
         IFNULL(c.tc_id, 0) AS tc_id, IFNULL(c.tc_nazwa, '') AS tc_nazwa, IFNULL(c.tc_nrpel, '') AS tc_nrpel, c.tc_wersja,
         z.zp_id, z.zp_nrpel, r.re_ilosc, r.re_iloscwyp, IFNULL(s.xst_nazwa, '') AS xst_nazwa, z.zp_data,
         r.re_datazak, r.re_dataroz, r.re_terminzak, IFNULL(az.adr_Nazwa, '') AS adr_Nazwa,
         d.dok_NrPelny, d.dok_DataWyst, p.ob_Ilosc, t.tw_Nazwa, t.tw_Symbol, IFNULL(ad.adr_Nazwa, '') AS OrderCustomer,
         p.ob_Jm, IFNULL(c.tc_jm, '') AS tc_jm
  FROM go_generatedorder g
  JOIN dok_Pozycja p ON p.ob_Id = g.go_ItemId
  JOIN dok__Dokument d ON d.dok_Id = p.ob_DokHanId
  JOIN tw__Towar t ON t.tw_Id = p.ob_TowId
  JOIN zp_zlecenie z ON z.zp_id = g.go_ProductionOrderId
  LEFT JOIN ze_zlecenieelement e ON e.ze_id = (SELECT MIN(e2.ze_id) FROM ze_zlecenieelement e2 WHERE e2.ze_zp_id = z.zp_id)
  LEFT JOIN re_realizacja r ON r.re_obtyp = 24 AND r.re_obid = e.ze_id
  LEFT JOIN pd_produkt pd ON pd.pd_id = e.ze_pd_id
  LEFT JOIN tc_technologia c ON c.tc_id = g.go_TechnologyId
  LEFT JOIN xst_status s ON s.xst_obtyp = 21 AND s.xst_id = r.re_xst_id
  LEFT JOIN adr__Ewid az ON az.adr_IdObiektu = z.zp_kh_id AND az.adr_TypAdresu = 1
  LEFT JOIN adr__Ewid ad ON ad.adr_IdObiektu = d.dok_OdbiorcaId AND ad.adr_TypAdresu = 1
  WHERE p.ob_DokHanId = dok_Id
  ORDER BY z.zp_data, z.zp_id, p.ob_Lp;
END //

-- Items of customer orders a production order was generated from.
CREATE OR REPLACE PROCEDURE sp_ord_LinkedOrdersGet(IN ProductionOrderId int)
BEGIN
  SELECT d.dok_NrPelny, IFNULL(a.adr_Nazwa, '') AS adr_Nazwa, d.dok_DataWyst, p.ob_Ilosc, p.ob_Jm
  FROM go_generatedorder g
  JOIN dok_Pozycja p ON p.ob_Id = g.go_ItemId
  JOIN dok__Dokument d ON d.dok_Id = p.ob_DokHanId
  LEFT JOIN adr__Ewid a ON a.adr_IdObiektu = d.dok_OdbiorcaId AND a.adr_TypAdresu = 1
  WHERE g.go_ProductionOrderId = ProductionOrderId
  ORDER BY d.dok_DataWyst, d.dok_Id, p.ob_Lp;
END //

-- Link of a customer order's item to the production order generated for it.
CREATE OR REPLACE PROCEDURE sp_ord_GeneratedOrderSave(IN go_ItemId int, IN go_ProductionOrderId int, IN go_OrderedQuantity decimal(19,6),
  IN go_TechnologyId int, IN go_UserId int, IN go_UserName varchar(100))
BEGIN
  INSERT INTO go_generatedorder (go_ItemId, go_ProductionOrderId, go_OrderedQuantity, go_TechnologyId, go_UserId, go_UserName)
  VALUES (go_ItemId, go_ProductionOrderId, IFNULL(go_OrderedQuantity, 0), IFNULL(go_TechnologyId, 0), IFNULL(go_UserId, 0),
          IFNULL(go_UserName, ''));
END //
DELIMITER ;
