using System;
using System.Drawing;
using System.Windows.Forms;

namespace AltaTra
{
	/// <summary>
	/// A window of this process, found by its handle.
	/// </summary>
	public class HWNDWrapper
	{
		private IntPtr handle;

		public HWNDWrapper(IntPtr handle)
		{
			this.handle = handle;
		}

		public IntPtr Handle
		{
			get { return handle; }
		}

		public AacWrapper AccessibleObject
		{
			get { return new AacWrapper(this); }
		}

		/// <summary>
		/// Screen rectangle of the window; empty when the handle is no window of this process.
		/// </summary>
		public Rectangle Rect
		{
			get
			{
				Control c = Control.FromHandle(handle);
				if (c == null)
					return Rectangle.Empty;
				if (c.Parent == null)
					return c.Bounds;
				return c.Parent.RectangleToScreen(c.Bounds);
			}
		}

		public int PosX
		{
			get { return Rect.X; }
		}

		public int PosY
		{
			get { return Rect.Y; }
		}

		/// <summary>
		/// Brings a minimized window back.
		/// </summary>
		public void Restore()
		{
			Form f = Control.FromHandle(handle) as Form;
			// Mono sees a window minimized only once the window manager has answered: a minimize still on its way is waited for.
			for (int i = 0; f != null && f.WindowState != FormWindowState.Minimized && i < 20; i++)
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(5);
			}
			if (f != null && f.WindowState == FormWindowState.Minimized)
				f.WindowState = FormWindowState.Normal;
		}
	}
}
