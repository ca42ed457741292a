/*
 * Restyles and repositions the buttons that the common simple main menu provides, for a 320x240
 * screen. Five bold lavender menu buttons are stacked at fixed heights, and the navigation buttons
 * share one bottom row at y=262. The control is sized 240x295 and titled.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Garmeno.PPC320x240
{
    public class EgyszeruFomenu : Garmeno.PDACommon.EgyszeruFomenu
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Egyeb
            // 
            Egyeb.BackColor = Color.Lavender;
            Egyeb.BackDownColor = Color.WhiteSmoke;
            Egyeb.ClickedSound = false;
            Egyeb.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            Egyeb.Location = new System.Drawing.Point(7, 146);
            Egyeb.Size = new System.Drawing.Size(227, 42);
            // 
            // Bizonylatok
            //
            Bizonylatok.BackColor = Color.Lavender;
            Bizonylatok.BackDownColor = Color.WhiteSmoke;
            Bizonylatok.ClickedSound = false;
            Bizonylatok.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            Bizonylatok.Location = new System.Drawing.Point(7, 214);
            Bizonylatok.Size = new System.Drawing.Size(227, 42);
            // 
            // Cimke
            // 
            Cimke.BackColor = Color.Lavender;
            Cimke.BackDownColor = Color.WhiteSmoke;
            Cimke.ClickedSound = false;
            Cimke.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            Cimke.Location = new System.Drawing.Point(7, 98);
            Cimke.Size = new System.Drawing.Size(227, 42);
            // 
            // Leltar
            // 
            Leltar.BackColor = Color.Lavender;
            Leltar.BackDownColor = Color.WhiteSmoke;
            Leltar.ClickedSound = false;
            Leltar.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            Leltar.Location = new System.Drawing.Point(7, 51);
            Leltar.Size = new System.Drawing.Size(227, 42);
            // 
            // Bevetelezes
            // 
            Bevetelezes.BackColor = Color.Lavender;
            Bevetelezes.BackDownColor = Color.WhiteSmoke;
            Bevetelezes.ClickedSound = false;
            Bevetelezes.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            Bevetelezes.Size = new System.Drawing.Size(227, 42);
            // 
            // Vissza
            // 
            Vissza.BackColor = Color.Lavender;
            Vissza.BackDownColor = Color.WhiteSmoke;
            Vissza.Location = new System.Drawing.Point(0, 262);
            // 
            // Tovabb
            // 
            Tovabb.Location = new System.Drawing.Point(137, 262);
            // 
            // egyeb2Button
            // 
            egyeb2Button.Location = new System.Drawing.Point(109, 262);
            // 
            // egyebButton
            // 
            egyebButton.Location = new System.Drawing.Point(86, 262);
            // 
            // EgyszeruFomenu
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Name = "EgyszeruFomenu";
            this.Size = new System.Drawing.Size(240, 295);
            Title = "GARMENO";
            this.ResumeLayout(false);

        }
        #endregion

        public EgyszeruFomenu()
        {
            // This runs after the base constructor, so these layout values replace whatever the
            // base menu set. Bevetelezes gets no Location here and keeps the base position.
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
