/*
 * Business object for choosing the current label layout. Init loads labels.xml from the program
 * directory, lists every layout name and preselects the one marked current. Confirming with the
 * next button or Enter rewrites all the current flags so that only the selected entry is true,
 * saves the file and closes the screen. Left arrow does what the back button does.
 */
using System;
using System.Windows.Forms;
using Garmeno;
using Garmeno.Base;
using Garmeno.PDACommon;

namespace PrintLabel
{
    /// <summary>
    /// Címkeválasztó: lists the label layouts of labels.xml; the chosen one is marked current and
    /// saved, so the label screen (Cimke) prints with it when it becomes visible again.
    /// </summary>
    class CimkeValaszto : BusinessObject
    {
        private labelroot labels;

        public BoltCimkeValaszto VisualControl
        {
            get;
            set;
        }

        private static string LabelsFile
        {
            get { return string.Format("{0}\\labels.xml", SettingsRW.GetCurrentDirectory()); }
        }

        public override BaseControl CreateVisualControl()
        {
            return VisualControl = (BoltCimkeValaszto)Program.ControlManager.CreateControl("BoltCimkeValaszto");
        }

        public override void Init(BaseControl bc, object[] initparm)
        {
            // The file is reloaded on every Init. If several entries are marked current, the last
            // of them ends up selected, because each match overwrites SelectedIndex.
            labels = (labelroot)SettingsRW.Load(LabelsFile, typeof(labelroot));
            VisualControl.cimkeLista.Items.Clear();
            foreach (label l in labels.labels)
            {
                VisualControl.cimkeLista.Items.Add(l.name);
                if (l.current)
                    VisualControl.cimkeLista.SelectedIndex = VisualControl.cimkeLista.Items.Count - 1;
            }
            VisualControl.cimkeLista.Focus();
            base.Init(bc, initparm);
        }

        public override void Tovabb_Click(object sender, EventArgs e)
        {
            // -1 means nothing is selected; in that case nothing is saved and the screen stays
            // open.
            int kivalasztott = VisualControl.cimkeLista.SelectedIndex;
            if (kivalasztott < 0)
                return;
            // The list was filled in array order, so list index i is layout i. Example: with three
            // layouts and index 1 chosen, the flags become false, true, false.
            for (int i = 0; i < labels.labels.Length; i++)
                labels.labels[i].current = i == kivalasztott;
            SettingsRW.Save(LabelsFile, labels);
            Program.ControlManager.CloseControl();
        }

        public override void KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter is marked handled so the key goes no further, and then it confirms exactly as
            // the next button does.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                Tovabb_Click(null, null);
            }
        }

        public override void KeyDown(object sender, KeyEventArgs e)
        {
            // Only Left is taken over here; every other key goes to the base handling.
            if (e.KeyCode == Keys.Left)
                Vissza_Click(null, null);
            else
                base.KeyDown(sender, e);
        }
    }
}
