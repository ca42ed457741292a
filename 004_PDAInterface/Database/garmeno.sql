-- Schema of PDAInterface's local database (Database/garmeno.sdf, an SQLite file through the SQL CE
-- stand-in). FEJ/TETEL/TETEL_SARS take the documents of the handhelds (the columns of the handheld's
-- own tables, 005_Garmeno/garmeno.sql, plus those that AdbInterface.Leltar and the XML transfer
-- write); the master-data tables are the ones VismaClass.Betolt fills.
-- The empty garmeno.sdf beside this file is made from it:
--   rm -f garmeno.sdf; sqlite3 garmeno.sdf < garmeno.sql
CREATE TABLE fej (id INT PRIMARY KEY, tipus NVARCHAR(10), bizonylatszam INT, ei NVARCHAR(10), gepszam NVARCHAR(20),
  dolgozo NVARCHAR(20), raktar NVARCHAR(20), tarhely NVARCHAR(50), nyitas_datuma DATETIME, tetelszam INT,
  lezarva DATETIME, csomagszam SMALLINT, partner NVARCHAR(20), megrendeles NVARCHAR(50), beerkezett DATETIME,
  ellenorzo_nyomt DATETIME, teteles_nyomt DATETIME, pda_kod NVARCHAR(50), datum DATETIME, hatarido DATETIME,
  aruft NUMERIC(18,4), bruttoft NUMERIC(18,4), kiegyft NUMERIC(18,4), bizszam NVARCHAR(50), zarolva BIT,
  filenev NVARCHAR(100), fejazonosito NVARCHAR(50));
CREATE TABLE tetel (id INT PRIMARY KEY, fej_id INT, cikkszam NVARCHAR(30), me NVARCHAR(10), mennyiseg NUMERIC(18,4),
  azon_kod NVARCHAR(50), azon_kod_tipus NVARCHAR(5), azon_me NVARCHAR(10), azon_mennyiseg NUMERIC(18,4),
  szallco NVARCHAR(50), egysegar NUMERIC(18,4), datum DATETIME, szallito NVARCHAR(20), ear_netto NUMERIC(18,4),
  ear_brutto NUMERIC(18,4), ear_akcios NUMERIC(18,4), ear_gonygoleg NUMERIC(18,4), szorzo NUMERIC(18,4),
  rendelt_mennyiseg NUMERIC(18,4), doboz NVARCHAR(20), arkategoria INT, minrend NUMERIC(18,4), bonthato NVARCHAR(1),
  szallco_szorzo NUMERIC(18,4), cikk_id INT, rendelt_tetelszam INT, lot NVARCHAR(50), fach NVARCHAR(50),
  megjegyzes NVARCHAR(200));
CREATE TABLE tetel_sars (id INTEGER PRIMARY KEY, tetel_id INT, cikk INT, mennyiseg NUMERIC(18,4), sars NVARCHAR(50),
  lejarat DATETIME, gyartas DATETIME, doboz NVARCHAR(20));
CREATE TABLE afa (id INT PRIMARY KEY, kod NVARCHAR(10), nev NVARCHAR(50), szazalek NUMERIC(5,2));
CREATE TABLE raktar (id INTEGER PRIMARY KEY, kod NVARCHAR(20), nev NVARCHAR(100));
CREATE TABLE dolgozo (id INTEGER PRIMARY KEY, kod NVARCHAR(20), nev NVARCHAR(100), pin NVARCHAR(20), vonalkod NVARCHAR(50));
CREATE TABLE cikkcsoport (id INT PRIMARY KEY, kod NVARCHAR(20), nev NVARCHAR(100));
CREATE TABLE partner (id INT PRIMARY KEY, kod NVARCHAR(20), nev NVARCHAR(100), tipus NVARCHAR(1));
CREATE TABLE bolt (id INT PRIMARY KEY, kod NVARCHAR(20), nev NVARCHAR(100));
CREATE TABLE cikk (id INT PRIMARY KEY, nev NVARCHAR(100), me NVARCHAR(10), gy_kod NVARCHAR(20), afa_szazalek NUMERIC(5,2),
  egesz NVARCHAR(1), ear_beszer NUMERIC(18,4), betet_brutto NUMERIC(18,4), gongyoleg_id INT, szavatossag INT,
  cikkcsoport INT, cikkszam NVARCHAR(30), ear_brutto NUMERIC(18,4), ear_netto NUMERIC(18,4), ear_abrutto NUMERIC(18,4),
  afa_kod NVARCHAR(10), nev1 NVARCHAR(100), nev2 NVARCHAR(100), akc_tol DATETIME, akc_ig DATETIME,
  tarhely NVARCHAR(50), gyariszam INT);
CREATE TABLE cikk_kod (id INTEGER PRIMARY KEY, cikk_id INT, tipus NVARCHAR(1), kod NVARCHAR(50), me NVARCHAR(10),
  szorzo NUMERIC(18,4), szallito NUMERIC(18,0), rendelheto NVARCHAR(1), minrend NUMERIC(18,4), bonthato NVARCHAR(1),
  suly NVARCHAR(1));
CREATE TABLE cikk_keszlet (id INTEGER PRIMARY KEY, cikkszam NVARCHAR(30), raktar NVARCHAR(20), telephely NVARCHAR(20),
  sars NVARCHAR(50), lejarat DATETIME, mennyiseg NUMERIC(18,4));
