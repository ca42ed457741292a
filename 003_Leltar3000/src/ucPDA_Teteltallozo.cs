/*
 * Lists the items that belong to one header record in a grid and passes the chosen item to the
 * host window's article-entry screen. SelectTetelek loads the items for a header id into _dt,
 * binds them to the grid and copies the host's current header row into the top labels. Enter or
 * the "Javít" button calls Visszater(true), which finds the row's ID in the host's TETEL binding
 * source, moves to it and opens article entry in edit mode with the code and quantity filled in.
 * Esc or "Vissza" opens the same screen in new-item mode. The host window supplies the query
 * helper, the binding source and the layout switching, and this control changes the host's Tetel
 * mode and position.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using C1.Win.C1TrueDBGrid;
using ZaltaNix.Inputs;

namespace Leltar3000
{
	public class ucPDA_Teteltallozo : ucPDA_Alap
	{
		private System.Windows.Forms.Button buttonTovabb;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button buttonVissza;
		/// <summary>
		/// Host window, set only by the one-argument constructor; SelectTetelek and Visszater read
		/// all their data through it.
		/// </summary>
		protected PCPDA_Leltar ablak;
		private C1.Win.C1TrueDBGrid.C1TrueDBGrid c1dgrTetelek;
        private ucPDALabel lboxEI;
        private ucPDALabel lboxDolgozo;
        private ucPDALabel lboxDb;
        private ucPDALabel lboxRaktar;
        private ucPDALabel lboxTarhely;
        private ucPDALabel lfejlEI;
        private ucPDALabel lfejlDolgozo;
        private ucPDALabel lfejlRaktar;
        private ucPDALabel lfejlTarhely;
		private DataTable _dt = new DataTable();
		/// <summary>
		/// SQL fragment placed between the query's text parts, so each part is joined to the next
		/// by a CR LF literal inside the single INFO column.
		/// </summary>
		private string CrLf = " + '\r\n' +";
		/// <summary>
		/// Keeps SetStandardStyle to one run, so the FilterChange handler is attached only once
		/// however often SelectTetelek is called.
		/// </summary>
		private bool styleSet = false;

		private System.ComponentModel.IContainer components = null;
        
		public ucPDA_Teteltallozo()
		{
			InitializeComponent();
		    this.ParentLayout = PDA_Layout.TetelTallozo;
		}

		public ucPDA_Teteltallozo(PCPDA_Leltar abl)
		{
			InitializeComponent();
			ParentLayout = PDA_Layout.TetelTallozo;
			ablak = abl;
		}
		
		private void SetStandardStyle()
		{
			PCPDA_Leltar.SetStandardGridStyle(this.c1dgrTetelek);
			this.c1dgrTetelek.AllowFilter = false;
			this.c1dgrTetelek.RowHeight = 51;
			this.c1dgrTetelek.Splits[0].RecordSelectorStyle.BackColor = Color.LightBlue;
			this.c1dgrTetelek.Splits[0].RecordSelectorStyle.GradientMode = GradientModeEnum.Vertical;
			this.c1dgrTetelek.FilterChange +=new EventHandler(c1dgrTetelek_FilterChange);
			
			styleSet = true;
		}
	
		public void SelectTetelek(int bizId)
		{	
			this.c1dgrTetelek.SuspendLayout();
			if(!styleSet)
				 SetStandardStyle();

			// INFO is built in three lines: the name; the quantity, unit and up to 30 characters
			// of the note; then the article code and TARHELY. When EGESZ is '1', the quantity is
			// converted to BIGINT, which drops the fraction. A NULL EGESZ counts as '0'.
			string myCommandString = string.Format("select CIKK.NEV " + CrLf +
				"'   '+CASE COALESCE(CIKK.EGESZ,'0') WHEN '1' THEN CONVERT(NVARCHAR, CONVERT(BIGINT, TETEL.Mennyiseg)) ELSE CONVERT(Nvarchar,  TETEL.Mennyiseg) END + '  ' + TETEL.me + CASE WHEN CIKK.MEGJEGYZES IS NULL THEN '' ELSE '     ( ' + SUBSTRING(CIKK.MEGJEGYZES,1,30) + ' )' END " + CrLf +
				"'Cikkszám: '+ tetel.cikkszam  +  CASE WHEN CIKK.TARHELY IS NULL THEN '' ELSE '         ISDN: ' + CIKK.TARHELY END AS INFO, TETEL.ID AS ID  FROM TETEL JOIN CIKK ON TETEL.CIKKSZAM = CIKK.CIKKSZAM  WHERE FEJ_ID = {0}", bizId);
			
			this._dt = ablak.CH.Select2Table(myCommandString);
			this.c1dgrTetelek.DataSource = _dt;
			// ID is kept in the table for FindById and Visszater but hidden, so the grid shows
			// only the wrapped INFO text.
			c1dgrTetelek.Splits[0].DisplayColumns["ID"].Visible = false;
			c1dgrTetelek.Splits[0].DisplayColumns[0].Style.WrapText = true;

			this.c1dgrTetelek.ResumeLayout();

			//E-fej kiirása
			DataRow r = ablak.CurrentFejRow;
			if(r != null)
			{
				this.lboxDolgozo.Text = r["DOLGOZO"].ToString();
				this.lboxRaktar.Text = r["RAKTAR"].ToString();
				this.lboxEI.Text = r["EI"].ToString();
				this.lboxTarhely.Text = r["TARHELY"].ToString();
			}

			// The count is taken from the whole loaded table, not the filtered view.
			this.lboxDb.Text = string.Format("{0} db.",_dt.Rows.Count);
		}

		/// <summary>
		/// Walks the filtered, sorted DefaultView, because the grid row index matches view order.
		/// If no row has that ID, the selection stays where it is.
		/// </summary>
		internal void FindById(int _Id)
		{
			for(int i=0;i < _dt.DefaultView.Count;i++)
			{
				if(Convert.ToInt32(_dt.DefaultView[i]["ID"]) == _Id)
				{
					c1dgrTetelek.Row = i;
					break;
				}
			}
		}
	
		private void button_Click(object sender, System.EventArgs e)
		{
			if(sender == this.buttonVissza)
			{ 
				Visszater(false); 
			}
			else if (sender == this.buttonTovabb)
			{
				// A negative Row means no row is selected, so nothing happens.
				if(c1dgrTetelek.Row >= 0)
					Visszater(true);
			}
		}

        private void Visszater(bool javitasra)
		{
            
			if (javitasra)
			{
                // The ID is read from the grid's current row, so it follows any filter the grid
                // has applied.
                int id = Convert.ToInt32(c1dgrTetelek.Columns["ID"].CellValue(c1dgrTetelek.Row));

				DataRowView rv = (DataRowView)ablak.TETEL_Bsrc.Current;
				if (rv != null)
				{
					// Ha jelenleg a listában van valamilyen tétel szerkesztés alatt, akkor ezt "visszagörgetjük"
					if (rv.IsNew || rv.IsEdit)
					{
						// A half-finished new or edited row is discarded before moving, so it is
						// not carried to another position.
						ablak.TETEL_Bsrc.CancelEdit();
					}
                    // A result of -1 means the ID is not in the host's binding source. Then only a
                    // message is shown and the mode is left unchanged.
                    int j = ablak.TETEL_Bsrc.Find("ID", id);
                    if (j >= 0)
                    {
                        // The mode and position are set before SetLayout, so the article-entry
                        // screen opens on the right item in edit mode.
                        ablak.Tetel = TetelAllapot.Javit;
                        ablak.TETEL_Bsrc.Position = j;
                        ablak.SetLayout(PDA_Layout.CikkBekeres, TetelAllapot.Javit);
                        ablak.PDA_Cikkbeker.tbCikkod.Text = ablak.CurrentTetelRow["CIKKSZAM"].ToString();
                        ablak.PDA_Leltartetel.tbMennyiseg.TextAlign = HorizontalAlignment.Right;

                        if (ablak.CurrentTetelRow["Mennyiseg"] != DBNull.Value)
                        {
                            // For whole-number articles the decimal is shown with the "#" format,
                            // grouped by spaces. Other quantities use the default ToString.
                            if (ablak.CurrentTetelRow["EGESZ"].ToString() == "1")
                                ablak.PDA_Leltartetel.tbMennyiseg.Text = ((decimal)ablak.CurrentTetelRow["Mennyiseg"]).ToString("### ### ### ###");
                            else
                                ablak.PDA_Leltartetel.tbMennyiseg.Text = ablak.CurrentTetelRow["Mennyiseg"].ToString();
                        }
                        else
                            ablak.PDA_Leltartetel.tbMennyiseg.Text = ablak.CurrentTetelRow["Mennyiseg"].ToString();
                    }
                    else
                        MessageBox.Show("Hiba a pozicionálásban !! \r\n (minusz a fejlesztőnek)");
				}	
			}
			else
			{
				// New-item mode: no row is positioned and no fields are filled in.
				ablak.Tetel = TetelAllapot.Uj;
                ablak.SetLayout(PDA_Layout.CikkBekeres, null);
            }
		}    	

		public void ucPDA_Teteltallozo_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyData == Keys.Return && c1dgrTetelek.Row >= 0)
			{
				e.Handled = true;
				Visszater(true);
			}
			else if(e.KeyData == Keys.Escape)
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
				if(c.FilterText.Length > 0)
				{
					if (sb.Length > 0)
					{
						sb.Append(" AND ");
					}
					// Each filtered column adds a contains-match, and the terms are joined with
					// AND. For example, a filter "50%" becomes INFO like '%50[%]%'.
					sb.Append(c.DataField + " like '%" + EscapeLikeText(c.FilterText) + "%'");
				}
			}

			this._dt.DefaultView.RowFilter = sb.ToString();
		}

		/// <summary>
		/// Puts [, ], * and % in brackets so they match as plain characters in a RowFilter LIKE,
		/// and doubles ' so it cannot end the string literal. For example, "O'Neil" becomes
		/// "O''Neil".
		/// </summary>
		private static string EscapeLikeText(string text)
		{
			StringBuilder esc = new StringBuilder(text.Length);
			foreach (char ch in text)
			{
				if (ch == '[' || ch == ']' || ch == '*' || ch == '%')
					esc.Append('[').Append(ch).Append(']');
				else if (ch == '\'')
					esc.Append("''");
				else
					esc.Append(ch);
			}
			return esc.ToString();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPDA_Teteltallozo));
            this.buttonTovabb = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonVissza = new System.Windows.Forms.Button();
            this.lboxDb = new ZaltaNix.Inputs.ucPDALabel();
            this.c1dgrTetelek = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.lboxEI = new ZaltaNix.Inputs.ucPDALabel();
            this.lboxDolgozo = new ZaltaNix.Inputs.ucPDALabel();
            this.lboxRaktar = new ZaltaNix.Inputs.ucPDALabel();
            this.lboxTarhely = new ZaltaNix.Inputs.ucPDALabel();
            this.lfejlEI = new ZaltaNix.Inputs.ucPDALabel();
            this.lfejlDolgozo = new ZaltaNix.Inputs.ucPDALabel();
            this.lfejlRaktar = new ZaltaNix.Inputs.ucPDALabel();
            this.lfejlTarhely = new ZaltaNix.Inputs.ucPDALabel();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1dgrTetelek)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonTovabb
            // 
            this.buttonTovabb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonTovabb.BackColor = System.Drawing.Color.SteelBlue;
            this.buttonTovabb.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonTovabb.ForeColor = System.Drawing.Color.White;
            this.buttonTovabb.Location = new System.Drawing.Point(288, 15);
            this.buttonTovabb.Name = "buttonTovabb";
            this.buttonTovabb.Size = new System.Drawing.Size(146, 45);
            this.buttonTovabb.TabIndex = 0;
            this.buttonTovabb.Text = "Enter - Javít";
            this.buttonTovabb.UseVisualStyleBackColor = false;
            this.buttonTovabb.Click += new System.EventHandler(this.button_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.buttonTovabb);
            this.groupBox1.Controls.Add(this.buttonVissza);
            this.groupBox1.Controls.Add(this.lboxDb);
            this.groupBox1.Location = new System.Drawing.Point(5, 359);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(445, 68);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // buttonVissza
            // 
            this.buttonVissza.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonVissza.BackColor = System.Drawing.Color.SteelBlue;
            this.buttonVissza.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonVissza.ForeColor = System.Drawing.Color.White;
            this.buttonVissza.Location = new System.Drawing.Point(8, 14);
            this.buttonVissza.Name = "buttonVissza";
            this.buttonVissza.Size = new System.Drawing.Size(146, 45);
            this.buttonVissza.TabIndex = 1;
            this.buttonVissza.Text = "Esc - Vissza";
            this.buttonVissza.UseVisualStyleBackColor = false;
            this.buttonVissza.Click += new System.EventHandler(this.button_Click);
            // 
            // lboxDb
            // 
            this.lboxDb.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lboxDb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(195)))), ((int)(((byte)(235)))));
            this.lboxDb.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lboxDb.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lboxDb.ForeColor = System.Drawing.Color.Black;
            this.lboxDb.Location = new System.Drawing.Point(167, 21);
            this.lboxDb.Name = "lboxDb";
            this.lboxDb.PDA_Style = ZaltaNix.Inputs.LabelPDAStyle.LargeBold1;
            this.lboxDb.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lboxDb.Size = new System.Drawing.Size(111, 31);
            this.lboxDb.TabIndex = 2;
            this.lboxDb.Text = "db";
            this.lboxDb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // c1dgrTetelek
            // 
            this.c1dgrTetelek.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.c1dgrTetelek.BackColor = System.Drawing.Color.SteelBlue;
            this.c1dgrTetelek.GroupByCaption = "Drag a column header here to group by that column";
            this.c1dgrTetelek.Images.Add(((System.Drawing.Image)(resources.GetObject("c1dgrTetelek.Images"))));
            this.c1dgrTetelek.Location = new System.Drawing.Point(6, 57);
            this.c1dgrTetelek.Name = "c1dgrTetelek";
            this.c1dgrTetelek.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.c1dgrTetelek.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.c1dgrTetelek.PreviewInfo.ZoomFactor = 75;
            this.c1dgrTetelek.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("c1dgrTetelek.PrintInfo.PageSettings")));
            this.c1dgrTetelek.Size = new System.Drawing.Size(440, 301);
            this.c1dgrTetelek.TabIndex = 0;
            this.c1dgrTetelek.Text = "c1TrueDBGrid1";
            this.c1dgrTetelek.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ucPDA_Teteltallozo_KeyDown);
            this.c1dgrTetelek.PropBag = resources.GetString("c1dgrTetelek.PropBag");
            // 
            // lboxEI
            // 
            this.lboxEI.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(195)))), ((int)(((byte)(235)))));
            this.lboxEI.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lboxEI.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lboxEI.ForeColor = System.Drawing.Color.Black;
            this.lboxEI.Location = new System.Drawing.Point(8, 22);
            this.lboxEI.Name = "lboxEI";
            this.lboxEI.PDA_Style = ZaltaNix.Inputs.LabelPDAStyle.Medium1;
            this.lboxEI.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lboxEI.Size = new System.Drawing.Size(61, 26);
            this.lboxEI.TabIndex = 0;
            this.lboxEI.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lboxDolgozo
            // 
            this.lboxDolgozo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(195)))), ((int)(((byte)(235)))));
            this.lboxDolgozo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lboxDolgozo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lboxDolgozo.ForeColor = System.Drawing.Color.Black;
            this.lboxDolgozo.Location = new System.Drawing.Point(75, 22);
            this.lboxDolgozo.Name = "lboxDolgozo";
            this.lboxDolgozo.PDA_Style = ZaltaNix.Inputs.LabelPDAStyle.Medium1;
            this.lboxDolgozo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lboxDolgozo.Size = new System.Drawing.Size(162, 26);
            this.lboxDolgozo.TabIndex = 0;
            this.lboxDolgozo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lboxRaktar
            // 
            this.lboxRaktar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(195)))), ((int)(((byte)(235)))));
            this.lboxRaktar.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lboxRaktar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lboxRaktar.ForeColor = System.Drawing.Color.Black;
            this.lboxRaktar.Location = new System.Drawing.Point(242, 22);
            this.lboxRaktar.Name = "lboxRaktar";
            this.lboxRaktar.PDA_Style = ZaltaNix.Inputs.LabelPDAStyle.Medium1;
            this.lboxRaktar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lboxRaktar.Size = new System.Drawing.Size(118, 26);
            this.lboxRaktar.TabIndex = 0;
            this.lboxRaktar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lboxTarhely
            // 
            this.lboxTarhely.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(195)))), ((int)(((byte)(235)))));
            this.lboxTarhely.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lboxTarhely.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lboxTarhely.ForeColor = System.Drawing.Color.Black;
            this.lboxTarhely.Location = new System.Drawing.Point(365, 22);
            this.lboxTarhely.Name = "lboxTarhely";
            this.lboxTarhely.PDA_Style = ZaltaNix.Inputs.LabelPDAStyle.Medium1;
            this.lboxTarhely.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lboxTarhely.Size = new System.Drawing.Size(71, 26);
            this.lboxTarhely.TabIndex = 0;
            this.lboxTarhely.Text = "ucPDALabel1";
            this.lboxTarhely.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lfejlEI
            // 
            this.lfejlEI.AutoSize = true;
            this.lfejlEI.BackColor = System.Drawing.Color.Transparent;
            this.lfejlEI.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lfejlEI.ForeColor = System.Drawing.Color.Black;
            this.lfejlEI.Location = new System.Drawing.Point(6, 5);
            this.lfejlEI.Name = "lfejlEI";
            this.lfejlEI.PDA_Style = ZaltaNix.Inputs.LabelPDAStyle.Normal0;
            this.lfejlEI.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lfejlEI.Size = new System.Drawing.Size(70, 16);
            this.lfejlEI.TabIndex = 0;
            this.lfejlEI.Text = "Első/Iker";
            // 
            // lfejlDolgozo
            // 
            this.lfejlDolgozo.AutoSize = true;
            this.lfejlDolgozo.BackColor = System.Drawing.Color.Transparent;
            this.lfejlDolgozo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lfejlDolgozo.ForeColor = System.Drawing.Color.Black;
            this.lfejlDolgozo.Location = new System.Drawing.Point(77, 5);
            this.lfejlDolgozo.Name = "lfejlDolgozo";
            this.lfejlDolgozo.PDA_Style = ZaltaNix.Inputs.LabelPDAStyle.Normal0;
            this.lfejlDolgozo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lfejlDolgozo.Size = new System.Drawing.Size(70, 16);
            this.lfejlDolgozo.TabIndex = 0;
            this.lfejlDolgozo.Text = "Dolgozó:";
            // 
            // lfejlRaktar
            // 
            this.lfejlRaktar.AutoSize = true;
            this.lfejlRaktar.BackColor = System.Drawing.Color.Transparent;
            this.lfejlRaktar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lfejlRaktar.ForeColor = System.Drawing.Color.Black;
            this.lfejlRaktar.Location = new System.Drawing.Point(240, 5);
            this.lfejlRaktar.Name = "lfejlRaktar";
            this.lfejlRaktar.PDA_Style = ZaltaNix.Inputs.LabelPDAStyle.Normal0;
            this.lfejlRaktar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lfejlRaktar.Size = new System.Drawing.Size(58, 16);
            this.lfejlRaktar.TabIndex = 0;
            this.lfejlRaktar.Text = "Raktár:";
            // 
            // lfejlTarhely
            // 
            this.lfejlTarhely.AutoSize = true;
            this.lfejlTarhely.BackColor = System.Drawing.Color.Transparent;
            this.lfejlTarhely.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lfejlTarhely.ForeColor = System.Drawing.Color.Black;
            this.lfejlTarhely.Location = new System.Drawing.Point(366, 5);
            this.lfejlTarhely.Name = "lfejlTarhely";
            this.lfejlTarhely.PDA_Style = ZaltaNix.Inputs.LabelPDAStyle.Normal0;
            this.lfejlTarhely.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lfejlTarhely.Size = new System.Drawing.Size(65, 16);
            this.lfejlTarhely.TabIndex = 0;
            this.lfejlTarhely.Text = "Tárhely:";
            // 
            // ucPDA_Teteltallozo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.c1dgrTetelek);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lboxEI);
            this.Controls.Add(this.lboxDolgozo);
            this.Controls.Add(this.lboxRaktar);
            this.Controls.Add(this.lboxTarhely);
            this.Controls.Add(this.lfejlEI);
            this.Controls.Add(this.lfejlDolgozo);
            this.Controls.Add(this.lfejlRaktar);
            this.Controls.Add(this.lfejlTarhely);
            this.Name = "ucPDA_Teteltallozo";
            this.ParentLayout = Leltar3000.PDA_Layout.TetelTallozo;
            this.Size = new System.Drawing.Size(453, 433);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ucPDA_Teteltallozo_KeyDown);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1dgrTetelek)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

	}

}
