/*
 * Shows database query results as a single-column touch list. ucTallozo2 must run first: it keeps
 * the query, empties or creates the cikkek list, builds a command for it and calls Feltolt, which
 * reads up to 200 rows into display strings and binds them through bindingSource1 to the grid.
 * Moving the binding position updates the count label, and the Info menu opens a detail control
 * for the current item's tetel_id.
 */
using System;
using System.Text;
using XmlUtils.XmlControl;
using System.Drawing;
using System.Windows.Forms;
using Garmeno.Tallozo;
using Garmeno.Base;
using System.Data;
using System.Data.SqlServerCe;
using System.Data.SQLite;
namespace Garmeno.PDACommon
{
	public partial class ucTallozo : BaseControl
	{
        /// <summary>
        /// Reused across calls to ucTallozo2; it is cleared rather than replaced, so the binding
        /// keeps its list object.
        /// </summary>
        public clLista cikkek = null;
        IDbCommand comm = null;
        SqlCeResultSet rset = null;
        private int tetelszam;

        char[] trimchar = new Char[] { ' ', ',' };
        private string _str_sql;
        private BaseControl _fej;

        public ucTallozo()
		{
			InitializeComponent();
		}

        public void ucTallozo2(string str_sql,BaseControl fej)
        {
            _str_sql = str_sql;
            _fej = fej;

			if (cikkek == null) 
                cikkek = new clLista();
            else
                cikkek.GetLista().Clear();
		    
            // The earlier command is disposed before a new query replaces it.
            if (comm != null)
                comm.Dispose();

			comm = Program.Database.CreateCommand(str_sql);
            if (_str_sql.IndexOf("cikk") >= 0) 
                c1FlexGrid1.ContextMenu = contextMenu1;
            
			Feltolt();

            Vissza.Enabled = true;

			// With no rows returned the whole control is hidden.
			if (cikkek.GetLista().Count == 0)
			{
                this.Visible = false;
			}
            // Taller screens get 100-pixel minimum rows, others 60.
            if (System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height > 400)
                c1FlexGrid1.Rows.MinSize = 100;
            else
                c1FlexGrid1.Rows.MinSize = 60;
        }

		public bool ucInit()
		{
            this.Focus();
            //Ha ide belepve nem focusol, akkor belülbalra Programtallozot nem lehet hasznalni.

            c1FlexGrid1.Focus();
			
			return true;
		}

		public void Feltolt()
		{
			cikkek.GetLista().Clear();
            // From here on, the substring checks test Program.sqlselect, while comm still runs the
            // str_sql passed to ucTallozo2.
            _str_sql = Program.sqlselect;
			// The finally block closes the connection even if the reader throws.
			Program.Database.Open();

            try
            {
                tetelszam = 0;
                using (IDataReader rs = comm.ExecuteReader())
                {
                    // Reading stops after 200 rows; tetelszam ends as the number of rows added.
                    while (rs.Read() && tetelszam < 200)
                    {
                          // The "nev" value and a line break form the first line of each grid
                          // entry.
                          string egyseghelye = rs.GetString(rs.GetOrdinal("nev")) + "\r\n";

                        if (_str_sql.IndexOf("partner") >= 0 && _str_sql.IndexOf("tetel t2") <0)
                        {
                            egyseghelye =  egyseghelye + rs.GetString(rs.GetOrdinal("VAROS")) + ", " + rs.GetString(rs.GetOrdinal("UTCA"));
                            // Strips trailing spaces and commas, so empty VAROS and UTCA turn
                            // "name\r\n, " back into "name\r\n".
                            egyseghelye = egyseghelye.TrimEnd(trimchar);
                        }


                        // A non-null ear_abrutto is shown in place of ear_brutto; under an English
                        // culture, 1234.5 renders as "1,234.50".
                        if ((_str_sql.IndexOf("cikk") >= 0) && (! rs.IsDBNull(rs.GetOrdinal("ear_abrutto"))))
                            egyseghelye = egyseghelye + "Akc: " + rs.GetDecimal(rs.GetOrdinal("ear_abrutto")).ToString("#,##0.00");
                        else if ((_str_sql.IndexOf("cikk") >= 0) && (! rs.IsDBNull(rs.GetOrdinal("ear_brutto"))))
                        {
                            egyseghelye = egyseghelye + "Eár: " + rs.GetDecimal(rs.GetOrdinal("ear_brutto")).ToString("#,##0.00");
                        }



                        int i = 0;
                        if (_str_sql.IndexOf("cikk") >= 0)
                        {
                            egyseghelye = egyseghelye + " Cikkszám: " + rs.GetString(rs.GetOrdinal("cikkszam"));
                            // Column 2 is read directly as Int64 here; the other branch converts,
                            // so other numeric column types also load.
                            cikkek.Add(egyseghelye, i,rs.GetInt64(2), rs.GetString(0), "", "");
                        }
                        else
                        {
                            cikkek.Add(egyseghelye, i, Convert.ToInt64(rs.GetValue(2)), rs.GetString(0), "", "");
                        }
                    
                  
                        tetelszam++;
                    }
                }
            }
            finally
            {
                Program.Database.Close();
            }

            // ResetBindings(false) refreshes the rows without rebuilding column metadata.
            bindingSource1.DataSource = cikkek.GetLista();
            bindingSource1.ResetBindings(false);

			// All columns are hidden and uncaptioned first, so only "nev" stays visible, 800 wide.
			for (int i = 0; i < c1FlexGrid1.Cols.Count; i++)
			{
				c1FlexGrid1.Cols[i].Caption = "";
				c1FlexGrid1.Cols[i].Visible = false;
			}


			c1FlexGrid1.Cols["nev"].Visible = true;
			c1FlexGrid1.Cols["nev"].Width = 800;
			c1FlexGrid1.Cols.Fixed = 0;
			c1FlexGrid1.Cols.Frozen = 0;
			c1FlexGrid1.Rows.Fixed = 0;
            this.c1FlexGrid1.Focus();
			// Row is -1 when nothing is selected; otherwise the first row becomes current.
			if (c1FlexGrid1.Row >= 0)
				c1FlexGrid1.Row = 0;
        }

		private void bindingSource1_PositionChanged(object sender, EventArgs e)
		{
			// With 57 rows and the third row selected this shows "57/3".
			lblTetelszam.Text = tetelszam.ToString()+"/"+(bindingSource1.Position + 1).ToString();
		}

		private void btnTovabb_Click(object sender, EventArgs e)
		{
			CikkLista cikk = (CikkLista)bindingSource1.Current;

			Program.ControlManager.CloseControl();
		}

        private void btnMenu_Click(object sender, EventArgs e)
        {
            CikkLista cikkLista = (CikkLista)bindingSource1.Current;
        }

        private void menuItem1_Click(object sender, EventArgs e)
        {
        }

        private void menuItem1_Click_1(object sender, EventArgs e)
        {
            CikkLista cikkLista = (CikkLista)bindingSource1.Current;
        }

        private void menuItem2_Click(object sender, EventArgs e)
        {
            CikkLista cikkLista = (CikkLista)bindingSource1.Current;
        }

        private void ucTallozo_Resize(object sender, EventArgs e)
        {
            c1FlexGrid1.Width = this.Width;
        }

        private void menuItem9_Click(object sender, EventArgs e)
        {
            // The check is case-sensitive: uppercase "CIKK" opens ucPartner, anything else opens
            // ucCikk.
            if (_str_sql.IndexOf("CIKK") >= 0)
            {
                ucPartner ttk = Program.ControlManager.OpenControl("ucPartner", null) as ucPartner;
                // tetel_id is cast to int for the opened control's loader.
                ttk.ucPartner2((int)(this.bindingSource1.Current as CikkLista).tetel_id);
            }
            else
            {
                ucCikk ttk = Program.ControlManager.OpenControl("ucCikk", null) as ucCikk;
                ttk.ucCikk2((int)(this.bindingSource1.Current as CikkLista).tetel_id);
            }
        }

        private void c1FlexGrid1_OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
        {
            // Rows whose text holds "Akc:" after the name get an 80×5 white bar drawn 10 pixels
            // above the cell bottom.
            if (e.Text.IndexOf("Akc:") > 0)
            {
                Graphics g = e.Graphics;
                SolidBrush b1 = new SolidBrush(Color.White);
                g.FillRectangle(b1, e.Bounds.Left + 2, e.Bounds.Top + e.Bounds.Height - 10, 80, 5);
            }
        }
	}
}
