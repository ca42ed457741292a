/*
 * Implements a search screen that counts partner or article rows matching the typed text and opens
 * a browse list once the count is small enough. A caller constructs the control, then calls
 * ucKereses2 with the table name and header object. That call builds the counting commands, adds
 * the on-screen keyboard and runs the first count. Typing, from the keyboard or the system input
 * panel, restarts a one-second timer, and its tick recounts. Tallozo then builds the list query.
 * The branches read shared state: the FEJ table in Database.dbLogic.Ds, Program.bevren and the
 * database logic type. The chosen SQL is passed on through Program.sqlselect.
 */
namespace Garmeno.PDACommon
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Data;
    using System.Windows.Forms;
    using Garmeno.Base;
    using Garmeno.Tallozo;
    using Microsoft.WindowsCE.Forms;
    using XmlUtils.XmlControl;

    public class ucKereses : BaseControl
    {
        /// <summary>
        /// Count used when the search box is empty. It is built alongside cmd so that both counts
        /// apply the same table, join and tipus restriction.
        /// </summary>
        private System.Data.IDbCommand cmd_ures = null;
        private SIPControl sipFull;

        /// <summary>
        /// Count with one LIKE parameter at index 0, which szamlalo_frissites fills before every
        /// execution.
        /// </summary>
        private IDbCommand cmd;
        private String str_szamlalo = "SELECT COUNT(ID) FROM Cikk ";
        /// <summary>
        /// Result of the last count. Tallozo opens a list only when it is positive, and
        /// szamlalo_frissites calls Tallozo only when it is below 30.
        /// </summary>
        private int talalat;
        /// <summary>
        /// Table name given to ucKereses2. Tallozo builds article SQL only for "cikk" and partner
        /// SQL for any other value.
        /// </summary>
        private String _tabla;
        private BusinessObject _fej;
        private Label label1;
        private Label lblTalalat;
        /// <summary>
        /// Restarted on every text change, so the count runs once, one Interval after the last
        /// keystroke.
        /// </summary>
        private Timer timer1;
        private Label lblPartner;
        private XmlButton colorButton1;
        private TextBox txtKeres;
        public InputPanel inputPanel1;
        public  CheckBox checkBox1;

        private IContainer components = null;

        public ucKereses()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Re-initialises the control for a table. It clears the search text and stops the timer
        /// first, so the reset text does not schedule a count of its own. Then it rebuilds both
        /// commands, adds the keyboard and counts at once.
        /// </summary>
        public void ucKereses2(String tabla, BusinessObject fej)
        {
            this._tabla = tabla;
            this._fej = fej;

            this.txtKeres.Text = String.Empty;
            timer1.Enabled = false;

            

            // The commands from a previous call are released before new ones are created, because
            // this method can run again on the same instance.
            if (cmd != null) ((IDisposable)cmd).Dispose();
            if (cmd_ures != null) ((IDisposable)cmd_ures).Dispose();
            
            if(tabla=="partner")
            {
                // SQLite connections and the fbLogic database join strings with ||. The other
                // branch uses +. In both, nev and varos are joined with no space. For example,
                // "Kovacs", "Pecs" and "Fo u" become "KovacsPecs Fo u", which "%Pecs%" matches.
                if (Program.Database.dbConn.ConnectionString.ToLower().Contains(".sqlite") || Program.Database is Database.fbLogic)
                {
                    // With no FEJ row, Program.bevren decides whether partners of tipus 'V' are
                    // excluded. Otherwise the TIPUS of the first FEJ row decides. Only BEV and REN
                    // exclude them.
                    if (Database.dbLogic.Ds.Tables["FEJ"].Rows.Count == 0)
                    {
                        if (Program.bevren != "REN" && Program.bevren!="BEV")
                            cmd = Program.Database.CreateCommand("SELECT COUNT(ID) FROM " + tabla + " WHERE (nev||COALESCE(varos,'')||' '||COALESCE(utca,'')) LIKE @keres");
                        else
                            cmd = Program.Database.CreateCommand("SELECT COUNT(ID) FROM " + tabla + " WHERE tipus!='V' AND (nev||COALESCE(varos,'')||' '||COALESCE(utca,'')) LIKE @keres");


                    }
                    else
                    {
                        String tip = (String)Database.dbLogic.Ds.Tables["FEJ"].Rows[0]["TIPUS"];
                        if (tip == "BEV" || tip == "REN")
                            cmd = Program.Database.CreateCommand("SELECT COUNT(ID) FROM " + tabla + " WHERE tipus<>'V' AND (nev||COALESCE(varos,'')||' '||COALESCE(utca,'')) LIKE @keres");
                        else
                            cmd = Program.Database.CreateCommand("SELECT COUNT(ID) FROM " + tabla + " WHERE (nev||COALESCE(varos,'')||' '||COALESCE(utca,'')) LIKE @keres");
                    }
                }
                else
                    cmd = Program.Database.CreateCommand("SELECT COUNT(ID) FROM " + tabla + " WHERE (nev+COALESCE(varos,'')+' '+COALESCE(utca,'')) LIKE @keres");

                cmd_ures = Program.Database.CreateCommand("SELECT COUNT(ID) FROM " + tabla + " ");

                // The empty-box count copies the tipus filter by inspecting cmd's text. This keeps
                // the blank total in line with the filtered totals.
                if (cmd.CommandText.Contains("tipus!='V'") || cmd.CommandText.Contains("tipus<>'V'"))
                    cmd_ures = Program.Database.CreateCommand("SELECT COUNT(ID) FROM " + tabla + " WHERE tipus!='V'");
                else
                    cmd_ures = Program.Database.CreateCommand("SELECT COUNT(ID) FROM " + tabla + " ");
                
            }
            else
            {
                // This branch reads FEJ row 0 directly, so it needs FEJ to hold a row. For BEV or
                // REN headers that have a partner, articles can be restricted to those the partner
                // supplies.
                if ((Convert.ToString(Database.dbLogic.Ds.Tables["FEJ"].Rows[0]["TIPUS"]) == "BEV" || Convert.ToString(Database.dbLogic.Ds.Tables["FEJ"].Rows[0]["TIPUS"]) == "REN")
                    && Database.dbLogic.Ds.Tables["FEJ"].Rows[0]["PARTNER_ID"] != DBNull.Value)
                {
                    if (Parameter.Instance.szallco_hasznalat)
                    {
                        // The partner id is written into the SQL, and the join keeps only articles
                        // with a cikk_kod row for that supplier.
                        cmd = Program.Database.CreateCommand("select COUNT(cikk.id) FROM cikk JOIN cikk_kod ON (cikk.id=cikk_kod.cikk_id AND cikk_kod.szallito=" + Convert.ToString(Database.dbLogic.Ds.Tables["FEJ"].Rows[0]["PARTNER_ID"]) + ") WHERE cikk.nev LIKE @keres");
                        cmd_ures = Program.Database.CreateCommand("SELECT COUNT(cikk.ID) FROM cikk JOIN cikk_kod ON (cikk.id=cikk_kod.cikk_id AND cikk_kod.szallito=" + Convert.ToString(Database.dbLogic.Ds.Tables["FEJ"].Rows[0]["PARTNER_ID"]) + ") ");
                    }
                    else
                    {
                        cmd = Program.Database.CreateCommand("select COUNT(cikk.id) FROM cikk WHERE cikk.nev LIKE @keres");
                        cmd_ures = Program.Database.CreateCommand("SELECT COUNT(cikk.ID) FROM cikk ");
                    }
                }
                else 
                {
                    cmd = Program.Database.CreateCommand("SELECT COUNT(ID) FROM " + tabla + " WHERE nev LIKE @keres");
                    cmd_ures = Program.Database.CreateCommand("SELECT COUNT(ID) FROM " + tabla + " ");
                }
            }

            // The parameter prefix depends on the database logic type. Its starting value "%"
            // matches every non-null value.
            if (Program.Database is Database.asaLogic)
                cmd.Parameters.Add(Program.Database.AddParameter(":keres", "%"));
            else
                cmd.Parameters.Add(Program.Database.AddParameter("@keres", "%"));

            if (tabla == "cikk")
                this.lblPartner.Text = "Cikk";
            else
                this.lblPartner.Text = "Partner";

            // The keyboard must exist before ucInit focuses the text box and runs the first count.
            preucInit();
            ucInit ();
        }

        public bool preucInit()
        {
            // Create the control that contains the SIP's buttons and
            // set its location and size so that it will be at the bottom
            // of the control that contains it
            sipFull = new SIPControl();

            // The path is joined by the platform's separator: the image is opened by GDI+ itself,
            // outside the file layer that maps backslashes on Mono.
            Bitmap img = new Bitmap(System.IO.Path.Combine(SettingsRW.GetCurrentDirectory(), Screen.PrimaryScreen.Bounds.Height>400 ? "key60.bmp" : "key30.bmp"));
            Bitmap img_dn = new Bitmap(System.IO.Path.Combine(SettingsRW.GetCurrentDirectory(), Screen.PrimaryScreen.Bounds.Height > 400 ? "key_dn60.bmp" : "key_dn30.bmp"));

            sipFull.Location = new Point(5, 0);
            // Height allows six key rows, each one image height plus 2 pixels. With 30-pixel
            // images, the rows start at 0, 32, 64, 96, 128 and 160, and the control is 192 high.
            sipFull.Size = new Size(Screen.PrimaryScreen.Bounds.Width, (img.Height+2) * 6);
            //Create each of the buttons that will be put on the SIP
            ButtonRow br1 = new ButtonRow(new string[] { "A", "B", "C", "D", "E", "F", "G" }, 10, 0);
            br1.Space = 4;
            foreach (KeyButton kb in br1.Buttons)
            {
                kb.Image = img;
                kb.ImageDown = img_dn;
            }
            sipFull.Rows.Add(br1);

            ButtonRow br2 = new ButtonRow(new string[] { "H", "I", "J", "K", "L", "M", "N" }, 10, img.Height + 2);
            br2.Space = 4;
            foreach (KeyButton kb in br2.Buttons)
            {
                kb.Image = img;
                kb.ImageDown = img_dn;
            }
            sipFull.Rows.Add(br2);

            ButtonRow br3 = new ButtonRow(new string[] { "O", "P", "Q", "R", "S", "T", "U" }, 10, (img.Height + 2)*2);
            br3.Space = 4;
            foreach (KeyButton kb in br3.Buttons)
            {
                kb.Image = img;
                kb.ImageDown = img_dn;
            }
            sipFull.Rows.Add(br3);

            ButtonRow br4 = new ButtonRow(new string[] { "V", "W", "X", "Y", "Z", ",", "<" }, 10, (img.Height + 2) * 3);
            br4.Space = 4;
            foreach (KeyButton kb in br4.Buttons)
            {
                kb.Image = img;
                kb.ImageDown = img_dn;
            }
            sipFull.Rows.Add(br4);

            ButtonRow br5 = new ButtonRow(new string[] { "0", "1", "2", "3", "4", "5", "6" }, 10, (img.Height + 2) * 4);
            br5.Space = 4;
            foreach (KeyButton kb in br5.Buttons)
            {
                kb.Image = img;
                kb.ImageDown = img_dn;
            }
            sipFull.Rows.Add(br5);

            ButtonRow br6 = new ButtonRow(new string[] { "7", "8", "9", ".", "-", "/", "..." }, 10, (img.Height + 2)*5);            
            br6.Space = 4;
            foreach (KeyButton kb in br6.Buttons)
            {
                kb.Image = img;
                kb.ImageDown = img_dn;
            }
            sipFull.Rows.Add(br6);

            sipFull.ButtonClick += new ButtonClickEventHandler(sipFull_ButtonClick);
            // The keyboard's top edge uses the same screen-height test as the image choice: 150 on
            // tall screens and 75 otherwise.
            sipFull.Bounds = new Rectangle(0, Screen.PrimaryScreen.Bounds.Height>400 ? 150 : 75, sipFull.Bounds.Width, sipFull.Bounds.Height);
            this.Controls.Add(sipFull);

            return true;
        }

        /// <summary>
        /// Runs a count immediately, so a small table can open its list as soon as the screen
        /// appears.
        /// </summary>
        public bool ucInit ()
        {
            szamlalo_frissites();

            this.txtKeres.Focus();

            return true;
        }

        /// <summary>
        /// The connection is opened only for the count. It is closed in finally even when a query
        /// throws, and any list opened by Tallozo also runs inside this window.
        /// </summary>
        private void szamlalo_frissites()
        {
            Program.Database.Open();

            try
            {

                // With text, the pattern is the text plus "%", giving a prefix match. If the
                // checkbox is ticked, "%" is also added in front. For example, "KO" becomes "KO%",
                // or "%KO%" when ticked.
                if (this.txtKeres.Text != String.Empty)
                {
                    ((IDataParameter)cmd.Parameters[0]).Value = (this.checkBox1.Checked ? "%" : String.Empty) + this.txtKeres.Text + "%";
                    talalat = Convert.ToInt32(cmd.ExecuteScalar());
                }
                else
                {
                    talalat = Convert.ToInt32(cmd_ures.ExecuteScalar());
                }

                this.lblTalalat.Text = talalat.ToString();

                // A count of 1 to 29 opens the list automatically. A count of 30 or more only
                // updates the label and waits for more typing.
                if (talalat < 30)
                {
                    this.Tallozo();
                }
            }
            finally 
            {
                Program.Database.Close();
            }


        }

        /// <summary>
        /// Builds a SELECT with the same branch rules as the counts in ucKereses2. The typed text
        /// goes directly into the LIKE literal, with each single quote doubled so the literal stays
        /// closed. It then opens the browse control. Any exception is shown as a message rather
        /// than passed on.
        /// </summary>
        public void Tallozo()
        {
            if (talalat > 0)
            {
                try
                {
                    String sql;

                    

                    if (_tabla == "cikk")
                    {
                        // DISTINCT keeps one row per article when several cikk_kod rows for the
                        // same supplier join to it.
                        if(Parameter.Instance.szallco_hasznalat && (Convert.ToString(Database.dbLogic.Ds.Tables["FEJ"].Rows[0]["TIPUS"]) == "BEV" || Convert.ToString(Database.dbLogic.Ds.Tables["FEJ"].Rows[0]["TIPUS"]) == "REN")
                            && Database.dbLogic.Ds.Tables["FEJ"].Rows[0]["PARTNER_ID"] != DBNull.Value)
                            sql = "select DISTINCT cikk.cikkszam,cikk.nev,cikk.id,cikk.ear_brutto,cikk.ear_abrutto FROM cikk JOIN cikk_kod ON (cikk.id=cikk_kod.cikk_id AND cikk_kod.szallito=" + Convert.ToString(Database.dbLogic.Ds.Tables["FEJ"].Rows[0]["PARTNER_ID"]) + ") WHERE cikk.nev LIKE '"+(checkBox1.Checked ? "%" : String.Empty)+this.txtKeres.Text.Replace("'", "''")+"%' ORDER BY cikk.nev";
                        else
                            sql = "SELECT cikkszam,nev,id,ear_brutto,ear_abrutto FROM cikk WHERE nev LIKE '" + (checkBox1.Checked ? "%" : String.Empty) + this.txtKeres.Text.Replace("'", "''") + "%' ORDER BY nev";
                    }
                    else
                    {
                        
                        // Repeats the partner rules from ucKereses2: || or + concatenation, and
                        // exclusion of tipus 'V' decided by Program.bevren or by the first FEJ
                        // row's TIPUS.
                        if (Program.Database.dbConn.ConnectionString.ToLower().Contains(".sqlite") || Program.Database is Database.fbLogic)
                        {
                            if (Database.dbLogic.Ds.Tables["FEJ"].Rows.Count == 0)
                            {
                                if((Program.bevren != "BEV" && Program.bevren != "REN"))
                                    sql = "SELECT kod,nev,id,COALESCE(varos,'') as varos,COALESCE(utca,'') as utca FROM partner WHERE (nev||COALESCE(varos,'')||' '||COALESCE(utca,''))  LIKE '" + (checkBox1.Checked ? "%" : String.Empty) + this.txtKeres.Text.Replace("'", "''") + "%' ORDER BY nev";
                                else
                                    sql = "SELECT kod,nev,id,COALESCE(varos,'') as varos,COALESCE(utca,'') as utca FROM partner WHERE tipus!='V' AND (nev||COALESCE(varos,'')||' '||COALESCE(utca,''))  LIKE '" + (checkBox1.Checked ? "%" : String.Empty) + this.txtKeres.Text.Replace("'", "''") + "%' ORDER BY nev";


                            }
                            else
                            {
                                String tip2 = (String)Database.dbLogic.Ds.Tables["FEJ"].Rows[0]["TIPUS"];
                                if (tip2 == "BEV" || tip2 == "REN")
                                    sql = "SELECT kod,nev,id,COALESCE(varos,'') as varos,COALESCE(utca,'') as utca FROM partner WHERE tipus<>'V' AND (nev||COALESCE(varos,'')||' '||COALESCE(utca,''))  LIKE '" + (checkBox1.Checked ? "%" : String.Empty) + this.txtKeres.Text.Replace("'", "''") + "%' ORDER BY nev";
                                else
                                    sql = "SELECT kod,nev,id,COALESCE(varos,'') as varos,COALESCE(utca,'') as utca FROM partner WHERE (nev||COALESCE(varos,'')||' '||COALESCE(utca,''))  LIKE '" + (checkBox1.Checked ? "%" : String.Empty) + this.txtKeres.Text.Replace("'", "''") + "%' ORDER BY nev";
                            }
                        }
                        else
                            sql = "SELECT kod,nev,id,COALESCE(varos,'') as varos,COALESCE(utca,'') as utca FROM partner WHERE (nev+COALESCE(varos,'')+' '+COALESCE(utca,''))  LIKE '" + (checkBox1.Checked ? "%" : String.Empty) + this.txtKeres.Text.Replace("'", "''") + "%' ORDER BY nev";
                    }
                    // The list query is handed over through this shared static, not as an
                    // argument.
                    Program.sqlselect = sql;

                    // A TallozoClass control is created through ControlManager, and its business
                    // object receives the header object.
                    Garmeno.Base.ControlManager.BO cBO = Program.ControlManager.AddControl("Garmeno.Tallozo.TallozoClass");
                    (cBO.Business as TallozoClass).TallozoClass2(_fej);
                }
                catch (Exception e)
                {
                    MessageClass.ShowMessage(e.Message);
                }
            }
        }


        private static string cbeirt = String.Empty;
        private static string pbeirt = String.Empty;

        /// <summary>
        /// Every key first disables the system input panel, and only "..." turns it back on. "&lt;"
        /// removes the last character, and any other key appends its label. Each change raises
        /// TextChanged, which restarts the timer.
        /// </summary>
        private void sipFull_ButtonClick(object sender, ButtonClickEventArgs e)
        {
            this.inputPanel1.Enabled = false;
            if (e.Button.Text == "...")
            {
                this.inputPanel1.Enabled = true;
            }
            else
                if (e.Button.Text != "<")
                {
                    this.txtKeres.Text += e.Button.Text;
                    this.txtKeres.Focus();
                    // A position past the text moves the caret to the end for texts under 100
                    // characters.
                    this.txtKeres.SelectionStart = 100;
                }
                else
                {
                    // On an empty box, "<" leaves the text unchanged.
                    if (this.txtKeres.Text.Length > 0)
                        this.txtKeres.Text = this.txtKeres.Text.Substring(0, this.txtKeres.Text.Length - 1);

                    this.txtKeres.SelectionStart = 100;
                }
        }

        /// <summary>
        /// Only hides the system input panel.
        /// </summary>
        private void tovabb_Click(object sender, EventArgs e)
        {
            this.inputPanel1.Enabled = false;
        }

        /// <summary>
        /// Turning the timer off and on restarts its full interval. Any pending tick is lost, so
        /// fast typing runs only one count.
        /// </summary>
        private void txtKeres_TextChanged(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            timer1.Enabled = true;
        }

        /// <summary>
        /// Closes the current control through ControlManager. parm and id play no part.
        /// </summary>
        public bool ucChildClose(String parm, int id)
        {
            Program.ControlManager.CloseControl();
            return true;
        }

        /// <summary>
        /// The timer is stopped first, so each pause in typing triggers exactly one count.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            szamlalo_frissites();
        }

        /// <summary>
        /// Stops the timer so that no count runs after the screen is left.
        /// </summary>
        public bool ucClose()
        {
            timer1.Enabled = false;
            return true;
        }

        /// <summary>
        /// The "Szűr" button hides the input panel and counts immediately instead of waiting for
        /// the timer.
        /// </summary>
        private void colorButton1_Click(object sender, EventArgs e)
        {
            inputPanel1.Enabled = false;
            szamlalo_frissites();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Vissza, Tovabb, egyebButton and egyeb2Button are used here but not declared in this
        /// class. The timer Interval of 1000 ms sets the typing delay. Each SetChildIndex call to 0
        /// moves its control to the front, so Vissza, which is set last, ends up frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTalalat = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer();
            this.lblPartner = new System.Windows.Forms.Label();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.colorButton1 = new XmlUtils.XmlControl.XmlButton();
            this.txtKeres = new System.Windows.Forms.TextBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // Vissza
            // 
            this.Vissza.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Vissza.ForeDownColor = System.Drawing.Color.Yellow;
            this.Vissza.Location = new System.Drawing.Point(0, 293);
            this.Vissza.Size = new System.Drawing.Size(103, 27);
            // 
            // Tovabb
            // 
            this.Tovabb.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Tovabb.ForeDownColor = System.Drawing.Color.Yellow;
            this.Tovabb.Location = new System.Drawing.Point(217, 293);
            this.Tovabb.Size = new System.Drawing.Size(103, 27);
            // 
            // egyeb2Button
            // 
            this.egyeb2Button.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.egyeb2Button.Location = new System.Drawing.Point(145, 287);
            // 
            // egyebButton
            // 
            this.egyebButton.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.egyebButton.Location = new System.Drawing.Point(112, 287);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(75, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 16);
            this.label1.Text = "Találatok:";
            // 
            // lblTalalat
            // 
            this.lblTalalat.Location = new System.Drawing.Point(145, 35);
            this.lblTalalat.Name = "lblTalalat";
            this.lblTalalat.Size = new System.Drawing.Size(50, 16);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lblPartner
            // 
            this.lblPartner.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lblPartner.Location = new System.Drawing.Point(3, 35);
            this.lblPartner.Name = "lblPartner";
            this.lblPartner.Size = new System.Drawing.Size(66, 16);
            // 
            // colorButton1
            // 
            this.colorButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.colorButton1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.colorButton1.ForeColorCustomize = true;
            this.colorButton1.ForeColorDisabled = System.Drawing.Color.Gray;
            this.colorButton1.Location = new System.Drawing.Point(240, 3);
            this.colorButton1.Name = "colorButton1";
            this.colorButton1.Size = new System.Drawing.Size(77, 29);
            this.colorButton1.TabIndex = 3;
            this.colorButton1.Text = "Szűr";
            this.colorButton1.TextAlign = XmlUtils.XmlControl.ButtonAlignment.None;
            this.colorButton1.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.OliveGreen;
            this.colorButton1.Click += new System.EventHandler(this.colorButton1_Click);
            // 
            // txtKeres
            // 
            this.txtKeres.Anchor = ( (System.Windows.Forms.AnchorStyles)
            ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right))));
            this.txtKeres.BackColor = System.Drawing.Color.LightCyan;
            this.txtKeres.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.txtKeres.Location = new System.Drawing.Point(3, 3);
            this.txtKeres.Name = "txtKeres";
            this.txtKeres.Size = new System.Drawing.Size(231, 29);
            this.txtKeres.TabIndex = 0;
            this.txtKeres.TextChanged += new System.EventHandler(this.txtKeres_TextChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(10, 54);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(129, 16);
            this.checkBox1.TabIndex = 7;
            this.checkBox1.Text = "Bárhol a névben";
            // 
            // ucKereses
            // 
            this.BackColor = System.Drawing.Color.DarkGray;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.colorButton1);
            this.Controls.Add(this.lblPartner);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.txtKeres);
            this.Controls.Add(this.lblTalalat);
            this.Name = "ucKereses";
            this.Size = new System.Drawing.Size(320, 320);
            this.Controls.SetChildIndex(this.Tovabb, 0);
            this.Controls.SetChildIndex(this.lblTalalat, 0);
            this.Controls.SetChildIndex(this.txtKeres, 0);
            this.Controls.SetChildIndex(this.checkBox1, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.lblPartner, 0);
            this.Controls.SetChildIndex(this.egyeb2Button, 0);
            this.Controls.SetChildIndex(this.egyebButton, 0);
            this.Controls.SetChildIndex(this.colorButton1, 0);
            this.Controls.SetChildIndex(this.Vissza, 0);

            this.ResumeLayout(false);

        }
    }
}
