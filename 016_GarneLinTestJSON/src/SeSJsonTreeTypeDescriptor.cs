using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Globalization;
using System.Windows.Forms;

namespace GarneLin.Test.JSON
{
    /// <summary>
    /// One child of a tree item, shown as a property in the property grid.
    /// </summary>
    public class SeSJsonTreeTypePropertyDescriptor : PropertyDescriptor, SeSActionItemTypeDescriptor
    {
        internal SeSJsonTreeItem _treeItem;

        public SeSJsonTreeTypePropertyDescriptor(SeSJsonTreeItem treeItem)
            : base(treeItem.IdName, null)
        {
            _treeItem = treeItem;
        }

        public override string DisplayName
        {
            get { return _treeItem.DisplayName; }
        }

        public override string Description
        {
            get { return _treeItem.EditorField.Description; }
        }

        public override string Category
        {
            get { return _treeItem.EditorField.Category; }
        }

        public override Type ComponentType
        {
            get { return typeof(SeSJsonTreeItem); }
        }

        public override bool IsReadOnly
        {
            get { return _treeItem.EditorField.IsReadOnly; }
        }

        public override Type PropertyType
        {
            get { return _treeItem.GetItemType(); }
        }

        public override object GetValue(object component)
        {
            Type type = PropertyType;
            if (type == typeof(SeSJsonTreeItem))
                return _treeItem;
            if (type == typeof(string))
                return _treeItem.GetValue();
            try
            {
                return Convert.ChangeType(_treeItem.GetValue(), type, CultureInfo.InvariantCulture);
            }
            catch (FormatException)
            {
                return _treeItem.GetValue();
            }
        }

        public override void SetValue(object component, object value)
        {
            _treeItem.SetValue(value);
        }

        public override bool CanResetValue(object component)
        {
            return false;
        }

        public override void ResetValue(object component)
        {
        }

        public override bool ShouldSerializeValue(object component)
        {
            return false;
        }

        public override object GetEditor(Type editorBaseType)
        {
            if (editorBaseType == typeof(UITypeEditor) && PropertyType == typeof(string))
                return new JsonParamUIEditor();
            return base.GetEditor(editorBaseType);
        }

        public bool HasActions()
        {
            return _treeItem.HasActions;
        }

        public SeSJsonActionInfo[] GetActions()
        {
            return _treeItem.GetActions();
        }

        public JsonActionResult DoAction(IWin32Window owner, SeSJsonActionInfo action)
        {
            return _treeItem.InvokeAction(owner, action);
        }
    }

    /// <summary>
    /// Gives a tree item the properties of its visible children.
    /// </summary>
    public class SeSJsonTreeTypeDescriptionProvider : TypeDescriptionProvider
    {
        public SeSJsonTreeTypeDescriptionProvider()
            : base(TypeDescriptor.GetProvider(typeof(object)))
        {
        }

        public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
        {
            ICustomTypeDescriptor defaultDescriptor = base.GetTypeDescriptor(objectType, instance);
            SeSJsonTreeItem item = instance as SeSJsonTreeItem;
            if (item == null)
                return defaultDescriptor;
            return new TreeItemTypeDescriptor(defaultDescriptor, item);
        }

        class TreeItemTypeDescriptor : CustomTypeDescriptor
        {
            SeSJsonTreeItem item;

            public TreeItemTypeDescriptor(ICustomTypeDescriptor parent, SeSJsonTreeItem item)
                : base(parent)
            {
                this.item = item;
            }

            public override PropertyDescriptorCollection GetProperties()
            {
                return GetProperties(null);
            }

            public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
            {
                List<PropertyDescriptor> props = new List<PropertyDescriptor>();
                foreach (SeSJsonTreeItem child in item.Children)
                {
                    if (!child.EditorField.IsHidden)
                        props.Add(new SeSJsonTreeTypePropertyDescriptor(child));
                }
                return new PropertyDescriptorCollection(props.ToArray());
            }
        }
    }

    /// <summary>
    /// Lets the property grid expand an item into its children.
    /// </summary>
    public class SeSJsonTreePropertyGridAdapterConverter : ExpandableObjectConverter
    {
    }
}
