using System;
using System.Windows.Forms;

using Dravovik;
using OpusControls;

namespace Garmeno.Base
{
    /// <summary>
    /// Absztrakt üzleti objektum.
    /// </summary>
    abstract public class BusinessObject
    {
        /// <summary>
        /// Defaults to false until Enabled is set.
        /// </summary>
        bool fEnabled;
        /// <summary>
        /// Stays null until BaseControl is assigned, because the base Init ignores its bc argument.
        /// </summary>
        BaseControl fBaseControl;

        /// <summary>
        /// Az üzleti objektum letiltott állapotban van-e.
        /// </summary>
        public bool Enabled
        {
            get
            {
                return fEnabled;
            }
            set
            {
                fEnabled = value;
            }
        }

        /// <summary>
        /// Az üzleti objektum inicializáló eljárása.
        /// </summary>
        /// <param name="bc">a vezérlőelem, amelyhez ez az üzleti objektum tartozik</param>
        /// <param name="initparm">paraméterek</param>
        public virtual void Init(BaseControl bc, object[] initparm)
        {
        }

        /// <summary>
        /// Visszaadja az üzleti objektumhoz tartozó vezérlőelemet.
        /// </summary>
        public BaseControl BaseControl
        {
            get
            {
                return fBaseControl;
            }
            set
            {
                fBaseControl = value;
            }
        }

        /// <summary>
        /// A vissza gomb megnyomásához rendelt esemény eljárása.
        /// Alapesetben a ControlManager.CloseControl() metódussal visszatérünk a meghívó control-ba.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public virtual void Vissza_Click(object sender, EventArgs e)
        {
            // Both the back button and Escape end up here, returning to the previous screen.
            Program.ControlManager.CloseControl();
        }

        /// <summary>
        /// A tovább gomb megnyomásához rendelt esemény eljárása.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public virtual void Tovabb_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Az egyéb gomb megnyomásához rendelt esemény eljárása.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public virtual void Egyeb_Click(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Az egyeb2 gomb megnyomásához rendelt esemény eljárása.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public virtual void Egyeb2_Click(object sender, System.EventArgs e)
        {
        }


        public virtual void KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            
            if (e.KeyCode == Keys.Escape) 
            {
                // Handled is set before the screen closes so the Escape key is not processed any
                // further. The scan-key branch leaves Handled unset.
                e.Handled = true;
                // Escape calls Vissza_Click with null sender and args, so overrides of
                // Vissza_Click must accept nulls and also change what Escape does.
                Vissza_Click(null, null);
            }
            else if ((int)e.KeyCode == 134)
            {
                // When IsScanOrCamera is 0 the laser scanner is started. Any other value starts a
                // camera capture instead.
                if (GlobalCache.Instance.IsScanOrCamera == 0)
                    GlobalCache.Instance.BarcodeMgr.Scanning();
                else
                    GlobalCache.Instance.BarcodeMgr.ScanImage();
            }
           
            
        }
        /// <summary>
        /// Billentyűleütés kezelése.
        /// </summary>
        /// <param name="sender"> Küldő</param>
        /// <param name="e"> Esemény paraméterei</param>
        public virtual void KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            
        }

        /// <summary>
        /// A vezérlő hívja meg, ha a vezérlő megjelenítési állapota megváltozott.
        /// </summary>
        /// <param name="visible">megjelenítési állapot</param>
        public virtual void VisibleChange(bool visible)
        {
        }

        /// <summary>
        /// A vezérlő hívja meg, ha a vonalkód olvasó beolvasott egy kódot.
        /// </summary>
        /// <param name="barcode">beolvasott kód</param>
        public virtual void BarcodeRead(string barcode)
        {
        }

        /// <summary>
        /// Létrehozza az üzleti objektumhoz tartozó vezérlőelemet.
        /// </summary>
        public virtual BaseControl CreateVisualControl()
        {
            // The base object has no screen. A subclass that needs one overrides this method.
            return null;
        }

        public enum statusz
        {
            NONE = 0,
            UJ = 1,
            MODOSIT = 2,
            MEGTEKINT = 3
        }

        public virtual void SetBinding()
        {
        }

        public virtual void OnClose()
        {
        }
        public virtual void OnOpen()
        {
        }
    }
}
