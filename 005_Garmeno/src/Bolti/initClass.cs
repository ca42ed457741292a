/*
 * Builds the named data tables that the rest of the program reads from Program.Database, and shows
 * a progress window while it does so. The constructor opens the connection and adds two columns if
 * they are absent. It then calls CreateTable step by step, choosing the SQL by the runtime type of
 * Program.Database and by Parameter settings, and attaches DataColumn expressions that format
 * multi-line grid text. The column probe must run before any table selects fej.* or tetel.*, and
 * every step runs between Open and the Close in the finally block. Only DOLGOZO and RAKTAR are
 * passed to Fill here; the other tables are created with named parameters whose values are not set
 * in this code.
 */
using System;

using System.Data;

using Garmeno;
using Garmeno.Database;
using Garmeno.Base;
using OpusControls;

namespace Garmeno.Bolti
{
    /// <summary>
    /// All work happens in the constructor and the class keeps no fields, so creating an instance
    /// is what performs the setup.
    /// </summary>
    class initClass
    {


        /// <summary>
        /// Runs synchronously on the calling thread; any failure is shown in a message box and
        /// rethrown, and the connection is closed in either case.
        /// </summary>
        public initClass()
        {
            // Opened once for all the steps below; the finally block closes it, so callers cannot
            // rely on it staying open afterwards.
            Program.Database.Open();
            try
            {
                // The progress bar runs from 1 to 13, one value per step, and Update is called
                // after label changes so the window repaints while the loading blocks the thread.
                initForm progressForm = new initForm();

                progressForm.progressBar1.Maximum = 13;
                progressForm.Show();
                progressForm.titleButton.Text = "Dolgozók...";
                progressForm.progressBar1.Value = 1;
                progressForm.Update();
                // On liteLogic the list is ordered with COLLATE NOCASE, so names sort
                // case-insensitively; other engines use the plain ORDER BY.
                if (Program.Database is liteLogic)
                    Program.Database.CreateTable("DOLGOZO", "SELECT * FROM dolgozo ORDER BY nev COLLATE NOCASE", false);
                else
                    Program.Database.CreateTable("DOLGOZO", "SELECT * FROM dolgozo ORDER BY nev", false);

                progressForm.titleButton.Text = "Dolgozók feltöltése...";
                progressForm.progressBar1.Value = 2;
                progressForm.Update();
                Program.Database.Fill("DOLGOZO", false);
                progressForm.titleButton.Text = "Raktárak...";
                progressForm.progressBar1.Value = 3;
                progressForm.Update();
                Program.Database.CreateTable("RAKTAR", "SELECT * FROM raktar ORDER BY kod", false);
                progressForm.titleButton.Text = "Raktárak feltöltése...";
                progressForm.progressBar1.Value = 4;
                progressForm.Update();

                Program.Database.Fill("RAKTAR", false);

                progressForm.titleButton.Text = "Bizonylatok...";
                progressForm.progressBar1.Value = 5;
                progressForm.Update();

                // Probes for FEJAZONOSITO by selecting it, and any exception is taken to mean the
                // column is absent; this must run before FEJ and TETEL are created, since their
                // queries select fej.* and tetel.*.
                try
                {
                    Program.Database.ExecSQL("SELECT FEJAZONOSITO FROM Fej");
                }
                catch
                {

                    // Both columns are added together, keyed only on the Fej probe, with the type
                    // spelled per engine; other engine types get no ALTER. If either ALTER throws,
                    // the exception leaves this catch and reaches the outer handler.
                    if (Program.Database is liteLogic)
                    {
                        Program.Database.ExecSQL("ALTER TABLE Fej ADD FEJAZONOSITO VARCHAR(50)");
                        Program.Database.ExecSQL("ALTER TABLE Tetel ADD CIKK_ID INTEGER");
                    }
                    else if (Program.Database is ceLogic)
                    {
                        Program.Database.ExecSQL("ALTER TABLE Fej ADD FEJAZONOSITO NVARCHAR(50)");
                        Program.Database.ExecSQL("ALTER TABLE Tetel ADD CIKK_ID INTEGER");
                    }
                }
                
                // Selects headers of the given @tipus that have an opening date and no closing
                // date, plus the one header with @id even if it is closed; the left join on
                // partner.kod keeps headers without a partner, with partnernev null.
                Program.Database.CreateTable("FEJ", "SELECT fej.*,partner.nev as partnernev,partner.id as partner_id FROM fej LEFT OUTER JOIN partner ON (partner.kod=fej.partner) WHERE ((fej.tipus=@tipus AND fej.nyitas_datuma IS NOT NULL AND fej.lezarva IS NULL) OR (fej.id=@id))", 
                    new sqlpar[] { new sqlpar { tipus = typeof(string), nev = "@tipus" }, new sqlpar { tipus = typeof(int), nev = "@id" } }, 
                    true);

                progressForm.titleButton.Text = "Bizonylat tételek...";
                progressForm.progressBar1.Value = 6;
                progressForm.Update();

                // Parameter 6006 falls back to "1" when unset, and only the value "2" affects the
                // branch choice below.
                string rendakcF = Parameter.Instance.GetValue(6006) ?? "1";

                DataTable tbl;
                // The three variants differ only in AKCERV. WORKMODE "2" gives a null VARCHAR(40).
                // Otherwise a null NVARCHAR(40) is used when rendakcF is not "2", WORKMODE is not
                // "3" and INFORMATION_SCHEMA reports no AKC_TOL column on CIKK. In every other
                // case AKCERV is built from cikk.akc_tol and akc_ig, which needs both columns to
                // exist. Because && short-circuits, the schema query runs only when the first two
                // tests pass, so with rendakcF "2" the last branch is taken unchecked.
                if (Parameter.Instance.GetValue(Parameter.paramNames.WORKMODE) == "2")
                {
                    tbl = Program.Database.CreateTable("TETEL", "SELECT tetel.*," +
                                                                "cikk.nev as CIKKNEV,cikk.szavatossag,cikk.egyedi,cikk.id as cikkid,tetel.egysegar,tetel.rendelt_mennyiseg,cikk.egesz,cikk.ear_beszer," +
                                                                "CAST(null as VARCHAR(40)) as AKCERV,CIKK.EAR_BRUTTO,CIKK.EAR_ABRUTTO,0.0 AS KESZLET " +
                                                                "FROM tetel " +
                                                                "LEFT OUTER JOIN cikk ON (cikk.cikkszam=tetel.cikkszam) WHERE tetel.fej_id=@fej_id ORDER BY tetel.id",
                                                                new sqlpar[] { new sqlpar { nev = "@fej_id", tipus = typeof(int) } }, true);
                }
                else if (rendakcF != "2" && Parameter.Instance.GetValue(Parameter.paramNames.WORKMODE) != "3" && Convert.ToInt32(Program.Database.ExecuteScalar("SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='CIKK' AND COLUMN_NAME='AKC_TOL'"))==0)
                {
                    tbl = Program.Database.CreateTable("TETEL", "SELECT tetel.*," +
                                                                "cikk.nev as CIKKNEV,cikk.szavatossag,cikk.egyedi,cikk.id as cikkid,tetel.egysegar,tetel.rendelt_mennyiseg,cikk.egesz,cikk.ear_beszer," +
                                                                "CAST(null AS NVARCHAR(40)) as AKCERV,CIKK.EAR_BRUTTO,CIKK.EAR_ABRUTTO,0.0 AS KESZLET " +
                                                                "FROM tetel " +
                                                                "LEFT OUTER JOIN cikk ON (cikk.cikkszam=tetel.cikkszam) WHERE tetel.fej_id=@fej_id ORDER BY tetel.id",
                                                                new sqlpar[] { new sqlpar { nev = "@fej_id", tipus = typeof(int) } }, true);
                    
                }
                else
                {
                    tbl = Program.Database.CreateTable("TETEL", "SELECT tetel.*," +
                                                                "cikk.nev as CIKKNEV,cikk.szavatossag,cikk.egyedi,cikk.id as cikkid,tetel.egysegar,tetel.rendelt_mennyiseg,cikk.egesz,cikk.ear_beszer," +
                                                                "CAST(cikk.akc_tol as NVARCHAR(20))+' - '+CAST(cikk.akc_ig as NVARCHAR(20)) as AKCERV,CIKK.EAR_BRUTTO,CIKK.EAR_ABRUTTO,0.0 AS KESZLET " +
                                                                "FROM tetel " +
                                                                "LEFT OUTER JOIN cikk ON (cikk.cikkszam=tetel.cikkszam) WHERE tetel.fej_id=@fej_id ORDER BY tetel.id",
                                                                new sqlpar[] { new sqlpar { nev = "@fej_id", tipus = typeof(int) } }, true);
                }



                // Builds three lines per item: the name, or AZON_KOD when no article matched; then
                // quantity, unit, ordered quantity and unit price; then article number and code.
                // Rendelt appears only for a non-null rendelt_mennyiseg, Egységár only for a
                // non-null, non-zero egysegar, and Szállító only for a non-empty szallco, while a
                // null CIKKSZAM shows as asterisks. MENNYISEG 2.5 passes through Single and
                // becomes the text "2.5".
                tbl.Columns.Add("GRIDOSZLOP",typeof(string),"ISNULL(CIKKNEV,AZON_KOD)+'\r\n'+ISNULL(CONVERT(CONVERT(MENNYISEG,'System.Single'),'System.String'),'')+' '+ISNULL(AZON_ME,'')+'  '+IIF(rendelt_mennyiseg IS NULL,'','Rendelt: '+CONVERT(RENDELT_MENNYISEG,'System.String')+' ') + IIF(ISNULL(egysegar,0)=0,'','  Egységár:'+CONVERT(CONVERT(egysegar,'System.Single'),'System.String'))+IIF(ISNULL(szallco,'')='','','Szállító: '+szallco)+'\r\nCikksz: '+ISNULL(CIKKSZAM,'*********')+'  Kód: '+ISNULL(AZON_KOD,'')");
                // Names longer than 32 characters wrap: a 40-character CIKKNEV shows characters
                // 1–32, a line break, then the rest from character 33, because SUBSTRING is
                // 1-based. The last line adds KESZLET, which the query sets to 0.0 on every row,
                // so it reads 0 unless the column is written after loading.
                tbl.Columns.Add("FELTOSZLOP",typeof(string),"ISNULL(IIF(LEN(CIKKNEV)>32,SUBSTRING(CIKKNEV,1,32)+'\r\n'+SUBSTRING(CIKKNEV,33,LEN(CIKKNEV)), CIKKNEV),AZON_KOD)+'\r\n'+ISNULL(CONVERT(CONVERT(MENNYISEG,'System.Single'),'System.String'),'')+' '+ISNULL(AZON_ME,'')+'  Készlet: '+ISNULL(CONVERT(CONVERT(KESZLET,'System.Single'),'System.String'),'') ");
                
                // With osszmennyiseg set, OSSZMENNY is an aggregate over all rows, so every row
                // carries the same total, for example 5.5 for items of 2 and 3.5; otherwise it is
                // the constant 0.
                if (Parameter.Instance.osszmennyiseg)
                    tbl.Columns.Add("OSSZMENNY", typeof(decimal), "SUM(MENNYISEG)");
                else
                    tbl.Columns.Add("OSSZMENNY", typeof(decimal), "0");

                // Expression columns are read-only and cannot be changed, so they are skipped;
                // every other column, including joined ones such as CIKKNEV and the KESZLET
                // placeholder, becomes writable in memory.
                foreach (DataColumn col in tbl.Columns)
                    if (col.Expression==string.Empty)
                        col.ReadOnly = false;

                // Joins each item twice. focikk is the article matching the item's cikkszam, and
                // cikk is the article that focikk's gongyoleg_id points to, so the name and price
                // columns describe the linked article and gcikkszam gives its number. The inner
                // joins drop items without such a link.
                Program.Database.CreateTable("TETEL_GONGYOLEG", "SELECT tetel.*," +
                                                                    "cikk.nev as CIKKNEV,cikk.szavatossag,cikk.egyedi,cikk.id as cikkid,tetel.egysegar,tetel.rendelt_mennyiseg,cikk.egesz,cikk.ear_beszer,cikk.cikkszam as gcikkszam " +
                                                                    "FROM tetel JOIN cikk focikk ON (focikk.cikkszam=tetel.cikkszam) JOIN cikk ON (cikk.id=focikk.gongyoleg_id) WHERE tetel.fej_id=@fej_id ORDER BY tetel.id",
                                                                    new sqlpar[] { new sqlpar { nev = "@fej_id", tipus = typeof(int) } }, false);

                progressForm.titleButton.Text = "Kódok...";
                progressForm.progressBar1.Value = 7;
                progressForm.Update();

                // Looks up articles by any of their codes; COALESCE makes codes without a szallito
                // sort as 0, ahead of codes whose szallito id is above 0.
                tbl = Program.Database.CreateTable("KOD", "SELECT cikk.*,cikk_kod.kod kkod,cikk_kod.tipus ktipus,cikk_kod.szorzo kszorzo,cikk_kod.me kme,cikk_kod.cikk_id,cikk.megjegyzes FROM cikk JOIN cikk_kod ON (cikk.id=cikk_kod.cikk_id) WHERE cikk_kod.kod=@kod ORDER BY COALESCE(cikk_kod.szallito,0) ", new sqlpar[] { new sqlpar { nev = "@kod", tipus = typeof(string) } }, false);

                // On a primary screen wider than 250 pixels names split after 25 characters,
                // otherwise after 20; a 30-character name on the wide layout shows characters
                // 1–25, then a new line from character 26, then CIKKSZAM.
                if (System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width > 250)
                    tbl.Columns.Add("GRIDOSZLOP", typeof(string), "IIF(LEN(NEV)>25,SUBSTRING(NEV,1,25)+'\r\n'+SUBSTRING(NEV,26,LEN(NEV)-24),NEV)+'\r\n'+CIKKSZAM");
                else
                    tbl.Columns.Add("GRIDOSZLOP", typeof(string), "IIF(LEN(NEV)>20,SUBSTRING(NEV,1,20)+'\r\n'+SUBSTRING(NEV,21,LEN(NEV)-19),NEV)+'\r\n'+CIKKSZAM");

                progressForm.titleButton.Text = "Száll. kódok...";
                progressForm.progressBar1.Value = 8;
                progressForm.Update();

                // Lists the 'S'-type codes of one article with the partner named by szallito. Null
                // values default to 'I' for rendelheto and bonthato and to 1 for minrend, and
                // DISTINCT drops duplicate rows from the join.
                DataTable szallTabla = Program.Database.CreateTable("SZALLCO", "SELECT DISTINCT cikk_kod.kod,partner.nev,partner.kod as partnerkod,COALESCE(cikk_kod.rendelheto,'I') as rendelheto,COALESCE(cikk_kod.minrend,1) as minrend,COALESCE(cikk_kod.bonthato,'I') as bonthato,cikk_kod.szorzo,cikk_kod.me FROM cikk_kod JOIN partner ON (partner.id=cikk_kod.szallito) WHERE cikk_kod.cikk_id=@cikk_id AND cikk_kod.tipus='S' ", new sqlpar[] { new sqlpar { nev = "@cikk_id", tipus = typeof(long) } }, false);
                // For example, KOD "A1" with me null and szorzo 6 gives "A1    (6)" on the first
                // line and the partner name on the second.
                szallTabla.Columns.Add("GRIDOSZLOP", typeof(string), "KOD+'   '+ISNULL(me,'')+ ' (' + CONVERT(szorzo,'System.String')+')'+'\r\n'+NEV");

                progressForm.titleButton.Text = "Száll. kódok2...";
                progressForm.progressBar1.Value = 9;
                progressForm.Update();

                // Same columns and grid text as SZALLCO, narrowed to one supplier through
                // @szallito; szallTabla is reused only to reach the new table.
                szallTabla = Program.Database.CreateTable("SZALLCO_PARTNER", "SELECT DISTINCT cikk_kod.kod,partner.nev,partner.kod as partnerkod,COALESCE(cikk_kod.rendelheto,'I') as rendelheto,COALESCE(cikk_kod.minrend,1) as minrend,COALESCE(cikk_kod.bonthato,'I') as bonthato,cikk_kod.szorzo,cikk_kod.me FROM cikk_kod JOIN partner ON (partner.id=cikk_kod.szallito) WHERE cikk_id=@cikk_id AND szallito=@szallito AND cikk_kod.tipus='S' ", new sqlpar[] { new sqlpar { nev = "@cikk_id", tipus = typeof(long) }, new sqlpar { nev = "@szallito", tipus = typeof(long) } }, false);
                szallTabla.Columns.Add("GRIDOSZLOP", typeof(string), "KOD+'   '+ISNULL(me,'')+ ' (' + CONVERT(szorzo,'System.String')+')'+'\r\n'+NEV");

                progressForm.titleButton.Text = "Biz. tallózó...";
                progressForm.progressBar1.Value = 10;

                // Only on fbLogic is the browse list limited by device. A header is kept when
                // pda_kod is empty, is null (COALESCE turns it into the device id) or equals this
                // device's id. A null id becomes the empty string, and single quotes are doubled
                // because the id is spliced into SQL literals; other engines list every header.
                if (Program.Database is Garmeno.Database.fbLogic)
                {
                    string deviceId = (PDAInfo.GetDeviceID() ?? "").Replace("'", "''");
                    // Excludes CIM and FELT headers and lists the highest id first; NYITAS_DATUMA
                    // holds the closing date when there is one and the opening date otherwise,
                    // cast to text.
                    tbl = Program.Database.CreateTable("FEJTALLOZO", "SELECT fej.tipus,COALESCE('Tárhely : '+fej.tarhely+' '+fej.ei,'')+COALESCE(' Raktár:'+fej.raktar,'') as tarhely,fej.id,CAST(COALESCE(fej.lezarva,fej.nyitas_datuma) as varchar(28)) as NYITAS_DATUMA,fej.lezarva,COALESCE(partner.nev,'') as partnernev,COALESCE(partner.varos,'') as varos,COALESCE(partner.utca,'') as utca,partner.id as partner_id,fej.filenev,fej.lezarva,COALESCE('Bizsz:'+fej.bizszam,'') as bizsz,fej.bizszam,COALESCE(fej.tetelszam,0) as tetelszam,fej.megrendeles FROM fej LEFT OUTER JOIN partner ON (fej.partner=partner.kod) WHERE fej.tipus NOT IN ('CIM','FELT') AND (pda_kod='' OR COALESCE(pda_kod,'" + deviceId + "')='" + deviceId + "') ORDER BY fej.id DESC", false);
                }
                else
                    tbl = Program.Database.CreateTable("FEJTALLOZO", "SELECT fej.tipus,COALESCE('Tárhely : '+fej.tarhely+' '+fej.ei,'')+COALESCE(' Raktár:'+fej.raktar,'') as tarhely,fej.id,CAST(COALESCE(fej.lezarva,fej.nyitas_datuma) as nvarchar(18)) as NYITAS_DATUMA,fej.lezarva,COALESCE(partner.nev,'') as partnernev,COALESCE(partner.varos,'') as varos,COALESCE(partner.utca,'') as utca,partner.id as partner_id,fej.filenev,fej.lezarva,COALESCE('Bizsz:'+fej.bizszam,'') as bizsz,fej.bizszam,COALESCE(fej.tetelszam,0) as tetelszam,fej.megrendeles FROM fej LEFT OUTER JOIN partner ON (fej.partner=partner.kod) WHERE fej.tipus NOT IN ('CIM','FELT') ORDER BY fej.id DESC", false);



                // The first grid cell shows tipus over the item count, which COALESCE in the query
                // makes 0 when tetelszam is null.
                tbl.Columns.Add("GRIDOSZLOP1", typeof(String), "tipus+'\r\n'+CONVERT(tetelszam,'System.String')");

                // For REN and BEV the first line is the partner name and the second starts with
                // bizszam, or megrendeles when bizszam is null; other types show storage text plus
                // partner name. The status reads 'Lezárva: ' when lezarva is set and 'Nyitva: '
                // otherwise, followed by NYITAS_DATUMA. When both dates are null, 'Megrendelés: '
                // and megrendeles appear instead.
                tbl.Columns.Add("GRIDOSZLOP", typeof(string), "IIF(tipus='REN' or tipus='BEV',PARTNERNEV,IIF((TARHELY+PARTNERNEV)='','',TARHELY+PARTNERNEV))+'\r\n'+IIF(tipus='REN' or tipus='BEV',ISNULL(bizszam,megrendeles)+'  ','')+IIF (nyitas_datuma IS NOT NULL,IIF (lezarva IS NOT NULL,'Lezárva: ','Nyitva: ')+CONVERT(NYITAS_DATUMA,'System.String'),'Megrendelés: '+megrendeles)");

                // As for TETEL, every non-expression column of the browse table becomes writable.
                foreach (DataColumn col in tbl.Columns)
                    if (col.Expression == string.Empty)
                        col.ReadOnly = false;

                progressForm.titleButton.Text = "Árufeltöltés...";
                progressForm.progressBar1.Value = 10;

                // The date is formatted per engine, with strftime on SQLite, a cast on Firebird
                // (which has no CONVERT) and style 120 (yyyy-mm-dd hh:mi:ss) elsewhere. Upload
                // lists run oldest first.
                if (Program.Database is liteLogic)
                    tbl = Program.Database.CreateTable("FELTOLTTALLOZO", "SELECT fej.id, strftime('%Y-%m-%d  %H:%M',fej.DATUM) as datum,COALESCE(fej.megrendeles,'') as megjegyzes,COALESCE(dolgozo.nev,'') as dolgozonev,COALESCE(fej.tetelszam,0) as tetelszam FROM fej LEFT OUTER JOIN Dolgozo ON (Dolgozo.Kod=fej.dolgozo) WHERE fej.tipus='FELT' ORDER BY fej.datum ASC", false);
                else if (Program.Database is fbLogic)
                    tbl = Program.Database.CreateTable("FELTOLTTALLOZO", "SELECT fej.id,CAST(fej.DATUM AS VARCHAR(24)) as datum,COALESCE(fej.megrendeles,'') as megjegyzes,COALESCE(dolgozo.nev,'') as dolgozonev,COALESCE(fej.tetelszam,0) as tetelszam FROM fej LEFT OUTER JOIN Dolgozo ON (Dolgozo.Kod=fej.dolgozo) WHERE fej.tipus='FELT' ORDER BY fej.datum ASC", false);
                else
                    tbl = Program.Database.CreateTable("FELTOLTTALLOZO", "SELECT fej.id,CONVERT(NVARCHAR(20),fej.DATUM,120) as datum,COALESCE(fej.megrendeles,'') as megjegyzes,COALESCE(dolgozo.nev,'') as dolgozonev,COALESCE(fej.tetelszam,0) as tetelszam FROM fej LEFT OUTER JOIN Dolgozo ON (Dolgozo.Kod=fej.dolgozo) WHERE fej.tipus='FELT' ORDER BY fej.datum ASC", false);

                // A row with tetelszam 12 and an empty megjegyzes gets the second line "12 tétel
                // ".
                tbl.Columns.Add("GRIDOSZLOP", typeof(string), "datum+'   '+dolgozonev+'\r\n'+CONVERT(tetelszam,'System.String')+' tétel  '+megjegyzes");

                foreach (DataColumn col in tbl.Columns)
                    if (col.Expression == string.Empty)
                        col.ReadOnly = false;

                progressForm.titleButton.Text = "Utolsó csomag...";
                progressForm.progressBar1.Value = 11;
                progressForm.Update();

                // Returns raktar, dolgozo and tarhely of one header, but only when that header's
                // tipus is LEL; any other id yields no row.
                Program.Database.CreateTable("UTOLSOCSOMAG", "SELECT raktar,dolgozo,tarhely FROM fej WHERE tipus='LEL' AND id=@id ", new sqlpar[] { new sqlpar { nev = "@id", tipus = typeof(int) } }, false);

                progressForm.titleButton.Text = "Gyári számok...";
                progressForm.progressBar1.Value = 12;
                progressForm.Update();

                // Rows of tetel_sars for a single item, selected by @tetel_id.
                Program.Database.CreateTable("GYSZAMTALLOZO", "SELECT * FROM tetel_sars WHERE tetel_id=@tetel_id ", new sqlpar[] { new sqlpar { nev = "@tetel_id", tipus = typeof(int) } }, true);
                
                progressForm.titleButton.Text = "Anonym kódok...";
                progressForm.progressBar1.Value = 13;
                progressForm.Update();

                // Items of one header whose cikkszam is null, meaning items not tied to an article
                // number.
                Program.Database.CreateTable("ANONYM", "SELECT * FROM tetel WHERE fej_id=@fej_id AND cikkszam IS NULL", new sqlpar[] { new sqlpar { nev = "@fej_id", tipus = typeof(int) } }, false);

                // Every article name, unfiltered and unordered.
                Program.Database.CreateTable("CIMKE", "SELECT nev FROM cikk ", false);

                // Any failure creating BOLT is swallowed, so the steps after it still run.
                try
                {
                    Program.Database.CreateTable("BOLT", "SELECT kod,nev FROM bolt ", false);
                }
                catch
                { };

                // Only on ceLogic and liteLogic. Per afa code, brutto sums price times mennyiseg
                // and rounds to a whole number, where price is ear_abrutto unless that is 0 or
                // null, in which case ear_brutto is used. netto equals brutto at szazalek 0;
                // otherwise it is brutto divided by 1 + szazalek/100, rounded again. For example,
                // brutto 1270 at szazalek 27 gives 1270 / 1.27 = 1000.
                if (Program.Database is ceLogic || Program.Database is liteLogic)
                {

                    string sqlstr = "select afa.kod,afa.nev,afa.szazalek,round(sum(coalesce((CASE cikk.ear_abrutto WHEN 0 THEN null ELSE cikk.ear_abrutto END),cikk.ear_brutto)*tetel.mennyiseg),0) as brutto, ";
                    sqlstr += "(case min(szazalek) when 0 then round(sum(coalesce((CASE cikk.ear_abrutto WHEN 0 THEN null ELSE cikk.ear_abrutto END),cikk.ear_brutto)*tetel.mennyiseg),0) ";
                    sqlstr += "else round(round(sum(coalesce((CASE cikk.ear_abrutto WHEN 0 THEN null ELSE cikk.ear_abrutto END),cikk.ear_brutto)*tetel.mennyiseg),0)/(1.0+min(szazalek)/100.0),0) end) as netto ";
                    sqlstr += "from tetel join cikk on (tetel.cikkszam=cikk.cikkszam) join afa on (afa.kod=cikk.afa_kod) ";
                    sqlstr += "WHERE tetel.fej_id=@FEJ_ID group by afa.kod,afa.nev,afa.szazalek order by afa.szazalek";
                    
                    // Items whose cikkszam matches no article, or whose article has no matching
                    // afa code, are left out by the inner joins.
                    Program.Database.CreateTable("AFAOSSZESITES", sqlstr, new sqlpar[] { new sqlpar { nev = "@fej_id", tipus = typeof(int) } }, false);

                    sqlstr = "select afa.kod,afa.nev,afa.szazalek,round(sum(coalesce((CASE cikk.ear_abrutto WHEN 0 THEN null ELSE cikk.ear_abrutto END),cikk.ear_brutto)*tetel.mennyiseg),0) as brutto, ";
                    sqlstr += "(case min(szazalek) when 0 then round(sum(coalesce((CASE cikk.ear_abrutto WHEN 0 THEN null ELSE cikk.ear_abrutto END),cikk.ear_brutto)*tetel.mennyiseg),0) ";
                    sqlstr += "else round(round(sum(coalesce((CASE cikk.ear_abrutto WHEN 0 THEN null ELSE cikk.ear_abrutto END),cikk.ear_brutto)*tetel.mennyiseg),0)/(1.0+min(szazalek)/100.0),0) end) as netto ";
                    // This second summary prices the article that each item's article links to
                    // through gongyoleg_id and uses that linked article's afa code; it has no
                    // ORDER BY.
                    sqlstr += "from tetel join cikk c1 on (tetel.cikkszam=c1.cikkszam) join cikk on (cikk.id=c1.gongyoleg_id) JOIN afa on (afa.kod=cikk.afa_kod) ";
                    sqlstr += "WHERE tetel.fej_id=@FEJ_ID group by afa.kod,afa.nev,afa.szazalek";

                    Program.Database.CreateTable("AFAGONGYOLEG", sqlstr, new sqlpar[] { new sqlpar { nev = "@fej_id", tipus = typeof(int) } }, false);
                }


                // Only on asaLogic are three further tables created from the Yam_ and Pda_ tables,
                // each with its own grid text.
                if (Program.Database is Garmeno.Database.asaLogic)
                {
                    // Takes headers with kiszedo_status '1' or '2'. kiszedes 'A' and 'F' map to
                    // fixed labels, and any other value, null included, maps to 'Egyéb'.
                    szallTabla = Program.Database.CreateTable("KISZEDOFEJ", "SELECT yam_bmrendfej.sorszam,pda_partner.nev as partnernev,yam_bmrendfej.iktatoszam,yam_bmrendfej.bizdatum,(CASE kiszedes WHEN 'A' THEN 'Azonnal' WHEN 'F' THEN 'Futár' ELSE 'Egyéb' END) as kiszedes,kiszedo_dolgozo,kiszedo_status FROM Yam_bmrendfej JOIN PDA_Partner ON (pda_partner.id=yam_bmrendfej.szallito) WHERE kiszedo_status IN ('1','2')", true);
                    szallTabla.Columns.Add("GRIDOSZLOP", typeof(string), "partnernev+'\r\nIkt:'+CONVERT(iktatoszam,'System.String')+' Dátum:'+CONVERT(bizdatum,'System.String')");

                    szallTabla = Program.Database.CreateTable("KISZEDOTETEL", "SELECT yam_bmrendtet.sorszam,pda_cikk.nev,cast(yam_bmrendtet.mennyiseg as integer) as mennyiseg,yam_bmrendtet.kiszedo,pda_cikk.me,yam_bmrendtet.cikkszam FROM Yam_bmrendtet JOIN Pda_cikk ON (pda_cikk.id=yam_bmrendtet.cikkszam) WHERE yam_bmrendtet.fejsorszam=@FEJSORSZAM ORDER BY kiszedo,pda_cikk.nev", new sqlpar[] { new sqlpar { nev = "@FEJSORSZAM", tipus = typeof(int) } }, true);
                    // Kiszedve shows kiszedo converted to Int32, or nothing when it is null; the
                    // query already casts mennyiseg to integer and orders lines by kiszedo, then
                    // name.
                    szallTabla.Columns.Add("GRIDOSZLOP", typeof(string), "nev+'\r\nMennyiség:'+CONVERT(mennyiseg,'System.String')+'   Kiszedve:'+IIF (kiszedo IS NULL,'',CONVERT(CONVERT(kiszedo,'System.Int32'),'System.String'))");

                    // Only rows whose re_fej has megjegyzes 'X' are included, matched on
                    // yam_bmrendtet = @FEJSORSZAM and ordered by Yam_bmrendtet_recept.sorszam.
                    szallTabla = Program.Database.CreateTable("RECEPTVONALKOD", "SELECT pda_cikk.nev,cast(Yam_bmrendtet_recept.mennyiseg as integer) as mennyiseg,pda_cikk.me,pda_cikk.cikkszam,pda_cikk.id FROM Yam_bmrendtet_recept JOIN Pda_cikk ON (pda_cikk.id=Yam_bmrendtet_recept.cikk) JOIN Re_fej ON (re_fej.sorszam=Yam_bmrendtet_recept.re_fej) WHERE re_fej.megjegyzes='X' AND yam_bmrendtet=@FEJSORSZAM ORDER BY Yam_bmrendtet_recept.sorszam", new sqlpar[] { new sqlpar { nev = "@FEJSORSZAM", tipus = typeof(int) } }, true);
                    szallTabla.Columns.Add("GRIDOSZLOP", typeof(string), "cikkszam + '\r\n' +nev+'\r\nMennyiség:'+CONVERT(mennyiseg,'System.String')+' '+me");
                }

                // The progress form is closed and disposed only on this path, after every step has
                // succeeded.
                progressForm.Close();
                progressForm.Dispose();
            }
            catch (Exception e)
            {
                // The full exception text, stack trace included, is shown before rethrowing, so
                // the caller still receives the failure.
                System.Windows.Forms.MessageBox.Show(e.ToString());
                throw e;
            }
            finally
            {
                // Runs on success and failure alike and pairs with the Open at the start.
                Program.Database.Close();
            }
        }
    }
}
