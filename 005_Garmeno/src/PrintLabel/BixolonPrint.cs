/*
 * Finds Bluetooth printers and prints one product label on the first one found. initBT creates a
 * static Bluetooth instance once, subscribes to discovery notifications and seeds the static
 * device list. NyomtatoKereses empties the list and restarts discovery, and it needs initBT to
 * have run first. RemoteDevices_RefreshNotify pairs newly found "spp" devices and appends them.
 * CimkePrint opens the first listed device, takes its price and layout from the first KOD row,
 * checks printer status, then draws the visible barcode and text items in page mode.
 * UpdateUIHandler gets true when a device is listed and false when the list empties or no printer
 * can be reached.
 */
using System;
using System.Collections.Generic;
using System.Text;
using XmlUtils;
using Garmeno.Base;
using Garmeno.Database;
using System.Diagnostics;
using Symbol.WPAN.Bluetooth;
using System.Windows.Forms;
using System.Data;
using PrintLabel;

namespace Garmeno.PrintLabel
{
    public class BixolonPrint : PrintBase
    {
        /// <summary>
        /// Static field, so every BixolonPrint instance shares one Bluetooth object, created on the
        /// first initBT call.
        /// </summary>
        private static Bluetooth m_Bluetooth = null;
        /// <summary>
        /// Candidate printers. Each add is guarded by Contains, so the list holds no duplicates,
        /// and CimkePrint only ever uses element 0.
        /// </summary>
        private static List<RemoteDevice> devices = new List<RemoteDevice>();
        public void initBT()
        {
            // The null guard means only the first call does any work. The event handler is
            // therefore attached once, and a second subscription would make every notification
            // pair and add devices twice.
            if (m_Bluetooth == null)
            {
                m_Bluetooth = new Bluetooth();
                m_Bluetooth.Enable();
                m_Bluetooth.RemoteDevices.RefreshNotify += new RemoteDevices.RefreshNotifyEventHandler(RemoteDevices_RefreshNotify);
                // Seeds the list from devices the stack already knows. Unlike discovery, this loop
                // applies no "spp" name filter, and it signals true once per known device even
                // when that device is already listed.
                for (int i = 0; i < m_Bluetooth.RemoteDevices.Length; i++)
                {
                    if (UpdateUIHandler != null)
                        UpdateUIHandler(true);
                    if(!devices.Contains(m_Bluetooth.RemoteDevices[i]))
                        devices.Add(m_Bluetooth.RemoteDevices[i]);                        
                }
            }
        }
        public void NyomtatoKereses()
        {
            if (UpdateUIHandler != null)
                UpdateUIHandler(false);
            devices.Clear();
            // Cancels any refresh still in progress before starting a fresh one. Results arrive
            // asynchronously through RemoteDevices_RefreshNotify.
            m_Bluetooth.RemoteDevices.RefreshCancel();
            m_Bluetooth.RemoteDevices.Refresh();
        }
        void RemoteDevices_RefreshNotify(object sender, Symbol.WPAN.Bluetooth.RefreshNotifyEventArgs eRefreshNotifyEventArg)
        {
            // Shows the wait cursor only while the status is In_Progress or Service_Query. Every
            // other status restores the default cursor.
            if (eRefreshNotifyEventArg.Status == RefreshStatus.In_Progress || eRefreshNotifyEventArg.Status == RefreshStatus.Service_Query)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            }
            else
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
            if (eRefreshNotifyEventArg.Status == RefreshStatus.Device_Found)
            {
                // When the reported device is new, the loop scans every device the sender holds,
                // not only the reported one. One notification can therefore pair and add several
                // printers.
                if (!devices.Contains(eRefreshNotifyEventArg.RemoteDevice))
                {

                    for (int i = 0; i < (sender as RemoteDevices).Length; i++)
                    {
                        // Matching is case-insensitive: a name such as "Label-SPP" lowers to
                        // "label-spp", which contains "spp".
                        if ((sender as RemoteDevices)[i].Name.ToLower().Contains("spp") && 
                            !devices.Contains((sender as RemoteDevices)[i]))
                        {
                            // A device is added only after Pair succeeds. A pairing exception is
                            // only traced, and the loop moves on to the next device.
                            try
                            {
                                (sender as RemoteDevices)[i].Pair("0000");
                                devices.Add((sender as RemoteDevices)[i]);
                                if (UpdateUIHandler != null)
                                    UpdateUIHandler(true);
                            }
                            catch (Exception ee)
                            {                               
                                Trace.WriteLine(ee.ToString());
                            }
                            
                        }
                    }
                }
            }
        }
        public override void CimkePrint()
        {
            try
            {
                // This early return and the ones below still pass through the finally block, which
                // closes the printer and restores the cursor.
                if (devices.Count == 0)
                {
                    MessageClass.ShowMessage("Nincs nyomtató csatlakoztatva!");
                    if (UpdateUIHandler != null)
                        UpdateUIHandler(false);
                    return;
                }
                // The port string comes from the first device's local COM port: port 5 gives
                // "COM5:115200". Any non-zero result is treated as a failed open.
                int awnd = BxlPrint.PrinterOpen(string.Format("COM{0}:115200", devices[0].LocalComPort), 1000);
                if (awnd != 0)
                {
                    // After a failed open, the list is emptied and discovery restarted, so a
                    // reachable printer can be found again before the next attempt.
                    devices.Clear();
                    m_Bluetooth.RemoteDevices.Refresh();
                    if (UpdateUIHandler != null)
                        UpdateUIHandler(false);
                    MessageClass.ShowMessage("Nincs nyomtató csatlakoztatva!");
                    return;
                }
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;                
                lab = null;
                // Only the first row of the KOD table feeds the label. An empty table throws here,
                // and the outer catch reports it in a message box.
                DataRow currrow = dbLogic.Ds.Tables["KOD"].Rows[0];
                lab = this.curr_label;

                decimal price;
                // If EAR_ABRUTTO is present and non-zero, it becomes the price. A non-akcios
                // current label that names an akcioscimke code is then swapped for the layout with
                // that kod. Otherwise the price comes from EAR_BRUTTO and the layout stays
                // curr_label; a DBNull there makes the conversion throw into the catch.
                if (currrow["EAR_ABRUTTO"] != null && currrow["EAR_ABRUTTO"] != System.DBNull.Value && Convert.ToDecimal(currrow["EAR_ABRUTTO"]) != 0)
                {
                    price = Convert.ToDecimal(currrow["EAR_ABRUTTO"]);
                    if (!this.curr_label.akcios)
                    {
                        if (this.curr_label.akcioscimke != string.Empty)
                        {
                            // Linear search where the first matching kod wins. If nothing matches,
                            // lab stays the current label.
                            for (int i = 0; i < this.labels.labels.Length; i++)
                            {
                                if (this.curr_label.akcioscimke == this.labels.labels[i].kod)
                                {
                                    lab = this.labels.labels[i];
                                    break;
                                }
                            }
                        }
                    }
                }
                else
                {
                    //akciós, vagy nem, 
                    price = Convert.ToDecimal(currrow["EAR_BRUTTO"]);
                }


                BxlPrint.InitializePrinter();
                if (BxlPrint.CheckPrinter() != 0)
                {
                    MessageClass.ShowMessage("Nyomtató hiba!");
                    return;
                }
                // check the printer status for exceptional conditions                
                int stat = BxlPrint.GetStat();

                // The 0x02 bit is tested before 0x01, so a status of 3 reports the open paper
                // door. Any other non-zero value is shown raw: a status of 4 gives "Nyomtató
                // hibakód: 4".
                if ((stat & 0x02) == 0x02)
                {
                    MessageClass.ShowMessage("Nyitva van \r\na papír ajtó!");
                    return;
                }
                if ((stat & 0x01) == 0x01)
                {
                    MessageClass.ShowMessage("Nincs papír a nyomtatóban!");
                    return;
                }
                if (stat != 0)
                {
                    MessageClass.ShowMessage(string.Format("Nyomtató hibakód: {0}", stat));
                    return;
                }
                // Sets up page mode with a print area equal to the layout's width and height.
                // Items are positioned inside this area and sent out together at the end.
                BxlPrint.SelectMode(lab.lyukas);
                BxlPrint.SelectPageMode(true);
                BxlPrint.SetPrintAreaInPM(0, 0, lab.width, lab.height);
                BxlPrint.SetPrintDirectionInPM(48);
                BxlPrint.SetCharacterSet(16);

                // Only visible items are drawn, and only the "barcode" and "text" types produce
                // output. "image" and "rectangle" items are skipped.
                for (int i = 0; i < lab.items.Length; i++)
                {
                    string s;
                    string q = string.Empty;
                    s = string.Empty;
                    if (lab.items[i].visible)
                    {
                        switch (lab.items[i].type)
                        {
                            case "barcode":
                                // A barcode is printed only for rows whose KTIPUS is "V", using
                                // KKOD as ASCII data. For any other row s stays empty and nothing
                                // is drawn.
                                if (System.Convert.ToString(currrow["KTIPUS"]) == "V")
                                    s = System.Convert.ToString(currrow["KKOD"]);
                                if (s != string.Empty)
                                {
                                    byte[] data = Encoding.ASCII.GetBytes(s);
                                    BxlPrint.SetVerticalPositionInPM(lab.items[i].location.y);
                                    BxlPrint.SetHorizontalPositionInPM(lab.items[i].location.x);
                                    int type = 0;
                                    // The symbology follows the decoder type of the last scanned
                                    // barcode. EAN13, EAN8, UPCA and CODE39 map to their own
                                    // codes, and every other type falls back to 111.
                                    switch (BarcodeClass.lastType)
                                    {
                                        case Symbol.Barcode.DecoderTypes.EAN13:
                                            type = 104;
                                            break;
                                        case Symbol.Barcode.DecoderTypes.EAN8:
                                            type = 103;
                                            break;
                                        case Symbol.Barcode.DecoderTypes.UPCA:
                                            type = 101;
                                            break;
                                        case Symbol.Barcode.DecoderTypes.CODE39:
                                            type = 109;
                                            break;
                                        default:
                                            type = 111;
                                            break;
                                    }
                                    BxlPrint.PrintBarcode(data, type, lab.items[i].size.width, lab.items[i].size.height, 0, 2);

                                }
                                break;
                            case "image":
                                break;
                            case "rectangle":
                                break;
                            case "text":
                                // An item named "tapadog" is drawn only when GONGYOLEG_ID has a
                                // value. Items with any other name are always considered.
                                if ((lab.items[i].name == "tapadog" && currrow["GONGYOLEG_ID"] != null && currrow["GONGYOLEG_ID"] != DBNull.Value) ||
                                    (lab.items[i].name != "tapadog"))
                                {
                                    // The item's value picks the data source. A value matching
                                    // none of the keywords is printed literally.
                                    if (lab.items[i].value == "regi_ar")
                                    {
                                        if (currrow["EAR_BRUTTO"] != null && currrow["EAR_BRUTTO"] != System.DBNull.Value && Convert.ToDecimal(currrow["EAR_BRUTTO"]) != 0)
                                        {
                                            // The old price is rounded to a whole number by the
                                            // "0" format: 1290.4 gives "Régi ár:1290,-Ft". It is
                                            // then left-padded to maxchar when maxchar is
                                            // positive.
                                            s = "Régi ár:" + Convert.ToDecimal(currrow["EAR_BRUTTO"]).ToString("0");
                                            s = s.Replace(",", " ").Replace(".", ",");
                                            s += ",-Ft";
                                            if (lab.items[i].size.maxchar > 0)
                                                s = s.PadLeft(lab.items[i].size.maxchar, ' ');
                                        }
                                    }
                                    else if (lab.items[i].value == "cikknev")
                                        s = Convert.ToString(currrow["NEV"]);
                                    else if (lab.items[i].value == "ar")
                                    {
                                        // Whole-number price: 499.6 rounds to "500,-". This is the
                                        // one value exempt from the maxchar cut below, so a price
                                        // is never shortened.
                                        s = price.ToString("0");
                                        s = s.Replace(",", " ").Replace(".", ",");
                                        s += ",-";
                                        if (lab.items[i].size.maxchar > 0)
                                            s = s.PadLeft(lab.items[i].size.maxchar, ' ');
                                    }
                                    else if (lab.items[i].value == "akc_datum")
                                    {
                                        try
                                        {
                                            // Any conversion failure, such as DBNull dates, leaves
                                            // s empty, so the item is skipped.
                                            s = String.Format("{0:yyyy.MM.dd} - {1:yyyy.MM.dd}", Convert.ToDateTime(currrow["akc_tol"]), Convert.ToDateTime(currrow["akc_ig"]));
                                        }
                                        catch { s = string.Empty; }
                                    }
                                    else if (lab.items[i].value == "menny")
                                    {
                                        // Prefixes three spaces and drops one leading character
                                        // when the result exceeds 6. For example, 2 formats to "
                                        // 2.000" (8 chars) and becomes "  2.000" under a culture
                                        // with '.' decimals, followed by a space and the ME unit.
                                        s = "   " + Convert.ToDecimal(currrow["EAR_BESZER"]).ToString("N3");
                                        if (s.Length > 6)
                                            s = s.Substring(1);
                                        s = s + " " + Convert.ToString(currrow["ME"]);
                                    }
                                    else if (lab.items[i].value == "term")
                                    {
                                        s = "    ";
                                        try
                                        {
                                            // Unit price is price divided by NEV2. Separators are
                                            // then swapped: under en-US, 1000/0.5 gives
                                            // "2,000.00", which becomes "2 000,00 Ft/" plus NEV1.
                                            // If the division or conversion fails, s stays four
                                            // spaces, which is not empty, so the item still prints
                                            // blanks.
                                            s = ((price / Convert.ToDecimal(currrow["NEV2"])).ToString("N2")).Replace(",", " ").Replace(".", ",") + " Ft/" + Convert.ToString(currrow["NEV1"]);
                                        }
                                        catch
                                        {
                                        }
                                    }
                                    else if (lab.items[i].value == "boltnev")
                                    {
                                        s = Garmeno.Parameter.Instance.ceg;
                                    }
                                    else if (lab.items[i].value == "nyomtatva")
                                    {
                                        s = string.Format("Nyom:{0:yyyy.MM.dd}", DateTime.Today);
                                    }
                                    else if (lab.items[i].value == "tapadog")
                                    {
                                        try
                                        {
                                            // The deposit price is formatted with no decimals. A
                                            // DBNull value yields an empty string, so the item is
                                            // skipped.
                                            if (currrow["betet_brutto"] != DBNull.Value && currrow["betet_brutto"] != null)
                                            {
                                                s = string.Format("+Betét ár {0:N0} Ft", currrow["betet_brutto"]);
                                            }
                                            else
                                                s = string.Empty;
                                        }
                                        catch { }
                                    }
                                    else
                                        s = lab.items[i].value;//pl datum string
                                    // This break leaves the switch, so an empty value draws
                                    // nothing for this item.
                                    if (string.IsNullOrEmpty(s))
                                        break;
                                    // Cuts an over-long text to maxchar, then to just before the
                                    // last space at index 1 or higher. With maxchar 10, "Alma
                                    // piros nagy" is cut to "Alma piros", and the space at index 4
                                    // leaves "Alma". If there is no space, the first maxchar
                                    // characters are kept.
                                    if (lab.items[i].size.maxchar != 0 && lab.items[i].value != "ar")
                                    {
                                        if (s.Length > lab.items[i].size.maxchar)
                                        {

                                            int farthest = lab.items[i].size.maxchar - 1;
                                            s = s.Substring(0, lab.items[i].size.maxchar);
                                            for (int j = farthest; j > 0; j--)
                                                if (s.Substring(j, 1) == " ")
                                                {
                                                    q = s.Substring(j + 1);
                                                    s = s.Substring(0, j);
                                                    break;
                                                }
                                        }
                                        
                                    }
                                    // Maps the layout's alignment to the printer's code: Center is
                                    // 1, Far is 2, and Near is 0.
                                    int alignment = 0;
                                    if (lab.items[i].format.Alignment == System.Drawing.StringAlignment.Center)
                                        alignment = 1;
                                    else if (lab.items[i].format.Alignment == System.Drawing.StringAlignment.Far)
                                        alignment = 2;

                                    // FontB sets 1 and FontC sets 16, and bold ORs in 2. FontC
                                    // bold therefore gives 18.
                                    int attr = 0;
                                    if (!string.IsNullOrEmpty(lab.items[i].font.name))
                                    {
                                        if (lab.items[i].font.name == "FontB")
                                            attr = 1;
                                        else if (lab.items[i].font.name == "FontC")
                                            attr = 16;
                                    }
                                    
                                    if (!string.IsNullOrEmpty(lab.items[i].font.style))
                                    {
                                        if (lab.items[i].font.style == "bold")
                                            attr |= 2;
                                    }
                                    BxlPrint.SetVerticalPositionInPM(lab.items[i].location.y);
                                    BxlPrint.SetHorizontalPositionInPM(lab.items[i].location.x);
                                    // The size argument packs xsize into the upper four bits and
                                    // ysize into the lower four: xsize 1 and ysize 1 give 17. A
                                    // ysize above 15 would spill into the xsize bits.
                                    if(!string.IsNullOrEmpty(s))
                                        BxlPrint.PrintText(s, alignment, attr, (lab.items[i].font.xsize * 16) | lab.items[i].font.ysize);
                                }
                                break;
                            default:
                                break;
                        }
                    }
                }
                // Every item has only been placed in the page buffer. These two calls advance the
                // position and print the whole page at once.
                BxlPrint.NextPrintPos();
                BxlPrint.PrintDataInPageMode();
            }
            catch (Exception ex)
            {
                // Any exception from the steps above, such as a missing column or a failed
                // conversion, is reported in a message box and printing stops.
                MessageBox.Show("hiba: \n" + ex.Message);
            }
            finally
            {
                // Runs on every path, including the early returns, so the printer is closed and
                // the cursor reset.
                BxlPrint.PrinterClose();
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
