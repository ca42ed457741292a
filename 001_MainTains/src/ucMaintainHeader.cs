using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZaltaNix;
using MainTains.Events;

namespace MainTains
{
	/// <summary>
	/// A karbantartó fejléce: a fejléc szövege mellett a csoportosítás és a szűrés kapcsolója.
	/// A kapcsolók állapotát a karbantartó állítja (a rács állapota szerint), kattintáskor csak
	/// a Clicked esemény fut.
	/// </summary>
	[DefaultEvent("Clicked")]
	public class ucMaintainHeader : ZaltaNix.Outputs.ucHeaderBase
	{
		public CheckBox cbGroupBy;
		public CheckBox cbFilter;

		public event HeaderClickEvent Clicked;

		public ucMaintainHeader()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.cbGroupBy = new CheckBox();
			this.cbFilter = new CheckBox();
			this.gpHeader.SuspendLayout();
			this.SuspendLayout();
			// 
			// cbGroupBy
			// 
			this.cbGroupBy.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.cbGroupBy.AutoCheck = false;
			this.cbGroupBy.BackColor = Color.Transparent;
			this.cbGroupBy.Font = new Font("Tahoma", 8.25F, FontStyle.Regular);
			this.cbGroupBy.ForeColor = Color.White;
			this.cbGroupBy.Location = new Point(260, 4);
			this.cbGroupBy.Name = "cbGroupBy";
			this.cbGroupBy.Size = new Size(100, 18);
			this.cbGroupBy.Text = "Csoportosítás";
			this.cbGroupBy.Click += new EventHandler(this.cb_Click);
			// 
			// cbFilter
			// 
			this.cbFilter.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.cbFilter.AutoCheck = false;
			this.cbFilter.BackColor = Color.Transparent;
			this.cbFilter.Font = new Font("Tahoma", 8.25F, FontStyle.Regular);
			this.cbFilter.ForeColor = Color.White;
			this.cbFilter.Location = new Point(370, 4);
			this.cbFilter.Name = "cbFilter";
			this.cbFilter.Size = new Size(80, 18);
			this.cbFilter.Text = "Szűrés";
			this.cbFilter.Click += new EventHandler(this.cb_Click);
			// 
			// gpHeader
			// 
			this.gpHeader.Controls.Add(this.cbGroupBy);
			this.gpHeader.Controls.Add(this.cbFilter);
			// 
			// ucMaintainHeader
			// 
			this.Name = "ucMaintainHeader";
			this.gpHeader.ResumeLayout(false);
			this.gpHeader.PerformLayout();
			this.ResumeLayout(false);
		}

		private void cb_Click(object sender, EventArgs e)
		{
			if (this.Clicked == null) return;
			EventTypeEnums type = sender.Equals(this.cbGroupBy) ? EventTypeEnums.GroupBy : EventTypeEnums.Filter;
			this.Clicked(this, new ClickedEventArgs(type));
		}

		/// <summary>
		/// A szűrés kapcsoló állapota.
		/// </summary>
		[Browsable(false)]
		public bool _FilterChecked
		{
			get { return this.cbFilter.Checked; }
			set { this.cbFilter.Checked = value; }
		}

		/// <summary>
		/// A fejléc kapcsolóinak együttes engedélyezése/tiltása.
		/// </summary>
		public void SetEnabledAll(bool enabled)
		{
			this.cbGroupBy.Enabled = enabled;
			this.cbFilter.Enabled = enabled;
		}

		/// <summary>
		/// Egy fejléc-kapcsoló engedélyezettsége (más művelethez nincs kapcsoló: false).
		/// </summary>
		public bool GetEnabled(EventTypeEnums type)
		{
			switch (type)
			{
				case EventTypeEnums.GroupBy:
					return this.cbGroupBy.Enabled;
				case EventTypeEnums.Filter:
					return this.cbFilter.Enabled;
				default:
					return false;
			}
		}
	}
}
