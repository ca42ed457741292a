/*
 * Takes an item code from the scanner or the keyboard, looks it up in the KOD table (cikk joined
 * with cikk_kod) and turns each hit into a TETEL line. Kodbeolvas cuts and normalizes the code and
 * pulls a quantity out of codes that start with 27, 28 or 29. It retries without leading zeros and
 * opens CikkValaszto when the code matches several items; otherwise it calls VanCikk. Depending on
 * the FEJ TIPUS, Program.bevren and Parameter settings, VanCikk opens RendTetelClass or
 * LeltarTetelClass, or it increments or adds a TETEL row directly. Everything shares dbLogic.Ds
 * (FEJ, TETEL, KOD) and bsTetel. OnOpen and OnClose attach bsTetel to TETEL and detach it, and
 * scanner reading is stopped and restarted around each lookup.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Garmeno.Base;
using Garmeno.Database;
using Garmeno.PDACommon;

namespace Garmeno.Bolti
{
    class KodBeolvasClass : BusinessObject
    {
        /// <summary>
        /// Ujsor takes the matched item from the first row of this table, so it may only run after
        /// a Fill of KOD has found the code.
        /// </summary>
        DataTable kodTabla;
        /// <summary>
        /// Cursor over TETEL. VanCikk uses Find, Filter and AddNew on it to locate or create lines,
        /// and its DataMember is cleared in OnClose and set again in OnOpen.
        /// </summary>
        BindingSource bsTetel;
        BoltKodbeolvas visualcontrol = null;
        public new BoltKodbeolvas VisualControl
        {
            get
            {
                return visualcontrol;
            }
            set
            {
                visualcontrol = value;
            }
        }
        /// <summary>
        /// Characters removed by TrimStart in the leading-zero retry.
        /// </summary>
        char[] elonulla = {'0'};
        ///<summary>
        ///Konstruktor
        ///</summary>
        public KodBeolvasClass()
        {
            bsTetel = new BindingSource(dbLogic.Ds, "TETEL");
            // The query takes one string parameter, @kod, which Fill("KOD", kod) supplies.
            kodTabla = Program.Database.CreateTable("KOD", "SELECT cikk.*," +
                "cikk_kod.kod kkod,cikk_kod.tipus ktipus,cikk_kod.szorzo kszorzo,cikk_kod.me kme " +
                "FROM cikk JOIN cikk_kod ON (cikk.id=cikk_kod.cikk_id) " +
                "WHERE cikk_kod.kod=@kod",
                new sqlpar[] { new sqlpar { nev = "@kod", tipus = typeof(string) } },
                false
                );
        }
        #region Basis metodusok

        public override void BarcodeRead(string barcode)
        {
            Billentyuzet(false);
            // The closing code is never looked up. It closes this screen and fires Egyeb_Click on
            // whichever screen becomes current.
            if (barcode == Parameter.Instance.zarokod)
            {
                Program.ControlManager.CloseControl();
                Program.ControlManager.CurrentControl.Business.Egyeb_Click(null, null);
            }
            else
            {
                // Reading stops before the lookup, so no second scan arrives while the lookup or a
                // screen it opens is running. The paths below restart it.
                Base.BarcodeClass.Instance.StopRead();
                VisualControl.KodTextbox.Text = barcode;
                Kodbeolvas();
            }
        }

        public override void KeyPress(object sender, KeyPressEventArgs e)
        {
            // With an empty box, Enter goes to the base handler. With text, it is marked handled
            // and starts a lookup.
            if (e.KeyChar == '\r' && VisualControl.KodTextbox.Text != string.Empty)
            {
                e.Handled = true;
                Kodbeolvas();
            }
            else
                base.KeyPress(sender, e);
        }
        #endregion

        #region Kodbeolvasas

        /// <summary>
        /// Kodbeolvasasi rutin
        /// </summary>
        public bool Kodbeolvas()
        {
            // Tarol stays hidden unless this lookup ends in "not found" and isUkr is false.
            VisualControl.Tarol.Visible = false;

            //sulycimke
            decimal mennyiseg = 0;
            // Anything from the first tab onward is dropped, so "123\t45" becomes "123".
            if (VisualControl.KodTextbox.Text.Contains("\t")) VisualControl.KodTextbox.Text = VisualControl.KodTextbox.Text.Substring(0, VisualControl.KodTextbox.Text.IndexOf("\t"));
            string kod;
            // Taken when the text has at least sulykodhossz characters and starts with 27, 28 or
            // 29. Example with sulykodhossz 7 and text "2812345012507": "F2812345" is tried first,
            // and if Fill finds no rows the lookup code becomes "2812345".
            if (VisualControl.KodTextbox.Text.Length > Parameter.Instance.sulykodhossz - 1 &&
                (VisualControl.KodTextbox.Text.Substring(0, 2) == "28" ||
                VisualControl.KodTextbox.Text.Substring(0, 2) == "29" ||
                VisualControl.KodTextbox.Text.Substring(0, 2) == "27"))
            {
                kod = "F" + VisualControl.KodTextbox.Text.Substring(0, Parameter.Instance.sulykodhossz);
                // Fill's result is used as the number of rows found, so 0 means the F-prefixed
                // form has no match.
                if (Program.Database.Fill("KOD", kod) == 0)
                {
                    kod = VisualControl.KodTextbox.Text.Substring(0, Parameter.Instance.sulykodhossz).ToString();
                }
                // Quantity is read only from texts longer than 12 characters, always at characters
                // 7 to 11 whatever sulykodhossz is. For "2812345012507" that is "01250", which
                // gives 1.25 for prefixes 28 and 29 and 1250 for 27.
                if (VisualControl.KodTextbox.Text.Length > 12)
                {
                    if (VisualControl.KodTextbox.Text.Substring(0, 2) != "27")
                    {
                        mennyiseg = Convert.ToDecimal(VisualControl.KodTextbox.Text.Substring(7, 5)) / 1000;
                    }
                    else
                        mennyiseg = Convert.ToDecimal(VisualControl.KodTextbox.Text.Substring(7, 5));
                }
            }
            else kod = VisualControl.KodTextbox.Text;
            // On a failed open it returns false before the try block, so the finally Close does
            // not run.
            if (!Program.Database.Open()) return false; //Adatbazisnyitas

           

            try
            {
                // One retry without leading zeros, e.g. "00123" becomes "123". The second Fill's
                // result is not checked, because the KOD row count below decides the outcome.
                if (Program.Database.Fill("KOD", kod) == 0)
                {
                    if (kod.StartsWith("0"))
                    {
                        kod = kod.TrimStart(elonulla);
                        Program.Database.Fill("KOD", kod);
                    }
                }

                if (dbLogic.Ds.Tables["KOD"].Rows.Count > 0)
                {
                    if (dbLogic.Ds.Tables["KOD"].Rows.Count > 1)
                    {
                        // Only rows of ktipus C or V are counted, each cikk_id once. The chooser
                        // opens only for more than one distinct item; duplicates of one item fall
                        // through to VanCikk, which uses the first KOD row.
                        List<Int64> cikkek = new List<Int64>();
                        foreach (DataRow r in dbLogic.Ds.Tables["KOD"].Rows)
                        {
                            if (Convert.ToString(r["ktipus"]) == "C" || Convert.ToString(r["ktipus"]) == "V")
                            {
                                Int64 id = Convert.ToInt64(r["cikk_id"]);
                                if (!cikkek.Contains(id)) cikkek.Add(id);
                            }
                        }
                        if (cikkek.Count > 1)
                        {
                            ControlManager.BO bo = Program.ControlManager.AddControl("Garmeno.Bolti.CikkValaszto", cikkek);
                            return true;
                        }

                    }
                    return VanCikk(mennyiseg);
                }
                // Not-found path: the text is selected so the next scan or keystroke replaces it,
                // an error sound plays, and Tarol lets the user record the unknown code.
                if(!Parameter.Instance.isUkr)
                {
                    VisualControl.Tarol.Visible = true;
                }
                VisualControl.KodTextbox.SelectAll();
                VisualControl.utolsoCikk.Text = "NINCS ILYEN CIKK!!!";
                SoundClass.Play(SoundClass.errorSound);
                // Reading is held while the modal message is open, then restarted just below.
                if (Parameter.Instance.figyelmezteto_ablak)
                {
                    Base.BarcodeClass.Instance.StopRead();
                    MessageClass.ShowMessage("Nincs ilyen cikk!!!", "Hiba", MessageBoxButtons.OK);
                }
                // Reading is restarted on the not-found path and after an error; after a found
                // item the opened screen or VanCikk handles it.
                Base.BarcodeClass.Instance.StartRead();
            }
            catch (Exception e)
            {
                MessageClass.ShowMessage(e.Message, "Hiba!");
                Base.BarcodeClass.Instance.StartRead();
            }
            finally
            {
                Program.Database.Close();
            }
            return false;

        }
        #endregion

        /// <summary>
        /// Builds the line for the first KOD row with the quantity from the code, or 0. It returns
        /// false only when no supplier code is found; otherwise it returns true, even after an
        /// exception was shown.
        /// </summary>
        public bool VanCikk(decimal mennyiseg)
        {
            try
            {
                DataTable szallco = null;
                // Supplier codes are resolved only when szallco_hasznalat is set and the document
                // TIPUS is REN or BEV.
                if (Parameter.Instance.szallco_hasznalat && (Convert.ToString(dbLogic.Ds.Tables["FEJ"].Rows[0]["TIPUS"]) == "REN" || Convert.ToString(dbLogic.Ds.Tables["FEJ"].Rows[0]["TIPUS"]) == "BEV"))
                {
                    int sor = bsTetel.Find("CIKKSZAM", Convert.ToString(dbLogic.Ds.Tables["KOD"].Rows[0]["CIKKSZAM"]));
                    // The lookup runs only when TETEL has no line with this CIKKSZAM or that
                    // line's MENNYISEG is null. Otherwise szallco stays null and no supplier data
                    // is copied.
                    if (sor < 0 || ((DataRowView)bsTetel[sor]).Row["MENNYISEG"] == DBNull.Value)
                    {
                        int ossz;
                        if (dbLogic.Ds.Tables["FEJ"].Rows[0]["PARTNER_ID"] != DBNull.Value)//Ha a rendeles fejhez van szallito rendelve akkor sporolok egy kis selectet
                        {
                            // szallco refers to the dataset table that the Fill below loads, so
                            // later reads see the rows left after filtering.
                            szallco = dbLogic.Ds.Tables["SZALLCO_PARTNER"];
                            ossz = Program.Database.Fill("SZALLCO_PARTNER", Convert.ToInt64(dbLogic.Ds.Tables["KOD"].Rows[0]["CIKK_ID"]), Convert.ToInt64(dbLogic.Ds.Tables["FEJ"].Rows[0]["PARTNER_ID"]));
                            if (Convert.ToString(dbLogic.Ds.Tables["FEJ"].Rows[0]["TIPUS"]) == "REN")
                            {
                                //eliminalom azokat a partnereket amelyeknel a rendelheto marad 0, vagy N!!!
                                for (int i = dbLogic.Ds.Tables["SZALLCO_PARTNER"].Rows.Count - 1; i >= 0; i--)
                                {
                                    string str = Convert.ToString(dbLogic.Ds.Tables["SZALLCO_PARTNER"].Rows[i]["RENDELHETO"]).ToUpper();
                                    if (str == "0" || str == "N")
                                        dbLogic.Ds.Tables["SZALLCO_PARTNER"].Rows.RemoveAt(i);
                                }
                                ossz = dbLogic.Ds.Tables["SZALLCO_PARTNER"].Rows.Count;
                            }
                            if (ossz == 0)
                            {
                                MessageClass.ShowMessage("Ennek a partnernek nincs szállítói cikkszáma ehhez a cikkhez!");
                                VisualControl.KodTextbox.SelectAll();
                                Garmeno.Base.BarcodeClass.Instance.StartRead();
                                return false;
                            }

                        }
                        else
                        {
                            szallco = dbLogic.Ds.Tables["SZALLCO"];
                            ossz = Program.Database.Fill("SZALLCO", Convert.ToInt64(dbLogic.Ds.Tables["KOD"].Rows[0]["CIKK_ID"]));
                            if (ossz == 0)
                            {
                                MessageClass.ShowMessage("Ez a cikk nincs egy szállítóhoz sem rendelve!");
                                VisualControl.KodTextbox.SelectAll();
                                Garmeno.Base.BarcodeClass.Instance.StartRead();
                                return false;
                            }
                        }
                        // The box is cleared before a chooser may open. With exactly one supplier
                        // row, that row is used as szallco.Rows[0] below.
                        VisualControl.KodTextbox.Text = string.Empty;
                        if (ossz > 1)
                        {
                            ControlManager.BO bo = Program.ControlManager.AddControl("Garmeno.Bolti.SzallcoValaszto");
                            return true;
                        }
                    }
                }
                if (Convert.ToString(dbLogic.Ds.Tables["FEJ"].Rows[0]["TIPUS"]) == "REN" || Convert.ToString(dbLogic.Ds.Tables["FEJ"].Rows[0]["TIPUS"]) == "BEV")
                {
                    // A supplier multiplier overrides the code's own only when the code's KSZORZO
                    // is 1. Example: supplier szorzo 6 and KSZORZO 1 give KSZORZO 6, with KME
                    // taken from the supplier's ME.
                    if (Parameter.Instance.szallco_hasznalat) if (szallco != null && szallco.Rows.Count > 0 && Convert.ToInt32(szallco.Rows[0]["szorzo"]) != 1 && Convert.ToInt32(dbLogic.Ds.Tables["KOD"].Rows[0]["KSZORZO"]) == 1)
                        {
                            dbLogic.Ds.Tables["KOD"].Rows[0]["KSZORZO"] = szallco.Rows[0]["szorzo"];
                            dbLogic.Ds.Tables["KOD"].Rows[0]["KME"] = szallco.Rows[0]["ME"];
                        }
                    ControlManager.BO bo = Program.ControlManager.AddControl("Garmeno.Bolti.RendTetelClass", new Object[] { Convert.ToString(dbLogic.Ds.Tables["KOD"].Rows[0]["CIKKSZAM"]), mennyiseg });
                    // The supplier fields go into the current row of the opened RendTetelClass
                    // screen, and Refresh makes its bound controls show them.
                    if (szallco != null && szallco.Rows.Count > 0)
                    {
                        ((bo.Business as RendTetelClass).VisualControl.bindingSource1.Current as DataRowView).Row["SZALLITO"] = szallco.Rows[0]["partnerkod"];
                        ((bo.Business as RendTetelClass).VisualControl.bindingSource1.Current as DataRowView).Row["SZALLCO"] = szallco.Rows[0]["kod"];
                        ((bo.Business as RendTetelClass).VisualControl.bindingSource1.Current as DataRowView).Row["MINREND"] = szallco.Rows[0]["minrend"];
                        ((bo.Business as RendTetelClass).VisualControl.bindingSource1.Current as DataRowView).Row["BONTHATO"] = szallco.Rows[0]["bonthato"];
                        ((bo.Business as RendTetelClass).VisualControl.bindingSource1.Current as DataRowView).Row["SZALLCO_SZORZO"] = szallco.Rows[0]["szorzo"];
                        (bo.Business as RendTetelClass).VisualControl.bindingSource1.CurrencyManager.Refresh();
                    }
                }
                else
                {
                    string cikkszam = Convert.ToString(dbLogic.Ds.Tables["KOD"].Rows[0]["CIKKSZAM"]);

                    // Unless gyorsrogzites is 2 (or bevren is ARUT), an item screen opens. With
                    // gyorsrogzites 2 outside ARUT, the line is incremented or added here without
                    // a screen.
                    if (Parameter.Instance.gyorsrogzites != 2 || Program.bevren == "ARUT")
                    {


                        bool tetelNyitas = true;
                        // Asks only when the item already has a TETEL line and modositas is
                        // kerdez.
                        if (bsTetel.Find("CIKKSZAM", cikkszam) >= 0 && Parameter.Instance.modositas == Parameter.modositas_kerdes.kerdez)
                        {
                            if (!BoltKodbeolvas.gyors)
                            {
                                using (ModositForm f = new ModositForm())
                                {
                                    // Yes empties cikkszam, so LeltarTetelClass opens with an
                                    // empty item number. Any other answer filters TETEL to this
                                    // item, and if more than one line matches, TetelTallozoClass
                                    // opens filtered to them instead of the item screen.
                                    if (f.ShowDialog() == DialogResult.Yes)
                                    {
                                        cikkszam = string.Empty;
                                    }
                                    else
                                    {
                                        // Single quotes are doubled for the filter expression: A'B
                                        // becomes 'A''B'.
                                        bsTetel.Filter = "CIKKSZAM = '" + cikkszam.Replace("'", "''") + "'";
                                        if (bsTetel.Count > 1)
                                        {
                                            tetelNyitas = false;
                                            ControlManager.BO tallozo = Program.ControlManager.AddControl("Garmeno.Bolti.TetelTallozoClass");
                                            (tallozo.Control as tetelTallozo).bindingSource1.Filter = "CIKKSZAM = '" + cikkszam.Replace("'", "''") + "'";
                                        }
                                        bsTetel.Filter = "";
                                    }
                                }
                            }
                            else
                            {
                                // In gyors mode the filter is set and not cleared here.
                                bsTetel.Filter = "CIKKSZAM = '" + cikkszam.Replace("'", "''") + "'";
                            }
                            Garmeno.Base.BarcodeClass.Instance.StartRead();
                        }
                        if (tetelNyitas)
                        {
                            Program.ControlManager.AddControl("Garmeno.Bolti.LeltarTetelClass",
                                                new object[] { cikkszam, mennyiseg });
                        }
                        // Gyorsrogzites 1 or gyors mode restarts reading at once, without waiting
                        // for the opened screen.
                        if (Parameter.Instance.gyorsrogzites == 1 || BoltKodbeolvas.gyors)
                        {
                            Garmeno.Base.BarcodeClass.Instance.StartRead();
                        }
                    }
                    else
                    {
                        BarcodeClass.Instance.StopRead();
                        // ResetBindings runs before Find so the search sees the current TETEL
                        // rows.
                        bsTetel.ResetBindings(false);
                        int sor = bsTetel.Find("CIKKSZAM", Convert.ToString(dbLogic.Ds.Tables["KOD"].Rows[0]["CIKKSZAM"]));
                        if (sor >= 0)
                        {
                            DataRowView drv = bsTetel[sor] as DataRowView;
                            // A null MENNYISEG starts at 1; otherwise it goes up by one, e.g. 3
                            // becomes 4. AZON_MENNYISEG is handled the same way on its own.
                            if (drv["MENNYISEG"] != DBNull.Value && drv["MENNYISEG"]!=null)
                                drv["MENNYISEG"] = Convert.ToDecimal(drv["MENNYISEG"]) + 1;
                            else
                                drv["MENNYISEG"] = 1;
                            if (drv["AZON_MENNYISEG"] != DBNull.Value && drv["AZON_MENNYISEG"] != null)
                                drv["AZON_MENNYISEG"] = Convert.ToDecimal(drv["AZON_MENNYISEG"]) + 1;
                            else
                                drv["AZON_MENNYISEG"] = 1;
                            // The edit is committed before Update so the new counts are saved.
                            bsTetel.EndEdit();
                            Program.Database.Update("TETEL");
                            UtolsoCikk(sor);
                        }
                        else
                            Ujsor(Convert.ToString(dbLogic.Ds.Tables["KOD"].Rows[0]["CIKKSZAM"]));

                        Garmeno.Base.BarcodeClass.Instance.StartRead();
                    }

                }
                
                // Reached on every path that does not return early or throw. After an exception
                // the text stays for correction.
                VisualControl.KodTextbox.Text = string.Empty;//minden esetben nulla a doboz
            }
            catch (Exception e)
            {
                MessageClass.ShowMessage(e.Message, "Hiba!");
            }
            return true;
        }

        /// <summary>
        /// OnVisible esemeny.
        /// </summary>
        public override void VisibleChange(bool visible)
        {
            if (visible)
            {
                if (VisualControl != null)
                {
                    // Leltár shows the document's TARHELY and EI in the title.
                    if (Program.bevren == "LEL")
                    {
                        VisualControl.Title = "Tárhely:" + Convert.ToString(dbLogic.Ds.Tables["FEJ"].Rows[0]["TARHELY"]) + " "
                            + Convert.ToString(dbLogic.Ds.Tables["FEJ"].Rows[0]["EI"]);
                    }
                    VisualControl.Tarol.Visible = false;
                    VisualControl.KodTextbox.Focus();
                    // Shows the last TETEL row; with no rows the index is -1 and the text is
                    // cleared.
                    UtolsoCikk(dbLogic.Ds.Tables["TETEL"].Rows.Count - 1);
                }
                Garmeno.Base.BarcodeClass.Instance.StartRead();
            }
            else
            {
                Billentyuzet(false);
                Garmeno.Base.BarcodeClass.Instance.StopRead();
            }
            base.VisibleChange(visible);
        }

        /// <summary>
        /// sor is used as a row index into the TETEL table; a negative or out-of-range index leaves
        /// utolsoCikk empty.
        /// </summary>
        void UtolsoCikk(int sor)
        {
            #region Osszegek: darabszam, fizetendo
            try
            {
                VisualControl.Tetelszam.Text = dbLogic.Ds.Tables["TETEL"].Rows.Count.ToString();
                VisualControl.Brutto.Visible = Program.bevren == "EGYEB";
                // The total is computed only for Nyugta in EGYEB mode; otherwise the osszmennyiseg
                // setting decides whether Osszmenny is shown.
                if (Parameter.Instance.egyeb_tipus == Parameter.egyebtipus.Nyugta && Program.bevren == "EGYEB")
                {
                    decimal osszeg = 0;
                    try
                    {
                            if (dbLogic.Ds.Tables["TETEL"].Rows.Count == 0) VisualControl.Brutto.Text = string.Empty;
                            for (int i = 0; i < dbLogic.Ds.Tables["TETEL"].Rows.Count; i++)
                            {
                                DataRow r = dbLogic.Ds.Tables["TETEL"].Rows[i];
                                decimal ear = 0;
                                // Each line's price is EAR_ABRUTTO, or EAR_BRUTTO when that is
                                // zero or null, multiplied by MENNYISEG. Example: 0, 250 and 3
                                // give 750. A null MENNYISEG makes Convert throw, so Brutto is
                                // cleared.
                                if (r["EAR_ABRUTTO"] != DBNull.Value && r["EAR_ABRUTTO"] != null) ear = Convert.ToDecimal(r["EAR_ABRUTTO"]);
                                if (ear == 0 && r["EAR_BRUTTO"] != DBNull.Value && r["EAR_BRUTTO"] != null) ear = Convert.ToDecimal(r["EAR_BRUTTO"]);
                                osszeg += ear*  Convert.ToDecimal(r["MENNYISEG"]);
                            }
                            // Where the culture's group separator is a comma, 12345 shows as
                            // "Fiz.: 12 345 Ft".
                            VisualControl.Brutto.Text = string.Format("Fiz.: {0:N0} Ft", osszeg).Replace(",", " ");
                            VisualControl.Brutto.Visible = true;
                    }
                    catch (Exception)
                    {
                        VisualControl.Brutto.Text = string.Empty;
                    }
                }
                else
                    if (Parameter.Instance.osszmennyiseg)
                    {
                        // OSSZMENNY is read from the first TETEL row only.
                        if (dbLogic.Ds.Tables["TETEL"].Rows.Count > 0) VisualControl.Osszmenny.Text = "(" + Convert.ToDecimal(dbLogic.Ds.Tables["TETEL"].Rows[0]["OSSZMENNY"]).ToString("0") + ")";
                        else VisualControl.Osszmenny.Text = string.Empty;
                    }
                // AZON_KOD is added after CIKKSZAM only when it differs from it, followed by the
                // item name and AZON_MENNYISEG on separate lines.
                if (sor >= 0 && dbLogic.Ds.Tables["TETEL"].Rows.Count > 0 && dbLogic.Ds.Tables["TETEL"].Rows[sor]["CIKKSZAM"] != null && dbLogic.Ds.Tables["TETEL"].Rows[sor]["CIKKNEV"] != null)
                    VisualControl.utolsoCikk.Text = Convert.ToString(dbLogic.Ds.Tables["TETEL"].Rows[sor]["CIKKSZAM"]) +
                        (Convert.ToString(dbLogic.Ds.Tables["TETEL"].Rows[sor]["CIKKSZAM"]) != Convert.ToString(dbLogic.Ds.Tables["TETEL"].Rows[sor]["AZON_KOD"]) ? "   " + Convert.ToString(dbLogic.Ds.Tables["TETEL"].Rows[sor]["AZON_KOD"]) : string.Empty) +
                        "\r\n" + Convert.ToString(dbLogic.Ds.Tables["TETEL"].Rows[sor]["CIKKNEV"]) +
                        "\r\nMennyiség: " + Convert.ToString(dbLogic.Ds.Tables["TETEL"].Rows[sor]["AZON_MENNYISEG"]);
                else VisualControl.utolsoCikk.Text = string.Empty;
            }
            catch
            {
                VisualControl.utolsoCikk.Text = string.Empty;
            }
            // Update repaints the label at once, before slower work that may follow the call.
            VisualControl.utolsoCikk.Update();
            #endregion
        }

        public override void Egyeb2_Click(object sender, EventArgs e)
        {
            (Program.ControlManager.AddControl("Garmeno.Tallozo.KeresesClass").Business as Garmeno.Tallozo.KeresesClass).KeresesClass2("cikk", this);
        }

        public override void Init(BaseControl bc, object[] initparm)
        {
            // gyors is reset on every Init. Only FELT takes it from the checkbox and shows that
            // checkbox.
            BoltKodbeolvas.gyors = false;
            VisualControl.chkGyors.Visible = false;
            switch (Program.bevren)
            {
                case "BEV":
                    VisualControl.Title = "Bevételezés";
                    break;
                case "REN":
                    VisualControl.Title = "Rendelés";
                    break;
                case "LEL":
                    VisualControl.Title = "Leltár";
                    break;
                case "FELT":
                    VisualControl.Title = "Árufeltöltés";
                    BoltKodbeolvas.gyors = VisualControl.chkGyors.Checked;
                    VisualControl.chkGyors.Visible = true;
                    VisualControl.chkGyors.BringToFront();
                    break;
                
                default:
                    VisualControl.Title = string.Empty;
                    break;
            }
            VisualControl.Tetelszam.Text = dbLogic.Ds.Tables["TETEL"].Rows.Count.ToString();
            VisualControl.KodTextbox.Text = string.Empty;
            UtolsoCikk(dbLogic.Ds.Tables["TETEL"].Rows.Count - 1);
        }

        public override BaseControl CreateVisualControl()
        {
            VisualControl = Program.ControlManager.CreateControl("BoltKodbeolvas") as BoltKodbeolvas;
            return VisualControl;
        }

        public override void KeyDown(object sender, KeyEventArgs e)
        {
            // Arrow keys navigate only while the box is empty, so they can still move the caret in
            // typed text. The base handler always runs.
            if (e.KeyCode == Keys.Left && VisualControl.KodTextbox.Text == string.Empty)
            {
                e.Handled = true;
                Vissza_Click(null, null);
            }
            else
                if (e.KeyCode == Keys.Right && VisualControl.KodTextbox.Text == string.Empty)
                {
                    e.Handled = true;
                    Tovabb_Click(null, null);
                }
            base.KeyDown(sender, e);
        }

        /// <summary>
        /// Tovabb gomb esemeny
        /// </summary>
        public override void Tovabb_Click(object sender, EventArgs e)
        {
            // The line browser opens only when TETEL has at least one row.
            if (dbLogic.Ds.Tables["TETEL"].Rows.Count > 0)
                Program.ControlManager.AddControl("Garmeno.Bolti.TetelTallozoClass");
            else
                MessageClass.ShowMessage("Nincs tétel!");
        }

        public void Billentyuzet(bool visible)
        {
            if (visible) VisualControl.KodTextbox.Focus();
        }

        internal void Tarol()
        {
            // Passes the unrecognized typed code to NemLetezoKodClass.
            Program.ControlManager.AddControl("Garmeno.Bolti.NemLetezoKodClass", VisualControl.KodTextbox.Text);
        }

        /// <summary>
        /// Appends a TETEL line for the first kodTabla row with quantity 1, saves it, shows it and
        /// returns 1 in every case.
        /// </summary>
        int Ujsor(string cikkszam)
        {
            int sor;
            int pr = Environment.TickCount;
            bsTetel.AddNew();
            bsTetel.Position = bsTetel.Count - 1; // the new row; Mono's AddNew leaves the position on the old one
            DataRowView drv = bsTetel.Current as DataRowView;
            drv.Row["ID"] = Program.Database.GetNextID("TETEL");
            drv.Row["FEJ_ID"] = Convert.ToInt32(dbLogic.Ds.Tables["FEJ"].Rows[0]["ID"]);
            drv.Row["CIKKSZAM"] = cikkszam;
            DataRow drK = kodTabla.Rows[0];
            drv.Row["CIKK_ID"] = drK["id"];
            drv.Row["CIKKNEV"] = drK["nev"];
            drv.Row["ME"] = drK["me"];
            drv.Row["AZON_KOD"] = drK["kkod"];
            // ktipus C is stored as "1" and every other type as "2".
            drv.Row["AZON_KOD_TIPUS"] = Convert.ToString(drK["ktipus"]) == "C" ? "1" : "2";
            drv.Row["AZON_ME"] = drK["kme"];
            // A null multiplier is stored as 1.
            if (drK["kszorzo"] != DBNull.Value && drK["kszorzo"] != null) drv.Row["SZORZO"] = drK["kszorzo"]; else drv.Row["SZORZO"] = 1;
            drv.Row["EAR_NETTO"] = drK["ear_netto"];
            drv.Row["EAR_BRUTTO"] = drK["ear_brutto"];
            // EAR_AKCIOS and EAR_ABRUTTO both come from ear_abrutto.
            drv.Row["EAR_AKCIOS"] = drK["ear_abrutto"];
            drv.Row["EAR_ABRUTTO"] = drK["ear_abrutto"];
            drv.Row["SZAVATOSSAG"] = drK["szavatossag"];
            drv.Row["EGYEDI"] = drK["egyedi"];
            drv.Row["EGESZ"] = drK["egesz"];
            // EAR_GONYGOLEG is set only when the item has a BETET_BRUTTO.
            if (drK["BETET_BRUTTO"] != DBNull.Value)
            {
                drv.Row["EAR_GONYGOLEG"] = drK["BETET_BRUTTO"];
            }
            drv.Row["AZON_MENNYISEG"] = 1;
            drv.Row["MENNYISEG"] = 1;
            bsTetel.EndEdit();
            Program.Database.Update("TETEL");
            sor = bsTetel.Position;
            UtolsoCikk(sor);
            return 1;
        }


        public override void OnClose()
        {
            bsTetel.Position = 0; // Mono fails to let go of a list whose position is past the first row
            // Clearing DataMember detaches bsTetel from TETEL while the screen is closed, and
            // OnOpen attaches it again.
            bsTetel.DataMember = string.Empty;
        }

        public override void OnOpen()
        {
            bsTetel.DataMember = "TETEL";
        }

    }

}
