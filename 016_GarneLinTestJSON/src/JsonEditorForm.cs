/*
 * Loads a JSON-described object tree into a property grid and runs the contextual actions that the
 * tree's property descriptors offer. On load, a model of editor types is read first, because the
 * root tree item is typed by one of its entries; two more files are then attached under the root
 * before it is shown. The context menu is rebuilt on every opening from the selected row's
 * actions, and each menu item carries its action info in `Tag`. When a value change or an action
 * reports a reload, the grid is refreshed by clearing and resetting its selected object.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;

namespace GarneLin.Test.JSON
{
    public partial class JsonEditorForm : Form
    {
        /// <summary>
        /// Logger named after the declaring type of the method running the initializer.
        /// </summary>
        static log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public JsonEditorForm()
        {
            InitializeComponent();
            // Mono's PropertyGrid has a menu of its own, which would open instead of contextMenuStrip.
            propertyGrid.ContextMenu = null;
            InitModel();
        }

        void InitModel()
        {
        }

        private void JsonEditorForm_Load(object sender, EventArgs e)
        {
            try
            {
                SeSJsonEditorModel model = new SeSJsonEditorModel();
                model.Load("jsonitems.js");
                // `AllTypes` is only filled by `model.Load`, so this must come after it; a missing
                // key throws and ends up in the catch below.
                SeSJsonTreeItem jsonItem = SeSJsonTreeItem.LoadTree("script.objects.js", model.AllTypes["SavedScriptObjects"], "Root");
                jsonItem.Attach("metadata", "script.objects.metadata");
                jsonItem.Attach("grid", "script.ssgrid");
                log.Debug("Tree objects loaded: " + jsonItem.Children.Count);
                propertyGrid.SelectedObject = jsonItem;

                // Subscribed after the grid already shows the tree, so edits made from then on can
                // trigger a refresh.
                jsonItem.OnSetValue += new JsonTreeSetValueHandler(root_OnSetValue);

            }

            catch (Exception ex)
            {
                // Any failure while loading leaves the grid with no selected object; it is only
                // logged at debug level.
                log.Debug("Exception:", ex);
            }
        }

        /// <summary>
        /// A null result, or one asking for neither kind of reload, leaves the grid as it is.
        /// </summary>
        void root_OnSetValue(SeSJsonTreeItem item, string oldValue, string newValue, JsonActionResult ar)
        {
            if (ar != null && (ar.IsReloadAll() || ar.IsReloadParent()))
            {
                // Force refresh
                object o = propertyGrid.SelectedObject;
                // Going through null makes the grid drop its rows and rebuild them from the
                // object's current descriptors.
                propertyGrid.SelectedObject = null;
                propertyGrid.SelectedObject = o;
            }

        }

        private void contextMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            GridItem gridItem = propertyGrid.SelectedGridItem;
            PropertyDescriptor gridPropDesc = gridItem.PropertyDescriptor;
            if (gridPropDesc is SeSActionItemTypeDescriptor)
            {
                // The tag was set in `contextMenuStrip_Opening`, which adds one item per action.
                SeSJsonActionInfo actionInfo = e.ClickedItem.Tag as SeSJsonActionInfo;
                // Mono keeps the menu open over the action's dialog.
                contextMenuStrip.Close();
                // The form is passed as the owner for anything the action shows.
                JsonActionResult ar = (gridPropDesc as SeSActionItemTypeDescriptor).DoAction(this, actionInfo);
                if (ar != null && (ar.IsReloadAll() || ar.IsReloadParent()))
                {
                    // Force refresh
                    object o = propertyGrid.SelectedObject;
                    propertyGrid.SelectedObject = null;
                    propertyGrid.SelectedObject = o;
                }
            }

        }

        private void contextMenuStrip_Opening(object sender, CancelEventArgs e)
        {

            // Find out if this object has any contextual actions associated
            GridItem gridItem = propertyGrid.SelectedGridItem;
            // No selected row means no descriptor, which cancels the menu below.
            PropertyDescriptor gridPropDesc = gridItem != null ? gridItem.PropertyDescriptor : null;

            if (gridPropDesc is SeSActionItemTypeDescriptor)
            {
                if ((gridPropDesc as SeSActionItemTypeDescriptor).HasActions())
                {
                    // This also removes the menu items set up at design time, so only the row's
                    // own actions are shown.
                    contextMenuStrip.Items.Clear();

                    SeSJsonActionInfo[] actions = (gridPropDesc as SeSActionItemTypeDescriptor).GetActions();
                    foreach (SeSJsonActionInfo action in actions)
                    {
                        ToolStripItem tsi = contextMenuStrip.Items.Add(action.name);
                        tsi.Tag = action;
                    }

                    // `HasActions` can be true while `GetActions` returns an empty array; that
                    // case still cancels the menu.
                    if (contextMenuStrip.Items.Count == 0)
                        // No actions found, do not open the menu
                        e.Cancel = true;

                }
                else
                    e.Cancel = true;

            }
            else
                e.Cancel = true;
        }



    }
}
