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
			if (f != null && f.WindowState == FormWindowState.Minimized)
				f.WindowState = FormWindowState.Normal;
		}
	}
}
