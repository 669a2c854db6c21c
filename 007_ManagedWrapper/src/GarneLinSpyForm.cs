using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AltaTra
{
	public delegate void OnSpyClosedEvent();

	/// <summary>
	/// The Spy window: the objects of a spy technology as a tree (top-level windows first), the object
	/// under the cursor (drag the finder onto it), the properties of the selected object, its rectangle
	/// framed on the screen and the technology's operations on it. Without a technology it spies .NET
	/// windows, which is why it is built here beside ManagedSpyNodeInfo.
	/// </summary>
	public class GarneLinSpyForm : Form
	{
		private SpyNodeInfo info;
		private TreeView tree;
		private PropertyGrid propertyGrid;
		private Label finder;
		private FlowLayoutPanel toolbar;
		private Label status;
		private Form[] frame = new Form[4];
		private object found;

		public event OnSpyClosedEvent OnSpyClosed;

		public GarneLinSpyForm()
			: this(new global::ManagedWrapper.ManagedSpyNodeInfo(new global::ManagedWrapper.ManagedWrapper()))
		{
		}

		public GarneLinSpyForm(SpyNodeInfo info)
		{
			this.info = info;
			InitializeComponent();
			Text = "Spy - " + info.GetSpyCaption();
			for (int i = 0; i < frame.Length; i++)
			{
				frame[i] = new FrameForm();
				frame[i].FormBorderStyle = FormBorderStyle.None;
				frame[i].ShowInTaskbar = false;
				frame[i].StartPosition = FormStartPosition.Manual;
				frame[i].BackColor = Color.Red;
				frame[i].TopMost = true;
				frame[i].MinimumSize = new Size(1, 1);
			}
		}

		private void InitializeComponent()
		{
			tree = new TreeView();
			propertyGrid = new PropertyGrid();
			finder = new Label();
			toolbar = new FlowLayoutPanel();
			status = new Label();
			SplitContainer split = new SplitContainer();
			Button refresh = new Button();

			finder.Name = "finder";
			finder.Text = "Finder: drag onto an object";
			finder.BorderStyle = BorderStyle.FixedSingle;
			finder.AutoSize = true;
			finder.Padding = new Padding(4);
			// Mono sizes a label with GDI text measurement without its padding and then draws no text.
			finder.UseCompatibleTextRendering = true;
			finder.Cursor = Cursors.Cross;
			finder.MouseMove += new MouseEventHandler(finder_MouseMove);
			finder.MouseUp += new MouseEventHandler(finder_MouseUp);

			refresh.Text = "Refresh";
			refresh.AutoSize = true;
			refresh.Click += new EventHandler(refresh_Click);

			toolbar.Dock = DockStyle.Top;
			toolbar.AutoSize = true;
			toolbar.Controls.Add(finder);
			toolbar.Controls.Add(refresh);

			tree.Name = "tree";
			tree.Dock = DockStyle.Fill;
			tree.HideSelection = false;
			tree.BeforeExpand += new TreeViewCancelEventHandler(tree_BeforeExpand);
			tree.AfterSelect += new TreeViewEventHandler(tree_AfterSelect);

			propertyGrid.Name = "propertyGrid";
			propertyGrid.Dock = DockStyle.Fill;

			split.Dock = DockStyle.Fill;
			split.Panel1.Controls.Add(tree);
			split.Panel2.Controls.Add(propertyGrid);

			status.Dock = DockStyle.Bottom;
			status.AutoEllipsis = true;

			Controls.Add(split);
			Controls.Add(toolbar);
			Controls.Add(status);
			ClientSize = new Size(700, 500);
			split.SplitterDistance = 320;
			StartPosition = FormStartPosition.CenterScreen;
			Name = "GarneLinSpyForm";
			Load += new EventHandler(refresh_Click);
			FormClosed += new FormClosedEventHandler(GarneLinSpyForm_FormClosed);
		}

		/// <summary>
		/// The tree starts from the top-level windows of the application the technology can reach.
		/// </summary>
		private void refresh_Click(object sender, EventArgs e)
		{
			tree.Nodes.Clear();
			foreach (Form f in Application.OpenForms)
			{
				if (f == this || Array.IndexOf(frame, f) >= 0)
					continue;
				object obj = info.ConvertToSelectable(new HWNDWrapper(f.Handle));
				if (obj != null)
					tree.Nodes.Add(CreateNode(obj));
			}
		}

		private TreeNode CreateNode(object obj)
		{
			TreeNode node = new TreeNode(info.ToString(obj));
			node.Tag = obj;
			if (info.HasChildren(obj))
				node.Nodes.Add(new TreeNode());
			return node;
		}

		private void tree_BeforeExpand(object sender, TreeViewCancelEventArgs e)
		{
			if (e.Node.Nodes.Count != 1 || e.Node.Nodes[0].Tag != null)
				return;
			e.Node.Nodes.Clear();
			int count = info.GetChildrenCount(e.Node.Tag);
			for (int i = 0; i < count; i++)
			{
				object child = info.GetChildAt(e.Node.Tag, i);
				if (child != null)
					e.Node.Nodes.Add(CreateNode(child));
			}
		}

		private void tree_AfterSelect(object sender, TreeViewEventArgs e)
		{
			object obj = e.Node.Tag;
			propertyGrid.SelectedObject = info.GetPropertiesHolder(obj);
			Rectangle rect = info.GetRectangle(obj);
			status.Text = info.ToString(obj) + " " + rect;
			Highlight(rect);
			while (toolbar.Controls.Count > 2)
				toolbar.Controls[2].Dispose();
			foreach (string operation in info.GetObjectOperations(obj))
			{
				Button button = new Button();
				button.Text = operation;
				button.AutoSize = true;
				button.Click += new EventHandler(operation_Click);
				toolbar.Controls.Add(button);
			}
		}

		private void operation_Click(object sender, EventArgs e)
		{
			if (tree.SelectedNode != null)
				info.DoOperation(tree.SelectedNode.Tag, ((Button)sender).Text);
		}

		/// <summary>
		/// Frames the rectangle on the screen with four thin top-most windows; an empty one hides the frame.
		/// </summary>
		private void Highlight(Rectangle rect)
		{
			const int w = 3;
			Rectangle[] sides = {
				new Rectangle(rect.Left - w, rect.Top - w, rect.Width + 2 * w, w),
				new Rectangle(rect.Left - w, rect.Bottom, rect.Width + 2 * w, w),
				new Rectangle(rect.Left - w, rect.Top, w, rect.Height),
				new Rectangle(rect.Right, rect.Top, w, rect.Height) };
			for (int i = 0; i < frame.Length; i++)
			{
				frame[i].Bounds = sides[i];
				frame[i].Visible = !rect.IsEmpty;
			}
		}

		private void finder_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
				return;
			Highlight(Rectangle.Empty);
			object obj = info.FindObjectUnderCursor();
			found = obj == null || info.GetHWND(obj) == null ? null : obj;
			status.Text = found == null ? "" : info.ToString(found);
			Highlight(found == null ? Rectangle.Empty : info.GetRectangle(found));
		}

		/// <summary>
		/// Selects the object the finder was dropped on: its parents are opened from the top-level window down.
		/// </summary>
		private void finder_MouseUp(object sender, MouseEventArgs e)
		{
			if (found == null)
				return;
			List<object> path = new List<object>();
			for (object obj = info.ConvertToSelectable(found); obj != null; obj = info.GetParent(obj))
				path.Insert(0, obj);
			found = null;
			TreeNodeCollection nodes = tree.Nodes;
			TreeNode node = null;
			foreach (object obj in path)
			{
				node = null;
				foreach (TreeNode n in nodes)
					if (IsSame(n.Tag, obj))
						node = n;
				if (node == null)
				{
					node = CreateNode(obj);
					nodes.Add(node);
				}
				node.Expand();
				nodes = node.Nodes;
			}
			if (node != null)
				tree.SelectedNode = node;
		}

		private bool IsSame(object a, object b)
		{
			if (a.Equals(b))
				return true;
			HWNDWrapper ha = info.GetHWND(a), hb = info.GetHWND(b);
			return ha != null && hb != null && ha.Handle == hb.Handle && info.ToString(a) == info.ToString(b)
				&& info.GetRectangle(a) == info.GetRectangle(b);
		}

		// A side of the highlight frame, a pop-up: Mono leaves it to no window manager, which held a normal window to 110 by 22 pixels.
		private class FrameForm : Form
		{
			protected override CreateParams CreateParams
			{
				get
				{
					CreateParams cp = base.CreateParams;
					cp.Style |= unchecked((int)0x80000000);	// WS_POPUP
					return cp;
				}
			}
		}

		private void GarneLinSpyForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			foreach (Form f in frame)
				f.Dispose();
			if (OnSpyClosed != null)
				OnSpyClosed();
		}
	}
}
