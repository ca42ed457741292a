/*
 * Shows item labels and a price text box on a BaseControl screen, and renames the inherited Tovabb
 * button. Each edit of the box is forwarded to Aratbeir on Business, so Business must hold an
 * AtarazClass before any text changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Garmeno.Base;

namespace Garmeno.PDACommon;

public class Ataraz : BaseControl
{
    public Label Kod;

    public Label Cikknev;

    public Label label1;

    public Label Sulylabel;

    public TextBox Ujeartextbox;

    public Label label2;

    public Label label3;

    public Label Earlabel;

    public Label Erteklabel;

    public Label label6;

    public Label Ujertek;

    public Label label8;

    public Label melabel;

    private System.ComponentModel.IContainer components = null;

    public Ataraz()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Fires on every change, including programmatic Text assignments, and passes the raw, unparsed
    /// string.
    /// </summary>
    private void Ujeartextbox_TextChanged(object sender, EventArgs e)
    {
        ((AtarazClass)Business).Aratbeir(Ujeartextbox.Text);
    }

    private void Ujeartextbox_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Rejects every typed key except backspace, '.' and characters char.IsNumber accepts.
        if (e.KeyChar != '\b' && e.KeyChar != '.' && !char.IsNumber(e.KeyChar))
        {
            e.Handled = true;
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Each SetChildIndex(x, 0) call moves x to the front, so the control set last, melabel, ends
    /// up topmost.
    /// </summary>
    private void InitializeComponent()
    {
        Kod = new Label();
        Cikknev = new Label();
        label1 = new Label();
        Sulylabel = new Label();
        Ujeartextbox = new TextBox();
        label2 = new Label();
        label3 = new Label();
        Earlabel = new Label();
        Erteklabel = new Label();
        label6 = new Label();
        Ujertek = new Label();
        label8 = new Label();
        melabel = new Label();
        SuspendLayout();
        Tovabb.Text = "Nyomtat";
        Kod.Dock = DockStyle.Top;
        Kod.Location = new Point(0, 0);
        Kod.Name = "Kod";
        Kod.Size = new Size(240, 20);
        Kod.Text = "Kód";
        Kod.TextAlign = ContentAlignment.TopCenter;
        Cikknev.Dock = DockStyle.Top;
        Cikknev.Location = new Point(0, 20);
        Cikknev.Name = "Cikknev";
        Cikknev.Size = new Size(240, 59);
        Cikknev.Text = "Cikknév";
        Cikknev.TextAlign = ContentAlignment.TopCenter;
        label1.Location = new Point(3, 92);
        label1.Name = "label1";
        label1.Size = new Size(77, 20);
        label1.Text = "Mennyiség:";
        Sulylabel.Location = new Point(86, 92);
        Sulylabel.Name = "Sulylabel";
        Sulylabel.Size = new Size(67, 20);
        Sulylabel.Text = "súly";
        Ujeartextbox.Location = new Point(86, 160);
        Ujeartextbox.Name = "Ujeartextbox";
        Ujeartextbox.Size = new Size(100, 21);
        Ujeartextbox.TabIndex = 10;
        Ujeartextbox.TextChanged += new EventHandler(Ujeartextbox_TextChanged);
        Ujeartextbox.KeyPress += new KeyPressEventHandler(Ujeartextbox_KeyPress);
        label2.Location = new Point(3, 163);
        label2.Name = "label2";
        label2.Size = new Size(82, 20);
        label2.Text = "Új egységár:";
        label3.Location = new Point(3, 112);
        label3.Name = "label3";
        label3.Size = new Size(67, 20);
        label3.Text = "Egységár:";
        Earlabel.Location = new Point(86, 112);
        Earlabel.Name = "Earlabel";
        Earlabel.Size = new Size(67, 20);
        Earlabel.Text = "eár";
        Erteklabel.Location = new Point(86, 132);
        Erteklabel.Name = "Erteklabel";
        Erteklabel.Size = new Size(67, 20);
        Erteklabel.Text = "érték";
        label6.Location = new Point(3, 132);
        label6.Name = "label6";
        label6.Size = new Size(67, 20);
        label6.Text = "Érték:";
        Ujertek.Location = new Point(86, 184);
        Ujertek.Name = "Ujertek";
        Ujertek.Size = new Size(112, 20);
        Ujertek.Text = "újérték";
        label8.Location = new Point(3, 184);
        label8.Name = "label8";
        label8.Size = new Size(67, 20);
        label8.Text = "Új érték:";
        melabel.Location = new Point(159, 92);
        melabel.Name = "melabel";
        melabel.Size = new Size(39, 20);
        melabel.Text = "me";
        AutoScaleDimensions = new SizeF(96f, 96f);
        AutoScaleMode = AutoScaleMode.Inherit;
        Controls.Add(melabel);
        Controls.Add(Ujertek);
        Controls.Add(label8);
        Controls.Add(Erteklabel);
        Controls.Add(label6);
        Controls.Add(Earlabel);
        Controls.Add(label3);
        Controls.Add(label2);
        Controls.Add(Ujeartextbox);
        Controls.Add(Sulylabel);
        Controls.Add(label1);
        Controls.Add(Cikknev);
        Controls.Add(Kod);
        Name = "Ataraz";
        Controls.SetChildIndex(Kod, 0);
        Controls.SetChildIndex(Vissza, 0);
        Controls.SetChildIndex(Tovabb, 0);
        Controls.SetChildIndex(egyebButton, 0);
        Controls.SetChildIndex(egyeb2Button, 0);
        Controls.SetChildIndex(Cikknev, 0);
        Controls.SetChildIndex(label1, 0);
        Controls.SetChildIndex(Sulylabel, 0);
        Controls.SetChildIndex(Ujeartextbox, 0);
        Controls.SetChildIndex(label2, 0);
        Controls.SetChildIndex(label3, 0);
        Controls.SetChildIndex(Earlabel, 0);
        Controls.SetChildIndex(label6, 0);
        Controls.SetChildIndex(Erteklabel, 0);
        Controls.SetChildIndex(label8, 0);
        Controls.SetChildIndex(Ujertek, 0);
        Controls.SetChildIndex(melabel, 0);
        ResumeLayout(false);
    }
}
