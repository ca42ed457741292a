/*
 * A quantity-entry screen for one inventory item. TetelArticle fills the labels from a data row,
 * and the user types a quantity, optionally as two parts joined by '+'. Enter or the Tovább button
 * runs CheckAndSave, which normalises the text through CheckStringSum, rejects fractions for
 * whole-number items, writes MENNYISEG into the parent window's CurrentTetelRow and calls its
 * TetelSave. Escape or Vissza clears the fields and asks the parent to switch to the CikkBekeres
 * layout. Nearly every method goes through ablak, which only the one-argument constructor sets.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Leltar3000 {
	public class ucPDA_Leltartetel : Leltar3000.ucPDA_Alap {
		/// <summary> Parentje, az ablak.
		/// </summary> 
		protected PCPDA_Leltar ablak;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button buttonTovabb;
		private System.Windows.Forms.Button buttonVissza;
		public  System.Windows.Forms.TextBox tbMennyiseg;
		private ZaltaNix.Inputs.ucPDALabel labelAkcAr;
		private ZaltaNix.Inputs.ucPDALabel labelFogyAr;
		private ZaltaNix.Inputs.ucPDALabel labelMenny;
		private ZaltaNix.Inputs.ucPDALabel lfejlUzemmod;
		public ZaltaNix.Inputs.ucPDALabel labelKod;
		public ZaltaNix.Inputs.ucPDALabel labelNev;
		public ZaltaNix.Inputs.ucPDALabel labelMegjegyzes;
		public ZaltaNix.Inputs.ucPDALabel lboxAkcAr;
		public ZaltaNix.Inputs.ucPDALabel lboxFogyAr;
		public System.Windows.Forms.Label labelME;
		private ZaltaNix.Inputs.ucPDALabel lfejlMuvelet;
		/// <summary> Decimal elválasztó a rendszerben.
		/// </summary>
		private string _sDecimalSeperator = System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
		/// <summary>
		/// ID of the row last written by CheckAndSave, or -1 until the first save.
		/// </summary>
		public int UtolsoTetelId = -1;
		public  bool Hozzaad = false;
		private System.ComponentModel.IContainer components = null;

		public ucPDA_Leltartetel() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			ParentLayout = PDA_Layout.LeltarTetel;
		}
		/// <summary> Meghívjuk az initializecomponentet, és beállítunk mindent a megjelenítésének megfelelően.
		/// </summary>		
		public ucPDA_Leltartetel(PCPDA_Leltar abl) {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			ParentLayout = PDA_Layout.LeltarTetel;
			ablak = abl;
		}

		/// <summary> Mindent üressé tesz.
		/// </summary>
		public void ClearScreen() {
			this.labelKod.Text = "";
			this.labelNev.Text = "";
			this.lboxFogyAr.Text = "";
			this.lboxAkcAr.Text = "";
			this.labelME.Text = "";
			this.tbMennyiseg.Text = "";
		}

		/// <summary> Ellenõrzés után elmenti a tételt.
		/// </summary>
		public void CheckAndSave() {
			bool trueness = true;
			DataRow tRow = ablak.CurrentTetelRow;  
			string sString = CheckStringSum(tbMennyiseg.Text); 
			// CheckStringSum returns "-1" as its error marker; since it keeps only digits, the
			// separator and '+', a real result is never negative.
			trueness = ! sString.Equals("-1");
			if(trueness){
				// An EGESZ value of "1" marks a whole-number item; a DBNull value skips the check,
				// so fractions are then accepted.
				if (! tRow["EGESZ"].Equals(System.DBNull.Value))
					if ((tRow["EGESZ"].ToString() == "1") 
						&&(! CheckWholeNumber(sString)))
						trueness = false; // egész szám és belépett tizedes tört
				if (trueness)
					tbMennyiseg.Text = sString;
			}
			
			if (trueness){
				// The limit is checked before the row is touched, e.g. "9999999+1" sums to
				// 10000000, only the message is shown and MENNYISEG keeps its old value.
				if (System.Convert.ToDecimal(tbMennyiseg.Text) > 9999999) {
					ablak.Valasztas("A begépelt szám túl hosszú "  ,"Rendben", "");
					tbMennyiseg.Focus();
				}
				else{
					// UtolsoTetelId is assigned before TetelSave, so it is updated even if the
					// save throws and the error message is shown.
					try{
						tRow["MENNYISEG"] = System.Convert.ToDecimal(tbMennyiseg.Text);
						UtolsoTetelId = System.Convert.ToInt32(tRow["ID"]);
						ablak.TetelSave();
					}
					catch (Exception ex) {
						ablak.Valasztas("A begépelt szám túl nagy\r\n"+ex.Message  ,"Rendben", "");
						tbMennyiseg.Focus();
					}
				}
			}		
			else
				tbMennyiseg.Focus(); 
		}

		/// <summary> Visszaadja a PCPDA-nak a cikkbekérési módot.
		/// </summary>
		private void Visszater() {
			this.ClearScreen();
			ablak.SetLayout(PDA_Layout.CikkBekeres, ablak.Tetel);
		}
		/// <summary> Gombok click kezelése. 
		/// <para> A megnyomott gomb alapjan hajtjuk végre a megfelelő mûveletet.</para>
		/// </summary>  
		private void button_Click(object sender, System.EventArgs e) {
			// Both buttons share this handler, which tells them apart by sender.
			if (sender.Equals(buttonVissza)) {
				this.Visszater();
			}// gomb-vissza
			else if (sender.Equals(buttonTovabb)) {
				this.CheckAndSave();
			}
		}// gomb-click-ellenőrzés-mentés
		
		/// <summary> Ellenõrzöm a számoknál magadott sztringet, hogy csak szó  + szó formájú-e, ahol a szó 0,9 karakterkészletû.
		/// Közben össze is adom a számokat.
		/// </summary>
		/// <param name="sInput">Ellenõrzendõ szöveg</param>
		/// <returns>A kettõ számösszeg vagy "-1"-es hibaüzenet</returns>
		public string CheckStringSum(string sInput){
			System.Text.StringBuilder sbBeolvasott = new System.Text.StringBuilder("");
			System.Text.StringBuilder sbMasodik = new System.Text.StringBuilder("");
			string sTrimmed = sInput.Trim();
			string szo1="";
			string szo2="";
			string sUzenet = "-1";
			// Characters before the first '+' go to the first buffer and those after it to the
			// second; any other character is dropped. A leading '+' with no digits yet does not
			// split, and later '+' signs are ignored. With "," as separator, "12+3,5" gives "15,5"
			// and "a7" gives "7".
			for (int i=1; i<= sTrimmed.Length; i++){
				string szam = sTrimmed.Substring(i-1,1);
				if (("0123456789"+_sDecimalSeperator).Contains(szam) && (szo1==""))
					sbBeolvasott.Append(szam);
				else if (("+".Equals(szam)) && (szo1==""))
					szo1 = sbBeolvasott.ToString();
				else if (("0123456789" + _sDecimalSeperator).Contains(szam) && (! "".Equals(szo1)))
					sbMasodik.Append(szam);   
			}
			// With no '+' in the text, the whole digit run is the first number; empty or
			// digit-free input leaves both words empty and returns "-1".
			if ((sbBeolvasott.Length > 0 ) && "".Equals(szo1))
				szo1 = sbBeolvasott.ToString();
			if (sbMasodik.Length>0)
				szo2 = sbMasodik.ToString();
			// Convert.ToDecimal reads with the current culture, matching _sDecimalSeperator. A
			// malformed run such as "1,2,3" throws too and lands in the same overflow message.
			try{
				if ((! "".Equals(szo1)) && ! "".Equals(szo2))
					sUzenet =  (System.Convert.ToDecimal(szo1) + System.Convert.ToDecimal(szo2)).ToString();
				else if (! "".Equals(szo1))
					sUzenet =  System.Convert.ToDecimal(szo1).ToString();
			}
			catch (Exception ex){
				ablak.Valasztas("Szám túlcsordulás!\r\n" + ex.Message ,"Rendben", "");
				sUzenet = "-1";
			}
			return sUzenet;
		}

		/// <summary> Ellenõrzöm a tizedes törtnél magadott sztringet, hogy egész szám-ra konvertálható-e.
		/// </summary>
		/// <param name="sInput">Ellenõrzendõ szöveg</param>
		/// <returns>Igaz, ha konvertálható Egész számra.</returns>
		public bool CheckWholeNumber(string sInput){
			// A value whose floor is smaller than itself has a fraction: 2.5 floors to 2 and
			// returns false, while 3 returns true.
			if (Math.Floor(System.Convert.ToDecimal(sInput))<System.Convert.ToDecimal(sInput))
				return false;
			else
				return true;
		}

		/// <summary> A kitöltõ adatokkal töltöm ki a cikk adatmezõit.
		/// <param name="tRow">DataRow, amibõl kiszedem az adatokat.</param>
		/// </summary>
		public void TetelArticle(DataRow tRow){
			// Copies the article columns into the labels; the row must contain all five columns or
			// the indexer throws.
			this.labelKod.Text = tRow["CIKKSZAM"].ToString();
			this.labelNev.Text = tRow["NEV"].ToString();
			this.lboxFogyAr.Text = tRow["EAR_BRUTTO"].ToString();
			this.lboxAkcAr.Text = tRow["EAR_AKCIOS"].ToString();
			labelME.Text = tRow["AZON_ME"].ToString();
		}
		
		public void ucPDA_Leltartetel_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			if (e.KeyData.Equals (System.Windows.Forms.Keys.Return )){
				e.Handled = true;
				this.CheckAndSave();
			}
			else if (e.KeyData.Equals (System.Windows.Forms.Keys.Escape )){
				e.Handled = true;
				this.Visszater();
			}
			else if ((e.KeyData.Equals (System.Windows.Forms.Keys.Oemplus)) && (sender.Equals(tbMennyiseg))){
				if (tbMennyiseg.Text.Trim().Contains("+"))
					e.Handled = true;
			}
		}

	
		private void ucPDA_Leltartetel_Enter(object sender, System.EventArgs e) {
			// The mode header is refreshed from the parent each time the control gains focus.
			lfejlUzemmod.Text = ablak.TAllapot2String();	
		}
		
		/// <summary> Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// Only designer components are released here; the child controls are disposed by the
			// base class.
			if( disposing ) {
				if(components != null) {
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
		private void InitializeComponent() {
			this.tbMennyiseg = new System.Windows.Forms.TextBox();
			this.labelME = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.buttonTovabb = new System.Windows.Forms.Button();
			this.buttonVissza = new System.Windows.Forms.Button();
			this.lboxFogyAr = new ZaltaNix.Inputs.ucPDALabel();
			this.lboxAkcAr = new ZaltaNix.Inputs.ucPDALabel();
			this.labelKod = new ZaltaNix.Inputs.ucPDALabel();
			this.labelNev = new ZaltaNix.Inputs.ucPDALabel();
			this.labelMegjegyzes = new ZaltaNix.Inputs.ucPDALabel();
			this.labelAkcAr = new ZaltaNix.Inputs.ucPDALabel();
			this.labelFogyAr = new ZaltaNix.Inputs.ucPDALabel();
			this.labelMenny = new ZaltaNix.Inputs.ucPDALabel();
			this.lfejlUzemmod = new ZaltaNix.Inputs.ucPDALabel();
			this.lfejlMuvelet = new ZaltaNix.Inputs.ucPDALabel();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			
			tbMennyiseg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			tbMennyiseg.BackColor = System.Drawing.Color.LightCyan;
			tbMennyiseg.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			tbMennyiseg.Location = new System.Drawing.Point(8, 313);
			tbMennyiseg.Margin = new System.Windows.Forms.Padding(1);
			tbMennyiseg.MaxLength = 10;
			tbMennyiseg.Name = "tbMennyiseg";
			tbMennyiseg.Size = new System.Drawing.Size(313, 44);
			tbMennyiseg.TabIndex = 0;
			tbMennyiseg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// labelME
			//
			labelME.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
			labelME.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			labelME.Location = new System.Drawing.Point(322, 315);
			labelME.Name = "labelME";
			labelME.Size = new System.Drawing.Size(119, 44);
			labelME.TabIndex = 0;
			labelME.Text = "ME";
			labelME.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// groupBox1
			//
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.buttonTovabb);
			this.groupBox1.Controls.Add(this.buttonVissza);
			this.groupBox1.Location = new System.Drawing.Point(3, 363);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(446, 65);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.buttonTovabb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonTovabb.BackColor = System.Drawing.Color.SteelBlue;
			this.buttonTovabb.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.buttonTovabb.ForeColor = System.Drawing.Color.White;
			this.buttonTovabb.Location = new System.Drawing.Point(253, 12);
			this.buttonTovabb.Name = "buttonTovabb";
			this.buttonTovabb.Size = new System.Drawing.Size(185, 45);
			this.buttonTovabb.TabIndex = 0;
			this.buttonTovabb.Text = "Enter - Tovább";
			this.buttonTovabb.UseVisualStyleBackColor = false;
			this.buttonTovabb.Click += new System.EventHandler(this.button_Click);
			this.buttonVissza.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonVissza.BackColor = System.Drawing.Color.SteelBlue;
			this.buttonVissza.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.buttonVissza.ForeColor = System.Drawing.Color.White;
			this.buttonVissza.Location = new System.Drawing.Point(7, 12);
			this.buttonVissza.Name = "buttonVissza";
			this.buttonVissza.Size = new System.Drawing.Size(185, 45);
			this.buttonVissza.TabIndex = 1;
			this.buttonVissza.Text = "Esc - Vissza";
			this.buttonVissza.UseVisualStyleBackColor = false;
			this.buttonVissza.Click += new System.EventHandler(this.button_Click);
			//
			// lboxFogyAr
			//
			this.lboxFogyAr.BackColor = System.Drawing.Color.FromArgb(((byte)(164)), ((byte)(195)), ((byte)(235)));
			this.lboxFogyAr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lboxFogyAr.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lboxFogyAr.ForeColor = System.Drawing.Color.Black;
			this.lboxFogyAr.Location = new System.Drawing.Point(132, 229);
			this.lboxFogyAr.Name = "lboxFogyAr";
			this.lboxFogyAr.PDA_Style = ZaltaNix.Inputs.LabelPDAStyle.Mennyiseg;
			this.lboxFogyAr.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lboxFogyAr.Size = new System.Drawing.Size(228, 31);
			this.lboxFogyAr.TabIndex = 0;
			this.lboxFogyAr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// lboxAkcAr
			//
			this.lboxAkcAr.BackColor = System.Drawing.Color.FromArgb(((byte)(164)), ((byte)(195)), ((byte)(235)));
			this.lboxAkcAr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lboxAkcAr.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lboxAkcAr.ForeColor = System.Drawing.Color.Black;
			this.lboxAkcAr.Location = new System.Drawing.Point(132, 268);
			this.lboxAkcAr.Name = "lboxAkcAr";
			this.lboxAkcAr.PDA_Style = ZaltaNix.Inputs.LabelPDAStyle.Mennyiseg;
			this.lboxAkcAr.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lboxAkcAr.Size = new System.Drawing.Size(228, 31);
			this.lboxAkcAr.TabIndex = 0;
			this.lboxAkcAr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// labelKod
			//
			this.labelKod.BackColor = System.Drawing.Color.SteelBlue;
			this.labelKod.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelKod.ForeColor = System.Drawing.Color.White;
			this.labelKod.Location = new System.Drawing.Point(3, 36);
			this.labelKod.Name = "labelKod";
			this.labelKod.PDA_Style = ZaltaNix.Inputs.LabelPDAStyle.Cikkszam;
			this.labelKod.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.labelKod.Size = new System.Drawing.Size(442, 33);
			this.labelKod.TabIndex = 0;
			this.labelKod.Text = "Kód";
			this.labelKod.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// labelNev
			//
			this.labelNev.BackColor = System.Drawing.Color.SteelBlue;
			this.labelNev.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelNev.ForeColor = System.Drawing.Color.White;
			this.labelNev.Location = new System.Drawing.Point(3, 72);
			this.labelNev.Name = "labelNev";
			this.labelNev.PDA_Style = ZaltaNix.Inputs.LabelPDAStyle.Article;
			this.labelNev.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.labelNev.Size = new System.Drawing.Size(442, 72);
			this.labelNev.TabIndex = 0;
			this.labelNev.Text = "Név";
			//
			// labelMegjegyzes
			//
			this.labelMegjegyzes.BackColor = System.Drawing.Color.SteelBlue;
			this.labelMegjegyzes.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelMegjegyzes.ForeColor = System.Drawing.Color.White;
			this.labelMegjegyzes.Location = new System.Drawing.Point(3, 147);
			this.labelMegjegyzes.Name = "labelMegjegyzes";
			this.labelMegjegyzes.PDA_Style = ZaltaNix.Inputs.LabelPDAStyle.Article;
			this.labelMegjegyzes.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.labelMegjegyzes.Size = new System.Drawing.Size(442, 72);
			this.labelMegjegyzes.TabIndex = 0;
			this.labelMegjegyzes.Text = "Megjegyzés";
			//
			// labelAkcAr
			//
			this.labelAkcAr.AutoSize = true;
			this.labelAkcAr.BackColor = System.Drawing.Color.Transparent;
			this.labelAkcAr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelAkcAr.ForeColor = System.Drawing.Color.Black;
			this.labelAkcAr.Location = new System.Drawing.Point(4, 269);
			this.labelAkcAr.Name = "labelAkcAr";
			this.labelAkcAr.PDA_Style = ZaltaNix.Inputs.LabelPDAStyle.Label;
			this.labelAkcAr.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.labelAkcAr.Size = new System.Drawing.Size(88, 20);
			this.labelAkcAr.TabIndex = 0;
			this.labelAkcAr.Text = "Akciós ár:";
			//
			// labelFogyAr
			//
			this.labelFogyAr.AutoSize = true;
			this.labelFogyAr.BackColor = System.Drawing.Color.Transparent;
			this.labelFogyAr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelFogyAr.ForeColor = System.Drawing.Color.Black;
			this.labelFogyAr.Location = new System.Drawing.Point(4, 232);
			this.labelFogyAr.Name = "labelFogyAr";
			this.labelFogyAr.PDA_Style = ZaltaNix.Inputs.LabelPDAStyle.Label;
			this.labelFogyAr.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.labelFogyAr.Size = new System.Drawing.Size(122, 20);
			this.labelFogyAr.TabIndex = 0;
			this.labelFogyAr.Text = "Fogyasztói ár:";
			//
			// labelMenny
			//
			this.labelMenny.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelMenny.AutoSize = true;
			this.labelMenny.BackColor = System.Drawing.Color.Transparent;
			this.labelMenny.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelMenny.ForeColor = System.Drawing.Color.Black;
			this.labelMenny.Location = new System.Drawing.Point(4, 293);
			this.labelMenny.Name = "labelMenny";
			this.labelMenny.PDA_Style = ZaltaNix.Inputs.LabelPDAStyle.Label;
			this.labelMenny.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.labelMenny.Size = new System.Drawing.Size(99, 20);
			this.labelMenny.TabIndex = 1;
			this.labelMenny.Text = "Mennyiség:";
			//
			// lfejlUzemmod
			//
			this.lfejlUzemmod.BackColor = System.Drawing.Color.SteelBlue;
			this.lfejlUzemmod.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lfejlUzemmod.ForeColor = System.Drawing.Color.White;
			this.lfejlUzemmod.Location = new System.Drawing.Point(337, 2);
			this.lfejlUzemmod.Name = "lfejlUzemmod";
			this.lfejlUzemmod.PDA_Style = ZaltaNix.Inputs.LabelPDAStyle.Header;
			this.lfejlUzemmod.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lfejlUzemmod.Size = new System.Drawing.Size(106, 31);
			this.lfejlUzemmod.TabIndex = 0;
			this.lfejlUzemmod.Text = "Módosít";
			this.lfejlUzemmod.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// lfejlMuvelet
			//
			this.lfejlMuvelet.BackColor = System.Drawing.Color.SteelBlue;
			this.lfejlMuvelet.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lfejlMuvelet.ForeColor = System.Drawing.Color.White;
			this.lfejlMuvelet.Location = new System.Drawing.Point(3, 2);
			this.lfejlMuvelet.Name = "lfejlMuvelet";
			this.lfejlMuvelet.PDA_Style = ZaltaNix.Inputs.LabelPDAStyle.Header;
			this.lfejlMuvelet.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lfejlMuvelet.Size = new System.Drawing.Size(330, 31);
			this.lfejlMuvelet.TabIndex = 0;
			this.lfejlMuvelet.Text = "Leltár : Mennyiség megadása";
			this.lfejlMuvelet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// ucPDA_Leltartetel
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lboxFogyAr);
			this.Controls.Add(this.lboxAkcAr);
			this.Controls.Add(this.tbMennyiseg);
			this.Controls.Add(this.labelME);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.labelKod);
			this.Controls.Add(this.labelNev);
			this.Controls.Add(this.labelMegjegyzes);
			this.Controls.Add(this.labelAkcAr);
			this.Controls.Add(this.labelFogyAr);
			this.Controls.Add(this.labelMenny);
			this.Controls.Add(this.lfejlUzemmod);
			this.Controls.Add(this.lfejlMuvelet);
			this.Name = "ucPDA_Leltartetel";
			this.ParentLayout = PDA_Layout.LeltarTetel;
			this.Size = new System.Drawing.Size(451, 431);
			this.Enter += new System.EventHandler(this.ucPDA_Leltartetel_Enter);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ucPDA_Leltartetel_KeyDown);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
