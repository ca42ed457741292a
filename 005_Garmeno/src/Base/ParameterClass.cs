/*
 * Shows the current application settings from the Parameter singleton on the ParameterControl
 * screen. Init copies each setting into its check box or label. In this class, values flow only
 * from the settings into the controls.
 */
using Garmeno.PDACommon;

namespace Garmeno.Base
{
    class ParameterClass : BusinessObject
    {
        private ParameterControl visualcontrol;
        public ParameterClass()
        {
        }

    	public ParameterControl VisualControl
    	{
    		get { return visualcontrol; }
    		set { visualcontrol = value; }
    	}

        public override BaseControl CreateVisualControl()
        {
            return VisualControl = (ParameterControl)Program.ControlManager.CreateControl("ParameterControl");
        }

        public override void Init(BaseControl bc, object[] initparm)
        {
            base.Init(bc, initparm);
            // The two enum settings become check boxes: checked only when the quantity mode is
            // Hozzaad, and when the change mode is kerdez.
            VisualControl.HozzaadCheckBox.Checked = Parameter.Instance.mennyiseg_modositas == Parameter.modositas_tipus.Hozzaad;
            VisualControl.KerdezCheckBox.Checked = Parameter.Instance.modositas == Parameter.modositas_kerdes.kerdez;
            VisualControl.EarbekerCheckBox.Checked = Parameter.Instance.egysegar_bekeres;
            VisualControl.DatumbekerCheckBox.Checked = Parameter.Instance.datum_bekeres;
            VisualControl.EICheckBox.Checked = Parameter.Instance.ikerleltar;
            // Numeric settings are shown as plain text in labels, not as editable boxes.
            VisualControl.TizedesLabel.Text = Parameter.Instance.mennyiseg_tizedes.ToString();
            VisualControl.ArchivNap.Text = Parameter.Instance.archiv_nap.ToString();
            VisualControl.CegnevLabel.Text = Parameter.Instance.ceg;
            VisualControl.PSIONCheckbox.Checked = Parameter.Instance.psion;
            VisualControl.EgysegarFelkinal.Checked = Parameter.Instance.egysegar_felkinalas;
            VisualControl.Beszar.Checked = Parameter.Instance.besz_ar_bekeres;
			VisualControl.Elsotetelhez.Checked = Parameter.Instance.besz_rend_elsore;
            VisualControl.Tobbet.Checked = Parameter.Instance.tobbet_bevetelezhet;
        }
    }
}
