using System;
using System.Windows.Forms;

namespace AltaTra
{
	/// <summary>
	/// The accessible object of a window.
	/// </summary>
	public class AacWrapper
	{
		private HWNDWrapper hwnd;

		public AacWrapper(HWNDWrapper hwnd)
		{
			this.hwnd = hwnd;
		}

		public HWNDWrapper HWND
		{
			get { return hwnd; }
		}

		/// <summary>
		/// True for a top-level window (or one of another process).
		/// </summary>
		public bool IsMainWindow
		{
			get
			{
				Control c = Control.FromHandle(hwnd.Handle);
				return c == null || c.Parent == null;
			}
		}
	}
}
