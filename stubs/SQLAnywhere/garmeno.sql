-- The SQL Anywhere server's database for Garmeno (parameter 6001 = "3"), empty: the tables that the
-- SQL Anywhere mode reads (Database/asaLogic.cs, Bolti/initClass.cs), the handheld's master data
-- under the pda_ names that asaLogic gives them, the documents, and the picking tables. Column types
-- that SQL Anywhere and this stand-in's SQLite both take; text compares without case (NOCASE), as on
-- the server. Make the stand-in's database file (README):
--   sqlite3 garmeno.db < garmeno.sql
CREATE TABLE pda_dolgozo (id INT PRIMARY KEY, kod NVARCHAR(20) COLLATE NOCASE, nev NVARCHAR(100) COLLATE NOCASE);
CREATE TABLE pda_raktar (id INT PRIMARY KEY, kod NVARCHAR(20) COLLATE NOCASE, nev NVARCHAR(100) COLLATE NOCASE);
CREATE TABLE pda_afa (kod NVARCHAR(10) COLLATE NOCASE PRIMARY KEY, nev NVARCHAR(50) COLLATE NOCASE, szazalek NUMERIC(5,2));
CREATE TABLE pda_partner (id INT PRIMARY KEY, kod NVARCHAR(20) COLLATE NOCASE, nev NVARCHAR(100) COLLATE NOCASE, varos NVARCHAR(50) COLLATE NOCASE, utca NVARCHAR(100) COLLATE NOCASE, tipus NVARCHAR(1) COLLATE NOCASE);
CREATE TABLE pda_cikk (id INT PRIMARY KEY, cikkszam NVARCHAR(30) COLLATE NOCASE, nev NVARCHAR(100) COLLATE NOCASE, nev2 NVARCHAR(100) COLLATE NOCASE, me NVARCHAR(10) COLLATE NOCASE,
  szavatossag INT, egyedi NVARCHAR(1) COLLATE NOCASE, egesz NVARCHAR(1) COLLATE NOCASE, ear_beszer NUMERIC(18,4), ear_netto NUMERIC(18,4), ear_brutto NUMERIC(18,4),
  ear_abrutto NUMERIC(18,4), betet_brutto NUMERIC(18,4), afa_kod NVARCHAR(10) COLLATE NOCASE, gongyoleg_id INT,
  megjegyzes NVARCHAR(200) COLLATE NOCASE, akc_tol DATETIME, akc_ig DATETIME);
CREATE TABLE pda_cikk_kod (id INT PRIMARY KEY, cikk_id INT, kod NVARCHAR(50) COLLATE NOCASE, tipus NVARCHAR(1) COLLATE NOCASE, szorzo NUMERIC(18,4),
  me NVARCHAR(10) COLLATE NOCASE, szallito INT, rendelheto NVARCHAR(1) COLLATE NOCASE, minrend NUMERIC(18,4), bonthato NVARCHAR(1) COLLATE NOCASE);
CREATE TABLE bolt (kod NVARCHAR(20) COLLATE NOCASE PRIMARY KEY, nev NVARCHAR(100) COLLATE NOCASE);
CREATE TABLE arkategoria (id INT PRIMARY KEY, kod NVARCHAR(10) COLLATE NOCASE);
CREATE TABLE cikk_ar (id INT PRIMARY KEY, cikk_id INT, arkategoria INT, netto NUMERIC(18,4), brutto NUMERIC(18,4), tol DATETIME, ig DATETIME);
CREATE TABLE cikk_keszlet (cikkszam NVARCHAR(30) COLLATE NOCASE, raktar NVARCHAR(20) COLLATE NOCASE, mennyiseg NUMERIC(18,4), PRIMARY KEY (cikkszam, raktar));
CREATE TABLE fej (id INT PRIMARY KEY, tipus NVARCHAR(10) COLLATE NOCASE, bizonylatszam INT, ei NVARCHAR(10) COLLATE NOCASE, gepszam NVARCHAR(20) COLLATE NOCASE,
  dolgozo NVARCHAR(20) COLLATE NOCASE, raktar NVARCHAR(20) COLLATE NOCASE, tarhely NVARCHAR(50) COLLATE NOCASE, nyitas_datuma DATETIME, tetelszam INT,
  lezarva DATETIME, csomagszam SMALLINT, partner NVARCHAR(20) COLLATE NOCASE, megrendeles NVARCHAR(50) COLLATE NOCASE, beerkezett DATETIME,
  ellenorzo_nyomt DATETIME, teteles_nyomt DATETIME, pda_kod NVARCHAR(50) COLLATE NOCASE, datum DATETIME, hatarido DATETIME,
  aruft NUMERIC(18,4), bruttoft NUMERIC(18,4), kiegyft NUMERIC(18,4), bizszam NVARCHAR(50) COLLATE NOCASE, zarolva BIT,
  filenev NVARCHAR(100) COLLATE NOCASE, fejazonosito NVARCHAR(50) COLLATE NOCASE);
CREATE TABLE tetel (id INT PRIMARY KEY, fej_id INT, cikkszam NVARCHAR(30) COLLATE NOCASE, me NVARCHAR(10) COLLATE NOCASE, mennyiseg NUMERIC(18,4),
  azon_kod NVARCHAR(50) COLLATE NOCASE, azon_kod_tipus NVARCHAR(5) COLLATE NOCASE, azon_me NVARCHAR(10) COLLATE NOCASE, azon_mennyiseg NUMERIC(18,4),
  szallco NVARCHAR(50) COLLATE NOCASE, egysegar NUMERIC(18,4), datum DATETIME, szallito NVARCHAR(20) COLLATE NOCASE, ear_netto NUMERIC(18,4),
  ear_brutto NUMERIC(18,4), ear_akcios NUMERIC(18,4), ear_gonygoleg NUMERIC(18,4), szorzo NUMERIC(18,4),
  rendelt_mennyiseg NUMERIC(18,4), doboz NVARCHAR(20) COLLATE NOCASE, arkategoria INT, minrend NUMERIC(18,4), bonthato NVARCHAR(1) COLLATE NOCASE,
  szallco_szorzo NUMERIC(18,4), cikk_id INT, rendelt_tetelszam INT);
CREATE TABLE tetel_sars (id INTEGER PRIMARY KEY, tetel_id INT, cikk INT, mennyiseg NUMERIC(18,4), sars NVARCHAR(50) COLLATE NOCASE);
-- picking (Kiszedő on the S3000 menu): orders, their lines, and the recipes of the lines
CREATE TABLE yam_bmrendfej (sorszam INT PRIMARY KEY, szallito INT, iktatoszam INT, bizdatum DATETIME, kiszedes VARCHAR(1) COLLATE NOCASE,
  kiszedo_dolgozo INT, kiszedo_status VARCHAR(1) COLLATE NOCASE, kiszedo_datum DATETIME);
CREATE TABLE yam_bmrendtet (sorszam INT PRIMARY KEY, fejsorszam INT, cikkszam INT, mennyiseg NUMERIC(18,4), kiszedo NUMERIC(18,4));
CREATE TABLE re_fej (sorszam INT PRIMARY KEY, megjegyzes VARCHAR(10) COLLATE NOCASE);
CREATE TABLE yam_bmrendtet_recept (sorszam INT PRIMARY KEY, yam_bmrendtet INT, cikk INT, mennyiseg NUMERIC(18,4), re_fej INT);
