namespace C1Classes.Properties
{
	using System;

	/// <summary>
	/// A könyvtár képei (eszköztár ikonok), a C1Classes.Properties.Resources erőforrásból.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	internal class Resources
	{
		private static global::System.Resources.ResourceManager resourceMan;
		private static global::System.Globalization.CultureInfo resourceCulture;

		internal Resources()
		{
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
				{
					resourceMan = new global::System.Resources.ResourceManager("C1Classes.Properties.Resources", typeof(Resources).Assembly);
				}
				return resourceMan;
			}
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture
		{
			get { return resourceCulture; }
			set { resourceCulture = value; }
		}

		internal static System.Drawing.Bitmap add_16 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("add_16", resourceCulture); } }
		internal static System.Drawing.Bitmap edit_16 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("edit_16", resourceCulture); } }
		internal static System.Drawing.Bitmap delete_16 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("delete_16", resourceCulture); } }
		internal static System.Drawing.Bitmap confirm_16 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("confirm_16", resourceCulture); } }
		internal static System.Drawing.Bitmap cancel_16 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cancel_16", resourceCulture); } }
		internal static System.Drawing.Bitmap print_16 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("print_16", resourceCulture); } }
		internal static System.Drawing.Bitmap go_16 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("go_16", resourceCulture); } }
	}
}
