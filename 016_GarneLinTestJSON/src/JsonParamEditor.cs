/*
 * Drop-down editor for one tree item's value, shown by a property grid's editor service.
 * `ShowEditor` rebuilds the tree with an "Enum" branch of checkbox options and a "Params" branch
 * of parameter references. It then opens the control through `DropDownControl`, which blocks until
 * the drop-down closes, and writes `SelectedValue` back to the item. Checking a box,
 * double-clicking, entering edit mode on the enum root, pressing its Set button, or using the
 * advanced dialog all set `selectedValue` and close the drop-down. If the drop-down closes with no
 * selection, the initial value is written back unchanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;

namespace GarneLin.Test.JSON
{
    public partial class JsonParamEditor : UserControl
    {
        SeSJsonTreeItem _item;
        /// <summary>
        /// Non-null only while the drop-down is open, which is what lets `AcceptSelection` act.
        /// </summary>
        System.Windows.Forms.Design.IWindowsFormsEditorService _service;
        string selectedValue;



        public JsonParamEditor()
        {
            InitializeComponent();
        }

        public bool ShowEditor(SeSJsonTreeItem item, System.Windows.Forms.Design.IWindowsFormsEditorService service)
        {
            ultraTree.Nodes.Clear();
            // While nodes are added, a checked option fires `AfterCheck`; with the service null,
            // `AcceptSelection` ignores it instead of closing a drop-down that is not yet open.
            _service = null;

            _item = item;
            // Concatenating with an empty string turns a null value into "" rather than null.
            selectedValue = "" + _item.GetValue(); 

            AddEnum();
            AddParams();

            // The sample nodes from the designer were cleared above, so an item with no enum and
            // no params leaves an empty tree.
            if (ultraTree.Nodes.Count == 0)
                ultraTree.Visible = false;
            if (ultraTree.SelectedNodes.Count > 0)
                ultraTree.SelectedNodes[0].BringIntoView();

            _service = service;
            _service.DropDownControl(this);
            // Runs after the drop-down closes and writes back whatever `selectedValue` holds, even
            // if the user picked nothing.
            _item.SetValue(this.SelectedValue);
            return true;
        }

        public string SelectedValue
        {
            get { return selectedValue; }
            set { selectedValue = value; }
        }

        private void AddEnum()
        {
            if (ultraTree.Nodes.Contains("Enum"))
                ultraTree.Nodes.Remove(ultraTree.Nodes["Enum"]);

            if (_item != null && _item.EditorType != null && _item.EditorType.IsEnum())
            {
                // Clicking the root's cell or its "Set" button leads to `AcceptSelection` through
                // the edit-mode handlers.
                UltraTreeNode enumRootNode = ultraTree.Nodes.Add("Enum", "");
                enumRootNode.Override.LabelEdit = Infragistics.Win.DefaultableBoolean.True;
                EditorWithText enumEditor = new EditorWithText();
                enumEditor.BeforeEnterEditMode += new CancelEventHandler(EnumEditor_BeforeEnterEditMode);
                EditorButton doneButton = new EditorButton("Set");
                doneButton.Text = "Set";
                enumEditor.ButtonsRight.Add(doneButton);
                enumRootNode.Override.Editor = enumEditor;
                enumRootNode.Override.ShowEditorButtons = Infragistics.Win.UltraWinTree.ShowEditorButtons.Always;
                enumRootNode.Override.CellClickAction = CellClickAction.EditCellSelectText;
                enumRootNode.Expanded = true;

                SeSJsonEditorType.EnumOptions items = _item.EditorType.GetEnumOptions();
                // Keys are the stored values and are kept in `Tag`; the dictionary values are only
                // display text.
                foreach (string e in items.Keys)
                {
                    UltraTreeNode cn = enumRootNode.Nodes.Add();
                    cn.Text = items[e];
                    cn.Tag = e;
                    cn.Override.ReserveCheckBoxSpace = DefaultableBoolean.True;
                    cn.Override.NodeStyle = NodeStyle.CheckBox;
                    if (this.SelectedValue == e)
                        cn.CheckedState = System.Windows.Forms.CheckState.Checked;
                }
            }
        }

        void EnumEditor_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            // Any non-null tag gets past the null check in `AcceptSelection`, whose enum branch
            // then replaces it with the checked option.
            ultraTree.Nodes["Enum"].Tag = -1;
            ultraTree.Nodes["Enum"].Selected = true;
            AcceptSelection();
        }

        private bool AddParams()
        {
            SeSJsonTreeItem paramItem = _item.GetParamContainer();
            if (paramItem != null)
            {
                if (ultraTree.Nodes.Contains("Params"))
                    ultraTree.Nodes.Remove(ultraTree.Nodes["Params"]);

                string paramTagType = "";
                UltraTreeNode paramRootNode = ultraTree.Nodes.Add("Params");
                foreach (SeSJsonTreeItem child in paramItem.Children)
                {
                    // Only leaf, non-array children that are not themselves param values are
                    // listed.
                    if (!child.IsArray && child.Children.Count == 0 && !child.IsParamValue(ref paramTagType))
                    {
                        // For example, a child named "x" with value 5 shows as "x:5" and yields
                        // "param:x".
                        UltraTreeNode cn = paramRootNode.Nodes.Add(child.IdName + ":" + child.GetValue());
                        string ptag = "param:" + child.IdName;
                        cn.Tag = new TypedTag(ptag);
                        if (selectedValue == ptag)
                            cn.Selected = true;
                    }
                }

                return true;
            }
            return false;
        }

        class TypedTag
        {
            public string tagValue;
            public TypedTag(string val)
            {
                tagValue = val;
            }
        }

        private void ultraTree_DoubleClick(object sender, EventArgs e)
        {
            AcceptSelection();
        }

        /// <summary>
        /// Acts only with exactly one selected node. A node with a null tag, such as the "Params"
        /// root, is just expanded and the drop-down stays open.
        /// </summary>
        private void AcceptSelection()
        {
            if (_service != null &&
                ultraTree.SelectedNodes.Count == 1 )
            {
                if (ultraTree.SelectedNodes[0].Nodes.Count > 0)
                    ultraTree.SelectedNodes[0].Expanded = true;

                UltraTreeNode node = ultraTree.SelectedNodes[0];
                if (node.Tag != null)
                {
                    if (node.Tag is TypedTag)
                        selectedValue = (node.Tag as TypedTag).tagValue;
                    else
                        selectedValue = "" + node.Tag;

                    // Check if this was an enum, set the selected value from the checked nodes
                    if ( (node.Parent != null && node.Parent.Key == "Enum") 
                        ||
                            (node.Key == "Enum") 
                        )
                    {
                        // The result comes from the checkboxes; if options A and B are both
                        // checked, the later one in tree order wins and gives "B", and none
                        // checked gives "".
                        selectedValue = ""; 
                        UltraTreeNode enumRootNode = ultraTree.Nodes["Enum"];
                        foreach (UltraTreeNode cn in enumRootNode.Nodes)
                        {
                            if (cn.CheckedState == System.Windows.Forms.CheckState.Checked)
                                selectedValue = "" + cn.Tag;
                        }
                    }
                    _service.CloseDropDown();
                }
            }
        }

        private void ultraTree_AfterCheck(object sender, NodeEventArgs e)
        {
            // Only the enum option nodes use the checkbox style.
            if (e.TreeNode.NodeStyleResolved == NodeStyle.CheckBox)
            {
                e.TreeNode.Selected = true;
                AcceptSelection();
            }

        }

        private void ultraTree_BeforeCellEnterEditMode(object sender, BeforeCellEnterEditModeEventArgs e)
        {
            if (e.Node.Key == "Enum")
            {
                e.Node.Selected = true;
                // A non-null tag lets `AcceptSelection` proceed; cancelling prevents any text
                // editing of the root.
                e.Node.Tag = 0;
                AcceptSelection();
                e.Cancel = true;
            }
        }

        private void ultraTree_AfterSelect(object sender, SelectEventArgs e)
        {
            if (e.NewSelections.Count > 0)
            {
                if (e.NewSelections[0].Parent != null)
                {
                    // Keeps a selection made in code visible inside its branch.
                    if (!e.NewSelections[0].Parent.Expanded)
                        e.NewSelections[0].Parent.Expanded = true;
                }
            }
        }

        private void ultraButtonAdvanced_Click(object sender, EventArgs e)
        {
            // Show the advanced editor
            AdvancedJsonParamEditor editor = new AdvancedJsonParamEditor();
            editor.SelectedValue = selectedValue;
            if (editor.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Cancelling the dialog keeps the previous value; either way the drop-down closes
                // and `ShowEditor` writes `selectedValue` back.
                selectedValue = editor.SelectedValue;
            }
            _service.CloseDropDown();
        }



    }
}
