// Stand-in for Infragistics UltraWinToolbars: the tools (button, state button, text, combo, font list, label, list, masked edit) and their shared/instance properties.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition { Top, Bottom, Left, Right }

    public enum LabelMenuDisplayStyle { Default, Header }

    public enum RibbonToolSize { Default, ImageOnly, Normal, Small, Middle, Large }

    public enum RuntimeCustomizationOptions { Default, None }

    public enum ToolDisplayStyle { Default, ImageAndText, ImageOnlyOnToolbars, TextOnlyAlways }

    public class ToolEventArgs : EventArgs
    {
        private readonly ToolBase tool;

        public ToolEventArgs(ToolBase tool)
        {
            this.tool = tool;
        }

        public ToolBase Tool { get { return tool; } }
    }

    public class ToolClickEventArgs : ToolEventArgs
    {
        private readonly ListToolItem listToolItem;

        public ToolClickEventArgs(ToolBase tool, ListToolItem listToolItem) : base(tool)
        {
            this.listToolItem = listToolItem;
        }

        public ListToolItem ListToolItem { get { return listToolItem; } }
    }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public delegate void ToolEventHandler(object sender, ToolEventArgs e);

    public class AppearancesHolder
    {
        private readonly Action changed;
        private Appearance appearance;
        private readonly Appearance appearanceOnMenu = new Appearance();
        private readonly Appearance appearanceOnRibbonGroup = new Appearance();

        internal AppearancesHolder(Action changed)
        {
            this.changed = changed;
            Appearance = new Appearance();
            appearanceOnMenu.Changed += delegate { changed(); };
            appearanceOnRibbonGroup.Changed += delegate { changed(); };
        }

        public Appearance Appearance
        {
            get { return appearance; }
            set
            {
                appearance = value ?? new Appearance();
                appearance.Changed += delegate { changed(); };
                changed();
            }
        }

        public Appearance AppearanceOnMenu { get { return appearanceOnMenu; } }
        public Appearance AppearanceOnRibbonGroup { get { return appearanceOnRibbonGroup; } }

        internal Image GetImage(ImageList imageList, bool onMenu)
        {
            Image image = (onMenu ? appearanceOnMenu : appearanceOnRibbonGroup).GetImage(imageList);
            return image ?? appearance.GetImage(imageList);
        }
    }

    // What all instances of one tool key share: caption, state, images, shortcut.
    public class SharedProps
    {
        private readonly Action changed;
        private string caption;
        private bool enabled = true;
        private bool visible = true;
        private ToolDisplayStyle displayStyle;
        private readonly AppearancesHolder appearancesLarge;
        private readonly AppearancesHolder appearancesSmall;

        internal SharedProps(Action changed)
        {
            this.changed = changed;
            appearancesLarge = new AppearancesHolder(changed);
            appearancesSmall = new AppearancesHolder(changed);
        }

        public AppearancesHolder AppearancesLarge { get { return appearancesLarge; } }
        public AppearancesHolder AppearancesSmall { get { return appearancesSmall; } }
        public string Caption { get { return caption; } set { caption = value; changed(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; changed(); } }
        public bool Visible { get { return visible; } set { visible = value; changed(); } }
        public ToolDisplayStyle DisplayStyle { get { return displayStyle; } set { displayStyle = value; changed(); } }
        public string CustomizerCaption { get; set; }
        public string DescriptionOnMenu { get; set; }
        public int MergeOrder { get; set; }
        public int MinWidth { get; set; }
        public Shortcut Shortcut { get; set; }
        public bool ShowInCustomizer { get; set; }
    }

    public class InstanceProps
    {
        public string ButtonGroup { get; set; }
        public bool IsFirstInGroup { get; set; }
        public RibbonToolSize MinimumSizeOnRibbon { get; set; }
        public RibbonToolSize PreferredSizeOnRibbon { get; set; }
        public int Width { get; set; }
    }

    // A tool placed on a ribbon group, menu or toolbar is an instance; it shares state with the manager's tool of its key.
    public abstract class ToolBase : IKeyedSubObject
    {
        private readonly string key;
        private readonly SharedProps sharedProps;
        private readonly InstanceProps instanceProps = new InstanceProps();
        internal ToolBase Root;
        internal UltraToolbarsManager Manager;
        internal readonly List<ToolStripItem> Items = new List<ToolStripItem>();

        protected ToolBase(string key)
        {
            this.key = key;
            sharedProps = new SharedProps(delegate { Shared.UpdateItems(); });
        }

        public string Key { get { return key; } }
        public object Tag { get; set; }
        public InstanceProps InstanceProps { get { return instanceProps; } }
        public SharedProps SharedProps { get { return Root != null ? Root.sharedProps : sharedProps; } }

        internal ToolBase Shared { get { return Root ?? this; } }

        internal ToolBase CreateInstance()
        {
            ToolBase copy = (ToolBase)Activator.CreateInstance(GetType(), GetCtorArgs());
            copy.Root = this;
            copy.Manager = Manager;
            return copy;
        }

        protected virtual object[] GetCtorArgs()
        {
            return new object[] { key };
        }

        internal abstract ToolStripItem CreateItem(bool onMenu, bool large);

        internal void UpdateItems()
        {
            foreach (ToolStripItem item in Items)
                UpdateItem(item);
        }

        internal virtual void UpdateItem(ToolStripItem item)
        {
            ItemPlacement placement = (ItemPlacement)item.Tag;
            SharedProps props = SharedProps;
            item.Text = props.Caption ?? key;
            item.Enabled = props.Enabled;
            item.Available = props.Visible;
            if (Manager != null && !(item is ToolStripControlHost))
            {
                Image image = placement.Large ? props.AppearancesLarge.GetImage(Manager.ImageListLarge, placement.OnMenu) : null;
                item.Image = image ?? props.AppearancesSmall.GetImage(Manager.ImageListSmall, placement.OnMenu);
                item.ImageScaling = ToolStripItemImageScaling.None;
            }
            if (props.DisplayStyle == ToolDisplayStyle.TextOnlyAlways)
                item.DisplayStyle = ToolStripItemDisplayStyle.Text;
            else if ((props.DisplayStyle == ToolDisplayStyle.ImageOnlyOnToolbars && !placement.Large || placement.ImageOnly) && !placement.OnMenu && item.Image != null)
                item.DisplayStyle = ToolStripItemDisplayStyle.Image;
            else
                item.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            if (placement.Large)
                item.TextImageRelation = TextImageRelation.ImageAboveText;
            item.ToolTipText = props.Shortcut != Shortcut.None ? item.Text + " (" + TypeDescriptorShortcut(props.Shortcut) + ")" : item.Text;
        }

        private static string TypeDescriptorShortcut(Shortcut s)
        {
            return new KeysConverter().ConvertToString((Keys)s);
        }

        internal ToolStripItem Bind(ToolStripItem item, ItemPlacement placement)
        {
            item.Tag = placement;
            Shared.Items.Add(item);
            Shared.UpdateItem(item);
            return item;
        }

        internal void Click(ListToolItem listToolItem)
        {
            if (Manager != null)
                Manager.OnToolClick(new ToolClickEventArgs(Shared, listToolItem));
        }
    }

    internal class ItemPlacement
    {
        public bool OnMenu;
        public bool Large;
        public bool ImageOnly;
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key)
        {
        }

        internal override ToolStripItem CreateItem(bool onMenu, bool large)
        {
            ToolStripItem item = onMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            item.Click += delegate { Click(null); };
            return item;
        }
    }

    public class StateButtonTool : ToolBase
    {
        private readonly string optionSetKey;
        private bool isChecked;

        public StateButtonTool(string key, string optionSetKey) : base(key)
        {
            this.optionSetKey = optionSetKey;
        }

        protected override object[] GetCtorArgs()
        {
            return new object[] { Key, optionSetKey };
        }

        public bool Checked
        {
            get { return ((StateButtonTool)Shared).isChecked; }
            set
            {
                StateButtonTool shared = (StateButtonTool)Shared;
                shared.isChecked = value;
                if (value && Manager != null && !string.IsNullOrEmpty(optionSetKey))
                    foreach (ToolBase t in Manager.Tools)
                        if (t is StateButtonTool && t != shared && ((StateButtonTool)t).optionSetKey == optionSetKey)
                            ((StateButtonTool)t).Checked = false;
                shared.UpdateItems();
            }
        }

        internal override ToolStripItem CreateItem(bool onMenu, bool large)
        {
            ToolStripItem item = onMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            item.Click += delegate
            {
                OptionSet set = Manager != null && !string.IsNullOrEmpty(optionSetKey) && Manager.OptionSets.Contains(optionSetKey) ? Manager.OptionSets[optionSetKey] : null;
                if (!Checked || set == null || set.AllowAllUp)
                    Checked = !Checked;
                Click(null);
            };
            return item;
        }

        internal override void UpdateItem(ToolStripItem item)
        {
            base.UpdateItem(item);
            if (item is ToolStripButton)
                ((ToolStripButton)item).Checked = Checked;
            else if (item is ToolStripMenuItem)
                ((ToolStripMenuItem)item).Checked = Checked;
        }
    }

    public class LabelTool : ToolBase
    {
        public LabelTool(string key) : base(key)
        {
        }

        internal override ToolStripItem CreateItem(bool onMenu, bool large)
        {
            ToolStripLabel label = new ToolStripLabel();
            if (onMenu)
                label.Font = new Font(label.Font, FontStyle.Bold);
            return label;
        }
    }

    public class TextBoxTool : ToolBase
    {
        private string text = "";
        private bool updating;

        public TextBoxTool(string key) : base(key)
        {
        }

        public string Text
        {
            get { return ((TextBoxTool)Shared).text; }
            set { ((TextBoxTool)Shared).SetText(value ?? "", false); }
        }

        internal virtual void SetText(string value, bool fromUser)
        {
            text = value;
            if (!updating)
            {
                updating = true;
                UpdateItems();
                updating = false;
            }
            if (fromUser && Manager != null)
                Manager.OnToolValueChanged(new ToolEventArgs(this));
        }

        internal override ToolStripItem CreateItem(bool onMenu, bool large)
        {
            ToolStripTextBox box = new ToolStripTextBox();
            box.TextChanged += delegate { if (!updating) ((TextBoxTool)Shared).SetText(box.Text, true); };
            return box;
        }

        internal override void UpdateItem(ToolStripItem item)
        {
            base.UpdateItem(item);
            item.Text = text;
            if (InstanceProps.Width > 0)
                item.Width = InstanceProps.Width;
        }
    }

    public class MaskedEditTool : TextBoxTool
    {
        public MaskedEditTool(string key) : base(key)
        {
        }

        public string MaskInput { get; set; }
    }

    // The text shown and the value behind it: an item of the value list, or the typed text itself.
    public class ComboBoxTool : TextBoxTool
    {
        private object value;
        private ValueList valueList = new ValueList();
        private bool filling;

        public ComboBoxTool(string key) : base(key)
        {
        }

        public bool AutoComplete { get; set; }
        public DropDownStyle DropDownStyle { get; set; }
        public int MaxLength { get; set; }

        public ValueList ValueList
        {
            get { return ((ComboBoxTool)Shared).valueList; }
            set { ((ComboBoxTool)Shared).valueList = value ?? new ValueList(); Shared.UpdateItems(); }
        }

        public object Value
        {
            get { return ((ComboBoxTool)Shared).value; }
            set
            {
                ComboBoxTool shared = (ComboBoxTool)Shared;
                ValueListItem item = shared.FindItem(value, true);
                shared.value = value;
                shared.SetTextOnly(item != null ? item.DisplayText : (value != null ? value.ToString() : ""));
            }
        }

        private void SetTextOnly(string text)
        {
            base.SetText(text, false);
        }

        internal override void SetText(string text, bool fromUser)
        {
            ValueListItem item = FindItem(text, false);
            value = item != null ? item.DataValue : text;
            base.SetText(text, fromUser);
        }

        private ValueListItem FindItem(object v, bool byValue)
        {
            string s = v != null ? v.ToString() : "";
            foreach (ValueListItem item in valueList.ValueListItems)
                if ((byValue ? "" + item.DataValue : item.ToString()) == s)
                    return item;
            return null;
        }

        protected virtual IEnumerable<string> GetChoices()
        {
            foreach (ValueListItem item in valueList.ValueListItems)
                yield return item.ToString();
        }

        internal override ToolStripItem CreateItem(bool onMenu, bool large)
        {
            ToolStripComboBox combo = new ToolStripComboBox();
            combo.DropDownStyle = DropDownStyle == DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            if (MaxLength > 0)
                combo.MaxLength = MaxLength;
            combo.DropDown += delegate { FillChoices(combo); };
            combo.SelectedIndexChanged += delegate { if (!filling && combo.SelectedItem != null) ((ComboBoxTool)Shared).SetText(combo.SelectedItem.ToString(), true); };
            // The items are updated with the typed text, which puts the caret back at the start: it is kept.
            combo.TextUpdate += delegate { int caret = combo.SelectionStart; ((ComboBoxTool)Shared).SetText(combo.Text, true); combo.SelectionStart = caret; };
            return combo;
        }

        private void FillChoices(ToolStripComboBox combo)
        {
            bool wasFilling = filling;
            filling = true;
            string text = combo.Text;
            combo.Items.Clear();
            foreach (string choice in ((ComboBoxTool)Shared).GetChoices())
                combo.Items.Add(choice);
            // A drop-down list shows only its items, so a value set outside the list (the report viewer's path) is listed too, to be shown.
            if (combo.DropDownStyle == ComboBoxStyle.DropDownList && Text.Length > 0 && !combo.Items.Contains(Text))
                combo.Items.Add(Text);
            combo.Text = text;
            filling = wasFilling;
        }

        internal override void UpdateItem(ToolStripItem item)
        {
            filling = true;
            base.UpdateItem(item);
            ToolStripComboBox combo = (ToolStripComboBox)item;
            FillChoices(combo);
            int i = combo.Items.IndexOf(Text);
            if (i >= 0)
                combo.SelectedIndex = i;
            else if (combo.DropDownStyle != ComboBoxStyle.DropDownList)
                combo.Text = Text;
            filling = false;
            combo.Width = Math.Max(InstanceProps.Width > 0 ? InstanceProps.Width : 110, SharedProps.MinWidth);
        }
    }

    public class FontListTool : ComboBoxTool
    {
        public FontListTool(string key) : base(key)
        {
        }

        protected override IEnumerable<string> GetChoices()
        {
            foreach (FontFamily family in FontFamily.Families)
                yield return family.Name;
        }
    }

    public class ListToolItem : IKeyedSubObject
    {
        public ListToolItem(string key, string text)
        {
            Key = key;
            Text = text;
        }

        public string Key { get; private set; }
        public string Text { get; set; }
    }

    public class ListToolItemsCollection : KeyedSubObjectsCollection<ListToolItem>
    {
        public ListToolItem Add(string key, string text)
        {
            return Add(new ListToolItem(key, text));
        }
    }

    // On a menu, each list item is its own menu entry; clicking one raises ToolClick with that item.
    public class ListTool : ToolBase
    {
        private readonly ListToolItemsCollection listToolItems = new ListToolItemsCollection();

        public ListTool(string key) : base(key)
        {
        }

        public bool DisplayCheckmark { get; set; }

        public ListToolItemsCollection ListToolItems { get { return ((ListTool)Shared).listToolItems; } }

        internal override ToolStripItem CreateItem(bool onMenu, bool large)
        {
            ToolStripMenuItem item = new ToolStripMenuItem();
            item.DropDownOpening += delegate
            {
                item.DropDownItems.Clear();
                foreach (ToolStripItem entry in CreateEntries())
                    item.DropDownItems.Add(entry);
            };
            item.DropDownItems.Add(new ToolStripSeparator());
            return item;
        }

        internal List<ToolStripItem> CreateEntries()
        {
            List<ToolStripItem> entries = new List<ToolStripItem>();
            foreach (ListToolItem listItem in ListToolItems)
            {
                ListToolItem clicked = listItem;
                ToolStripMenuItem entry = new ToolStripMenuItem(listItem.Text);
                entry.Enabled = SharedProps.Enabled;
                entry.Click += delegate { Click(clicked); };
                entries.Add(entry);
            }
            return entries;
        }
    }

    public class OptionSet : IKeyedSubObject
    {
        public OptionSet(string key)
        {
            Key = key;
        }

        public string Key { get; private set; }
        public bool AllowAllUp { get; set; }
    }

    public class OptionSetCollection : KeyedSubObjectsCollection<OptionSet>
    {
    }

    // Adding by key places an instance of the manager's tool of that key.
    public class ToolsCollection : KeyedSubObjectsCollection<ToolBase>
    {
        internal UltraToolbarsManager Manager;

        public ToolBase AddTool(string key)
        {
            return InsertTool(Count, key);
        }

        public ToolBase InsertTool(int index, string key)
        {
            ToolBase tool = Manager.Tools[key].CreateInstance();
            Insert(index, tool);
            return tool;
        }
    }

    public class RootToolsCollection : ToolsCollection
    {
        public ButtonTool Add(ButtonTool tool)
        {
            base.Add(tool);
            return tool;
        }

        protected override void OnInserted(int index, ToolBase item)
        {
            item.Manager = Manager;
        }
    }
}
