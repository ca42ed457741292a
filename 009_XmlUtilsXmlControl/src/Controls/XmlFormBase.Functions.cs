using System;
using System.Drawing;
using System.Windows.Forms;
using XmlUtils.XmlControl.Drawing;
using XmlUtils.XmlControl.Interfaces;
using XmlUtils.XmlControl.Utils;
namespace XmlUtils.XmlControl.Controls
{
	// XmlFormBase
	public partial class XmlFormBase : Form, IXmlControlBase, IXmlColorStyle, IXmlPaintControl, IXmlControlManager, IXmlDataConnect, IXmlDesignControl, IXmlMessages
	{
		// GetControlArgs (this)
		private void GetControlArgs(XmlControlEventArgs e)
		{
			e.State = _state;
			e.Dialog = _dialog;
		}

		// XmlControl manager interface
		// LoadControls
		public virtual int LoadControls()
		{
			// no data treatment
			return (CONTINUE);
		}

		// LoadResource
		public virtual int LoadResources()
		{
			// no data treatment
			return (CONTINUE);
		}

		// ReleaseResource
		public virtual void ReleaseResources()
		{
			// no data treatment
		}

		///////////////////////////////////////////////////////////////////
		// XmlControlManager Members

		// Dialog mode [added for low level functionality]
		public DialogResult Open(bool dialog)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				//load resources from data
				Msg("LoadResource", true, "");
				// A negative result from either hook stops the open with No before any state
				// changes or events fire.
				if (LoadResources() < 0)
				{
					return (DialogResult.No);
				}
				//load controls from resources
				Msg("LoadControls", true, "");
				if (LoadControls() < 0)
				{
					return (DialogResult.No);
				}
				//estado
				_state = XmlControlStateEnum.INVALID;
				//dialog
				_dialog = dialog;
				//window orientation
				_angle = SystemManager.CurrentOrientation;
				//form loading
				if (loading != null)
				{
					Msg("Loading", true, "");
					XmlControlEventArgs e = new XmlControlEventArgs();
					GetControlArgs(e);
					loading(this, e);
					//is permitted?
					if (!e.Continue)
					{
						// A Loading veto runs the cancel path, which raises UnLoad with state
						// CANCEL before Abort is returned.
						Undo();
						return (DialogResult.Abort);
					}
				}
				// IsLoaded must be set before Translate, which does nothing until the form is
				// loaded.
				IsLoaded = true;
				//setting translation
				Translate();
				BringToFront(); //BringWindowToTop
				//show form
				DialogResult dr = DialogResult.None;
				Msg("Show", true, "");
				if (!_dialog)
				{
					Show();
					Refresh();
					dr = DialogResult.OK;
				}
				else
				{
					// Restores the normal cursor before the modal loop starts, because ShowDialog
					// does not return until the dialog closes.
					Cursor.Current = Cursors.Default;
					dr = ShowDialog();
				}
				return (dr);
			}
			catch(Exception e)
			{
				Msg(e, false, "Open");
				return (DialogResult.No);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		// Dialog mode
		public DialogResult Open()
		{
			return (Open(true));
		}

		// this Close
		public void Close()
		{
			if (IsDisposed)
			{
				return;
			}
			Msg("Close", true, "");
			//free resources
			ReleaseResources();
			//current state
			_state = XmlControlStateEnum.OK;
			// An UnLoad handler can clear Continue to keep the form open, but ReleaseResources has
			// already run by then.
			if (unload != null)
			{
				Msg("UnLoad", true, "");
				XmlControlEventArgs e = new XmlControlEventArgs();
				GetControlArgs(e);
				unload(this, e);
				//is permitted destroy
				if (!e.Continue)
				{
					return;
				}
			}
			//free
			IsClosing = true;
			//system.windows.form
			if (!_dialog)
			{
				Msg("Hide", true, "");
				Hide(); //hide control async
				SendToBack(); //-->(BackColor problems)
			}
			else
			{
				Msg("BaseClose", true, "");
				base.Close(); //async back
			}
		}

		// undo
		public void Undo()
		{
			if (IsDisposed)
			{
				return;
			}
			Msg("Undo", true, "");
			//current state
			_state = XmlControlStateEnum.CANCEL;
			if (unload != null)
			{
				Msg("UnLoad", true, "");
				XmlControlEventArgs e = new XmlControlEventArgs();
				GetControlArgs(e);
				unload(this, e);
				//is permitted destroy
				if (!e.Continue)
				{
					return;
				}
			}
			//free
			IsClosing = true;
			//system.windows.form
			if (!_dialog)
			{
				Msg("Hide", true, "");
				Hide(); //hide control async
				SendToBack(); //-->(BackColor problems)
			}
			else
			{
				Msg("BaseClose", true, "");
				base.Close(); //async back
			}
		}

		// translate form coordinates
		public void Translate()
		{
			if (IsClosing || !IsLoaded)
			{
				return;
			}
			//unsafe
			Msg("Translate", true, "");
			XmlControlResizeEventArgs e = new XmlControlResizeEventArgs();
			//window orientation
			if (DesignMode)
			{
				e.Size = base.Size;
				e.ScreenAngle = ScreenAngleTypeEnum.ANGLE0;
			}
			else
			{
				if (_angle != SystemManager.CurrentOrientation)
				{
					_angle = SystemManager.CurrentOrientation;
					// Writes the newly read orientation back to the system manager.
					SystemManager.CurrentOrientation = _angle;
				}
				else
				{
					_angle = SystemManager.CurrentOrientation;
				}
				if (this.WindowState == FormWindowState.Maximized)
				{
					// A maximised form reports the full primary-screen size, so Resize handlers
					// lay out for the whole screen in its current orientation.
					e.Size = SystemManager.PrimaryScreen.Size;
				}
				else
				{
					e.Size = base.Size;
				}
				e.ScreenAngle = _angle;
			}
			e.State = _state;
			e.Dialog = _dialog;
			e.WindowState = this.WindowState;
			//redimension
			Msg("Resize", true, "");
			if (resize != null)
			{
				resize(this, e);
			}
			Invalidate();
		}

	}
}
