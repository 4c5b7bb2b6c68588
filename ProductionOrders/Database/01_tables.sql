-- Orders module (ProductionOrders): link between an item of a customer order (ZK, the host's dok_Pozycja.ob_Id)
-- and the production order generated for it (zp_zlecenie.zp_id), written by sp_ord_GeneratedOrderSave.
-- go_OrderedQuantity = quantity ordered to production, in the unit of the technology (go_TechnologyId).

CREATE TABLE IF NOT EXISTS go_generatedorder (
  go_Id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  go_ItemId int NOT NULL,
  go_ProductionOrderId int NOT NULL,
  go_OrderedQuantity decimal(19,6) NOT NULL DEFAULT 0,
  go_TechnologyId int NOT NULL DEFAULT 0,
  go_UserId int NOT NULL DEFAULT 0,
  go_UserName varchar(100) NOT NULL DEFAULT '',
  go_Timestamp datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  KEY ix_go_item (go_ItemId),
  KEY ix_go_zp (go_ProductionOrderId)
);
