// Stand-in for Infragistics UltraWinDock: panes of controls docked to the host's edges (tab groups, splits), pin/unpin, show/close, layout saved as XML.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace Infragistics.Win.UltraWinDock
{
    public enum ChildPaneStyle { Default, HorizontalSplit, VerticalSplit, TabGroup, SlidingGroup }

    public enum DockedLocation { DockedLeft, DockedRight, DockedTop, DockedBottom, Floating }

    public enum DragWindowStyle { Default, Standard, LayeredWindow, TransparentFloat }

    public abstract class DockablePaneBase : IKeyedSubObject
    {
        protected DockablePaneBase(Guid id)
        {
            Id = id;
        }

        internal Guid Id;
        internal bool Closed;
        internal UltraDockManager Manager;

        string IKeyedSubObject.Key { get { return Id.ToString(); } }

        public string Text { get; set; }
        public Size Size { get; set; }
        public DockableGroupPane Parent { get; internal set; }
        public int Index { get { return Parent != null ? Parent.Panes.IndexOf(this) : -1; } }
    }

    public class DockablePanesCollection : KeyedSubObjectsCollection<DockablePaneBase>
    {
    }

    public class DockableControlPaneElement
    {
        internal DockableControlPaneElement(Control control)
        {
            Control = control;
        }

        public Control Control { get; private set; }
    }

    public class PaneCaptionUIElement : UIElement
    {
        public PaneCaptionUIElement(UIElement parent, Rectangle rect, DockableControlPane pane) : base(parent, rect, pane)
        {
        }
    }

    public class DockableControlPane : DockablePaneBase
    {
        internal Panel Host;

        public DockableControlPane(Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex) : base(id)
        {
        }

        public Control Control { get; set; }
        public Rectangle OriginalControlBounds { get; set; }
        public DockableControlPaneElement Element { get { return new DockableControlPaneElement(Host); } }
        public bool Pinned { get { return Parent == null || Parent.Area.pinned; } }

        public void Activate()
        {
            Show();
            if (Control != null)
                Control.Focus();
        }

        public void Close()
        {
            Closed = true;
            if (Parent != null && !Parent.Area.pinned && Parent.SelectedTabIndex == Index)
                Parent.Area.expanded = false;
            if (Manager != null)
                Manager.Rebuild();
        }

        public void Show()
        {
            bool wasClosed = Closed;
            Closed = false;
            if (Parent != null)
                Parent.SelectedTabIndex = Index;
            if (Parent != null && !Parent.Area.pinned)
                Parent.Area.expanded = true;
            if (Manager != null && (wasClosed || (Parent != null && !Parent.Area.pinned)))
                Manager.Rebuild();
        }
    }

    public class DockableGroupPane : DockablePaneBase
    {
        private readonly DockablePanesCollection panes = new DockablePanesCollection();
        private int selectedTabIndex;
        internal TabControl Tabs;

        public DockableGroupPane(Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex) : base(id)
        {
        }

        protected DockableGroupPane(Guid id) : base(id)
        {
        }

        public ChildPaneStyle ChildPaneStyle { get; set; }
        public DockablePanesCollection Panes { get { return panes; } }

        internal DockAreaPane Area
        {
            get
            {
                DockableGroupPane p = this;
                while (!(p is DockAreaPane) && p.Parent != null)
                    p = p.Parent;
                return p as DockAreaPane;
            }
        }

        public int SelectedTabIndex
        {
            get { return selectedTabIndex; }
            set
            {
                selectedTabIndex = value;
                if (Tabs == null)
                    return;
                foreach (TabPage page in Tabs.TabPages)
                    if (page.Tag == (object)(value >= 0 && value < panes.Count ? panes[value] : null))
                        Tabs.SelectedTab = page;
            }
        }

        internal void SelectedTabIndexInternal(int index)
        {
            selectedTabIndex = index;
        }

        public void Pin()
        {
            Area.pinned = true;
            if (Manager != null)
                Manager.Rebuild();
        }

        public void Unpin()
        {
            Area.pinned = false;
            Area.expanded = false;
            if (Manager != null)
                Manager.Rebuild();
        }
    }

    public class DockAreaPane : DockableGroupPane
    {
        internal bool pinned = true;
        internal bool expanded;
        internal Control Panel;

        public DockAreaPane(DockedLocation dockedLocation, Guid id) : base(id)
        {
            DockedLocation = dockedLocation;
        }

        public DockedLocation DockedLocation { get; private set; }
        public Guid DockedBefore { get; set; }
        public Point FloatingLocation { get; set; }
    }

    public class DockAreasCollection : KeyedSubObjectsCollection<DockAreaPane>
    {
    }

    public class ControlPanesCollection
    {
        private readonly UltraDockManager manager;

        internal ControlPanesCollection(UltraDockManager manager)
        {
            this.manager = manager;
        }

        public DockableControlPane this[Control control]
        {
            get
            {
                foreach (DockableControlPane pane in manager.AllControlPanes())
                    if (pane.Control == control)
                        return pane;
                return null;
            }
        }
    }

    public class DockableWindow : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    public class WindowDockingArea : Panel
    {
        private UltraDockManager owner;

        public UltraDockManager Owner
        {
            get { return owner; }
            set
            {
                owner = value;
                if (value != null)
                    value.DesignerHosts.Add(this);
            }
        }
    }

    public class UnpinnedTabArea : Panel
    {
        private UltraDockManager owner;

        public UltraDockManager Owner
        {
            get { return owner; }
            set
            {
                owner = value;
                if (value != null)
                    value.UnpinnedAreas.Add(this);
            }
        }
    }

    // An unpinned pane slides out as its dock area's own panel (Rebuild), so this flyout host stays hidden.
    public class AutoHideControl : Panel
    {
        public AutoHideControl()
        {
            Visible = false;
        }

        public UltraDockManager Owner { get; set; }
    }

    public class UltraDockManager : Component, ISupportInitialize
    {
        private readonly DockAreasCollection dockAreas = new DockAreasCollection();
        private readonly ControlPanesCollection controlPanes;
        internal readonly List<WindowDockingArea> DesignerHosts = new List<WindowDockingArea>();
        internal readonly List<UnpinnedTabArea> UnpinnedAreas = new List<UnpinnedTabArea>();
        private readonly List<Control> built = new List<Control>();
        private bool initialized;

        public event UIElementEventHandler MouseEnterElement;

        public UltraDockManager(IContainer container)
        {
            if (container != null)
                container.Add(this);
            controlPanes = new ControlPanesCollection(this);
        }

        public ControlPanesCollection ControlPanes { get { return controlPanes; } }
        public DockAreasCollection DockAreas { get { return dockAreas; } }
        public DragWindowStyle DragWindowStyle { get; set; }
        public Control HostControl { get; set; }
        public SaveSettingsFormat SaveSettingsFormat { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool UseDefaultContextMenus { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            initialized = true;
            Rebuild();
        }

        internal IEnumerable<DockableControlPane> AllControlPanes()
        {
            List<DockableControlPane> result = new List<DockableControlPane>();
            foreach (DockAreaPane area in dockAreas)
                Collect(area, result);
            return result;
        }

        private void Collect(DockableGroupPane group, List<DockableControlPane> result)
        {
            group.Manager = this;
            foreach (DockablePaneBase pane in group.Panes)
            {
                pane.Parent = group;
                pane.Manager = this;
                if (pane is DockableGroupPane)
                    Collect((DockableGroupPane)pane, result);
                else
                    result.Add((DockableControlPane)pane);
            }
        }

        private bool HasOpenPanes(DockableGroupPane group)
        {
            foreach (DockablePaneBase pane in group.Panes)
                if (pane is DockableGroupPane ? HasOpenPanes((DockableGroupPane)pane) : !pane.Closed)
                    return true;
            return false;
        }

        public void ShowAll(bool activate)
        {
            foreach (DockableControlPane pane in AllControlPanes())
                pane.Closed = false;
            Rebuild();
        }

        // Replaces the designer's host panels by one panel per docked area, in the place of the first of them.
        internal void Rebuild()
        {
            if (!initialized || HostControl == null)
                return;
            AllControlPanes();
            HostControl.SuspendLayout();
            foreach (Control c in built)
            {
                foreach (DockableControlPane pane in AllControlPanes())
                    if (pane.Control != null && pane.Control.Parent != null && IsInside(pane.Control, c))
                        pane.Control.Parent.Controls.Remove(pane.Control);
                HostControl.Controls.Remove(c);
                c.Dispose();
            }
            int index = -1;
            foreach (WindowDockingArea host in DesignerHosts)
            {
                if (host.Parent == HostControl)
                    index = index < 0 ? HostControl.Controls.GetChildIndex(host) : Math.Min(index, HostControl.Controls.GetChildIndex(host));
                host.Visible = false;
            }
            index = Math.Max(index, 0);
            built.Clear();
            foreach (UnpinnedTabArea u in UnpinnedAreas)
            {
                u.Controls.Clear();
                u.Size = u.Dock == DockStyle.Left || u.Dock == DockStyle.Right ? new Size(0, u.Height) : new Size(u.Width, 0);
            }
            foreach (DockAreaPane area in dockAreas)
            {
                if (area.DockedLocation == DockedLocation.Floating || !HasOpenPanes(area))
                    continue;
                DockStyle dock = area.DockedLocation == DockedLocation.DockedLeft ? DockStyle.Left : area.DockedLocation == DockedLocation.DockedRight ? DockStyle.Right : area.DockedLocation == DockedLocation.DockedTop ? DockStyle.Top : DockStyle.Bottom;
                if (!area.pinned)
                    AddUnpinnedButtons(area, dock);
                if (!area.pinned && !area.expanded)
                    continue;
                Control panel = BuildGroup(area);
                panel.Dock = dock;
                if (dock == DockStyle.Left || dock == DockStyle.Right)
                    panel.Width = Math.Max(area.Size.Width, 80);
                else
                    panel.Height = Math.Max(area.Size.Height, 60);
                area.Panel = panel;
                Splitter splitter = new Splitter();
                splitter.Dock = dock;
                splitter.SplitterMoved += delegate { area.Size = panel.Size; };
                Insert(splitter, ref index);
                Insert(panel, ref index);
            }
            HostControl.ResumeLayout();
        }

        private static bool IsInside(Control control, Control container)
        {
            for (Control c = control.Parent; c != null; c = c.Parent)
                if (c == container)
                    return true;
            return false;
        }

        private void Insert(Control c, ref int index)
        {
            HostControl.Controls.Add(c);
            if (index >= 0)
                HostControl.Controls.SetChildIndex(c, index++);
            built.Add(c);
        }

        private void AddUnpinnedButtons(DockAreaPane area, DockStyle dock)
        {
            UnpinnedTabArea strip = UnpinnedAreas.Find(delegate(UnpinnedTabArea u) { return u.Dock == dock; });
            if (strip == null)
                return;
            bool vertical = dock == DockStyle.Left || dock == DockStyle.Right;
            strip.Size = vertical ? new Size(24, strip.Height) : new Size(strip.Width, 24);
            int pos = strip.Controls.Count > 0 ? (vertical ? strip.Controls[strip.Controls.Count - 1].Bottom : strip.Controls[strip.Controls.Count - 1].Right) : 0;
            foreach (DockableControlPane pane in AllControlPanes())
            {
                if (pane.Parent.Area != area || pane.Closed)
                    continue;
                DockableControlPane shown = pane;
                Button b = new Button();
                b.Text = pane.Text;
                b.FlatStyle = FlatStyle.Flat;
                b.Size = vertical ? new Size(22, 90) : new Size(100, 22);
                b.Location = vertical ? new Point(1, pos) : new Point(pos, 1);
                pos += vertical ? 92 : 102;
                b.Click += delegate { area.expanded = !area.expanded || shown.Parent.SelectedTabIndex != shown.Index; shown.Parent.SelectedTabIndex = shown.Index; Rebuild(); };
                strip.Controls.Add(b);
            }
        }

        private Control BuildGroup(DockableGroupPane group)
        {
            List<DockablePaneBase> open = new List<DockablePaneBase>();
            foreach (DockablePaneBase pane in group.Panes)
                if (pane is DockableGroupPane ? HasOpenPanes((DockableGroupPane)pane) : !pane.Closed)
                    open.Add(pane);
            if (group.ChildPaneStyle == ChildPaneStyle.TabGroup)
            {
                TabControl tabs = new TabControl();
                tabs.Alignment = TabAlignment.Bottom;
                group.Tabs = tabs;
                foreach (DockablePaneBase pane in open)
                {
                    TabPage page = new TabPage(pane.Text ?? "");
                    page.Tag = pane;
                    Control content = BuildPane(pane);
                    content.Dock = DockStyle.Fill;
                    page.Controls.Add(content);
                    tabs.TabPages.Add(page);
                }
                DockableGroupPane owner = group;
                tabs.SelectedIndexChanged += delegate { if (tabs.SelectedTab != null) owner.SelectedTabIndexInternal(owner.Panes.IndexOf((DockablePaneBase)tabs.SelectedTab.Tag)); };
                group.SelectedTabIndex = group.SelectedTabIndex;
                return tabs;
            }
            bool vertical = group is DockAreaPane ? ((DockAreaPane)group).DockedLocation == DockedLocation.DockedLeft || ((DockAreaPane)group).DockedLocation == DockedLocation.DockedRight : group.ChildPaneStyle != ChildPaneStyle.VerticalSplit;
            TableLayoutPanel table = new TableLayoutPanel();
            int total = 0;
            foreach (DockablePaneBase pane in open)
                total += Math.Max(1, vertical ? pane.Size.Height : pane.Size.Width);
            foreach (DockablePaneBase pane in open)
            {
                float percent = 100f * Math.Max(1, vertical ? pane.Size.Height : pane.Size.Width) / total;
                Control content = BuildPane(pane);
                content.Dock = DockStyle.Fill;
                if (vertical)
                {
                    table.RowStyles.Add(new RowStyle(SizeType.Percent, percent));
                    table.Controls.Add(content, 0, table.RowStyles.Count - 1);
                }
                else
                {
                    table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, percent));
                    table.Controls.Add(content, table.ColumnStyles.Count - 1, 0);
                }
            }
            return table;
        }

        private Control BuildPane(DockablePaneBase pane)
        {
            if (pane is DockableGroupPane)
                return BuildGroup((DockableGroupPane)pane);
            DockableControlPane controlPane = (DockableControlPane)pane;
            Panel host = new Panel();
            controlPane.Host = host;
            Label caption = new Label();
            caption.Text = pane.Text;
            caption.Dock = DockStyle.Top;
            caption.Height = 18;
            caption.BackColor = SystemColors.ActiveCaption;
            caption.ForeColor = SystemColors.ActiveCaptionText;
            caption.MouseEnter += delegate
            {
                if (MouseEnterElement != null)
                    MouseEnterElement(this, new UIElementEventArgs(new PaneCaptionUIElement(null, caption.Bounds, controlPane)));
            };
            caption.MouseUp += delegate(object s, MouseEventArgs e)
            {
                if (e.Button == MouseButtons.Right && host.ContextMenuStrip != null)
                    host.ContextMenuStrip.Show(caption, e.Location);
            };
            if (controlPane.Control != null)
            {
                if (controlPane.Control.Parent != null)
                    controlPane.Control.Parent.Controls.Remove(controlPane.Control);
                controlPane.Control.Dock = DockStyle.Fill;
                host.Controls.Add(controlPane.Control);
            }
            host.Controls.Add(caption);
            return host;
        }

        public void SaveAsXML(string fileName)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("DockLayout");
            doc.AppendChild(root);
            foreach (DockAreaPane area in dockAreas)
            {
                if (area.Panel != null && !area.Panel.IsDisposed && (area.pinned || area.expanded))
                    area.Size = area.Panel.Size;
                XmlElement a = doc.CreateElement("Area");
                a.SetAttribute("id", area.Id.ToString());
                a.SetAttribute("width", area.Size.Width.ToString());
                a.SetAttribute("height", area.Size.Height.ToString());
                a.SetAttribute("pinned", area.pinned.ToString());
                root.AppendChild(a);
            }
            foreach (DockableControlPane pane in AllControlPanes())
            {
                XmlElement p = doc.CreateElement("Pane");
                p.SetAttribute("id", pane.Id.ToString());
                p.SetAttribute("closed", pane.Closed.ToString());
                p.SetAttribute("selected", (pane.Parent.SelectedTabIndex == pane.Index).ToString());
                root.AppendChild(p);
            }
            doc.Save(fileName);
        }

        public void LoadFromXML(string fileName)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(fileName);
            foreach (XmlElement a in doc.DocumentElement.SelectNodes("Area"))
                foreach (DockAreaPane area in dockAreas)
                    if (area.Id.ToString() == a.GetAttribute("id"))
                    {
                        area.Size = new Size(int.Parse(a.GetAttribute("width")), int.Parse(a.GetAttribute("height")));
                        area.pinned = bool.Parse(a.GetAttribute("pinned"));
                    }
            foreach (XmlElement p in doc.DocumentElement.SelectNodes("Pane"))
                foreach (DockableControlPane pane in AllControlPanes())
                    if (pane.Id.ToString() == p.GetAttribute("id"))
                    {
                        pane.Closed = bool.Parse(p.GetAttribute("closed"));
                        if (bool.Parse(p.GetAttribute("selected")))
                            pane.Parent.SelectedTabIndexInternal(pane.Index);
                    }
            Rebuild();
        }
    }
}
