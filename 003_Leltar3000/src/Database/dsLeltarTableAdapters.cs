/*
 * Defines the adapters that fill the dataset's tables from a SQL Server Compact database and save
 * edited rows back. Each adapter supplies only a table name and a list of query texts with
 * parameter names. The shared base turns that list into cached commands on one connection, and
 * FillBy, Scalar and NonQuery pick a command by index, set its parameters by position and run it.
 * Adapters that save rows add insert, update and delete commands whose parameters are bound to row
 * columns. Many queries are assembled from shared fragments with Replace and Format, so fragments
 * must keep the exact text and spacing those calls search for.
 */
namespace Leltar3000.Database.dsLeltarTableAdapters {
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Data.SqlServerCe;

    // The table adapters of dsLeltar. Each one fills its table from the program's database
    // (Settings.garmenoConnectionString) with the queries its callers name; values always go in
    // as parameters, and in the list filters "%" stands for all. Command 0 is the main query,
    // which ConnectionHelper.HackWhere reads and rewrites through the non-public Adapter and
    // CommandCollection properties.

    /// <summary>
    /// What every adapter shares: the connection, the data adapter, the command list and the
    /// fill, scalar and non-query calls over it.
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class dsLeltarTableAdapter : global::System.ComponentModel.Component {

        /// <summary>
        /// Created on the first read of Adapter. Its SelectCommand is replaced on every fill, so it
        /// holds the query that ran last.
        /// </summary>
        private SqlCeDataAdapter _adapter;

        /// <summary>
        /// One connection for every command this adapter builds. It is created from the application
        /// settings on first read, unless a caller has set one first.
        /// </summary>
        private SqlCeConnection _connection;

        /// <summary>
        /// Built once from Queries. A command's index is its position in that array, and the
        /// numbers passed to FillBy, Scalar and NonQuery below refer to it.
        /// </summary>
        private SqlCeCommand[] _commandCollection;

        /// <summary>
        /// True by default, so every fill starts from an empty table and no rows are left over from
        /// an earlier fill.
        /// </summary>
        private bool _clearBeforeFill = true;

        // The name of the dataset table, and the query texts with their parameter names.
        protected abstract string TableName { get; }

        /// <summary>
        /// In each inner array, element 0 is the SQL text and the rest are parameter specs. Prepare
        /// fills the parameters in the order they are listed here, and the order of the inner
        /// arrays fixes the command indexes.
        /// </summary>
        protected abstract string[][] Queries { get; }

        protected SqlCeDataAdapter Adapter {
            get {
                // The data adapter is built lazily, together with any insert, update and delete
                // commands a subclass defines.
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        public SqlCeConnection Connection {
            get {
                // Command reads this getter, so every command is built on the same connection
                // object.
                if ((this._connection == null)) {
                    this._connection = new SqlCeConnection(global::Leltar3000.Properties.Settings.Default.garmenoConnectionString);
                }
                return this._connection;
            }
            set {
                this._connection = value;
                // The field is assigned first, so commands built lazily while this setter runs
                // already take the new connection. Reading Adapter here creates the update
                // commands if they do not exist yet. The select command is absent from this list,
                // but FillBy and CIKKPDA's Fill always take it from CommandCollection, which the
                // next loop updates.
                foreach (SqlCeCommand c in new SqlCeCommand[] { this.Adapter.InsertCommand, this.Adapter.UpdateCommand, this.Adapter.DeleteCommand }) {
                    if ((c != null)) {
                        c.Connection = value;
                    }
                }
                foreach (SqlCeCommand c in this.CommandCollection) {
                    c.Connection = value;
                }
            }
        }

        // The caller's transaction for the queries, so what they change is rolled back with it.
        public SqlCeTransaction Transaction {
            set {
                // Only the commands of CommandCollection are given the transaction. Reading it
                // builds them first if needed; the data adapter's insert, update and delete
                // commands are not touched by this setter.
                foreach (SqlCeCommand c in this.CommandCollection) {
                    c.Transaction = value;
                }
            }
        }

        protected SqlCeCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    // Queries builds new arrays on every read, so it is read once here and the
                    // resulting commands are cached in the field.
                    string[][] q = this.Queries;
                    this._commandCollection = new SqlCeCommand[q.Length];
                    for (int i = 0; i < q.Length; i++) {
                        this._commandCollection[i] = this.Command(q[i]);
                    }
                }
                return this._commandCollection;
            }
        }

        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        private void InitAdapter() {
            this._adapter = new SqlCeDataAdapter();
            DataTableMapping tableMapping = new DataTableMapping();
            // A data adapter fills from a source table named "Table". Mapping that name to
            // TableName sends the rows into the dataset table of that name, for example "FEJ".
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = this.TableName;
            this._adapter.TableMappings.Add(tableMapping);
            // The base InitUpdateCommands is empty, so an adapter that does not override it has no
            // insert, update or delete command.
            this.InitUpdateCommands(this._adapter);
        }

        // The adapters that save their rows set the insert, update and delete commands here.
        protected virtual void InitUpdateCommands(SqlCeDataAdapter adapter) {
        }

        /// <summary>
        /// A command from its text and parameter names. A name written as "@X=Y" takes its value
        /// from column Y of the row being saved; "@Original_Y" reads the value the row was loaded
        /// with.
        /// </summary>
        protected SqlCeCommand Command(params string[] textAndParameters) {
            // Element 0 is the SQL text; every later element becomes one parameter, added in the
            // order given.
            SqlCeCommand cmd = new SqlCeCommand(textAndParameters[0], this.Connection);
            for (int i = 1; i < textAndParameters.Length; i++) {
                // Examples: "@Original_ID=ID" splits into the name @Original_ID and the source
                // column ID, read from the row's Original version, while "@NEV=NEV" reads the
                // Current version. A bare "@ID" has no source column and gets its value only from
                // Prepare.
                string[] p = textAndParameters[i].Split('=');
                SqlCeParameter par = new SqlCeParameter();
                par.ParameterName = p[0];
                if ((p.Length > 1)) {
                    par.SourceColumn = p[1];
                    par.SourceVersion = p[0].StartsWith("@Original_") ? DataRowVersion.Original : DataRowVersion.Current;
                }
                cmd.Parameters.Add(par);
            }
            return cmd;
        }

        private SqlCeCommand Prepare(int index, object[] values) {
            // Values go in by position, not by name: values[0] fills the first parameter listed
            // after the SQL text. A null value becomes DBNull. Passing fewer values leaves the
            // later parameters holding whatever an earlier call put there.
            SqlCeCommand cmd = this.CommandCollection[index];
            for (int i = 0; i < values.Length; i++) {
                cmd.Parameters[i].Value = values[i] ?? DBNull.Value;
            }
            return cmd;
        }

        protected int FillBy(DataTable dataTable, int index, params object[] values) {
            // The prepared command becomes the select command, and Fill returns the number of rows
            // it loaded. The data adapter opens a closed connection for the fill and closes it
            // afterwards.
            this.Adapter.SelectCommand = this.Prepare(index, values);
            if ((this.ClearBeforeFill == true)) {
                // When ClearBeforeFill is false, the rows of this fill are added to those already
                // in the table, so two queries can be combined in one table.
                dataTable.Clear();
            }
            return this.Adapter.Fill(dataTable);
        }

        /// <summary>
        /// The first value of a query, or null when there is none. A connection the caller opened
        /// (for example inside its own transaction) stays open.
        /// </summary>
        protected object Scalar(int index, params object[] values) {
            SqlCeCommand cmd = this.Prepare(index, values);
            // The state is read before opening, so the finally block closes only a connection that
            // was opened here. A connection opened by a caller, for example for a transaction,
            // stays open.
            ConnectionState previousConnectionState = cmd.Connection.State;
            // ConnectionState is a flag set, so Open is tested with a mask.
            if (((cmd.Connection.State & ConnectionState.Open) != ConnectionState.Open)) {
                cmd.Connection.Open();
            }
            object returnValue;
            try {
                returnValue = cmd.ExecuteScalar();
            }
            finally {
                if ((previousConnectionState == ConnectionState.Closed)) {
                    cmd.Connection.Close();
                }
            }
            // Both an empty result and a database NULL come back as null. For example, MAX(ID)
            // with no matching header returns null, whereas the COALESCE(MAX(ID), 0) + 1 queries
            // return 1 on an empty table.
            if (((returnValue == null) || (returnValue.GetType() == typeof(DBNull)))) {
                return null;
            }
            return returnValue;
        }

        protected int NonQuery(int index, params object[] values) {
            SqlCeCommand cmd = this.Prepare(index, values);
            ConnectionState previousConnectionState = cmd.Connection.State;
            if (((cmd.Connection.State & ConnectionState.Open) != ConnectionState.Open)) {
                cmd.Connection.Open();
            }
            try {
                // Returns the rows affected; a DELETE that matches nothing returns 0.
                return cmd.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == ConnectionState.Closed)) {
                    cmd.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Each Update overload sends the rows' pending inserts, updates and deletes through the
        /// commands set in InitUpdateCommands. It returns the number of rows saved.
        /// </summary>
        public virtual int Update(DataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }

        public virtual int Update(DataSet dataSet) {
            return this.Adapter.Update(dataSet, this.TableName);
        }

        public virtual int Update(params DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }

        // The filters the lists share: package location and warehouse, and an article by number or
        // by the code it was read with.
        internal const string TarhelyRaktar = " FEJ.TARHELY LIKE @TARHELY AND FEJ.RAKTAR LIKE @RAKTAR ";
        internal const string Kod = " (TETEL.CIKKSZAM LIKE @KOD OR COALESCE(TETEL.AZON_KOD, '') LIKE @KOD2) ";
    }

    public partial class FEJTableAdapter : dsLeltarTableAdapter {
        /// <summary>
        /// The order of this list is the order of the INSERT values and the UPDATE assignments.
        /// InitUpdateCommands splits it on ", ", so the separators must stay exactly a comma and a
        /// space.
        /// </summary>
        private const string Columns = "ID, TIPUS, BIZONYLATSZAM, EI, GEPSZAM, DOLGOZO, RAKTAR, TARHELY, NYITAS_DATUMA, TETELSZAM, LEZARVA, CSOMAGSZAM, PARTNER, MEGRENDELES, BEERKEZETT, ELLENORZO_NYOMT, TETELES_NYOMT, ZAROLVA, FILENEV, KIEGYFT";
        protected override string TableName { get { return "FEJ"; } }
        protected override string[][] Queries {
            get {
                // Positions 0 to 4 are the indexes the methods below use. Index 3 yields the next
                // free ID, which is 1 on an empty table. Index 4 deletes every item of one header.
                return new string[][] {
                    new string[] { "SELECT " + Columns + " FROM FEJ" },
                    new string[] { "SELECT " + Columns + " FROM FEJ WHERE ID = @ID", "@ID" },
                    new string[] { "SELECT " + Columns + " FROM FEJ WHERE TARHELY = @TARHELY", "@TARHELY" },
                    new string[] { "SELECT COALESCE(MAX(ID), 0) + 1 FROM FEJ" },
                    new string[] { "DELETE FROM TETEL WHERE FEJ_ID = @FEJ_ID", "@FEJ_ID" } };
            }
        }
        protected override void InitUpdateCommands(SqlCeDataAdapter adapter) {
            string[] cols = Columns.Split(new string[] { ", " }, StringSplitOptions.None);
            // Example with the columns "ID, TIPUS": this builds INSERT INTO FEJ (ID, TIPUS) VALUES
            // (@ID, @TIPUS) with the parameter specs "@ID=ID" and "@TIPUS=TIPUS".
            adapter.InsertCommand = this.Command(Parameters("INSERT INTO FEJ (" + Columns + ") VALUES (@" + string.Join(", @", cols) + ")", cols));
            // The update writes every column, ID included, from the row's Current values. It finds
            // the row through @Original_ID, the ID the row was loaded with, so a row whose ID was
            // edited still updates the record it came from.
            string[] upd = Parameters("UPDATE FEJ SET " + Assignments(cols) + " WHERE ID = @Original_ID", cols);
            Array.Resize(ref upd, upd.Length + 1);
            upd[upd.Length - 1] = "@Original_ID=ID";
            adapter.UpdateCommand = this.Command(upd);
            // Deleting a header removes only the FEJ row; its items are removed separately through
            // DeleteTetel.
            adapter.DeleteCommand = this.Command("DELETE FROM FEJ WHERE ID = @Original_ID", "@Original_ID=ID");
        }
        public virtual int Fill(dsLeltar.FEJDataTable dataTable) {
            return this.FillBy(dataTable, 0);
        }
        public virtual int FillByID(dsLeltar.FEJDataTable dataTable, int ID) {
            return this.FillBy(dataTable, 1, ID);
        }
        public virtual int FillByTarhely(dsLeltar.FEJDataTable dataTable, string TARHELY) {
            return this.FillBy(dataTable, 2, TARHELY);
        }
        /// <summary>
        /// The result is an object because Scalar can return null; callers convert it themselves.
        /// </summary>
        public virtual object MaxId() {
            return this.Scalar(3);
        }
        public virtual int DeleteTetel(int FEJ_ID) {
            return this.NonQuery(4, FEJ_ID);
        }

        // "A, B" -> "A = @A, B = @B", and the text with one "@X=X" parameter for each column.
        internal static string Assignments(string[] cols) {
            string[] a = new string[cols.Length];
            for (int i = 0; i < cols.Length; i++) {
                a[i] = cols[i] + " = @" + cols[i];
            }
            return string.Join(", ", a);
        }
        internal static string[] Parameters(string text, string[] cols) {
            string[] r = new string[cols.Length + 1];
            r[0] = text;
            for (int i = 0; i < cols.Length; i++) {
                r[i + 1] = "@" + cols[i] + "=" + cols[i];
            }
            return r;
        }
    }

    public partial class TETELTableAdapter : dsLeltarTableAdapter {
        /// <summary>
        /// Query 2 prefixes every column with "TETEL." by replacing each ", " separator. For
        /// example, "ID, FEJ_ID" becomes "TETEL.ID, TETEL.FEJ_ID" once the leading "TETEL." is
        /// added, so this list also depends on that exact spacing.
        /// </summary>
        private const string Columns = "ID, FEJ_ID, CIKKSZAM, ME, MENNYISEG, AZON_KOD, AZON_KOD_TIPUS, AZON_ME, AZON_MENNYISEG, SZALLCO, EGYSEGAR, DATUM, SZALLITO, EAR_NETTO, EAR_BRUTTO, EAR_AKCIOS, NEV, EAR_GONYGOLEG, SZORZO, RENDELT_MENNYISEG, DOBOZ, ARKATEGORIA, EGESZ, MINREND, SZOVEG";
        protected override string TableName { get { return "TETEL"; } }
        protected override string[][] Queries {
            get {
                // Index 4 is a COUNT, which never yields NULL, so TetelCount returns the number of
                // items, 0 for a header with none. Index 2 takes three parameters in the order
                // TARHELY, CIKKSZAM, EI.
                return new string[][] {
                    new string[] { "SELECT " + Columns + " FROM TETEL" },
                    new string[] { "SELECT " + Columns + " FROM TETEL WHERE FEJ_ID = @FEJ_ID ORDER BY ID", "@FEJ_ID" },
                    // the items of an article in the packages of one location and count round
                    new string[] { "SELECT TETEL." + Columns.Replace(", ", ", TETEL.") + " FROM TETEL INNER JOIN FEJ ON FEJ.ID = TETEL.FEJ_ID WHERE FEJ.TARHELY = @TARHELY AND TETEL.CIKKSZAM = @CIKKSZAM AND FEJ.EI = @EI ORDER BY TETEL.ID", "@TARHELY", "@CIKKSZAM", "@EI" },
                    new string[] { "SELECT COALESCE(MAX(ID), 0) + 1 FROM TETEL" },
                    new string[] { "SELECT COUNT(*) FROM TETEL WHERE FEJ_ID = @FEJ_ID", "@FEJ_ID" } };
            }
        }
        protected override void InitUpdateCommands(SqlCeDataAdapter adapter) {
            string[] cols = Columns.Split(new string[] { ", " }, StringSplitOptions.None);
            // The FEJ helpers build the same all-column INSERT and UPDATE for TETEL, with the row
            // again found by its loaded ID.
            adapter.InsertCommand = this.Command(FEJTableAdapter.Parameters("INSERT INTO TETEL (" + Columns + ") VALUES (@" + string.Join(", @", cols) + ")", cols));
            string[] upd = FEJTableAdapter.Parameters("UPDATE TETEL SET " + FEJTableAdapter.Assignments(cols) + " WHERE ID = @Original_ID", cols);
            Array.Resize(ref upd, upd.Length + 1);
            upd[upd.Length - 1] = "@Original_ID=ID";
            adapter.UpdateCommand = this.Command(upd);
            adapter.DeleteCommand = this.Command("DELETE FROM TETEL WHERE ID = @Original_ID", "@Original_ID=ID");
        }
        public virtual int FillByFej(dsLeltar.TETELDataTable dataTable, int FEJ_ID) {
            return this.FillBy(dataTable, 1, FEJ_ID);
        }
        /// <summary>
        /// The arguments are passed in the order the parameters are listed after query 2's text.
        /// </summary>
        public virtual int FillByDuplikal(dsLeltar.TETELDataTable dataTable, string TARHELY, string CIKKSZAM, string EI) {
            return this.FillBy(dataTable, 2, TARHELY, CIKKSZAM, EI);
        }
        public virtual object MaxId() {
            return this.Scalar(3);
        }
        public virtual object TetelCount(int FEJ_ID) {
            return this.Scalar(4, FEJ_ID);
        }
    }

    public partial class TARHELYTableAdapter : dsLeltarTableAdapter {
        protected override string TableName { get { return "TARHELY"; } }
        protected override string[][] Queries {
            get {
                // Index 0 lists each location once. Index 1 returns one row per header, so a
                // location appears as many times as it has headers.
                return new string[][] {
                    // the locations, and one row for each package
                    new string[] { "SELECT DISTINCT TARHELY FROM FEJ ORDER BY TARHELY" },
                    new string[] { "SELECT TARHELY FROM FEJ ORDER BY TARHELY" } };
            }
        }
        public virtual int Fill(dsLeltar.TARHELYDataTable dataTable) {
            return this.FillBy(dataTable, 0);
        }
        public virtual int FillByCsomag(dsLeltar.TARHELYDataTable dataTable) {
            return this.FillBy(dataTable, 1);
        }
    }

    public partial class FEJBEJOVOTableAdapter : dsLeltarTableAdapter {
        protected override string TableName { get { return "FEJBEJOVO"; } }
        protected override string[][] Queries {
            get {
                return new string[][] {
                    // the packages that arrived after the last one shown
                    new string[] { "SELECT EI, GEPSZAM, DOLGOZO, RAKTAR, TARHELY, TETELSZAM, BEERKEZETT, ELLENORZO_NYOMT, TETELES_NYOMT, ID FROM FEJ WHERE ID > @ID ORDER BY ID", "@ID" } };
            }
        }
        /// <summary>
        /// Passing the highest ID already shown returns only the newer headers, in ID order;
        /// passing 0 returns every header with a positive ID.
        /// </summary>
        public virtual int Fill(dsLeltar.FEJBEJOVODataTable dataTable, int ID) {
            return this.FillBy(dataTable, 0, ID);
        }
    }

    public partial class NYITOZARASTableAdapter : dsLeltarTableAdapter {
        protected override string TableName { get { return "NYITOZARAS"; } }
        protected override string[][] Queries {
            get {
                // Only items of the primary round (EI = 'E') are summed. Grouping also by MINREND
                // gives an article one row for each distinct recorded purchase price. Name and
                // unit fall back to the item's own when CIKK has no matching article.
                return new string[][] {
                    // the opening stock: the primary count per warehouse, article and recorded price
                    new string[] { "SELECT MAX(FEJ.DOLGOZO) AS dolgozo, FEJ.RAKTAR, TETEL.CIKKSZAM, MAX(COALESCE(CIKK.ME, TETEL.ME)) AS me, SUM(TETEL.MENNYISEG) AS mennyiseg, MAX(COALESCE(CIKK.NEV, TETEL.NEV)) AS cikknev, MAX(CIKK.EAR_BESZER) AS beszar, MAX(CIKK.EAR_BRUTTO) AS brutto, TETEL.MINREND AS rogz_beszar FROM TETEL INNER JOIN FEJ ON FEJ.ID = TETEL.FEJ_ID LEFT OUTER JOIN CIKK ON CIKK.CIKKSZAM = TETEL.CIKKSZAM WHERE FEJ.EI = 'E' GROUP BY FEJ.RAKTAR, TETEL.CIKKSZAM, TETEL.MINREND ORDER BY FEJ.RAKTAR, TETEL.CIKKSZAM" } };
            }
        }
        public virtual int Fill(dsLeltar.NYITOZARASDataTable dataTable) {
            return this.FillBy(dataTable, 0);
        }
    }

    public partial class ZARASTableAdapter : dsLeltarTableAdapter {
        /// <summary>
        /// Select already contains the WHERE and ends with a space, so the closed-only query
        /// appends "AND FEJ.ZAROLVA = 1" directly in front of Group.
        /// </summary>
        private const string Select = "SELECT FEJ.DOLGOZO AS dolgozo, FEJ.RAKTAR, FEJ.TARHELY, TETEL.CIKKSZAM, TETEL.ME AS me, SUM(TETEL.MENNYISEG) AS mennyiseg, TETEL.MINREND AS rogz_beszar, MAX(TETEL.DATUM) AS idopont FROM TETEL INNER JOIN FEJ ON FEJ.ID = TETEL.FEJ_ID WHERE FEJ.EI = 'E' ";
        private const string Group = " GROUP BY FEJ.DOLGOZO, FEJ.RAKTAR, FEJ.TARHELY, TETEL.CIKKSZAM, TETEL.ME, TETEL.MINREND ORDER BY FEJ.RAKTAR, FEJ.TARHELY, TETEL.CIKKSZAM";
        protected override string TableName { get { return "ZARAS"; } }
        protected override string[][] Queries {
            get {
                return new string[][] {
                    // the primary count of the closed packages, or of all of them
                    new string[] { Select + "AND FEJ.ZAROLVA = 1" + Group },
                    new string[] { Select + Group } };
            }
        }
        public virtual int Fill(dsLeltar.ZARASDataTable dataTable) {
            return this.FillBy(dataTable, 0);
        }
        public virtual int FillByTeljes(dsLeltar.ZARASDataTable dataTable) {
            return this.FillBy(dataTable, 1);
        }
    }

    public partial class CIKKEKTableAdapter : dsLeltarTableAdapter {
        /// <summary>
        /// CIKK is joined to itself as G to bring in the packaging article's name and gross price.
        /// Both joins are outer, so an article with no packaging or no group still appears, with
        /// those columns NULL.
        /// </summary>
        private const string Select = "SELECT CIKK.ID, CIKK.CIKKSZAM, CIKK.NEV, CIKK.ME, CIKK.GY_KOD, CIKK.AFA_SZAZALEK, CIKK.EGESZ, CIKK.EAR_BESZER, CIKK.GONGYOLEG_ID, G.NEV AS GONGYOLEG, G.EAR_BRUTTO AS BETET_BRUTTO, CIKK.SZAVATOSSAG, CIKK.CIKKCSOPORT, CIKKCSOPORT.NEV AS CIKKCS_NEV, CIKK.EAR_BRUTTO, CIKK.EAR_NETTO, CIKK.EAR_ABRUTTO, CIKK.AFA_KOD, CIKK.MEGJEGYZES, CIKK.EGYEDI, CIKK.BETETES, CIKK.SZOVEG FROM CIKK LEFT OUTER JOIN CIKK G ON G.ID = CIKK.GONGYOLEG_ID LEFT OUTER JOIN CIKKCSOPORT ON CIKKCSOPORT.ID = CIKK.CIKKCSOPORT";
        /// <summary>
        /// Only these columns are written back, so joined columns such as GONGYOLEG, BETET_BRUTTO
        /// and CIKKCS_NEV are never saved. ID is left out of the UPDATE's SET but is put first in
        /// the INSERT.
        /// </summary>
        private static readonly string[] Saved = { "CIKKSZAM", "NEV", "ME", "GY_KOD", "AFA_SZAZALEK", "EGESZ", "EAR_BESZER", "GONGYOLEG_ID", "SZAVATOSSAG", "CIKKCSOPORT", "EAR_BRUTTO", "EAR_NETTO", "EAR_ABRUTTO", "AFA_KOD", "MEGJEGYZES", "EGYEDI", "BETETES", "SZOVEG" };
        protected override string TableName { get { return "CIKKEK"; } }
        protected override string[][] Queries {
            get {
                // Index 2 computes the new CIKK_KOD ID as MAX + 1 inside the statement and always
                // stores SZORZO as 1. Its parameters are listed in the order CIKK_ID, TIPUS, KOD,
                // ME, which InsertCikkKod follows.
                return new string[][] {
                    new string[] { Select },
                    new string[] { Select + " WHERE CIKK.CIKKSZAM = @CIKKSZAM", "@CIKKSZAM" },
                    new string[] { "INSERT INTO CIKK_KOD (ID, CIKK_ID, TIPUS, KOD, SZORZO, ME) VALUES ((SELECT COALESCE(MAX(ID), 0) + 1 FROM CIKK_KOD), @CIKK_ID, @TIPUS, @KOD, 1, @ME)", "@CIKK_ID", "@TIPUS", "@KOD", "@ME" },
                    new string[] { "SELECT COALESCE(MAX(ID), 0) + 1 FROM CIKK" } };
            }
        }
        protected override void InitUpdateCommands(SqlCeDataAdapter adapter) {
            string[] cols = new string[Saved.Length + 1];
            cols[0] = "ID";
            Saved.CopyTo(cols, 1);
            // The insert uses ID plus the saved columns. For example, with only ID and CIKKSZAM it
            // would read INSERT INTO CIKK (ID, CIKKSZAM) VALUES (@ID, @CIKKSZAM).
            adapter.InsertCommand = this.Command(FEJTableAdapter.Parameters("INSERT INTO CIKK (" + string.Join(", ", cols) + ") VALUES (@" + string.Join(", @", cols) + ")", cols));
            string[] upd = FEJTableAdapter.Parameters("UPDATE CIKK SET " + FEJTableAdapter.Assignments(Saved) + " WHERE ID = @Original_ID", Saved);
            Array.Resize(ref upd, upd.Length + 1);
            upd[upd.Length - 1] = "@Original_ID=ID";
            adapter.UpdateCommand = this.Command(upd);
            adapter.DeleteCommand = this.Command("DELETE FROM CIKK WHERE ID = @Original_ID", "@Original_ID=ID");
        }
        public virtual int Fill(dsLeltar.CIKKEKDataTable dataTable) {
            return this.FillBy(dataTable, 0);
        }
        public virtual int FillByCikkszam(dsLeltar.CIKKEKDataTable dataTable, string CIKKSZAM) {
            return this.FillBy(dataTable, 1, CIKKSZAM);
        }
        public virtual int InsertCikkKod(long CIKK_ID, string TIPUS, string KOD, string ME) {
            return this.NonQuery(2, CIKK_ID, TIPUS, KOD, ME);
        }
        public virtual object GetNextID() {
            return this.Scalar(3);
        }
    }

    public partial class CIKKPDATableAdapter : dsLeltarTableAdapter {
        protected override string TableName { get { return "CIKKPDA"; } }
        protected override string[][] Queries {
            get {
                // the article search: the callers add their WHERE and row limit to this query
                return new string[][] {
                    new string[] { "SELECT ID, CIKKSZAM, NEV, NEV1, NEV2, ME, MEGJEGYZES, TARHELY, EAR_BRUTTO, EAR_ABRUTTO FROM CIKK" } };
            }
        }
        public virtual int Fill(dsLeltar.CIKKPDADataTable dataTable) {
            // Command 0 is used directly, without Prepare, so whatever text the command holds at
            // this moment is what runs.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            return this.Adapter.Fill(dataTable);
        }
    }

    public partial class CIKK_KODTableAdapter : dsLeltarTableAdapter {
        protected override string TableName { get { return "CIKK_KOD"; } }
        protected override string[][] Queries {
            get {
                return new string[][] {
                    new string[] { "SELECT ID, CIKK_ID, TIPUS, KOD, SZORZO, ME, SZALLITO FROM CIKK_KOD" },
                    new string[] { "DELETE FROM CIKK_KOD WHERE CIKK_ID = @CIKK_ID", "@CIKK_ID" } };
            }
        }
        /// <summary>
        /// Removes every code of one article and returns how many rows were deleted.
        /// </summary>
        public virtual int DeleteEgycikk(int CIKK_ID) {
            return this.NonQuery(1, CIKK_ID);
        }
    }

    public partial class CIKK_KESZLETTableAdapter : dsLeltarTableAdapter {
        protected override string TableName { get { return "CIKK_KESZLET"; } }
        protected override string[][] Queries {
            get {
                return new string[][] {
                    new string[] { "SELECT CIKKSZAM, MENNYISEG FROM CIKK_KESZLET" },
                    new string[] { "DELETE FROM CIKK_KESZLET" } };
            }
        }
        /// <summary>
        /// Empties the whole stock table and returns how many rows were removed.
        /// </summary>
        public virtual int DeleteQuery() {
            return this.NonQuery(1);
        }
    }

    public partial class DOLGOZOTableAdapter : dsLeltarTableAdapter {
        protected override string TableName { get { return "DOLGOZO"; } }
        protected override string[][] Queries {
            get {
                // KOD_NEV joins the code and the name as "KOD - NEV" for display, and the rows
                // come ordered by code.
                return new string[][] {
                    new string[] { "SELECT ID, KOD, NEV, KOD + ' - ' + NEV AS KOD_NEV FROM DOLGOZO ORDER BY KOD" } };
            }
        }
        public virtual int Fill(dsLeltar.DOLGOZODataTable dataTable) {
            return this.FillBy(dataTable, 0);
        }
    }

    public partial class RAKTARTableAdapter : dsLeltarTableAdapter {
        protected override string TableName { get { return "RAKTAR"; } }
        protected override string[][] Queries {
            get {
                return new string[][] {
                    new string[] { "SELECT ID, KOD, NEV, KOD + ' - ' + NEV AS KOD_NEV FROM RAKTAR ORDER BY KOD" } };
            }
        }
        public virtual int Fill(dsLeltar.RAKTARDataTable dataTable) {
            return this.FillBy(dataTable, 0);
        }
    }

    /// <summary>
    /// The primary count (E) per location, article, unit price and recorded purchase price, with
    /// the header and last item behind each row; the second count comes from ELLENORZO_IKER and is
    /// joined to it by the screens. A price left empty counts as 0, as the screens look rows up.
    /// </summary>
    public partial class ELLENORZOTableAdapter : dsLeltarTableAdapter {
        internal const string Select = "SELECT FEJ.TARHELY, MAX(FEJ.DOLGOZO) AS DOLGOZO, MAX(COALESCE(CIKK.NEV, TETEL.NEV)) AS CIKKNEV, MAX(COALESCE(CIKK.ME, TETEL.ME)) AS ME, MAX(TETEL.AZON_KOD) AS AZONKOD, {0} AS MENNY, FEJ.EI, {1} AS IMENNY, TETEL.CIKKSZAM, {2} AS fejid, {3} AS ifejid, {4} AS tetelid, {5} AS itetelid, CAST(NULL AS NUMERIC(15,3)) AS HELYES, {6} AS EGYSEGAR, {7} AS MINREND, MAX(CIKK_EGYEB.SZOVEG1) AS SZOVEG1, MAX(COALESCE(TETEL.SZOVEG, CIKK.SZOVEG)) AS SZOVEG FROM TETEL INNER JOIN FEJ ON FEJ.ID = TETEL.FEJ_ID LEFT OUTER JOIN CIKK ON CIKK.CIKKSZAM = TETEL.CIKKSZAM LEFT OUTER JOIN CIKK_EGYEB ON CIKK_EGYEB.CIKKSZAM = TETEL.CIKKSZAM WHERE FEJ.EI = '{8}' AND '{8}' LIKE @EI AND" + TarhelyRaktar + "AND" + Kod + "GROUP BY FEJ.TARHELY, FEJ.EI, TETEL.CIKKSZAM{9} ORDER BY FEJ.TARHELY, TETEL.CIKKSZAM";
        /// <summary>
        /// The same expressions appear in the SELECT and in the GROUP BY, so each output row is
        /// exactly one price group.
        /// </summary>
        internal const string Ear = "COALESCE(TETEL.EGYSEGAR, 0)";
        internal const string Minrend = "COALESCE(TETEL.MINREND, 0)";
        internal static string Query(bool iker, bool ar) {
            string sum = "SUM(TETEL.MENNYISEG)", none = "NULL", fej = "MAX(FEJ.ID)", tetel = "MAX(TETEL.ID)";
            return string.Format(Select, iker ? none : sum, iker ? sum : none, iker ? none : fej, iker ? fej : none, iker ? none : tetel, iker ? tetel : none,
                ar ? Ear : "0", ar ? Minrend : "0", iker ? "I" : "E", ar ? ", " + Ear + ", " + Minrend : "");
        }
        /// <summary>
        /// Prepare fills the list queries' parameters in this order, which is also the order they
        /// appear in the SQL text.
        /// </summary>
        private static readonly string[] Filter = { "@EI", "@TARHELY", "@RAKTAR", "@KOD", "@KOD2" };
        protected override string TableName { get { return "ELLENORZO"; } }
        protected override string[][] Queries {
            get {
                // This rewrites the priced primary query. Location and round drop out of the
                // grouping and ordering, the location becomes an empty string, and the fixed 'E'
                // test turns into FEJ.EI LIKE @EI, so with '%' both rounds are summed per article
                // and price. Each Replace looks for exact text in Select; for example, the last
                // one changes ", FEJ.EI," in the column list into ", MAX(FEJ.EI) AS EI,".
                string csakAr = Query(false, true).Replace("GROUP BY FEJ.TARHELY, FEJ.EI,", "GROUP BY").Replace("ORDER BY FEJ.TARHELY,", "ORDER BY")
                    .Replace("SELECT FEJ.TARHELY,", "SELECT '' AS TARHELY,").Replace("FEJ.EI = 'E' AND 'E' LIKE @EI", "FEJ.EI LIKE @EI").Replace(", FEJ.EI,", ", MAX(FEJ.EI) AS EI,");
                return new string[][] {
                    Params(Query(false, true)),
                    Params(Query(false, false)),
                    // the unit prices of each article over all locations and both counts
                    Params(csakAr),
                    new string[] { "SELECT MAX(ID) FROM FEJ WHERE EI = @EI AND TARHELY = @TARHELY", "@EI", "@TARHELY" } };
            }
        }
        internal static string[] Params(string sql) {
            string[] r = new string[Filter.Length + 1];
            r[0] = sql;
            Filter.CopyTo(r, 1);
            return r;
        }
        /// <summary>
        /// The arguments are handed on as EI, TARHELY, RAKTAR, KOD, KOD2 to match Filter, although
        /// the method takes TARHELY first.
        /// </summary>
        public virtual int Fill(dsLeltar.ELLENORZODataTable dataTable, string TARHELY, string RAKTAR, string EI, string KOD, string KOD2) {
            return this.FillBy(dataTable, 0, EI, TARHELY, RAKTAR, KOD, KOD2);
        }
        public virtual int FillByNoEar(dsLeltar.ELLENORZODataTable dataTable, string TARHELY, string RAKTAR, string EI, string KOD, string KOD2) {
            return this.FillBy(dataTable, 1, EI, TARHELY, RAKTAR, KOD, KOD2);
        }
        public virtual int FillByCsakAr(dsLeltar.ELLENORZODataTable dataTable, string TARHELY, string RAKTAR, string EI, string KOD, string KOD2) {
            return this.FillBy(dataTable, 2, EI, TARHELY, RAKTAR, KOD, KOD2);
        }
        /// <summary>
        /// Returns the highest header ID of the given round at the location, or null when there is
        /// none.
        /// </summary>
        public virtual object EIFejID(string EI, string TARHELY) {
            return this.Scalar(3, EI, TARHELY);
        }
    }

    public partial class ELLENORZO_IKERTableAdapter : dsLeltarTableAdapter {
        protected override string TableName { get { return "ELLENORZO_IKER"; } }
        protected override string[][] Queries {
            get {
                // The same template with iker set, so the rows carry the second count in IMENNY
                // and in ifejid and itetelid. Index 0 also groups by the two prices, index 1 does
                // not.
                return new string[][] {
                    ELLENORZOTableAdapter.Params(ELLENORZOTableAdapter.Query(true, true)),
                    ELLENORZOTableAdapter.Params(ELLENORZOTableAdapter.Query(true, false)) };
            }
        }
        public virtual int Fill(dsLeltar.ELLENORZO_IKERDataTable dataTable, string TARHELY, string RAKTAR, string EI, string KOD, string KOD2) {
            return this.FillBy(dataTable, 0, EI, TARHELY, RAKTAR, KOD, KOD2);
        }
        public virtual int FillByNoEar(dsLeltar.ELLENORZO_IKERDataTable dataTable, string TARHELY, string RAKTAR, string EI, string KOD, string KOD2) {
            return this.FillBy(dataTable, 1, EI, TARHELY, RAKTAR, KOD, KOD2);
        }
    }

    /// <summary>
    /// The items behind one row of the comparison, to be corrected; saving writes quantity, unit
    /// price and recorded purchase price back to TETEL.
    /// </summary>
    public partial class ELLENORZO_JAVITTableAdapter : dsLeltarTableAdapter {
        private const string Select = "SELECT FEJ.TARHELY, FEJ.DOLGOZO, COALESCE(CIKK.NEV, TETEL.NEV) AS CIKKNEV, TETEL.ME, TETEL.AZON_KOD AS AZONKOD, FEJ.EI, TETEL.MENNYISEG, TETEL.EGYSEGAR, TETEL.DATUM, TETEL.ID, TETEL.MINREND FROM TETEL INNER JOIN FEJ ON FEJ.ID = TETEL.FEJ_ID LEFT OUTER JOIN CIKK ON CIKK.CIKKSZAM = TETEL.CIKKSZAM WHERE FEJ.TARHELY = @TARHELY AND FEJ.EI = @EI AND TETEL.CIKKSZAM = @CIKKSZAM";
        protected override string TableName { get { return "ELLENORZO_JAVIT"; } }
        protected override string[][] Queries {
            get {
                // Index 1 narrows the rows to one price group. Empty prices compare as 0, and both
                // sides are cast to NUMERIC(15,4), so an item with no unit price matches an
                // EGYSEGAR argument of 0.
                return new string[][] {
                    new string[] { Select + " ORDER BY TETEL.ID", "@TARHELY", "@EI", "@CIKKSZAM" },
                    new string[] { Select + " AND COALESCE(TETEL.EGYSEGAR, 0) = CAST(@EGYSEGAR AS NUMERIC(15,4)) AND COALESCE(TETEL.MINREND, 0) = CAST(@MINREND AS NUMERIC(15,4)) ORDER BY TETEL.ID", "@TARHELY", "@EI", "@CIKKSZAM", "@EGYSEGAR", "@MINREND" },
                    // the package of the location's other count, which a copied item goes into
                    new string[] { "SELECT MAX(ID) FROM FEJ WHERE TARHELY = @TARHELY AND EI = @EI", "@TARHELY", "@EI" } };
            }
        }
        protected override void InitUpdateCommands(SqlCeDataAdapter adapter) {
            // Only the quantity and the two prices are written back, to the item found by its
            // loaded ID; the joined columns of the row are not saved.
            adapter.UpdateCommand = this.Command("UPDATE TETEL SET MENNYISEG = @MENNYISEG, EGYSEGAR = @EGYSEGAR, MINREND = @MINREND WHERE ID = @Original_ID",
                "@MENNYISEG=MENNYISEG", "@EGYSEGAR=EGYSEGAR", "@MINREND=MINREND", "@Original_ID=ID");
            adapter.DeleteCommand = this.Command("DELETE FROM TETEL WHERE ID = @Original_ID", "@Original_ID=ID");
        }
        public virtual int Fill(dsLeltar.ELLENORZO_JAVITDataTable dataTable, string TARHELY, string EI, string CIKKSZAM) {
            return this.FillBy(dataTable, 0, TARHELY, EI, CIKKSZAM);
        }
        public virtual int FillByEar(dsLeltar.ELLENORZO_JAVITDataTable dataTable, string TARHELY, string EI, string CIKKSZAM, decimal EGYSEGAR, decimal MINREND) {
            return this.FillBy(dataTable, 1, TARHELY, EI, CIKKSZAM, EGYSEGAR, MINREND);
        }
        /// <summary>
        /// Returns null when the location has no header of that round.
        /// </summary>
        public virtual object FejID_Duplikal(string TARHELY, string EI) {
            return this.Scalar(2, TARHELY, EI);
        }
    }

    /// <summary>
    /// The items as they were recorded, one row each, numbered within the list; saving corrects
    /// or adds TETEL rows.
    /// </summary>
    public partial class LELCSOM_ROGZSZTableAdapter : dsLeltarTableAdapter {
        protected override string TableName { get { return "LELCSOM_ROGZSZ"; } }
        protected override string[][] Queries {
            get {
                // SSZ counts the items of the same header whose ID is at most this one's, which
                // numbers each header's items in ID order: IDs 7, 9 and 12 get 1, 2 and 3.
                // ERED_MENNYISEG is a second copy of the quantity. Unlike the shared Kod fragment,
                // @KOD is tested against both the article number and the code.
                return new string[][] {
                    new string[] { "SELECT FEJ.EI, TETEL.FEJ_ID, FEJ.TARHELY, FEJ.DOLGOZO, TETEL.AZON_KOD AS VONALKOD, COALESCE(CIKK.NEV, TETEL.NEV) AS CIKKNEV, TETEL.MENNYISEG, TETEL.ME, TETEL.EAR_BRUTTO, TETEL.ID, TETEL.EAR_AKCIOS AS EAR_ABRUTTO, TETEL.EGYSEGAR, TETEL.CIKKSZAM, (SELECT COUNT(*) FROM TETEL T2 WHERE T2.FEJ_ID = TETEL.FEJ_ID AND T2.ID <= TETEL.ID) AS SSZ, TETEL.MENNYISEG AS ERED_MENNYISEG, TETEL.MINREND, TETEL.SZOVEG FROM TETEL INNER JOIN FEJ ON FEJ.ID = TETEL.FEJ_ID LEFT OUTER JOIN CIKK ON CIKK.CIKKSZAM = TETEL.CIKKSZAM WHERE" + TarhelyRaktar + "AND (TETEL.CIKKSZAM LIKE @KOD OR COALESCE(TETEL.AZON_KOD, '') LIKE @KOD) AND FEJ.EI LIKE @EI ORDER BY FEJ.TARHELY, FEJ.EI, TETEL.FEJ_ID, TETEL.ID", "@TARHELY", "@RAKTAR", "@KOD", "@EI" },
                    new string[] { "SELECT COALESCE(MAX(ID), 0) + 1 FROM TETEL" } };
            }
        }
        protected override void InitUpdateCommands(SqlCeDataAdapter adapter) {
            // The insert maps the list's renamed columns back to TETEL: VONALKOD to AZON_KOD,
            // EAR_ABRUTTO to EAR_AKCIOS and CIKKNEV to NEV, while GETDATE() sets DATUM. The row's
            // ID is inserted as given; MaxId supplies the next free one.
            adapter.InsertCommand = this.Command("INSERT INTO TETEL (ID, FEJ_ID, CIKKSZAM, ME, MENNYISEG, AZON_KOD, EGYSEGAR, EAR_BRUTTO, EAR_AKCIOS, NEV, MINREND, SZOVEG, DATUM) VALUES (@ID, @FEJ_ID, @CIKKSZAM, @ME, @MENNYISEG, @VONALKOD, @EGYSEGAR, @EAR_BRUTTO, @EAR_ABRUTTO, @CIKKNEV, @MINREND, @SZOVEG, GETDATE())",
                "@ID=ID", "@FEJ_ID=FEJ_ID", "@CIKKSZAM=CIKKSZAM", "@ME=ME", "@MENNYISEG=MENNYISEG", "@VONALKOD=VONALKOD", "@EGYSEGAR=EGYSEGAR", "@EAR_BRUTTO=EAR_BRUTTO", "@EAR_ABRUTTO=EAR_ABRUTTO", "@CIKKNEV=CIKKNEV", "@MINREND=MINREND", "@SZOVEG=SZOVEG");
            adapter.UpdateCommand = this.Command("UPDATE TETEL SET MENNYISEG = @MENNYISEG, EGYSEGAR = @EGYSEGAR, MINREND = @MINREND WHERE ID = @Original_ID",
                "@MENNYISEG=MENNYISEG", "@EGYSEGAR=EGYSEGAR", "@MINREND=MINREND", "@Original_ID=ID");
            adapter.DeleteCommand = this.Command("DELETE FROM TETEL WHERE ID = @Original_ID", "@Original_ID=ID");
        }
        /// <summary>
        /// The arguments follow the order the parameters are listed: TARHELY, RAKTAR, KOD, EI.
        /// </summary>
        public virtual int Fill(dsLeltar.LELCSOM_ROGZSZDataTable dataTable, string TARHELY, string RAKTAR, string KOD, string EI) {
            return this.FillBy(dataTable, 0, TARHELY, RAKTAR, KOD, EI);
        }
        public virtual object MaxId() {
            return this.Scalar(1);
        }
    }

    /// <summary>
    /// The inventory sheets: the primary count of the chosen locations and warehouses summed per
    /// warehouse and article, valued at the article's prices. T is "C" for a counted article and
    /// "T" for the deposit packaging (the article's GONGYOLEG_ID) counted with it.
    /// </summary>
    internal static class Leltariv {
        // {0}: the article the prices come from (CIKK, or G for the packaging); {1}: the columns.
        private const string From = " FROM TETEL INNER JOIN FEJ ON FEJ.ID = TETEL.FEJ_ID {0} WHERE FEJ.EI = 'E' AND" + dsLeltarTableAdapter.TarhelyRaktar;
        /// <summary>
        /// Items join their article by number with an outer join, so an item without article data
        /// is still counted with its own name and unit.
        /// </summary>
        private const string Items = "LEFT OUTER JOIN CIKK ON CIKK.CIKKSZAM = TETEL.CIKKSZAM";
        /// <summary>
        /// F is the counted article and CIKK its packaging article, reached through GONGYOLEG_ID.
        /// The inner joins drop every item whose article has no packaging.
        /// </summary>
        private const string Packaging = "INNER JOIN CIKK F ON F.CIKKSZAM = TETEL.CIKKSZAM INNER JOIN CIKK ON CIKK.ID = F.GONGYOLEG_ID";

        /// <summary>
        /// {Q} in the columns becomes TETEL.MENNYISEG, and groupBy must start with ", ". Example:
        /// Query(false, Cikk + Arak, "") gives "SELECT FEJ.RAKTAR, 'C' AS T, TETEL.CIKKSZAM AS
        /// CIKKSZAM, ..." grouped and ordered by warehouse and article. With gongyoleg set, the
        /// packaging's CIKKSZAM takes the item's place.
        /// </summary>
        internal static string Query(bool gongyoleg, string columns, string groupBy) {
            string cikkszam = gongyoleg ? "CIKK.CIKKSZAM" : "TETEL.CIKKSZAM";
            return "SELECT FEJ.RAKTAR, '" + (gongyoleg ? "T" : "C") + "' AS T, " + cikkszam + " AS CIKKSZAM, " + columns.Replace("{Q}", "TETEL.MENNYISEG")
                + string.Format(From, gongyoleg ? Packaging : Items)
                + " GROUP BY FEJ.RAKTAR, " + cikkszam + groupBy + " ORDER BY FEJ.RAKTAR, " + cikkszam;
        }

        /// <summary>
        /// Every sheet query takes two parameters, TARHELY then RAKTAR.
        /// </summary>
        internal static string[] Params(string sql) {
            return new string[] { sql, "@TARHELY", "@RAKTAR" };
        }

        // For the packaging the recorded price is the item's deposit price, and its purchase price
        // is that of the packaging article.
        internal static string Recorded(bool gongyoleg, string sql) {
            // This is plain text replacement, so every occurrence is swapped, in the SELECT, WHERE
            // and GROUP BY alike, and packaging rows then group by the deposit price.
            return gongyoleg ? sql.Replace("TETEL.EGYSEGAR", "TETEL.EAR_GONYGOLEG").Replace("TETEL.MINREND", "CIKK.EAR_BESZER") : sql;
        }

        // article data and the counted quantity; {Q} is the quantity of one item
        internal const string Cikk = "MAX(COALESCE(CIKK.NEV, TETEL.NEV)) AS CIKKNEV, SUM({Q}) AS MENNYISEG, MAX(COALESCE(CIKK.ME, TETEL.ME)) AS ME, MAX(CIKK.AFA_SZAZALEK) AS AFA, MAX(CIKK.GY_KOD) AS GYKOD, MAX(CIKK.AFA_KOD) AS AFAKOD";
        // book (purchase) and gross price with their values
        internal const string Arak = ", MAX(CIKK.EAR_BESZER) AS NYILV_AR, MAX(CIKK.EAR_BRUTTO) AS BRUTTO_AR, SUM({Q} * COALESCE(CIKK.EAR_BESZER, 0)) AS NYILV_ERTEK, SUM({Q} * COALESCE(CIKK.EAR_BRUTTO, 0)) AS BRUTTO_ERTEK";
        // the promotional price where there is one, else the normal price
        internal const string AkcNetto = "COALESCE(NULLIF(CIKK.EAR_ANETTO, 0), CIKK.EAR_NETTO, 0)";
        /// <summary>
        /// NULLIF turns a promotional price of 0 into NULL, so the normal price is taken. For
        /// example, EAR_ABRUTTO 0 with EAR_BRUTTO 250 gives 250, and when both are NULL the result
        /// is 0.
        /// </summary>
        internal const string AkcBrutto = "COALESCE(NULLIF(CIKK.EAR_ABRUTTO, 0), CIKK.EAR_BRUTTO, 0)";
    }

    public partial class LELIVTableAdapter : dsLeltarTableAdapter {
        protected override string TableName { get { return "LELIV"; } }
        protected override string[][] Queries {
            // The counted articles of the primary round, with book and gross prices and their
            // values.
            get { return new string[][] { Leltariv.Params(Leltariv.Query(false, Leltariv.Cikk + Leltariv.Arak, "")) }; }
        }
        public virtual int Fill(dsLeltar.LELIVDataTable dataTable, string TARHELY, string RAKTAR) {
            return this.FillBy(dataTable, 0, TARHELY, RAKTAR);
        }
    }

    public partial class LELIV_TTableAdapter : dsLeltarTableAdapter {
        protected override string TableName { get { return "LELIV_T"; } }
        protected override string[][] Queries {
            // The same sheet for the packaging articles, marked T.
            get { return new string[][] { Leltariv.Params(Leltariv.Query(true, Leltariv.Cikk + Leltariv.Arak, "")) }; }
        }
        public virtual int Fill(dsLeltar.LELIV_TDataTable dataTable, string TARHELY, string RAKTAR) {
            return this.FillBy(dataTable, 0, TARHELY, RAKTAR);
        }
    }

    public partial class LELIV_KETOSZLOPTableAdapter : dsLeltarTableAdapter {
        protected override string TableName { get { return "LELIV_KETOSZLOP"; } }
        protected override string[][] Queries {
            get {
                // one row per location and article; the screen pairs the rows into two columns
                return new string[][] { Leltariv.Params("SELECT FEJ.RAKTAR, FEJ.TARHELY, '' AS SORSZAM, TETEL.CIKKSZAM, MAX(COALESCE(CIKK.NEV, TETEL.NEV)) AS CIKKNEV, SUM(TETEL.MENNYISEG) AS MENNYISEG, MAX(COALESCE(CIKK.ME, TETEL.ME)) AS ME FROM TETEL INNER JOIN FEJ ON FEJ.ID = TETEL.FEJ_ID LEFT OUTER JOIN CIKK ON CIKK.CIKKSZAM = TETEL.CIKKSZAM WHERE FEJ.EI = 'E' AND" + TarhelyRaktar + "GROUP BY FEJ.RAKTAR, FEJ.TARHELY, TETEL.CIKKSZAM ORDER BY FEJ.RAKTAR, FEJ.TARHELY, TETEL.CIKKSZAM") };
            }
        }
        /// <summary>
        /// One row per warehouse, location and article, with SORSZAM left empty.
        /// </summary>
        public virtual int Fill(dsLeltar.LELIV_KETOSZLOPDataTable dataTable, string TARHELY, string RAKTAR) {
            return this.FillBy(dataTable, 0, TARHELY, RAKTAR);
        }
    }

    /// <summary>
    /// The articles whose recorded unit price differs from the gross price of the article data,
    /// per recorded price, with the two values and their difference.
    /// </summary>
    public partial class LELIV_EGYARKULONTableAdapter : dsLeltarTableAdapter {
        /// <summary>
        /// KULONBOZET is the recorded value minus the article value. For example, 3 pieces recorded
        /// at 120 against a gross price of 100 give 360 - 300 = 60. {C} becomes the sort column,
        /// either the item's article number or the packaging article's.
        /// </summary>
        internal const string Columns = Leltariv.Cikk + ", TETEL.EGYSEGAR AS ROGZ_AR, SUM({Q} * TETEL.EGYSEGAR) AS ROGZ_ERTEK, MAX(CIKK.EAR_BRUTTO) AS TORZS_AR, SUM({Q} * COALESCE(CIKK.EAR_BRUTTO, 0)) AS TORZS_ERTEK, SUM({Q} * TETEL.EGYSEGAR) - SUM({Q} * COALESCE(CIKK.EAR_BRUTTO, 0)) AS KULONBOZET, {C} AS SORTCIKKSZAM";
        internal static string Query(bool gongyoleg) {
            // The extra condition is inserted in front of GROUP BY, so it joins the WHERE. For
            // packaging, Recorded runs afterwards and swaps TETEL.EGYSEGAR there too, comparing
            // the deposit price with the packaging's gross price.
            return Leltariv.Recorded(gongyoleg, Leltariv.Query(gongyoleg, Columns.Replace("{C}", gongyoleg ? "CIKK.CIKKSZAM" : "TETEL.CIKKSZAM"), ", TETEL.EGYSEGAR")
                .Replace(" GROUP BY", " AND TETEL.EGYSEGAR IS NOT NULL AND TETEL.EGYSEGAR <> COALESCE(CIKK.EAR_BRUTTO, 0) GROUP BY"));
        }
        protected override string TableName { get { return "LELIV_EGYARKULON"; } }
        protected override string[][] Queries {
            get { return new string[][] { Leltariv.Params(Query(false)) }; }
        }
        public virtual int Fill(dsLeltar.LELIV_EGYARKULONDataTable dataTable, string TARHELY, string RAKTAR) {
            return this.FillBy(dataTable, 0, TARHELY, RAKTAR);
        }
    }

    public partial class LELIV_T_EARTableAdapter : dsLeltarTableAdapter {
        protected override string TableName { get { return "LELIV_T_EAR"; } }
        protected override string[][] Queries {
            // the table has no GYKOD: the merge into LELIV_EGYARKULON would meet it untyped
            get { return new string[][] { Leltariv.Params(LELIV_EGYARKULONTableAdapter.Query(true).Replace(", MAX(CIKK.GY_KOD) AS GYKOD", "")) }; }
        }
        /// <summary>
        /// Fills with the packaging variant, whose columns lack GYKOD.
        /// </summary>
        public virtual int Fill(dsLeltar.LELIV_T_EARDataTable dataTable, string TARHELY, string RAKTAR) {
            return this.FillBy(dataTable, 0, TARHELY, RAKTAR);
        }
    }

    /// <summary>
    /// The sheet valued at chosen prices: book, promotional net and gross (SZ_: the promotional
    /// price where there is one, else the normal one), net, gross, the recorded unit price
    /// (SZ_EGYSEGAR: else the gross price) and the recorded purchase price, each with its value.
    /// </summary>
    public partial class LELIV_ARRALTableAdapter : dsLeltarTableAdapter {
        /// <summary>
        /// The grouping covers the recorded unit price and the recorded purchase price, so an
        /// article counted at two prices gives two rows. SZ_EGYSEGAR falls back from the recorded
        /// price to the gross price, then to 0.
        /// </summary>
        private const string Columns = Leltariv.Cikk
            + ", MAX(CIKK.EAR_BESZER) AS NYILV_AR, SUM({Q} * COALESCE(CIKK.EAR_BESZER, 0)) AS NYILV_ERTEK"
            + ", MAX(CIKK.EAR_ANETTO) AS AKC_NETTO_AR, MAX(" + Leltariv.AkcNetto + ") AS SZ_ANETTO_AR, SUM({Q} * " + Leltariv.AkcNetto + ") AS ANETTO_ERTEK"
            + ", MAX(CIKK.EAR_ABRUTTO) AS AKC_BRUTTO_AR, MAX(" + Leltariv.AkcBrutto + ") AS SZ_ABRUTTO_AR, SUM({Q} * " + Leltariv.AkcBrutto + ") AS ABRUTTO_ERTEK"
            + ", MAX(CIKK.EAR_NETTO) AS NETTO_AR, SUM({Q} * COALESCE(CIKK.EAR_NETTO, 0)) AS NETTO_ERTEK"
            + ", MAX(CIKK.EAR_BRUTTO) AS BRUTTO_AR, SUM({Q} * COALESCE(CIKK.EAR_BRUTTO, 0)) AS BRUTTO_ERTEK"
            + ", TETEL.EGYSEGAR AS EGYSEGAR, MAX(COALESCE(TETEL.EGYSEGAR, CIKK.EAR_BRUTTO, 0)) AS SZ_EGYSEGAR, SUM({Q} * COALESCE(TETEL.EGYSEGAR, CIKK.EAR_BRUTTO, 0)) AS EGYSEGAR_ERTEK"
            + ", TETEL.MINREND AS ROGZ_BESZAR, SUM({Q} * COALESCE(TETEL.MINREND, 0)) AS ROGZ_BESZAR_ERTEK";
        protected override string TableName { get { return "LELIV_ARRAL"; } }
        protected override string[][] Queries {
            get {
                // Index 0 is the articles' sheet; index 1 is the packaging sheet, with the prices
                // swapped by Recorded.
                return new string[][] {
                    Leltariv.Params(Leltariv.Query(false, Columns, ", TETEL.EGYSEGAR, TETEL.MINREND")),
                    Leltariv.Params(Leltariv.Recorded(true, Leltariv.Query(true, Columns, ", TETEL.EGYSEGAR, TETEL.MINREND"))) };
            }
        }
        public virtual int Fill(dsLeltar.LELIV_ARRALDataTable dataTable, string TARHELY, string RAKTAR) {
            return this.FillBy(dataTable, 0, TARHELY, RAKTAR);
        }
        public virtual int FillByTgon(dsLeltar.LELIV_ARRALDataTable dataTable, string TARHELY, string RAKTAR) {
            return this.FillBy(dataTable, 1, TARHELY, RAKTAR);
        }
    }

    /// <summary>
    /// The sheet beside the stock (CIKK_KESZLET): the counted articles with their stock, and the
    /// articles in stock that nobody counted.
    /// </summary>
    public partial class LELIV_MENNYISEGTableAdapter : dsLeltarTableAdapter {
        /// <summary>
        /// {0} is the article number whose stock is summed. When an article has no stock row, the
        /// subquery yields NULL.
        /// </summary>
        private const string Keszlet = "(SELECT SUM(K.MENNYISEG) FROM CIKK_KESZLET K WHERE K.CIKKSZAM = {0})";
        /// <summary>
        /// {0} is filled with Replace rather than string.Format, because the columns also hold {Q},
        /// which Format would reject.
        /// </summary>
        private const string Columns = Leltariv.Cikk + Leltariv.Arak
            + ", MAX(" + Keszlet + ") AS keszlet, MAX(" + Leltariv.AkcBrutto + ") AS SZ_ABRUTTO_AR, SUM({Q} * " + Leltariv.AkcBrutto + ") AS ABRUTTO_ERTEK"
            + ", MAX(CIKK.EAR_BRUTTO) AS DW_BRUTTO_AR, SUM({Q} * COALESCE(CIKK.EAR_BRUTTO, 0)) AS DW_BRUTTO_ERTEK, MAX(COALESCE(TETEL.SZOVEG, CIKK.SZOVEG)) AS SZOVEG";
        protected override string TableName { get { return "LELIV_MENNYISEG"; } }
        protected override string[][] Queries {
            get {
                // Index 1 selects the articles with stock that no item mentions, in the same
                // column layout with zero quantity and values. A NULL stock sum fails the "<> 0"
                // test, so an article without any stock row is left out.
                return new string[][] {
                    Leltariv.Params(Leltariv.Query(false, Columns.Replace("{0}", "TETEL.CIKKSZAM"), "")),
                    new string[] { "SELECT CAST(NULL AS NVARCHAR(10)) AS RAKTAR, 'C' AS T, CIKK.CIKKSZAM, CIKK.NEV AS CIKKNEV, 0 AS MENNYISEG, CIKK.ME, CIKK.EAR_BESZER AS NYILV_AR, CIKK.EAR_BRUTTO AS BRUTTO_AR, CIKK.AFA_SZAZALEK AS AFA, 0 AS NYILV_ERTEK, 0 AS BRUTTO_ERTEK, CIKK.GY_KOD AS GYKOD, "
                        + string.Format(Keszlet, "CIKK.CIKKSZAM") + " AS keszlet, CIKK.AFA_KOD AS AFAKOD, " + Leltariv.AkcBrutto + " AS SZ_ABRUTTO_AR, 0 AS ABRUTTO_ERTEK, CIKK.EAR_BRUTTO AS DW_BRUTTO_AR, 0 AS DW_BRUTTO_ERTEK, CIKK.SZOVEG FROM CIKK WHERE "
                        + string.Format(Keszlet, "CIKK.CIKKSZAM") + " <> 0 AND NOT EXISTS (SELECT 1 FROM TETEL WHERE TETEL.CIKKSZAM = CIKK.CIKKSZAM) ORDER BY CIKK.CIKKSZAM" } };
            }
        }
        public virtual int Fill(dsLeltar.LELIV_MENNYISEGDataTable dataTable, string TARHELY, string RAKTAR) {
            return this.FillBy(dataTable, 0, TARHELY, RAKTAR);
        }
        public virtual int FillByCsakKeszlet(dsLeltar.LELIV_MENNYISEGDataTable dataTable) {
            return this.FillBy(dataTable, 1);
        }
    }

    /// <summary>
    /// The counted locations: one row ("C") per package with its primary or second count values,
    /// and with FillTGon one row ("T") per package for its deposit packaging.
    /// </summary>
    public partial class LELT_TARHELYEKTableAdapter : dsLeltarTableAdapter {
        private const string Select = "SELECT FEJ.RAKTAR, '{0}' AS FAJ, FEJ.GEPSZAM, FEJ.TARHELY, FEJ.DOLGOZO, FEJ.EI, FEJ.TETELSZAM, FEJ.BEERKEZETT, FEJ.ELLENORZO_NYOMT, FEJ.TETELES_NYOMT, FEJ.ZAROLVA"
            + ", CASE WHEN FEJ.EI = 'E' THEN SUM(TETEL.MENNYISEG * COALESCE(CIKK.EAR_NETTO, 0)) END AS E_NETTO_ERTEK, CASE WHEN FEJ.EI = 'E' THEN SUM(TETEL.MENNYISEG * COALESCE(CIKK.EAR_BRUTTO, 0)) END AS E_BRUTTO_ERTEK"
            + ", CASE WHEN FEJ.EI = 'I' THEN SUM(TETEL.MENNYISEG * COALESCE(CIKK.EAR_NETTO, 0)) END AS I_NETTO_ERTEK, CASE WHEN FEJ.EI = 'I' THEN SUM(TETEL.MENNYISEG * COALESCE(CIKK.EAR_BRUTTO, 0)) END AS I_BRUTTO_ERTEK"
            + ", CAST(NULL AS INT) AS CIKKSZAMLALO"
            + ", CASE WHEN FEJ.EI = 'E' THEN SUM(TETEL.MENNYISEG * " + Leltariv.AkcNetto + ") END AS E_NETTO_ERTEK_AKC, CASE WHEN FEJ.EI = 'E' THEN SUM(TETEL.MENNYISEG * " + Leltariv.AkcBrutto + ") END AS E_BRUTTO_ERTEK_AKC"
            + ", CASE WHEN FEJ.EI = 'I' THEN SUM(TETEL.MENNYISEG * " + Leltariv.AkcNetto + ") END AS I_NETTO_ERTEK_AKC, CASE WHEN FEJ.EI = 'I' THEN SUM(TETEL.MENNYISEG * " + Leltariv.AkcBrutto + ") END AS I_BRUTTO_ERTEK_AKC"
            + " FROM FEJ {1} WHERE" + TarhelyRaktar + "AND FEJ.EI LIKE @EI GROUP BY FEJ.ID, FEJ.RAKTAR, FEJ.GEPSZAM, FEJ.TARHELY, FEJ.DOLGOZO, FEJ.EI, FEJ.TETELSZAM, FEJ.BEERKEZETT, FEJ.ELLENORZO_NYOMT, FEJ.TETELES_NYOMT, FEJ.ZAROLVA ORDER BY FEJ.RAKTAR, FEJ.TARHELY, FEJ.EI";
        protected override string TableName { get { return "LELT_TARHELYEK"; } }
        protected override string[][] Queries {
            get {
                // The T query reaches the packaging article through inner joins, so only headers
                // holding items with packaging appear. Index 2 counts the distinct articles in the
                // matching headers.
                return new string[][] {
                    new string[] { string.Format(Select, "C", "LEFT OUTER JOIN TETEL ON TETEL.FEJ_ID = FEJ.ID LEFT OUTER JOIN CIKK ON CIKK.CIKKSZAM = TETEL.CIKKSZAM"), "@TARHELY", "@RAKTAR", "@EI" },
                    new string[] { string.Format(Select, "T", "INNER JOIN TETEL ON TETEL.FEJ_ID = FEJ.ID INNER JOIN CIKK F ON F.CIKKSZAM = TETEL.CIKKSZAM INNER JOIN CIKK ON CIKK.ID = F.GONGYOLEG_ID"), "@TARHELY", "@RAKTAR", "@EI" },
                    // the articles counted in the packages of one location, worker, round and item count
                    new string[] { "SELECT COUNT(DISTINCT TETEL.CIKKSZAM) FROM TETEL INNER JOIN FEJ ON FEJ.ID = TETEL.FEJ_ID WHERE FEJ.RAKTAR = @RAKTAR AND FEJ.TARHELY = @TARHELY AND FEJ.DOLGOZO = @DOLGOZO AND FEJ.EI = @EI AND FEJ.TETELSZAM = @TETELSZAM", "@RAKTAR", "@TARHELY", "@DOLGOZO", "@EI", "@TETELSZAM" } };
            }
        }
        public virtual int Fill(dsLeltar.LELT_TARHELYEKDataTable dataTable, string TARHELY, string RAKTAR, string EI) {
            return this.FillBy(dataTable, 0, TARHELY, RAKTAR, EI);
        }
        public virtual int FillTGon(dsLeltar.LELT_TARHELYEKDataTable dataTable, string TARHELY, string RAKTAR, string EI) {
            return this.FillBy(dataTable, 1, TARHELY, RAKTAR, EI);
        }
        /// <summary>
        /// The arguments follow the listed order RAKTAR, TARHELY, DOLGOZO, EI, TETELSZAM. COUNT
        /// never yields NULL, so the result is a number, 0 when nothing matches.
        /// </summary>
        public virtual object CikkSzamlalo(string RAKTAR, string TARHELY, string DOLGOZO, string EI, int TETELSZAM) {
            return this.Scalar(2, RAKTAR, TARHELY, DOLGOZO, EI, TETELSZAM);
        }
    }

    public partial class LELTETMOD_LOGTableAdapter : dsLeltarTableAdapter {
        protected override string TableName { get { return "LELTETMOD_LOG"; } }
        protected override string[][] Queries {
            get {
                // the logged corrections of items
                return new string[][] {
                    new string[] { "SELECT LELTET_MOD.ID, LELTET_MOD.TET_ID, LELTET_MOD.EI, LELTET_MOD.TARHELY, LELTET_MOD.CIKKSZAM, CIKK.NEV AS CIKKNEV, LELTET_MOD.VOLT_MENNY, LELTET_MOD.UJ_MENNY, LELTET_MOD.VOLT_AR, LELTET_MOD.UJ_AR, LELTET_MOD.DATUM FROM LELTET_MOD LEFT OUTER JOIN CIKK ON CIKK.CIKKSZAM = LELTET_MOD.CIKKSZAM WHERE COALESCE(LELTET_MOD.TARHELY, '') LIKE @TARHELY AND COALESCE(LELTET_MOD.EI, '') LIKE @EI ORDER BY LELTET_MOD.ID", "@TARHELY", "@EI" } };
            }
        }
        /// <summary>
        /// COALESCE lets log rows with no location or round pass a '%' filter, since NULL LIKE '%'
        /// is not true.
        /// </summary>
        public virtual int Fill(dsLeltar.LELTETMOD_LOGDataTable dataTable, string TARHELY, string EI) {
            return this.FillBy(dataTable, 0, TARHELY, EI);
        }
    }
}
