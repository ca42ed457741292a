/*
 * Runs the header screen of a "BEV", "REN" or "ERT" document. It binds the FEJ row of the shared
 * dataset to a BoltRendFej control. Init either creates a new header or loads an existing one with
 * its TETEL rows, and the partner code is checked against the partner table. Tovabb_Click saves
 * the header and opens KodBeolvasClass. Every change of Statusz goes through its setter, which
 * decides which fields can be edited, and partner_id mirrors PARTNER_ID of the current header row.
 */
using System;
using System.Text;
using Garmeno.Base;
using Garmeno.PDACommon;
using Garmeno.Database;
using System.Windows.Forms;
using System.Data;
using Garmeno.Tallozo;

namespace Garmeno.Bolti
{
    class RendFejClass : BusinessObject
    {
       /// <summary>
       /// Set by CreateVisualControl; nearly every member goes through it, so it must be created
       /// before Init, SetBinding or any handler runs.
       /// </summary>
       private BoltRendFej visualcontrol;
       /// <summary>
       /// Cached from the shared dataset in the constructor; the TETEL table is also looked up
       /// again by name in several places.
       /// </summary>
       private DataTable fejTable;
       private DataTable tetelTable;
       /// <summary>
       /// Holds the partner resolved for the header; -1 means none. PartnerBeir, Init and the
       /// empty-code path keep it in step with the PARTNER_ID column.
       /// </summary>
       private long partner_id=-1;
       /// <summary>
       /// Read and written only through Statusz, so that the control states always follow the
       /// value.
       /// </summary>
       private statusz _statusz;
       public RendFejClass()
       {
           fejTable = dbLogic.Ds.Tables["FEJ"];
           tetelTable = dbLogic.Ds.Tables["TETEL"];
       }
       public statusz Statusz
       {
           get
           {
               return _statusz;
           }
           set
           {
               _statusz = value;
               // The egyeb buttons and their D0/D2 hotkeys are meant for a finished header, so
               // they show only in MEGTEKINT.
               VisualControl.egyebButton.Visible = VisualControl.egyeb2Button.Visible = _statusz == statusz.MEGTEKINT;
               VisualControl.PartnerKod.Enabled = VisualControl.PartnerValaszto.Enabled = !(Statusz == statusz.MEGTEKINT);
               // The order number can be typed only in "BEV"; in "REN" and "ERT", Init copies it
               // from the document number instead.
               VisualControl.Rendelesszam.Enabled = (Statusz != statusz.MEGTEKINT)&&(Program.bevren=="BEV");
               VisualControl.Rendelesrol.Visible = (Program.bevren == "BEV") && (!(Statusz == statusz.MEGTEKINT));
               // Once items exist for a header with a partner, the partner is locked even in
               // MODOSIT. BarcodeRead checks PartnerKod.Enabled and so respects this lock.
               if ((VisualControl.PartnerKod.Text != string.Empty) && (dbLogic.Ds.Tables["TETEL"].Rows.Count > 0))
               {
                   VisualControl.PartnerKod.Enabled = VisualControl.PartnerValaszto.Enabled = false;
               }
           }
       }
       public BoltRendFej VisualControl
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
       public override void SetBinding()
       {
           // Binds to the dataset with DataMember "FEJ" rather than to fejTable directly. OnClose
           // undoes these bindings before the control goes away.
           VisualControl.bindingSource1.DataSource = dbLogic.Ds;
           VisualControl.bindingSource1.DataMember = "FEJ";
           VisualControl.Rendelesszam.DataBindings.Add("Text", VisualControl.bindingSource1, "BIZSZAM");
           VisualControl.PartnerKod.DataBindings.Add("Text", VisualControl.bindingSource1, "PARTNER");
           VisualControl.PartnerNev.DataBindings.Add("Text", VisualControl.bindingSource1, "PARTNERNEV");
           VisualControl.airbizszam.DataBindings.Add("Text", VisualControl.bindingSource1, "MEGRENDELES");
           
           base.SetBinding();
       }
       public override void Init(BaseControl bc, object[] initparm)
       {
           // Only the title depends on this switch; any other mode keeps the control's default
           // title.
           switch (Program.bevren)
           {
               case "BEV":
                   VisualControl.Title = "Bevételezés";
                   break;
               case "REN":
                   VisualControl.Title = "Rendelés";
                   break;
           }
           // Shows the number of items already loaded, which is nonzero when returning in modal
           // mode.
           VisualControl.Tetelszam.Text = dbLogic.Ds.Tables["TETEL"].Rows.Count.ToString();
           if (initparm == null)
           {
               if (!Program.Database.Open())
                   return;
               try
               {
                   // A result of 0 from Fill is treated as "no open header of this type", so a new
                   // row is created. Any other result means an existing header is shown in view
                   // mode.
                   if (Program.Database.Fill("FEJ", Program.bevren, 0) == 0)
                   {
                       Statusz = statusz.UJ;
                       VisualControl.bindingSource1.AddNew();
                       VisualControl.bindingSource1.Position = VisualControl.bindingSource1.Count - 1; // the new row; Mono's AddNew leaves the position on the old one
                       (VisualControl.bindingSource1.Current as DataRowView).Row["BIZONYLATSZAM"] = (VisualControl.bindingSource1.Current as DataRowView).Row["ID"] = Program.Database.GetNextID("FEJ");
                       // In "REN" and "ERT" the order number cannot be typed, so BIZSZAM is filled
                       // with the document number to pass the check in Tovabb_Click.
                       if (Program.bevren == "REN"||Program.bevren=="ERT")
                           (VisualControl.bindingSource1.Current as DataRowView).Row["BIZSZAM"] = (VisualControl.bindingSource1.Current as DataRowView).Row["BIZONYLATSZAM"];
                       (VisualControl.bindingSource1.Current as DataRowView).Row["NYITAS_DATUMA"] = System.DateTime.Now;
                       (VisualControl.bindingSource1.Current as DataRowView).Row["TIPUS"] = Program.bevren;
                       (VisualControl.bindingSource1.Current as DataRowView).Row["PDA_KOD"] = PDAInfo.GetDeviceID();
                       (VisualControl.bindingSource1.Current as DataRowView).Row["FEJAZONOSITO"] = System.Guid.NewGuid().ToString();
                       (VisualControl.bindingSource1.Current as DataRowView).Row["DOLGOZO"] = Program.DolgozoKod;
                       // These values were written straight into the DataRow and not through the
                       // controls, so the bindings are reset to show them.
                       VisualControl.bindingSource1.ResetBindings(true);
                   }
                   else
                   {
                       Statusz = statusz.MEGTEKINT;
                       // Restores partner_id from the stored header; a null PARTNER_ID maps to -1,
                       // so Tovabb_Click in "BEV" will ask for a partner.
                       partner_id = (fejTable.Rows[0]["PARTNER_ID"] == DBNull.Value) ? -1 : Convert.ToInt64(fejTable.Rows[0]["PARTNER_ID"]);
                       // Loads the items belonging to the header that was found, keyed by its ID.
                       Program.Database.Fill("TETEL", fejTable.Rows[0]["ID"]);
                       VisualControl.bindingSource1.ResetBindings(true);
                   }
               }
               finally
               {
                   // Closes the connection even if Fill or the row setup throws.
                   Program.Database.Close();
               }
           }
           else //Modalság
           {
               // In modal mode the data is already in the dataset, so there is no database access.
               // partner_id is restored only if a header row exists; otherwise it stays -1.
               Statusz = statusz.MEGTEKINT;
               if (fejTable.Rows.Count > 0)
                partner_id = (fejTable.Rows[0]["PARTNER_ID"] == DBNull.Value) ? -1 : Convert.ToInt64(fejTable.Rows[0]["PARTNER_ID"]);
           }
           base.Init(bc, initparm);
       }
       public override BaseControl CreateVisualControl()
       {
           // Casts through object because CreateControl returns a base type; the result is also
           // stored in VisualControl.
           return VisualControl=(BoltRendFej)(object)Program.ControlManager.CreateControl("BoltRendFej");
       }
       public void PartnerBeir(string partnerkod)
       {
           // Clearing the code also clears the resolved partner, on screen and in the header row
           // (PARTNERNEV, PARTNER_ID).
           if (partnerkod == string.Empty)
           {
               VisualControl.PartnerNev.Text = string.Empty;
               partner_id = -1;
               (VisualControl.bindingSource1.Current as DataRowView).Row["PARTNERNEV"] = (VisualControl.bindingSource1.Current as DataRowView).Row["PARTNER_ID"] = DBNull.Value;
           }
           else
           {
               // Opened here and closed in the finally block, so each lookup uses its own short
               // connection.
               Program.Database.Open();
               IDataReader Olvaso = null;
               try
               {
                   // Single quotes are doubled to fit the SQL literal, so the code O'K becomes
                   // 'O''K'.
                   using (IDbCommand SelectCommand = Program.Database.CreateCommand("SELECT kod,nev,id FROM partner WHERE kod='" + partnerkod.Replace("'", "''") + "'"))
                   {
                       Olvaso = SelectCommand.ExecuteReader();
                       string newstring;
                       // Only the first matching row is used. The code from the database is
                       // written back, so the stored code takes the database's form.
                       if (Olvaso.Read())
                       {
                           (VisualControl.bindingSource1.Current as DataRowView).Row["PARTNER"] = VisualControl.PartnerKod.Text = (newstring=Olvaso.GetString(0));
                           (VisualControl.bindingSource1.Current as DataRowView).Row["PARTNERNEV"] = VisualControl.PartnerNev.Text = (newstring = Olvaso.GetString(1));
                           (VisualControl.bindingSource1.Current as DataRowView).Row["PARTNER_ID"] = partner_id = Convert.ToInt64(Olvaso.GetValue(2));
                       }
                       else//nincs ilyen partner
                       {
                           // For an unknown code the typed text is kept but the name and ID are
                           // cleared, and the text is selected so it can be typed over.
                           VisualControl.PartnerKod.Focus();
                           VisualControl.PartnerKod.SelectAll();
                           (VisualControl.bindingSource1.Current as DataRowView).Row["PARTNERNEV"] = VisualControl.PartnerNev.Text = newstring = string.Empty;
                           partner_id = -1;
                           (VisualControl.bindingSource1.Current as DataRowView).Row["PARTNER_ID"] = DBNull.Value;
                       }
                   }
               }
               finally
               {
                   // The reader is disposed before the connection is closed, whether or not the
                   // query threw.
                   if (Olvaso != null)
                       Olvaso.Dispose();
                   Program.Database.Close();
               }
               VisualControl.PartnerKod.Focus();
               VisualControl.PartnerKod.SelectAll();
           }
       }
       public override void KeyPress(object sender, KeyPressEventArgs e)
       {
           if (e.Handled)
               return;
           // Enter in a filled order number field moves to the partner field, or goes straight on
           // when the partner is locked.
           if ((e.KeyChar == '\r')&&VisualControl.Rendelesszam.Focused&&(VisualControl.Rendelesszam.Text!=string.Empty))
           {
               e.Handled = true;
               if (VisualControl.PartnerKod.Enabled)
                   VisualControl.PartnerKod.Focus();
               else
                   Tovabb_Click(null, null);
           }
           else if ((e.KeyChar == '\r')&&((Program.bevren=="BEV")||(Program.bevren=="ERT"))&&VisualControl.PartnerKod.Focused)
           {
               if (VisualControl.PartnerKod.Text == string.Empty)
               {
                   e.Handled = true;
                   // Enter in an empty partner field opens the partner search instead of trying a
                   // lookup.
                   Partnervalasztas();
               }
               else
               {
                   // Records the partner before the lookup, so that later code can tell whether
                   // this Enter changed it.
                   long oldpartnerid=partner_id;
                   e.Handled = true;
                   PartnerBeir(VisualControl.PartnerKod.Text);
                   // In "BEV" an unknown code stops here; PartnerBeir has already selected the
                   // text for retyping.
                   if ((Program.bevren == "BEV") && (partner_id == -1))                       
                       return;
                   // Proceeds only when the lookup left the partner unchanged. With a new valid
                   // code (id -1 becoming 7), the first Enter only shows the name; a second Enter
                   // finds 7 == 7 and continues. An unresolved code never proceeds.
                   if ((oldpartnerid == partner_id) && ((partner_id != -1) || !(VisualControl.PartnerKod.Text != string.Empty)))
                       Tovabb_Click(null, null);
               }
           }
           else if ((e.KeyChar == '\r') && (Program.bevren == "REN") && VisualControl.PartnerKod.Focused)
               Tovabb_Click(null, null);


        }
       public override void KeyDown(object sender, KeyEventArgs e)
       {
           // Arrow keys and D0/D2 act as shortcuts only in view mode, so they do not clash with
           // typing while editing.
           if (Statusz == statusz.MEGTEKINT)
           {
               if (e.KeyCode == Keys.Left)
                   Vissza_Click(null, null);
               else if (e.KeyCode == Keys.Right)
                   Tovabb_Click(null, null);

               if (e.KeyCode == Keys.D0)
                   Egyeb_Click(null, null);
               else if (e.KeyCode == Keys.D2)
                   Egyeb2_Click(null, null);
           }
           // Runs for every key, whether or not a shortcut above fired.
           base.KeyDown(sender, e);
       }
       public override void Tovabb_Click(object sender, EventArgs e)
       {
           base.Tovabb_Click(sender, e);
           (VisualControl.Rendelesszam.DataBindings[0]).WriteValue();
           if ((VisualControl.Rendelesszam.Text == string.Empty) && (Program.bevren == "BEV"))
           {
               VisualControl.Rendelesszam.Focus();
               return;
           }
           // Re-resolves the partner code on every move forward, so a code that was typed but
           // never confirmed with Enter is still applied.
           PartnerBeir(VisualControl.PartnerKod.Text);
           if ((partner_id == -1) && (Program.bevren == "BEV"))//hianyzik a partner megadasa
           {
               VisualControl.PartnerKod.Focus();
               return;
           }
           // Saves only from UJ or MODOSIT. EndEdit commits the pending row edit before Update;
           // afterwards the header is back in view mode.
           if (!(Statusz == statusz.MEGTEKINT))
           {
               VisualControl.bindingSource1.EndEdit();
               Program.Database.Update("FEJ");
               Statusz = statusz.MEGTEKINT;
           }
           Program.ControlManager.AddControl("Garmeno.Bolti.KodBeolvasClass");
       }
       public override void Egyeb2_Click(object sender, EventArgs e)
       {
           // MODOSIT unlocks the fields through the Statusz setter. Focus goes to the field that
           // is editable in the current mode.
           Statusz = statusz.MODOSIT;
           if (Program.bevren == "REN")
           {
               VisualControl.PartnerKod.Focus();
               VisualControl.PartnerKod.SelectAll();
           }
           else
           {
               VisualControl.Rendelesszam.Focus();
               VisualControl.Rendelesszam.SelectAll();
           }
           base.Egyeb2_Click(sender, e);
       }
       public override void Egyeb_Click(object sender, EventArgs e)
       {
           LezarasClass Lezaras = new LezarasClass();
           // The screen closes only when Lezar reports success; otherwise the header stays open.
           if (Lezaras.Lezar(LezarasClass.filetipus.UKRTXT))
               Program.ControlManager.CloseControl();
       }
       public void Partnervalasztas()
       {
           (Program.ControlManager.AddControl("Garmeno.Tallozo.KeresesClass").Business as KeresesClass).KeresesClass2("partner", this);
       }
       public override void VisibleChange(bool visible)
       {
           if (visible)
           {
               if (visible&&VisualControl!=null)
                    VisualControl.Tetelszam.Text = dbLogic.Ds.Tables["TETEL"].Rows.Count.ToString();
               if ((dbLogic.Ds.Tables["FEJ"].Rows.Count == 0) || (dbLogic.Ds.Tables["FEJ"].Rows[0]["PARTNERNEV"]==DBNull.Value))
                   Program.ControlManager.SetStatusz(Program.bevren=="REN"?"Rendelés":"Bevételezés");
               else
               {
                    string sourceString=(Program.bevren=="REN"?"Rendelés/":"Bevételezés/")+Convert.ToString(dbLogic.Ds.Tables["FEJ"].Rows[0]["PARTNERNEV"]);
                   try
                   {
                       // Shortens the status text to 18 characters on a 240-pixel-wide screen,
                       // otherwise to 25. A shorter text makes Substring throw, and the empty
                       // catch keeps it whole: "Rendelés/" plus the name "Kiss" is 13 characters
                       // and stays unchanged.
                       sourceString = sourceString.Substring(0, (System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width == 240) ? 18 : 25);
                   }
                   catch
                   { }
                   // Whenever the screen is shown with items, the item count is stored in
                   // TETELSZAM and the header is saved again.
                   if (dbLogic.Ds.Tables["TETEL"].Rows.Count > 0)
                   {
                       (VisualControl.bindingSource1.Current as DataRowView).Row["TETELSZAM"] = dbLogic.Ds.Tables["TETEL"].Rows.Count;
                       VisualControl.bindingSource1.EndEdit();
                       Program.Database.Update("FEJ");
                   }
                   Program.ControlManager.SetStatusz(sourceString);
               }
           }
           base.VisibleChange(visible);
       }
       public override void BarcodeRead(string barcode)
       {


           // A scanned item barcode sets the supplier to that item's recorded supplier; an unknown
           // barcode, an item without a supplier or a locked partner box (see Statusz) leaves the
           // partner unchanged.
           object result = Program.Database.ExecuteScalar("SELECT cikk_id FROM Cikk_kod WHERE cikk_kod.kod='" + barcode.Replace("'", "''") + "'");
           if (result != null)
           {
               // The article ID is inserted as text into the query, and the supplier is looked up
               // through the szallito column.
               object partnerkod = Program.Database.ExecuteScalar("SELECT partner.kod FROM Cikk_kod JOIN Partner ON (partner.id=cikk_kod.szallito) WHERE cikk_kod.cikk_id=" + Convert.ToString(result));
               if ((partnerkod != null) && VisualControl.PartnerKod.Enabled)
               {
                   PartnerBeir(Convert.ToString(partnerkod));
               }

           }
           // Called after every barcode, whether it matched or not.
           BarcodeClass.Instance.StartRead();
       }
       public void Rendelesrol()
       {
           // Passes this object to BiztallozoClass as its only init parameter.
           Program.ControlManager.AddControl("Garmeno.Bolti.BiztallozoClass", new object[] { this });
       }

       public override void OnClose()
       {
           // Goes from the last binding to the first, because clearing a control's DataBindings
           // can remove entries from this collection.
           for (int Count = VisualControl.bindingSource1.CurrencyManager.Bindings.Count - 1;Count >= 0; Count--)
           {
               VisualControl.bindingSource1.CurrencyManager.Bindings[Count].Control.DataBindings.Clear();
           }
           VisualControl.bindingSource1.Position = 0; // Mono fails to let go of a list whose position is past the first row
           // Clearing DataMember detaches the control from the FEJ table.
           VisualControl.bindingSource1.DataMember = string.Empty;
       }
    }
}
