// Stand-in for Infragistics UltraWinTabbedMdi: the MDI children of a form shown maximized, one tab each (click activates, context menu closes).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabbedMdi
{
    public class MdiTabSettings
    {
        public DefaultableBoolean DisplayFormIcon { get; set; }
    }

    public class MdiTabGroupSettings
    {
        public DefaultableBoolean ShowTabListButton { get; set; }
    }

    public class MdiTab
    {
        private readonly MdiTabSettings settings = new MdiTabSettings();
        internal TabPage Page;

        internal MdiTab(Form form)
        {
            Form = form;
        }

        public Form Form { get; private set; }
        public MdiTabSettings Settings { get { return settings; } }

        public string ToolTip
        {
            get { return Page.ToolTipText; }
            set { Page.ToolTipText = value; }
        }
    }

    public class MdiTabEventArgs : EventArgs
    {
        public MdiTabEventArgs(MdiTab tab)
        {
            Tab = tab;
        }

        public MdiTab Tab { get; private set; }
    }

    public class MdiTabContextMenuEventArgs : MdiTabEventArgs
    {
        public MdiTabContextMenuEventArgs(MdiTab tab, ContextMenu contextMenu) : base(tab)
        {
            ContextMenu = contextMenu;
        }

        public ContextMenu ContextMenu { get; private set; }
    }

    public delegate void MdiTabEventHandler(object sender, MdiTabEventArgs e);

    public delegate void MdiTabContextMenuEventHandler(object sender, MdiTabContextMenuEventArgs e);

    public class UltraTabbedMdiManager : Component, ISupportInitialize
    {
        private readonly MdiTabSettings tabSettings = new MdiTabSettings();
        private readonly MdiTabGroupSettings tabGroupSettings = new MdiTabGroupSettings();
        private readonly List<MdiTab> tabs = new List<MdiTab>();
        private TabControl strip;
        private bool selecting;

        public event MdiTabEventHandler InitializeTab;
        public event MdiTabContextMenuEventHandler InitializeContextMenu;

        public UltraTabbedMdiManager(IContainer container)
        {
            if (container != null)
                container.Add(this);
        }

        public Form MdiParent { get; set; }
        public bool AllowMaximize { get; set; }
        public MdiTabSettings TabSettings { get { return tabSettings; } }
        public MdiTabGroupSettings TabGroupSettings { get { return tabGroupSettings; } }

        public MdiTab ActiveTab
        {
            get { return MdiParent != null && MdiParent.ActiveMdiChild != null ? FindTab(MdiParent.ActiveMdiChild) : null; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            if (MdiParent == null)
                return;
            strip = new TabControl();
            strip.Dock = DockStyle.Top;
            strip.Height = 22;
            strip.ShowToolTips = true;
            strip.SelectedIndexChanged += delegate
            {
                if (!selecting && strip.SelectedTab != null)
                    ((MdiTab)strip.SelectedTab.Tag).Form.Activate();
            };
            strip.MouseUp += StripMouseUp;
            strip.Visible = false;
            MdiParent.Controls.Add(strip);
            MdiParent.Controls.SetChildIndex(strip, 0);
            MdiParent.MdiChildActivate += delegate { ChildActivated(); };
            // Mono drops a maximize made while a child is being shown (the first child of an empty area stayed a small window), so a child is maximized when it is added.
            // Mono's Ctrl+Tab brings the next child to the front without MdiChildActivate, so the tab is also selected when the children are laid out again.
            foreach (Control client in MdiParent.Controls)
                if (client is MdiClient)
                {
                    client.ControlAdded += delegate(object sender, ControlEventArgs e) { if (AllowMaximize) ((Form)e.Control).WindowState = FormWindowState.Maximized; };
                    client.Layout += delegate { if (MdiParent.ActiveMdiChild != null && FindTab(MdiParent.ActiveMdiChild) != null) ChildActivated(); };
                }
        }

        private MdiTab FindTab(Form form)
        {
            return tabs.Find(delegate(MdiTab t) { return t.Form == form; });
        }

        private void ChildActivated()
        {
            Form child = MdiParent.ActiveMdiChild;
            if (child == null)
                return;
            MdiTab tab = FindTab(child);
            if (tab == null)
            {
                tab = new MdiTab(child);
                tab.Page = new TabPage(child.Text);
                tab.Page.Tag = tab;
                tabs.Add(tab);
                strip.TabPages.Add(tab.Page);
                strip.Visible = true;
                child.TextChanged += delegate { tab.Page.Text = child.Text; };
                child.Resize += delegate { if (AllowMaximize && child == MdiParent.ActiveMdiChild && child.WindowState != FormWindowState.Maximized) child.WindowState = FormWindowState.Maximized; };
                child.FormClosed += delegate
                {
                    tabs.Remove(tab);
                    strip.TabPages.Remove(tab.Page);
                    strip.Visible = tabs.Count > 0;
                };
                if (AllowMaximize)
                    child.WindowState = FormWindowState.Maximized;
                if (InitializeTab != null)
                    InitializeTab(this, new MdiTabEventArgs(tab));
            }
            selecting = true;
            strip.SelectedTab = tab.Page;
            selecting = false;
        }

        private void StripMouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;
            for (int i = 0; i < strip.TabCount; i++)
            {
                if (!strip.GetTabRect(i).Contains(e.Location))
                    continue;
                MdiTab tab = (MdiTab)strip.TabPages[i].Tag;
                ContextMenu menu = new ContextMenu();
                menu.MenuItems.Add(new MenuItem("Close", delegate { tab.Form.Close(); }));
                if (InitializeContextMenu != null)
                    InitializeContextMenu(this, new MdiTabContextMenuEventArgs(tab, menu));
                menu.Show(strip, e.Location);
                return;
            }
        }
    }
}
