using Garmeno.Base;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using Garmeno.Database;
using Garmeno.Bolti;
using Garmeno.PDACommon;

namespace Garmeno.MC3000
{
   public class EgyebMozgasTipus : Garmeno.PDACommon.EgyebMozgasTipus 
    {
    private System.ComponentModel.IContainer components = null;

    public EgyebMozgasTipus()
    {
      this.InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.SuspendLayout();

        // colorButton1
        // 
        this.colorButton1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
        this.colorButton1.Location = new System.Drawing.Point(5, 3);
        this.colorButton1.Size = new System.Drawing.Size(312, 37);
        // 
        // colorButton2
        // 
        this.colorButton2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
        this.colorButton2.Location = new System.Drawing.Point(5, 40);
        this.colorButton2.Size = new System.Drawing.Size(152, 37);
        // 
        // colorButton3
        // 
        this.colorButton3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
        this.colorButton3.Location = new System.Drawing.Point(5, 77);
        this.colorButton3.Size = new System.Drawing.Size(312, 37);
        // 
        // colorButton4
        // 
        this.colorButton4.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
        this.colorButton4.Location = new System.Drawing.Point(5, 114);
        this.colorButton4.Size = new System.Drawing.Size(312, 37);
        // 
        // colorButton5
        // 
        this.colorButton5.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
        this.colorButton5.Location = new System.Drawing.Point(5, 151);
        this.colorButton5.Size = new System.Drawing.Size(312, 37);
        // 
        // colorButton6
        // 
        this.colorButton6.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
        this.colorButton6.Location = new System.Drawing.Point(5, 188);
        this.colorButton6.Size = new System.Drawing.Size(312, 37);
        // 
        // colorButton7
        // 
        this.colorButton7.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
        this.colorButton7.Location = new System.Drawing.Point(5, 225);
        this.colorButton7.Size = new System.Drawing.Size(312, 37);
        //
        // colorButton8
        //
        this.colorButton8.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
        this.colorButton8.Location = new System.Drawing.Point(163, 40);
        this.colorButton8.Size = new System.Drawing.Size(154, 37);

        // Vissza
        // 
        this.Vissza.Location = new System.Drawing.Point(0, 289);
        // 
        // Tovabb
        // 
        this.Tovabb.Location = new System.Drawing.Point(212, 287);
        this.Tovabb.Size = new System.Drawing.Size(108, 33);
        this.Tovabb.Text = "Tovább>";
        
        // egyeb2Button
        // 
        this.egyeb2Button.Location = new System.Drawing.Point(163, 289);
         //
        // egyebButton
        //
        this.egyebButton.Location = new System.Drawing.Point(128, 289);
        
        // EgyebMozgasTipus
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
        this.BackColor = System.Drawing.Color.LightSlateGray;
        this.Name = "EgyebMozgasTipus";
        this.Size = new System.Drawing.Size(320, 320);

        this.ResumeLayout(false);
    }
    #endregion

  }
}
