/*
 * A menu of eight buttons, each passing a fixed type code to TipusValaszt on Business, which must
 * be an EgyebMozgasTipusClass. InitializeComponent builds and places the buttons, wires each Click
 * handler and moves the inherited Vissza, Tovabb, egyebButton and egyeb2Button.
 */
namespace Garmeno.PDACommon
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Garmeno.Base;
	using Garmeno.Bolti;
	using XmlUtils.XmlControl;
	
	public class EgyebMozgasTipus : Garmeno.Base.BaseControl
	{
		/// <summary>
		/// Public so the derived layout class can move and restyle them.
		/// </summary>
		public XmlUtils.XmlControl.XmlButton colorButton1;
		public XmlUtils.XmlControl.XmlButton colorButton2;
		public XmlUtils.XmlControl.XmlButton colorButton3;
		public XmlUtils.XmlControl.XmlButton colorButton4;
		public XmlUtils.XmlControl.XmlButton colorButton5;
		public XmlUtils.XmlControl.XmlButton colorButton6;
		public XmlUtils.XmlControl.XmlButton colorButton7;
		public XmlUtils.XmlControl.XmlButton colorButton8;
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) 
		{
			if(disposing && (components != null)) 
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Each SetChildIndex(control, 0) brings that control to the front, so later calls win:
		/// colorButton8 ends topmost.
		/// </summary>
		private void InitializeComponent() 
		{
			this.colorButton1 = new XmlUtils.XmlControl.XmlButton();
			this.colorButton2 = new XmlUtils.XmlControl.XmlButton();
			this.colorButton3 = new XmlUtils.XmlControl.XmlButton();
			this.colorButton4 = new XmlUtils.XmlControl.XmlButton();
			this.colorButton5 = new XmlUtils.XmlControl.XmlButton();
			this.colorButton6 = new XmlUtils.XmlControl.XmlButton();
			this.colorButton7 = new XmlUtils.XmlControl.XmlButton();
			this.colorButton8 = new XmlUtils.XmlControl.XmlButton();
			this.SuspendLayout();
			this.Vissza.Location = new System.Drawing.Point(0, 184);
			this.Vissza.Size = new System.Drawing.Size(108, 31);
			this.Vissza.Text = "<Esc";
			this.Tovabb.Location = new System.Drawing.Point(137, 182);
			this.Tovabb.Visible = false;
			this.egyeb2Button.Location = new System.Drawing.Point(115, 184);
			this.egyebButton.Location = new System.Drawing.Point(80, 184);
			this.colorButton1.ClickedSound = false;
			this.colorButton1.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.colorButton1.ForeColorCustomize = true;
			this.colorButton1.Location = new System.Drawing.Point(6, 1);
			this.colorButton1.Name = "colorButton1";
			this.colorButton1.Size = new System.Drawing.Size(225, 26);
			this.colorButton1.TabIndex = 4;
			this.colorButton1.Text = "1 - Átadás közp. raktárnak";
			this.colorButton1.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Left;
			this.colorButton1.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.XSmooth;
			this.colorButton1.Click += new System.EventHandler(this.colorButton1_Click);
			this.colorButton2.ClickedSound = false;
			this.colorButton2.Font = new System.Drawing.Font("Arial", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.colorButton2.ForeColorCustomize = true;
			this.colorButton2.Location = new System.Drawing.Point(6, 27);
			this.colorButton2.Name = "colorButton2";
			this.colorButton2.Size = new System.Drawing.Size(108, 26);
			this.colorButton2.TabIndex = 5;
			this.colorButton2.Text = "2 - Átadás társb.nak";
			this.colorButton2.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Left;
			this.colorButton2.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.XSmooth;
			this.colorButton2.Click += new System.EventHandler(this.colorButton2_Click);
			this.colorButton3.ClickedSound = false;
			this.colorButton3.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.colorButton3.ForeColorCustomize = true;
			this.colorButton3.Location = new System.Drawing.Point(6, 53);
			this.colorButton3.Name = "colorButton3";
			this.colorButton3.Size = new System.Drawing.Size(225, 26);
			this.colorButton3.TabIndex = 6;
			this.colorButton3.Text = "3 - Átadás saját készletből";
			this.colorButton3.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Left;
			this.colorButton3.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.XSmooth;
			this.colorButton3.Click += new System.EventHandler(this.colorButton3_Click);
			this.colorButton4.ClickedSound = false;
			this.colorButton4.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.colorButton4.ForeColorCustomize = true;
			this.colorButton4.Location = new System.Drawing.Point(6, 79);
			this.colorButton4.Name = "colorButton4";
			this.colorButton4.Size = new System.Drawing.Size(225, 26);
			this.colorButton4.TabIndex = 7;
			this.colorButton4.Text = "4 - Selejtezés";
			this.colorButton4.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Left;
			this.colorButton4.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.XSmooth;
			this.colorButton4.Click += new System.EventHandler(this.colorButton4_Click);
			this.colorButton5.ClickedSound = false;
			this.colorButton5.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.colorButton5.ForeColorCustomize = true;
			this.colorButton5.Location = new System.Drawing.Point(6, 105);
			this.colorButton5.Name = "colorButton5";
			this.colorButton5.Size = new System.Drawing.Size(225, 26);
			this.colorButton5.TabIndex = 8;
			this.colorButton5.Text = "5 - Termékapadás";
			this.colorButton5.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Left;
			this.colorButton5.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.XSmooth;
			this.colorButton5.Click += new System.EventHandler(this.colorButton5_Click);
			this.colorButton6.ClickedSound = false;
			this.colorButton6.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.colorButton6.ForeColorCustomize = true;
			this.colorButton6.Location = new System.Drawing.Point(6, 131);
			this.colorButton6.Name = "colorButton6";
			this.colorButton6.Size = new System.Drawing.Size(225, 26);
			this.colorButton6.TabIndex = 9;
			this.colorButton6.Text = "6 - Egyéb csökkenés";
			this.colorButton6.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Left;
			this.colorButton6.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.XSmooth;
			this.colorButton6.Click += new System.EventHandler(this.colorButton6_Click);
			this.colorButton7.ClickedSound = false;
			this.colorButton7.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.colorButton7.ForeColorCustomize = true;
			this.colorButton7.Location = new System.Drawing.Point(6, 157);
			this.colorButton7.Name = "colorButton7";
			this.colorButton7.Size = new System.Drawing.Size(225, 26);
			this.colorButton7.TabIndex = 10;
			this.colorButton7.Text = "7 - Egyéb növekedés";
			this.colorButton7.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Left;
			this.colorButton7.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.XSmooth;
			this.colorButton7.Click += new System.EventHandler(this.colorButton7_Click);
			this.colorButton8.ClickedSound = false;
			this.colorButton8.Font = new System.Drawing.Font("Arial", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.colorButton8.ForeColorCustomize = true;
			this.colorButton8.Location = new System.Drawing.Point(120, 27);
			this.colorButton8.Name = "colorButton8";
			this.colorButton8.Size = new System.Drawing.Size(120, 26);
			this.colorButton8.TabIndex = 11;
			this.colorButton8.Text = "8 - Átvétel társb.ból";
			this.colorButton8.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Left;
			this.colorButton8.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.XSmooth;
			this.colorButton8.Click += new System.EventHandler(this.colorButton8_Click);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Controls.Add(this.colorButton8);
			this.Controls.Add(this.colorButton7);
			this.Controls.Add(this.colorButton6);
			this.Controls.Add(this.colorButton5);
			this.Controls.Add(this.colorButton4);
			this.Controls.Add(this.colorButton3);
			this.Controls.Add(this.colorButton2);
			this.Controls.Add(this.colorButton1);
			this.Name = "EgyebMozgasTipus";
			this.Size = new System.Drawing.Size(240, 215);
			this.Controls.SetChildIndex(this.colorButton1, 0);
			this.Controls.SetChildIndex(this.Vissza, 0);
			this.Controls.SetChildIndex(this.Tovabb, 0);
			this.Controls.SetChildIndex(this.egyebButton, 0);
			this.Controls.SetChildIndex(this.egyeb2Button, 0);
			this.Controls.SetChildIndex(this.colorButton2, 0);
			this.Controls.SetChildIndex(this.colorButton3, 0);
			this.Controls.SetChildIndex(this.colorButton4, 0);
			this.Controls.SetChildIndex(this.colorButton5, 0);
			this.Controls.SetChildIndex(this.colorButton6, 0);
			this.Controls.SetChildIndex(this.colorButton7, 0);
			this.Controls.SetChildIndex(this.colorButton8, 0);
			this.ResumeLayout(false);
		}

		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public EgyebMozgasTipus()
		{
      InitializeComponent();
		}

    /// <summary>
    /// If Business is not an EgyebMozgasTipusClass, the as cast gives null and the call throws
    /// NullReferenceException; every handler below shares this.
    /// </summary>
    public void colorButton1_Click(object sender, System.EventArgs e)
    {
      (Business as EgyebMozgasTipusClass).TipusValaszt("ATEL");
    }

    public void colorButton2_Click(object sender, System.EventArgs e)
    {
      (Business as EgyebMozgasTipusClass).TipusValaszt("ATTA");
    }
    
    public void colorButton3_Click(object sender, System.EventArgs e)
    {
      (Business as EgyebMozgasTipusClass).TipusValaszt("ATST");
    }

    public void colorButton4_Click(object sender, System.EventArgs e)
    {
      (Business as EgyebMozgasTipusClass).TipusValaszt("SELE");
    }
    
    public void colorButton5_Click(object sender, System.EventArgs e)
    {
       (Business as EgyebMozgasTipusClass).TipusValaszt("KALO");
    }
    
    public void colorButton6_Click(object sender, System.EventArgs e)
    {
      (Business as EgyebMozgasTipusClass).TipusValaszt("EGYC");
    }

    public void colorButton7_Click(object sender, System.EventArgs e)
    {
      (Business as EgyebMozgasTipusClass).TipusValaszt("EGYNS");
    }

    public void colorButton8_Click(object sender, EventArgs e)
    {
      (Business as EgyebMozgasTipusClass).TipusValaszt("ATVTA");
    }
	}
}
