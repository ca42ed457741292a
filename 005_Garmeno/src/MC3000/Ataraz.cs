/*
 * Restyles the inherited screen for a 324×295 layout. The base constructor first creates and wires
 * the controls, then this constructor overrides their fonts, colours, sizes and positions.
 */
using System.Drawing;
using System.Windows.Forms;
using Garmeno.PDACommon;
using Garmeno.Base;

namespace Garmeno.MC3000;

public class Ataraz : Garmeno.PDACommon.Ataraz
{
    private System.ComponentModel.IContainer components = null;

    public Ataraz()
    {
        InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        SuspendLayout();
        Kod.BackColor = Color.WhiteSmoke;
        Kod.Font = new Font("Tahoma", 10f, FontStyle.Bold);
        Kod.Size = new Size(324, 20);
        Cikknev.BackColor = Color.WhiteSmoke;
        Cikknev.Font = new Font("Tahoma", 12f, FontStyle.Bold);
        Cikknev.Size = new Size(324, 59);
        label1.BackColor = Color.SkyBlue;
        label1.Font = new Font("Tahoma", 14f, FontStyle.Bold);
        label1.Location = new Point(7, 92);
        label1.Size = new Size(117, 29);
        Sulylabel.BackColor = Color.SkyBlue;
        Sulylabel.Font = new Font("Tahoma", 14f, FontStyle.Bold);
        Sulylabel.Location = new Point(131, 92);
        Sulylabel.Size = new Size(106, 20);
        Sulylabel.TextAlign = ContentAlignment.TopRight;
        Ujeartextbox.BorderStyle = BorderStyle.FixedSingle;
        Ujeartextbox.Font = new Font("Tahoma", 18f, FontStyle.Bold);
        Ujeartextbox.Location = new Point(174, 181);
        Ujeartextbox.Size = new Size(140, 43);
        label2.BackColor = Color.SkyBlue;
        label2.Font = new Font("Tahoma", 18f, FontStyle.Bold);
        label2.Location = new Point(3, 187);
        label2.Size = new Size(165, 29);
        label3.BackColor = Color.SkyBlue;
        label3.Font = new Font("Tahoma", 14f, FontStyle.Bold);
        label3.Location = new Point(7, 121);
        label3.Size = new Size(120, 30);
        Earlabel.BackColor = Color.SkyBlue;
        Earlabel.Font = new Font("Tahoma", 14f, FontStyle.Bold);
        Earlabel.Location = new Point(131, 121);
        Earlabel.Size = new Size(106, 20);
        Earlabel.TextAlign = ContentAlignment.TopRight;
        Erteklabel.BackColor = Color.SkyBlue;
        Erteklabel.Font = new Font("Tahoma", 14f, FontStyle.Bold);
        Erteklabel.Location = new Point(131, 151);
        Erteklabel.Size = new Size(106, 20);
        Erteklabel.TextAlign = ContentAlignment.TopRight;
        label6.BackColor = Color.SkyBlue;
        label6.Font = new Font("Tahoma", 14f, FontStyle.Bold);
        label6.Location = new Point(7, 151);
        label6.Size = new Size(117, 20);
        Ujertek.BackColor = Color.SkyBlue;
        Ujertek.Font = new Font("Tahoma", 18f, FontStyle.Bold);
        Ujertek.Location = new Point(174, 219);
        Ujertek.Size = new Size(140, 32);
        label8.BackColor = Color.SkyBlue;
        label8.Font = new Font("Tahoma", 18f, FontStyle.Bold);
        label8.Location = new Point(3, 219);
        label8.Size = new Size(123, 32);
        melabel.BackColor = Color.SkyBlue;
        melabel.Font = new Font("Tahoma", 14f, FontStyle.Bold);
        melabel.Location = new Point(243, 92);
        melabel.Size = new Size(61, 20);
        Vissza.ForeDownColor = Color.Yellow;
        Vissza.Location = new Point(0, 262);
        Tovabb.ForeDownColor = Color.Yellow;
        Tovabb.Location = new Point(221, 262);
        egyebButton.Location = new Point(128, 262);
        egyeb2Button.Location = new Point(151, 262);
        AutoScaleMode = AutoScaleMode.Inherit;
        BackColor = Color.SkyBlue;
        Name = "Ataraz";
        Size = new Size(324, 295);
        Title = "Átárazás";
        ResumeLayout(false);
    }
}
