/*
 * Edits the SARS field of the current row of a BindingSource through the Gyariszam box, with the
 * first TETEL row's CIKKNEV shown above it. CreateVisualControl must run before Init, because Init
 * reads VisualControl. Enter or Tovabb writes the typed value, commits it, saves GYSZAMTALLOZO and
 * closes the screen.
 */
using System;
using System.Windows.Forms;
using Garmeno.Base;
using Garmeno.Database;
using Garmeno.PDACommon;

namespace Garmeno.Bolti
{
    class GyszamRogzitoClass : BusinessObject
    {
        BindingSource bs;
        GyszamRogzito visualcontrol = null;
        public new GyszamRogzito VisualControl
        {
            get { return visualcontrol; }
            set { visualcontrol = value; }
        }

        public GyszamRogzitoClass()
        {
        }

        public override void Init(BaseControl bc, object[] initparm)
        {
            // Init expects initparm[0] to be the BindingSource whose current row is edited; the
            // same source is committed in Tovabb_Click.
            bs = initparm[0] as BindingSource;
            VisualControl.Cikknev.Text = Convert.ToString(dbLogic.Ds.Tables["TETEL"].Rows[0]["CIKKNEV"]);
            // The binding is added only once, because a reused control would otherwise get a
            // second Text binding, which WinForms rejects.
            if (VisualControl.Gyariszam.DataBindings.Count == 0) VisualControl.Gyariszam.DataBindings.Add("Text", bs, "SARS");
            VisualControl.Gyariszam.Focus();
            VisualControl.Gyariszam.SelectAll();
            base.Init(bc, initparm);
        }

        public override BaseControl CreateVisualControl()
        {
            return VisualControl = Program.ControlManager.CreateControl("GyszamRogzito") as GyszamRogzito;
        }

        public override void Tovabb_Click(object sender, EventArgs e)
        {
            // Written explicitly, as ending the edit does not take the typed number on Mono.
            VisualControl.Gyariszam.DataBindings[0].WriteValue();
            bs.EndEdit();
            // EndEdit runs first so that the committed value is the one saved.
            Program.Database.Update("GYSZAMTALLOZO");
            Program.ControlManager.CloseControl();
        }

        public override void KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter saves and closes the screen, and the key is still passed to the base handler.
            if (e.KeyChar == '\r') Tovabb_Click(null, null);
            base.KeyPress(sender, e);
        }

        public override void Egyeb2_Click(object sender, EventArgs e)
        {
            // Each press toggles inputPanel1, and focus returns to Gyariszam so input keeps going
            // there.
            VisualControl.inputPanel1.Enabled = !VisualControl.inputPanel1.Enabled;
            VisualControl.Gyariszam.Focus();
         }

        public override void VisibleChange(bool visible)
        {
            if (VisualControl != null) VisualControl.inputPanel1.Enabled = false;
            base.VisibleChange(visible);
        }

        public override void BarcodeRead(string barcode)
        {
            // A scanned code replaces the box text, but it reaches SARS only when Tovabb writes
            // the binding. StartRead re-arms the scanner.
            VisualControl.Gyariszam.Text = barcode;
            VisualControl.Gyariszam.Focus();
            VisualControl.Gyariszam.SelectAll();
            Garmeno.Base.BarcodeClass.Instance.StartRead();
        }
    }
}
