/*
 * Lets the user pick one row from a grid bound to the shared dbLogic.Ds dataset. Init and
 * SetBinding choose the SZALLCO table, or SZALLCO_PARTNER when the first FEJ row has a PARTNER_ID,
 * and then SetGridColumns leaves only GRIDOSZLOP visible. Confirming with Enter or Tovabb blocks
 * rows whose rendelheto is "0" or "N". Otherwise it closes this control and, unless it was opened
 * in show-only mode, copies the row's fields into the current row of a new RendTetelClass control.
 * The Left arrow key goes back.
 */
using System;
using System.Data;
using Garmeno.PDACommon;
using Garmeno.Base;
using System.Windows.Forms;
using Garmeno.Database;

namespace Garmeno.Bolti
{
	class SzallcoValaszto : BusinessObject
	{
		private BoltSzallcoValaszto visualcontrol;
		/// <summary>
		/// True when initparm[0] converts to true; the list then always shows SZALLCO, and
		/// confirming only closes the control.
		/// </summary>
		bool csak_mutat;
		public BoltSzallcoValaszto VisualControl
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

		public SzallcoValaszto(){}
		public override void Init(BaseControl bc, object[] initparm)
		{
			// A null initparm gives false; a non-null one needs at least one element.
			csak_mutat = initparm != null && Convert.ToBoolean(initparm[0]);
			// The && order keeps Rows[0] from being read when FEJ is empty.
			if (csak_mutat || dbLogic.Ds.Tables["FEJ"].Rows.Count == 0 || dbLogic.Ds.Tables["FEJ"].Rows[0]["PARTNER_ID"] == DBNull.Value)
				VisualControl.bindingSource1.DataMember = "SZALLCO";
			else
				VisualControl.bindingSource1.DataMember = "SZALLCO_PARTNER";
			
			SetGridColumns();
			base.Init(bc,initparm);
		}

		public override BaseControl CreateVisualControl()
		{
			return VisualControl = (BoltSzallcoValaszto)Program.ControlManager.CreateControl("BoltSzallcoValaszto");
		}

		public override void Tovabb_Click(object sender, System.EventArgs e)
		{
			// An empty list has no current row, so confirming does nothing.
			if (visualcontrol.bindingSource1.Current == null)
				return;
			// A DBNull rendelheto counts as orderable; only the exact strings "0" and "N" are
			// refused.
			if (((visualcontrol.bindingSource1.Current as DataRowView).Row)["rendelheto"] != DBNull.Value && (Convert.ToString(((visualcontrol.bindingSource1.Current as DataRowView).Row)["rendelheto"]) == "0" || 
				Convert.ToString(((visualcontrol.bindingSource1.Current as DataRowView).Row)["rendelheto"]) == "N"))
			{
				MessageClass.ShowMessage("Ez a szállítói cikkszám nem rendelhető!");
			}
			else
			{				
				// This row's values are still read after the close, so bindingSource1 is left
				// intact until the copies below are done.
				Program.ControlManager.CloseControl();
				if (!csak_mutat)
				{
					// The KOD multiplier is replaced only while it is still 1. For example, szorzo
					// 6 with KSZORZO 1 sets KSZORZO to 6 and KME to the row's ME; KSZORZO 12 stays
					// 12.
					if (Convert.ToInt32(((visualcontrol.bindingSource1.Current as DataRowView).Row)["szorzo"]) != 1 && Convert.ToInt32(dbLogic.Ds.Tables["KOD"].Rows[0]["KSZORZO"]) == 1)
					{
						dbLogic.Ds.Tables["KOD"].Rows[0]["KSZORZO"] = ((visualcontrol.bindingSource1.Current as DataRowView).Row)["szorzo"];
						dbLogic.Ds.Tables["KOD"].Rows[0]["KME"] = ((visualcontrol.bindingSource1.Current as DataRowView).Row)["ME"];
					}
					// The new item control receives KOD's CIKKSZAM and 0, and its current row is
					// then filled from the chosen row.
					Garmeno.Base.ControlManager.BO bo = Program.ControlManager.AddControl("Garmeno.Bolti.RendTetelClass",new object[]{Convert.ToString(dbLogic.Ds.Tables["KOD"].Rows[0]["CIKKSZAM"]),0});
					(((bo.Business as RendTetelClass).VisualControl.bindingSource1.Current as DataRowView).Row)["SZALLITO"] = ((visualcontrol.bindingSource1.Current as DataRowView).Row)["partnerkod"];
					(((bo.Business as RendTetelClass).VisualControl.bindingSource1.Current as DataRowView).Row)["SZALLCO"] = ((visualcontrol.bindingSource1.Current as DataRowView).Row)["kod"];
					(((bo.Business as RendTetelClass).VisualControl.bindingSource1.Current as DataRowView).Row)["MINREND"] = ((visualcontrol.bindingSource1.Current as DataRowView).Row)["minrend"];
					(((bo.Business as RendTetelClass).VisualControl.bindingSource1.Current as DataRowView).Row)["BONTHATO"] = ((visualcontrol.bindingSource1.Current as DataRowView).Row)["bonthato"];
					(((bo.Business as RendTetelClass).VisualControl.bindingSource1.Current as DataRowView).Row)["SZALLCO_SZORZO"] = ((visualcontrol.bindingSource1.Current as DataRowView).Row)["szorzo"];
					(bo.Business as RendTetelClass).VisualControl.bindingSource1.CurrencyManager.Refresh();
					visualcontrol.bindingSource1.Position = 0; // Mono fails to let go of a list whose position is past the first row
					// Clearing the member detaches the grid from the table once the copy is
					// finished.
					visualcontrol.bindingSource1.DataMember = string.Empty;
				}
			}
		}

		public override void SetBinding()
		{
			visualcontrol.bindingSource1.DataSource = Garmeno.Database.dbLogic.Ds;
			// Same partner test as Init, but without the csak_mutat check.
			if (dbLogic.Ds.Tables["FEJ"].Rows.Count == 0 || dbLogic.Ds.Tables["FEJ"].Rows[0]["PARTNER_ID"] == DBNull.Value)
				VisualControl.bindingSource1.DataMember = "SZALLCO";
			else
				VisualControl.bindingSource1.DataMember = "SZALLCO_PARTNER";
			SetGridColumns();
			base.SetBinding();
		}

		private void SetGridColumns()
		{
			if (VisualControl != null)
			{
				// Columns are rebuilt from the new DataMember before they are hidden.
				VisualControl.bindingSource1.ResetBindings(false);
				for (int i = 0; i < VisualControl.c1FlexGrid1.Cols.Count; i++)
				{
					VisualControl.c1FlexGrid1.Cols[i].Visible = false;
				}
				// Header row 30 px; data rows at least 60 px.
				VisualControl.c1FlexGrid1.Rows[0].Height = 30;
				VisualControl.c1FlexGrid1.Rows.MinSize = 60;
				VisualControl.c1FlexGrid1.Cols["GRIDOSZLOP"].Visible = true;
				VisualControl.c1FlexGrid1.Cols["GRIDOSZLOP"].Caption = "Száll.cikkszámok";
				VisualControl.c1FlexGrid1.Redraw = true;
			}
		}

		public override void KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Acts as Vissza, and base handling still runs afterwards.
			if (e.KeyCode == Keys.Left)
			{
				this.Vissza_Click(null,null);
			}
			base.KeyDown (sender, e);
		}
		public override void KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				// Marked handled so Enter is not processed as ordinary input before it acts as
				// Tovabb.
				e.Handled = true;
				this.Tovabb_Click(null,null);
			}
			base.KeyPress(sender, e);
		}
		public override void OnClose()
		{
		}
	}
}
