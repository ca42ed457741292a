/*
 * Provides a main menu of six stacked buttons. Each click handler forwards to a method on the
 * Business object cast to S3000FomenuClass, so the control itself holds no logic.
 * InitializeComponent creates and styles the buttons, hides the inherited Vissza and Tovabb
 * buttons and wires each Click handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using XmlUtils;

using Garmeno.Base;

namespace Garmeno.PDACommon
{
    /// <summary>
    /// Summary description for Fomenu.
    /// </summary>
    public class S3000Fomenu : Garmeno.Base.BaseControl
    {
        /// <summary>
        /// The on-screen order comes from Location, not field order. From the top, the buttons are
        /// colorButton1 at y 3, colorButton2 at 45, colorButton4 at 87, btnArellenorzes at 129,
        /// btnCikkellenorzes at 165 and colorButton3 at 201.
        /// </summary>
        public XmlUtils.XmlControl.XmlButton colorButton1;
        public XmlUtils.XmlControl.XmlButton colorButton2;
        public XmlUtils.XmlControl.XmlButton colorButton3;
        public XmlUtils.XmlControl.XmlButton colorButton4;
        public XmlUtils.XmlControl.XmlButton btnArellenorzes;
        public XmlUtils.XmlControl.XmlButton btnCikkellenorzes;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public S3000Fomenu()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Business must be an S3000FomenuClass. Otherwise the as-cast yields null and the call
        /// throws a NullReferenceException.
        /// </summary>
        private void colorButton1_Click(object sender, EventArgs e)
        {
            (Business as Garmeno.Bolti.S3000FomenuClass).Leltar_Click(sender, e);
        }

        private void colorButton2_Click(object sender, EventArgs e)
        {
            (Business as Garmeno.Bolti.S3000FomenuClass).Bevetelezes_Click(sender, e);
        }

        private void colorButton3_Click(object sender, EventArgs e)
        {
            (Business as Garmeno.Bolti.S3000FomenuClass).Bizonylatok_Click(sender, e);
        }

        private void colorButton4_Click(object sender, EventArgs e)
        {
            (Business as Garmeno.Bolti.S3000FomenuClass).Kiszedo_Click(sender, e);
        }

        /// <summary>
        /// Unlike the other handlers, this one calls its business method without passing the event
        /// arguments.
        /// </summary>
        private void btnArellenorzes_Click(object sender, EventArgs e)
        {
            (Business as Garmeno.Bolti.S3000FomenuClass).Cimkegyujtes();
        }

        private void btnCikkellenorzes_Click(object sender, EventArgs e)
        {
            (Business as Garmeno.Bolti.S3000FomenuClass).Ellenorzes_Click(sender, e);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.colorButton1 = new XmlUtils.XmlControl.XmlButton();
            this.colorButton2 = new XmlUtils.XmlControl.XmlButton();
            this.colorButton3 = new XmlUtils.XmlControl.XmlButton();
            this.colorButton4 = new XmlUtils.XmlControl.XmlButton();
            this.btnArellenorzes = new XmlUtils.XmlControl.XmlButton();
            this.btnCikkellenorzes = new XmlUtils.XmlControl.XmlButton();
            this.SuspendLayout();
            // 
            // colorButton1
            // 
            this.Vissza.Visible = false;
            this.Tovabb.Visible = false;
            this.colorButton1.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Left;
            this.colorButton1.BackColor = System.Drawing.Color.SteelBlue;
            this.colorButton1.BackDownColor = System.Drawing.Color.White;
            this.colorButton1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.colorButton1.ForeColorDisabled = System.Drawing.Color.Gray;
            this.colorButton1.ForeDownColor = System.Drawing.Color.Black;
            this.colorButton1.Location = new System.Drawing.Point(3, 3);
            this.colorButton1.Name = "colorButton1";
            this.colorButton1.Size = new System.Drawing.Size(234, 36);
            this.colorButton1.TabIndex = 4;
            this.colorButton1.Text = "Kimenő szállítólevél";
            this.colorButton1.TextShift = true;
            this.colorButton1.Click += new System.EventHandler(this.colorButton1_Click);
            // 
            // colorButton2
            // 
            this.colorButton2.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Left;
            this.colorButton2.BackColor = System.Drawing.Color.SteelBlue;
            this.colorButton2.BackDownColor = System.Drawing.Color.White;
            this.colorButton2.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.colorButton2.ForeColorDisabled = System.Drawing.Color.Gray;
            this.colorButton2.ForeDownColor = System.Drawing.Color.Black;
            this.colorButton2.Location = new System.Drawing.Point(3, 45);
            this.colorButton2.Name = "colorButton2";
            this.colorButton2.Size = new System.Drawing.Size(234, 36);
            this.colorButton2.TabIndex = 5;
            this.colorButton2.Text = "Bevételezés";
            this.colorButton2.TextShift = true;
            this.colorButton2.Click += new System.EventHandler(this.colorButton2_Click);
            // 
            // colorButton3
            // 
            this.colorButton3.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Left;
            this.colorButton3.BackColor = System.Drawing.Color.SteelBlue;
            this.colorButton3.BackDownColor = System.Drawing.Color.White;
            this.colorButton3.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.colorButton3.ForeColorDisabled = System.Drawing.Color.Gray;
            this.colorButton3.ForeDownColor = System.Drawing.Color.Black;
            this.colorButton3.Location = new System.Drawing.Point(3, 201);
            this.colorButton3.Name = "colorButton3";
            this.colorButton3.Size = new System.Drawing.Size(234, 36);
            this.colorButton3.TabIndex = 6;
            this.colorButton3.Text = "Bizonylatok";
            this.colorButton3.TextShift = true;
            this.colorButton3.Click += new System.EventHandler(this.colorButton3_Click);
            // 
            // colorButton4
            // 
            this.colorButton4.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Left;
            this.colorButton4.BackColor = System.Drawing.Color.SteelBlue;
            this.colorButton4.BackDownColor = System.Drawing.Color.White;
            this.colorButton4.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.colorButton4.ForeColorDisabled = System.Drawing.Color.Gray;
            this.colorButton4.ForeDownColor = System.Drawing.Color.Black;
            this.colorButton4.Location = new System.Drawing.Point(3, 87);
            this.colorButton4.Name = "colorButton4";
            this.colorButton4.Size = new System.Drawing.Size(234, 36);
            this.colorButton4.TabIndex = 7;
            this.colorButton4.Text = "Kiszedő";
            this.colorButton4.TextShift = true;
            this.colorButton4.Click += new System.EventHandler(this.colorButton4_Click);
            // 
            // btnArellenorzes
            // 
            this.btnArellenorzes.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Left;
            this.btnArellenorzes.BackColor = System.Drawing.Color.SteelBlue;
            this.btnArellenorzes.BackDownColor = System.Drawing.Color.White;
            this.btnArellenorzes.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.btnArellenorzes.ForeColorDisabled = System.Drawing.Color.Gray;
            this.btnArellenorzes.ForeDownColor = System.Drawing.Color.Black;
            this.btnArellenorzes.Location = new System.Drawing.Point(3, 129);
            this.btnArellenorzes.Name = "btnArellenorzes";
            this.btnArellenorzes.Size = new System.Drawing.Size(234, 36);
            this.btnArellenorzes.TabIndex = 8;
            this.btnArellenorzes.Text = "Árellenőrzés";
            this.btnArellenorzes.TextShift = true;
            this.btnArellenorzes.Click += new System.EventHandler(this.btnArellenorzes_Click);
            // 
            // btnCikkellenorzes
            // 
            this.btnCikkellenorzes.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Left;
            this.btnCikkellenorzes.BackColor = System.Drawing.Color.SteelBlue;
            this.btnCikkellenorzes.BackDownColor = System.Drawing.Color.White;
            this.btnCikkellenorzes.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.btnCikkellenorzes.ForeColorDisabled = System.Drawing.Color.Gray;
            this.btnCikkellenorzes.ForeDownColor = System.Drawing.Color.Black;
            this.btnCikkellenorzes.Location = new System.Drawing.Point(3, 165);
            this.btnCikkellenorzes.Name = "btnCikkellenorzes";
            this.btnCikkellenorzes.Size = new System.Drawing.Size(234, 36);
            this.btnCikkellenorzes.TabIndex = 9;
            this.btnCikkellenorzes.Text = "Cikkellenőrzés";
            this.btnCikkellenorzes.TextShift = true;
            this.btnCikkellenorzes.Click += new System.EventHandler(this.btnCikkellenorzes_Click);
            // 
            // S3000Fomenu
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.btnCikkellenorzes);
            this.Controls.Add(this.btnArellenorzes);
            this.Controls.Add(this.colorButton4);
            this.Controls.Add(this.colorButton3);
            this.Controls.Add(this.colorButton2);
            this.Controls.Add(this.colorButton1);
            this.Name = "S3000Fomenu";
            this.Controls.SetChildIndex(this.colorButton1, 0);
            this.Controls.SetChildIndex(this.Vissza, 0);
            this.Controls.SetChildIndex(this.Tovabb, 0);
            this.Controls.SetChildIndex(this.egyebButton, 0);
            this.Controls.SetChildIndex(this.egyeb2Button, 0);
            this.Controls.SetChildIndex(this.colorButton2, 0);
            this.Controls.SetChildIndex(this.colorButton3, 0);
            this.Controls.SetChildIndex(this.colorButton4, 0);
            this.Controls.SetChildIndex(this.btnArellenorzes, 0);
            this.Controls.SetChildIndex(this.btnCikkellenorzes, 0);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
