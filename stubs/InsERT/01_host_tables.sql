-- Stands in for the host's tables: the part of Subiekt GT's company database (InsERT GT) that Produkcja
-- and its procedures read, in Subiekt GT's naming: goods, prices at price levels, units with their ratios,
-- customers and their groups, warehouses, stock, document categories, documents with their positions
-- (RW, PW, PZ, MM, ZD written by the Sfera stand-in; ZK customer orders).
-- Kept plain: only what the program and the stand-in use.

-- Warehouses.
CREATE TABLE IF NOT EXISTS sl_Magazyn (
  mag_Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  mag_Symbol VARCHAR(20) NOT NULL,
  mag_Nazwa VARCHAR(50) NOT NULL,
  mag_Opis VARCHAR(255) NULL
);

-- Goods groups, goods features (cechy) and customer groups.
CREATE TABLE IF NOT EXISTS sl_GrupaTw (
  grt_Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  grt_Nazwa VARCHAR(50) NOT NULL
);

CREATE TABLE IF NOT EXISTS sl_CechaTw (
  ctw_Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ctw_Nazwa VARCHAR(50) NOT NULL
);

CREATE TABLE IF NOT EXISTS sl_GrupaKh (
  grk_Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  grk_Nazwa VARCHAR(50) NOT NULL
);

-- Document categories (kategorie dokumentów).
CREATE TABLE IF NOT EXISTS sl_Kategoria (
  kat_Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  kat_Nazwa VARCHAR(50) NOT NULL
);

-- Price levels (poziomy cen): twp_Id is the level number 1..n used by tw_Cena.tc_Poziom.
CREATE TABLE IF NOT EXISTS tw_PoziomCen (
  twp_Id INT NOT NULL PRIMARY KEY,
  twp_NazwaCeny VARCHAR(50) NOT NULL
);

-- Goods. tw_Rodzaj: 1 towar, 2 usługa, 4 opakowanie, 8 komplet. tw_JednMiary: the base unit.
CREATE TABLE IF NOT EXISTS tw__Towar (
  tw_Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  tw_Symbol VARCHAR(20) NOT NULL,
  tw_Nazwa VARCHAR(50) NOT NULL,
  tw_Opis VARCHAR(255) NULL,
  tw_Rodzaj INT NOT NULL DEFAULT 1,
  tw_JednMiary VARCHAR(10) NOT NULL,
  tw_IdGrupa INT NULL,
  tw_StanMin DECIMAL(19,4) NOT NULL DEFAULT 0,
  tw_CenaKartotekowa DECIMAL(19,4) NOT NULL DEFAULT 0,
  tw_Pole1 VARCHAR(50) NULL,
  tw_Pole2 VARCHAR(50) NULL,
  tw_Pole3 VARCHAR(50) NULL,
  tw_Pole4 VARCHAR(50) NULL,
  tw_Pole5 VARCHAR(50) NULL,
  tw_Pole6 VARCHAR(50) NULL,
  tw_Pole7 VARCHAR(50) NULL,
  tw_Pole8 VARCHAR(50) NULL,
  tw_Masa DECIMAL(19,4) NULL,
  tw_Wysokosc DECIMAL(19,4) NULL,
  tw_Szerokosc DECIMAL(19,4) NULL,
  tw_Glebokosc DECIMAL(19,4) NULL,
  tw_Zablokowany BIT NOT NULL DEFAULT 0,
  UNIQUE KEY ux_tw_Symbol (tw_Symbol)
);

-- Features of goods (cecha ↔ towar).
CREATE TABLE IF NOT EXISTS tw_CechaTw (
  cht_Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  cht_IdTowar INT NOT NULL,
  cht_IdCecha INT NOT NULL,
  UNIQUE KEY ux_cht (cht_IdTowar, cht_IdCecha)
);

-- Additional units of a good: 1 jm_Symbol = jm_Przelicznik base units (tw__Towar.tw_JednMiary).
CREATE TABLE IF NOT EXISTS tw_JednMiary (
  jm_Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  jm_IdTowar INT NOT NULL,
  jm_Symbol VARCHAR(10) NOT NULL,
  jm_Przelicznik DECIMAL(19,6) NOT NULL DEFAULT 1,
  UNIQUE KEY ux_jm (jm_IdTowar, jm_Symbol)
);

-- Prices of a good, one row per price level (tc_Poziom = tw_PoziomCen.twp_Id); tc_Narzut in percent.
CREATE TABLE IF NOT EXISTS tw_Cena (
  tc_Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  tc_IdTowar INT NOT NULL,
  tc_Poziom INT NOT NULL,
  tc_CenaNetto DECIMAL(19,4) NOT NULL DEFAULT 0,
  tc_Narzut DECIMAL(19,4) NOT NULL DEFAULT 0,
  UNIQUE KEY ux_tc (tc_IdTowar, tc_Poziom)
);

-- Stock of a good in a warehouse (base unit): st_StanRez reserved, st_StanMin minimum,
-- st_CenaMag the average warehouse price used for issues.
CREATE TABLE IF NOT EXISTS tw_Stan (
  st_TowId INT NOT NULL,
  st_MagId INT NOT NULL,
  st_Stan DECIMAL(19,4) NOT NULL DEFAULT 0,
  st_StanRez DECIMAL(19,4) NOT NULL DEFAULT 0,
  st_StanMin DECIMAL(19,4) NOT NULL DEFAULT 0,
  st_CenaMag DECIMAL(19,4) NOT NULL DEFAULT 0,
  PRIMARY KEY (st_TowId, st_MagId)
);

-- Customers; their name, full name, NIP and address are in adr__Ewid (adr_TypAdresu 1 = customer's address).
CREATE TABLE IF NOT EXISTS kh__Kontrahent (
  kh_Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  kh_Symbol VARCHAR(20) NOT NULL,
  kh_IdGrupa INT NULL,
  kh_EMail VARCHAR(100) NULL,
  kh_Telefon VARCHAR(30) NULL,
  UNIQUE KEY ux_kh_Symbol (kh_Symbol)
);

CREATE TABLE IF NOT EXISTS adr__Ewid (
  adr_Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  adr_IdObiektu INT NOT NULL,
  adr_TypAdresu INT NOT NULL DEFAULT 1,
  adr_Nazwa VARCHAR(50) NOT NULL,
  adr_NazwaPelna VARCHAR(255) NULL,
  adr_NIP VARCHAR(20) NULL,
  adr_Ulica VARCHAR(60) NULL,
  adr_Kod VARCHAR(10) NULL,
  adr_Miejscowosc VARCHAR(40) NULL,
  KEY ix_adr_obiekt (adr_IdObiektu, adr_TypAdresu)
);

-- Documents. dok_Typ: 9 MM, 10 PZ, 12 PW, 13 RW, 15 ZD, 16 ZK.
-- dok_MagId: the warehouse; dok_OdbiorcaId: the customer (ZK, PZ, ZD) or, on an MM, the target warehouse;
-- dok_PlatnikId: the document's contractor (Sfera's KontrahentId), also put in dok_OdbiorcaId when no receiver is given.
-- dok_Status: 0 saved, 1 wywołany, 2 odłożony (SubiektDokumentStatusEnum).
CREATE TABLE IF NOT EXISTS dok__Dokument (
  dok_Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  dok_Typ INT NOT NULL,
  dok_Nr INT NOT NULL,
  dok_NrPelny VARCHAR(30) NOT NULL,
  dok_DataWyst DATETIME NOT NULL,
  dok_MagId INT NOT NULL,
  dok_OdbiorcaId INT NULL,
  dok_PlatnikId INT NULL,
  dok_KatId INT NULL,
  dok_Uwagi VARCHAR(500) NULL,
  dok_Wystawil VARCHAR(40) NULL,
  dok_Status INT NOT NULL DEFAULT 0,
  dok_WartNetto DECIMAL(19,4) NOT NULL DEFAULT 0,
  dok_WartBrutto DECIMAL(19,4) NOT NULL DEFAULT 0,
  dok_TerminRealizacji DATETIME NULL,
  KEY ix_dok_typ (dok_Typ, dok_DataWyst)
);

-- Positions of a document. ob_Ilosc is in the unit ob_Jm; ob_IloscMag = ob_Ilosc * ob_Przelicznik in the base unit.
-- ob_CenaNetto: net price before discount per ob_Jm; ob_CenaMag: warehouse price per base unit.
CREATE TABLE IF NOT EXISTS dok_Pozycja (
  ob_Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ob_DokHanId INT NOT NULL,
  ob_Lp INT NOT NULL,
  ob_TowId INT NOT NULL,
  ob_Jm VARCHAR(10) NOT NULL,
  ob_Przelicznik DECIMAL(19,6) NOT NULL DEFAULT 1,
  ob_Ilosc DECIMAL(19,4) NOT NULL DEFAULT 0,
  ob_IloscMag DECIMAL(19,4) NOT NULL DEFAULT 0,
  ob_CenaNetto DECIMAL(19,4) NOT NULL DEFAULT 0,
  ob_CenaMag DECIMAL(19,4) NOT NULL DEFAULT 0,
  ob_WartNetto DECIMAL(19,4) NOT NULL DEFAULT 0,
  ob_Opis VARCHAR(255) NULL,
  KEY ix_ob_dok (ob_DokHanId, ob_Lp)
);
