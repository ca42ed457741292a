using System;
using System.Data;
using System.Windows.Forms;
using Leltar3000.Database;
using Leltar3000.Database.dsLeltarTableAdapters;

namespace Leltar3000
{
    /// <summary>
    /// A cikktörzs. Új cikk és módosítás a frmCikkAdatlap ablakban (frmFo), törléskor a cikk kódjai
    /// (CIKK_KOD) is törlődnek. Gyorsrögzítésnél a rácsban közvetlenül írható, a sor elhagyásakor
    /// ment. Egy leltárcsomag tételei mellől megnyitva (tételgenerálás) a Feltolt a rács összes
    /// (szűrt) cikkét a csomagba veszi.
    /// </summary>
    public class ucCikktorzs : ucRogzito
    {
        public dsLeltar dsLeltar;
        public BindingSource cIKKEKBindingSource;
        public CIKKEKTableAdapter cIKKEKTableAdapter;
        private ucLeltarTetel leltarTetel;

        public ucCikktorzs(frmFo fomenu)
            : base(fomenu)
        {
            dsLeltar = new dsLeltar();
            dsLeltar.EnforceConstraints = false;
            cIKKEKTableAdapter = new CIKKEKTableAdapter();
            cIKKEKBindingSource = new BindingSource(dsLeltar, "CIKKEK");
            Text = c1TrueDBGrid1.Text = "Cikkek";
            lblucStatusz.Value = Text;
            Cursor.Current = Cursors.WaitCursor;
            cIKKEKTableAdapter.Fill(dsLeltar.CIKKEK);
            Cursor.Current = Cursors.Default;
            c1TrueDBGrid1.DataSource = cIKKEKBindingSource;
            cIKKEKBindingSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.cIKKEKBindingSource_ListChanged);
            Gyorsrogzites(true);
        }

        public ucCikktorzs(frmFo fomenu, ucLeltarTetel tetelek)
            : this(fomenu)
        {
            leltarTetel = tetelek;
            Text = c1TrueDBGrid1.Text = "Tételek legenerálása";
            lblucStatusz.Value = Text;
            _fomenu.btnTetelgeneralas2.Visible = true;
            this.FormClosed += (s, e) => { _fomenu.btnTetelgeneralas2.Visible = false; _fomenu.Lista(false); };
        }

        /// <summary>A rácsban (szűrés után) látszó cikkek tételként a csomagba kerülnek.</summary>
        public void Feltolt()
        {
            if (leltarTetel == null) return;
            DataRow[] cikkek = new DataRow[cIKKEKBindingSource.Count];
            for (int i = 0; i < cikkek.Length; i++)
                cikkek[i] = ((DataRowView)cIKKEKBindingSource[i]).Row;
            leltarTetel.TetelGeneralas(cikkek);
        }

        /// <summary>false: gyorsrögzítés, a rácsban közvetlenül írható.</summary>
        public void Gyorsrogzites(bool p)
        {
            c1TrueDBGrid1.AllowUpdate = !p;
        }

        private void cIKKEKBindingSource_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            if (c1TrueDBGrid1.AllowUpdate && e.ListChangedType == System.ComponentModel.ListChangedType.ItemChanged
                && dsLeltar.CIKKEK.GetChanges(DataRowState.Modified) != null)
            {
                // the save changes the row again (the adapter clears its error): no re-entry
                cIKKEKBindingSource.ListChanged -= cIKKEKBindingSource_ListChanged;
                cIKKEKTableAdapter.Update(dsLeltar.CIKKEK);
                cIKKEKBindingSource.ListChanged += cIKKEKBindingSource_ListChanged;
            }
        }

        public override void PreTorol()
        {
            new CIKK_KODTableAdapter().DeleteEgycikk(Convert.ToInt32(((DataRowView)cIKKEKBindingSource.Current)["ID"]));
            base.PreTorol();
        }

        public override void Torol()
        {
            cIKKEKTableAdapter.Update(dsLeltar.CIKKEK);
            base.Torol();
        }
    }
}
