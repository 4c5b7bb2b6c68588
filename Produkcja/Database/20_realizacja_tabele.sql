-- Produkcja: realisation of production orders (Cl_Realizacja): the realisation of an order element
-- (re_obid = ze_id, re_obtyp = 24), its operations (from the technology) and their components, the warehouse
-- documents generated in Subiekt GT for it (rd_do_id = dok__Dokument.dok_Id) and the positions of its RW documents
-- with the quantity still available for later receipts.
-- Audit columns as in 01_tables.sql: X_uz_idins, X_uznazwains, X_datains, X_uz_idupd, X_uznazwaupd, X_dataupd.

-- Realisation: quantities planned/produced (re_iloscwyp)/added/missing, dates, status (xst_status obtyp 21),
-- re_mg_id = production warehouse.
CREATE TABLE IF NOT EXISTS re_realizacja (
  re_id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  re_obid int NOT NULL DEFAULT 0,
  re_obtyp int NOT NULL DEFAULT 0,
  re_pd_id int NOT NULL DEFAULT 0,
  re_tc_id int NOT NULL DEFAULT 0,
  re_ilosc decimal(19,6) NOT NULL DEFAULT 0,
  re_iloscwyp decimal(19,6) NOT NULL DEFAULT 0,
  re_iloscdob decimal(19,6) NOT NULL DEFAULT 0,
  re_iloscbrak decimal(19,6) NOT NULL DEFAULT 0,
  re_terminroz datetime NOT NULL DEFAULT '2100-01-01',
  re_dataroz datetime NOT NULL DEFAULT '2100-01-01',
  re_terminzak datetime NOT NULL DEFAULT '2100-01-01',
  re_datazak datetime NOT NULL DEFAULT '2100-01-01',
  re_xst_id int NOT NULL DEFAULT 1,
  re_mg_id int NOT NULL DEFAULT 0,
  re_opis text NULL,
  re_uz_idins int NOT NULL DEFAULT 0,
  re_uznazwains varchar(100) NOT NULL DEFAULT '',
  re_datains datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  re_uz_idupd int NULL,
  re_uznazwaupd varchar(100) NULL,
  re_dataupd datetime NULL,
  KEY ix_re_ob (re_obtyp, re_obid)
);

-- Operations of a realisation (copied from op_operacja of the technology); status xst_status obtyp 22.
CREATE TABLE IF NOT EXISTS ro_realizacjaoperacja (
  ro_id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ro_re_id int NOT NULL,
  ro_op_id int NOT NULL DEFAULT 0,
  ro_dataroz datetime NOT NULL DEFAULT '2100-01-01',
  ro_datazak datetime NOT NULL DEFAULT '2100-01-01',
  ro_wy_id int NOT NULL DEFAULT 0,
  ro_gn_id int NOT NULL DEFAULT 0,
  ro_st_id int NOT NULL DEFAULT 0,
  ro_iloscosob int NOT NULL DEFAULT 0,
  ro_xst_id int NOT NULL DEFAULT 1,
  ro_uz_idins int NOT NULL DEFAULT 0,
  ro_uznazwains varchar(100) NOT NULL DEFAULT '',
  ro_datains datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  ro_uz_idupd int NULL,
  ro_uznazwaupd varchar(100) NULL,
  ro_dataupd datetime NULL,
  KEY ix_ro_re (ro_re_id)
);

-- Components of a realisation operation: rs_obid/rs_obtyp = the component (18 goods tw_Id, 5 product pd_id ...),
-- rs_ops_id = the technology's component row, rs_obidpoc/rs_obtyppoc = where the row comes from (1/23: the product of
-- the order element); quantities planned (rs_ilosc), used (rs_iloscwyk), issued (rs_iloscroz), produced (rs_iloscwyp)
-- in the unit rs_jm; rs_wykorzystywany = 0 with rs_datawyc/rs_opiswyc/rs_uz_idwyc: withdrawn.
CREATE TABLE IF NOT EXISTS rs_realizacjaskladnik (
  rs_id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  rs_rs_idnad int NOT NULL DEFAULT 0,
  rs_ro_id int NOT NULL,
  rs_obid int NOT NULL DEFAULT 0,
  rs_obtyp int NOT NULL DEFAULT 0,
  rs_ops_id int NOT NULL DEFAULT 0,
  rs_ilosctyp tinyint unsigned NOT NULL DEFAULT 1,
  rs_ilosc decimal(19,6) NOT NULL DEFAULT 0,
  rs_procentilos decimal(19,6) NOT NULL DEFAULT 0,
  rs_iloscwyk decimal(19,6) NOT NULL DEFAULT 0,
  rs_iloscroz decimal(19,6) NOT NULL DEFAULT 0,
  rs_iloscwyp decimal(19,6) NOT NULL DEFAULT 0,
  rs_xjm_id int NOT NULL DEFAULT 0,
  rs_jm varchar(10) NOT NULL DEFAULT '',
  rs_waga decimal(19,4) NOT NULL DEFAULT 0,
  rs_xjm_idwag int NOT NULL DEFAULT 0,
  rs_jmwag varchar(10) NOT NULL DEFAULT '',
  rs_mg_id int NOT NULL DEFAULT 0,
  rs_xor_id int NOT NULL DEFAULT 0,
  rs_obidpoc int NOT NULL DEFAULT 0,
  rs_obtyppoc int NOT NULL DEFAULT 0,
  rs_nrser varchar(50) NOT NULL DEFAULT '',
  rs_cenapoz tinyint unsigned NOT NULL DEFAULT 0,
  rs_cenanet decimal(19,4) NOT NULL DEFAULT 0,
  rs_cenabrut decimal(19,4) NOT NULL DEFAULT 0,
  rs_cenaewid decimal(19,4) NOT NULL DEFAULT 0,
  rs_wartmag decimal(19,4) NOT NULL DEFAULT 0,
  rs_wykorzystywany tinyint(1) NOT NULL DEFAULT 1,
  rs_datawyc datetime NOT NULL DEFAULT '2100-01-01',
  rs_opiswyc varchar(255) NOT NULL DEFAULT '',
  rs_uz_idwyc int NOT NULL DEFAULT 0,
  rs_glowny tinyint(1) NOT NULL DEFAULT 0,
  rs_uz_idins int NOT NULL DEFAULT 0,
  rs_uznazwains varchar(100) NOT NULL DEFAULT '',
  rs_datains datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  rs_uz_idupd int NULL,
  rs_uznazwaupd varchar(100) NULL,
  rs_dataupd datetime NULL,
  KEY ix_rs_ro (rs_ro_id),
  KEY ix_rs_ob (rs_obtyp, rs_obid)
);

-- Warehouse documents generated for a realisation (Cl_Dokument): rd_do_id = the Subiekt document,
-- rd_typdok = E_DokumentTyp (9 MM, 12 PW, 13 RW), rd_rodzaj = E_DokumentRodzaj (1 Kompletacja, 2 Dekompletacja),
-- rd_czynnosctyp = E_DokumentCzynnosc (1 MM of materials, 2 MM of products, 12 PW, 13 RW),
-- rd_produktilos = quantity of product the document is for, rd_dostepnailosc = part of it not yet received.
CREATE TABLE IF NOT EXISTS rd_realizacjadokument (
  rd_id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  rd_re_id int NOT NULL,
  rd_do_id int NOT NULL DEFAULT 0,
  rd_obid int NOT NULL DEFAULT 0,
  rd_obtyp int NOT NULL DEFAULT 0,
  rd_typdok tinyint unsigned NOT NULL DEFAULT 0,
  rd_rodzaj tinyint unsigned NOT NULL DEFAULT 0,
  rd_czynnosctyp tinyint unsigned NOT NULL DEFAULT 0,
  rd_produktilos decimal(19,6) NOT NULL DEFAULT 0,
  rd_dostepnailosc decimal(19,6) NOT NULL DEFAULT 0,
  rd_uz_idins int NOT NULL DEFAULT 0,
  rd_uznazwains varchar(100) NOT NULL DEFAULT '',
  rd_datains datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  rd_uz_idupd int NULL,
  rd_uznazwaupd varchar(100) NULL,
  rd_dataupd datetime NULL,
  KEY ix_rd_re (rd_re_id),
  KEY ix_rd_do (rd_do_id)
);

-- Positions of the RW documents of a realisation (ClE_DocumentPosition): rdp_ob_id = dok_Pozycja.ob_Id,
-- rdp_tw_id = the good, rdp_dostepna = quantity (base unit) not yet used for a product's price, rdp_wartosc = its unit value.
CREATE TABLE IF NOT EXISTS rdp_realizacjadokumentpozycja (
  rdp_id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  rdp_rd_id int NOT NULL,
  rdp_ob_id int NOT NULL DEFAULT 0,
  rdp_tw_id int NOT NULL DEFAULT 0,
  rdp_dostepna decimal(19,6) NOT NULL DEFAULT 0,
  rdp_wartosc decimal(19,4) NOT NULL DEFAULT 0,
  rdp_datains datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  rdp_dataupd datetime NULL,
  KEY ix_rdp_rd (rdp_rd_id)
);
