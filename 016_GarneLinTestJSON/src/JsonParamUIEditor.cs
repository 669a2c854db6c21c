/*
 * A property-grid editor for JSON tree items. It reads the item from the property descriptor,
 * opens a JsonParamEditor drop-down only for items without children, and then returns the item's
 * current value. Items with children skip the editor, so the grid treats them as expandable
 * subtrees.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;

namespace GarneLin.Test.JSON
{
    public class JsonParamUIEditor : UITypeEditor
    {
        public JsonParamUIEditor()
        {
        }
        #region UITypeEditor成员
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            string spec = "";
            // The text written into spec is ignored; only the boolean decides whether a value
            // preview is painted.
            return (context.PropertyDescriptor as SeSJsonTreeTypePropertyDescriptor)._treeItem.IsSpecialValue(ref spec);
        }

        public override void PaintValue(System.Drawing.Design.PaintValueEventArgs e)
        {
            base.PaintValue(e);
        }

        public override object EditValue(
            ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            SeSJsonTreeTypePropertyDescriptor desc = context.PropertyDescriptor as SeSJsonTreeTypePropertyDescriptor;
            IWindowsFormsEditorService es = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));

            //如果是对象JSON类型，则展开子树
            if (desc._treeItem.Children.Count > 0)
            {
                return desc._treeItem.GetValue();
            }

            if (es != null)
            {
                JsonParamEditor jsoner = new JsonParamEditor();
                // The item's value is read again after ShowEditor returns, so changes made in the
                // drop-down become the edited value.
                jsoner.ShowEditor(desc._treeItem, es);
                return desc._treeItem.GetValue();
            }
            // Without an editor service, null is returned.
            return (null);
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            //GetEditStyle method on the UITypeEditor lets you specify  
            //which editor your control will be using. If you want to use a modal dialog box, 
            //return UITypeEditorEditStyle.Modal. If you want to use a dropdown, 
            //return UITypeEditorEditStyle.DropDown
            if (context != null && context.Instance != null)
            {
                // A drop-down is offered whenever an instance exists, which matches the drop-down
                // path in EditValue.
                return UITypeEditorEditStyle.DropDown;
            }
            else
            {
                return base.GetEditStyle(context);
            }
        }
        #endregion
    }
}
