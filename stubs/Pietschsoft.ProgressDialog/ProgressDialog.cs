// Stand-in for Pietschsoft.ProgressDialog (shell progress dialog): a WinForms window with two lines and a bar, shown beside the owner while the caller works.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pietschsoft
{
	public class ProgressDialog
	{
		public enum PROGDLG
		{
			Normal = 0x0,
			Modal = 0x1,
			AutoTime = 0x2,
			NoTime = 0x4,
			NoMinimize = 0x8,
			NoProgressBar = 0x10
		}

		private IntPtr parentHandle;
		private Form form;
		private Label line1 = new Label();
		private Label line3 = new Label();
		private ProgressBar bar = new ProgressBar();
		private uint maximum = 100;
		private uint value;

		public ProgressDialog(IntPtr parentHandle)
		{
			this.parentHandle = parentHandle;
		}

		public string Title { get; set; }
		public string CancelMessage { get; set; }

		public string Line1
		{
			get { return line1.Text; }
			set { line1.Text = value; Refresh(); }
		}

		public string Line3
		{
			get { return line3.Text; }
			set { line3.Text = value; Refresh(); }
		}

		public uint Maximum
		{
			get { return maximum; }
			set { maximum = value; Refresh(); }
		}

		public uint Value
		{
			get { return value; }
			set { this.value = value; Refresh(); }
		}

		public void ShowDialog(params PROGDLG[] flags)
		{
			form = new Form();
			form.Text = Title;
			form.FormBorderStyle = FormBorderStyle.FixedDialog;
			form.MinimizeBox = Array.IndexOf(flags, PROGDLG.NoMinimize) < 0;
			form.MaximizeBox = false;
			form.ShowInTaskbar = false;
			form.StartPosition = FormStartPosition.CenterScreen;
			form.ClientSize = new Size(400, 100);
			line1.SetBounds(12, 10, 376, 20);
			bar.SetBounds(12, 36, 376, 20);
			line3.SetBounds(12, 64, 376, 20);
			bar.Visible = Array.IndexOf(flags, PROGDLG.NoProgressBar) < 0;
			form.Controls.AddRange(new Control[] { line1, bar, line3 });
			Control owner = Control.FromHandle(parentHandle);
			form.Show(owner != null ? owner.FindForm() : null);
			Refresh();
		}

		public void CloseDialog()
		{
			if (form != null)
			{
				form.Close();
				form.Dispose();
				form = null;
			}
		}

		private void Refresh()
		{
			bar.Maximum = (int)Math.Max(maximum, 1);
			bar.Value = (int)Math.Min(value, (uint)bar.Maximum);
			if (form != null)
			{
				form.Refresh();
			}
		}
	}
}
