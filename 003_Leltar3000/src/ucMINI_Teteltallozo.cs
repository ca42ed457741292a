/*
 * Lists the TETEL rows whose FEJ_ID matches a given ID in a grid, and lets the user either pick
 * one for correction or go back. SelectTetelek loads the rows into _dt through ablak.CH, binds the
 * grid and fills the header labels from ablak.CurrentFejRow. The grid's filter and row-change
 * events keep the view and the row counter in step. Enter or buttonTovabb passes the selected
 * row's ID to Visszater, which positions ablak.TETEL_Bsrc on that row, loads it into the owner's
 * entry controls and switches to the LeltarTetel layout. Escape or buttonVissza switches to the
 * CikkBekeres layout instead.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using C1.Win.C1TrueDBGrid;  
using Ascend;
using ZaltaNix.Inputs;

namespace Leltar3000
{
	public partial class ucMINI_Teteltallozo : ucPDA_Alap
    {
        private System.ComponentModel.IContainer components = null;
                       
        private DataTable _dt = new DataTable(); 
        /// <summary>
        /// Spliced between the select-list parts, this closes the SQL string, concatenates a quoted
        /// CR LF and reopens it, so INFO becomes one three-line text: name, quantity with unit and
        /// note, then the item number.
        /// </summary>
        private string CrLf = "\u0020+ \'\r\n\' +";
        /// <summary>
        /// Makes SetStandardStyle run only once, so repeated SelectTetelek calls never attach a
        /// second FilterChange handler.
        /// </summary>
        private bool styleSet = false;

        public ucMINI_Teteltallozo()
        {
            InitializeComponent();
            ParentLayout = PDA_Layout.TetelTallozo;
        }
		
        /// <summary>
        /// Only this constructor sets ablak; SelectTetelek and Visszater dereference it, so
        /// instances made with the parameterless one cannot load or return.
        /// </summary>
        public ucMINI_Teteltallozo(PCMINI_Leltar abl) : base() 
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            ParentLayout = PDA_Layout.TetelTallozo;
            ablak = abl;
 		}
 
        protected PCMINI_Leltar ablak;

        private void SetStandardStyle()
        {
            PCMINI_Leltar.SetStandardGridStyle(c1dgrTetelek);
            c1dgrTetelek.AllowFilter = false;
            c1dgrTetelek.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            c1dgrTetelek.RowHeight = 70;

            c1dgrTetelek.Splits[0].RecordSelectorStyle.BackColor = Color.LightBlue;
            c1dgrTetelek.Splits[0].RecordSelectorStyle.GradientMode = GradientModeEnum.Vertical;

            c1dgrTetelek.Splits[0].HighLightRowStyle.BackColor = Color.SteelBlue ;
            c1dgrTetelek.Splits[0].HighLightRowStyle.GradientMode = GradientModeEnum.None;

            c1dgrTetelek.FilterChange += new System.EventHandler(this.c1dgrTetelek_FilterChange);

            styleSet = true;
        }


        public void SelectTetelek(int bizId)
        {
            c1dgrTetelek.SuspendLayout();
            if (!styleSet) SetStandardStyle();

            // The CASE on EGESZ shows whole-number items through BIGINT, so a stored 12.000
            // appears as 12; other items keep the decimal text. MEGJEGYZES is cut to 44
            // characters.
            string s = "select COALESCE(CIKK.NEV1,CIKK.NEV) " + CrLf 
                + "\'   \'+CASE COALESCE(CIKK.EGESZ,\'0\') WHEN \'1\' THEN CONVERT(NVARCHAR, CONVERT(BIGINT, TETEL.Mennyiseg)) ELSE " 
                + "CONVERT(Nvarchar,  TETEL.Mennyiseg) END + \'  \' + TETEL.me + CASE WHEN CIKK.MEGJEGYZES IS NULL THEN \'\' ELSE \'     ( \' + SUBSTRING(CIKK.MEGJEGYZES,1,44) + \' )\' END " + CrLf
                + "\'Cikkszám: \'+ tetel.cikkszam "
                + " +  CASE WHEN CIKK.TARHELY IS NULL THEN \'\' ELSE \'         ISDN: \' + CIKK.TARHELY END AS INFO, TETEL.ID AS ID "
                + " FROM TETEL JOIN CIKK ON TETEL.CIKKSZAM = CIKK.CIKKSZAM "
                + " WHERE FEJ_ID = {0} ORDER BY ID";

            // bizId is an int, so the formatted value holds only digits and an optional minus
            // sign.
            string sSQL = string.Format(s, bizId);
            _dt = ablak.CH.Select2Table(sSQL);

            c1dgrTetelek.DataSource = _dt;
            c1dgrTetelek.Splits[0].DisplayColumns["ID"].Visible = false;

            c1dgrTetelek.Splits[0].DisplayColumns[0].Style.WrapText = true;
            // With the designer width of 755, the text column becomes 1055 wide.
            c1dgrTetelek.Splits[0].DisplayColumns[0].Width = c1dgrTetelek.Width+300;
            c1dgrTetelek.ResumeLayout();
            DataRow fejRow = ablak.CurrentFejRow;            
            if (fejRow != null)
            {
                lboxDolgozo.Text= fejRow["DOLGOZO"].ToString() ;
                lboxRaktar.Text = fejRow["RAKTAR"].ToString();
                lboxEI.Text =  fejRow["EI"].ToString();
                lboxTarhely.Text =  fejRow["TARHELY"].ToString();
            }
            // Counts all loaded rows, independent of any row filter.
            lboxDb.Text = string.Format("{0} db.", _dt.Rows.Count);
            CurrentRowNumber();
        }
 
        internal void FindById(int _Id)
        {
            // Walks the filtered DefaultView, so r is the row's position as the grid shows it;
            // when no ID matches, the current row stays unchanged.
            for (int r = 0; r < _dt.DefaultView.Count; r++)
            {
                if (Convert.ToInt32(_dt.DefaultView[r]["ID"]) == _Id)
                {
                    c1dgrTetelek.Row = r;
                    break;
                }
            }
        }

        private void button_Click(object sender, System.EventArgs e)
        {
            if (sender == buttonVissza)
            {
                Visszater(false);
            }
            else if (sender == buttonTovabb && c1dgrTetelek.Row >= 0)
            {
                Visszater(true);
            }
        }
  
        private void Visszater(bool javitasra)
        {
           
            if (javitasra)
            {
                int _Id = Convert.ToInt32(c1dgrTetelek.Columns["ID"].CellValue(c1dgrTetelek.Row));
                DataRowView drv = (DataRowView)ablak.TETEL_Bsrc.Current;
                if (drv != null)
                {
                    // A pending new or edited row is cancelled first, so moving Position does not
                    // carry half-entered values onto another item.
                    if (drv.IsNew || drv.IsEdit)
                    {
                        ablak.TETEL_Bsrc.CancelEdit();
                    }
                    int ix = ablak.TETEL_Bsrc.Find("ID", _Id);
                    if (ix >= 0)
                    {
                        ablak.Tetel = TetelAllapot.Javit;
                        ablak.TETEL_Bsrc.Position = ix;
                        ablak.PDA_Cikkbeker.tbCikkod.Tag = ablak.CurrentTetelRow["CIKKSZAM"];
                        // The code field is enabled only while its Tag and Text are written, then
                        // locked again so the item cannot be changed during correction.
                        ablak.PDA_Cikkbeker.Enabled = true;
                        ablak.PDA_Cikkbeker.tbCikkod.Text = ablak.CurrentTetelRow["AZON_KOD"].ToString();
                        ablak.PDA_Cikkbeker.Enabled = false;
                        ablak.TetelData2Show(ablak.CurrentTetelRow, false);
                        ablak.PDA_Leltartetel.tbMennyiseg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                        // The cast needs the Mennyiseg column to hold decimal values. With EGESZ
                        // "1", 1234567 is shown as "1 234 567"; a null quantity falls through to
                        // DBNull's empty text.
                        if (ablak.CurrentTetelRow["Mennyiseg"] != DBNull.Value)
                            if (ablak.CurrentTetelRow["EGESZ"].ToString() == "1")
                                ablak.PDA_Leltartetel.tbMennyiseg.Text = ((decimal)ablak.CurrentTetelRow["Mennyiseg"]).ToString("### ### ### ###");
                            else
                                ablak.PDA_Leltartetel.tbMennyiseg.Text = ablak.CurrentTetelRow["Mennyiseg"].ToString();
                        else
                            ablak.PDA_Leltartetel.tbMennyiseg.Text = ablak.CurrentTetelRow["Mennyiseg"].ToString();

                        ablak.SetLayout(PDA_Layout.LeltarTetel, TetelAllapot.Javit);
                    }
                    else
                    {
                        // Reached when the grid's ID is not found in TETEL_Bsrc; the layout stays
                        // as it is.
                        MessageBox.Show("Hiba a pozicionálásban !! \r\n (minusz a fejlesztőnek)");
 
                    }
                }
            }
            else
            {
                ablak.SetLayout(PDA_Layout.CikkBekeres, null);
            }
        }
 
        /// <summary>
        /// Wired to both the grid and the control. KeyData must equal the key exactly, so
        /// Shift+Enter is ignored; Handled stops the grid's own Enter and Escape handling.
        /// </summary>
        public void ucPDA_Teteltallozo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter && c1dgrTetelek.Row >= 0)
            {
                e.Handled = true;
                Visszater(true);
            }
            else if (e.KeyData == Keys.Escape)
            {
                e.Handled = true;
                Visszater(false);
            }
        }
  
        private void c1dgrTetelek_FilterChange(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();

            foreach (C1.Win.C1TrueDBGrid.C1DataColumn c in c1dgrTetelek.Columns)
            {
                if (c.FilterText.Length > 0)
                {
                    if (sb.Length > 0)
                    {
                        sb.Append(" AND ");
                    }
                    // Each non-empty column filter becomes a contains-match joined with AND; a
                    // filter text of 50% gives INFO like '%50[%]%'.
                    sb.Append(c.DataField + " like '%" + EscapeLikeText(c.FilterText) + "%'");
                }
            }

            _dt.DefaultView.RowFilter = sb.ToString();
            // The shown row number would refer to the unfiltered position, so it is cleared.
            lboxCurrent.Text = "";
        }
 
        private static string EscapeLikeText(string value)
        {
            StringBuilder esc = new StringBuilder();
            foreach (char ch in value)
            {
                // Quotes are doubled for the RowFilter string literal; wildcard and bracket
                // characters are wrapped in brackets so they match literally.
                if (ch == '\'') esc.Append("''");
                else if (ch == '*' || ch == '%' || ch == '[' || ch == ']') esc.Append("[").Append(ch).Append("]");
                else esc.Append(ch);
            }
            return esc.ToString();
        }

        private void c1dgrTetelek_RowColChange(object sender, C1.Win.C1TrueDBGrid.RowColChangeEventArgs e)
        {
            CurrentRowNumber();
        }
        private void CurrentRowNumber()
        {
            // Shows the 1-based position, e.g. Row 0 gives " 1.sor"; stays blank without a current
            // row or while the first column has filter text.
            if (c1dgrTetelek.Row > -1 && c1dgrTetelek.Columns[0] != null && c1dgrTetelek.Columns[0].FilterText.Length == 0)
                lboxCurrent.Text=" " + (c1dgrTetelek.Row + 1).ToString() + ".sor" ;
            else lboxCurrent.Text = "";
        }
    }
}
