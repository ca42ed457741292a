/*
 * Shows summary figures on a TorzsInfo control and offers two ways to delete every row of
 * tetel_sars, tetel and fej. CreateVisualControl must run before Init, because Init writes into
 * the control that CreateVisualControl stores in VisualControl. Init fills three labels with row
 * counts from Partner, Cikk and Cikk_kod and a fourth with the registry value utolso_atvetel,
 * under a wait cursor. Egyeb_Click and Egyeb2_Click share the same two confirmations and the same
 * delete sequence. They differ only when fej has rows with nyitas_datuma set and lezarva null:
 * Egyeb_Click refuses, while Egyeb2_Click asks once more and continues on Yes.
 */
using System;
using Garmeno.PDACommon;
using Garmeno.Database;
using System.Windows.Forms;
using Garmeno;
using System.Data;
using Microsoft.Win32;

namespace Garmeno.Base
{
    class TorzsInfoClass:BusinessObject
    {
        TorzsInfo visualcontrol;

        public TorzsInfo VisualControl
        {
            get { return visualcontrol; }
            set { visualcontrol = value; }
        }

        /// <summary>
        /// A vezérlőt létrehozó eljárás
        /// </summary>
        public override BaseControl CreateVisualControl()
        {
            // Stores the created control in VisualControl before returning it, so Init can find
            // it; the as cast yields null if the manager returns anything other than a TorzsInfo.
            return VisualControl = Program.ControlManager.CreateControl("TorzsInfo") as TorzsInfo; ;
        }

        /// <summary>
        /// Kezdőkiiratás.
        /// </summary>
        public override void Init(BaseControl bc, object[] initparm)
        {
            // Cursor.Show followed by Application.DoEvents lets the wait cursor paint before the
            // blocking queries start.
            Cursor.Current = Cursors.WaitCursor;
            Cursor.Show();
            Application.DoEvents();
            // Any exception from the queries or the registry read is caught without a message, so
            // labels set before the failure keep their new text and the rest stay as they were;
            // the finally restores the default cursor on every path.
            try
            {
                // ExecuteScalar returns the count as an object and Convert.ToString turns it into
                // label text, e.g. a count of 12 shows as "12".
                VisualControl.Partner.Text = Convert.ToString(Program.Database.ExecuteScalar("SELECT COUNT(id) FROM Partner"));
                VisualControl.Cikk.Text = Convert.ToString(Program.Database.ExecuteScalar("SELECT COUNT(id) FROM Cikk"));
                VisualControl.CikkKod.Text = Convert.ToString(Program.Database.ExecuteScalar("SELECT COUNT(id) FROM Cikk_kod"));
                // The subkey is opened under HKEY_LOCAL_MACHINE with the writable flag set, though
                // only a read of utolso_atvetel follows.
                RegistryKey rk = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Garmeno", true);
                object obj = rk.GetValue("utolso_atvetel");
                // A missing value gives an empty label rather than the text of a null.
                VisualControl.Utolso.Text = obj == null ? string.Empty : Convert.ToString(obj);
            }
            catch
            { }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        public override void Egyeb2_Click(object sender, EventArgs e)
        {
            // Counts fej rows that have nyitas_datuma but no lezarva; a DBNull result skips the
            // extra question.
            object obj = Program.Database.ExecuteScalar("SELECT COUNT(*) FROM fej WHERE nyitas_datuma IS NOT NULL AND lezarva IS NULL");
            if (obj != DBNull.Value && Convert.ToInt32(obj) > 0)
            {
                // Only Yes continues; any other answer returns with no data deleted.
                if (!(MessageClass.ShowMessage("Van lezáratlan bizonylat! Biztosan folytatja?", "TÖRLÉS", MessageBoxButtons.YesNo) == DialogResult.Yes))
                    return;
            }

            // Two further Yes answers are required before anything is deleted.
            if (MessageClass.ShowMessage("Biztosan törli az összes rögzítést?", "TÖRLÉS", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (MessageClass.ShowMessage("A törölt adatok nem állíthatók vissza! Biztosan folytatja?", "TÖRLÉS", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Program.Database.Open();
                    try
                    {
                        // Deletes run in the order tetel_sars, tetel, fej; on an exception its
                        // full text is shown and the method returns before the success message,
                        // and the finally closes the database on both paths.
                        Program.Database.ExecSQL("DELETE FROM tetel_sars");
                        Program.Database.ExecSQL("DELETE FROM tetel");
                        Program.Database.ExecSQL("DELETE FROM fej");
                    }
                    catch (Exception ex)
                    {
                        MessageClass.ShowMessage("Váratlan hiba miatt a törlés nem sikerült!\r\n" + ex.ToString());
                        return;
                    }
                    finally
                    {
                        Program.Database.Close();
                    }
                    MessageClass.ShowMessage("A törlés sikeresen lefutott!");

                }
            }
        }

        public override void Egyeb_Click(object sender, EventArgs e)
        {
            // Here any open fej row blocks the deletion outright, with no option to continue.
            object obj = Program.Database.ExecuteScalar("SELECT COUNT(*) FROM fej WHERE nyitas_datuma IS NOT NULL AND lezarva IS NULL");
            if (obj != DBNull.Value && Convert.ToInt32(obj) > 0)
            {
                MessageClass.ShowMessage("Van lezáratlan bizonylat! A törlés nem hajtható végre");
                return;
            }

            if (MessageClass.ShowMessage("Biztosan törli az összes rögzítést?", "TÖRLÉS", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (MessageClass.ShowMessage("A törölt adatok nem állíthatók vissza! Biztosan folytatja?", "TÖRLÉS", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Program.Database.Open();
                    try
                    {
                        Program.Database.ExecSQL("DELETE FROM tetel_sars");
                        Program.Database.ExecSQL("DELETE FROM tetel");
                        Program.Database.ExecSQL("DELETE FROM fej");
                    }
                    catch (Exception ex)
                    {
                        MessageClass.ShowMessage("Váratlan hiba miatt a törlés nem sikerült!\r\n" + ex.ToString());
                        return;
                    }
                    finally
                    {
                        Program.Database.Close();
                    }
                    MessageClass.ShowMessage("A törlés sikeresen lefutott!");

                }
            }
        }
    }
}
