/*
 * Dialog for opening an inventory. The constructor loads the current settings from the
 * XmlPropertiesManager into the controls. btnNyitas_Click checks the dates and writes every value
 * back before closing with OK, while Cancel writes nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using XmlUtils.XmlProperties;

namespace Leltar3000
{
    /// <summary>
    /// Leltár nyitása: a bolt neve (11), a fordulónap (1012), az érvényesség vége (1013) és a
    /// leltár köreinek száma (1014: 1 = csak elsődleges, 2 = elsődleges és iker). Megnyitáskor a
    /// leltár zárolása (1019) feloldódik; OK után a hívó a paraméterekből újraépíti a menüt.
    /// </summary>
    public class frmNyitas : C1.Win.C1Ribbon.C1RibbonForm
    {
        private XmlPropertiesManager prop;
        internal TextBox txtBolt;
        internal DateTimePicker dtFordulonap;
        internal DateTimePicker dtErvenyes;
        internal RadioButton rbEgykoros;
        internal RadioButton rbKetkoros;
        private C1.Win.C1Input.C1Button btnNyitas;
        private C1.Win.C1Input.C1Button btnMegsem;

        public frmNyitas(XmlPropertiesManager _prop)
        {
            prop = _prop;
            InitializeComponent();
            // s is reset before each read, so a read that leaves it untouched gives an empty text
            // or today's date instead of the previous parameter's value.
            string s = string.Empty;
            prop.GetParamValue(11, ref s);
            txtBolt.Text = s;
            DateTime d;
            s = string.Empty;
            prop.GetParamValue(1012, ref s);
            dtFordulonap.Value = DateTime.TryParse(s, out d) ? d : DateTime.Today;
            s = string.Empty;
            prop.GetParamValue(1013, ref s);
            dtErvenyes.Value = DateTime.TryParse(s, out d) ? d : DateTime.Today;
            s = string.Empty;
            prop.GetParamValue(PropertyName.TIPUS, ref s);
            // Only the exact text "2" selects two rounds; any other value, or none, falls back to
            // one round.
            rbKetkoros.Checked = s == "2";
            rbEgykoros.Checked = !rbKetkoros.Checked;
        }

        private void InitializeComponent()
        {
            this.txtBolt = new TextBox();
            this.dtFordulonap = new DateTimePicker();
            this.dtErvenyes = new DateTimePicker();
            this.rbEgykoros = new RadioButton();
            this.rbKetkoros = new RadioButton();
            this.btnNyitas = new C1.Win.C1Input.C1Button();
            this.btnMegsem = new C1.Win.C1Input.C1Button();
            this.SuspendLayout();
            int y = 12;
            foreach (var p in new Tuple<string, Control>[] { Tuple.Create("Bolt:", (Control)txtBolt),
                Tuple.Create("Fordulónap:", (Control)dtFordulonap), Tuple.Create("Érvényes:", (Control)dtErvenyes) })
            {
                this.Controls.Add(new Label { Text = p.Item1, Location = new Point(12, y + 3), Size = new Size(90, 17) });
                p.Item2.Location = new Point(105, y);
                p.Item2.Size = new Size(200, 20);
                this.Controls.Add(p.Item2);
                y += 28;
            }
            this.dtFordulonap.Format = this.dtErvenyes.Format = DateTimePickerFormat.Short;
            this.rbEgykoros.Text = "Egykörös (csak elsődleges)";
            this.rbEgykoros.Location = new Point(105, y);
            this.rbEgykoros.Size = new Size(200, 20);
            this.rbKetkoros.Text = "Kétkörös (elsődleges és iker)";
            this.rbKetkoros.Location = new Point(105, y + 22);
            this.rbKetkoros.Size = new Size(200, 20);
            this.btnNyitas.Location = new Point(105, y + 54);
            this.btnNyitas.Size = new Size(95, 28);
            this.btnNyitas.Text = "Nyitás";
            this.btnNyitas.Click += new EventHandler(this.btnNyitas_Click);
            this.btnMegsem.Location = new Point(210, y + 54);
            this.btnMegsem.Size = new Size(95, 28);
            this.btnMegsem.Text = "Mégsem";
            this.btnMegsem.DialogResult = DialogResult.Cancel;
            this.CancelButton = this.btnMegsem;
            this.ClientSize = new Size(320, y + 94);
            this.Controls.Add(this.rbEgykoros);
            this.Controls.Add(this.rbKetkoros);
            this.Controls.Add(this.btnNyitas);
            this.Controls.Add(this.btnMegsem);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Leltár nyitása";
            this.ResumeLayout(false);
        }

        private void btnNyitas_Click(object sender, EventArgs e)
        {
            // Only the date parts are compared, so equal days pass. On failure nothing is saved
            // and the form stays open.
            if (dtErvenyes.Value.Date < dtFordulonap.Value.Date)
            {
                MessageBox.Show("Az érvényesség vége nem lehet a fordulónap előtt!", "Leltár nyitása");
                return;
            }
            prop.SetParamValue(11, txtBolt.Text);
            // Dates are stored as yyyy-MM-dd, a form that DateTime.TryParse in the constructor
            // reads back.
            prop.SetParamValue(1012, dtFordulonap.Value.ToString("yyyy-MM-dd"));
            prop.SetParamValue(1013, dtErvenyes.Value.ToString("yyyy-MM-dd"));
            prop.SetParamValue(PropertyName.TIPUS, rbKetkoros.Checked ? "2" : "1");
            prop.SetParamValue((int)Prop.Property.LELTAR_NYITVA, "0");
            this.DialogResult = DialogResult.OK;
        }
    }
}
