/*
 * Checks each service job of the interface program. A test prepares a program folder through
 * PdaProcess, starts the program, and calls the service through the returned client. It then
 * inspects the files, the log or garmeno.sdf that the call changed. Packages reach the service as
 * zip bytes built by Zip, and Scalar reads single values back from the database. The database test
 * also reads garmeno.zip from the TCP port after the CRC exchange.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using System.IO.Compression;
using System.Net.Sockets;
using System.ServiceModel;
using System.Text;
using Newtonsoft.Json;
using Opus4000DAL.Model;
using PDAInterface.JSONClass;
using Xunit;

namespace PDAInterface.Tests
{
    /// <summary>
    /// The jobs of PDAInterface, each through the real program and its service on loopback.
    /// </summary>
    public class PDAInterfaceTests
    {
        /// <summary>
        /// Builds a zip in memory. The archive is disposed before ToArray so its central directory
        /// gets written, and leaveOpen keeps the stream readable for that.
        /// </summary>
        private static byte[] Zip(params (string name, byte[] data)[] entries)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (ZipArchive zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
                    foreach (var e in entries)
                        using (Stream s = zip.CreateEntry(e.name).Open())
                            s.Write(e.data, 0, e.data.Length);
                return ms.ToArray();
            }
        }

        private static byte[] Text(string s) => Encoding.UTF8.GetBytes(s);

        /// <summary>
        /// Opens garmeno.sdf from the program folder for each query and returns the first column of
        /// the first row.
        /// </summary>
        private static object Scalar(PdaProcess p, string sql)
        {
            using (SqlCeConnection c = new SqlCeConnection("Data Source=" + p["Database/garmeno.sdf"]))
            {
                c.Open();
                return new SqlCeCommand(sql, c).ExecuteScalar();
            }
        }

        [Fact]
        public void Start_MergesNewParameters_RollsLog_ShowsStatus()
        {
            // On start, ujparameter.xml is merged into parameter.xml and then removed. The new
            // item 9001 is added, but the port keeps its current value instead of the file's
            // 10000.
            using (PdaProcess p = new PdaProcess())
            {
                // a newer release's parameter file: one new item, other values as shipped
                File.WriteAllText(p["ujparameter.xml"], File.ReadAllText(p["parameter.xml"])
                    .Replace("value=\"" + p.WcfPort + "\"", "value=\"10000\"")
                    .Replace("<item id=\"12\"", "<item id=\"9001\" name=\"új\" value=\"x\" />\n    <item id=\"12\""));
                Directory.CreateDirectory(p["log"]);
                // A trace log of 999990 characters is rolled over to iTrace.1.txt on start.
                File.WriteAllText(p["log/iTrace.txt"], new string('x', 999990));

                p.Start();

                Assert.False(File.Exists(p["ujparameter.xml"]));
                string param = File.ReadAllText(p["parameter.xml"]);
                Assert.Contains("id=\"9001\"", param);
                Assert.Contains("value=\"" + p.WcfPort + "\"", param);
                Assert.True(File.Exists(p["log/iTrace.1.txt"]));
                // Gives the status output two seconds to reach the log before it is read.
                System.Threading.Thread.Sleep(2000);
                string log = p.Log;
                Assert.Contains("Folyamatazonosító (PDAInterface" + p.WcfPort + ")", log);   // 6001 = 4: one copy per port 2002
                Assert.Contains("Kész...", log);
            }
        }

        [Fact]
        public void Service_AnswersSayHelloAndInterfaceVersion()
        {
            using (PdaProcess p = new PdaProcess())
            {
                var client = p.Start();
                string version = client.InterfaceVersion();
                Assert.Matches(@"^\d+\.\d+\.\d+\.\d+$", version);
                // SayHello answers "v" followed by the four-part interface version.
                Assert.Equal("v" + version, client.SayHello());
            }
        }

        [Fact]
        public void XMLFromMobil_StoresDocumentWithNewIds()
        {
            using (PdaProcess p = new PdaProcess())
            {
                // The database already holds header 7 with item 20, so the stored document must
                // take the next ids, 8 and 21.
                using (SqlCeConnection c = new SqlCeConnection("Data Source=" + p["Database/garmeno.sdf"]))
                {
                    c.Open();
                    new SqlCeCommand("INSERT INTO fej (id, tipus) VALUES (7, 'LEL')", c).ExecuteNonQuery();
                    new SqlCeCommand("INSERT INTO tetel (id, fej_id) VALUES (20, 7)", c).ExecuteNonQuery();
                }
                // the handheld's package: its tables written with their schema
                DataSet ds = new DataSet("garmenoDataSet") { Namespace = "http://tempuri.org/garmenoDataSet.xsd" };
                // Queries that match no row copy each table's columns into the DataSet without
                // data, under the table names the package uses.
                using (SqlCeConnection c = new SqlCeConnection("Data Source=" + p["Database/garmeno.sdf"]))
                {
                    new SqlCeDataAdapter("SELECT * FROM FEJ WHERE id=0", c).Fill(ds, "FEJ_ATAD");
                    new SqlCeDataAdapter("SELECT * FROM TETEL WHERE id=0", c).Fill(ds, "TETEL_ATAD");
                    new SqlCeDataAdapter("SELECT * FROM TETEL_SARS WHERE id=0", c).Fill(ds, "GYSZAM_ATAD");
                }
                DataRow fej = ds.Tables["FEJ_ATAD"].NewRow();
                // The handheld's ids 42, 5 and 9 are replaced when stored, and the links between
                // the rows follow the new ids.
                fej["ID"] = 42; fej["TIPUS"] = "LEL"; fej["DOLGOZO"] = "7"; fej["NYITAS_DATUMA"] = DateTime.Now;
                ds.Tables["FEJ_ATAD"].Rows.Add(fej);
                DataRow tetel = ds.Tables["TETEL_ATAD"].NewRow();
                tetel["ID"] = 5; tetel["FEJ_ID"] = 42; tetel["CIKKSZAM"] = "C1"; tetel["MENNYISEG"] = 3m;
                ds.Tables["TETEL_ATAD"].Rows.Add(tetel);
                DataRow gy = ds.Tables["GYSZAM_ATAD"].NewRow();
                gy["ID"] = 9; gy["TETEL_ID"] = 5; gy["SARS"] = "S1"; gy["MENNYISEG"] = 1m;
                ds.Tables["GYSZAM_ATAD"].Rows.Add(gy);
                // Each table is written with its schema so that the receiving side gets typed
                // columns.
                Func<string, byte[]> xml = t => { StringWriter sw = new StringWriter(); ds.Tables[t].WriteXml(sw, XmlWriteMode.WriteSchema); return Text(sw.ToString()); };

                var client = p.Start();
                // The file names carry the handheld's header id 42 after fej, tetel and gyszam.
                Assert.True(client.XMLFromMobil(Zip(("fej42.xml", xml("FEJ_ATAD")), ("tetel42.xml", xml("TETEL_ATAD")), ("gyszam42.xml", xml("GYSZAM_ATAD")))));

                // Stored header 8 keeps the handheld's id 42 in kiegyft and has its one item
                // counted in tetelszam. Item 21 points to header 8, and the tetel_sars row points
                // to item 21.
                Assert.Equal(42m, Convert.ToDecimal(Scalar(p, "SELECT kiegyft FROM fej WHERE id=8")));
                Assert.Equal(1, Convert.ToInt32(Scalar(p, "SELECT tetelszam FROM fej WHERE id=8")));
                Assert.Equal(8, Convert.ToInt32(Scalar(p, "SELECT fej_id FROM tetel WHERE id=21 AND cikkszam='C1'")));
                Assert.Equal(21, Convert.ToInt32(Scalar(p, "SELECT tetel_id FROM tetel_sars WHERE sars='S1'")));
            }
        }

        [Fact]
        public void PSIFromMobil_RoutesFilesToBackOfficeFolders()
        {
            using (PdaProcess p = new PdaProcess())
            {
                // Parameter 235 names the files for transfer lines, with @B replaced by each
                // line's second field. Lines with K1 and K2 therefore go to atel_K1.txt and
                // atel_K2.txt.
                p.SetParam(235, "atel_@B.txt");
                var client = p.Start();
                // psibev.txt and psicimke.txt keep their names and go to export\bizonylat and
                // export\cimke.
                Assert.True(client.PSIFromMobil(Zip(
                    ("psibev.txt", Text("P1,B1,C1\r\n")),
                    ("psi_atel.txt", Text("R1,K1,C1\r\nR1,K2,C2\r\n")),
                    ("psicimke.txt", Text("C9\r\n")))));

                Assert.Equal("P1,B1,C1", File.ReadAllText(p["export/bizonylat/psibev.txt"]).Trim());
                Assert.Equal("R1,K1,C1", File.ReadAllText(p["export/bizonylat/atel_K1.txt"]).Trim());
                Assert.Equal("R1,K2,C2", File.ReadAllText(p["export/bizonylat/atel_K2.txt"]).Trim());
                Assert.Equal("C9", File.ReadAllText(p["export/cimke/psicimke.txt"]).Trim());
            }
        }

        [Fact]
        public void JSONFromMobil_DispatchesEachDocumentType()
        {
            using (PdaProcess p = new PdaProcess())
            {
                var client = p.Start();
                Func<FEJ, TETEL, byte[]> doc = (f, t) => Text(JsonConvert.SerializeObject(new CommClass { fej = f, tetelList = new List<TETEL> { t } }));
                // One package with one document per header type. ATEL, BEV and NYUG become lines
                // in export\bizonylat, CIM a line in export\cimke, ARUT a line in
                // export\arutasitas, and LEL a sheet in garmeno.sdf.
                Assert.True(client.JSONFromMobil(Zip(
                    ("data1.json", doc(new FEJ { TIPUS = "ATEL", RAKTAR = "R1", BIZSZAM = "B1" }, new TETEL { CIKKSZAM = "C1", AZON_KOD = "A1", MENNYISEG = 2 })),
                    ("data2.json", doc(new FEJ { TIPUS = "LEL", DOLGOZO = "7", NYITAS_DATUMA = DateTime.Now }, new TETEL { CIKKSZAM = "C2", MENNYISEG = 4 })),
                    ("data3.json", doc(new FEJ { TIPUS = "CIM" }, new TETEL { CIKKSZAM = "C3" })),
                    ("data4.json", doc(new FEJ { TIPUS = "BEV", PARTNER = "P4", BIZSZAM = "B4" }, new TETEL { CIKKSZAM = "C4", AZON_KOD = "A4", MENNYISEG = 5 })),
                    ("data5.json", doc(new FEJ { TIPUS = "ARUT" }, new TETEL { CIKKSZAM = "C5", AZON_KOD = "A5", EGYSEGAR = 10 })),
                    ("data6.json", doc(new FEJ { TIPUS = "NYUG", BIZSZAM = "N6", TARHELY = "T6" }, new TETEL { CIKKSZAM = "C6", AZON_KOD = "A6", MENNYISEG = 1, EAR_BRUTTO = 100 })))));

                // Quantities are written with three decimals and prices with two, as in "2.000"
                // and "100.00"; only the start of each line is checked.
                Assert.StartsWith("R1,B1,C1,A1,2.000,", File.ReadAllText(p["export/bizonylat/psi_atel.txt"]));
                Assert.Equal("C2", Scalar(p, "SELECT t.cikkszam FROM tetel t JOIN fej f ON f.id=t.fej_id WHERE f.tipus='LEL'"));
                Assert.Equal("C3", File.ReadAllText(p["export/cimke/psicimke.txt"]).Trim());
                Assert.StartsWith("P4,B4,C4,A4,5.000,", File.ReadAllText(p["export/bizonylat/psibev.txt"]));
                Assert.StartsWith("1;A5;C5;10.00", File.ReadAllText(p["export/arutasitas/arutasitas.txt"]));
                Assert.StartsWith("N6,T6,C6,A6,1.000,100.00,", File.ReadAllText(p["export/bizonylat/nyugta.txt"]));
            }
        }

        [Fact]
        public void JSONFromMobil_TruncatedPackage_TheOthersAreTaken()
        {
            using (PdaProcess p = new PdaProcess())
            {
                var client = p.Start();
                string doc = JsonConvert.SerializeObject(new CommClass { fej = new FEJ { TIPUS = "CIM" }, tetelList = new List<TETEL> { new TETEL { CIKKSZAM = "C2" } } });
                // data1.json is cut to 20 characters. The call still returns true, and data2.json
                // is processed.
                Assert.True(client.JSONFromMobil(Zip(("data1.json", Text(doc.Substring(0, 20))), ("data2.json", Text(doc)))));

                Assert.Equal("C2", File.ReadAllText(p["export/cimke/psicimke.txt"]).Trim());
            }
        }

        [Fact]
        public void DBToMobil_ComparesCrcAndSendsZipOverTcp()
        {
            using (PdaProcess p = new PdaProcess())
            {
                // garmeno.zip holds a copy of the database under the name garmeno_tmp.sdf.
                File.WriteAllBytes(p["garmeno.zip"], Zip(("garmeno_tmp.sdf", File.ReadAllBytes(p["Database/garmeno.sdf"]))));
                // Rewrites pdaiface.xml with the given full CRC and an empty lite CRC.
                Action<string> pdaiface = crc => File.WriteAllText(p["pdaiface.xml"], "<pdaiface><zipcrc32>" + crc + "</zipcrc32><zipcrc32_lite /></pdaiface>");
                pdaiface("1A2B3C4D");
                var client = p.Start();

                // A matching CRC, compared without regard to case, yields an empty string; a
                // different one yields the current CRC in lower case.
                Assert.Equal(string.Empty, client.DBToMobil("1a2b3c4d"));
                Assert.Equal("1a2b3c4d", client.DBToMobil("00000000"));
                long size;
                // DBToMobilSize answers the same way and also gives the zip's length, or 0 when
                // nothing needs to be sent.
                Assert.Equal(string.Empty, client.DBToMobilSize("1A2B3C4D", out size));
                Assert.Equal(0, size);
                Assert.Equal("1a2b3c4d", client.DBToMobilSize("00000000", out size));
                Assert.Equal(new FileInfo(p["garmeno.zip"]).Length, size);

                // A plain TCP connection to TcpPort receives garmeno.zip byte for byte. The
                // 10-second receive timeout turns a stalled server into a failure.
                using (TcpClient tcp = new TcpClient("127.0.0.1", p.TcpPort))
                using (MemoryStream ms = new MemoryStream())
                {
                    tcp.ReceiveTimeout = 10000;
                    tcp.GetStream().CopyTo(ms); // ends only when the server closes the connection
                    Assert.Equal(File.ReadAllBytes(p["garmeno.zip"]), ms.ToArray());
                }

                // Leltar3000 remakes garmeno.zip while the service runs
                pdaiface("5E6F7A8B");
                // The new CRC comes back, so pdaiface.xml is read again on each call rather than
                // once at start.
                Assert.Equal("5e6f7a8b", client.DBToMobil("1a2b3c4d"));
            }
        }

        [Fact]
        public void ParameterAndOrderFiles_AreReturned_OrdersOnlyOnce()
        {
            using (PdaProcess p = new PdaProcess())
            {
                // The order files are handed out once: each is deleted after it is returned, and a
                // second request gets an empty string.
                File.WriteAllText(p["srend.json"], "[\"s\"]");
                File.WriteAllText(p["vrend.json"], "[\"v\"]");
                var client = p.Start();

                Assert.Equal(File.ReadAllText(p["parameter.xml"]), client.ParameterToMobil());
                Assert.Equal("[\"s\"]", client.SzallrendToMobil());
                Assert.Equal("[\"v\"]", client.VevorendToMobil());
                Assert.False(File.Exists(p["srend.json"]));
                Assert.False(File.Exists(p["vrend.json"]));
                Assert.Equal(string.Empty, client.SzallrendToMobil());
            }
        }

        [Fact]
        public void Visma_WithoutServer_FailsAndServiceKeepsAnswering()
        {
            using (PdaProcess p = new PdaProcess())
            {
                // With parameter 12 at "10", the calls that need the database server fail with a
                // FaultException. The service still answers SayHello, and the log records the
                // failed connection.
                p.SetParam(12, "10");
                var client = p.Start();

                Assert.ThrowsAny<FaultException>(() => client.OnlineVevorendLista());
                Assert.ThrowsAny<FaultException>(() => client.GetCikkByCikkszam("C1"));
                Assert.StartsWith("v", client.SayHello());
                Assert.Contains("Nem sikerült az MSSQL adatbázishoz csatlakozni!", p.Log);
            }
        }
    }
}
