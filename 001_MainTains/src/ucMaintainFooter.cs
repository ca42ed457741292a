using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZaltaNix;
using ZaltaNix.Buttons;
using MainTains.Events;

namespace MainTains
{
	/// <summary>
	/// A karbantartó lábléce: a műveletek gombjai (Felvitel, Módosítás, Törlés, Mentés, Mégsem,
	/// Nyomtatás, Kilépés). Kattintáskor a Clicked esemény a gomb műveletével fut.
	/// </summary>
	[DefaultEvent("Clicked")]
	public class ucMaintainFooter : ZaltaNix.Base.ucBase
	{
		private Dictionary<EventTypeEnums, ucButtonBase> _buttons = new Dictionary<EventTypeEnums, ucButtonBase>();

		public event FooterClickEvent Clicked;

		public ucMaintainFooter()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// Jobbról balra: a Kilépés kerül a jobb szélre.
			AddButton(EventTypeEnums.Cancel, "btCancel", "Kilépés");
			AddButton(EventTypeEnums.Print, "btPrint", "Nyomtatás");
			AddButton(EventTypeEnums.Undo, "btUndo", "Mégsem");
			AddButton(EventTypeEnums.Save, "btSave", "Mentés");
			AddButton(EventTypeEnums.Delete, "btDelete", "Törlés");
			AddButton(EventTypeEnums.Update, "btUpdate", "Módosítás");
			AddButton(EventTypeEnums.Insert, "btInsert", "Felvitel");
			this.Name = "ucMaintainFooter";
			this.Size = new Size(567, 35);
			this.ResumeLayout(false);
		}

		private void AddButton(EventTypeEnums type, string name, string text)
		{
			ucButtonBase b = new ucButtonBase();
			b.ButtonText = text;
			b.Dock = DockStyle.Right;
			b.Width = 80;
			b.Name = name;
			b.Tag = type;
			b.Clicked += new EventHandler(this.Button_Clicked);
			this.Controls.Add(b);
			this._buttons[type] = b;
		}

		private void Button_Clicked(object sender, EventArgs e)
		{
			if (this.Clicked != null)
				this.Clicked(this, new ClickedEventArgs((EventTypeEnums)((Control)sender).Tag));
		}

		/// <summary>
		/// Egy gomb engedélyezése/tiltása.
		/// </summary>
		public void SetEnabled(EventTypeEnums type, bool enabled)
		{
			if (this._buttons.ContainsKey(type)) this._buttons[type].Enabled = enabled;
		}

		/// <summary>
		/// Minden gomb engedélyezése/tiltása.
		/// </summary>
		public void SetEnabledAll(bool enabled)
		{
			foreach (ucButtonBase b in this._buttons.Values) b.Enabled = enabled;
		}

		/// <summary>
		/// Egy gomb engedélyezettsége.
		/// </summary>
		public bool GetEnabled(EventTypeEnums type)
		{
			return this._buttons.ContainsKey(type) && this._buttons[type].Enabled;
		}

		/// <summary>
		/// Egy gomb láthatósága.
		/// </summary>
		public void SetVisibled(EventTypeEnums type, bool visible)
		{
			if (this._buttons.ContainsKey(type)) this._buttons[type].Visible = visible;
		}
	}
}
