/*
 * Handles one stock movement document (a FEJ row with its TETEL items) of the type in
 * Program.bevren, such as a transfer or a write-off. SetBinding binds the document number and the
 * warehouse or shop selector to the FEJ table. Init either starts a new header or loads the saved
 * one with its items. The Statusz property switches the screen between new, view and modify modes.
 * Tovabb_Click saves the header and opens the code-scanning screen. Egyeb_Click deletes an empty
 * document, or closes a filled one by writing an export file or running the JSON close.
 * VisibleChange saves the item count when the screen returns, and OnClose removes the bindings.
 */
using System;
using System.Globalization;
using System.Text;
using Garmeno.Base;
using Garmeno.PDACommon;
using Garmeno.Database;
using System.Data;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using XmlUtils;

namespace Garmeno.Bolti
{
    class EgyebMozgasClass : BusinessObject
    {
        private EgyebMozgas visualcontrol;
        public EgyebMozgas VisualControl
        {
            get { return visualcontrol; }
            set { visualcontrol = value; }
        }

        
        statusz _statusz;
        /// <summary>
        /// Hides the base member with new, so code that reaches this object through the base type
        /// uses the base property, not this one. Setting it also updates the screen: the warehouse
        /// selector can be edited only outside MEGTEKINT, and the two extra buttons show only in
        /// MEGTEKINT.
        /// </summary>
        new public statusz Statusz
        {
            get { return _statusz; }
            set
            {
                _statusz = value;
                VisualControl.Raktar.Enabled = _statusz != statusz.MEGTEKINT;
                VisualControl.egyebButton.Visible = VisualControl.egyeb2Button.Visible = _statusz == statusz.MEGTEKINT;
            }
        }

        public override void Init(BaseControl bc, object[] initparm)
        {
            // Sets the status bar text for the known movement codes; any other code leaves the
            // text unchanged.
            switch (Program.bevren)
                   {
                    case "ATEL":
                          Program.ControlManager.SetStatusz("Átadás központi raktárnak");
                          break;
                   case "ATTA":
                          Program.ControlManager.SetStatusz("Átadás társboltnak");
                          break;
                   case "ATVTA":
                          Program.ControlManager.SetStatusz("Átvétel társboltból");
                          break;
                   case "ATST":
                          Program.ControlManager.SetStatusz("Átadás saját készletből");
                          break;
                    case "SELE":
                        Program.ControlManager.SetStatusz("Selejtezés");
                        break;
                    case "KALO":
                          Program.ControlManager.SetStatusz("Termékapadás");
                          break;
                   case "EGYC":
                          Program.ControlManager.SetStatusz("Egyéb csökkenés");
                          break;
                    case "EGYN":
                          Program.ControlManager.SetStatusz("Egyéb növekedés");
                          break;
                   }

            // Counts the TETEL rows already in memory before anything is filled.
            VisualControl.Tetelszam.Text = dbLogic.Ds.Tables["TETEL"].Rows.Count.ToString();
            Program.Database.Open();
            try
            {
                // Because && short-circuits, the database is queried only when no header is in
                // memory. A new header is created only when that query also returns no rows.
                // Otherwise the screen opens in view mode for row 0.
                if (dbLogic.Ds.Tables["FEJ"].Rows.Count == 0 &&
                    Program.Database.Fill("FEJ", Program.bevren, 0) == 0)
                {
                    Statusz = statusz.UJ;
                    VisualControl.bindingSource1.AddNew();
                    VisualControl.bindingSource1.Position = VisualControl.bindingSource1.Count - 1; // the new row; Mono's AddNew leaves the position on the old one
                    (VisualControl.bindingSource1.Current as DataRowView).Row["BIZSZAM"] =
                        (VisualControl.bindingSource1.Current as DataRowView).Row["BIZONYLATSZAM"] =
                        (VisualControl.bindingSource1.Current as DataRowView).Row["ID"] = Program.Database.GetNextID("FEJ");
                    (VisualControl.bindingSource1.Current as DataRowView).Row["NYITAS_DATUMA"] = DateTime.Now;
                    (VisualControl.bindingSource1.Current as DataRowView).Row["TIPUS"] = Program.bevren;
                    (VisualControl.bindingSource1.Current as DataRowView).Row["PDA_KOD"] = PDAInfo.GetDeviceID();
                    (VisualControl.bindingSource1.Current as DataRowView).Row["FEJAZONOSITO"] = Guid.NewGuid().ToString();
                    (VisualControl.bindingSource1.Current as DataRowView).Row["DOLGOZO"] = Program.DolgozoKod;
                    // Preselects the only warehouse when exactly one exists. This is skipped when
                    // parameter 12 is "10" and the type is ATTA or ATVTA, because the selector
                    // then lists shops (see SetBinding).
                    if ((Parameter.Instance.GetValue(12) != "10" || Program.bevren != "ATTA" && Program.bevren != "ATVTA") && dbLogic.Ds.Tables["RAKTAR"].Rows.Count == 1)
                        (VisualControl.bindingSource1.Current as DataRowView).Row["RAKTAR"] = VisualControl.Raktar.SelectedValue = Convert.ToString(dbLogic.Ds.Tables["RAKTAR"].Rows[0]["KOD"]);
                    VisualControl.bindingSource1.ResetBindings(true);
                }
                else
                {
                    Statusz = statusz.MEGTEKINT;
                    // Loads the items of the current header by its ID, so the item count and
                    // closing work on them.
                    Program.Database.Fill("TETEL", dbLogic.Ds.Tables["FEJ"].Rows[0]["ID"]);
                    VisualControl.bindingSource1.ResetBindings(true);
                }
            }
            finally
            {
                // The connection opened above is closed even when a fill or GetNextID throws.
                Program.Database.Close();
            }
            
        }

        public override BaseControl CreateVisualControl()
        {
            return VisualControl = (EgyebMozgas)Program.ControlManager.CreateControl("EgyebMozgas");
        }

        /// <summary>
        /// Init's AddNew and Current work on the FEJ list set up here. BIZSZAM and RAKTAR are the
        /// only bound header fields, and Tovabb_Click writes both explicitly.
        /// </summary>
        public override void SetBinding()
        {
            VisualControl.bindingSource1.DataSource = dbLogic.Ds;
            VisualControl.bindingSource1.DataMember = "FEJ";
            VisualControl.Rendelesszam.DataBindings.Add("Text", VisualControl.bindingSource1, "BIZSZAM");
            VisualControl.Raktar.DataBindings.Add("SelectedValue", VisualControl.bindingSource1, "RAKTAR");
            // The same rule as in Init decides whether the selector offers shops (filled fresh
            // from the database) or warehouses. Either table must have NEV and KOD columns.
            if (Parameter.Instance.GetValue(12) == "10" &&
                (Program.bevren == "ATTA" || Program.bevren == "ATVTA"))
            {
                Program.Database.Fill("BOLT", false);
                VisualControl.Raktar.DataSource = dbLogic.Ds.Tables["BOLT"];
                VisualControl.RaktarLabel.Text = "Bolt:";
            }
            else
            {
                VisualControl.Raktar.DataSource = dbLogic.Ds.Tables["RAKTAR"];
                VisualControl.RaktarLabel.Text = "Raktár:";
            }
            VisualControl.Raktar.DisplayMember = "NEV";
            VisualControl.Raktar.ValueMember = "KOD";

            
        }

        public override void KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter acts as Tovabb only once a warehouse or shop is chosen; otherwise the key
            // passes on to the base handler.
            if (e.KeyChar == (char)Keys.Enter && VisualControl.Raktar.Text != string.Empty)
            {
                e.Handled = true;
                Tovabb_Click(null, null);
            }
            base.KeyPress(sender, e);
        }
        public override void KeyDown(object sender, KeyEventArgs e)
        {
            // Shortcut keys work only in view mode: Right continues, 0 deletes or closes, and 2
            // switches to modify mode.
            if (e.KeyCode == Keys.Right && Statusz == statusz.MEGTEKINT)
            {
                e.Handled = true;
                Tovabb_Click(null, null);
            }
            else if (e.KeyCode == Keys.D0 && Statusz == statusz.MEGTEKINT)
            {
                e.Handled = true;
                Egyeb_Click(null, null);
            }
            else if (e.KeyCode == Keys.D2 && Statusz == statusz.MEGTEKINT)
            {
                e.Handled = true;
                Egyeb2_Click(null, null);
            }
            else if (e.KeyCode == Keys.D2 && Statusz == statusz.MEGTEKINT)
            {
                e.Handled = true;
                Vissza_Click(null, null);
            }

            // The base handler is called even when a shortcut above has already handled the key.
            base.KeyDown(sender, e);
        }

        /// <summary>
        /// Re-enables the selector and hides the extra buttons through the Statusz setter; the next
        /// Tovabb_Click then saves the header.
        /// </summary>
        public override void Egyeb2_Click(object sender, EventArgs e)
        {
            this.Statusz = statusz.MODOSIT;
        }

        public override void Tovabb_Click(object sender, EventArgs e)
        {
            // With no selection the user is kept on this screen, and nothing is saved.
            if (VisualControl.Raktar.Text == string.Empty)
            {
                VisualControl.Raktar.Focus();
            }
            else
            {
                // New and modified headers are saved and the screen returns to view mode. In view
                // mode nothing is written, and the scanning screen is simply opened.
                if (Statusz != statusz.MEGTEKINT)
                {
                    // The bound fields are written explicitly, as EndEdit does not take them on Mono.
                    foreach (Control c in new Control[] { VisualControl.Rendelesszam, VisualControl.Raktar }) c.DataBindings[0].WriteValue();
                    VisualControl.bindingSource1.EndEdit();
                    Program.Database.Update("FEJ");
                    Statusz = statusz.MEGTEKINT;
                }
                Program.ControlManager.AddControl("Garmeno.Bolti.KodBeolvasClass");
            }
        }

        public override void Egyeb_Click(object sender, EventArgs e)
        {
            // Does nothing when no header is loaded.
            if (dbLogic.Ds.Tables["FEJ"].Rows.Count > 0)
            {
                if (dbLogic.Ds.Tables["TETEL"].Rows.Count == 0)
                {
                    if (MessageClass.ShowMessage("Biztosan törli ezt az üres csomagot?", "Törlés", MessageBoxButtons.YesNo) ==
                        DialogResult.Yes)
                    {
                        // A header with no items is deleted from the database by its ID only after
                        // the user confirms, and then the screen closes.
                        Program.Database.ExecSQL("DELETE FROM fej WHERE id=" + Convert.ToString(dbLogic.Ds.Tables["FEJ"].Rows[0]["ID"]));
                        Program.ControlManager.CloseControl();
                    }
                }
                else
                {
                    if (MessageClass.ShowMessage("Biztosan lezárja ezt a csomagot?", "Zárás", MessageBoxButtons.YesNo) ==
                        DialogResult.Yes)
                    {
                        // When parameter 12 is "10", the close goes through
                        // LezarasClass.JsonLezaras with the database folder; the text export below
                        // runs only otherwise.
                        bool bNewWS2 = Parameter.Instance.GetValue(12) == "10";
                        RegistryKey r = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Garmeno", true);
                        // The export folder is read from the dbDir value under
                        // HKLM\SOFTWARE\Garmeno.
                        string path = Convert.ToString(r.GetValue("dbDir"));

                        if (bNewWS2)
                        {
                            LezarasClass lezaras = new LezarasClass();
                            lezaras.JsonLezaras(path, true);
                        }
                        else
                        {
                            // Looks for the first free index after psi_ plus the movement code.
                            // For example, if psi_SELE0.txt exists, ix becomes 1. The check uses
                            // the code as stored, while the file is created with the code in lower
                            // case.
                            int ix = 0;
                            while (File.Exists(path + @"\psi_" + Program.bevren + ix.ToString() + ".txt"))
                            {
                                ix = ix + 1;
                            }

                            // Writes with ASCII encoding, so characters outside ASCII, such as
                            // Hungarian accented letters, are replaced with '?'. The writer is
                            // closed in the finally block even if a row fails.
                            TextWriter writer = new StreamWriter(path + @"\psi_" + Program.bevren.ToLower() + ix.ToString() + ".txt", false, Encoding.ASCII);
                            try
                            {
                                foreach (DataRow dbr in dbLogic.Ds.Tables["TETEL"].Rows)
                                {
                                    // One comma-separated line per item: warehouse, document
                                    // number, article number, identifier code and quantity with
                                    // three decimals and a dot, for example
                                    // "01,123,A100,K5,2.500". For SELE, the document number is
                                    // followed by " SELEJT", the date and the item count.
                                    string s = Convert.ToString(dbLogic.Ds.Tables["FEJ"].Rows[0]["RAKTAR"]);
                                    s += "," + Convert.ToString(dbLogic.Ds.Tables["FEJ"].Rows[0]["BIZSZAM"]);
                                    if (Program.bevren.ToLower() == "sele")
                                    {
                                        s = s + " SELEJT " + DateTime.Now.ToString("yyyy.MM.dd") + " " + dbLogic.Ds.Tables["TETEL"].Rows.Count.ToString() + " DB tetel";
                                    }
                                    s += "," + Convert.ToString(dbr["CIKKSZAM"]);
                                    s += "," + Convert.ToString(dbr["AZON_KOD"]);
                                    s += "," + Convert.ToDecimal(dbr["MENNYISEG"]).ToString("0.000", CultureInfo.InvariantCulture);
                                    // For ATVTA, a non-null MINREND is added with two decimals.
                                    if (Program.bevren == "ATVTA" && dbr["MINREND"] != DBNull.Value)
                                        s += "," + Convert.ToDecimal(dbr["MINREND"]).ToString("0.00", CultureInfo.InvariantCulture);
                                    if(bNewWS2)
                                        s += "," + Program.pdaAzonosito.Replace("-", "");

                                    writer.WriteLine(s);
    
                                }
                            }
                            finally
                            {
                                writer.Close();
                            }
                            // The items are cleared in memory once the file is written; only the
                            // header gets the closing date in the database.
                            dbLogic.Ds.Tables["TETEL"].Rows.Clear();
                            // A missing parameter 6006 counts as "1". The value "2" selects
                            // SQLite's date('now'), and any other value selects SQL Server's
                            // GETDATE() for the lezarva column.
                            string jelzo = Parameter.Instance.GetValue(6006) ?? "1";
                            string datumstr;
                            if (jelzo == "2")
                                datumstr = "date('now')";
                            else
                                datumstr = "GETDATE()";
                        
                            Program.Database.ExecSQL(string.Format("UPDATE fej SET lezarva={0} WHERE id={1}", datumstr, Convert.ToString(dbLogic.Ds.Tables["FEJ"].Rows[0]["ID"])));
                        }

                        Program.ControlManager.CloseControl();
                    }
                      
                        

                }
            }
        }

        public override void VisibleChange(bool visible)
        {
            base.VisibleChange(visible);

            // When the screen is shown again, for example after scanning, it refreshes the item
            // count. When there are items, it stores the count in TETELSZAM on the current header
            // and saves FEJ at once.
            if (visible)
            {
                if (VisualControl != null)
                {
                    VisualControl.Tetelszam.Text = dbLogic.Ds.Tables["TETEL"].Rows.Count.ToString();
                    if (dbLogic.Ds.Tables["TETEL"].Rows.Count > 0)
                    {
                        (VisualControl.bindingSource1.Current as DataRowView).Row["TETELSZAM"] =
                        dbLogic.Ds.Tables["TETEL"].Rows.Count;
                        VisualControl.bindingSource1.EndEdit();
                        Program.Database.Update("FEJ");
                    }

                }
            }
        }

        public override void OnClose()
        {
            // Clears the bindings of every bound control, from the last index down, so removals do
            // not shift entries still to be visited. The binding source is then detached from the
            // FEJ table.
            for (int i = VisualControl.bindingSource1.CurrencyManager.Bindings.Count - 1; i >= 0; i--)
            {
                VisualControl.bindingSource1.CurrencyManager.Bindings[i].Control.DataBindings.Clear();
            }
            VisualControl.bindingSource1.Position = 0; // Mono fails to let go of a list whose position is past the first row
            VisualControl.bindingSource1.DataMember = string.Empty;
        }
    }
}
