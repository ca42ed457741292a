/*
 * A Windows Forms control for entering the counted quantity of one inventory item. TetelArticle
 * fills the display labels from an article row and the user types a quantity. Enter or the Tovább
 * button runs CheckAndSave, while Esc or Vissza goes back through Visszater. Input may be a single
 * sum such as 3+2, which CheckStringSum reduces to one number before the whole-number and size
 * checks. The owning PCMINI_Leltar window (ablak) supplies the current item row, message dialogs
 * and layout switching, and it performs the save.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

using Ascend;
using ZaltaNix.Inputs;

namespace Leltar3000
{
    public partial class ucMINI_Leltartetel : ucPDA_Alap
    {
        /// <summary>
        /// The owning window; only the constructor that takes it sets it, and the save, message and
        /// navigation paths all dereference it.
        /// </summary>
        protected PCMINI_Leltar ablak;

        public int UtolsoTetelId = -1; // az utoljára mentett tétel azonosítója

        public bool Hozzaad = false;

        /// <summary>
        /// Read once at construction from the current culture, the same culture Convert.ToDecimal
        /// uses when it parses the typed text.
        /// </summary>
        private string _sDecimalSeperator = System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;

        public ucMINI_Leltartetel()
        {
            InitializeComponent();
            ParentLayout = PDA_Layout.LeltarTetel;
        }

        public ucMINI_Leltartetel(PCMINI_Leltar abl)
        {
            InitializeComponent();
            ParentLayout = PDA_Layout.LeltarTetel;
            ablak = abl;
        }

        public void ClearScreen()
        {
            this.labelKod.Text = "";
            this.labelNev.Text = "";
            this.lboxFogyAr.Text = "";
            this.lboxAkcAr.Text = "";
            this.labelME.Text = "";
            this.tbMennyiseg.Text = "";
        }

        /// <summary>
        /// Checks run in order: the sum must parse, an EGESZ value of "1" on the row demands a
        /// whole number, and the result may not exceed 9999999. A failed check returns focus to the
        /// textbox without writing MENNYISEG.
        /// </summary>
        public void CheckAndSave()
        {
            bool Ok = true;
            DataRow drNew = ablak.CurrentTetelRow;
            string sCheckString = CheckStringSum(this.tbMennyiseg.Text);
            Ok = sCheckString != "-1";

            if (Ok)
            {
                if ( drNew["EGESZ"]!=DBNull.Value )
                {
                    if (drNew["EGESZ"].ToString().Equals("1") && !CheckWholeNumber(sCheckString))
                    {
                        Ok = false;
                        ablak.Valasztas("Csak egész számot lehet begépelni!", "Rendben", "");
                    }
                }
                // Replaces the typed expression with its computed value, so 3+2 shows as 5 before
                // it is converted again below.
                if (Ok)
                    this.tbMennyiseg.Text = sCheckString;
            }

            if (Ok)
            {
                if (System.Convert.ToDecimal(this.tbMennyiseg.Text) > 9999999)
                {
                    ablak.Valasztas("A begépelt szám túl hosszú ", "Rendben", "");
                    tbMennyiseg.Focus();
                }
                else
                {
                    try
                    {
                        drNew["MENNYISEG"] = System.Convert.ToDecimal(this.tbMennyiseg.Text);
                        // UtolsoTetelId is updated before TetelSave, so it already holds the new
                        // ID if the save throws.
                        UtolsoTetelId = System.Convert.ToInt32(drNew["ID"]);
                        ablak.TetelSave();
                    }
                    catch (Exception e)
                    {
                        ablak.Valasztas("A begépelt szám túlcsordulást okozza!\r\n" + e.Message, "Rendben", "");
                        tbMennyiseg.Focus();
                    }
                }
            } else
                this.tbMennyiseg.Focus();
        }

        private void Visszater()
        {
            ClearScreen();
            // Items being corrected (Javit) return to the item browser; otherwise control goes
            // back to article entry.
            if (ablak.Tetel == TetelAllapot.Javit)
                ablak.SetLayout(PDA_Layout.TetelTallozo, ablak.Tetel);
            else
                ablak.SetLayout(PDA_Layout.CikkBekeres, ablak.Tetel);
        }

        private void button_Click(object sender, EventArgs e)
        {
            if (sender == this.buttonVissza)
            {
                Visszater();
            }
            else if (sender == this.buttonTovabb)
            {
                CheckAndSave();
            }
        }

        /// <returns>A kiszámolt mennyiség, hiba esetén "-1".</returns>
        public string CheckStringSum(string sInput)
        {
            // Characters before the first plus go to sb1 and those after it go to sb2; any other
            // character, including a second plus, is dropped. A plus that arrives while sb1 is
            // still empty leaves szam1 empty, so "+5" parses as 5. For example, with a comma
            // separator "3,5+2" gives szam1 "3,5", szam2 "2" and the result "5,5"; "3+" gives "3",
            // and empty input keeps "-1".
            StringBuilder sb1 = new StringBuilder("");
            StringBuilder sb2 = new StringBuilder("");
            string sMainsInput = sInput.Trim();
            string szam1 = "";
            string szam2 = "";
            string sRes = "-1";
            int i;
            string sChar;

            for (i = 1; i <= sMainsInput.Length; i++)
            {
                sChar = sMainsInput.Substring(i - 1, 1);
                if (("0123456789" + _sDecimalSeperator).Contains(sChar) && szam1.Equals(""))
                    sb1.Append(sChar);
                else if ("+".Equals(sChar) && szam1.Equals(""))
                {
                    szam1 = sb1.ToString();
                }
                else if (("0123456789" + _sDecimalSeperator).Contains(sChar) && !"".Equals(szam1))
                {
                    sb2.Append(sChar);
                }
            }

            if (sb1.Length > 0 && "".Equals(szam1))
                szam1 = sb1.ToString();
            if (sb2.Length > 0)
                szam2 = sb2.ToString();

            // A part with two decimal separators or a lone separator makes ToDecimal throw; any
            // exception here shows a message and yields "-1".
            try
            {
                if (!"".Equals(szam1) && !"".Equals(szam2))
                {
                    sRes = (System.Convert.ToDecimal(szam1) + System.Convert.ToDecimal(szam2)).ToString();
                }
                else if (!"".Equals(szam1))
                {
                    sRes = System.Convert.ToDecimal(szam1).ToString();
                }
            }
            catch (Exception e)
            {
                ablak.Valasztas("Szám túlcsordulás!\r\n" + e.Message, "Rendben", "");
                sRes = "-1";
            }

            return sRes;
        }

        public bool CheckWholeNumber(string sInput)
        {
            // A fractional part makes the floor smaller than the value: 2.5 floors to 2 and
            // returns false, while 4 floors to 4 and returns true.
            if (decimal.Floor(System.Convert.ToDecimal(sInput)) < System.Convert.ToDecimal(sInput))
                return false;
            else
                return true;
        }

        public void TetelArticle(DataRow tRow)
        {
            // Only the display labels are filled; the quantity box keeps whatever text it already
            // holds.
            this.labelKod.Text = tRow["CIKKSZAM"].ToString();
            this.labelNev.Text = tRow["NEV"].ToString();
            this.lboxFogyAr.Text = tRow["EAR_BRUTTO"].ToString();
            this.lboxAkcAr.Text = tRow["EAR_AKCIOS"].ToString();
            this.labelME.Text = tRow["AZON_ME"].ToString();
        }

        public void ucPDA_Leltartetel_KeyDown(object sender, KeyEventArgs e)
        {
            // Return and Escape are marked handled so that they act only as save and back.
            if (e.KeyData == Keys.Return)
            {
                e.Handled = true;
                CheckAndSave();
            }
            else if (e.KeyData == Keys.Escape)
            {
                e.Handled = true;
                Visszater();
            }
            else if (e.KeyData == Keys.Oemplus && sender == this.tbMennyiseg )
            {
                // A second plus is swallowed so the box holds at most one sum.
                if (this.tbMennyiseg.Text.Trim().Contains("+"))
                    e.Handled = true;
            }
        }

        private void ucPDA_Leltartetel_Enter(object sender, EventArgs e)
        {
            // The headers are refreshed each time the control gains focus, since the mode,
            // inventory and location come from the owning window's current state.
            this.lfejlUzemmod.Text = ablak.TAllapot2String();
            this.lfejlMuvelet.Text = string.Format("Lelt.: {0}, Tárh.: {1}, Mennyiség megadása", ablak.sEI, ablak.sTarhely);
        }

        private void tbMennyiseg_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows only digits, the culture's decimal separator, backspace and plus. Pasted text
            // does not raise KeyPress, so CheckStringSum still drops any other characters.
            if (!Char.IsNumber(e.KeyChar) && !e.KeyChar.ToString().Equals(this._sDecimalSeperator) && e.KeyChar!='\b' && e.KeyChar!='+' )
                e.Handled = true;
            // Rejects a second decimal separator when the text already contains one.
            if (e.KeyChar.ToString().Equals(this._sDecimalSeperator) && tbMennyiseg.Text.Trim().Contains(this._sDecimalSeperator))
                e.Handled = true;
        }
    }
}
