/*
 * A Windows Forms screen for maintaining FEJ records, bound through fEJBindingSource to a grid and
 * to an edit panel (panel1) with DOLGOZO and RAKTAR lookups. The constructor fills the FEJ,
 * DOLGOZO and RAKTAR tables, and Beallit sets up buttons on the main form (_fomenu) each time the
 * screen is opened or activated. Uj, Modosit, Megoriz, PreTorol and Torol override the base
 * class's record workflow. In generation mode, Megoriz saves one row and then adds a numbered row
 * for each further TARHELY up to txtTarhelyig. Duplikal copies the current FEJ row and its TETEL
 * items under the opposite EI value.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using Leltar3000.Database.dsLeltarTableAdapters;
using Leltar3000.Database;
using System.IO;

namespace Leltar3000
{
    public partial class ucLeltar : ucRogzito
    {
        /// <summary>
        /// Backing field for generalas; read through the property so the ribbon text stays in step
        /// with it.
        /// </summary>
        bool _generalas;
        private System.Windows.Forms.BindingSource fEJBindingSource;
        private dsLeltar dsLeltar;
        private FEJTableAdapter fEJTableAdapter;
        private System.Windows.Forms.BindingSource rAKTARBindingSource;
        private System.Windows.Forms.BindingSource dOLGOZOBindingSource;
        private DOLGOZOTableAdapter dOLGOZOTableAdapter;
        private RAKTARTableAdapter rAKTARTableAdapter;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbxEI;
        private System.Windows.Forms.TextBox txtTarhely;
        private System.Windows.Forms.ComboBox cbxRaktar;
        private System.Windows.Forms.ComboBox cbxDolgozo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblTarhelyig;
        private System.Windows.Forms.TextBox txtTarhelyig;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.TextBox txtID;
        private TETELTableAdapter tetelTableAdapter1;

        /// <summary>
        /// Switches generation mode and relabels ribbonButton34, which the checkbox's Enter key
        /// also triggers. Setting false does not restore lblucStatusz.
        /// </summary>
        public bool generalas
        {
            set
            {
                _generalas = value;
                _fomenu.ribbonButton34.Text = _generalas ? "Generálás" : "Megőriz";
                if (_generalas)
                    lblucStatusz.Value = "Leltárcsomag generálása";               
            }
            get
            {
                return _generalas;
            }
        }

        /// <summary>
        /// Both flags start false and are set from parameters 120 and 121 on every Beallit call.
        /// </summary>
        bool bTobbgepes = false;
        bool bFogep = false;

        public ucLeltar(frmFo fomenu) : base(fomenu)
        {
            // This runs after base(fomenu), so _fomenu is already set when the generalas setter
            // below uses it.
            InitializeComponent();
            // a new package's empty ZAROLVA shows unchecked, as on .NET (Mono's binding throws on it)
            checkBox1.DataBindings["Checked"].NullValue = false;
            generalas = false;

            txtTarhelyig.Visible = lblTarhelyig.Visible = false;            
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // The two lookup tables are filled here because the cbxDolgozo and cbxRaktar
            // SelectedValue bindings resolve KOD values against them.
            fEJTableAdapter.Fill(dsLeltar.FEJ);
            dOLGOZOTableAdapter.Fill(dsLeltar.DOLGOZO);
            rAKTARTableAdapter.Fill(dsLeltar.RAKTAR);            
            
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            // The TETEL button starts disabled when the grid has no FEJ rows.
            _fomenu.btnTetelek.Enabled = c1TrueDBGrid1.RowCount > 0;

            Beallit(true);
        }

        /// <summary>
        /// Sets main-form button visibility for this screen and reads the parameters that control
        /// multi-row locking. nyitas shows the item group and hides quick entry; the generation
        /// group is always shown.
        /// </summary>
        void Beallit(bool nyitas)
        {
            _fomenu.grpLeltarTetel.Visible = nyitas;
            _fomenu.btnTetelgeneralas.Visible = false;
            _fomenu.btnGyorsrogzites.Visible = !nyitas;
            _fomenu.grpLeltarTetel.Visible = nyitas;
            _fomenu.btnTetelek.Visible = nyitas;
            _fomenu.grpGeneralas.Visible = _fomenu.btnTarhelyGeneralas.Visible = true;
            _fomenu.btnTarhelyduplikalas.Visible = nyitas;
            
            
            string s1 = "", s2 = "";
            _fomenu.prop.GetParamValue(120, ref s1);
            _fomenu.prop.GetParamValue(121, ref s2);
            // Any value other than exactly "2", including an empty or unread parameter, counts as
            // true.
            bTobbgepes = s1 == "2" ? false : true;
            bFogep = s2 == "2" ? false : true;

            // FILENEV is hidden in the grid when parameter 120 is "2".
            if (!bTobbgepes)
                c1TrueDBGrid1.Splits[0].DisplayColumns["FILENEV"].Visible = false;

            // A global lock on frmFo disables both the generation and manipulation groups.
            _fomenu.grpGeneralas.Enabled = _fomenu.grpManipulal.Enabled = (!frmFo.leltar_zarolva);
        }

        /// <summary>
        /// Before deletion, removes this row's entries from anonym.txt when KIEGYFT is set, then
        /// deletes its TETEL rows by ID.
        /// </summary>
        public override void PreTorol()
        {
            if ( ((DataRowView)fEJBindingSource.Current)["KIEGYFT"] != DBNull.Value )
            {
                string path = string.Empty;
                _fomenu.prop.GetParamValue(23, ref path);
                
                // Nothing is rewritten when the file is absent; the TETEL rows are still deleted
                // below.
                if (File.Exists(path + @"\anonym.txt"))
                {
                    using (TextReader tr = new StreamReader(path + @"\anonym.txt"))
                    {
                        string s; 
                        // Kept lines go to anonym0.txt as UTF-16 (Encoding.Unicode), whatever the
                        // source file's encoding.
                        using (TextWriter tw = new StreamWriter(path + @"\anonym0.txt", false, Encoding.Unicode))
                        {
                            while ((s = tr.ReadLine()) != null)
                            {
                                string[] sa = s.Split(',');
                                // A line is dropped only if it has exactly six comma fields and
                                // the sixth equals KIEGYFT. With KIEGYFT 17, "a,b,c,d,e,17" is
                                // dropped and "a,b,17" is kept. A non-numeric sixth field makes
                                // Convert.ToInt32 throw.
                                if (sa.Length == 6 && Convert.ToInt32(sa[5]) == Convert.ToInt32(((DataRowView)fEJBindingSource.Current)["KIEGYFT"]))
                                {
                                }
                                else
                                    tw.WriteLine(s);
                            }
                        }
                    }

                    // The reader and writer are both closed by now, so the original can be deleted
                    // and the temporary file renamed over it.
                    File.Delete(path + @"\anonym.txt");
                    File.Move(path + @"\anonym0.txt", path + @"\anonym.txt");
                }
            }

            fEJTableAdapter.DeleteTetel(Convert.ToInt32(((DataRowView)fEJBindingSource.Current)["ID"]));
            base.PreTorol();
        }

        /// <summary>
        /// After the base edit setup, a locked, closed row with a FILENEV can be edited only on the
        /// machine where parameter 121 is not "2".
        /// </summary>
        public override void Modosit()
        {
            base.Modosit();
            DataRow row = ((dsLeltar.FEJRow)(fEJBindingSource.Current as DataRowView).Row);
            if (bTobbgepes)
            {
                if (row["ZAROLVA"] != DBNull.Value && Convert.ToBoolean(row["ZAROLVA"]) && row["LEZARVA"] != DBNull.Value
                    && row["FILENEV"] != DBNull.Value)
                    panel1.Enabled = bFogep;
            }
        }

        /// <summary>
        /// Sends the pending deletion of the FEJ row to the database before the base step runs.
        /// </summary>
        public override void Torol()
        {
            fEJTableAdapter.Update(dsLeltar.FEJ);
            base.Torol();
        }

        /// <summary>
        /// Leíró rögzítése, módosítása
        /// </summary>
        public override void Megoriz()
        {
            if (fEJBindingSource.Current == null) return;
            // the field still being typed in goes to the row too (Mono's EndEdit doesn't pull it)
            if (ActiveControl != null) foreach (Binding b in ActiveControl.DataBindings) b.WriteValue();
            dsLeltar.FEJRow row = ((dsLeltar.FEJRow)(fEJBindingSource.Current as DataRowView).Row);

            // Each other row with the same TARHELY and EI asks for confirmation once. Answering No
            // to any of them cancels the save.
            foreach (dsLeltar.FEJRow fr in dsLeltar.FEJ.Rows)
            {
                if (Convert.ToString(fr["TARHELY"]) == txtTarhely.Text &&
                    Convert.ToString(fr["EI"]) == cbxEI.Text && 
                    Convert.ToString(fr["ID"]) != txtID.Text)
                    
                    if (MessageBox.Show("Van már ilyen tárhely!\r\nFolytatja?", "Létező tárhely", 
                        MessageBoxButtons.YesNo) != DialogResult.Yes)
                        return;
            }

            // Empty required fields end the save silently with nothing written.
            if (cbxDolgozo.Text == string.Empty || cbxRaktar.Text == string.Empty || txtTarhely.Text == string.Empty)
                return;

            // In generation mode both location bounds must be whole numbers before anything is saved.
            int iTol, iIg;
            if (generalas && (!int.TryParse(txtTarhely.Text, out iTol) || !int.TryParse(txtTarhelyig.Text, out iIg)))
                return;

            fEJBindingSource.EndEdit();
            fEJTableAdapter.Update( dsLeltar.FEJ );

            // Example: TARHELY "007" and txtTarhelyig "010" give h = 3 and add rows 008, 009 and
            // 010. If the upper bound is not greater than the start, no rows are added.
            if (generalas)
            {
                // szabályos tárhelyek keletkeztetése
                int i = Convert.ToInt32(txtTarhely.Text);
                int ig = Convert.ToInt32(txtTarhelyig.Text);
                int h = txtTarhely.Text.Length;

                // Each row is written by Update inside the loop, so it is already stored when the
                // next MaxId call runs.
                for (int j = i + 1; j <= ig; j++)
                {
                    // The added row is used as AddNew returns it: Mono's BindingSource leaves
                    // Current on the old row.
                    DataRowView nr = fEJBindingSource.AddNew() as DataRowView;

                    // Copies columns 1 up to but not including the last index from the saved row.
                    // Column 0, the ID, comes from MaxId as in Uj; the last column is left as
                    // AddNew created it.
                    for (int k = 1; k < row.ItemArray.GetUpperBound(0); k++ )
                    {                                                
                        nr[k] = row.ItemArray[k];
                    }
                    nr["ID"] = fEJTableAdapter.MaxId();

                    // Padding to the start value's length keeps leading zeros, so 8 becomes "008".
                    nr["TARHELY"] = j.ToString().PadLeft(h,'0');
                    row.TETELSZAM = 0;
                    nr.EndEdit();
                    fEJBindingSource.EndEdit();
                    fEJTableAdapter.Update( dsLeltar.FEJ );
                }
            }
            // After the save, the bindings, the grid and the button states are refreshed by
            // calling the handlers directly. panel1 is re-enabled in case Modosit disabled it.
            fEJBindingSource.ResetBindings(false);
            c1TrueDBGrid1_BindingContextChanged(null,null);
            fEJBindingSource_PositionChanged(null,null);
            panel1.Enabled = true;
            base.Megoriz();
        }

        /// <summary>
        /// Writes defaults into the current row before the base step runs: a MaxId ID, EI "E", zero
        /// items, and unlocked. The upper-bound box appears only in generation mode.
        /// </summary>
        public override void Uj()
        {
            lblTarhelyig.Visible = txtTarhelyig.Visible = generalas;
            DataRow row = ((DataRowView)fEJBindingSource.Current).Row;
            row["ID"] = fEJTableAdapter.MaxId();
            row["EI"] = "E";
            row["TETELSZAM"] = 0;
            row["ZAROLVA"] = 0;
            base.Uj();
            if (generalas)
                ribbonLabel1.Text += " generálás";            
            fEJBindingSource.ResetBindings(false);  // the boxes show the defaults (Mono's ResetCurrentItem leaves them)
        }

        /// <summary>
        /// Leíró bevitele visibility is.
        /// </summary>
        private void panel1_VisibleChanged(object sender, EventArgs e)
        {                        
            if (panel1.Visible)
            {
                cbxDolgozo.Focus();
            }
            else
            {
                generalas = false;
                panel1.Enabled = true;
            }

            _fomenu.btnTetelek.Enabled = !panel1.Visible;            
            _fomenu.grpLeltarTetel.Visible = ! panel1.Visible;
        }

        /// <summary>
        /// Cancelling validation on empty text keeps focus in the control.
        /// </summary>
        private void comboBox1_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = ((ComboBox)sender).Text == string.Empty;
        }

        private void textBox1_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = ((TextBox)sender).Text == string.Empty;
        }

        /// <summary>
        /// Delete and modify follow whether a current row exists. The TETEL button is enabled only
        /// when the edit panel is closed, but it is always disabled when there is no current row.
        /// </summary>
        private void fEJBindingSource_PositionChanged(object sender, EventArgs e)
        {            
            if (fEJBindingSource.Current != null)
            {
                DataRow row = ((DataRowView)fEJBindingSource.Current).Row;
                _fomenu.btnTorol.Enabled = true;
                _fomenu.btnModosit.Enabled = true;

                if (!panel1.Visible)
                    _fomenu.btnTetelek.Enabled = true;
            }
            else
            {
                _fomenu.btnTorol.Enabled = false;
                _fomenu.btnModosit.Enabled = false;
                _fomenu.btnTetelek.Enabled = false;
            }
        }

        /// <summary>
        /// When a current row exists, the final TETEL button state depends only on ZAROLVA: null or
        /// false enables it, even while the panel is open. The status text shows the grid row
        /// count.
        /// </summary>
        private void fEJBindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            bool current = fEJBindingSource.Current != null;

            _fomenu.btnTorol.Enabled = current ;
            _fomenu.btnModosit.Enabled = current;
            if (!panel1.Visible)
                _fomenu.btnTetelek.Enabled = current;

            if (fEJBindingSource.Current != null)
            {
                DataRow row = ((DataRowView)fEJBindingSource.Current).Row;
                _fomenu.btnTetelek.Enabled = (row["ZAROLVA"]== DBNull.Value || !Convert.ToBoolean(row["ZAROLVA"]));
            }
            lblStatusz.Text = "Sorok száma: " + c1TrueDBGrid1.RowCount.ToString();
        }

        /// <summary>
        /// On activation, resynchronises the stored TETELSZAM with the actual TETEL count. For
        /// example, a stored 5 with 7 counted items is saved as 7. A null TETELSZAM is left as it
        /// is.
        /// </summary>
        private void ucLeltar_Activated(object sender, EventArgs e)
        {
            if (fEJBindingSource.Current != null)
            {
                dsLeltar.FEJRow row = ((DataRowView)fEJBindingSource.Current).Row as dsLeltar.FEJRow;
                int i = Convert.ToInt32(tetelTableAdapter1.TetelCount(Convert.ToInt32(row["ID"])));
                if (row["TETELSZAM"] != DBNull.Value && Convert.ToInt32(row["TETELSZAM"]) != i)
                {
                    row.TETELSZAM = i;
                    fEJTableAdapter.Update(row);
                    fEJBindingSource.ResetBindings(false);
                }
            }

            // Also restores the main-form buttons, which other screens may have changed.
            Beallit(true);
        }

        /// <summary>
        /// Makes the paired copy of the current FEJ row under the other EI value, with all its
        /// TETEL rows.
        /// </summary>
        public  void Duplikal()
        {
            if (fEJBindingSource.Current == null)
                return;

            dsLeltar.FEJRow fe = (dsLeltar.FEJRow)(fEJBindingSource.Current as DataRowView).Row;
            // Stops if another row with the same RAKTAR and TARHELY already has a different EI.
            foreach (dsLeltar.FEJRow fr in dsLeltar.FEJ.Rows)
            {
                if (Convert.ToString(fr["RAKTAR"]) == Convert.ToString(fe["RAKTAR"]) &&
                    Convert.ToString(fr["TARHELY"]) == Convert.ToString(fe["TARHELY"]) &&
                    Convert.ToString(fr["EI"]) != Convert.ToString(fe["EI"]) && 
                    Convert.ToString(fr["ID"]) != Convert.ToString(fe["ID"]))
                {
                    MessageBox.Show("Van már " + 
                        (Convert.ToString(fr["EI"])=="I" ? "iker" : "elsődleges")  + 
                        " párja!");
                    return;
                }
            }

            try
            {
                tetelTableAdapter1.FillByFej(dsLeltar.TETEL, Convert.ToInt32(fe["ID"]));
                // With ClearBeforeFill set, FEJ now holds only this one row, so Rows[0] is the
                // source. TETEL likewise holds only its items.
                fEJTableAdapter.FillByID(dsLeltar.FEJ, Convert.ToInt32(fe["ID"]));
                // SetAdded turns the freshly loaded, unchanged row into an insert, so Update
                // writes a new record instead of updating the source.
                dsLeltar.FEJ.Rows[0].SetAdded();
                int fejid = Convert.ToInt32(fEJTableAdapter.MaxId());
                dsLeltar.FEJ.Rows[0]["ID"] = fejid;
                dsLeltar.FEJ.Rows[0]["EI"] = Convert.ToString(dsLeltar.FEJ.Rows[0]["EI"]) == "E" ? "I" : "E";
                fEJTableAdapter.Update(dsLeltar.FEJ);
                int tid = Convert.ToInt32(tetelTableAdapter1.MaxId());

                // Items get consecutive IDs from the TETEL MaxId. With 100, three items become
                // 100, 101 and 102, all pointing to the new FEJ ID.
                foreach(dsLeltar.TETELRow ter in dsLeltar.TETEL.Rows)
                {
                    ter.SetAdded();
                    ter.FEJ_ID = fejid;
                    ter.ID = tid;
                    tid++;
                }

                tetelTableAdapter1.Update(dsLeltar.TETEL);
                // Reloads the full FEJ list, which FillByID had narrowed to one row.
                fEJTableAdapter.Fill(dsLeltar.FEJ);
            }
            finally
            {
            }            
        }

        /// <summary>
        /// Enter (char 13) on the lock box runs ribbonButton34, which saves or generates according
        /// to generalas. Handled stops further processing of the key.
        /// </summary>
        private void checkBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                _fomenu.ribbonButton34_Click(null, null);
            }

        }

        /// <summary>
        /// A null ZAROLVA counts as unlocked. Only a true value blocks deletion.
        /// </summary>
        public override bool Torolheto()
        {
            if( (fEJBindingSource.Current as DataRowView).Row["ZAROLVA"] != DBNull.Value && 
                Convert.ToBoolean((fEJBindingSource.Current as DataRowView).Row["ZAROLVA"]))
            {
                System.Windows.Forms.MessageBox.Show("Zárolt tárhelyet nem lehet törölni!");
                return false;
            }
            else return true;
        }


        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Acts only on user clicks, which require focus and an open panel, so binding updates
            // from moving between rows are ignored.
            if(panel1.Visible && checkBox1.Focused)
            {
                DataRowView dr = fEJBindingSource.Current as DataRowView;

                // A row not yet saved cannot be locked; the box is reset to unchecked.
                if( dr.IsNew)
                {
                    checkBox1.Checked = false;
                }
                else
                {
                    DataRow row = dr.Row;

                    // The lock and the LEZARVA time change only while NYITAS_DATUMA is empty.
                    // Otherwise the row's fields are not changed here.
                    if (row["NYITAS_DATUMA"] == DBNull.Value)
                    {

                        if (checkBox1.Checked)
                        {
                            row["ZAROLVA"] = 1;
                            row["LEZARVA"] = DateTime.Now;
                        }
                        else
                        {
                            row["ZAROLVA"] = 0;
                            row["LEZARVA"] = System.DBNull.Value; 
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Grid row index of the last double-click; -1 until the first one.
        /// </summary>
        int e_mouse_row = -1;
        private void c1TrueDBGrid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            int Row;
            int Col;
            c1TrueDBGrid1.CellContaining(e.X, e.Y, out Row, out Col);

            // CellContaining gives a negative row when the click is not over a data row, and then
            // nothing happens.
            if (Row >= 0)
            {
                
                e_mouse_row = Row;
                c1TrueDBGrid1.Row = e_mouse_row;
                // Pending messages are processed after moving the grid row and before the TETEL
                // screen is opened for that row.
                System.Windows.Forms.Application.DoEvents();
                _fomenu.btnTetelek_Click( _fomenu, new EventArgs());
            }
        }
    }
}
