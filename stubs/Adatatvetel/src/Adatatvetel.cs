// Stand-in for the external take-over library "Adatatvetel" that Leltar3000 calls. Written from its
// callers only: the take-over reads the back-office stock file sarsklt.txt from the folder in
// parameter 21 into the CIKK_KESZLET table of the program's database, asking first through the
// caller's question delegate.
using System;
using System.Data.SqlServerCe;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using XmlUtils.XmlProperties;

namespace Adatatvetel
{
    /// <summary>Asks the user; true when the first (OK) answer was chosen.</summary>
    public delegate bool QuestionForAction(string question, string okText, string cancelText);

    public class Adatatvetel
    {
        private const string ConnectionString = "Data Source=|DataDirectory|\\database\\garmeno.sdf";
        private readonly XmlPropertiesManager prop;
        private SqlCeConnection conn;

        public Adatatvetel(XmlPropertiesManager prop)
        {
            this.prop = prop;
        }

        public QuestionForAction QuestionOrConfirm { get; set; }

        private string SarsFile
        {
            get
            {
                string path = String.Empty;
                prop.GetParamValue(21, ref path);
                return Path.Combine(path, "sarsklt.txt");
            }
        }

        private bool Ask(string question, string ok, string cancel)
        {
            if (QuestionOrConfirm != null) return QuestionOrConfirm(question, ok, cancel);
            return MessageBox.Show(question, "Adatátvétel", String.IsNullOrEmpty(cancel) ? MessageBoxButtons.OK : MessageBoxButtons.YesNo) != DialogResult.No;
        }

        public void dbConnect()
        {
            if (conn == null) conn = new SqlCeConnection(ConnectionString);
            if (conn.State != System.Data.ConnectionState.Open) conn.Open();
        }

        /// <summary>
        /// Replaces CIKK_KESZLET with the stock in sarsklt.txt: tab separated lines, the item
        /// number in field 3 and the quantity in field 4. Returns the number of lines taken.
        /// </summary>
        public int Sarsklt()
        {
            dbConnect();
            int n = 0;
            using (SqlCeTransaction tran = conn.BeginTransaction())
            {
                new SqlCeCommand("DELETE FROM CIKK_KESZLET", conn, tran).ExecuteNonQuery();
                SqlCeCommand ins = new SqlCeCommand("INSERT INTO CIKK_KESZLET (CIKKSZAM, MENNYISEG) VALUES (@p1, @p2)", conn, tran);
                ins.Parameters.Add("@p1", System.Data.SqlDbType.NVarChar);
                ins.Parameters.Add("@p2", System.Data.SqlDbType.Decimal);
                foreach (string sor in File.ReadAllLines(SarsFile, System.Text.Encoding.Default))
                {
                    string[] adat = sor.Split('\t');
                    if (adat.Length < 5) continue;
                    ins.Parameters[0].Value = adat[3].Trim();
                    ins.Parameters[1].Value = Decimal.Parse(adat[4].Trim().Replace(',', '.'), CultureInfo.InvariantCulture);
                    ins.ExecuteNonQuery();
                    n++;
                }
                tran.Commit();
            }
            conn.Close();
            return n;
        }

        /// <summary>The take-over started from the main window.</summary>
        public void Atvetel(Form owner)
        {
            if (!File.Exists(SarsFile))
            {
                Ask(String.Format("Nincs fájl! ({0})", SarsFile), "OK", String.Empty);
                return;
            }
            if (!Ask("Biztosan átveszi az adatokat?", "Igen", "Nem")) return;
            try
            {
                Cursor old = owner.Cursor;
                owner.Cursor = Cursors.WaitCursor;
                int n = Sarsklt();
                owner.Cursor = old;
                Ask(String.Format("Az adatátvétel megtörtént! ({0} tétel)", n), "OK", String.Empty);
            }
            catch (Exception ex)
            {
                owner.Cursor = Cursors.Default;
                Ask("Az adatátvétel nem sikerült!\r\n" + ex.Message, "OK", String.Empty);
            }
        }
    }
}
