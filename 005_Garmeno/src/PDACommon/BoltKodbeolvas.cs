/*
 * A code-entry screen whose button clicks go straight to the KodBeolvasClass held in Business,
 * while its checkbox sets a shared static flag.
 */
using System;
using Garmeno.Base;
using XmlUtils.XmlControl;
using Garmeno.Bolti;
using OpusControls;
using System.Windows.Forms;

namespace Garmeno.PDACommon
{
    public partial class BoltKodbeolvas : BaseControl
    {
        /// <summary>
        /// Static, so one value is shared by every instance; only the checkbox handler below sets
        /// it.
        /// </summary>
        public static bool gyors = false;
        
        public BoltKodbeolvas()
        {
            InitializeComponent();
        }
        private void Billentyuzet_Click(object sender, System.EventArgs e)
        {
            (Business as KodBeolvasClass).Billentyuzet(true);
        }

        private void Tarol_Click(object sender, EventArgs e)
        {
            (Business as KodBeolvasClass).Tarol();
        }

        private void chkGyors_CheckStateChanged(object sender, EventArgs e)
        {
            gyors = chkGyors.Checked;
        }

    }
}
