/*
 * Walks a Windows Forms window's control tree through reflection and records it as XML: each
 * control, menu item, list item and tree node becomes an element carrying name, type, role, text
 * and screen-space bounds. SaveFormState starts at the form and hands each child to AppendControl
 * through AppendSubControls. AppendControl picks the element name, adds attributes, list items and
 * tree nodes, then recurses through AppendSubControls or AppendSubMenus, so the XML nesting
 * follows the UI nesting. Properties are looked up by name rather than by type, so any object
 * exposing Bounds, Text, Items or Nodes is handled. GetObjState and RegisterEvent separately build
 * and append one-line event records to a second file.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Reflection;
using System.Drawing;

namespace AUTDotNet
{
    public class GuiSaver
    {
        /// <summary>
        /// Writes bounds only when the parent is a Control, because the item's Bounds location is
        /// relative to that parent's client area and PointToScreen converts it to screen
        /// coordinates. For example, with Bounds at (10,20) and the parent's client origin on
        /// screen at (100,200), absXPos is 110 and absYPos is 220. Width and height are copied
        /// unchanged.
        /// </summary>
        static void FindBounds(XmlDocument xml, XmlElement ce, object item, object parentctrl)
        {
            if (parentctrl is Control)
            {
                Control parent = parentctrl as Control;

                PropertyInfo prop = item.GetType().GetProperty("Bounds");
                if (prop != null)
                {
                    Rectangle rect = (Rectangle)item.GetType().InvokeMember("Bounds", BindingFlags.GetProperty, null, item, null);
                    XmlAttribute xa;
                    Point p = parent.PointToScreen(rect.Location);
                    xa = xml.CreateAttribute("absXPos");
                    xa.Value = "" + p.X;
                    ce.Attributes.Append(xa);

                    xa = xml.CreateAttribute("absYPos");
                    xa.Value = "" + p.Y;
                    ce.Attributes.Append(xa);

                    xa = xml.CreateAttribute("width");
                    xa.Value = "" + rect.Width;
                    ce.Attributes.Append(xa);

                    xa = xml.CreateAttribute("height");
                    xa.Value = "" + rect.Height;
                    ce.Attributes.Append(xa);
               }
            }
        }

        /// <summary>
        /// Uses the Text property when the type declares one. Otherwise it falls back to ToString,
        /// so plain list entries such as strings still get readable text.
        /// </summary>
        static string GetText(object item)
        {
            string text = "";
            PropertyInfo prop = item.GetType().GetProperty("Text");
            if (prop != null)
            {
                text = item.GetType().InvokeMember("Text", BindingFlags.GetProperty, null, item, null).ToString();
            }
            else
            {
                text = item.ToString();
            }
            return text;
        }

        /// <summary>
        /// Reads a Nodes collection by reflection, as on a tree view or tree node, and writes each
        /// entry as a "node" element with its text and bounds. The same parent is passed down at
        /// every depth, so all node bounds are mapped from one control's client coordinates.
        /// </summary>
        static void AppendNodes(XmlDocument xml, XmlElement ce, object ctrl, object parent)
        {
            PropertyInfo prop = ctrl.GetType().GetProperty("Nodes");
            if (prop != null)
            {
                object nodes = ctrl.GetType().InvokeMember("Nodes", BindingFlags.GetProperty, null, ctrl, null);
                object count = nodes.GetType().InvokeMember("Count", BindingFlags.GetProperty, null, nodes, null);
                if ((int)count > 0)
                {
                    for (int i = 0; i < (int)count; i++)
                    {
                        XmlElement n = xml.CreateElement("node");
                        object node = nodes.GetType().InvokeMember("Item", BindingFlags.GetProperty, null, nodes, new object[] { i });
                        XmlAttribute xa = xml.CreateAttribute("text");
                        xa.Value = GetText(node);
                        n.Attributes.Append(xa);

                        FindBounds(xml, n, node, parent);

                        ce.AppendChild(n);
                        // Recursing after appending nests each node's children inside its own
                        // element, depth first.
                        AppendNodes(xml, n, node, parent);
                    }
                }
            }
        }

        /// <summary>
        /// Returns null when the type has no public property of that name. Callers use this both to
        /// read a value and to test whether the property exists.
        /// </summary>
        static object ObjAttr(object obj, string name)
        {
            object o = null;
            PropertyInfo prop = obj.GetType().GetProperty(name);
            if (prop != null)
            {
                o = obj.GetType().InvokeMember(name, BindingFlags.GetProperty, null, obj, null);
            }
            return o;
        }

        /// <summary>
        /// The element name follows the first matching case. A MenuStrip becomes main_menu_parent.
        /// Any object with a non-null ContextMenuStrip becomes context_menu_parent, with that
        /// menu's items written inside it first. A ToolStripItem becomes menu, and anything else
        /// becomes control. The recurse flag lets menu entries found under Items descend into their
        /// drop-downs.
        /// </summary>
        static void AppendControl(XmlDocument xml, XmlElement root, object ctrl)
        {
            XmlElement child;
            bool recurse = false;
            if (ctrl is MenuStrip)
            {
                child = xml.CreateElement("main_menu_parent");
                recurse = true;
            }
            else if (ObjAttr(ctrl, "ContextMenuStrip") != null)
            {
                recurse = true;
                child = xml.CreateElement("context_menu_parent");
                ContextMenuStrip cms = (ContextMenuStrip)ObjAttr(ctrl, "ContextMenuStrip");
                foreach (ToolStripItem tsmi in cms.Items)
                {
                    AppendControl(xml, child, tsmi);
                }
            }
            else if (ctrl is ToolStripItem)
            {
                child = xml.CreateElement("menu");
                recurse = true;
            }
            else
            {
                child = xml.CreateElement("control");
            }

            Rectangle rect = (Rectangle)ObjAttr(ctrl, "Bounds");
            XmlAttribute xa;

            if (ctrl is TabPage)
            {
               TabPage tp = ctrl as TabPage;
               TabControl tc = tp.Parent as TabControl;
               Rectangle rTab = tc.GetTabRect(tc.TabPages.IndexOf(tp));
            }

            string name = string.Empty;
            xa = xml.CreateAttribute("name");
            name = xa.Value = "" + ObjAttr(ctrl, "Name");
            child.Attributes.Append(xa);

            xa = xml.CreateAttribute("type");
            // A control named btAlias is recorded with type AliasButton instead of its runtime
            // class name.
            if (name == "btAlias")
            {
                xa.Value = "AliasButton";
            }
            else
            {
               xa.Value = ctrl.GetType().Name;
            }
            child.Attributes.Append(xa);

            xa = xml.CreateAttribute("role");
            // Concatenating with an empty string turns a missing AccessibleRole (null) into an
            // empty attribute.
            xa.Value = "" + ObjAttr(ctrl, "AccessibleRole");
            child.Attributes.Append(xa);

            xa = xml.CreateAttribute("text");
            xa.Value = GetText(ctrl);
            child.Attributes.Append(xa);


            // Bounds are written only when the object exposes a public Parent that is set.
            Control parent = (Control)ObjAttr(ctrl, "Parent");
            if (parent != null)
            {
               FindBounds(xml, child, ctrl, parent);
            }

            // Entries of an Items collection, such as list, combo or menu strip items, become
            // "item" elements, or "menu" elements for ToolStripItems. Each gets text, type and
            // bounds mapped through the owning control.
            PropertyInfo prop = ctrl.GetType().GetProperty("Items");

            if (prop != null)
            {
                object items = ctrl.GetType().InvokeMember("Items", BindingFlags.GetProperty, null, ctrl, null);
                object count = items.GetType().InvokeMember("Count", BindingFlags.GetProperty, null, items, null);
                for (int i = 0; i < (int)count; i++)
                {
                    string elName = "item";
                    object item = items.GetType().InvokeMember("Item", BindingFlags.GetProperty, null, items, new object[] { i });
                    if (item is ToolStripItem)
                    {
                        elName = "menu";
                    }
                    XmlElement n = xml.CreateElement(elName);
                    xa = xml.CreateAttribute("text");
                    xa.Value = GetText(item);
                    n.Attributes.Append(xa);

                    xa = xml.CreateAttribute("type");
                    xa.Value = item.GetType().Name;
                    n.Attributes.Append(xa);

                    FindBounds(xml, n, item, ctrl);
                    child.AppendChild(n);
                    // Drop-down contents are written beneath a menu entry only under a main or
                    // context menu parent.
                    if (recurse && item is ToolStripItem)
                    {
                        AppendSubMenus(xml, n, item as ToolStripMenuItem);
                    }
                }
            }

            object checkBoxes;
            // Where a CheckBoxes property exists, its value is stored as the text True or False.
            prop = ctrl.GetType().GetProperty("CheckBoxes");
            if (prop != null)
            {
                checkBoxes = ctrl.GetType().InvokeMember("CheckBoxes", BindingFlags.GetProperty, null, ctrl, null);
                xa = xml.CreateAttribute("CheckBoxes");
                xa.Value = "" + checkBoxes;
                child.Attributes.Append(xa);
            }

            // The control is passed as both source and parent, so any tree nodes are positioned
            // relative to it.
            AppendNodes(xml, child, ctrl, ctrl);

            root.AppendChild(child);

            // Controls descend into their child Controls and menu items into their DropDownItems,
            // which keeps the XML shaped like the visible hierarchy.
            if (ctrl is Control)
            {
                AppendSubControls(xml, child, ctrl as Control);
            }
            if (ctrl is ToolStripMenuItem)
            {
                AppendSubMenus(xml, child, ctrl as ToolStripMenuItem);
            }
        }

        /// <summary>
        /// Feeds each drop-down entry of a menu item back through AppendControl under the given
        /// element.
        /// </summary>
        static void AppendSubMenus(XmlDocument xml, XmlElement root, ToolStripMenuItem parent)
        {
            foreach (ToolStripItem ctrl in parent.DropDownItems)
            {
                AppendControl(xml, root, ctrl);
            }
        }

        /// <summary>
        /// Feeds each direct child control back through AppendControl under the given element.
        /// </summary>
        static void AppendSubControls(XmlDocument xml, XmlElement root, Control parent)
        {
            foreach (Control ctrl in parent.Controls)
            {
                AppendControl(xml, root, ctrl);
            }
        }

        /// <summary>
        /// Builds an attribute fragment from whichever of Name, Text and Checked exist and are
        /// non-null. For example, a checked box named cb1 with text Go yields ` name="cb1"
        /// text="Go"  checked="True" `. When none of these apply, the object's ToString result is
        /// used as text. A null object gives an empty string.
        /// </summary>
        public static string GetObjState(object obj)
        {
            string objStr = "";
            if (obj == null)
            {
                return "";
            }

            object o = null;
            if (obj.GetType().GetProperty("Name") != null)
            {
                o = obj.GetType().InvokeMember("Name", BindingFlags.GetProperty, null, obj, null);
                if (o != null)
                {
                    objStr += " name=\"" + o + "\" ";
                }
            }
            if (obj.GetType().GetProperty("Text") != null)
            {
                o = obj.GetType().InvokeMember("Text", BindingFlags.GetProperty, null, obj, null);
                if (o != null)
                {
                    objStr += " text=\"" + o + "\" ";
                }
            }
            if (obj.GetType().GetProperty("Checked") != null)
            {
                o = obj.GetType().InvokeMember("Checked", BindingFlags.GetProperty, null, obj, null);
                if (o != null)
                {
                    objStr += " checked=\"" + o + "\" ";
                }
            }

            if (objStr.Length == 0)
            {
                objStr += " text=\"" + obj + "\" ";
            }

            return objStr;
        }

        /// <summary>
        /// Appends one self-closing event line to a file named after the assembly plus "events.xml"
        /// in the assembly's folder. For example, App.exe logs to Appevents.xml. The text argument
        /// is placed verbatim as attributes, in the form GetObjState produces.
        /// </summary>
        public static void RegisterEvent(string name, string text)
        {
            string appPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string appFile = Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().Location);
            string xmlPath = Path.Combine(appPath, appFile + "events.xml");
            File.AppendAllText(xmlPath, "<event event=\"" + name + "\" " + text + " />\n");
        }

        /// <summary>
        /// Builds a fresh document whose root carries the form caption as appTitle, adds the whole
        /// control tree, and saves it as the assembly name plus ".xml" beside the assembly. Each
        /// call replaces the previous snapshot.
        /// </summary>
        public static void SaveFormState(Form form)
        {
            XmlDocument xml = new XmlDocument();
            XmlElement root = xml.CreateElement("root");
            xml.AppendChild(root);
            XmlAttribute xa = xml.CreateAttribute("appTitle");
            xa.Value = form.Text;
            root.Attributes.Append(xa);

            AppendSubControls(xml, root, form);
            string appPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string appFile = Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().Location);
            string xmlPath = Path.Combine(appPath, appFile + ".xml");
            xml.Save(xmlPath);
        }

    }
}
