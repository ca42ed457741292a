/*
 * Runs an incremental search over article rows in a drop-down form and returns the chosen row
 * through a callback. Typing in a search box resets an idle counter and starts timer1. Each tick
 * advances the counter through SearchIdle until it passes _delay; then SelectWhere builds an
 * AND-joined WHERE clause from the boxes, and LoadData refills the CIKKPDA table through the table
 * adapter. F3 or Ctrl+Alt+Menu forces a search, and F1 shows a read-only info panel for the
 * current row. PostChanges passes that row to VteroFv, while Escape either closes the panel or
 * calls CancelFv.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;
using Leltar3000.Database.dsLeltarTableAdapters;
using Microsoft.Win32;
using System.Diagnostics;
using C1.Win.C1Input;
using System.IO;

namespace Leltar3000
{
    /// <summary>
    /// Callback that receives the DataRow the user picked.
    /// </summary>
    public delegate void CikkkivVteroFvTipus(System.Data.DataRow cikkAdat);

    /// <summary>
    /// Callback run when Escape is pressed while the info panel is hidden.
    /// </summary>
    public delegate void CloseOnEscape();
    

    public partial class cCikkKeresesMini : DropDownForm
    {
        /// <summary>
        /// Counts timer ticks since the last edit; a search runs once it exceeds _delay.
        /// </summary>
        private int _idleCount = 0;
        private int _delay = 10;        
        private int ii = 0;
        /// <summary>
        /// Set by an edit and cleared by SelectWhere, so an idle tick searches at most once per
        /// burst of typing.
        /// </summary>
        private bool _SearchDelayStarted = false;
        /// <summary>
        /// Makes the first tick after Open handle the initial article number instead of counting
        /// idle ticks.
        /// </summary>
        private bool _startUp = true;        
        public CikkkivVteroFvTipus VteroFv;
        public CloseOnEscape CancelFv;        
        internal ConnectionHelper CH;
        /// <summary>
        /// Row limit handed to SelectHackWhere with every query.
        /// </summary>
        internal int iTop = 1000;
        private string crlf = "\r\n";
        /// <summary>
        /// WHERE text of the last successful fill, which LoadData uses to skip identical queries.
        /// </summary>
        internal string _lastWhere;
        private string layoutnev;
        internal bool isDebug = false;
        private bool isInfo = false;

        /// <summary>
        /// Only builds the controls; VteroFv and CH stay unset and KeyPreview keeps its default.
        /// </summary>
        public cCikkKeresesMini()
        {
            InitializeComponent();
        }

        public cCikkKeresesMini(CikkkivVteroFvTipus retFunc)
            : this(retFunc, frmFo.CH)
        {
        }

        public cCikkKeresesMini(CikkkivVteroFvTipus retFunc, ConnectionHelper _ch)
        {

            this.VteroFv = retFunc;
            this.KeyPreview = true;
            this.CH = _ch;
            InitializeComponent();

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cCikkKeresesMini));
            // The four visible search boxes reuse the tooltip text of the hidden article-number
            // box.
            this.c1SuperTooltip1.SetToolTip(this.tBoxCikknev, resources.GetString("tBoxCikkszam.ToolTip"));
            this.c1SuperTooltip1.SetToolTip(this.tBoxEnev1, resources.GetString("tBoxCikkszam.ToolTip"));
            this.c1SuperTooltip1.SetToolTip(this.tBoxTarhely, resources.GetString("tBoxCikkszam.ToolTip"));
            this.c1SuperTooltip1.SetToolTip(this.tBoxMegj, resources.GetString("tBoxCikkszam.ToolTip"));
            
            // The layout file name is the part of ToString before the first comma plus ".xml";
            // saving and resetting both use this name.
            layoutnev = this.ToString();
            layoutnev = layoutnev.Substring(0, layoutnev.IndexOf(","))+".xml";
            
        }

        public int TopRows
        {
            get { return this.iTop; }
            set { this.iTop = value; }
        }

        public bool IsInfo 
        {
            get { return this.isInfo; }
            // Setting the flag also shows or hides the info panel.
            set { this.isInfo = value; this.panInfo.Visible = this.isInfo;}
        }

        private void cCikkKereses_PostChanges(object sender, EventArgs e)
        {
            if (this.cIKKEKBindingSource.Current != null)
            {
                // Stops the timer so a pending idle search cannot refill the list after the
                // selection has been returned.
                this.timer1.Stop();
                this.VteroFv.Invoke(((System.Data.DataRowView)this.cIKKEKBindingSource.Current).Row);
            }
        }

        private void cCikkKereses_Load(object sender, EventArgs e)
        {
            
        }

        private void beallMentTsmItem_Click(object sender, EventArgs e)
        {
            this.c1TrueDBGrid1.SaveLayout(layoutnev);
        }

        private void alapVisszTsmItem_Click(object sender, EventArgs e)
        {
            // The confirmation is asked only when a saved layout exists; after deletion the grid
            // uses its designer layout on the next load.
            if (File.Exists(layoutnev) && MessageBox.Show("Biztosan visszaállítja az alaphelyzetet?", "Elrendezés", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                File.Delete(layoutnev);
            }
        }

        private void c1TrueDBGrid1_DoubleClick(object sender, EventArgs e)
        {
            // A negative Row means no current row, so there is nothing to select.
            if (this.c1TrueDBGrid1.Row < 0) return;
            SendKeys.Send("{ENTER}");
        }

        /// <summary>
        /// Typing restarts the idle wait. With 0 set here, ticks raise the counter to 11, and the
        /// twelfth tick searches. tBoxEnev2 is not wired to this handler, so typing in it does not
        /// start a search.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            _idleCount = 0;

            _SearchDelayStarted = true;

            timer1.Start();
        }

        private void SearchIdle()
        {
            
            if (_idleCount > _delay && _SearchDelayStarted)
            {
                SelectWhere(false);
            }
            else _idleCount++;
        }

        private static string SqlText(string value)
        {
            // Doubles single quotes so the value stays inside its quoted SQL literal, e.g. O'Neil
            // becomes O''Neil.
            return value.Replace("'", "''");
        }

        /// <summary>
        /// _byKey is true for F3 or Ctrl+Alt+Menu and false for the idle timer.
        /// </summary>
        private void SelectWhere(bool _byKey)
        {
            timer1.Stop();
            

            _SearchDelayStarted = false;
            _idleCount = 0;

            // An idle search is skipped while Enev1, Tarhely or Megj has text, so those fields
            // only search through the keys. The timer has already been stopped, so it does not
            // retry.
            if (!_byKey && (!"".Equals(tBoxEnev1.Text.Trim()) || !"".Equals(tBoxTarhely.Text.Trim()) || !"".Equals(tBoxMegj.Text.Trim()))) return;

            Cursor.Current = Cursors.WaitCursor;
            label2.Text = "";
            label2.BackColor = Color.Yellow;
            // Lets the yellow busy marker paint before the blocking query.
            Application.DoEvents();

            Trace.WriteLineIf(isDebug, "Grid Suspend");

            this.c1TrueDBGrid1.SuspendLayout();
            this.c1TrueDBGrid1.SuspendBinding();

            StringBuilder where = new StringBuilder();

            if (!"".Equals(tBoxCikkszam.Text.Trim()))
            {
                 // The exact article-number match is used only when Cikknev, Enev1, Tarhely and
                 // Megj are all empty; Enev2 is not part of this check.
                 if ("".Equals(tBoxCikknev.Text.Trim()) &&
                    "".Equals(tBoxEnev1.Text.Trim()) &&                    
                    "".Equals(tBoxTarhely.Text.Trim()) &&
                    "".Equals(tBoxMegj.Text.Trim()))
                 {
                     where.AppendFormat(" AND CIKKSZAM =  '{0}' ", SqlText(tBoxCikkszam.Text.Trim()));
                 }
                
            }

            if (!"".Equals(tBoxEnev1.Text.Trim()))
                where.AppendFormat(" AND NEV1 LIKE '%{0}%' ", SqlText(tBoxEnev1.Text.Trim()));

            if (!"".Equals(tBoxMegj.Text.Trim()))
                where.AppendFormat(" AND MEGJEGYZES LIKE '%{0}%' ", SqlText(tBoxMegj.Text.Trim()));

            if (!"".Equals(tBoxEnev2.Text.Trim()))
                where.AppendFormat(" AND NEV2 LIKE '%{0}%' ", SqlText(tBoxEnev2.Text.Trim()));

            if (!"".Equals(tBoxTarhely.Text.Trim()))
                where.AppendFormat(" AND TARHELY LIKE '%{0}%' ", SqlText(tBoxTarhely.Text.Trim()));

            if (!"".Equals(tBoxCikknev.Text.Trim()))
                where.AppendFormat(" AND NEV LIKE '%{0}%' ", SqlText(tBoxCikknev.Text.Trim()));

            
            // Substring(4) drops the leading " AND". For example, " AND NEV LIKE '%ab%' " becomes
            // " NEV LIKE '%ab%' " before the space is prefixed. With no conditions, an empty
            // string is passed.
            if (where.Length > 0)
                LoadData(" " + where.ToString().Substring(4));
            else
                LoadData("");

            Cursor.Current = Cursors.Default;

            this.c1TrueDBGrid1.ResumeBinding();
            this.c1TrueDBGrid1.ResumeLayout();

            Trace.WriteLineIf(isDebug, "Grid Resume");

            label2.BackColor = BackColor;

            Application.DoEvents();

        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Up and Down move the grid row while the focus stays in the text box, unless the info
            // panel is open.
            if (e.KeyCode == Keys.Down && !this.panInfo.Visible)
            {
                this.c1TrueDBGrid1.MoveNext();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up && !this.panInfo.Visible)
            {
                this.c1TrueDBGrid1.MovePrevious();
                e.Handled = true;
            }
        }

        private void cCikkKereses_Open(object sender, EventArgs e)
        {
            // The hidden article-number box takes the owner control's text; the first tick then
            // decides whether to search on it.
            this._startUp = true;
            this.timer1.Start();

            this.tBoxCikkszam.Text = this.OwnerControl.Text;
            tBoxEnev1.Focus();
            tBoxCikknev.Text = string.Empty;

        }

        private void cIKKEKBindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Shows the row count with group separators, e.g. 1234 as 1,234 (the separator follows
            // the current culture).
            label2.Text = cIKKEKBindingSource.Count.ToString("#,##0");
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (this._startUp)
            {
                this._startUp = false;

                // With no initial article number the timer stops and waits for typing.
                if ("".Equals(tBoxCikkszam.Text.Trim()))
                    this.timer1.Stop();
                else
                {
                    _SearchDelayStarted = true;
                    // Starting at _delay, the next tick raises the counter to 11 and the tick
                    // after that searches.
                    _idleCount = _delay;
                }

                tBoxEnev1.Focus();
            }
            else
            {
                this.SearchIdle();
            }


        }

        private void cIKKEKBindingSource_PositionChanged(object sender, EventArgs e)
        {
            this.ii = this.cIKKEKBindingSource.Position;
        }

        private void LoadData(string whereContent)
        {
            // Skips the database only when the clause is unchanged and the grid already has rows,
            // so an empty result is always re-queried.
            if (this._lastWhere == whereContent && this.c1TrueDBGrid1.RowCount > 0) return;

            int res = 0;

            // SelectHackWhere returns null on failure, which leads to the exception below;
            // _lastWhere is updated only after a fill.
            string sqlCmd = ConnectionHelper.SelectHackWhere(this.cIKKPDATableAdapter, whereContent,this.iTop);

            Trace.WriteLineIf(isDebug, String.Format("Start -> where:  {0}", whereContent));

            if (sqlCmd != null)
            {
                this.labelSql.Text = whereContent;
                // The adapter clears the table before filling (ClearBeforeFill is set in the
                // designer).
                res = this.cIKKPDATableAdapter.Fill(this.dsLeltar.CIKKPDA);
                this._lastWhere = whereContent;
            }
            else throw new Exception("Nem sikerült a lekérdezés incializálása");

            Trace.WriteLineIf(isDebug, String.Format("End, rows -> :  {0}", res));
        }

        private void cCikkKeresesPda_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1 && !this.panInfo.Visible)
            {
                e.Handled = true;

                // F1 is handled even with an empty list; in that case nothing is shown.
                if (this.cIKKEKBindingSource.Count > 0)
                {
                    StringBuilder sbInfo = new StringBuilder();
                    DataRow drInfo = ((DataRowView)this.cIKKEKBindingSource.Current).Row;

                    sbInfo.Append("Cikkinformació, visszatérés - ESC billentyű" + this.crlf);
                    sbInfo.Append("----------------------" + this.crlf + this.crlf);

                    sbInfo.AppendFormat("Főcím: {0}{1}", drInfo["NEV1"], this.crlf);
                    sbInfo.AppendFormat("Alcím: {0}{1}", drInfo["NEV2"], this.crlf);
                    sbInfo.AppendFormat("Szerző: {0}{1}", drInfo["MEGJEGYZES"], this.crlf+this.crlf);
                    sbInfo.AppendFormat("ISBN: {0}{1}", drInfo["TARHELY"], this.crlf+this.crlf);

                    // EAR_BRUTTO is cast to decimal directly, while the discounted price is
                    // checked for DBNull first and printed as "----" when missing.
                    sbInfo.AppendFormat("Bruttó egységár: {0}/{1}{2}", ((decimal)drInfo["EAR_BRUTTO"]).ToString("C"), drInfo["ME"], this.crlf);

                    if (drInfo["EAR_ABRUTTO"] == System.DBNull.Value)
                        sbInfo.AppendFormat("Akciós egységár: {0}{1}", "----", this.crlf + this.crlf);
                    else
                        sbInfo.AppendFormat("Akciós egységár: {0}/{1}{2}", ((decimal)drInfo["EAR_ABRUTTO"]).ToString("C"), drInfo["ME"], this.crlf + this.crlf);

                    sbInfo.AppendFormat("SAP cikkszám: {0} {1}",drInfo["CIKKSZAM"], this.crlf);
                    sbInfo.AppendFormat("Cikk neve: {0}{1}",drInfo["NEV"],this.crlf);

                    this.tbPDAtetInfo.Text = sbInfo.ToString();

                    this.panInfo.Visible = true;

                    this.panInfo.BringToFront();

                    // Focus goes to the panel's text box, and SelectionLength 0 leaves its text
                    // unselected.
                    this.tbPDAtetInfo.Focus();

                    this.tbPDAtetInfo.SelectionLength = 0;
                }

            }

            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;

                // Escape first closes the info panel; only when the panel is hidden does it cancel
                // through CancelFv.
                if (this.panInfo.Visible)
                {
                    this.panInfo.Visible = false;
                    this.c1TrueDBGrid1.Focus();
                }
                else if (this.CancelFv != null)
                    this.CancelFv.Invoke();
            }
            
            // This test runs independently of the Escape branch above. Ctrl+Alt+Menu and F3 both
            // force a search that ignores the idle-search restriction.
            if (e.KeyCode == Keys.Menu && e.Alt && e.Control)
            {
                e.Handled = true;
                SelectWhere(true);   
            }
            else if (e.KeyCode == Keys.F3)
            {
                e.Handled = true;
                SelectWhere(true);
            }            
      
            
        }

        private void c1TrueDBGrid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // RowContaining returns a negative value when the click is not on a data row, e.g. on
            // the header.
            if (this.c1TrueDBGrid1.RowContaining(e.Y) < 0) return;

            // Sends Enter so the drop-down posts its change, which fires PostChanges.
            SendKeys.Send("{ENTER}");
        }

        /// <summary>
        /// Writes the modifier flags and key codes of the pressed key to the console.
        /// </summary>
        private void cCikkKeresesMini_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} = {1}", "Alt", e.Alt);
            sb.AppendLine();
            sb.AppendFormat("{0} = {1}", "Control", e.Control);
            sb.AppendLine();
            sb.AppendFormat("{0} = {1}", "KeyCode", e.KeyCode);
            sb.AppendLine();
            sb.AppendFormat("{0} = {1}", "KeyValue", e.KeyValue);
            sb.AppendLine();
            sb.AppendFormat("{0} = {1}", "KeyData", e.KeyData);
            sb.AppendLine();
            sb.AppendFormat("{0} = {1}", "Modifiers", e.Modifiers);
            sb.AppendLine();
            sb.AppendFormat("{0} = {1}", "Shift", e.Shift);
            sb.AppendLine();
            sb.AppendFormat("{0} = {1}", "IsInputKey", e.IsInputKey);
            sb.AppendLine();

            Console.Write(sb.ToString() + "\r\n");

        }

       

        private void c1TrueDBGrid1_KeyDown(object sender, KeyEventArgs e)
        {
            // While the info panel is shown, grid keys are swallowed so the hidden selection
            // cannot move.
            if (this.panInfo.Visible)
                e.Handled = true;
        }

        private void cCikkKeresesMini_Activated(object sender, EventArgs e)
        {
            // Each activation starts with the info panel closed.
            this.panInfo.Visible = false;
        }

        /// <summary>
        /// Highlights the focused box and selects its text so typing replaces the old criterion.
        /// </summary>
        private void tBox_Enter(object sender, EventArgs e)
        {
            ((TextBox)sender).BackColor = Color.Khaki;
            ((TextBox)sender).SelectAll();
        }

        /// <summary>
        /// Restores the idle background set in the designer.
        /// </summary>
        private void tBox_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).BackColor = System.Drawing.SystemColors.Info;
        }

        

    }
}
