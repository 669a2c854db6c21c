using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace GarneLin
{
	/// <summary>
	/// Keeps the bounds and state of the Parent form between runs in HKCU\RegistryPath: read on
	/// Load, written on FormClosing. A minimized window is kept as normal.
	/// </summary>
	public class PersistWindowState
	{
		private Form parent;
		private string registryPath;
		private Rectangle normalBounds;

		public Form Parent
		{
			get { return parent; }
			set
			{
				parent = value;
				parent.Load += new EventHandler(OnLoad);
				parent.FormClosing += new FormClosingEventHandler(OnClosing);
				parent.Resize += new EventHandler(OnBoundsChanged);
				parent.Move += new EventHandler(OnBoundsChanged);
			}
		}

		public string RegistryPath
		{
			get { return registryPath; }
			set { registryPath = value; }
		}

		private void OnBoundsChanged(object sender, EventArgs e)
		{
			if (WindowState == FormWindowState.Normal)
				normalBounds = parent.Bounds;
		}

		// Mono on X11 reports a maximized window as Normal: a window as large as its screen's working area is maximized.
		private FormWindowState WindowState
		{
			get
			{
				Rectangle area = Screen.FromControl(parent).WorkingArea;
				return parent.WindowState == FormWindowState.Normal && parent.Width >= area.Width && parent.Height >= area.Height ? FormWindowState.Maximized : parent.WindowState;
			}
		}

		private void OnLoad(object sender, EventArgs e)
		{
			RegistryKey key = Registry.CurrentUser.OpenSubKey(registryPath);
			if (key == null)
				return;
			parent.StartPosition = FormStartPosition.Manual;
			normalBounds = new Rectangle((int)key.GetValue("Left", parent.Left), (int)key.GetValue("Top", parent.Top), (int)key.GetValue("Width", parent.Width), (int)key.GetValue("Height", parent.Height));
			parent.Bounds = normalBounds;
			parent.WindowState = (FormWindowState)(int)key.GetValue("WindowState", (int)FormWindowState.Normal);
		}

		private void OnClosing(object sender, FormClosingEventArgs e)
		{
			if (normalBounds.IsEmpty)
				normalBounds = parent.Bounds;
			RegistryKey key = Registry.CurrentUser.CreateSubKey(registryPath);
			key.SetValue("Left", normalBounds.Left);
			key.SetValue("Top", normalBounds.Top);
			key.SetValue("Width", normalBounds.Width);
			key.SetValue("Height", normalBounds.Height);
			key.SetValue("WindowState", (int)(WindowState == FormWindowState.Minimized ? FormWindowState.Normal : WindowState));
		}
	}
}
