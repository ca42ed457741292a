/*
 * Item entry control laid out by the designer, whose only code reformats the date typed into Datum
 * when that box is validated.
 */
using System;
using System.ComponentModel;

namespace Garmeno.PDACommon
{
    public partial class BoltTetelEgyeb : Garmeno.Base.BaseControl
    {
        public BoltTetelEgyeb()
        {
            InitializeComponent();
        }

        private void Datum_Validating(object sender, CancelEventArgs e)
        {
            // MMDD and YYMMDD are completed to YYYYMMDD, then written as YYYY.MM.DD
            string ev = DateTime.Today.Year.ToString();
            // The checks run in sequence, so 0315 becomes YYYY0315 and the last check then dots
            // it. Text of any other length, including text that is already dotted, stays as typed.
            if (Datum.Text.Length == 4)
                Datum.Text = ev + Datum.Text;
            if (Datum.Text.Length == 6)
                Datum.Text = ev.Substring(0, 2) + Datum.Text;
            if (Datum.Text.Length == 8)
                Datum.Text = Datum.Text.Substring(0, 4) + "." + Datum.Text.Substring(4, 2) + "." + Datum.Text.Substring(6);
        }
    }
}
