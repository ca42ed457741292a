/*
 * Drives the program's screens end to end under xUnit. Each test starts the real main window on a
 * throwaway SQLite database seeded with the Torzs master data. It presses keys or calls screen
 * handlers, then checks three things: the in-memory dataset dbLogic.Ds, the database as seen
 * through the program's own connection, and the files written into the database directory.
 * Program_ owns setup and teardown: the registry value dbDir pointed at the fresh directory and
 * put back afterwards, parameter overrides merged over defaults, a trace listener, and Zaro
 * closing every modal message so that a failure surfaces as an exception carrying the shown texts.
 * Cur, Key and Enter act on whichever screen ControlManager shows at that moment, so each step
 * relies on the step before it having switched screens.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using FirebirdSql.Data.Isql;
using Garmeno.Base;
using Garmeno.Bolti;
using Garmeno.Database;
using Garmeno.Tallozo;
using Microsoft.Win32;
using Xunit;

namespace Garmeno.Tests
{
    /// <summary>
    /// The document screens, from the main menu through scanning to the closed and
    /// exported document, on a fresh SQLite database.
    /// </summary>
    public class DocumentTests
    {
        /// <summary>Master data the documents use.</summary>
        const string Torzs =
            "INSERT INTO partner (id,kod,nev,varos,utca,tipus) VALUES (1,'P1','Szállító Kft','Pécs','Fő u. 1','S'),(2,'P2','Másik Bt','Győr','Kert u. 2','S');" +
            "INSERT INTO afa (kod,nev,szazalek) VALUES ('A27','27%',27),('A5','5%',5);" +
            "INSERT INTO cikk (id,cikkszam,nev,me,egyedi,ear_brutto,afa_kod) VALUES (1,'C1','Alma','kg','0',127,'A27'),(2,'C2','Körte','db','0',105,'A5'),(3,'C3','Mérleg','db','1',1270,'A27'),(4,'C4','Szilva','kg','0',254,'A27');" +
            "INSERT INTO cikk_kod (id,cikk_id,kod,tipus,szorzo,me,szallito) VALUES (1,1,'5990001','C',1,'kg',NULL),(2,2,'5990002','C',1,'db',NULL),(3,3,'5990003','C',1,'db',NULL)," +
            "(4,2,'S-KORTE-1','S',6,'karton',1),(5,2,'S-KORTE-2','S',12,'láda',2),(6,4,'5990004','C',1,'kg',NULL),(7,1,'5990044','C',1,'kg',NULL),(8,4,'5990044','C',1,'kg',NULL),(9,1,'S-ALMA-1','S',1,'kg',1);" +
            "INSERT INTO dolgozo (id,kod,nev) VALUES (1,'D1','Kiss Anna');" +
            "INSERT INTO raktar (id,kod,nev) VALUES (1,'R1','Bolt');";

        /// <summary>
        /// Returns the business object of the screen shown now, or null when that object is of
        /// another type. Tests use it both to fetch the screen they expect and, through
        /// Assert.NotNull or a null check, to find out which screen is showing.
        /// </summary>
        static T Cur<T>() where T : class
        {
            // The cast uses as, so a wrong screen yields null here rather than an
            // InvalidCastException; the failure then appears at the caller's first member access
            // or assertion.
            return Program.ControlManager.CurrentControl.Business as T;
        }

        /// <summary>
        /// Raises the current screen's key-down handler with the main form as sender, the same path
        /// a physical key takes; digit keys D0–D9 pick menu items this way.
        /// </summary>
        static void Key(Keys k)
        {
            // The handler belongs to whichever control is current when Key is called, so a key
            // sent right after a screen change reaches the new screen.
            Program.ControlManager.CurrentControl.Control_KeyDown(ControlManager.MainForm, new KeyEventArgs(k));
        }

        /// <summary>
        /// Raises a carriage-return key press on the current screen, which accepts a list selection
        /// or saves a counting line's quantity.
        /// </summary>
        static void Enter()
        {
            Program.ControlManager.CurrentControl.Control_KeyPress(ControlManager.MainForm, new KeyPressEventArgs('\r'));
        }

        static long Szam(string sql, object id = null)
        {
            // COUNT(*) and SUM come back from the providers as some numeric type, and
            // Convert.ToInt64 turns each into a long so asserts can compare with 0L, 1L and so on.
            return Convert.ToInt64(Ertek(sql, id));
        }

        /// <summary>A query's value on the program's connection, with the document's id as @id.</summary>
        static object Ertek(string sql, object id)
        {
            // The command comes from the program's own database object, so the query sees what the
            // program wrote, through the same provider and connection.
            IDbCommand cmd = Program.Database.CreateCommand(sql);
            // @id is bound only when an id is given, so queries without a parameter work with the
            // default null.
            if (id != null)
                cmd.Parameters.Add(Program.Database.AddParameter("@id", id));
            // The state before Open is remembered so that the helper closes only a connection it
            // opened itself; a connection the program keeps open stays open after the query.
            ConnectionState allapot = Program.Database.State;
            Program.Database.Open();
            // The finally runs after ExecuteScalar has produced its value, so the value is still
            // returned and the connection is restored also when the query throws.
            try { return cmd.ExecuteScalar(); }
            finally { if (allapot != ConnectionState.Open) Program.Database.Close(); }
        }

        /// <summary>
        /// Starts the program's window on a fresh database holding the master data, waits for the
        /// start menu, then opens the main menu named (or none) and runs the body.
        /// </summary>
        internal static void Program_(Dictionary<int, string> parameterek, string fomenu, Action<string> body)
        {
            // Each test gets its own directory, so no test sees the databases or export files of
            // another, and the body can look up exports by name in it.
            string dir = Helper.FreshDbDir();
            // Both database files in the directory are seeded alike, so whichever one the program
            // opens holds the same partners, articles, codes, VAT rates, worker and warehouse. The
            // INSERTs need those tables to exist already in both files.
            foreach (string f in new[] { "garmeno.sdf", "garmeno.sqlite" })
                using (SQLiteConnection c = new SQLiteConnection("Data Source=" + Path.Combine(dir, f)))
                {
                    c.Open();
                    using (SQLiteCommand cmd = new SQLiteCommand(Torzs, c))
                        cmd.ExecuteNonQuery();
                }
            // dbDir under this key is where the program looks for its database directory; the
            // previous value is saved so the finally below can restore it.
            RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Garmeno");
            object oldDir = key.GetValue("dbDir");
            key.SetValue("dbDir", dir);
            // Defaults for every test; an entry in parameterek replaces the default with the same
            // key or adds a new key. For example, {5022,"1"} turns the default "0" into "1", and
            // {1014,"2"} adds a key absent here.
            Dictionary<int, string> p = new Dictionary<int, string> { { 6001, "1" }, { 6006, "2" }, { 12, "1" }, { 5022, "0" } };
            foreach (var kv in parameterek)
                p[kv.Key] = kv.Value;
            // The try/finally covers everything after the registry write, so dbDir is restored
            // even when startup or the body throws.
            try
            {
                Helper.WithParameters(p, () =>
                {
                    // Trace output of the whole run is collected in a StringWriter so that it can
                    // be added to the failure message.
                    System.IO.StringWriter nyom = new System.IO.StringWriter();
                    System.Diagnostics.TextWriterTraceListener figyelo = new System.Diagnostics.TextWriterTraceListener(nyom);
                    System.Diagnostics.Trace.Listeners.Add(figyelo);
                    // The form, MainInitClass and ControlManager are static Program state that
                    // screen code reads; each test assigns new ones before any screen opens.
                    MainForm form = new MainForm();
                    Program.maininitclass = new MainInitClass(form);
                    Program.ControlManager = new ControlManager(form);
                    try
                    {
                        // a message left unanswered by the start or the body is closed, so a
                        // fault fails the test instead of waiting for an operator
                        Exception hiba = null;
                        // Zaro runs startup and body under a timer that answers modal windows. The
                        // exception is caught inside and rethrown afterwards, once Zaro has
                        // returned the texts it collected.
                        List<string> uzenetek = Zaro(() =>
                        {
                            try
                            {
                                // The start screen named by Parameter.Instance.kezdolap is opened
                                // first. It becomes enabled only after its startup work, which the
                                // loop below waits for.
                                Program.ControlManager.AddControl(Parameter.Instance.kezdolap);
                                form.Show();
                                // Polls for at most 30 seconds, pumping messages with DoEvents so
                                // that the UI thread can finish the startup work and Zaro's timer
                                // can fire meanwhile.
                                DateTime hatar = DateTime.Now.AddSeconds(30);
                                while (DateTime.Now < hatar && !Program.ControlManager.CurrentControl.Enabled)
                                    Application.DoEvents();
                                // Gives a clear failure when the wait ran out, instead of running
                                // the body against a disabled start screen.
                                Assert.True(Program.ControlManager.CurrentControl.Enabled, "the start menu was not enabled");
                                // A null fomenu leaves the start screen as the current one;
                                // otherwise the menu type is opened by its full name.
                                if (fomenu != null)
                                    Program.ControlManager.AddControl(fomenu);
                                // The body gets the directory so it can read the export files
                                // written beside the database.
                                body(dir);
                            }
                            catch (Exception ex)
                            {
                                // Catching every exception here also catches assertion failures
                                // from the body, so they too come out with the dialog texts and
                                // trace attached.
                                hiba = ex;
                            }
                        });
                        // The wrapper's message joins each closed window's text with " | " and
                        // appends the trace; the original exception is kept as the inner one.
                        if (hiba != null)
                            throw new Exception("Messages shown: " + string.Join(" | ", uzenetek) + " Trace: " + nyom.ToString(), hiba);
                    }
                    finally
                    {
                        // The listener is removed before the form closes, so later tests do not
                        // write into this test's writer.
                        System.Diagnostics.Trace.Listeners.Remove(figyelo);
                        form.Close();
                        form.Dispose();
                    }
                });
            }
            finally
            {
                // Puts the registry back as it was: dbDir is deleted when there was none before
                // (false: no exception if it is already gone), otherwise the old directory is
                // written back.
                if (oldDir == null) key.DeleteValue("dbDir", false); else key.SetValue("dbDir", oldDir);
                key.Close();
            }
        }

        /// <summary>Job 1: goods receipt and order, from header to the exported document, on the
        /// shipped database (garmeno.sdf).</summary>
        [Theory]
        [InlineData("BEV", "1")]
        [InlineData("REN", "10")]
        public void GoodsReceiptAndOrderAreRecordedClosedAndExported(string tipus, string atvetel)
        {
            // Besides the type, atvetel goes in as parameter 12 and decides which export is
            // checked at the end: "10" expects a JSON file, the other value a psi text file.
            Program_(new Dictionary<int, string> { { 6006, "1" }, { 12, atvetel }, { 5014, "1" }, { 5022, "1" } }, "Garmeno.Bolti.FomenuClass", dir =>
            {
                FomenuClass menu = Cur<FomenuClass>();
                // The menu handlers are called directly: BEV opens a goods receipt, REN an order,
                // and both start on the same RendFejClass header screen.
                if (tipus == "BEV") menu.Bevetelezes_Click(null, null); else menu.Rendeles_Click(null, null);
                RendFejClass fej = Cur<RendFejClass>();
                fej.VisualControl.Rendelesszam.Text = "SZ-1";
                // Only the receipt gets a partner. The order has none, which later makes the
                // supplier chooser appear for an article with codes from two suppliers.
                fej.VisualControl.PartnerKod.Text = tipus == "BEV" ? "P1" : "";
                fej.Tovabb_Click(null, null);
                // Tovabb_Click has looked up the partner by its code and filled in the name: P1's
                // name for the receipt, an empty name for the empty code.
                Assert.Equal(tipus == "BEV" ? "Szállító Kft" : "", fej.VisualControl.PartnerNev.Text);

                // a known code with quantity (and, for receipts, its purchase price on the extras screen)
                KodBeolvasClass kod = Cur<KodBeolvasClass>();
                // Leaving the header must land on the code entry screen; Cur returns null
                // otherwise.
                Assert.NotNull(kod);
                kod.VisualControl.KodTextbox.Text = "5990001";
                // ClosingDialogs returns the texts of the windows it had to close, so an empty
                // list means scanning a known code raised no message.
                Assert.Empty(Helper.ClosingDialogs(() => kod.Kodbeolvas()));
                // The quantity is typed as WM_CHAR messages (0x102) sent through TextBox's
                // protected WndProc by reflection, so each character passes the box's key filter
                // as real typing would. The sum "2+1" ends up as 3 in the first line, checked
                // below.
                RendTetelClass tetel = Cur<RendTetelClass>();
                // typed key by key (WM_CHAR), through the box's key filter
                foreach (char c in "2+1")
                    typeof(TextBox).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tetel.VisualControl.Mennyiseg,
                        new object[] { Message.Create(tetel.VisualControl.Mennyiseg.Handle, 0x102, (IntPtr)c, IntPtr.Zero) });
                // Saving the line leads back to code entry, except for receipts, which first go
                // through the extras screen where the price is entered.
                tetel.Tovabb_Click(null, null);
                if (tipus == "BEV")
                {
                    TetelEgyebClass egyeb = Cur<TetelEgyebClass>();
                    // Purchase price 100 for the first line, read back from row 0's EGYSEGAR
                    // further down.
                    egyeb.VisualControl.Egysegar.Text = "100";
                    egyeb.Tovabb_Click(null, null);
                }
                // After the line is saved, the flow returns to the very same code entry object,
                // not a new one.
                Assert.Same(kod, Cur<KodBeolvasClass>());
                // The in-memory TETEL table holds the document's lines as they are saved.
                Assert.Equal(1, dbLogic.Ds.Tables["TETEL"].Rows.Count);

                // supplier codes: a receipt takes its partner's code; an order without a partner
                // chooses among the suppliers of the article
                kod.VisualControl.KodTextbox.Text = "5990002";
                // 5990002 is article C2, which has two supplier codes: S-KORTE-1 of partner 1 with
                // multiplier 6, and S-KORTE-2 of partner 2 with multiplier 12.
                kod.Kodbeolvas();
                // The receipt's partner P1 has id 1, so its expected code is S-KORTE-1. For the
                // order the chooser below decides, and this variable follows that choice.
                string szallco = "S-KORTE-1";
                if (tipus == "REN")
                {
                    // The order has no partner, so both suppliers' codes of C2 are offered and the
                    // chooser lists two rows.
                    SzallcoValaszto valaszto = Cur<SzallcoValaszto>();
                    Assert.Equal(2, valaszto.VisualControl.bindingSource1.Count);
                    // The row that happens to be current is accepted, and its code is kept for the
                    // checks that follow.
                    szallco = Convert.ToString((valaszto.VisualControl.bindingSource1.Current as DataRowView)["KOD"]);
                    valaszto.Tovabb_Click(null, null);
                }
                tetel = Cur<RendTetelClass>();
                // The new line's SZALLCO column holds the supplier code that was taken or chosen.
                Assert.Equal(szallco, Convert.ToString((tetel.VisualControl.bindingSource1.Current as DataRowView)["SZALLCO"]));
                // The quantity is in the supplier's unit and is multiplied by the code's
                // multiplier: 2 with S-KORTE-1 (×6) gives 12, and 2 with S-KORTE-2 (×12) gives 24,
                // as checked at the end.
                tetel.VisualControl.Mennyiseg.Text = "2";
                tetel.Tovabb_Click(null, null);
                Assert.Equal(2, dbLogic.Ds.Tables["TETEL"].Rows.Count);
                if (tipus == "BEV")
                {
                    Cur<TetelEgyebClass>().VisualControl.Egysegar.Text = "50";
                    Cur<TetelEgyebClass>().Tovabb_Click(null, null);
                }

                // Still two lines after the receipt's extras screen; that screen adds no row of
                // its own.
                Assert.Equal(2, dbLogic.Ds.Tables["TETEL"].Rows.Count);
                // an unknown code is recorded on its own screen
                kod.VisualControl.KodTextbox.Text = "0000999";
                // Any message the unknown code raises is closed; the test then checks the status
                // label and the Tarol button instead.
                Helper.ClosingDialogs(() => kod.Kodbeolvas());
                Assert.Equal("NINCS ILYEN CIKK!!!", kod.VisualControl.utolsoCikk.Text);
                Assert.True(kod.VisualControl.Tarol.Visible);
                // Tarol opens the screen for unknown codes, which is prefilled with the scanned
                // code.
                kod.Tarol();
                NemLetezoKodClass nemletezo = Cur<NemLetezoKodClass>();
                Assert.Equal("0000999", nemletezo.VisualControl.Kod.Text);
                nemletezo.VisualControl.Mennyiseg.Text = "4";
                // The unknown code's line, with quantity 4, becomes the third row of TETEL.
                nemletezo.Tovabb_Click(null, null);

                DataTable t = dbLogic.Ds.Tables["TETEL"];
                Assert.Equal(3, t.Rows.Count);
                // Row 0 is the first scanned article, holding the 2+1 typed earlier.
                Assert.Equal(3m, Convert.ToDecimal(t.Rows[0]["MENNYISEG"]));
                Assert.Equal(szallco == "S-KORTE-1" ? 12m : 24m, Convert.ToDecimal(t.Rows[1]["MENNYISEG"]));
                if (tipus == "BEV")
                    Assert.Equal(100m, Convert.ToDecimal(t.Rows[0]["EGYSEGAR"]));

                // close: back to the header, close and export
                Program.ControlManager.CloseControl();
                // The document's ID is read from the in-memory header row before closing, for the
                // database and file checks that follow.
                int id = Convert.ToInt32(dbLogic.Ds.Tables["FEJ"].Rows[0]["ID"]);
                // Egyeb_Click on the header closes and exports the document; any message it shows
                // is closed, and the flow returns to the main menu.
                Helper.ClosingDialogs(() => fej.Egyeb_Click(null, null));
                Assert.IsType<FomenuClass>(Program.ControlManager.CurrentControl.Business);
                // All three lines are in the database under the document, the unknown code's line
                // included.
                Assert.Equal(3L, Szam("SELECT COUNT(*) FROM tetel WHERE fej_id=@id", id));
                // A non-null lezarva marks the header as closed.
                Assert.Equal(1L, Szam("SELECT COUNT(*) FROM fej WHERE lezarva IS NOT NULL AND id=@id", id));
                // With atvetel "10" the export is data{id}.json, which must name article C2 in
                // quotes.
                if (atvetel == "10")
                    Assert.Contains("\"C2\"", File.ReadAllText(Path.Combine(dir, "data" + id + ".json")));
                else
                {
                    // The text file is named psi, then the type in lower case, then the id: for
                    // example psibev5.txt for receipt 5. Its line begins with partner, document
                    // number and article.
                    string psi = File.ReadAllText(Path.Combine(dir, "psi" + tipus.ToLower() + id + ".txt"));
                    Assert.Contains("P1,SZ-1,C1,", psi);
                }
            });
        }

        /// <summary>An order whose items come from two suppliers, closed into the text export:
        /// the second supplier's lines carry the numbered document suffix.</summary>
        [Fact]
        public void OrderOfTwoSuppliersNumbersTheSecondSuppliersDocument()
        {
            // C1 has a single supplier code, S-ALMA-1 of partner 1, so its scan goes straight to
            // the line screen without a chooser.
            Program_(new Dictionary<int, string> { { 5022, "1" } }, "Garmeno.Bolti.FomenuClass", dir =>
            {
                Cur<FomenuClass>().Rendeles_Click(null, null);
                RendFejClass fej = Cur<RendFejClass>();
                fej.VisualControl.Rendelesszam.Text = "SZ-1";
                fej.Tovabb_Click(null, null);
                KodBeolvasClass kod = Cur<KodBeolvasClass>();
                kod.VisualControl.KodTextbox.Text = "5990001";
                kod.Kodbeolvas();
                Cur<RendTetelClass>().VisualControl.Mennyiseg.Text = "1";
                Cur<RendTetelClass>().Tovabb_Click(null, null);
                kod.VisualControl.KodTextbox.Text = "5990002";
                kod.Kodbeolvas();
                SzallcoValaszto valaszto = Cur<SzallcoValaszto>();
                // Find returns the index of the S-KORTE-2 row, and setting Position makes that row
                // current, so partner 2's code is chosen for C2.
                valaszto.VisualControl.bindingSource1.Position = valaszto.VisualControl.bindingSource1.Find("KOD", "S-KORTE-2");
                valaszto.Tovabb_Click(null, null);
                Cur<RendTetelClass>().VisualControl.Mennyiseg.Text = "1";
                Cur<RendTetelClass>().Tovabb_Click(null, null);
                Program.ControlManager.CloseControl();
                int id = Convert.ToInt32(dbLogic.Ds.Tables["FEJ"].Rows[0]["ID"]);
                Helper.ClosingDialogs(() => fej.Egyeb_Click(null, null));
                // Lines of the first supplier carry the plain document number SZ-1, and lines of
                // the second carry SZ-1/2.
                string psi = File.ReadAllText(Path.Combine(dir, "psiren" + id + ".txt"));
                Assert.Contains("P1,SZ-1,C1,", psi);
                Assert.Contains("P2,SZ-1/2,C2,", psi);
            });
        }

        /// <summary>An order's header viewed with its supplier set: a scanned item of another
        /// supplier leaves the supplier as it was.</summary>
        [Fact]
        public void ScanOnAViewedOrderHeaderKeepsItsSupplier()
        {
            // The header is saved with partner P2, then CloseControl leaves code entry and returns
            // to the header, where a barcode is read directly.
            Program_(new Dictionary<int, string>(), "Garmeno.Bolti.FomenuClass", dir =>
            {
                Cur<FomenuClass>().Rendeles_Click(null, null);
                RendFejClass fej = Cur<RendFejClass>();
                fej.VisualControl.PartnerKod.Text = "P2";
                fej.Tovabb_Click(null, null);
                Program.ControlManager.CloseControl();
                // 5990001 is C1, whose only supplier code belongs to partner 1, not to the
                // header's P2.
                fej.BarcodeRead("5990001");
                Assert.Equal("P2", fej.VisualControl.PartnerKod.Text);
                // Both the code box and the in-memory header row still point to P2, whose id is 2.
                Assert.Equal(2L, Convert.ToInt64(dbLogic.Ds.Tables["FEJ"].Rows[0]["PARTNER_ID"]));
            });
        }

        /// <summary>An order's supplier cleared in edit mode: the items scanned afterwards are offered
        /// every supplier's code.</summary>
        [Fact]
        public void OrderWhoseSupplierIsClearedOffersEverySupplier()
        {
            Program_(new Dictionary<int, string> { { 5022, "1" } }, "Garmeno.Bolti.FomenuClass", dir =>
            {
                Cur<FomenuClass>().Rendeles_Click(null, null);
                RendFejClass fej = Cur<RendFejClass>();
                fej.VisualControl.PartnerKod.Text = "P1";
                fej.Tovabb_Click(null, null);
                Program.ControlManager.CloseControl();
                // Egyeb2_Click on the saved header reopens it for editing, where the partner code
                // is cleared and saved again.
                fej.Egyeb2_Click(null, null);
                fej.VisualControl.PartnerKod.Text = "";
                fej.Tovabb_Click(null, null);
                KodBeolvasClass kod = Cur<KodBeolvasClass>();
                kod.VisualControl.KodTextbox.Text = "5990002";
                kod.Kodbeolvas();
                // Cur returns null unless the supplier chooser is the current screen, so NotNull
                // shows that C2's two supplier codes were both offered.
                Assert.NotNull(Cur<SzallcoValaszto>());
            });
        }

        /// <summary>An order line whose quantity is typed as "3+.": leaving the field keeps the text,
        /// and the line is refused.</summary>
        [Fact]
        public void QuantityThatIsNoSumIsRefused()
        {
            Program_(new Dictionary<int, string>(), "Garmeno.Bolti.FomenuClass", dir =>
            {
                Cur<FomenuClass>().Rendeles_Click(null, null);
                Cur<RendFejClass>().Tovabb_Click(null, null);
                Cur<KodBeolvasClass>().VisualControl.KodTextbox.Text = "5990001";
                Cur<KodBeolvasClass>().Kodbeolvas();
                // The "3+." is typed character by character through WndProc, the same way as in
                // the first test, so the key filter accepts each character.
                RendTetelClass tetel = Cur<RendTetelClass>();
                foreach (char c in "3+.")
                    typeof(TextBox).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tetel.VisualControl.Mennyiseg,
                        new object[] { Message.Create(tetel.VisualControl.Mennyiseg.Handle, 0x102, (IntPtr)c, IntPtr.Zero) });
                // Validating is called directly with fresh CancelEventArgs, as focus leaving the
                // box would call it.
                tetel.Mennyiseg_Validating(tetel.VisualControl.Mennyiseg, new System.ComponentModel.CancelEventArgs());
                // The text stays as typed; it is neither rewritten nor cleared.
                Assert.Equal("3+.", tetel.VisualControl.Mennyiseg.Text);
                tetel.Tovabb_Click(null, null);
                // Tovabb keeps the same line screen current, so the line was not saved.
                Assert.Same(tetel, Cur<RendTetelClass>());
                // No line in the database at all; the query has no @id because this fresh database
                // holds no other document.
                Assert.Equal(0L, Szam("SELECT COUNT(*) FROM tetel"));
            });
        }

        /// <summary>A new order line refused for its minimum, then left with Vissza: the line leaves
        /// the document, so the next line saved does not take it along.</summary>
        [Fact]
        public void OrderLineRefusedForItsMinimumIsDroppedOnBack()
        {
            Program_(new Dictionary<int, string> { { 5022, "1" } }, "Garmeno.Bolti.FomenuClass", dir =>
            {
                Cur<FomenuClass>().Rendeles_Click(null, null);
                Cur<RendFejClass>().Tovabb_Click(null, null);
                Cur<KodBeolvasClass>().VisualControl.KodTextbox.Text = "5990001";
                Cur<KodBeolvasClass>().Kodbeolvas();
                RendTetelClass tetel = Cur<RendTetelClass>();
                // 0.5 is below the article's minimum, so Tovabb refuses it and the line screen
                // stays current.
                tetel.VisualControl.Mennyiseg.Text = "0.5";
                tetel.Tovabb_Click(null, null);
                Assert.Same(tetel, Cur<RendTetelClass>());
                // Vissza leaves the refused line, which is removed from the in-memory TETEL table.
                tetel.Vissza_Click(null, null);
                Assert.Equal(0, dbLogic.Ds.Tables["TETEL"].Rows.Count);
            });
        }

        /// <summary>An other movement closed on a device with Hungarian settings: the quantity
        /// keeps its point, so the line keeps its fields.</summary>
        [Fact]
        public void OtherMovementExportKeepsItsFieldsUnderHungarianSettings()
        {
            Program_(new Dictionary<int, string>(), "Garmeno.Bolti.FomenuClass", dir =>
            {
                // D5 opens the chooser of movement types, and D1 picks the first type, ATEL, whose
                // export is named psi_atel0.txt.
                Key(Keys.D5);
                Key(Keys.D1);
                // The movement's business object is kept, because closing is done on it after
                // returning from code entry.
                BusinessObject mozgas = Program.ControlManager.CurrentControl.Business;
                mozgas.Tovabb_Click(null, null);
                Beolvas("5990001", "2");
                // Whether the extras screen follows a line depends on the settings; when it
                // appears, the test steps past it.
                if (Program.ControlManager.CurrentControl.Business is TetelEgyebClass)
                    Program.ControlManager.CurrentControl.Business.Tovabb_Click(null, null);
                Program.ControlManager.CloseControl();
                // The thread culture is changed only around the close and restored in the finally
                // even if closing throws. hu-HU uses a comma as its decimal separator, which would
                // split a quantity into two CSV fields.
                System.Globalization.CultureInfo kultura = System.Threading.Thread.CurrentThread.CurrentCulture;
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("hu-HU");
                try { mozgas.Egyeb_Click(null, null); }
                finally { System.Threading.Thread.CurrentThread.CurrentCulture = kultura; }
                // The export must be exactly one line of five comma-separated fields, with the
                // quantity written as 2.000 with a point.
                string[] sor = File.ReadAllLines(Path.Combine(dir, "psi_atel0.txt"));
                Assert.Single(sor);
                Assert.Equal(new[] { "R1", "1", "C1", "5990001", "2.000" }, sor[0].Split(','));
            });
        }

        /// <summary>The window type that Valasz answers, which Zaro leaves to it.</summary>
        static Type valaszolt;

        /// <summary>As Helper.ClosingDialogs, but leaves the window that Valasz answers.</summary>
        static List<string> Zaro(Action action)
        {
            // Texts of the windows closed, in the order they were found, returned for the failure
            // message of Program_.
            List<string> texts = new List<string>();
            // A Windows Forms timer ticks on the UI thread, also inside a modal dialog's message
            // loop, so it can act while action is blocked in ShowDialog.
            Timer t = new Timer { Interval = 200 };
            t.Tick += delegate
            {
                // OpenForms is copied first, because closing a form while enumerating the live
                // collection would change it under the loop.
                List<Form> formok = new List<Form>();
                foreach (Form f in Application.OpenForms)
                    formok.Add(f);
                foreach (Form f in formok)
                {
                    // Hidden and non-modal forms are left alone, and so is the type Valasz is
                    // answering, so the two timers never both act on one window.
                    if (!f.Visible || !f.Modal || f.GetType() == valaszolt)
                        continue;
                    // The window's text is recorded before it is dismissed.
                    texts.Add(Helper.AllText(f));
                    Control[] igen = f.Controls.Find("igenButton", true);
                    // A MessageForm is answered Yes when it shows a visible igenButton, and OK
                    // otherwise; setting DialogResult ends its ShowDialog. Any other modal form is
                    // closed.
                    if (f is MessageForm)
                        f.DialogResult = igen.Length > 0 && igen[0].Visible ? DialogResult.Yes : DialogResult.OK;
                    else
                        f.Close();
                }
            };
            // The timer runs only while action runs, and it is stopped and disposed even when
            // action throws.
            t.Start();
            try { action(); }
            finally { t.Stop(); t.Dispose(); }
            return texts;
        }

        /// <summary>Answers the modal window of type TForm with the given result while action runs.</summary>
        static void Valasz<TForm>(DialogResult eredmeny, Action action) where TForm : Form
        {
            // Ticks every 50 ms, so the chosen answer is usually given before Zaro's 200 ms timer
            // has a look, and Zaro skips this type anyway.
            Timer t = new Timer { Interval = 50 };
            t.Tick += delegate
            {
                // Only the first visible form of type TForm gets the answer, and the loop stops
                // right after that change.
                foreach (Form f in Application.OpenForms)
                    if (f is TForm && f.Visible)
                    {
                        f.DialogResult = eredmeny;
                        break;
                    }
            };
            // valaszolt is set before the timer starts, so Zaro skips this type from the first
            // tick on; it is reset to null in the finally, so only one Valasz can be in effect at
            // a time.
            valaszolt = typeof(TForm);
            t.Start();
            try { action(); }
            finally { t.Stop(); t.Dispose(); valaszolt = null; }
        }

        /// <summary>Scans a code on the code entry screen and records the quantity on the counting line.</summary>
        static void Beolvas(string kod, string mennyiseg)
        {
            // Code entry must be current, and after Kodbeolvas the counting line must be;
            // otherwise Cur returns null and the next line throws NullReferenceException.
            KodBeolvasClass kb = Cur<KodBeolvasClass>();
            kb.VisualControl.KodTextbox.Text = kod;
            kb.Kodbeolvas();
            LeltarTetelClass lt = Cur<LeltarTetelClass>();
            lt.VisualControl.Mennyiseg.Text = mennyiseg;
            // The quantity is saved with a carriage return rather than Tovabb, and the line then
            // returns to code entry.
            Enter();
        }

        /// <summary>Job 2: outgoing delivery from the S3000 main menu.</summary>
        [Fact]
        public void OutgoingDeliveryIsRecordedAndClosed()
        {
            Program_(new Dictionary<int, string>(), "Garmeno.Bolti.S3000FomenuClass", dir =>
            {
                // On the S3000 menu, D1 opens the header with Program.bevren set to ERT, the
                // outgoing type.
                Key(Keys.D1);
                RendFejClass fej = Cur<RendFejClass>();
                Assert.Equal("ERT", Program.bevren);
                fej.Tovabb_Click(null, null);
                Beolvas("5990001", "5");
                // After Enter saves the line, code entry is current again, ready for the next
                // code.
                Assert.IsType<KodBeolvasClass>(Program.ControlManager.CurrentControl.Business);
                Program.ControlManager.CloseControl();
                int id = Convert.ToInt32(dbLogic.Ds.Tables["FEJ"].Rows[0]["ID"]);
                fej.Egyeb_Click(null, null);
                // The saved quantity of C1 under this document is the 5 typed on the line.
                Assert.Equal(5m, Convert.ToDecimal(Ertek("SELECT mennyiseg FROM tetel WHERE cikkszam='C1' AND fej_id=@id", id)));
                Assert.Equal(1L, Szam("SELECT COUNT(*) FROM fej WHERE tipus='ERT' AND lezarva IS NOT NULL AND id=@id", id));
            });
        }

        /// <summary>Job 3: stock count with its items, closed into the XML files.</summary>
        [Fact]
        public void StockCountIsRecordedAndExportedToXml()
        {
            // Parameter 1014 is set to "2" for this test, and the E/I box is then set to E by
            // selection.
            Program_(new Dictionary<int, string> { { 1014, "2" } }, "Garmeno.Bolti.FomenuClass", dir =>
            {
                Key(Keys.D3);
                LeltarClass lel = Cur<LeltarClass>();
                lel.VisualControl.eiCombobox.SelectedItem = "E";
                lel.VisualControl.Tarhely.Text = "A12";
                lel.Tovabb_Click(null, null);
                // The failure message lists the header fields and the worker counts, to show what
                // kept the code screen from opening.
                Assert.True(Program.ControlManager.CurrentControl.Business is KodBeolvasClass, "ei=" + lel.VisualControl.eiCombobox.Text + " r=" + lel.VisualControl.Raktar.Text + " d=" + lel.VisualControl.Dolgozo.Text + " rows=" + dbLogic.Ds.Tables["DOLGOZO"].Rows.Count + " items=" + lel.VisualControl.Dolgozo.Items.Count);
                Beolvas("5990001", "7");
                // The sum 2+3 is stored as 5, checked for C2 at the end.
                Beolvas("5990002", "2+3");
                Program.ControlManager.CloseControl();
                // Back on the header, the line counter shows the two saved lines.
                Assert.Equal("2", lel.VisualControl.Tetelszam.Text);
                int id = Convert.ToInt32(dbLogic.Ds.Tables["FEJ"].Rows[0]["ID"]);
                lel.Egyeb_Click(null, null);
                Assert.IsType<FomenuClass>(Program.ControlManager.CurrentControl.Business);
                // The export is split in two: fej{id}.xml for the header, holding its location
                // A12, and tetel{id}.xml for the lines.
                Assert.Contains("A12", File.ReadAllText(Path.Combine(dir, "fej" + id + ".xml")));
                string tetelXml = File.ReadAllText(Path.Combine(dir, "tetel" + id + ".xml"));
                Assert.Contains("C1", tetelXml);
                Assert.Equal(5m, Convert.ToDecimal(Ertek("SELECT mennyiseg FROM tetel WHERE cikkszam='C2' AND fej_id=@id", id)));
            });
        }

        /// <summary>The stock count's first opening on the shipped settings (one-sided count): the
        /// locked E/I box holds "E" and Tovább saves the header.</summary>
        [Fact]
        public void FirstStockCountOpeningSavesItsHeader()
        {
            // Parameter 6006 is set to "1" instead of the default "2"; under it the E/I box
            // already holds E when the screen opens.
            Program_(new Dictionary<int, string> { { 6006, "1" } }, "Garmeno.Bolti.FomenuClass", dir =>
            {
                Key(Keys.D3);
                LeltarClass lel = Cur<LeltarClass>();
                Assert.Equal("E", lel.VisualControl.eiCombobox.Text);
                lel.VisualControl.Tarhely.Text = "A12";
                lel.Tovabb_Click(null, null);
                Assert.IsType<KodBeolvasClass>(Program.ControlManager.CurrentControl.Business);
                // Counted without @id, since this fresh database holds only this header.
                Assert.Equal(1L, Szam("SELECT COUNT(*) FROM fej WHERE tipus='LEL' AND ei='E' AND tarhely='A12'"));
            });
        }

        /// <summary>Job 4: every other-movement type, and the IF recording of other items and reassignment.</summary>
        [Fact]
        public void OtherMovementsOfEachTypeAndIfRecordingAreClosed()
        {
            Program_(new Dictionary<int, string>(), "Garmeno.Bolti.FomenuClass", dir =>
            {
                // The eight types in the chooser's order: key D1+i picks type i, because the key
                // codes D0–D9 follow each other. For example, i=2 sends D3 and expects ATST.
                string[] tipusok = { "ATEL", "ATTA", "ATST", "SELE", "KALO", "EGYC", "EGYNS", "ATVTA" };
                Key(Keys.D5);
                EgyebMozgasTipusClass valaszto = Cur<EgyebMozgasTipusClass>();
                for (int i = 0; i < tipusok.Length; i++)
                {
                    Key(Keys.D1 + i);
                    Assert.Equal(tipusok[i], Program.bevren);
                    BusinessObject mozgas = Program.ControlManager.CurrentControl.Business;
                    Assert.Equal("Garmeno.Bolti.EgyebMozgasClass", mozgas.GetType().FullName);
                    // Saving the movement header leads to code entry, where one piece of C1 is
                    // counted.
                    mozgas.Tovabb_Click(null, null);
                    Beolvas("5990001", "1");
                    if (Program.ControlManager.CurrentControl.Business is TetelEgyebClass)
                        Program.ControlManager.CurrentControl.Business.Tovabb_Click(null, null);
                    Program.ControlManager.CloseControl();
                    // Closing the movement returns to the same chooser object, which the assert
                    // compares by reference.
                    mozgas.Egyeb_Click(null, null);
                    Assert.True(valaszto == Program.ControlManager.CurrentControl.Business, tipusok[i] + " " + Program.ControlManager.CurrentControl.Business.GetType().Name + " rows=" + dbLogic.Ds.Tables["TETEL"].Rows.Count);
                    // Each type writes its own file named psi_, the type in lower case, and 0.txt,
                    // for example psi_kalo0.txt.
                    Assert.True(File.Exists(Path.Combine(dir, "psi_" + tipusok[i].ToLower() + "0.txt")), tipusok[i]);
                }
                // One closed header for each of the eight types.
                Assert.Equal(8L, Szam("SELECT COUNT(*) FROM fej WHERE lezarva IS NOT NULL"));
                // Leaves the type chooser and goes back to the main menu for the IF screens.
                Program.ControlManager.CloseControl();

                // D6 and D7 each open an IF recording screen, which gets group code 7 and document
                // number B-7.
                foreach (Keys k in new[] { Keys.D6, Keys.D7 })
                {
                    Key(k);
                    IFRogzitoClass ifr = Cur<IFRogzitoClass>();
                    ifr.VisualControl.Csoportkod.Text = "7";
                    ifr.VisualControl.Bizonylatszam.Text = "B-7";
                    ifr.Tovabb_Click(null, null);
                    Beolvas("5990002", "3");
                    Program.ControlManager.CloseControl();
                    ifr.Egyeb_Click(null, null);
                    // After D6, the screen opens again with the next group code, 8, and that
                    // screen is closed before D7 is pressed.
                    if (k == Keys.D6)
                    {
                        // a recorded package is followed by the next one of the group
                        Assert.Equal("8", Cur<IFRogzitoClass>().VisualControl.Csoportkod.Text);
                        Program.ControlManager.CloseControl();
                    }
                }
                // Together the two keys leave one closed EGYEB header with location 7 and one
                // closed ARUT header.
                Assert.Equal(1L, Szam("SELECT COUNT(*) FROM fej WHERE tipus='EGYEB' AND tarhely='7' AND lezarva IS NOT NULL"));
                Assert.Equal(1L, Szam("SELECT COUNT(*) FROM fej WHERE tipus='ARUT' AND lezarva IS NOT NULL"));
            });
        }

        /// <summary>Job 5: restocking header, item browser and items, with their count in the list;
        /// deleting a restocking document (shipped settings).</summary>
        [Fact]
        public void RestockingDocumentIsRecordedBrowsedAndDeleted()
        {
            Program_(new Dictionary<int, string> { { 6006, "1" } }, "Garmeno.Bolti.FomenuClass", dir =>
            {
                // Arufeltoltes opens the document browser, where Tovabb starts a new restocking
                // document.
                Cur<FomenuClass>().Arufeltoltes();
                ArufeltoltesTallozoClass tallozo = Cur<ArufeltoltesTallozoClass>();
                tallozo.Tovabb_Click(null, null);
                ArufeltoltesFejClass fej = Cur<ArufeltoltesFejClass>();
                fej.VisualControl.txtMegjegyzes.Text = "Reggeli";
                fej.Tovabb_Click(null, null);
                ArufeltoltesTetelTallozoClass tetelek = Cur<ArufeltoltesTetelTallozoClass>();
                // Tovabb on the item browser opens code entry; after the two lines, CloseControl
                // returns to the browser.
                tetelek.Tovabb_Click(null, null);
                Beolvas("5990001", "4");
                Beolvas("5990002", "6");
                Program.ControlManager.CloseControl();
                Assert.Equal(2, tetelek.VisualControl.bindingSource1.Count);
                // FELTOSZLOP of the first row holds the article name Alma.
                Assert.Contains("Alma", Convert.ToString((tetelek.VisualControl.bindingSource1[0] as DataRowView)["FELTOSZLOP"]));
                // Checking rbABC orders the items by name, so Alma, which sorts before Körte, is
                // first.
                tetelek.VisualControl.rbABC.Checked = true;
                Assert.Equal("Alma", Convert.ToString((tetelek.VisualControl.bindingSource1[0] as DataRowView)["CIKKNEV"]));
                // Closing the item browser returns to the same document browser object.
                Program.ControlManager.CloseControl();

                Assert.Same(tallozo, Program.ControlManager.CurrentControl.Business);
                Assert.Equal(1, tallozo.VisualControl.bindingSource1.Count);
                DataRowView doc = tallozo.VisualControl.bindingSource1[0] as DataRowView;
                Assert.Equal("Reggeli", doc["MEGJEGYZES"]);
                // The browser's row text includes the line count, here "2 tétel".
                Assert.Contains("2 tétel", Convert.ToString(doc["GRIDOSZLOP"]));
                Assert.Equal(2L, Szam("SELECT COUNT(*) FROM tetel WHERE fej_id=@id", doc["ID"]));
                // Egyeb2_Click deletes the selected document together with its lines, which
                // empties both the list and the tetel table.
                tallozo.Egyeb2_Click(null, null);
                Assert.Equal(0, tallozo.VisualControl.bindingSource1.Count);
                Assert.Equal(0L, Szam("SELECT COUNT(*) FROM tetel"));
            });
        }

        /// <summary>Job 6: serial numbers of an item recorded on the serial number screens.</summary>
        [Fact]
        public void SerialNumbersOfAnItemAreRecorded()
        {
            Program_(new Dictionary<int, string> { { 1014, "2" } }, "Garmeno.Bolti.FomenuClass", dir =>
            {
                Key(Keys.D3);
                LeltarClass lel = Cur<LeltarClass>();
                lel.VisualControl.eiCombobox.SelectedItem = "I";
                lel.VisualControl.Tarhely.Text = "B1";
                lel.Tovabb_Click(null, null);
                // C3 is marked egyedi '1', so saving its line opens the serial number browser
                // instead of going back to code entry.
                Beolvas("5990003", "2");
                GyszamTallozoClass gyszamok = Cur<GyszamTallozoClass>();
                foreach (string sn in new[] { "SN-001", "SN-002" })
                {
                    // Each Tovabb opens the recorder for the current article, where the serial is
                    // read as a barcode and saved, which returns to the browser.
                    gyszamok.Tovabb_Click(null, null);
                    GyszamRogzitoClass rogzito = Cur<GyszamRogzitoClass>();
                    Assert.Equal("Mérleg", rogzito.VisualControl.Cikknev.Text);
                    rogzito.BarcodeRead(sn);
                    rogzito.Tovabb_Click(null, null);
                }
                Assert.Equal(2, gyszamok.VisualControl.bindingSource1.Count);
                // Vissza on the serial browser returns to code entry.
                gyszamok.Vissza_Click(null, null);
                Assert.IsType<KodBeolvasClass>(Program.ControlManager.CurrentControl.Business);
                // The id of C3's line is looked up directly, so the serials are checked against
                // that exact line.
                object tetelId = Program.Database.ExecuteScalar("SELECT id FROM tetel WHERE cikkszam='C3'");
                // Both serials are stored for article id 3 under that line.
                Assert.Equal(2L, Szam("SELECT COUNT(*) FROM tetel_sars WHERE sars IN ('SN-001','SN-002') AND cikk=3 AND tetel_id=@id", tetelId));
            });
        }

        /// <summary>Job 7: the document browser reopens, resends and deletes documents.</summary>
        [Fact]
        public void DocumentBrowserReopensResendsAndDeletes()
        {
            Program_(new Dictionary<int, string>(), "Garmeno.Bolti.FomenuClass", dir =>
            {
                // Two closed documents are written straight into the database: receipt 10 of
                // partner P1, and stock count 11 at location B12 on side E in warehouse R1, each
                // with one line.
                Program.Database.ExecSQL("INSERT INTO fej (id,tipus,bizszam,partner,nyitas_datuma,lezarva,filenev,tetelszam,tarhely,ei,raktar) VALUES (10,'BEV','B-10','P1','2024-01-02','2024-01-03','psibev10.txt',1,NULL,NULL,NULL),(11,'LEL',NULL,NULL,'2024-01-04','2024-01-05','fej11.xml',1,'B12','E','R1')");
                Program.Database.ExecSQL("INSERT INTO tetel (id,fej_id,cikkszam,mennyiseg,azon_mennyiseg,szorzo) VALUES (10,10,'C1',2,2,1),(11,11,'C2',1,1,1)");
                // D0 on the main menu opens the document browser, which lists both documents.
                Key(Keys.D0);
                BiztallozoClass biz = Cur<BiztallozoClass>();
                Assert.Equal(2, biz.VisualControl.bindingSource1.Count);

                // the stock count shows its location, then is deleted
                biz.VisualControl.bindingSource1.Position = biz.VisualControl.bindingSource1.Find("ID", 11);
                // A stock count's row text begins with its location, side and warehouse.
                Assert.StartsWith("Tárhely : B12 E Raktár:R1", Convert.ToString((biz.VisualControl.bindingSource1.Current as DataRowView)["GRIDOSZLOP"]));
                // D0 on the browser deletes the current document; the sum of the header and line
                // counts is 0 only if both are gone.
                Key(Keys.D0);
                Assert.Equal(0L, Szam("SELECT COUNT(*) FROM fej WHERE id=11") + Szam("SELECT COUNT(*) FROM tetel WHERE fej_id=11"));

                // reopen the receipt and send it again
                biz.VisualControl.bindingSource1.Position = biz.VisualControl.bindingSource1.Find("ID", 10);
                // Tovabb reopens the receipt: its lezarva is cleared and its header screen shows
                // partner P1.
                biz.Tovabb_Click(null, null);
                RendFejClass fej = Cur<RendFejClass>();
                Assert.Equal(1L, Szam("SELECT COUNT(*) FROM fej WHERE id=10 AND lezarva IS NULL"));
                Assert.Equal("P1", fej.VisualControl.PartnerKod.Text);
                // Closing it again returns to the browser and writes the export once more under
                // its stored filename, psibev10.txt.
                fej.Egyeb_Click(null, null);
                Assert.Same(biz, Program.ControlManager.CurrentControl.Business);
                Assert.Equal(1L, Szam("SELECT COUNT(*) FROM fej WHERE id=10 AND lezarva IS NOT NULL"));
                Assert.Contains("P1,B-10,C1,", File.ReadAllText(Path.Combine(dir, "psibev10.txt")));
            });
        }

        /// <summary>Job 8: price check, label collection and repricing.</summary>
        [Fact]
        public void PriceCheckLabelCollectionAndRepricing()
        {
            Program_(new Dictionary<int, string>(), "Garmeno.Bolti.FomenuClass", dir =>
            {
                // D4 opens the label screen, where barcodes are read directly into it.
                Key(Keys.D4);
                Cimke cimke = Cur<Cimke>();
                cimke.BarcodeRead("5990001");
                Assert.Equal("Alma", cimke.VisualControl.Cikknev.Text);
                // The price is C1's ear_brutto of 127, shown with two decimals and a point.
                Assert.Equal("127.00", cimke.VisualControl.Fogyar.Text);
                // a code of two articles asks which one
                cimke.BarcodeRead("5990044");
                // 5990044 belongs to both C1 and C4, so a chooser lists two articles; C4 is picked
                // by its article number.
                CikkValaszto valaszto = Cur<CikkValaszto>();
                Assert.Equal(2, valaszto.VisualControl.bindingSource1.Count);
                valaszto.VisualControl.bindingSource1.Position = valaszto.VisualControl.bindingSource1.Find("CIKKSZAM", "C4");
                valaszto.Tovabb_Click(null, null);
                Assert.Equal("Szilva", cimke.VisualControl.Cikknev.Text);

                // collecting labels: every item shown is stored under the CIM document
                Valasz<CimkeForm>(DialogResult.Yes, () => cimke.Tovabb_Click(null, null));
                // With collecting on, answered Yes through Valasz above, the C4 already shown and
                // the C2 scanned now are stored as two lines under a CIM document.
                cimke.BarcodeRead("5990002");
                Assert.Equal(2L, Szam("SELECT COUNT(*) FROM tetel JOIN fej ON fej.id=tetel.fej_id WHERE fej.tipus='CIM'"));
                // Leaves label collection and returns to the menu, where D8 opens repricing.
                Program.ControlManager.CloseControl();

                // repricing in label printing: the new price times the quantity
                Key(Keys.D8);
                // The label screen object from before is used again, since it still reads barcodes
                // after D8.
                cimke.BarcodeRead("5990001");
                cimke.Ataraz();
                AtarazClass ataraz = Cur<AtarazClass>();
                ataraz.VisualControl.Ujeartextbox.Text = "150";
                // Aratbeir works out the new value from the price typed: 150 gives 150.00.
                ataraz.Aratbeir("150");
                Assert.Equal("150.00", ataraz.VisualControl.Ujertek.Text);
                ataraz.Tovabb_Click(null, null);
                // Tovabb writes the new price into EAR_BRUTTO of the in-memory KOD row.
                Assert.Equal("150.00", Convert.ToString(dbLogic.Ds.Tables["KOD"].Rows[0]["EAR_BRUTTO"]));
            });
        }

        /// <summary>Job 9: article and partner search, the hit browser and the article and partner data.</summary>
        [Fact]
        public void ArticleAndPartnerSearch()
        {
            Program_(new Dictionary<int, string> { { 5022, "1" } }, "Garmeno.Bolti.FomenuClass", dir =>
            {
                // D2 opens an order header, from which the partner search starts.
                Key(Keys.D2);
                RendFejClass fej = Cur<RendFejClass>();
                // The two partners are fewer than 30 hits, so the search opens its result browser
                // at once, and that browser is the current screen.
                fej.Partnervalasztas();
                Garmeno.Tallozo.KeresesClass kereses = Cur<Garmeno.Tallozo.KeresesClass>();
                // fewer than 30 hits open the browser at once
                Garmeno.Tallozo.TallozoClass talalatok = Cur<Garmeno.Tallozo.TallozoClass>();
                Assert.Equal(2, talalatok.VisualControl.bindingSource1.Count);
                // Position 1 is the second hit, which must be P1's entry.
                talalatok.VisualControl.bindingSource1.Position = 1;
                Assert.Contains("Szállító Kft", ((Garmeno.Tallozo.CikkLista)talalatok.VisualControl.bindingSource1.Current).nev);
                // Enter takes the hit and returns to the same header, now holding P1's code.
                Enter();
                Assert.Same(fej, Program.ControlManager.CurrentControl.Business);
                Assert.Equal("P1", fej.VisualControl.PartnerKod.Text);

                fej.Tovabb_Click(null, null);
                // Egyeb2_Click on code entry starts the article search, whose browser opens at
                // once.
                Cur<KodBeolvasClass>().Egyeb2_Click(null, null);
                kereses = Cur<Garmeno.Tallozo.KeresesClass>();
                talalatok = Cur<Garmeno.Tallozo.TallozoClass>();
                // the order's partner has supplier codes for two articles: only those are offered
                Assert.Equal(2, talalatok.VisualControl.bindingSource1.Count);
                // The list holds C1 and C2, the articles with a supplier code of P1 (S-ALMA-1 and
                // S-KORTE-1); the position is set to C2's index in the binding source.
                int korte = talalatok.VisualControl.bindingSource1.IndexOf(talalatok.VisualControl.cikkek.GetLista().Find(c => c.kod == "C2"));
                talalatok.VisualControl.bindingSource1.Position = korte;
                // the article's data from the browser's menu
                ucCikkInfo(2);
                // Tovabb takes C2 into a new order line, whose article name is Körte.
                talalatok.Tovabb_Click(null, null);
                Assert.Equal("Körte", Convert.ToString((Cur<RendTetelClass>().VisualControl.bindingSource1.Current as DataRowView)["CIKKNEV"]));
                Program.ControlManager.CloseControl();

                // CreateControl builds the partner data screen by name, and ucPartner2(2) loads
                // partner id 2, whose town is Győr.
                Garmeno.PDACommon.ucPartner partner = (Garmeno.PDACommon.ucPartner)Program.ControlManager.CreateControl("ucPartner");
                partner.ucPartner2(2);
                Assert.Contains("Győr", Helper.AllText(partner));
            });
        }

        /// <summary>Job 9: the partner search of a resumed goods receipt counts only the partners it
        /// offers, so customers (type V) don't keep the browser from opening.</summary>
        [Fact]
        public void PartnerSearchOfAResumedReceiptCountsOnlyTheOfferedPartners()
        {
            Program_(new Dictionary<int, string>(), "Garmeno.Bolti.FomenuClass", dir =>
            {
                // Thirty customers of type V, with ids 10 to 39, bring the partners to 32 in all,
                // while only two are suppliers.
                for (int i = 10; i < 40; i++)
                    Program.Database.ExecSQL(string.Format("INSERT INTO partner (id,kod,nev,tipus) VALUES ({0},'V{0}','Vevő {0}','V')", i));
                // An open receipt (no lezarva) is put in, so that D1 resumes it instead of
                // starting a new one.
                Program.Database.ExecSQL("INSERT INTO fej (id,tipus,nyitas_datuma,bizszam) VALUES (1,'BEV','2026-01-02','B1')");
                Key(Keys.D1);
                RendFejClass fej = Cur<RendFejClass>();
                // the open receipt in edit mode, its partner chosen
                Key(Keys.D2);
                fej.Partnervalasztas();
                // the two suppliers, fewer than 30: the browser opens at once
                Garmeno.Tallozo.TallozoClass talalatok = Cur<Garmeno.Tallozo.TallozoClass>();
                Assert.NotNull(talalatok);
                // Only the two offered suppliers are counted, so the browser opens despite the 32
                // partners in all.
                Assert.Equal(2, talalatok.VisualControl.bindingSource1.Count);
            });
        }

        /// <summary>Counts the opening and the showing of its screen.</summary>
        class Szamlalo : BusinessObject
        {
            /// <summary>
            /// Counters read by the test; one opening should raise each of them once.
            /// </summary>
            public int nyitas, megjelenes;
            /// <summary>
            /// Counts each call of OnOpen.
            /// </summary>
            public override void OnOpen() { nyitas++; }
            /// <summary>
            /// Counts only the calls in which the screen becomes visible; calls that hide it are
            /// ignored.
            /// </summary>
            public override void VisibleChange(bool visible) { if (visible) megjelenes++; }
        }

        /// <summary>Job 9: a screen opened by name for the first time, with its business object, is
        /// opened and shown once.</summary>
        [Fact]
        public void ScreenOpenedByNameOpensOnce()
        {
            Program_(new Dictionary<int, string>(), "Garmeno.Bolti.FomenuClass", dir =>
            {
                Szamlalo szamlalo = new Szamlalo();
                // OpenControl is given the screen's name and its business object, which must then
                // be the current one.
                Program.ControlManager.OpenControl("ucPartner", szamlalo);
                Assert.Same(szamlalo, Program.ControlManager.CurrentControl.Business);
                Assert.Equal(1, szamlalo.nyitas);
                Assert.Equal(1, szamlalo.megjelenes);
            });
        }

        static void ucCikkInfo(int cikk)
        {
            // CreateControl builds the article data screen by name, and ucCikk2 loads the article
            // with the given id; every caller passes 2, so the text must name Körte.
            Garmeno.PDACommon.ucCikk info = (Garmeno.PDACommon.ucCikk)Program.ControlManager.CreateControl("ucCikk");
            info.ucCikk2(cikk);
            Assert.Contains("Körte", Helper.AllText(info));
        }

        /// <summary>Job 10: the VAT summary after a receipt of other items.</summary>
        [Fact]
        public void VatSummaryOfAReceipt()
        {
            // Parameter 5027 is set to "3"; D6 then opens IF recording under group code 1.
            Program_(new Dictionary<int, string> { { 5027, "3" } }, "Garmeno.Bolti.FomenuClass", dir =>
            {
                Key(Keys.D6);
                IFRogzitoClass ifr = Cur<IFRogzitoClass>();
                ifr.VisualControl.Csoportkod.Text = "1";
                ifr.Tovabb_Click(null, null);
                Beolvas("5990001", "2");
                Beolvas("5990002", "4");
                Program.ControlManager.CloseControl();
                // Closing the IF document leads to the VAT summary screen.
                ifr.Egyeb_Click(null, null);
                AfaOsszesitesClass afa = Cur<AfaOsszesitesClass>();
                // 2 x 127 at 27% and 4 x 105 at 5%
                Assert.Equal("5%  Nettó: 400\r\nÁFA: 20  Br: 420", afa.VisualControl.afa1.Text);
                Assert.Equal("27%  Nettó: 200\r\nÁFA: 54  Br: 254", afa.VisualControl.afa2.Text);
                Assert.False(afa.VisualControl.afa3.Visible);
                Assert.Equal("Fizetendő: 674", afa.VisualControl.fizetendo.Text);
            });
        }

        /// <summary>Firebird mode (6001 = 2) on the server that .ci/run starts: the partner search finds
        /// the partners, and a goods receipt with two items, closed, is in a fresh database made from garmeno.fb.sql.</summary>
        [Fact]
        public void GoodsReceiptOnFirebird()
        {
            // A file name unique to this run in the temp directory, which the finally drops again.
            string fdb = Path.Combine(Path.GetTempPath(), "garmeno-fb-" + Guid.NewGuid().ToString("N") + ".fdb");
            // the server and SYSDBA's password as .ci/run sets them (and parameter.xml, 5010-5013, names them)
            string cs = "DataSource=127.0.0.1;Database=" + fdb + ";User=SYSDBA;Password=masterkey;Charset=UTF8";
            // The database is created empty on the server, then the schema and data are loaded
            // into it.
            FbConnection.CreateDatabase(cs);
            try
            {
                using (FbConnection c = new FbConnection(cs))
                {
                    c.Open();
                    // The schema script is read from the test output directory, split into
                    // statements by Parse, and run as one batch.
                    FbScript sema = new FbScript(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "garmeno.fb.sql")));
                    sema.Parse();
                    FbBatchExecution futtat = new FbBatchExecution(c);
                    futtat.AppendSqlStatements(sema);
                    futtat.Execute();
                    // the master data one row to an INSERT, its values as parameters (Firebird takes no list of
                    // rows); no afa table in this mode
                    foreach (Match m in Regex.Matches(Torzs, @"(INSERT INTO (\w+) [^;]* VALUES )\((.*?)\);"))
                        foreach (string sor in m.Groups[2].Value == "afa" ? new string[0] : m.Groups[3].Value.Split(new[] { "),(" }, StringSplitOptions.None))
                            using (FbCommand cmd = new FbCommand(m.Groups[1].Value + "(" + Regex.Replace(sor, "[^,]+", "?") + ")", c))
                            {
                                // Each row becomes its own INSERT: every run of non-comma text
                                // turns into "?", and each value becomes a parameter, NULL as
                                // DBNull and the others with their quotes stripped. For example,
                                // "4,2,'S-KORTE-1','S',6,'karton',1" becomes seven placeholders
                                // and seven parameters.
                                foreach (string ertek in sor.Split(','))
                                    cmd.Parameters.Add(new FbParameter { Value = ertek == "NULL" ? (object)DBNull.Value : ertek.Trim('\'') });
                                cmd.ExecuteNonQuery();
                            }
                }
                // Parameter 6001 is set to "2", and the new database's path goes in under 5009.
                Program_(new Dictionary<int, string> { { 6001, "2" }, { 5009, fdb } }, "Garmeno.Bolti.FomenuClass", dir =>
                {
                    Assert.IsType<fbLogic>(Program.Database);
                    Cur<FomenuClass>().Bevetelezes_Click(null, null);
                    // the partner search ("?"): every partner, then the one typed, chosen into the header
                    Cur<RendFejClass>().Partnervalasztas();
                    // "?" with nothing typed lists every partner: the two suppliers.
                    Assert.Equal(2, Cur<TallozoClass>().VisualControl.bindingSource1.Count);
                    // Closing the browser returns to the search screen, where text is typed next.
                    Program.ControlManager.CloseControl();
                    // in capitals, as the on-screen keyboard types
                    Cur<KeresesClass>().VisualControl.Controls.Find("txtKeres", true)[0].Text = "SZ";
                    DateTime hatar = DateTime.Now.AddSeconds(10);
                    while (DateTime.Now < hatar && Cur<TallozoClass>() == null)
                        Application.DoEvents();
                    Assert.Equal(1, Cur<TallozoClass>().VisualControl.bindingSource1.Count);
                    Cur<TallozoClass>().Tovabb_Click(null, null);
                    Assert.Equal("Szállító Kft", Cur<RendFejClass>().VisualControl.PartnerNev.Text);
                    // a second "?" after the typed search opens the hit list once: the pick returns to the header
                    Cur<RendFejClass>().Partnervalasztas();
                    // Two seconds of message pumping, so a second opening of the browser, if any,
                    // has happened before Tovabb.
                    hatar = DateTime.Now.AddSeconds(2);
                    while (DateTime.Now < hatar)
                        Application.DoEvents();
                    Cur<TallozoClass>().Tovabb_Click(null, null);
                    // A single Tovabb returns to the header, so the hit list was open only once.
                    Assert.IsType<RendFejClass>(Program.ControlManager.CurrentControl.Business);
                    Bevetelez();
                    Assert.IsType<FomenuClass>(Program.ControlManager.CurrentControl.Business);
                });
            }
            finally
            {
                // Pooled connections are cleared first, so none of them keeps the database in use
                // while it is dropped.
                FbConnection.ClearAllPools();
                FbConnection.DropDatabase(cs);
            }
        }

        /// <summary>A receipt from its header: partner 'P1', two items of 2, closed on the server.</summary>
        static void Bevetelez()
        {
            // Runs on whichever database the program was started with, and ends back on the main
            // menu.
            RendFejClass fej = Cur<RendFejClass>();
            fej.VisualControl.Rendelesszam.Text = "SZ-1";
            fej.VisualControl.PartnerKod.Text = "P1";
            fej.Tovabb_Click(null, null);
            // Both codes get quantity 2, so the document's lines add up to 4.
            foreach (string kod in new[] { "5990001", "5990002" })
            {
                Cur<KodBeolvasClass>().VisualControl.KodTextbox.Text = kod;
                Cur<KodBeolvasClass>().Kodbeolvas();
                Cur<RendTetelClass>().VisualControl.Mennyiseg.Text = "2";
                Cur<RendTetelClass>().Tovabb_Click(null, null);
            }
            Program.ControlManager.CloseControl();
            // The ID is taken before closing, for the two database checks after it.
            int id = Convert.ToInt32(dbLogic.Ds.Tables["FEJ"].Rows[0]["ID"]);
            fej.Egyeb_Click(null, null);
            Assert.Equal(4m, Convert.ToDecimal(Ertek("SELECT SUM(mennyiseg) FROM tetel WHERE fej_id=@id", id)));
            Assert.Equal(1L, Szam("SELECT COUNT(*) FROM fej WHERE partner='P1' AND lezarva IS NOT NULL AND id=@id", id));
        }

        /// <summary>Job 11: picking on the SQL Anywhere stand-in: orders, items, recipes, closing the order; a receipt before it.</summary>
        [Fact]
        public void PickingOnSqlAnywhere()
        {
            // A fresh SQLite file for each run, deleted again in the finally.
            string asa = Path.Combine(Path.GetTempPath(), "garmeno-asa-" + Guid.NewGuid().ToString("N") + ".db");
            // the server's database as stubs/SQLAnywhere/garmeno.sql makes it
            string sema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sqlanywhere.sql"));
            using (SQLiteConnection c = new SQLiteConnection("Data Source=" + asa))
            {
                c.Open();
                // Prefixing "INSERT INTO " turns, for example, INSERT INTO partner into INSERT
                // INTO pda_partner. The rows after it give the picking list its two orders, the
                // first with the two lines picked below, one of which has a recipe.
                using (SQLiteCommand cmd = new SQLiteCommand(sema + Torzs.Replace("INSERT INTO ", "INSERT INTO pda_") +
                    "INSERT INTO yam_bmrendfej VALUES (1,1,501,'2024-03-01','A',NULL,'1',NULL),(2,2,502,'2024-03-02','F',NULL,'1',NULL);" +
                    "INSERT INTO yam_bmrendtet VALUES (11,1,1,3,NULL),(12,1,2,2,NULL);" +
                    "INSERT INTO re_fej VALUES (1,'X');" +
                    "INSERT INTO yam_bmrendtet_recept VALUES (1,12,4,1,1);", c))
                    cmd.ExecuteNonQuery();
            }
            try
            {
                // Parameter 6001 is set to "3", and the file's path goes in under 5009; a receipt
                // is recorded first, then picking is run.
                Program_(new Dictionary<int, string> { { 6001, "3" }, { 5009, asa } }, "Garmeno.Bolti.S3000FomenuClass", dir =>
                {
                    // D2 on the S3000 menu opens the receipt header that Bevetelez fills in and
                    // closes.
                    Key(Keys.D2);
                    Bevetelez();
                    Cur<S3000FomenuClass>().Kiszedo_Click(null, null);
                    KiszedoTallozoClass rendelesek = Cur<KiszedoTallozoClass>();
                    Assert.Equal(2, rendelesek.VisualControl.bindingSource1.Count);
                    // Order number 1 is selected, and Enter opens its lines.
                    rendelesek.VisualControl.bindingSource1.Position = rendelesek.VisualControl.bindingSource1.Find("SORSZAM", 1);
                    Enter();
                    KiszedoTetelTallozoClass tetelek = Cur<KiszedoTetelTallozoClass>();
                    Assert.StartsWith("Még 2 tétel nincs kiszedve", tetelek.VisualControl.label1.Text);

                    // an article without a recipe: its picked quantity
                    tetelek.BarcodeRead("5990001");
                    // C1 has no recipe, so its scan opens the quantity screen directly.
                    KiszedoTetelClass tetel = Cur<KiszedoTetelClass>();
                    Assert.Equal("Alma", tetel.VisualControl.Cikknev.Text);
                    tetel.VisualControl.Mennyiseg.Text = "3";
                    tetel.Tovabb_Click(null, null);
                    Assert.StartsWith("Még 1 tétel nincs kiszedve", tetelek.VisualControl.label1.Text);

                    // an article with a recipe: its components, then its quantity
                    tetelek.BarcodeRead("5990002");
                    // C2 has a recipe, so its scan first lists the components, one row naming
                    // Szilva.
                    KiszedoRecepturaClass recept = Cur<KiszedoRecepturaClass>();
                    Assert.Equal(1, recept.VisualControl.bindingSource1.Count);
                    Assert.Contains("Szilva", Convert.ToString((recept.VisualControl.bindingSource1.Current as DataRowView)["GRIDOSZLOP"]));
                    recept.Tovabb_Click(null, null);
                    tetel = Cur<KiszedoTetelClass>();
                    Assert.Equal("Körte", tetel.VisualControl.Cikknev.Text);
                    tetel.VisualControl.Mennyiseg.Text = "2";
                    tetel.Tovabb_Click(null, null);
                    Assert.StartsWith("Minden tétel ki van kiszedve", tetelek.VisualControl.label1.Text);

                    tetelek.Egyeb2_Click(null, null);
                    Assert.Same(rendelesek, Program.ControlManager.CurrentControl.Business);
                    Assert.Equal("3", Convert.ToString(Program.Database.ExecuteScalar("SELECT kiszedo_status FROM yam_bmrendfej WHERE sorszam=1")));
                    Assert.Equal(3m, Convert.ToDecimal(Program.Database.ExecuteScalar("SELECT kiszedo FROM yam_bmrendtet WHERE sorszam=11")));
                });
            }
            finally
            {
                // Pooled SQLite connections are released before the file is deleted.
                SQLiteConnection.ClearAllPools();
                File.Delete(asa);
            }
        }

        /// <summary>Picking on the shipped local database, which has no picking tables: an empty list.</summary>
        [Fact]
        public void PickingOnALocalDatabaseShowsAnEmptyList()
        {
            // On the shipped database, with 6006 set to "1", the picking list opens empty instead
            // of failing.
            Program_(new Dictionary<int, string> { { 6006, "1" } }, "Garmeno.Bolti.S3000FomenuClass", dir =>
            {
                Cur<S3000FomenuClass>().Kiszedo_Click(null, null);
                Enter();
                Assert.Equal(0, Cur<KiszedoTallozoClass>().VisualControl.bindingSource1.Count);
            });
        }

        /// <summary>Job 12: each main-menu variant opens its documents.</summary>
        [Theory]
        [InlineData("Garmeno.Bolti.FomenuClass", Keys.D1, "Garmeno.Bolti.RendFejClass", "BEV")]
        [InlineData("Garmeno.Bolti.NornenoFomenuClass", Keys.D1, "Garmeno.Bolti.LeltarClass", "LEL")]
        [InlineData("Garmeno.Bolti.S3000FomenuClass", Keys.D2, "Garmeno.Bolti.RendFejClass", "BEV")]
        [InlineData("Garmeno.Bolti.IFFomenuClass", Keys.D1, "Garmeno.Bolti.IFRogzitoClass", null)]
        [InlineData("Garmeno.Bolti.EgyszeruFomenuClass", Keys.D2, "Garmeno.Bolti.LeltarClass", "LEL")]
        [InlineData("Garmeno.Bolti.EgyszeruFomenuClass", Keys.D0, "Garmeno.Bolti.BiztallozoClass", null)]
        [InlineData("Garmeno.Bolti.IFFomenuClass", Keys.D3, "Garmeno.Bolti.BiztallozoClass", null)]
        public void EachMainMenuOpensItsDocuments(string menu, Keys billentyu, string vart, string bevren)
        {
            Program_(new Dictionary<int, string>(), menu, dir =>
            {
                // Each data row names a main menu, a key, the screen that key must open, and
                // optionally the expected Program.bevren.
                Key(billentyu);
                Assert.Equal(vart, Program.ControlManager.CurrentControl.Business.GetType().FullName);
                // A null bevren skips the type check, for screens that set no document type.
                if (bevren != null)
                    Assert.Equal(bevren, Program.bevren);
                // Closing the opened screen must return to the same menu type.
                Program.ControlManager.CloseControl();
                Assert.Equal(menu, Program.ControlManager.CurrentControl.Business.GetType().FullName);
            });
        }
    }
}
