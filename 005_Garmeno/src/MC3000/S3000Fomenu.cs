/*
 * Restyles the inherited main menu for a 320×295 screen. It stacks five 314×56 buttons in a
 * 22-point bold font, labels two of them, hides btnCikkellenorzes and sets fonts and positions for
 * the bottom navigation buttons.
 */
namespace Garmeno.MC3000
{
    public class S3000Fomenu : Garmeno.PDACommon.S3000Fomenu
    {
        public S3000Fomenu()
            : base()
        {
            // Applied after base construction, so the inherited buttons already exist when they
            // are restyled.
            InitializeComponent();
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();

            // 
            // colorButton1
            // 
            this.colorButton1.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Bold);
            this.colorButton1.ForeColor = System.Drawing.Color.White;
            this.colorButton1.Location = new System.Drawing.Point(3, 179);
            this.colorButton1.Size = new System.Drawing.Size(314, 56);
            this.colorButton1.Text = "Leltár";
            this.colorButton1.TextAlign = XmlUtils.XmlControl.ButtonAlignment.CenterBottom;
            this.colorButton1.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.Default;
            // 
            // colorButton2
            // 
            this.colorButton2.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Bold);
            this.colorButton2.ForeColor = System.Drawing.Color.White;
            this.colorButton2.Location = new System.Drawing.Point(3, 3);
            this.colorButton2.Size = new System.Drawing.Size(314, 56);
            this.colorButton2.Text = "Adatrögzítés";
            this.colorButton2.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.Default;
            // 
            // colorButton3
            // 
            this.colorButton3.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Bold);
            this.colorButton3.ForeColor = System.Drawing.Color.White;
            this.colorButton3.Location = new System.Drawing.Point(3, 236);
            this.colorButton3.Size = new System.Drawing.Size(314, 56);
            this.colorButton3.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.Default;
            // 
            // colorButton4
            // 
            this.colorButton4.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Bold);
            this.colorButton4.ForeColor = System.Drawing.Color.White;
            this.colorButton4.Location = new System.Drawing.Point(3, 117);
            this.colorButton4.Size = new System.Drawing.Size(314, 56);
            this.colorButton4.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.Default;
            // 
            // btnArellenorzes
            //
            this.btnArellenorzes.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Bold);
            this.btnArellenorzes.ForeColor = System.Drawing.Color.White;
            this.btnArellenorzes.Location = new System.Drawing.Point(3, 60);
            this.btnArellenorzes.Size = new System.Drawing.Size(314, 56);
            this.btnArellenorzes.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.Default;


            // 
            // btnCikkellenorzes
            // 
            this.btnCikkellenorzes.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.btnCikkellenorzes.Location = new System.Drawing.Point(244, 236);
            this.btnCikkellenorzes.Size = new System.Drawing.Size(70, 45);
            this.btnCikkellenorzes.Visible = false;
            // 
            // Vissza
            // 
            this.Vissza.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Vissza.Location = new System.Drawing.Point(0, 262);
            // 
            // Tovabb
            // 
            this.Tovabb.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Tovabb.Location = new System.Drawing.Point(217, 262);
            // 
            // egyeb2Button
            // 
            this.egyeb2Button.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.egyeb2Button.Location = new System.Drawing.Point(149, 262);
            // 
            // egyebButton
            // 
            this.egyebButton.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.egyebButton.Location = new System.Drawing.Point(126, 262);

            // 
            // S3000Fomenu
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Name = "S3000Fomenu";
            this.Size = new System.Drawing.Size(320, 295);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
    }
}
