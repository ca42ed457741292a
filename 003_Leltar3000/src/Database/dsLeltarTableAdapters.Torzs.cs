/*
 * Builds the insert, update and delete commands of the worker, warehouse and partner adapters from
 * a column list through one shared helper, and defines the partner query and the two itemized list
 * queries. For the partners, one column list feeds both the SELECT and the saving commands, so a
 * column added to Saved is both loaded and written. The two list queries share one WHERE text, and
 * both Fill methods pass their values in the order its parameter names appear: TARHELY, RAKTAR,
 * KOD, KOD2.
 */
namespace Leltar3000.Database.dsLeltarTableAdapters {
    using System;
    using System.Data.SqlServerCe;

    // The saving commands of the master data screens (ucPartner, ucDolgozo, ucRaktar): rows are
    // written back by ID, the values going in as parameters.

    public partial class DOLGOZOTableAdapter {
        /// <summary>
        /// The worker screen saves only KOD and NEV. KOD_NEV is computed by the query and is never
        /// written.
        /// </summary>
        protected override void InitUpdateCommands(SqlCeDataAdapter adapter) {
            PARTNER_FULLTableAdapter.Mento(this.Command, adapter, "DOLGOZO", new string[] { "KOD", "NEV" });
        }
    }

    public partial class RAKTARTableAdapter {
        protected override void InitUpdateCommands(SqlCeDataAdapter adapter) {
            PARTNER_FULLTableAdapter.Mento(this.Command, adapter, "RAKTAR", new string[] { "KOD", "NEV" });
        }
    }

    public partial class PARTNER_FULLTableAdapter : dsLeltarTableAdapter {
        /// <summary>
        /// Every saved column except ID, in the order the SELECT and the saving parameters both
        /// use. Mento adds ID in front for inserts only.
        /// </summary>
        private static readonly string[] Saved = { "KOD", "NEV", "TIPUS", "KEDV_SZAZALEK", "ARKATEGORIA", "VAROS", "UTCA", "TELEFON", "FAX", "UGYINTEZO", "UGYINTEZO2", "SZALL_KTG", "FIZNAP", "FIZMOD" };
        protected override string TableName { get { return "PARTNER_FULL"; } }
        protected override string[][] Queries {
            get {
                return new string[][] {
                    new string[] { "SELECT ID, " + string.Join(", ", Saved) + " FROM PARTNER ORDER BY KOD" } };
            }
        }
        protected override void InitUpdateCommands(SqlCeDataAdapter adapter) {
            Mento(this.Command, adapter, "PARTNER", Saved);
        }
        public virtual int Fill(dsLeltar.PARTNER_FULLDataTable dataTable) {
            return this.FillBy(dataTable, 0);
        }

        // INSERT, UPDATE and DELETE of a table whose key is ID, over the columns given.
        internal static void Mento(Func<string[], SqlCeCommand> parancs, SqlCeDataAdapter adapter, string table, string[] saved) {
            // parancs is the calling adapter's Command method. The commands therefore get that
            // adapter's connection and its "@X=Y" parameter parsing.
            string[] cols = new string[saved.Length + 1];
            cols[0] = "ID";
            saved.CopyTo(cols, 1);
            // For DOLGOZO this gives INSERT INTO DOLGOZO (ID, KOD, NEV) VALUES (@ID, @KOD, @NEV),
            // each parameter reading the same-named column of the row.
            adapter.InsertCommand = parancs(FEJTableAdapter.Parameters("INSERT INTO " + table + " (" + string.Join(", ", cols) + ") VALUES (@" + string.Join(", @", cols) + ")", cols));
            // ID is left out of the SET list, so an update never rewrites the key.
            string[] upd = FEJTableAdapter.Parameters("UPDATE " + table + " SET " + FEJTableAdapter.Assignments(saved) + " WHERE ID = @Original_ID", saved);
            // The WHERE parameter goes last and reads the row's original ID, so a row whose ID was
            // edited in memory still finds its database row.
            Array.Resize(ref upd, upd.Length + 1);
            upd[upd.Length - 1] = "@Original_ID=ID";
            adapter.UpdateCommand = parancs(upd);
            adapter.DeleteCommand = parancs(new string[] { "DELETE FROM " + table + " WHERE ID = @Original_ID", "@Original_ID=ID" });
        }
    }
}

namespace Leltar3000.Database.dsLeltarTableAdapters {

    /// <summary>
    /// The itemized lists: per location and article the primary (E) and second (I) count and their
    /// difference; FillTetelek gives the items themselves, with the article's stock.
    /// </summary>
    public partial class TETELES_LISTATableAdapter : dsLeltarTableAdapter {
        /// <summary>
        /// The WHERE clause shared by both queries. It ends in Kod's trailing space, so the GROUP
        /// BY or ORDER BY can follow directly.
        /// </summary>
        private const string From = " FROM TETEL INNER JOIN FEJ ON FEJ.ID = TETEL.FEJ_ID LEFT OUTER JOIN CIKK ON CIKK.CIKKSZAM = TETEL.CIKKSZAM WHERE" + TarhelyRaktar + "AND" + Kod;
        protected override string TableName { get { return "TETELES_LISTA"; } }
        protected override string[][] Queries {
            get {
                return new string[][] {
                    new string[] { "SELECT FEJ.TARHELY, TETEL.CIKKSZAM, MAX(COALESCE(CIKK.NEV, TETEL.NEV)) AS NEV, SUM(CASE WHEN FEJ.EI = 'E' THEN TETEL.MENNYISEG ELSE 0 END) AS EMENNY, SUM(CASE WHEN FEJ.EI = 'I' THEN TETEL.MENNYISEG ELSE 0 END) AS IMENNY, SUM(CASE WHEN FEJ.EI = 'E' THEN TETEL.MENNYISEG ELSE 0 - TETEL.MENNYISEG END) AS ELTERES, MAX(COALESCE(TETEL.SZOVEG, CIKK.SZOVEG)) AS SZOVEG"
                        + From + "GROUP BY FEJ.TARHELY, TETEL.CIKKSZAM ORDER BY FEJ.TARHELY, TETEL.CIKKSZAM", "@TARHELY", "@RAKTAR", "@KOD", "@KOD2" },
                    new string[] { "SELECT TETEL.ID, CIKK.ID AS CIKK_ID, FEJ.TARHELY, FEJ.RAKTAR, FEJ.EI, CASE FEJ.EI WHEN 'E' THEN 1 ELSE 2 END AS SOR_TYP, TETEL.CIKKSZAM, COALESCE(CIKK.NEV, TETEL.NEV) AS CIKKNEV, (SELECT MAX(CE.SZOVEG1) FROM CIKK_EGYEB CE WHERE CE.CIKKSZAM = TETEL.CIKKSZAM) AS SZOVEG1, TETEL.ME, TETEL.MENNYISEG, (SELECT SUM(K.MENNYISEG) FROM CIKK_KESZLET K WHERE K.CIKKSZAM = TETEL.CIKKSZAM) AS KESZLET"
                        + From + "ORDER BY FEJ.TARHELY, TETEL.CIKKSZAM, FEJ.EI, TETEL.ID", "@TARHELY", "@RAKTAR", "@KOD", "@KOD2" } };
            }
        }
        public virtual int Fill(dsLeltar.TETELES_LISTADataTable dataTable, string TARHELY, string RAKTAR, string KOD, string KOD2) {
            return this.FillBy(dataTable, 0, TARHELY, RAKTAR, KOD, KOD2);
        }
        /// <summary>
        /// Runs query 1, one row per item, into any DataTable. SOR_TYP is 1 for E items and 2
        /// otherwise, and KESZLET is the article's summed stock, NULL when it has no stock row.
        /// </summary>
        public virtual int FillTetelek(System.Data.DataTable dataTable, string TARHELY, string RAKTAR, string KOD, string KOD2) {
            return this.FillBy(dataTable, 1, TARHELY, RAKTAR, KOD, KOD2);
        }
    }
}
