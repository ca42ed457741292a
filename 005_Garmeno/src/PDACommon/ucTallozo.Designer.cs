namespace Garmeno.PDACommon
{
	partial class ucTallozo
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucTallozo));
			this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
			this.lblTetelszam = new System.Windows.Forms.Label();
			this.mnuCikk = new System.Windows.Forms.ContextMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.menuItem7 = new System.Windows.Forms.MenuItem();
			this.menuItem8 = new System.Windows.Forms.MenuItem();
			this.btnMenu = new XmlUtils.XmlControl.XmlButton();
			this.contextMenu1 = new System.Windows.Forms.ContextMenu();
			this.menuItem9 = new System.Windows.Forms.MenuItem();
			this.c1FlexGrid1 = new OpusControls.prGrid();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
			this.SuspendLayout();
			// 
			// Vissza
			// 
			this.Vissza.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
			this.Vissza.ForeDownColor = System.Drawing.Color.Yellow;
			this.Vissza.Location = new System.Drawing.Point(0, 287);
			this.Vissza.Size = new System.Drawing.Size(72, 33);
			// 
			// Tovabb
			// 
			this.Tovabb.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
			this.Tovabb.ForeDownColor = System.Drawing.Color.Yellow;
			this.Tovabb.Location = new System.Drawing.Point(159, 287);
			this.Tovabb.Size = new System.Drawing.Size(81, 33);
			// 
			// egyeb2Button
			// 
			this.egyeb2Button.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
			this.egyeb2Button.Location = new System.Drawing.Point(184, 287);
			// 
			// egyebButton
			// 
			this.egyebButton.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
			this.egyebButton.ForeDownColor = System.Drawing.Color.Yellow;
			this.egyebButton.Location = new System.Drawing.Point(74, 287);
			this.egyebButton.Size = new System.Drawing.Size(83, 33);
			this.egyebButton.Text = "Áttekint";
			// 
			// bindingSource1
			// 
			this.bindingSource1.DataSource = typeof(Garmeno.Tallozo.CikkLista);
			this.bindingSource1.PositionChanged += new System.EventHandler(this.bindingSource1_PositionChanged);
			// 
			// lblTetelszam
			// 
			this.lblTetelszam.Location = new System.Drawing.Point(68, 271);
			this.lblTetelszam.Name = "lblTetelszam";
			this.lblTetelszam.Size = new System.Drawing.Size(100, 13);
			this.lblTetelszam.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// mnuCikk
			// 
			this.mnuCikk.MenuItems.Add(this.menuItem1);
			this.mnuCikk.MenuItems.Add(this.menuItem2);
			this.mnuCikk.MenuItems.Add(this.menuItem3);
			this.mnuCikk.MenuItems.Add(this.menuItem4);
			// 
			// menuItem1
			// 
			this.menuItem1.Text = "Alapadatok";
			this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click_1);
			// 
			// menuItem2
			// 
			this.menuItem2.Text = "Árak";
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Text = "Készlet";
			// 
			// menuItem4
			// 
			this.menuItem4.MenuItems.Add(this.menuItem5);
			this.menuItem4.MenuItems.Add(this.menuItem6);
			this.menuItem4.MenuItems.Add(this.menuItem7);
			this.menuItem4.MenuItems.Add(this.menuItem8);
			this.menuItem4.Text = "Forgalom";
			// 
			// menuItem5
			// 
			this.menuItem5.Text = "Összesített";
			// 
			// menuItem6
			// 
			this.menuItem6.Text = "Tételes";
			// 
			// menuItem7
			// 
			this.menuItem7.Text = "Egységáranként";
			// 
			// menuItem8
			// 
			this.menuItem8.Text = "Partnerenként";
			// 
			// btnMenu
			// 
			this.btnMenu.BackColor = System.Drawing.Color.Coral;
			this.btnMenu.ForeColorDisabled = System.Drawing.Color.Gray;
			this.btnMenu.Icon = ((System.Drawing.Image)(resources.GetObject("btnMenu.Icon")));
			this.btnMenu.Location = new System.Drawing.Point(150, 267);
			this.btnMenu.Name = "btnMenu";
			this.btnMenu.Size = new System.Drawing.Size(32, 29);
			this.btnMenu.TabIndex = 9;
			this.btnMenu.TabStop = false;
			this.btnMenu.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Center;
			this.btnMenu.Visible = false;
			this.btnMenu.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.Custom;
			this.btnMenu.Click += new System.EventHandler(this.btnMenu_Click);
			// 
			// contextMenu1
			// 
			this.contextMenu1.MenuItems.Add(this.menuItem9);
			// 
			// menuItem9
			// 
			this.menuItem9.Text = "Info";
			this.menuItem9.Click += new System.EventHandler(this.menuItem9_Click);
			// 
			// c1FlexGrid1
			// 
			this.c1FlexGrid1.AllowEditing = false;
			this.c1FlexGrid1.AutoResize = false;
			this.c1FlexGrid1.BackColor = System.Drawing.Color.LightSteelBlue;
			this.c1FlexGrid1.ClipSeparators = "\t\r";
			this.c1FlexGrid1.Col = 0;
			this.c1FlexGrid1.ColSel = 0;
			this.c1FlexGrid1.ComboList = null;
			this.c1FlexGrid1.DataSource = this.bindingSource1;
			this.c1FlexGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
			this.c1FlexGrid1.EditMask = null;
			this.c1FlexGrid1.ExtendedVisualStyle = true;
			this.c1FlexGrid1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
			this.c1FlexGrid1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.c1FlexGrid1.Font2 = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.c1FlexGrid1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.c1FlexGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
			this.c1FlexGrid1.LeftCol = 0;
			this.c1FlexGrid1.Location = new System.Drawing.Point(0, 0);
			this.c1FlexGrid1.Name = "c1FlexGrid1";
			this.c1FlexGrid1.Redraw = true;
			this.c1FlexGrid1.Row = -1;
			this.c1FlexGrid1.RowSel = -1;
			this.c1FlexGrid1.ScrollPosition = new System.Drawing.Point(0, 0);
			this.c1FlexGrid1.ScrollTrack = true;
			this.c1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.c1FlexGrid1.Size = new System.Drawing.Size(240, 261);
			this.c1FlexGrid1.StyleInfo = resources.GetString("c1FlexGrid1.StyleInfo");
			this.c1FlexGrid1.TabIndex = 0;
			this.c1FlexGrid1.TopRow = -1;
			// 
			// ucTallozo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.btnMenu);
			this.Controls.Add(this.lblTetelszam);
			this.Controls.Add(this.c1FlexGrid1);
			this.Name = "ucTallozo";
			this.Size = new System.Drawing.Size(240, 320);
			this.Resize += new System.EventHandler(this.ucTallozo_Resize);
			this.Controls.SetChildIndex(this.c1FlexGrid1, 0);
			this.Controls.SetChildIndex(this.lblTetelszam, 0);
			this.Controls.SetChildIndex(this.egyebButton, 0);
			this.Controls.SetChildIndex(this.btnMenu, 0);
			this.Controls.SetChildIndex(this.egyeb2Button, 0);
			this.Controls.SetChildIndex(this.Vissza, 0);
			this.Controls.SetChildIndex(this.Tovabb, 0);
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
			this.ResumeLayout(false);

		}

		private System.Windows.Forms.Label lblTetelszam;
		private System.Windows.Forms.ContextMenu mnuCikk;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem3;
		private XmlUtils.XmlControl.XmlButton btnMenu;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem menuItem5;
		private System.Windows.Forms.MenuItem menuItem6;
		private System.Windows.Forms.MenuItem menuItem7;
		private System.Windows.Forms.MenuItem menuItem8;
		public System.Windows.Forms.BindingSource bindingSource1;
		private System.Windows.Forms.ContextMenu contextMenu1;
		private System.Windows.Forms.MenuItem menuItem9;
		public OpusControls.prGrid c1FlexGrid1;
	}
}
