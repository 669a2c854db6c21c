// Stand-in for Infragistics UltraWinToolbars: the toolbars manager, shown as a ribbon (application menu, quick access toolbar, tabs of groups) or a plain toolbar in its top dock area.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class NavigationHistoryItem
    {
        public NavigationHistoryItem(string key)
        {
            Text = key;
        }

        public string Text { get; private set; }
    }

    public class AfterNavigationEventArgs : EventArgs
    {
        public AfterNavigationEventArgs(NavigationHistoryItem currentItem)
        {
            CurrentItem = currentItem;
        }

        public NavigationHistoryItem CurrentItem { get; private set; }
    }

    public delegate void AfterNavigationEventHandler(object sender, AfterNavigationEventArgs e);

    public class NavigationToolbar
    {
        private readonly Action changed;
        internal NavigationHistoryItem[] Back = new NavigationHistoryItem[0];
        internal NavigationHistoryItem[] Forward = new NavigationHistoryItem[0];

        internal NavigationToolbar(Action changed)
        {
            this.changed = changed;
        }

        public bool Visible { get; set; }

        public void InitializeHistory(NavigationHistoryItem[] backHistory, NavigationHistoryItem[] forwardHistory, NavigationHistoryItem currentItem)
        {
            Back = backHistory;
            Forward = forwardHistory;
            changed();
        }
    }

    public class MiniToolbar
    {
        private readonly ToolsCollection nonInheritedTools = new ToolsCollection();

        public ToolsCollection NonInheritedTools { get { return nonInheritedTools; } }
        public int ToolRowCount { get; set; }
    }

    public class QuickAccessToolbar
    {
        private readonly ToolsCollection nonInheritedTools = new ToolsCollection();

        public ToolsCollection NonInheritedTools { get { return nonInheritedTools; } }
    }

    public class ApplicationMenuAreaSettings
    {
        public LabelMenuDisplayStyle LabelDisplayStyle { get; set; }
        public DefaultableBoolean ShowIconArea { get; set; }
    }

    public class ApplicationMenuArea
    {
        private readonly ToolsCollection tools = new ToolsCollection();
        private readonly ApplicationMenuAreaSettings settings = new ApplicationMenuAreaSettings();

        public ToolsCollection Tools { get { return tools; } }
        public ToolsCollection NonInheritedTools { get { return tools; } }
        public ApplicationMenuAreaSettings Settings { get { return settings; } }
    }

    public class ApplicationMenu
    {
        private readonly ApplicationMenuArea toolAreaLeft = new ApplicationMenuArea();
        private readonly ApplicationMenuArea toolAreaRight = new ApplicationMenuArea();

        public string KeyTip { get; set; }
        public ApplicationMenuArea ToolAreaLeft { get { return toolAreaLeft; } }
        public ApplicationMenuArea ToolAreaRight { get { return toolAreaRight; } }
    }

    public class ContextualTabGroup : IKeyedSubObject
    {
        private bool visible = true;
        internal Action Changed;

        public ContextualTabGroup(string key)
        {
            Key = key;
        }

        public string Key { get; set; }
        public string Caption { get; set; }
        public Appearance CaptionAppearance { get; set; }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (Changed != null)
                    Changed();
            }
        }
    }

    public class ContextualTabGroupsCollection : KeyedSubObjectsCollection<ContextualTabGroup>
    {
    }

    public class RibbonGroup : IKeyedSubObject
    {
        private readonly ToolsCollection tools = new ToolsCollection();

        public RibbonGroup(string key)
        {
            Key = key;
        }

        public string Key { get; private set; }
        public string Caption { get; set; }
        public ToolsCollection Tools { get { return tools; } }
    }

    public class RibbonGroupsCollection : KeyedSubObjectsCollection<RibbonGroup>
    {
    }

    public class RibbonTab : IKeyedSubObject
    {
        private readonly RibbonGroupsCollection groups = new RibbonGroupsCollection();
        internal Ribbon Owner;
        internal TabPage Page;

        public RibbonTab(string key)
        {
            Key = key;
        }

        public string Key { get; private set; }
        public string KeyTip { get; set; }
        public string ContextualTabGroupKey { get; set; }
        public RibbonGroupsCollection Groups { get { return groups; } }
        public Ribbon Ribbon { get { return Owner; } }
        public RibbonTab AttachedParentTab { get { return null; } }

        public void BringIntoView()
        {
            if (Page != null && Page.Parent is TabControl)
                ((TabControl)Page.Parent).SelectedTab = Page;
        }
    }

    public class RibbonTabsCollection : KeyedSubObjectsCollection<RibbonTab>
    {
    }

    public class Ribbon
    {
        private readonly ApplicationMenu applicationMenu = new ApplicationMenu();
        private readonly ContextualTabGroupsCollection contextualTabGroups = new ContextualTabGroupsCollection();
        private readonly RibbonTabsCollection tabs = new RibbonTabsCollection();
        private readonly QuickAccessToolbar quickAccessToolbar = new QuickAccessToolbar();

        public ApplicationMenu ApplicationMenu { get { return applicationMenu; } }
        public Image ApplicationMenuButtonImage { get; set; }
        public ContextualTabGroupsCollection ContextualTabGroups { get { return contextualTabGroups; } }
        public ContextualTabGroupsCollection NonInheritedContextualTabGroups { get { return contextualTabGroups; } }
        public RibbonTabsCollection Tabs { get { return tabs; } }
        public RibbonTabsCollection NonInheritedRibbonTabs { get { return tabs; } }
        public QuickAccessToolbar QuickAccessToolbar { get { return quickAccessToolbar; } }
        public bool Visible { get; set; }

        public RibbonTab SelectedTab
        {
            set { if (value != null) value.BringIntoView(); }
        }
    }

    public class UltraToolbarsDockArea : Panel
    {
        private UltraToolbarsManager toolbarsManager;
        private DockedPosition dockedPosition;

        public DockedPosition DockedPosition
        {
            get { return dockedPosition; }
            set
            {
                dockedPosition = value;
                Dock = value == DockedPosition.Top ? DockStyle.Top : value == DockedPosition.Bottom ? DockStyle.Bottom : value == DockedPosition.Left ? DockStyle.Left : DockStyle.Right;
            }
        }

        public int InitialResizeAreaExtent { get; set; }

        public UltraToolbarsManager ToolbarsManager
        {
            get { return toolbarsManager; }
            set
            {
                toolbarsManager = value;
                if (value != null)
                    value.DockAreas.Add(this);
            }
        }
    }

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private static readonly List<UltraToolbarsManager> managers = new List<UltraToolbarsManager>();
        private static ShortcutFilter filter;

        private readonly RootToolsCollection tools = new RootToolsCollection();
        private readonly Ribbon ribbon = new Ribbon();
        private readonly MiniToolbar miniToolbar = new MiniToolbar();
        private readonly NavigationToolbar navigationToolbar;
        private readonly OptionSetCollection optionSets = new OptionSetCollection();
        internal readonly List<UltraToolbarsDockArea> DockAreas = new List<UltraToolbarsDockArea>();
        private bool initializing;
        private bool built;
        private TabControl tabControl;
        private ToolStrip navigationStrip;

        public event ToolClickEventHandler ToolClick;
        public event ToolEventHandler ToolValueChanged;
        public event AfterNavigationEventHandler AfterNavigation;
        public event CancelEventHandler BeforeApplicationMenuDropDown;

        public UltraToolbarsManager(IContainer container)
        {
            if (container != null)
                container.Add(this);
            navigationToolbar = new NavigationToolbar(UpdateNavigation);
            tools.Manager = this;
            foreach (ToolsCollection c in new ToolsCollection[] { ribbon.ApplicationMenu.ToolAreaLeft.Tools, ribbon.ApplicationMenu.ToolAreaRight.Tools, ribbon.QuickAccessToolbar.NonInheritedTools, miniToolbar.NonInheritedTools })
                c.Manager = this;
            ribbon.Tabs.Changed += delegate { Rebuild(); };
            ribbon.ContextualTabGroups.Changed += delegate { Rebuild(); };
        }

        public RootToolsCollection Tools { get { return tools; } }
        public Ribbon Ribbon { get { return ribbon; } }
        public MiniToolbar MiniToolbar { get { return miniToolbar; } }
        public NavigationToolbar NavigationToolbar { get { return navigationToolbar; } }
        public OptionSetCollection OptionSets { get { return optionSets; } }
        public Appearance Appearance { get; set; }
        public int DesignerFlags { get; set; }
        public Control DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public ImageList ImageListLarge { get; set; }
        public ImageList ImageListSmall { get; set; }
        public bool LockToolbars { get; set; }
        public RuntimeCustomizationOptions RuntimeCustomizationOptions { get; set; }
        public int ShowFullMenusDelay { get; set; }
        public DefaultableBoolean ShowMenuShadows { get; set; }
        public bool ShowQuickCustomizeButton { get; set; }
        public bool ShowShortcutsInToolTips { get; set; }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            built = true;
            Rebuild();
            lock (managers)
                managers.Add(this);
            if (filter == null)
            {
                filter = new ShortcutFilter();
                Application.AddMessageFilter(filter);
            }
        }

        protected override void Dispose(bool disposing)
        {
            lock (managers)
                managers.Remove(this);
            base.Dispose(disposing);
        }

        internal void OnToolClick(ToolClickEventArgs e)
        {
            if (ToolClick != null)
                ToolClick(this, e);
        }

        internal void OnToolValueChanged(ToolEventArgs e)
        {
            if (ToolValueChanged != null)
                ToolValueChanged(this, e);
        }

        // Every instance placed in an area shares the state of the manager's tool of the same key.
        private void Link(ToolsCollection collection)
        {
            collection.Manager = this;
            foreach (ToolBase tool in collection)
            {
                tool.Manager = this;
                if (tool.Root == null && tools.Contains(tool.Key) && tools[tool.Key] != tool)
                    tool.Root = tools[tool.Key];
            }
        }

        private UltraToolbarsDockArea TopArea
        {
            get { return DockAreas.Find(delegate(UltraToolbarsDockArea a) { return a.DockedPosition == DockedPosition.Top; }); }
        }

        internal void Rebuild()
        {
            if (!built || initializing)
                return;
            foreach (ToolBase tool in tools)
                tool.Items.Clear();
            UltraToolbarsDockArea area = TopArea;
            foreach (UltraToolbarsDockArea a in DockAreas)
                if (a != area)
                    a.Size = a.Dock == DockStyle.Top || a.Dock == DockStyle.Bottom ? new Size(a.Width, 0) : new Size(0, a.Height);
            if (area == null)
                return;
            area.SuspendLayout();
            while (area.Controls.Count > 0)
                area.Controls[0].Dispose();
            if (ribbon.Visible)
                BuildRibbon(area);
            else
                BuildToolbar(area);
            int height = 0;
            foreach (Control c in area.Controls)
                height += c.Height;
            area.Height = height;
            area.ResumeLayout();
        }

        private ToolStripItem MakeItem(ToolBase tool, bool onMenu, bool large, bool imageOnly)
        {
            ItemPlacement placement = new ItemPlacement();
            placement.OnMenu = onMenu;
            placement.Large = large;
            placement.ImageOnly = imageOnly;
            return tool.Bind(tool.Shared.CreateItem(onMenu, large), placement);
        }

        private void BuildToolbar(UltraToolbarsDockArea area)
        {
            ToolStrip strip = new ToolStrip();
            strip.GripStyle = ToolStripGripStyle.Hidden;
            if (Appearance != null && Appearance.ImageBackground != null)
                strip.BackgroundImage = Appearance.ImageBackground;
            if (navigationToolbar.Visible)
            {
                navigationStrip = strip;
                strip.Items.Add(new ToolStripButton("<", null, delegate { Navigate(navigationToolbar.Back); }));
                strip.Items.Add(new ToolStripButton(">", null, delegate { Navigate(navigationToolbar.Forward); }));
                UpdateNavigation();
            }
            Link(miniToolbar.NonInheritedTools);
            foreach (ToolBase tool in miniToolbar.NonInheritedTools)
                strip.Items.Add(MakeItem(tool, false, false, false));
            strip.Dock = DockStyle.Top;
            area.Controls.Add(strip);
        }

        private void Navigate(NavigationHistoryItem[] items)
        {
            if (items.Length > 0 && AfterNavigation != null)
                AfterNavigation(this, new AfterNavigationEventArgs(items[0]));
        }

        private void UpdateNavigation()
        {
            if (navigationStrip == null)
                return;
            navigationStrip.Items[0].Enabled = navigationToolbar.Back.Length > 0;
            navigationStrip.Items[1].Enabled = navigationToolbar.Forward.Length > 0;
        }

        private void BuildRibbon(UltraToolbarsDockArea area)
        {
            ToolStrip header = new ToolStrip();
            header.GripStyle = ToolStripGripStyle.Hidden;
            header.Dock = DockStyle.Top;
            ToolStripDropDownButton menuButton = new ToolStripDropDownButton("File", ribbon.ApplicationMenuButtonImage);
            menuButton.ImageScaling = ToolStripItemImageScaling.SizeToFit;
            menuButton.DropDownItems.Add(new ToolStripSeparator());
            menuButton.DropDownOpening += delegate { FillApplicationMenu(menuButton); };
            header.Items.Add(menuButton);
            Link(ribbon.ApplicationMenu.ToolAreaLeft.Tools);
            Link(ribbon.ApplicationMenu.ToolAreaRight.Tools);
            Link(ribbon.QuickAccessToolbar.NonInheritedTools);
            foreach (ToolBase tool in ribbon.QuickAccessToolbar.NonInheritedTools)
                header.Items.Add(MakeItem(tool, false, false, true));

            tabControl = new TabControl();
            tabControl.Dock = DockStyle.Top;
            tabControl.Height = 132;
            foreach (ContextualTabGroup group in ribbon.ContextualTabGroups)
                group.Changed = Rebuild;
            foreach (RibbonTab tab in ribbon.Tabs)
            {
                tab.Owner = ribbon;
                tab.Page = null;
                if (!string.IsNullOrEmpty(tab.ContextualTabGroupKey) && ribbon.ContextualTabGroups.Contains(tab.ContextualTabGroupKey) && !ribbon.ContextualTabGroups[tab.ContextualTabGroupKey].Visible)
                    continue;
                TabPage page = new TabPage(tab.Key);
                tab.Page = page;
                FlowLayoutPanel groups = new FlowLayoutPanel();
                groups.Dock = DockStyle.Fill;
                groups.WrapContents = false;
                groups.AutoScroll = true;
                foreach (RibbonGroup group in tab.Groups)
                    groups.Controls.Add(BuildGroup(group));
                page.Controls.Add(groups);
                tabControl.TabPages.Add(page);
            }
            area.Controls.Add(tabControl);
            area.Controls.Add(header);
        }

        private Control BuildGroup(RibbonGroup group)
        {
            Link(group.Tools);
            group.Tools.Changed -= GroupToolsChanged;
            group.Tools.Changed += GroupToolsChanged;
            GroupBox box = new GroupBox();
            box.Text = group.Caption ?? group.Key;
            ToolStrip strip = new ToolStrip();
            strip.GripStyle = ToolStripGripStyle.Hidden;
            strip.Dock = DockStyle.None;
            strip.Location = new Point(3, 16);
            foreach (ToolBase tool in group.Tools)
            {
                RibbonToolSize size = tool.InstanceProps.PreferredSizeOnRibbon != RibbonToolSize.Default ? tool.InstanceProps.PreferredSizeOnRibbon : tool.InstanceProps.MinimumSizeOnRibbon;
                if (tool.InstanceProps.IsFirstInGroup && strip.Items.Count > 0)
                    strip.Items.Add(new ToolStripSeparator());
                strip.Items.Add(MakeItem(tool, false, size == RibbonToolSize.Large, size == RibbonToolSize.ImageOnly && !(tool is TextBoxTool)));
            }
            box.Controls.Add(strip);
            strip.Size = strip.PreferredSize;
            box.Size = new Size(strip.Width + 8, 84);
            return box;
        }

        private void GroupToolsChanged(object sender, EventArgs e)
        {
            Rebuild();
        }

        private void FillApplicationMenu(ToolStripDropDownButton menuButton)
        {
            CancelEventArgs e = new CancelEventArgs();
            if (BeforeApplicationMenuDropDown != null)
                BeforeApplicationMenuDropDown(this, e);
            menuButton.DropDownItems.Clear();
            if (e.Cancel)
                return;
            ApplicationMenu menu = ribbon.ApplicationMenu;
            foreach (ApplicationMenuArea menuArea in new ApplicationMenuArea[] { menu.ToolAreaLeft, menu.ToolAreaRight })
            {
                Link(menuArea.Tools);
                if (menuArea == menu.ToolAreaRight && menuArea.Tools.Count > 0)
                    menuButton.DropDownItems.Add(new ToolStripSeparator());
                foreach (ToolBase tool in menuArea.Tools)
                {
                    if (tool.InstanceProps.IsFirstInGroup)
                        menuButton.DropDownItems.Add(new ToolStripSeparator());
                    if (tool is ListTool)
                        foreach (ToolStripItem entry in ((ListTool)tool).CreateEntries())
                            menuButton.DropDownItems.Add(entry);
                    else
                        menuButton.DropDownItems.Add(MakeItem(tool, true, false, false));
                }
            }
        }

        // A shortcut goes to the tools of the focused control's form, then of its MDI parent.
        internal static bool ProcessShortcut(Control focused, Keys keys)
        {
            Form form = focused != null ? focused.FindForm() : null;
            while (form != null)
            {
                List<UltraToolbarsManager> list;
                lock (managers)
                    list = managers.FindAll(delegate(UltraToolbarsManager m) { return m.DockWithinContainer == form; });
                foreach (UltraToolbarsManager m in list)
                    if (m.TryShortcut(keys))
                        return true;
                form = form.MdiParent ?? (form.Parent != null ? form.Parent.FindForm() : null);
            }
            return false;
        }

        private bool TryShortcut(Keys keys)
        {
            foreach (ToolBase tool in tools)
            {
                SharedProps props = tool.SharedProps;
                if (props.Shortcut == Shortcut.None || (Keys)props.Shortcut != keys || !props.Enabled || !props.Visible)
                    continue;
                if (tool is TextBoxTool)
                {
                    foreach (ToolStripItem item in tool.Items)
                        if (item.Available && item is ToolStripControlHost)
                        {
                            ((ToolStripControlHost)item).Control.Focus();
                            return true;
                        }
                    continue;
                }
                if (tool is StateButtonTool)
                    ((StateButtonTool)tool).Checked = !((StateButtonTool)tool).Checked;
                tool.Click(null);
                return true;
            }
            return false;
        }

        private class ShortcutFilter : IMessageFilter
        {
            public bool PreFilterMessage(ref Message m)
            {
                if (m.Msg != 0x100 && m.Msg != 0x104)
                    return false;
                Keys keys = ((Keys)(int)(long)m.WParam & Keys.KeyCode) | Control.ModifierKeys;
                if ((keys & Keys.KeyCode) == Keys.ControlKey || (keys & Keys.KeyCode) == Keys.ShiftKey || (keys & Keys.KeyCode) == Keys.Menu)
                    return false;
                return ProcessShortcut(Control.FromHandle(m.HWnd) ?? Control.FromChildHandle(m.HWnd), keys);
            }
        }
    }
}
