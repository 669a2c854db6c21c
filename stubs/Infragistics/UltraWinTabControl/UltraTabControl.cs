// Stand-in for Infragistics: UltraTabControl, pages with a row of tab headers (none in wizard style) and controls shared by every page.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinTabControl
{
    public class UltraTabControl : Panel, ISupportInitialize
    {
        private readonly UltraTabsCollection tabs;
        private readonly FlowLayoutPanel header = new FlowLayoutPanel();
        private UltraTab selectedTab;
        private UltraTabSharedControlsPage sharedControlsPage;
        private List<Control> sharedControls;
        private UltraTabControlStyle style;

        public event SelectedTabChangedEventHandler SelectedTabChanged;

        public UltraTabControl()
        {
            tabs = new UltraTabsCollection(this);
            header.Dock = DockStyle.Top;
            header.AutoSize = true;
            header.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Controls.Add(header);
        }

        public UltraTabsCollection Tabs { get { return tabs; } }

        public ImageList ImageList { get; set; }

        public int MinTabWidth { get; set; }

        public ViewStyle ViewStyle { get; set; }

        public UltraTabControlStyle Style
        {
            get { return style; }
            set
            {
                style = value;
                header.Visible = value != UltraTabControlStyle.Wizard;
            }
        }

        public UltraTabSharedControlsPage SharedControlsPage
        {
            get { return sharedControlsPage; }
            set
            {
                sharedControlsPage = value;
                if (value != null)
                    value.Visible = false;
            }
        }

        public Control.ControlCollection SharedControls
        {
            get
            {
                if (sharedControlsPage == null)
                    SharedControlsPage = new UltraTabSharedControlsPage();
                return sharedControlsPage.Controls;
            }
        }

        public UltraTab SelectedTab
        {
            get { return selectedTab; }
            set
            {
                if (value == selectedTab)
                    return;
                selectedTab = value;
                ShowSelected();
                if (SelectedTabChanged != null)
                    SelectedTabChanged(this, new SelectedTabChangedEventArgs(value));
            }
        }

        public void BeginInit()
        {
            SuspendLayout();
        }

        public void EndInit()
        {
            if (selectedTab == null && tabs.Count > 0)
                SelectedTab = tabs[0];
            ResumeLayout();
        }

        internal void OnTabsChanged()
        {
            header.Controls.Clear();
            foreach (UltraTab tab in tabs)
            {
                RadioButton rb = new RadioButton();
                rb.Appearance = System.Windows.Forms.Appearance.Button;
                rb.AutoSize = true;
                rb.MinimumSize = new System.Drawing.Size(MinTabWidth, 0);
                rb.Text = tab.Text;
                rb.Tag = tab;
                rb.Checked = tab == selectedTab;
                rb.CheckedChanged += Header_CheckedChanged;
                header.Controls.Add(rb);
            }
            header.SendToBack();
            if (selectedTab != null && !tabs.Contains(selectedTab))
                selectedTab = null;
            ShowSelected();
        }

        private void Header_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            if (rb.Checked)
                SelectedTab = (UltraTab)rb.Tag;
        }

        private void ShowSelected()
        {
            foreach (UltraTab tab in tabs)
            {
                if (tab.TabPage == null)
                    continue;
                tab.TabPage.Dock = DockStyle.Fill;
                tab.TabPage.Visible = tab == selectedTab;
            }
            foreach (RadioButton rb in header.Controls)
                rb.Checked = rb.Tag == selectedTab;
            if (selectedTab == null || selectedTab.TabPage == null || sharedControlsPage == null)
                return;
            if (sharedControls == null)
            {
                sharedControls = new List<Control>();
                foreach (Control c in sharedControlsPage.Controls)
                    sharedControls.Add(c);
            }
            foreach (Control c in sharedControls)
                selectedTab.TabPage.Controls.Add(c);
        }
    }

    public class UltraTab : IKeyedSubObject
    {
        private UltraTabPageControl tabPage;
        private string text;

        public UltraTab()
        {
        }

        public UltraTab(bool allocateTabPage)
        {
        }

        internal UltraTabControl Owner { get; set; }

        public string Key { get; set; }

        public DefaultableBoolean AllowMoving { get; set; }

        public Infragistics.Win.Appearance Appearance { get; set; }

        public int Index { get { return Owner != null ? Owner.Tabs.IndexOf(this) : -1; } }

        public string Text
        {
            get { return text; }
            set
            {
                text = value;
                if (Owner != null)
                    Owner.OnTabsChanged();
            }
        }

        public UltraTabPageControl TabPage
        {
            get { return tabPage; }
            set
            {
                tabPage = value;
                if (value != null)
                    value.Tab = this;
            }
        }
    }

    public class UltraTabsCollection : KeyedSubObjectsCollection<UltraTab>
    {
        private readonly UltraTabControl owner;

        internal UltraTabsCollection(UltraTabControl owner)
        {
            this.owner = owner;
        }

        protected override void OnInserted(int index, UltraTab item)
        {
            item.Owner = owner;
        }

        protected override void OnChanged()
        {
            base.OnChanged();
            owner.OnTabsChanged();
        }
    }

    public class UltraTabPageControl : Panel
    {
        public UltraTab Tab { get; internal set; }
    }

    public class UltraTabSharedControlsPage : Panel
    {
    }

    public class SelectedTabChangedEventArgs : EventArgs
    {
        private readonly UltraTab tab;

        public SelectedTabChangedEventArgs(UltraTab tab)
        {
            this.tab = tab;
        }

        public UltraTab Tab { get { return tab; } }
    }

    public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);

    public enum UltraTabControlStyle { Default, Office2003, VisualStudio2005, Wizard }

    public enum ViewStyle { Default, Standard, Office2003, VisualStudio2005 }
}
