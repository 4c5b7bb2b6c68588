-- Produkcja: demand and stock of the materials of realisations (sp_rea_SkladnikStanLista, ClM_OrderComponentState,
-- ClM_Component), rates of a realisation (ClM_RealisationRate) and the links of a realisation to its production order
-- and to the customer order it was generated from (ClM_RealisationRate.GetOrderId, ClM_ProductionOrder).
-- Stock is the host's (tw_Stan, base unit); quantities of the program are in the component's unit (tw_JednMiary).
-- Ordered quantity = positions of the host's supplier orders (ZD, dok_Typ 15) in the warehouse.

DELIMITER //

-- Materials of a realisation still needed at a date (active components, or withdrawn after that date): per good and unit,
-- ilosczap = planned less used quantity, st_StanJM / st_StanRez = stock / reserved in warehouse mg_id in that unit,
-- iloscdost = stock less reserved, SumaZamowienia = on supplier orders.
CREATE OR REPLACE PROCEDURE sp_rea_SkladnikStanLista(IN re_id int, IN data datetime, IN mg_id int)
BEGIN
  SELECT t.tw_Id, t.tw_Symbol, t.tw_Nazwa, z.ilosczap,
         CAST((IFNULL(m.st_Stan, 0) - IFNULL(m.st_StanRez, 0)) / z.przelicznik AS decimal(19,4)) AS iloscdost,
         CAST(IFNULL(m.st_Stan, 0) / z.przelicznik AS decimal(19,4)) AS st_StanJM,
         CAST(IFNULL(m.st_StanRez, 0) / z.przelicznik AS decimal(19,4)) AS st_StanRez,
         CAST(IFNULL((SELECT SUM(p.ob_IloscMag) FROM dok_Pozycja p JOIN dok__Dokument d ON d.dok_Id = p.ob_DokHanId
                      WHERE d.dok_Typ = 15 AND d.dok_MagId = IFNULL(mg_id, 0) AND p.ob_TowId = t.tw_Id), 0) / z.przelicznik
              AS decimal(19,4)) AS SumaZamowienia,
         z.rs_jm, IFNULL(g.mag_Id, IFNULL(mg_id, 0)) AS mag_Id, IFNULL(g.mag_Nazwa, '') AS mag_nazwa, IFNULL(g.mag_Nazwa, '') AS opis,
         FALSE AS GenerujZamowienie
  FROM (SELECT s.rs_obid AS tw_id, s.rs_jm, IFNULL(MAX(j.jm_Przelicznik), 1) AS przelicznik,
               CAST(SUM(GREATEST(s.rs_ilosc - s.rs_iloscwyk, 0)) AS decimal(19,6)) AS ilosczap
        FROM rs_realizacjaskladnik s
        JOIN ro_realizacjaoperacja o ON o.ro_id = s.rs_ro_id
        LEFT JOIN tw_JednMiary j ON j.jm_IdTowar = s.rs_obid AND j.jm_Symbol = s.rs_jm
        WHERE o.ro_re_id = re_id AND s.rs_obtyp = 18
          AND (s.rs_wykorzystywany = 1 OR s.rs_datawyc > IFNULL(data, NOW()))
        GROUP BY s.rs_obid, s.rs_jm) z
  JOIN tw__Towar t ON t.tw_Id = z.tw_id
  LEFT JOIN tw_Stan m ON m.st_TowId = z.tw_id AND m.st_MagId = IFNULL(mg_id, 0)
  LEFT JOIN sl_Magazyn g ON g.mag_Id = IFNULL(mg_id, 0)
  ORDER BY t.tw_Symbol, z.rs_jm;
END //

-- Materials of realisations (ids separated by commas) with the technology's quantities and the stock of each good
-- in the component's warehouse (else the technology's material warehouse), in the component's unit
-- (ClM_OrderComponentState.GetOrderComponentsStateList / GetOrdersComponentsStateList → ClE_ComponentState):
-- OrderId = re_id, ProductId = the good (tw_Id).
CREATE OR REPLACE PROCEDURE sp_rea_OrderComponentsStateGet(IN RealisationIds varchar(4000))
BEGIN
  SELECT x.re_id AS OrderId, x.re_ilosc AS OrderQuantity, x.re_iloscwyp AS OrderQuantityProduced, x.re_tc_id AS TechnologyId,
         t.tw_Id AS ProductId, t.tw_Symbol AS ProductSymbol, t.tw_Nazwa AS ProductName,
         IFNULL(ts.ops_ilosc, 0) AS TechnologyComponentQuantity, x.rs_jm AS ProductUnit,
         CAST(IFNULL(m.st_Stan, 0) / IFNULL(j.jm_Przelicznik, 1) AS decimal(19,4)) AS ProductWarehouseStock,
         CAST(IFNULL(m.st_StanRez, 0) / IFNULL(j.jm_Przelicznik, 1) AS decimal(19,4)) AS ProductReserveQuantity,
         CAST(IFNULL((SELECT SUM(p.ob_IloscMag) FROM dok_Pozycja p JOIN dok__Dokument d ON d.dok_Id = p.ob_DokHanId
                      WHERE d.dok_Typ = 15 AND d.dok_MagId = x.mg_id AND p.ob_TowId = t.tw_Id), 0) / IFNULL(j.jm_Przelicznik, 1)
              AS decimal(19,4)) AS ProductOrderedQuantity,
         x.mg_id AS WarehouseId, IFNULL(g.mag_Nazwa, '') AS WarehouseName, '' AS SupplierName, IFNULL(gr.grt_Nazwa, '') AS GroupName,
         x.tc_ilosc AS TechnologyProductQuantity
  FROM (SELECT r.re_id, r.re_ilosc, r.re_iloscwyp, r.re_tc_id, IFNULL(c.tc_ilosc, 1) AS tc_ilosc, s.rs_id, s.rs_obid, s.rs_ops_id,
               s.rs_jm, IF(s.rs_mg_id > 0, s.rs_mg_id, IFNULL(c.tc_mg_idsur, 0)) AS mg_id
        FROM re_realizacja r
        JOIN ro_realizacjaoperacja o ON o.ro_re_id = r.re_id
        JOIN rs_realizacjaskladnik s ON s.rs_ro_id = o.ro_id
        LEFT JOIN tc_technologia c ON c.tc_id = r.re_tc_id
        WHERE FIND_IN_SET(r.re_id, REPLACE(IFNULL(RealisationIds, ''), ' ', '')) > 0
          AND s.rs_obtyp = 18 AND s.rs_wykorzystywany = 1) x
  JOIN tw__Towar t ON t.tw_Id = x.rs_obid
  LEFT JOIN ops_operacjaskladnik ts ON ts.ops_id = x.rs_ops_id
  LEFT JOIN tw_JednMiary j ON j.jm_IdTowar = t.tw_Id AND j.jm_Symbol = x.rs_jm
  LEFT JOIN tw_Stan m ON m.st_TowId = t.tw_Id AND m.st_MagId = x.mg_id
  LEFT JOIN sl_Magazyn g ON g.mag_Id = x.mg_id
  LEFT JOIN sl_GrupaTw gr ON gr.grt_Id = t.tw_IdGrupa
  ORDER BY x.re_id, t.tw_Symbol, x.rs_id;
END //

-- Stock of a good in a warehouse, base unit (ClM_Component.GetComponentQuantity → ClE_ComponentQuantity).
CREATE OR REPLACE PROCEDURE sp_rea_ComponentQuantityGet(IN tw_id int, IN mg_id int)
BEGIN
  SELECT t.tw_Symbol AS Symbol, t.tw_Nazwa AS Name, IFNULL(m.st_Stan, 0) AS Quantity, IFNULL(m.st_StanMin, 0) AS MinimumQuantity,
         IFNULL(m.st_StanRez, 0) AS ReservedQuantity
  FROM tw__Towar t
  LEFT JOIN tw_Stan m ON m.st_TowId = t.tw_Id AND m.st_MagId = mg_id
  WHERE t.tw_Id = tw_id;
END //

-- Rates of the technology of a realisation (ClM_RealisationRate.sp_rea_RealisationRatesGet → ClE_RealisationRate):
-- Type = name of E_TypStawki, TypeId = its value.
CREATE OR REPLACE PROCEDURE sp_rea_RealisationRatesGet(IN re_id int)
BEGIN
  SELECT s.sw_symbol AS Symbol, s.sw_nazwa AS Name,
         CASE s.sw_typ WHEN 1 THEN 'Stawka_stala' WHEN 2 THEN 'Stawka_za_jedn_technologiczna' WHEN 3 THEN 'ZaCzas' ELSE 'Brak' END AS Type,
         CAST(s.sw_typ AS INT) AS TypeId, t.sos_wartosc AS Price
  FROM re_realizacja r
  JOIN sos_obiektstawka t ON t.sos_obid = r.re_tc_id AND t.sos_obtyp = 3
  JOIN sw_stawka s ON s.sw_id = t.sos_sw_id
  WHERE r.re_id = re_id AND r.re_tc_id > 0
  ORDER BY s.sw_symbol;
END //

-- Production order of an order element (ClM_RealisationRate.GetOrderId: re_obid of a realisation → zp_id); 0 when none.
CREATE OR REPLACE PROCEDURE sp_rea_OrderIdGet(IN ze_id int)
BEGIN
  DECLARE OrderId int;
  SET OrderId = IFNULL((SELECT e.ze_zp_id FROM ze_zlecenieelement e WHERE e.ze_id = ze_id), 0);
  SELECT OrderId;
END //

-- Number of a production order (ClM_ProductionOrder.GetOrderNumber).
CREATE OR REPLACE PROCEDURE sp_rea_OrderNumberGet(IN zp_id int)
BEGIN
  SELECT IFNULL((SELECT z.zp_nrpel FROM zp_zlecenie z WHERE z.zp_id = zp_id), '') AS OrderNumber;
END //

-- Realisation of (the first element of) a production order (ClM_OrderComponentState.GetElementId: the id that
-- UC_Zlecenie hands to the component state of orders); 0 when none.
CREATE OR REPLACE PROCEDURE sp_rea_RealisationIdGet(IN zp_id int)
BEGIN
  DECLARE RealisationId int;
  SET RealisationId = IFNULL((SELECT r.re_id FROM ze_zlecenieelement e
                              JOIN re_realizacja r ON r.re_obid = e.ze_id AND r.re_obtyp = 24
                              WHERE e.ze_zp_id = zp_id ORDER BY e.ze_id, r.re_id LIMIT 1), 0);
  SELECT RealisationId;
END //

-- Is a production order generated from a customer order's item (ClM_ProductionOrder.IsProdOrderLinkedToOrder;
-- link rows go_generatedorder of the orders module ProductionOrders).
CREATE OR REPLACE PROCEDURE sp_rea_ProdOrderLinkedToOrderGet(IN zp_id int)
BEGIN
  SELECT EXISTS (SELECT 1 FROM go_generatedorder g WHERE g.go_ProductionOrderId = zp_id) = 1 AS IsLinked;
END //

-- Warehouse of the customer order the production order of a realisation was generated from
-- (ClM_ProductionOrder.OrderWarehouseId); 0 when none.
CREATE OR REPLACE PROCEDURE sp_rea_OrderWarehouseIdGet(IN re_id int)
BEGIN
  DECLARE WarehouseId int;
  SET WarehouseId = IFNULL((SELECT d.dok_MagId
                            FROM re_realizacja r
                            JOIN ze_zlecenieelement e ON r.re_obtyp = 24 AND e.ze_id = r.re_obid
                            JOIN go_generatedorder g ON g.go_ProductionOrderId = e.ze_zp_id
                            JOIN dok_Pozycja p ON p.ob_Id = g.go_ItemId
                            JOIN dok__Dokument d ON d.dok_Id = p.ob_DokHanId
                            WHERE r.re_id = re_id
                            ORDER BY g.go_Id LIMIT 1), 0);
  SELECT WarehouseId;
END //
DELIMITER ;
