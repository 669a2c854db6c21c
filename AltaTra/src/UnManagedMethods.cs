using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace AltaTra
{
	/// <summary>
	/// Managed versions of the user32/shlwapi calls the code makes, with the same results for
	/// the windows of this process.
	/// </summary>
	public class UnManagedMethods
	{
		private const int WM_KEYDOWN = 0x100;
		private const int WM_SYSKEYDOWN = 0x104;
		private const int WM_HOTKEY = 0x312;

		private static Dictionary<KeyValuePair<IntPtr, int>, Keys> hotKeys = new Dictionary<KeyValuePair<IntPtr, int>, Keys>();
		private static HotKeyFilter filter;

		/// <summary>
		/// As shlwapi's PathRelativePathTo: path holds toPath relative to fromPath (".\sub\x.js",
		/// "..\b\x.js"); a FileAttributes without Directory means a file, whose folder counts.
		/// False when the paths share no root. Both '\' and '/' separate; the result uses '\'.
		/// </summary>
		public static bool PathRelativePathTo(StringBuilder path, string fromPath, FileAttributes fromAttr, string toPath, FileAttributes toAttr)
		{
			path.Length = 0;
			char[] seps = new char[] { '\\', '/' };
			if (fromPath.Length == 0 || toPath.Length == 0 || (fromPath.IndexOfAny(seps) == 0) != (toPath.IndexOfAny(seps) == 0))
				return false;
			string[] from = fromPath.Split(seps, StringSplitOptions.RemoveEmptyEntries);
			string[] to = toPath.Split(seps, StringSplitOptions.RemoveEmptyEntries);
			int fromDirs = (fromAttr & FileAttributes.Directory) != 0 ? from.Length : from.Length - 1;
			int toDirs = (toAttr & FileAttributes.Directory) != 0 ? to.Length : to.Length - 1;
			int common = 0;
			while (common < fromDirs && common < toDirs && string.Compare(from[common], to[common], StringComparison.OrdinalIgnoreCase) == 0)
				common++;
			if (common == 0)
				return false;
			for (int i = common; i < fromDirs; i++)
				path.Append(i > common ? @"\.." : "..");
			if (path.Length == 0)
				path.Append(".");
			for (int i = common; i < to.Length; i++)
				path.Append(@"\" + to[i]);
			return true;
		}

		/// <summary>
		/// The innermost visible control of this process under the screen point, or IntPtr.Zero.
		/// </summary>
		public static IntPtr WindowFromPoint(Point point)
		{
			for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
			{
				Form form = Application.OpenForms[i];
				if (!form.Visible || !form.TopLevel || form.WindowState == FormWindowState.Minimized || !form.Bounds.Contains(point))
					continue;
				Control c = form, child;
				while ((child = c.GetChildAtPoint(c.PointToClient(point), GetChildAtPointSkip.Invisible)) != null)
					c = child;
				return c.Handle;
			}
			return IntPtr.Zero;
		}

		public static IntPtr GetParent(IntPtr hWnd)
		{
			Control c = Control.FromHandle(hWnd);
			return (c != null && c.Parent != null) ? c.Parent.Handle : IntPtr.Zero;
		}

		/// <summary>
		/// While the application has the focus, the key sends WM_HOTKEY (wParam id, lParam
		/// modifiers in the low word and the key in the high word) to the window. The hot keys of
		/// a destroyed window are released, as Windows does.
		/// </summary>
		public static bool RegisterHotKey(IntPtr hWnd, int id, KeyModifiers modifiers, Keys key)
		{
			KeyValuePair<IntPtr, int> k = new KeyValuePair<IntPtr, int>(hWnd, id);
			Keys keyData = key | ((modifiers & KeyModifiers.Alt) != 0 ? Keys.Alt : 0)
				| ((modifiers & KeyModifiers.Control) != 0 ? Keys.Control : 0)
				| ((modifiers & KeyModifiers.Shift) != 0 ? Keys.Shift : 0);
			foreach (KeyValuePair<IntPtr, int> gone in new List<KeyValuePair<IntPtr, int>>(hotKeys.Keys))
				if (Control.FromHandle(gone.Key) == null)
					hotKeys.Remove(gone);
			if (hotKeys.ContainsValue(keyData) && !(hotKeys.ContainsKey(k) && hotKeys[k] == keyData))
				return false;
			hotKeys[k] = keyData;
			if (filter == null)
			{
				filter = new HotKeyFilter();
				Application.AddMessageFilter(filter);
			}
			return true;
		}

		public static bool UnregisterHotKey(IntPtr hWnd, int id)
		{
			return hotKeys.Remove(new KeyValuePair<IntPtr, int>(hWnd, id));
		}

		private class HotKeyFilter : IMessageFilter
		{
			public bool PreFilterMessage(ref Message m)
			{
				if (m.Msg != WM_KEYDOWN && m.Msg != WM_SYSKEYDOWN)
					return false;
				Keys keyData = ((Keys)(int)(long)m.WParam & Keys.KeyCode) | Control.ModifierKeys;
				foreach (KeyValuePair<KeyValuePair<IntPtr, int>, Keys> hk in hotKeys)
				{
					Control target = Control.FromHandle(hk.Key.Key);
					if (hk.Value != keyData || target == null)
						continue;
					int mods = ((keyData & Keys.Alt) != 0 ? 1 : 0) | ((keyData & Keys.Control) != 0 ? 2 : 0) | ((keyData & Keys.Shift) != 0 ? 4 : 0);
					Message hotKey = Message.Create(hk.Key.Key, WM_HOTKEY, (IntPtr)hk.Key.Value, (IntPtr)(((int)(keyData & Keys.KeyCode) << 16) | mods));
					typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { hotKey });
					return true;
				}
				return false;
			}
		}
	}
}
