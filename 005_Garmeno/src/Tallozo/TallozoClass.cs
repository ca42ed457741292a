using System;
using System.Data;
using System.Windows.Forms;
using Garmeno.Base;
using Garmeno.Bolti;
using Garmeno.PDACommon;

namespace Garmeno.Tallozo
{
    /// <summary>
    /// Browser of the search hits (Program.sqlselect). The chosen row closes the browser and the
    /// search screen and goes to the document screen that asked: a partner code to the header, an
    /// article's code to the code entry screen.
    /// </summary>
    public class TallozoClass : BusinessObject
    {
        private ucTallozo visualcontrol;
        private BusinessObject fej;

        public ucTallozo VisualControl
        {
            get { return visualcontrol; }
            set { visualcontrol = value; }
        }

        public override BaseControl CreateVisualControl()
        {
            VisualControl = (ucTallozo)Program.ControlManager.CreateControl("ucTallozo");
            VisualControl.Title = "Találatok";
            return VisualControl;
        }

        public void TallozoClass2(BusinessObject fej)
        {
            this.fej = fej;
            VisualControl.ucTallozo2(Program.sqlselect, fej == null ? null : fej.BaseControl);
            VisualControl.ucInit();
        }

        public override void Tovabb_Click(object sender, EventArgs e)
        {
            CikkLista valasztott = VisualControl.bindingSource1.Current as CikkLista;
            if (valasztott == null)
                return;
            // The browser and the search screen under it both close.
            Program.ControlManager.CloseControl();
            Program.ControlManager.CloseControl();

            if (fej is RendFejClass)
                (fej as RendFejClass).PartnerBeir(valasztott.kod);
            else if (fej is KodBeolvasClass)
            {
                KodBeolvasClass kb = fej as KodBeolvasClass;
                string kod = valasztott.kod;
                // The code screen looks articles up by their codes, so one code of the article is
                // entered.
                Program.Database.Open();
                try
                {
                    using (IDbCommand cmd = Program.Database.CreateCommand("SELECT kod FROM cikk_kod WHERE cikk_id=@cikk_id"))
                    {
                        cmd.Parameters.Add(Program.Database.AddParameter("@cikk_id", valasztott.tetel_id));
                        object o = cmd.ExecuteScalar();
                        if (o != null && o != DBNull.Value)
                            kod = Convert.ToString(o);
                    }
                }
                finally
                {
                    Program.Database.Close();
                }
                kb.VisualControl.KodTextbox.Text = kod;
                kb.Kodbeolvas();
            }
        }

        public override void KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                Tovabb_Click(null, null);
            }
            base.KeyPress(sender, e);
        }
    }
}
