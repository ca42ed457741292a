using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using C1.C1Zip;
using Microsoft.VisualBasic.Devices;

using Ascend;

using ZaltaNix;
using ZaltaNix.Inputs;


namespace Leltar3000
{ 
    public partial class ucMINI_Leltartetel
    {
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbMennyiseg = new System.Windows.Forms.TextBox();
            this.labelME = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonTovabb = new System.Windows.Forms.Button();
            this.buttonVissza = new System.Windows.Forms.Button();
            this.lboxFogyAr = new ZaltaNix.Inputs.ucPDALabel();
            this.lboxAkcAr = new ZaltaNix.Inputs.ucPDALabel();
            this.labelKod = new ZaltaNix.Inputs.ucPDALabel();
            this.labelNev = new ZaltaNix.Inputs.ucPDALabel();
            this.labelAkcAr = new ZaltaNix.Inputs.ucPDALabel();
            this.labelFogyAr = new ZaltaNix.Inputs.ucPDALabel();
            this.labelMenny = new ZaltaNix.Inputs.ucPDALabel();
            this.lfejlUzemmod = new ZaltaNix.Inputs.ucPDALabel();
            this.lfejlMuvelet = new ZaltaNix.Inputs.ucPDALabel();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbMennyiseg
            // 
            this.tbMennyiseg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbMennyiseg.BackColor = System.Drawing.Color.LightCyan;
            this.tbMennyiseg.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbMennyiseg.Location = new System.Drawing.Point(330, 328);
            this.tbMennyiseg.Margin = new System.Windows.Forms.Padding(1);
            this.tbMennyiseg.MaxLength = 10;
            this.tbMennyiseg.Name = "tbMennyiseg";
            this.tbMennyiseg.Size = new System.Drawing.Size(312, 44);
            this.tbMennyiseg.TabIndex = 0;
            this.tbMennyiseg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMennyiseg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbMennyiseg_KeyPress);
            // 
            // labelME
            // 
            this.labelME.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelME.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelME.Location = new System.Drawing.Point(644, 328);
            this.labelME.Name = "labelME";
            this.labelME.Size = new System.Drawing.Size(119, 44);
            this.labelME.TabIndex = 0;
            this.labelME.Text = "ME";
            this.labelME.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.buttonTovabb);
            this.groupBox1.Controls.Add(this.buttonVissza);
            this.groupBox1.Location = new System.Drawing.Point(3, 372);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(763, 65);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // buttonTovabb
            // 
            this.buttonTovabb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonTovabb.BackColor = System.Drawing.Color.SteelBlue;
            this.buttonTovabb.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonTovabb.ForeColor = System.Drawing.Color.White;
            this.buttonTovabb.Location = new System.Drawing.Point(550, 12);
            this.buttonTovabb.Name = "buttonTovabb";
            this.buttonTovabb.Size = new System.Drawing.Size(201, 45);
            this.buttonTovabb.TabIndex = 0;
            this.buttonTovabb.Text = "Enter - Tovább";
            this.buttonTovabb.UseVisualStyleBackColor = false;
            this.buttonTovabb.Click += new System.EventHandler(this.button_Click);
            // 
            // buttonVissza
            // 
            this.buttonVissza.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonVissza.BackColor = System.Drawing.Color.SteelBlue;
            this.buttonVissza.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonVissza.ForeColor = System.Drawing.Color.White;
            this.buttonVissza.Location = new System.Drawing.Point(12, 12);
            this.buttonVissza.Name = "buttonVissza";
            this.buttonVissza.Size = new System.Drawing.Size(201, 45);
            this.buttonVissza.TabIndex = 1;
            this.buttonVissza.Text = "Esc - Vissza";
            this.buttonVissza.UseVisualStyleBackColor = false;
            this.buttonVissza.Click += new System.EventHandler(this.button_Click);
            // 
            // lboxFogyAr
            // 
            this.lboxFogyAr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(195)))), ((int)(((byte)(235)))));
            this.lboxFogyAr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lboxFogyAr.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lboxFogyAr.ForeColor = System.Drawing.Color.Black;
            this.lboxFogyAr.Location = new System.Drawing.Point(97, 301);
            this.lboxFogyAr.Name = "lboxFogyAr";
            this.lboxFogyAr.PDA_Style = ZaltaNix.Inputs.LabelPDAStyle.ValueBox;
            this.lboxFogyAr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lboxFogyAr.Size = new System.Drawing.Size(198, 31);
            this.lboxFogyAr.TabIndex = 0;
            this.lboxFogyAr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lboxAkcAr
            // 
            this.lboxAkcAr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(195)))), ((int)(((byte)(235)))));
            this.lboxAkcAr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lboxAkcAr.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lboxAkcAr.ForeColor = System.Drawing.Color.Black;
            this.lboxAkcAr.Location = new System.Drawing.Point(97, 338);
            this.lboxAkcAr.Name = "lboxAkcAr";
            this.lboxAkcAr.PDA_Style = ZaltaNix.Inputs.LabelPDAStyle.ValueBox;
            this.lboxAkcAr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lboxAkcAr.Size = new System.Drawing.Size(198, 31);
            this.lboxAkcAr.TabIndex = 0;
            this.lboxAkcAr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelKod
            // 
            this.labelKod.BackColor = System.Drawing.Color.SteelBlue;
            this.labelKod.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelKod.ForeColor = System.Drawing.Color.White;
            this.labelKod.Location = new System.Drawing.Point(528, 296);
            this.labelKod.Name = "labelKod";
            this.labelKod.PDA_Style = ZaltaNix.Inputs.LabelPDAStyle.Code;
            this.labelKod.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelKod.Size = new System.Drawing.Size(233, 29);
            this.labelKod.TabIndex = 0;
            this.labelKod.Text = "Kód";
            this.labelKod.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelNev
            // 
            this.labelNev.BackColor = System.Drawing.Color.SteelBlue;
            this.labelNev.Font = new System.Drawing.Font("Arial", 18.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelNev.ForeColor = System.Drawing.Color.White;
            this.labelNev.Location = new System.Drawing.Point(3, 39);
            this.labelNev.Name = "labelNev";
            this.labelNev.PDA_Style = ZaltaNix.Inputs.LabelPDAStyle.Name;
            this.labelNev.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelNev.Size = new System.Drawing.Size(759, 255);
            this.labelNev.TabIndex = 0;
            this.labelNev.Text = "Név";
            // 
            // labelAkcAr
            // 
            this.labelAkcAr.BackColor = System.Drawing.Color.Transparent;
            this.labelAkcAr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelAkcAr.ForeColor = System.Drawing.Color.Black;
            this.labelAkcAr.Location = new System.Drawing.Point(7, 341);
            this.labelAkcAr.Name = "labelAkcAr";
            this.labelAkcAr.PDA_Style = ZaltaNix.Inputs.LabelPDAStyle.SmallCaption;
            this.labelAkcAr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelAkcAr.Size = new System.Drawing.Size(90, 24);
            this.labelAkcAr.TabIndex = 0;
            this.labelAkcAr.Text = "Akciós ár:";
            this.labelAkcAr.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelFogyAr
            // 
            this.labelFogyAr.BackColor = System.Drawing.Color.Transparent;
            this.labelFogyAr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFogyAr.ForeColor = System.Drawing.Color.Black;
            this.labelFogyAr.Location = new System.Drawing.Point(18, 304);
            this.labelFogyAr.Name = "labelFogyAr";
            this.labelFogyAr.PDA_Style = ZaltaNix.Inputs.LabelPDAStyle.SmallCaption;
            this.labelFogyAr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelFogyAr.Size = new System.Drawing.Size(79, 25);
            this.labelFogyAr.TabIndex = 0;
            this.labelFogyAr.Text = "Fogy. ár:";
            this.labelFogyAr.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelMenny
            // 
            this.labelMenny.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelMenny.AutoSize = true;
            this.labelMenny.BackColor = System.Drawing.Color.Transparent;
            this.labelMenny.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelMenny.ForeColor = System.Drawing.Color.Black;
            this.labelMenny.Location = new System.Drawing.Point(333, 304);
            this.labelMenny.Name = "labelMenny";
            this.labelMenny.PDA_Style = ZaltaNix.Inputs.LabelPDAStyle.Caption;
            this.labelMenny.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelMenny.Size = new System.Drawing.Size(123, 25);
            this.labelMenny.TabIndex = 1;
            this.labelMenny.Text = "Mennyiség:";
            // 
            // lfejlUzemmod
            // 
            this.lfejlUzemmod.BackColor = System.Drawing.Color.SteelBlue;
            this.lfejlUzemmod.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lfejlUzemmod.ForeColor = System.Drawing.Color.White;
            this.lfejlUzemmod.Location = new System.Drawing.Point(656, 2);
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
            this.lfejlMuvelet.Location = new System.Drawing.Point(4, 2);
            this.lfejlMuvelet.Name = "lfejlMuvelet";
            this.lfejlMuvelet.PDA_Style = ZaltaNix.Inputs.LabelPDAStyle.Header;
            this.lfejlMuvelet.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lfejlMuvelet.Size = new System.Drawing.Size(649, 31);
            this.lfejlMuvelet.TabIndex = 0;
            this.lfejlMuvelet.Text = "Leltár : Mennyiség megadása";
            this.lfejlMuvelet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ucMINI_Leltartetel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lboxFogyAr);
            this.Controls.Add(this.lboxAkcAr);
            this.Controls.Add(this.tbMennyiseg);
            this.Controls.Add(this.labelME);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.labelNev);
            this.Controls.Add(this.labelAkcAr);
            this.Controls.Add(this.labelFogyAr);
            this.Controls.Add(this.labelMenny);
            this.Controls.Add(this.lfejlUzemmod);
            this.Controls.Add(this.lfejlMuvelet);
            this.Controls.Add(this.labelKod);
            this.Name = "ucMINI_Leltartetel";
            this.ParentLayout = PDA_Layout.LeltarTetel;
            this.Size = new System.Drawing.Size(768, 440);
            this.Enter += new System.EventHandler(this.ucPDA_Leltartetel_Enter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ucPDA_Leltartetel_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonTovabb;
        private System.Windows.Forms.Button buttonVissza;
        private ZaltaNix.Inputs.ucPDALabel labelAkcAr;
        private ZaltaNix.Inputs.ucPDALabel labelFogyAr;
        private ZaltaNix.Inputs.ucPDALabel labelMenny;
        private ZaltaNix.Inputs.ucPDALabel lfejlUzemmod;
        private ZaltaNix.Inputs.ucPDALabel lfejlMuvelet;
        public System.Windows.Forms.TextBox tbMennyiseg;
        public ZaltaNix.Inputs.ucPDALabel labelKod;
        public ZaltaNix.Inputs.ucPDALabel labelNev;
        public ZaltaNix.Inputs.ucPDALabel lboxAkcAr;
        public ZaltaNix.Inputs.ucPDALabel lboxFogyAr;
        public System.Windows.Forms.Label labelME;
    }

public class ucPDA_Alap : System.Windows.Forms.UserControl
{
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
    private System.ComponentModel.IContainer components=null;
    private PDA_Layout _parentLayout = PDA_Layout.None;
    private bool abortValidation = false;

    public ucPDA_Alap()
    {
        // This call is required by the Windows.Forms Designer.
        InitializeComponent();
    }

    public PDA_Layout ParentLayout
    {
        get { return _parentLayout; }
        set { _parentLayout = value; }
    }

    [Browsable(false)]
    internal bool AbortValidation
    {
        get { return abortValidation; }
        set { abortValidation = value; }
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.SuspendLayout();
        // 
        // ucPDA_Alap
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.Transparent;
        this.Name = "ucPDA_Alap";
        this.ResumeLayout(false);
    }
    #endregion
}
}
