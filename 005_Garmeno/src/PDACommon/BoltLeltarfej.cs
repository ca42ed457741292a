/*
 * Inventory header screen with E/I choice, worker, warehouse and storage-place fields and an
 * item-count label. The controls are public so device-specific subclasses can restyle them. The
 * Feltölt button hands the upload to LeltarClass on the Business object, and Enter in the E/I box
 * moves focus to the worker combo.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using OpusControls;
using Garmeno.Base;

namespace Garmeno.PDACommon
{
    /// <summary>
    /// Leltar fej
    /// </summary>
    public class BoltLeltarfej : BaseControl
    {
        #region Változók

        public prComboBox Dolgozo;
        public prComboBox Raktar;
        public prTextbox Tarhely;
        public prLabel TetelszamLabel;
        public prLabel Tetelszam;
        public System.Windows.Forms.BindingSource bindingSource1;
        public prLabel eiLabel;
        public prLabel prLabel1;
        public prLabel Dolgozolabel;
        public prLabel RaktarLabel;
        public prLabel TarhelyLabel;
        public XmlUtils.XmlControl.XmlButton FeltoltButton;
        public System.Windows.Forms.ComboBox eiCombobox;

        private System.ComponentModel.IContainer components = null;

        #endregion


        #region Konstruktor, destruktor

        public BoltLeltarfej()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion


        #region Windows Form Designer generated code

        /// <summary>
        /// Tab order runs eiCombobox (1), Dolgozo (2), Raktar (3), Tarhely (4). Dolgozo and Raktar
        /// have EnterNextControl set, and Tarhely does not, so Enter stops there.
        /// </summary>
        private void InitializeComponent()
        { 
            this.components = new System.ComponentModel.Container();
            this.Tetelszam = new OpusControls.prLabel();
            this.TetelszamLabel = new OpusControls.prLabel();
            this.Tarhely = new OpusControls.prTextbox();
            this.TarhelyLabel = new OpusControls.prLabel();
            this.RaktarLabel = new OpusControls.prLabel();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.Raktar = new OpusControls.prComboBox();
            this.Dolgozolabel = new OpusControls.prLabel();
            this.Dolgozo = new OpusControls.prComboBox();
            this.eiLabel = new OpusControls.prLabel();
            this.prLabel1 = new OpusControls.prLabel();
            this.FeltoltButton = new XmlUtils.XmlControl.XmlButton();
            this.eiCombobox = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // Vissza
            // 
            this.Vissza.Size = new System.Drawing.Size(32, 33);
            this.Vissza.Text = "<";
            // 
            // Tovabb
            // 
            this.Tovabb.Location = new System.Drawing.Point(208, 207);
            this.Tovabb.Size = new System.Drawing.Size(32, 33);
            this.Tovabb.Text = ">";
            // 
            // egyeb2Button
            // 
            this.egyeb2Button.Location = new System.Drawing.Point(120, 207);
            this.egyeb2Button.Size = new System.Drawing.Size(88, 33);
            this.egyeb2Button.Text = "Mód.-2";
            // 
            // egyebButton
            // 
            this.egyebButton.Location = new System.Drawing.Point(32, 207);
            this.egyebButton.Size = new System.Drawing.Size(88, 33);
            this.egyebButton.Text = "Lezár-0";
            this.egyebButton.Visible = true;
            // 
            // Tetelszam
            // 
            this.Tetelszam.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Tetelszam.Location = new System.Drawing.Point(130, 162);
            this.Tetelszam.Name = "Tetelszam";
            this.Tetelszam.Size = new System.Drawing.Size(107, 23);
            this.Tetelszam.Text = "0";
            // 
            // TetelszamLabel
            // 
            this.TetelszamLabel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.TetelszamLabel.Location = new System.Drawing.Point(3, 162);
            this.TetelszamLabel.Name = "TetelszamLabel";
            this.TetelszamLabel.Size = new System.Drawing.Size(121, 23);
            this.TetelszamLabel.Text = "Tételszám:";
            // 
            // Tarhely
            // 
            this.Tarhely.EnterNextControl = false;
            this.Tarhely.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.Tarhely.InputMode = OpusControls.prTextbox.ModeList.All;
            this.Tarhely.LeftEscape = false;
            this.Tarhely.Location = new System.Drawing.Point(104, 119);
            this.Tarhely.MaxLength = 10;
            this.Tarhely.Name = "Tarhely";
            this.Tarhely.Required = false;
            this.Tarhely.Size = new System.Drawing.Size(133, 43);
            this.Tarhely.TabIndex = 4;
            // 
            // TarhelyLabel
            // 
            this.TarhelyLabel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.TarhelyLabel.Location = new System.Drawing.Point(3, 125);
            this.TarhelyLabel.Name = "TarhelyLabel";
            this.TarhelyLabel.Size = new System.Drawing.Size(86, 23);
            this.TarhelyLabel.Text = "Tárhely:";
            // 
            // RaktarLabel
            // 
            this.RaktarLabel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.RaktarLabel.Location = new System.Drawing.Point(6, 85);
            this.RaktarLabel.Name = "RaktarLabel";
            this.RaktarLabel.Size = new System.Drawing.Size(79, 24);
            this.RaktarLabel.Text = "Raktár:";
            // 
            // Raktar
            // 
            this.Raktar.EnterNextControl = true;
            this.Raktar.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.Raktar.Location = new System.Drawing.Point(104, 79);
            this.Raktar.Name = "Raktar";
            this.Raktar.Required = false;
            this.Raktar.Size = new System.Drawing.Size(133, 43);
            this.Raktar.TabIndex = 3;
            // 
            // Dolgozolabel
            // 
            this.Dolgozolabel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Dolgozolabel.Location = new System.Drawing.Point(5, 48);
            this.Dolgozolabel.Name = "Dolgozolabel";
            this.Dolgozolabel.Size = new System.Drawing.Size(93, 23);
            this.Dolgozolabel.Text = "Dolgozó:";
            // 
            // Dolgozo
            // 
            this.Dolgozo.EnterNextControl = true;
            this.Dolgozo.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.Dolgozo.Location = new System.Drawing.Point(104, 41);
            this.Dolgozo.Name = "Dolgozo";
            this.Dolgozo.Required = false;
            this.Dolgozo.Size = new System.Drawing.Size(133, 43);
            this.Dolgozo.TabIndex = 2;
            // 
            // eiLabel
            // 
            this.eiLabel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.eiLabel.Location = new System.Drawing.Point(104, 10);
            this.eiLabel.Name = "eiLabel";
            this.eiLabel.Size = new System.Drawing.Size(57, 23);
            this.eiLabel.Text = "E/I:";
            // 
            // prLabel1
            // 
            this.prLabel1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.prLabel1.Location = new System.Drawing.Point(6, 6);
            this.prLabel1.Name = "prLabel1";
            this.prLabel1.Size = new System.Drawing.Size(82, 29);
            this.prLabel1.Text = "Leltár";
            // 
            // FeltoltButton
            // 
            this.FeltoltButton.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.FeltoltButton.ForeColorCustomize = true;
            this.FeltoltButton.ForeColorDisabled = System.Drawing.Color.Gray;
            this.FeltoltButton.Location = new System.Drawing.Point(160, 164);
            this.FeltoltButton.Name = "FeltoltButton";
            this.FeltoltButton.Size = new System.Drawing.Size(77, 26);
            this.FeltoltButton.TabIndex = 8;
            this.FeltoltButton.TabStop = false;
            this.FeltoltButton.Text = "Feltölt";
            this.FeltoltButton.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Left;
            this.FeltoltButton.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.MediumIsFlat;
            this.FeltoltButton.Click += new System.EventHandler(this.FeltoltButton_Click);
            // 
            // eiCombobox
            // 
            this.eiCombobox.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.eiCombobox.Items.Add("E");
            this.eiCombobox.Items.Add("I");
            this.eiCombobox.Location = new System.Drawing.Point(167, 6);
            this.eiCombobox.Name = "eiCombobox";
            this.eiCombobox.Size = new System.Drawing.Size(70, 43);
            this.eiCombobox.TabIndex = 1;
            this.eiCombobox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.eiCombobox_KeyDown);
            // 
            // BoltLeltarfej
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.eiCombobox);
            this.Controls.Add(this.FeltoltButton);
            this.Controls.Add(this.prLabel1);
            this.Controls.Add(this.eiLabel);
            this.Controls.Add(this.Tetelszam);
            this.Controls.Add(this.TetelszamLabel);
            this.Controls.Add(this.Tarhely);
            this.Controls.Add(this.TarhelyLabel);
            this.Controls.Add(this.RaktarLabel);
            this.Controls.Add(this.Raktar);
            this.Controls.Add(this.Dolgozolabel);
            this.Controls.Add(this.Dolgozo);
            this.Name = "BoltLeltarfej";
            this.Title = "Leltár";
            this.Controls.SetChildIndex(this.egyeb2Button, 0);
            this.Controls.SetChildIndex(this.egyebButton, 0);
            this.Controls.SetChildIndex(this.Dolgozo, 0);
            this.Controls.SetChildIndex(this.Dolgozolabel, 0);
            this.Controls.SetChildIndex(this.Vissza, 0);
            this.Controls.SetChildIndex(this.Tovabb, 0);
            this.Controls.SetChildIndex(this.Raktar, 0);
            this.Controls.SetChildIndex(this.RaktarLabel, 0);
            this.Controls.SetChildIndex(this.TarhelyLabel, 0);
            this.Controls.SetChildIndex(this.Tarhely, 0);
            this.Controls.SetChildIndex(this.TetelszamLabel, 0);
            this.Controls.SetChildIndex(this.Tetelszam, 0);
            this.Controls.SetChildIndex(this.eiLabel, 0);
            this.Controls.SetChildIndex(this.prLabel1, 0);
            this.Controls.SetChildIndex(this.FeltoltButton, 0);
            this.Controls.SetChildIndex(this.eiCombobox, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


        /// <summary>
        /// The button holds no logic and leaves the upload to Feltolt on LeltarClass.
        /// </summary>
        private void FeltoltButton_Click(object sender, System.EventArgs e)
        {
            (Business as Garmeno.Bolti.LeltarClass).Feltolt();
        }

        private void eiCombobox_KeyDown(object sender, KeyEventArgs e)
        {

                if (e.KeyCode == Keys.Enter && eiCombobox.Text != string.Empty)
                {
                    e.Handled = true;
                    Dolgozo.Focus();

                }

        }

    }
}
