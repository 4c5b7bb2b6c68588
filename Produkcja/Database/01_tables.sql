-- Produkcja: the program's own tables (production orders and their elements, products, technologies with
-- operations and components, rates and their history, dictionaries, status history, attachments, notes, users).
-- Host (Subiekt GT) data - goods, prices, units, warehouses, customers, stock, documents - stays in the host's tables.
-- Audit columns of every table: X_uz_idins, X_uznazwains, X_datains (insert), X_uz_idupd, X_uznazwaupd, X_dataupd (last change).

-- Users of the program (E_UzytkownikTyp.Program); uz_uzid = the Subiekt user (SystemMag) it stands for.
CREATE TABLE IF NOT EXISTS uz_uzytkownik (
  uz_id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  uz_uzid int NOT NULL DEFAULT 0,
  uz_imie varchar(100) NOT NULL DEFAULT '',
  uz_nazwisko varchar(100) NOT NULL DEFAULT '',
  uz_login varchar(50) NOT NULL,
  uz_haslo varchar(50) NOT NULL DEFAULT '',
  uz_haslosub varchar(100) NOT NULL DEFAULT '',
  uz_gu_id int NOT NULL DEFAULT 0,
  uz_admin tinyint(1) NOT NULL DEFAULT 0,
  uz_datahaslo datetime NULL,
  uz_prid smallint NOT NULL DEFAULT 0,
  uz_aktywny tinyint(1) NOT NULL DEFAULT 1,
  uz_uz_idins int NOT NULL DEFAULT 0,
  uz_uznazwains varchar(100) NOT NULL DEFAULT '',
  uz_datains datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  uz_uz_idupd int NULL,
  uz_uznazwaupd varchar(100) NULL,
  uz_dataupd datetime NULL,
  UNIQUE KEY ux_uz_login (uz_login)
);

-- Object types (E_ObiektTyp) and which dictionaries they have (kinds, types, statuses, rates).
CREATE TABLE IF NOT EXISTS xot_obiekttyp (
  xot_id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  xot_obtyp int NOT NULL,
  xot_nazwa varchar(100) NOT NULL,
  xot_rodzaj tinyint(1) NOT NULL DEFAULT 0,
  xot_typ tinyint(1) NOT NULL DEFAULT 0,
  xot_status tinyint(1) NOT NULL DEFAULT 0,
  xot_stawka tinyint(1) NOT NULL DEFAULT 0,
  xot_prid smallint NOT NULL DEFAULT 0,
  UNIQUE KEY ux_xot_obtyp (xot_obtyp)
);

-- Kinds of objects (Cl_Rodzaj): id unique within an object type (order kind 1 Kompletacja / 2 Dekompletacja,
-- component kinds = E_SkladnikRodzaj values, product kinds = E_ProduktRodzaj values ...).
CREATE TABLE IF NOT EXISTS xor_obiektrodzaj (
  xor_id int NOT NULL,
  xor_obtyp int NOT NULL,
  xor_nazwa varchar(100) NOT NULL,
  xor_prid smallint NOT NULL DEFAULT 0,
  PRIMARY KEY (xor_obtyp, xor_id)
);

-- Types of objects (Cl_Typ, Frm_Typ): user dictionary per object type (e.g. file types pl_xt_id).
CREATE TABLE IF NOT EXISTS xt_typ (
  xt_id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  xt_obtyp int NOT NULL,
  xt_symbol varchar(20) NOT NULL,
  xt_nazwa varchar(100) NOT NULL,
  xt_opis text NULL,
  xt_uz_idins int NOT NULL DEFAULT 0,
  xt_uznazwains varchar(100) NOT NULL DEFAULT '',
  xt_datains datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  xt_uz_idupd int NULL,
  xt_uznazwaupd varchar(100) NULL,
  xt_dataupd datetime NULL
);

-- Statuses (Cl_Status): id = value of the object type's status enum.
CREATE TABLE IF NOT EXISTS xst_status (
  xst_id int NOT NULL,
  xst_obtyp int NOT NULL,
  xst_nazwa varchar(50) NOT NULL,
  PRIMARY KEY (xst_obtyp, xst_id)
);

-- Status history (Cl_Status.ZapiszHistorieStatusu, UC_Status).
CREATE TABLE IF NOT EXISTS hxst_statushistoria (
  hxst_id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  hxst_obid int NOT NULL,
  hxst_obtyp int NOT NULL,
  hxst_xst_id int NOT NULL,
  hxst_dataod datetime NOT NULL,
  hxst_datado datetime NULL,
  hxst_uz_id int NOT NULL DEFAULT 0,
  hxst_uwaga varchar(1000) NULL,
  hxst_uz_idins int NOT NULL DEFAULT 0,
  hxst_uznazwains varchar(100) NOT NULL DEFAULT '',
  hxst_timestamp datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  KEY ix_hxst_ob (hxst_obtyp, hxst_obid)
);

-- Priorities of production orders (zp_xpr_id).
CREATE TABLE IF NOT EXISTS xpr_priorytet (
  xpr_id int NOT NULL PRIMARY KEY,
  xpr_nazwa varchar(50) NOT NULL
);

-- Units of measure of the program (xjm_id); goods' units come from the host and are matched by name.
CREATE TABLE IF NOT EXISTS xjm_jednmiary (
  xjm_id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  xjm_nazwa varchar(10) NOT NULL,
  UNIQUE KEY ux_xjm_nazwa (xjm_nazwa)
);

-- Products (Cl_Produkt); pd_tw_id = the host's goods (tw__Towar.tw_Id).
CREATE TABLE IF NOT EXISTS pd_produkt (
  pd_id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  pd_symbol varchar(20) NOT NULL,
  pd_nazwa varchar(100) NOT NULL,
  pd_opis text NULL,
  pd_tw_id int NOT NULL DEFAULT 0,
  pd_xjm_id int NOT NULL DEFAULT 0,
  pd_jm varchar(10) NOT NULL DEFAULT '',
  pd_waga decimal(19,4) NOT NULL DEFAULT 0,
  pd_xjm_idwag int NOT NULL DEFAULT 0,
  pd_jmwag varchar(10) NOT NULL DEFAULT '',
  pd_gleb decimal(18,4) NOT NULL DEFAULT 0,
  pd_szer decimal(18,4) NOT NULL DEFAULT 0,
  pd_wys decimal(18,4) NOT NULL DEFAULT 0,
  pd_powierzony tinyint(1) NULL,
  pd_xor_id int NOT NULL DEFAULT 0,
  pd_specjalny tinyint(1) NOT NULL DEFAULT 0,
  pd_aktywny tinyint(1) NOT NULL DEFAULT 1,
  pd_uz_idins int NOT NULL DEFAULT 0,
  pd_uznazwains varchar(100) NOT NULL DEFAULT '',
  pd_datains datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  pd_uz_idupd int NULL,
  pd_uznazwaupd varchar(100) NULL,
  pd_dataupd datetime NULL,
  KEY ix_pd_tw (pd_tw_id)
);

-- Technologies (Cl_Technologia): tc_tc_idtec = first technology of the family, tc_tc_idwer = previous version.
CREATE TABLE IF NOT EXISTS tc_technologia (
  tc_id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  tc_tc_idtec int NOT NULL DEFAULT 0,
  tc_tc_idwar int NOT NULL DEFAULT 0,
  tc_tc_idwer int NOT NULL DEFAULT 0,
  tc_nazwa varchar(100) NOT NULL,
  tc_nr int NOT NULL DEFAULT 0,
  tc_nrroz varchar(5) NOT NULL DEFAULT '',
  tc_nrpel varchar(50) NOT NULL DEFAULT '',
  tc_wersja tinyint unsigned NOT NULL DEFAULT 1,
  tc_nrwer varchar(50) NOT NULL DEFAULT '',
  tc_parametr tinyint(1) NOT NULL DEFAULT 0,
  tc_pd_id int NOT NULL,
  tc_waga decimal(19,4) NOT NULL DEFAULT 0,
  tc_wagamin decimal(19,4) NOT NULL DEFAULT 0,
  tc_wagamax decimal(19,4) NOT NULL DEFAULT 0,
  tc_xjm_idwag int NOT NULL DEFAULT 0,
  tc_jmwag varchar(10) NOT NULL DEFAULT '',
  tc_domyslna tinyint(1) NOT NULL DEFAULT 0,
  tc_ilosc decimal(19,4) NOT NULL DEFAULT 1,
  tc_iloscmin decimal(19,4) NOT NULL DEFAULT 0,
  tc_xjm_id int NOT NULL DEFAULT 0,
  tc_jm varchar(10) NOT NULL DEFAULT '',
  tc_opis text NULL,
  tc_kh_id int NOT NULL DEFAULT 0,
  tc_kh_idodb int NOT NULL DEFAULT 0,
  tc_wy_id int NOT NULL DEFAULT 0,
  tc_dataod datetime NOT NULL DEFAULT '2100-01-01',
  tc_datado datetime NOT NULL DEFAULT '2100-01-01',
  tc_typ tinyint unsigned NOT NULL DEFAULT 0,
  tc_xst_id int NOT NULL DEFAULT 1,
  tc_xor_id int NOT NULL DEFAULT 0,
  tc_xor_idzlec int NOT NULL DEFAULT 1,
  tc_mg_idprod int NOT NULL DEFAULT 0,
  tc_mg_idpolp int NOT NULL DEFAULT 0,
  tc_mg_idsur int NOT NULL DEFAULT 0,
  tc_mg_idbrak int NOT NULL DEFAULT 0,
  tc_mg_idodp int NOT NULL DEFAULT 0,
  tc_mg_idzas int NOT NULL DEFAULT 0,
  tc_datautw datetime NULL,
  tc_uz_idins int NOT NULL DEFAULT 0,
  tc_uznazwains varchar(100) NOT NULL DEFAULT '',
  tc_datains datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  tc_uz_idupd int NULL,
  tc_uznazwaupd varchar(100) NULL,
  tc_dataupd datetime NULL,
  KEY ix_tc_pd (tc_pd_id)
);

-- Operations of a technology (Cl_TechnologiaOperacja); wy/gn/st = department, work centre, work station.
CREATE TABLE IF NOT EXISTS op_operacja (
  op_id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  op_tc_id int NOT NULL,
  op_lp int NOT NULL DEFAULT 0,
  op_kod varchar(20) NOT NULL DEFAULT '',
  op_nazwa varchar(100) NOT NULL DEFAULT '',
  op_opis text NULL,
  op_wy_id int NOT NULL DEFAULT 0,
  op_gn_id int NOT NULL DEFAULT 0,
  op_st_id int NOT NULL DEFAULT 0,
  op_iloscosob int NOT NULL DEFAULT 1,
  op_czasplanjed decimal(18,4) NOT NULL DEFAULT 0,
  op_czasplanprzzak decimal(18,4) NOT NULL DEFAULT 0,
  op_czasrozjed decimal(18,4) NOT NULL DEFAULT 0,
  op_czasrozprzzak decimal(18,4) NOT NULL DEFAULT 0,
  op_uz_idins int NOT NULL DEFAULT 0,
  op_uznazwains varchar(100) NOT NULL DEFAULT '',
  op_datains datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  op_uz_idupd int NULL,
  op_uznazwaupd varchar(100) NULL,
  op_dataupd datetime NULL,
  KEY ix_op_tc (op_tc_id)
);

-- Order of operations: or_op_idpop = the operation that comes before or_op_id.
CREATE TABLE IF NOT EXISTS or_operacjarelacja (
  or_id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  or_op_id int NOT NULL,
  or_op_idpop int NOT NULL DEFAULT 0,
  KEY ix_or_op (or_op_id)
);

-- Components of an operation: ops_obid/ops_obtyp = the component (goods 18 = tw_Id, product 5 = pd_id ...).
CREATE TABLE IF NOT EXISTS ops_operacjaskladnik (
  ops_id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ops_op_id int NOT NULL,
  ops_ops_idojc int NOT NULL DEFAULT 0,
  ops_obid int NOT NULL,
  ops_obtyp int NOT NULL,
  ops_ilosctyp tinyint unsigned NOT NULL DEFAULT 1,
  ops_ilosc decimal(19,6) NOT NULL DEFAULT 0,
  ops_procentilos decimal(19,6) NOT NULL DEFAULT 0,
  ops_iloscmin decimal(19,6) NOT NULL DEFAULT 0,
  ops_iloscmax decimal(19,6) NOT NULL DEFAULT 0,
  ops_glowny tinyint(1) NOT NULL DEFAULT 0,
  ops_xjm_id int NOT NULL DEFAULT 0,
  ops_jm varchar(10) NOT NULL DEFAULT '',
  ops_waga decimal(19,4) NOT NULL DEFAULT 0,
  ops_xjm_idwag int NOT NULL DEFAULT 0,
  ops_jmwag varchar(10) NOT NULL DEFAULT '',
  ops_xor_id int NOT NULL DEFAULT 0,
  ops_zamienniki tinyint(1) NOT NULL DEFAULT 0,
  ops_obidzam int NOT NULL DEFAULT 0,
  ops_obtypzam int NOT NULL DEFAULT 0,
  ops_mg_id int NOT NULL DEFAULT 0,
  ops_cenapoz tinyint unsigned NOT NULL DEFAULT 0,
  ops_obidpoc int NOT NULL DEFAULT 0,
  ops_obtyppoc int NOT NULL DEFAULT 0,
  ops_uz_idins int NOT NULL DEFAULT 0,
  ops_uznazwains varchar(100) NOT NULL DEFAULT '',
  ops_datains datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  ops_uz_idupd int NULL,
  ops_uznazwaupd varchar(100) NULL,
  ops_dataupd datetime NULL,
  KEY ix_ops_op (ops_op_id),
  KEY ix_ops_ob (ops_obtyp, ops_obid)
);

-- Production orders (Cl_Zlecenie).
CREATE TABLE IF NOT EXISTS zp_zlecenie (
  zp_id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  zp_nr int NOT NULL DEFAULT 0,
  zp_nrroz varchar(5) NOT NULL DEFAULT '',
  zp_nrpel varchar(50) NOT NULL DEFAULT '',
  zp_rodzaj tinyint unsigned NOT NULL DEFAULT 0,
  zp_kh_id int NOT NULL DEFAULT 0,
  zp_kh_idodb int NOT NULL DEFAULT 0,
  zp_data datetime NOT NULL,
  zp_datazak datetime NOT NULL DEFAULT '2100-01-01',
  zp_datazam datetime NOT NULL DEFAULT '2100-01-01',
  zp_terminpos datetime NOT NULL DEFAULT '2100-01-01',
  zp_terminzak datetime NOT NULL DEFAULT '2100-01-01',
  zp_uz_idprz int NOT NULL DEFAULT 0,
  zp_xst_id int NOT NULL DEFAULT 1,
  zp_xpr_id int NOT NULL DEFAULT 0,
  zp_zbiorcze tinyint(1) NOT NULL DEFAULT 0,
  zp_uz_idins int NOT NULL DEFAULT 0,
  zp_uznazwains varchar(100) NOT NULL DEFAULT '',
  zp_datains datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  zp_uz_idupd int NULL,
  zp_uznazwaupd varchar(100) NULL,
  zp_dataupd datetime NULL
);

-- Elements of a production order (Cl_ZlecenieElement): what is produced, by which technology, how much.
CREATE TABLE IF NOT EXISTS ze_zlecenieelement (
  ze_id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ze_zp_id int NOT NULL,
  ze_obid int NOT NULL DEFAULT 0,
  ze_obtyp int NOT NULL DEFAULT 0,
  ze_pd_id int NOT NULL DEFAULT 0,
  ze_obidkom int NOT NULL DEFAULT 0,
  ze_obtypkom int NOT NULL DEFAULT 0,
  ze_tc_id int NOT NULL DEFAULT 0,
  ze_ilosc decimal(19,6) NOT NULL DEFAULT 0,
  ze_xjm_id int NOT NULL DEFAULT 0,
  ze_jm varchar(10) NOT NULL DEFAULT '',
  ze_xst_id int NOT NULL DEFAULT 1,
  ze_typ tinyint unsigned NOT NULL DEFAULT 0,
  ze_dataroz datetime NOT NULL DEFAULT '2100-01-01',
  ze_datazak datetime NOT NULL DEFAULT '2100-01-01',
  ze_datazam datetime NOT NULL DEFAULT '2100-01-01',
  ze_nrser varchar(25) NOT NULL DEFAULT '',
  ze_charakterystyka varchar(1000) NOT NULL DEFAULT '',
  ze_xor_id int NOT NULL DEFAULT 0,
  ze_opis varchar(1000) NOT NULL DEFAULT '',
  ze_opiskom varchar(255) NOT NULL DEFAULT '',
  ze_uz_idins int NOT NULL DEFAULT 0,
  ze_uznazwains varchar(100) NOT NULL DEFAULT '',
  ze_datains datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  ze_uz_idupd int NULL,
  ze_uznazwaupd varchar(100) NULL,
  ze_dataupd datetime NULL,
  KEY ix_ze_zp (ze_zp_id)
);

-- Rates (Cl_Stawka) and their history (one row per saved version).
CREATE TABLE IF NOT EXISTS sw_stawka (
  sw_id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  sw_symbol varchar(20) NOT NULL,
  sw_nazwa varchar(100) NOT NULL,
  sw_opis text NULL,
  sw_wartosc decimal(19,4) NOT NULL DEFAULT 0,
  sw_xor_id int NULL,
  sw_obtyp tinyint unsigned NOT NULL DEFAULT 0,
  sw_zmienna tinyint(1) NOT NULL DEFAULT 0,
  sw_domyslna tinyint(1) NOT NULL DEFAULT 0,
  sw_dataod datetime NOT NULL,
  sw_datado datetime NOT NULL DEFAULT '2100-01-01',
  sw_typ tinyint unsigned NOT NULL DEFAULT 1,
  sw_czastyp tinyint unsigned NULL,
  sw_czas tinyint unsigned NULL,
  sw_czasjedn tinyint unsigned NULL,
  sw_aktywny tinyint(1) NOT NULL DEFAULT 1,
  sw_uz_idins int NOT NULL DEFAULT 0,
  sw_uznazwains varchar(100) NOT NULL DEFAULT '',
  sw_datains datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  sw_uz_idupd int NULL,
  sw_uznazwaupd varchar(100) NULL,
  sw_dataupd datetime NULL
);

CREATE TABLE IF NOT EXISTS sh_stawkahistoria (
  sh_id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  sh_sw_id int NOT NULL,
  sh_symbol varchar(20) NOT NULL,
  sh_nazwa varchar(100) NOT NULL,
  sh_opis text NULL,
  sh_wartosc decimal(19,4) NOT NULL DEFAULT 0,
  sh_xor_id int NULL,
  sh_obtyp tinyint unsigned NOT NULL DEFAULT 0,
  sh_zmienna tinyint(1) NOT NULL DEFAULT 0,
  sh_domyslna tinyint(1) NOT NULL DEFAULT 0,
  sh_dataod datetime NOT NULL,
  sh_datado datetime NULL,
  sh_typ tinyint unsigned NOT NULL DEFAULT 1,
  sh_czastyp tinyint unsigned NULL,
  sh_czas tinyint unsigned NULL,
  sh_czasjedn tinyint unsigned NULL,
  sh_aktywny tinyint(1) NOT NULL DEFAULT 1,
  sh_uz_id int NOT NULL DEFAULT 0,
  sh_uznazwa varchar(100) NOT NULL DEFAULT '',
  sh_timestamp datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  KEY ix_sh_sw (sh_sw_id)
);

-- Rate of an object for a period (Cl_ObiektStawka): the rates used by a technology (sos_obtyp 3, sos_obid = tc_id),
-- sos_edytowany = value changed by hand.
CREATE TABLE IF NOT EXISTS sos_obiektstawka (
  sos_id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  sos_obid int NOT NULL,
  sos_obtyp tinyint unsigned NOT NULL,
  sos_sw_id int NOT NULL,
  sos_wartosc decimal(19,4) NOT NULL DEFAULT 0,
  sos_dataod datetime NOT NULL,
  sos_datado datetime NOT NULL DEFAULT '2100-01-01',
  sos_dataodakt datetime NULL,
  sos_datadoakt datetime NULL,
  sos_czas tinyint unsigned NULL,
  sos_czasjedn tinyint unsigned NULL,
  sos_edytowany tinyint(1) NOT NULL DEFAULT 0,
  sos_uz_idins int NOT NULL DEFAULT 0,
  sos_uznazwains varchar(100) NOT NULL DEFAULT '',
  sos_datains datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  sos_uz_idupd int NULL,
  sos_uznazwaupd varchar(100) NULL,
  sos_dataupd datetime NULL,
  KEY ix_sos_ob (sos_obtyp, sos_obid)
);

-- Attachments (Cl_Plik): the file and its link to an object.
CREATE TABLE IF NOT EXISTS pl_plik (
  pl_id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  pl_plik longblob NULL,
  pl_nazwa varchar(255) NOT NULL DEFAULT '',
  pl_rozszerzenie varchar(20) NOT NULL DEFAULT '',
  pl_rozmiar int NOT NULL DEFAULT 0,
  pl_crc int NOT NULL DEFAULT 0,
  pl_datautw datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  pl_uz_iddod int NOT NULL DEFAULT 0,
  pl_datadod datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  pl_opis varchar(255) NOT NULL DEFAULT '',
  pl_xt_id int NOT NULL DEFAULT 0,
  pl_prid smallint NOT NULL DEFAULT 0,
  pl_uz_idins int NOT NULL DEFAULT 0,
  pl_uznazwains varchar(100) NOT NULL DEFAULT '',
  pl_datains datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  pl_uz_idupd int NULL,
  pl_uznazwaupd varchar(100) NULL,
  pl_dataupd datetime NULL
);

CREATE TABLE IF NOT EXISTS pop_obiektplik (
  pop_id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  pop_pl_id int NOT NULL,
  pop_obid int NOT NULL,
  pop_obtyp int NOT NULL,
  pop_symbol varchar(50) NOT NULL DEFAULT '',
  pop_nazwa varchar(100) NOT NULL DEFAULT '',
  pop_opis varchar(255) NOT NULL DEFAULT '',
  pop_uz_idins int NOT NULL DEFAULT 0,
  pop_uznazwains varchar(100) NOT NULL DEFAULT '',
  pop_datains datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  pop_uz_idupd int NULL,
  pop_uznazwaupd varchar(100) NULL,
  pop_dataupd datetime NULL,
  KEY ix_pop_ob (pop_obtyp, pop_obid)
);

-- Notes attached to an object (Cl_Uwaga); uw_xst_id = status of the object the note was written at.
CREATE TABLE IF NOT EXISTS uw_uwaga (
  uw_id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  uw_obid int NOT NULL,
  uw_obtyp int NOT NULL,
  uw_uz_id int NOT NULL DEFAULT 0,
  uw_tresc text NOT NULL,
  uw_data datetime NOT NULL,
  uw_xst_id int NOT NULL DEFAULT 0,
  uw_uz_idins int NOT NULL DEFAULT 0,
  uw_uznazwains varchar(100) NOT NULL DEFAULT '',
  uw_datains datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  uw_uz_idupd int NULL,
  uw_uznazwaupd varchar(100) NULL,
  uw_dataupd datetime NULL,
  KEY ix_uw_ob (uw_obtyp, uw_obid)
);

-- Seed: dictionaries the code reads by fixed ids, and the program's first user.
INSERT IGNORE INTO uz_uzytkownik (uz_id, uz_uzid, uz_imie, uz_nazwisko, uz_login, uz_admin, uz_aktywny, uz_uznazwains)
VALUES (1, 1, 'Administrator', '', 'admin', 1, 1, 'admin');

INSERT IGNORE INTO xot_obiekttyp (xot_obtyp, xot_nazwa, xot_rodzaj, xot_typ, xot_status, xot_stawka) VALUES
 (1, 'Uwaga', 0, 0, 0, 0), (2, 'Zlecenie', 1, 0, 1, 0), (3, 'Technologia', 1, 0, 1, 1), (4, 'Operacja', 0, 0, 0, 1),
 (5, 'Produkt', 1, 0, 0, 0), (13, 'Stawka', 1, 0, 0, 0), (15, 'Składnik', 1, 0, 0, 0), (19, 'Plik', 0, 1, 0, 0),
 (21, 'Realizacja zlecenia', 0, 0, 1, 0), (22, 'Realizacja operacji', 0, 0, 1, 0), (24, 'Element zlecenia', 1, 0, 1, 0);

INSERT IGNORE INTO xor_obiektrodzaj (xor_id, xor_obtyp, xor_nazwa) VALUES
 (1, 2, 'Kompletacja'), (2, 2, 'Dekompletacja'),
 (1, 24, 'Kompletacja'), (2, 24, 'Dekompletacja'),
 (1, 3, 'Kompletacja'), (2, 3, 'Dekompletacja'),
 (1, 5, 'Produkt'), (2, 5, 'Półprodukt'), (3, 5, 'Wariant'),
 (18, 15, 'Materiał'), (5, 15, 'Produkt'), (16, 15, 'Półprodukt'), (17, 15, 'Odpad'), (23, 15, 'Parametr'),
 (1, 13, 'Stawka pracownika'), (2, 13, 'Stawka maszyny');

INSERT IGNORE INTO xst_status (xst_id, xst_obtyp, xst_nazwa) VALUES
 (1, 2, 'Przyjęte'), (2, 2, 'Zatwierdzone'), (3, 2, 'Realizowane'), (4, 2, 'Zakończone'), (5, 2, 'Anulowane'),
 (1, 24, 'Przyjęte'), (2, 24, 'Zatwierdzone'), (3, 24, 'Realizowane'), (4, 24, 'Zakończone'), (5, 24, 'Anulowane'),
 (1, 3, 'W przygotowaniu'), (2, 3, 'Aktywna'), (3, 3, 'Archiwalna'), (4, 3, 'Anulowana'),
 (1, 21, 'Przyjęte'), (2, 21, 'Zatwierdzone'), (3, 21, 'Zaplanowane'), (4, 21, 'Realizowane'), (5, 21, 'Zamknięte'),
 (6, 21, 'Zakończone'), (7, 21, 'Wydane'), (8, 21, 'Wstrzymane'), (9, 21, 'Anulowane'),
 (1, 22, 'Przed realizacją'), (2, 22, 'Rozpoczęta'), (3, 22, 'Zakończona'), (4, 22, 'Wstrzymana'), (5, 22, 'Anulowana');

INSERT IGNORE INTO xpr_priorytet (xpr_id, xpr_nazwa) VALUES (0, 'Normalny'), (1, 'Niski'), (2, 'Wysoki'), (3, 'Pilny');

INSERT IGNORE INTO xjm_jednmiary (xjm_id, xjm_nazwa) VALUES (1, 'szt'), (2, 'kg'), (3, 'm'), (4, 'l'), (5, 'mb'), (6, 'kpl'), (7, 'op');
