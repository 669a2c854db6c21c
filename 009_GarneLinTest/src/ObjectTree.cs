/*
 * A WinForms user control that shows a repository as a tree. The root node holds the repository,
 * with one child per window, objects under each window, and each object's items loaded only when
 * the object is first expanded. Two extra nodes list global script functions and variables found
 * by the JavaScript code browser. LoadFrom rebuilds the whole tree and runs again on every
 * repository-modified notification and on Reload. Every node's Tag holds its backing object, and
 * the selection, context-menu, double-click, drag and delete handlers branch on that Tag's type.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using AltaTra.JavaScript;
using log4net;
using GarneLin.Test.JSON;
using GarneLin.Test.Metadata;

namespace GarneLin.Test {
	/// <summary>
	/// Handler types for the control's outward events; on selection the argument is the chosen
	/// repository object's Entity, or null when no single repository object is chosen.
	/// </summary>
	public delegate void ObjectSelectEventHandler(object obj);
	public delegate void ObjectTreeRefreshHandler();
	public delegate void ObjectTreeFlashObject(String id);
	public delegate void ObjectTreeLearnObject();
	public delegate void ObjectTreePrototypeObject(String objectName);

    public class ObjectTree : UserControl {
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinTree.UltraTree ultraTree;
        private ContextMenuStrip contextMenuStripObjectTree;
        private ToolStripMenuItem refreshToolStripMenuItem;
        private ContextMenuStrip contextMenuStripWindow;
        private ToolStripMenuItem flashToolStripMenuItem;
        private ContextMenuStrip contextMenuStripObject;
        private ToolStripMenuItem flashToolStripMenuItem1;
        private ToolStripMenuItem removeToolStripMenuItem;
        static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Backing delegates for the public events below. The handlers invoke ObjectSelectedEvent,
        /// treeRefreshedEvent and PrototypeObjectEvent directly, so a subscriber must be attached
        /// before those paths run.
        /// </summary>
        private ObjectSelectEventHandler ObjectSelectedEvent;
        private ObjectTreeRefreshHandler treeRefreshedEvent;
        private ObjectTreeFlashObject FlashObjectEvent;
        private ObjectTreeLearnObject LearnObjectEvent;
        private ObjectTreePrototypeObject PrototypeObjectEvent;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.ultraTree = new Infragistics.Win.UltraWinTree.UltraTree();
            this.contextMenuStripObjectTree = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripWindow = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.flashToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripObject = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.flashToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTree)).BeginInit();
            this.contextMenuStripObjectTree.SuspendLayout();
            this.contextMenuStripWindow.SuspendLayout();
            this.contextMenuStripObject.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTree
            // 
            this.ultraTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTree.Location = new System.Drawing.Point(0, 0);
            this.ultraTree.Name = "ultraTree";
            this.ultraTree.SaveSettingsFormat = Infragistics.Win.SaveSettingsFormat.XmlFile;
            this.ultraTree.Size = new System.Drawing.Size(150, 150);
            this.ultraTree.TabIndex = 0;
            this.ultraTree.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.ultraTree_AfterSelect);
            this.ultraTree.SelectionDragStart += new System.EventHandler(this.ultraTree_SelectionDragStart);
            this.ultraTree.DragLeave += new System.EventHandler(this.ultraTree_DragLeave);
            this.ultraTree.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraTree_MouseDown);
            this.ultraTree.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraTree_KeyDown);
            this.ultraTree.BeforeExpand += new Infragistics.Win.UltraWinTree.BeforeNodeChangedEventHandler(this.ultraTree_BeforeExpand);
            this.ultraTree.DoubleClick += new System.EventHandler(this.ultraTree_DoubleClick);
            // 
            // contextMenuStripObjectTree
            // 
            this.contextMenuStripObjectTree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshToolStripMenuItem});
            this.contextMenuStripObjectTree.Name = "contextMenuStripObjectTree";
            this.contextMenuStripObjectTree.Size = new System.Drawing.Size(114, 26);
            this.contextMenuStripObjectTree.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStripObjectTree_ItemClicked);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.refreshToolStripMenuItem.Tag = "Refresh";
            this.refreshToolStripMenuItem.Text = "Refresh";
            // 
            // contextMenuStripWindow
            // 
            this.contextMenuStripWindow.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.flashToolStripMenuItem,
            this.removeToolStripMenuItem});
            this.contextMenuStripWindow.Name = "contextMenuStripWindow";
            this.contextMenuStripWindow.Size = new System.Drawing.Size(153, 70);
            // 
            // flashToolStripMenuItem
            // 
            this.flashToolStripMenuItem.Name = "flashToolStripMenuItem";
            this.flashToolStripMenuItem.Size = new System.Drawing.Size(101, 22);
            this.flashToolStripMenuItem.Text = "Flash";
            // 
            // contextMenuStripObject
            // 
            this.contextMenuStripObject.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.flashToolStripMenuItem1});
            this.contextMenuStripObject.Name = "contextMenuStripObject";
            this.contextMenuStripObject.Size = new System.Drawing.Size(102, 26);
            this.contextMenuStripObject.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStripObjectTree_ItemClicked);
            this.contextMenuStripObject.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripObject_Opening);
            // 
            // flashToolStripMenuItem1
            // 
            this.flashToolStripMenuItem1.Name = "flashToolStripMenuItem1";
            this.flashToolStripMenuItem1.Size = new System.Drawing.Size(101, 22);
            this.flashToolStripMenuItem1.Text = "Flash";
            this.flashToolStripMenuItem1.Click += new System.EventHandler(this.flashToolStripMenuItem1_Click);
            // 
            // removeToolStripMenuItem
            // 
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            this.removeToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.removeToolStripMenuItem.Text = "Remove";
            this.removeToolStripMenuItem.Click += new System.EventHandler(this.removeToolStripMenuItem_Click);
            // 
            // ObjectTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraTree);
            this.Name = "ObjectTree";
            ((System.ComponentModel.ISupportInitialize)(this.ultraTree)).EndInit();
            this.contextMenuStripObjectTree.ResumeLayout(false);
            this.contextMenuStripWindow.ResumeLayout(false);
            this.contextMenuStripObject.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        public ObjectTree() {
			InitializeComponent();

			// Any modification of the repository rebuilds the entire tree through LoadFrom, so
			// expansion of object items and the current selection start over.
			Repository.OnRepositoryModified += new RepositoryModified(Repository_OnRepositoryModified);
		}

		public event ObjectSelectEventHandler ItemSelected {
			add {
				ObjectSelectedEvent += value;
			}
			remove {
				ObjectSelectedEvent -= value;
			}
		}

		public event ObjectTreeRefreshHandler TreeRefreshed {
			add {
				treeRefreshedEvent += value;
			}
			remove {
				treeRefreshedEvent -= value;
			}
		}

		public event ObjectTreeFlashObject FlashObject {
			add {
				FlashObjectEvent += value;
			}
			remove {
				FlashObjectEvent -= value;
			}
		}

		public event ObjectTreeLearnObject LearnObject {
			add {
				LearnObjectEvent += value;
			}
			remove {
				LearnObjectEvent -= value;
			}
		}

		public event ObjectTreePrototypeObject PrototypeObject {
			add {
				PrototypeObjectEvent += value;
			}
			remove {
				PrototypeObjectEvent -= value;
			}
		}

        /// <summary>
        /// Images are looked up by key in the shared resource form; object and item nodes use their
        /// Flavor string as the key.
        /// </summary>
        private Image GetImage(string name) {
            return ResourceContainerForm.GetImage(name);
        }

        /// <summary>
        /// Builds the tree from scratch: root, windows with their objects, then the user-function
        /// and user-variable nodes. Reload depends on the root staying at Nodes[0] with the
        /// Repository as its Tag.
        /// </summary>
        public void LoadFrom(Repository rep) {
            // BeginUpdate and EndUpdate bracket the rebuild so the control repaints once rather
            // than once per node added.
            ultraTree.BeginUpdate();
            ultraTree.Nodes.Clear();

            UltraTreeNode node = ultraTree.Nodes.Add();
            node.Tag = rep;
            node.Text = "Object Tree " + rep.Test;
            node.LeftImages.Add(GetImage("Repository"));
            RepWindow[] windows = rep.ToArray();
            UltraTreeNode winNode;
            foreach (RepWindow window in windows) {
                winNode = node.Nodes.Add();
                LoadWindow(window, winNode);
                winNode.Expanded = true;
            }

            // Add User Functions entry
            try {
                log.Debug("Loading user functions...");
                LoadUserFunctions(node.Nodes.Add());
                log.Debug("Loading user variables...");
                LoadUserVars(node.Nodes.Add());
            } catch(Exception e) {
                log.Debug("Error trying to add User Vars/Funcs:", e);
            }
            
            node.Expanded = true;

            ultraTree.EndUpdate();

            // Clears any selection shown by subscribers, since the old nodes are gone after the
            // rebuild.
            ObjectSelectedEvent(null);
        }

        private void LoadUserFunctions(UltraTreeNode node) {
            node.Tag = "CodeFunctions";
            node.Text = "User Functions";
            node.LeftImages.Add(GetImage("CodeFunctions"));
            // With ascending sort on this collection, function nodes appear alphabetically
            // regardless of the code browser's order.
            node.Nodes.Override.Sort = SortType.Ascending;

            // Search for user-defined functions
            log.Debug("Searching for user functions...");
            ParsedObjectInfoList code_funcs = JavaScriptWrapper.CodeBrowser.GetGlobalFunctions("");
            log.Debug("Found: " + code_funcs.Count);
            List<UltraTreeNode> nodes = new List<UltraTreeNode>();
            foreach(ParsedObjectInfo finf in code_funcs) {
                // Concatenating with an empty string turns a null file name into an empty string,
                // so Trim is never called on null. Entries with no file are skipped.
                string file = "" + finf.Node.Location.FileName;
                if(file.Trim().Length == 0) {
                    continue;
                }
                // Functions defined in the current test's objects or script paths are left out, so
                // only user code files are listed.
                if(Methodology.CurrentTest.IsObjectsOrScriptPath(file)) {
                    continue;
                }

                // Nodes are collected first and added with one AddRange call instead of one
                // insertion per function.
                UltraTreeNode funcNode = new UltraTreeNode();
                LoadUserFunction(finf, funcNode);
                nodes.Add(funcNode);
            }
            node.Nodes.AddRange(nodes.ToArray());
        }

        private void LoadUserFunction(ParsedObjectInfo finf, UltraTreeNode node) {
            node.Text = finf.Node.Name;
            node.LeftImages.Add(GetImage("CodeFunction"));
            // The function node's Tag is a metadata wrapper. Double-click uses its ParsedFunction
            // location, and drag uses its ToString(true) text.
            SeSMetadataFunctionInfo f = new SeSMetadataFunctionInfo();
            f.ParsedFunction = finf;
            f.Name = finf.Node.Name;
            node.Tag = f;

            // The parsed node's Tag is treated as the signature text; a null Tag becomes an empty
            // signature before being parsed into FunctionParams.
            String value	= "" + finf.Node.Tag;

            f.Signature = value;
            SeSMetadata.ParseSignature(value, f.FunctionParams);
        }

        private void LoadUserVars(UltraTreeNode node) {
            node.Tag = "CodeVars";
            node.Text = "User Variables";
            node.LeftImages.Add(GetImage("CodeVariables"));
            node.Nodes.Override.Sort = SortType.Ascending;

            // Search for user-defined variables
            log.Debug("Searching for global variables...");
            ParsedObjectInfoList code_vars = JavaScriptWrapper.CodeBrowser.GetGlobalVars("");
            log.Debug("Found: " + code_vars.Count);
            List<UltraTreeNode> nodes = new List<UltraTreeNode>();
            foreach(ParsedObjectInfo finf in code_vars) {
                string file = "" + finf.Node.Location.FileName;
                if(file.Trim().Length == 0) {
                    continue;
                }
                if(Methodology.CurrentTest.IsObjectsOrScriptPath(file)) {
                    continue;
                }

                UltraTreeNode funcNode = new UltraTreeNode();
                LoadUserVar(finf, funcNode);
                nodes.Add(funcNode);
            }
            node.Nodes.AddRange(nodes.ToArray());
        }

        private void LoadUserVar(ParsedObjectInfo finf, UltraTreeNode node) {
            node.Text = finf.Node.Name;
            node.LeftImages.Add(GetImage("CodeVariable"));
            // Variable nodes keep the raw ParsedObjectInfo as Tag, which is how double-click and
            // drag tell them apart from function nodes.
            node.Tag = finf;
        }

        private void Repository_OnRepositoryModified(Repository rep) {
            LoadFrom(rep);
        }

        private void LoadWindow(RepWindow wnd, UltraTreeNode node) {
            node.Tag = wnd;
            node.Text = wnd.Name;
            log.Debug("Loading window: " + wnd.Name);
            node.LeftImages.Add(GetImage("RepWindow"));

            RepObject[] objs = wnd.ToArray();
            foreach (RepObject obj in objs) {
                LoadObject(obj, node.Nodes.Add());
            }

            // Sorting is switched on after the objects are added, so the window's children end up
            // ordered by name.
            node.Nodes.Override.Sort = SortType.Ascending;
        }

        private void LoadObject(RepObject obj, UltraTreeNode node) {
            node.Tag = obj;
            node.Text = obj.Name; 
			node.LeftImages.Add(GetImage(obj.Flavor));

            // A single placeholder child with a null Tag makes the expand indicator appear without
            // loading items. For example, an object with 3 items gets 1 placeholder, and the first
            // expansion replaces it with 3 item nodes.
            if (obj.Items.Count > 0) {
                node.Nodes.Add();
            }

            node.Nodes.Override.Sort= SortType.Ascending;
        }

        void LoadObjectItems(UltraTreeNode node) {
            // Runs only while the sole child is the null-Tag placeholder. Once the items are
            // loaded, later expansions find real children and do nothing, and objects without
            // items have no children to replace.
            if (node.Tag is RepObject && node.Nodes.Count == 1 && node.Nodes[0].Tag == null) {
                RepObject obj = node.Tag as RepObject;
                node.Nodes.Clear();
                foreach (RepObjectItem item in obj.Items) {
                    LoadItem(item, node.Nodes.Add());
                }
            }
        }

        private void LoadItem(RepObjectItem item, UltraTreeNode node) {
            node.Tag = item;
            node.Text = item.Name;
            node.LeftImages.Add(GetImage(item.Flavor));
        }

        /// <summary>
        /// Acts only when exactly one node is newly selected, so multi-selections send no event.
        /// </summary>
        private void ultraTree_AfterSelect(object sender, SelectEventArgs e) {
            if (e.NewSelections.Count == 1) {
                RepItem obj = e.NewSelections[0].Tag as RepItem;
                // Only non-window repository objects pass their Entity outward. Windows, the root,
                // and function or variable nodes report null.
                if (obj != null && !obj.IsWindow() && obj as RepObject != null) {
                    ObjectSelectedEvent((obj as RepObject).Entity);
                } else {
                    ObjectSelectedEvent(null);
                }

                // The document manager is notified for every single selection, with null when the
                // node's Tag is not a RepItem.
                DocumentManager.FireRepositoryItemSelectedEvent(this, obj);
            }
        }

        /// <summary>
        /// Right or left clicks select the node under the pointer first, so menu and keyboard
        /// handlers act on that node. The context menu is chosen by Tag type, and any other Tag
        /// keeps whichever menu was set last.
        /// </summary>
        private void ultraTree_MouseDown(object sender, MouseEventArgs e) {
            UltraTreeNode node = ultraTree.GetNodeFromPoint(e.Location);
            if (node != null) {
                node.Selected = true;
                ultraTree.ActiveNode = node;
                if (node.Tag is Repository) {
                    ultraTree.ContextMenuStrip = contextMenuStripObjectTree;
                }

                // set the contextual menu
                if(node.Tag is RepWindow) {
                    ultraTree.ContextMenuStrip = contextMenuStripWindow;
                }
                if(node.Tag is RepObject) {
                    ultraTree.ContextMenuStrip = contextMenuStripObject;
                }
            } else {
                ultraTree.SelectedNodes.Clear();
                ultraTree.ActiveNode = null;
            }
        }

        /// <summary>
        /// Shared by the tree menu and the object menu. Items created from JSON actions carry an
        /// action info in Tag, and designer items carry a command string.
        /// </summary>
        private void contextMenuStripObjectTree_ItemClicked(object sender, ToolStripItemClickedEventArgs e) {
            if (ultraTree.SelectedNodes.Count == 1) {
                Cursor.Current = Cursors.WaitCursor;
                UltraTreeNode node = ultraTree.SelectedNodes[0];
                object tag = node.Tag;
                // Concatenation turns a null or non-string Tag into a string for the switch below.
                string commandTag = "" + e.ClickedItem.Tag;

                ((ContextMenuStrip)sender).Close();

                bool continueMethod = true;

                // Action items are added only in contextMenuStripObject_Opening for a RepObject
                // whose Entity is a SeSJsonTreeItem, which is why the casts here can assume that
                // shape. A result asking to reload all or the parent rebuilds the whole tree.
                if(e.ClickedItem.Tag is SeSJsonActionInfo) {
                    SeSJsonActionInfo actionInfo = e.ClickedItem.Tag as SeSJsonActionInfo;
                    continueMethod = false;
                    JsonActionResult rt = ((tag as RepObject).Entity as SeSJsonTreeItem).InvokeAction(this, actionInfo);
                    if(rt != null) {
                        if(rt.IsReloadAll() || rt.IsReloadParent()) {
                            Reload();
                        }
                    }
                }

                if(continueMethod) {
                    // "Refresh" matches the Tag set on the refresh menu item in
                    // InitializeComponent.
                    switch(commandTag) {
                        case "Refresh":
                            Reload();
                            break;

                        case "FlashObject":
                            RepObject obj = node.Tag as RepObject;
                            if (obj != null && FlashObjectEvent != null) FlashObjectEvent(obj.Id);
                            break;

                        case "ObjectPrototype":
                            OpenObjectPrototypeEditor();
                            break;
                    }
                }
			}
        }

        /// <summary>
        /// Subscribers are told about the refresh before the rebuild. If the tree is empty or the
        /// root is not a Repository, only the event fires.
        /// </summary>
        public void Reload() {
            treeRefreshedEvent();
            if (ultraTree.Nodes.Count > 0 && ultraTree.Nodes[0].Tag is Repository) {
                Repository rep = ultraTree.Nodes[0].Tag as Repository;
                LoadFrom(rep);
            }
        }

        /// <summary>
        /// An empty object name is passed to the prototype subscribers.
        /// </summary>
        public void OpenObjectPrototypeEditor() {
                PrototypeObjectEvent("");
        }

        /// <summary>
        /// Sends the selected object's Id to flash subscribers, or does nothing if there are none.
        /// </summary>
        private void flashToolStripMenuItem1_Click(object sender, EventArgs e) {
            if (ultraTree.SelectedNodes.Count == 1) {
                UltraTreeNode node = ultraTree.SelectedNodes[0];
                contextMenuStripObject.Close();

                RepObject obj = node.Tag as RepObject;
                if (FlashObjectEvent != null) FlashObjectEvent(obj.Id);
			}
        }

        /// <summary>
        /// Repository items go to the document manager. Functions and variables open their source
        /// file at the recorded line, with column 0.
        /// </summary>
        private void ultraTree_DoubleClick(object sender, EventArgs e) {
            if(ultraTree.SelectedNodes.Count == 1) {
                UltraTreeNode node = ultraTree.SelectedNodes[0];
                if(node.Tag as RepItem != null) {
                    RepItem item = node.Tag as RepItem;
                    DocumentManager.FireRepositoryItemDoubleClickEvent(this, item);
                } else if(node.Tag is SeSMetadataFunctionInfo) {
                    SeSMetadataFunctionInfo func = node.Tag as SeSMetadataFunctionInfo;
                    DocumentManager.GoTo(func.ParsedFunction.Node.Location.FileName, 0, func.ParsedFunction.Node.Location.Line);
                } else if(node.Tag is ParsedObjectInfo) {
                    ParsedObjectInfo jsw_func = node.Tag as ParsedObjectInfo;
                    DocumentManager.GoTo(jsw_func.Node.Location.FileName, 0, jsw_func.Node.Location.Line);
                }
            }
        }

        /// <summary>
        /// Starts a link drag carrying data that depends on the node's Tag type; nodes of any other
        /// type start no drag.
        /// </summary>
        private void ultraTree_SelectionDragStart(object sender, EventArgs e) {
            if (ultraTree.SelectedNodes.Count == 1) {
                UltraTreeNode node = ultraTree.SelectedNodes[0];

                RepItem item = node.Tag as RepItem;
                if (item != null) {
                    IDataObject dataObj = new DataObject();
					dataObj.SetData(item);
					// The data object holds both the item and its source code, but the drag starts
					// only when SourceCode is not null.
					if(item.SourceCode != null) {
						dataObj.SetData(item.SourceCode);
						ultraTree.DoDragDrop(dataObj, DragDropEffects.Link);
                    }

                } else if(node.Tag is SeSMetadataFunctionInfo) {
                    SeSMetadataFunctionInfo function = node.Tag as SeSMetadataFunctionInfo;
                    IDataObject dataObj = new DataObject();
                    // The function's ToString(true) text with a trailing semicolon is dragged as a
                    // ready-to-drop statement.
                    dataObj.SetData(function.ToString(true) + ";");
                    ultraTree.DoDragDrop(dataObj, DragDropEffects.Link);

                } else if(node.Tag is ParsedObjectInfo) {
                    ParsedObjectInfo jswfunction = node.Tag as ParsedObjectInfo;
                    IDataObject dataObj = new DataObject();
                    dataObj.SetData(jswfunction.Node.Name);
                    ultraTree.DoDragDrop(dataObj, DragDropEffects.Link);
                }
            }
        }

        void ultraTree_DragLeave(object sender, EventArgs e) {
        }

        // make sure the context menu is empty befor opening
        private void contextMenuStripObject_Opening(object sender, System.ComponentModel.CancelEventArgs e) {
            contextMenuStripObject.Items.Clear();
            if(ultraTree.SelectedNodes.Count == 1) {
                object tag = ultraTree.SelectedNodes[0].Tag;
                if(tag is RepObject) {
                    RepObject obj = tag as RepObject;
                    object tree_item = obj.Entity;
                    if (tree_item is SeSJsonTreeItem && (tree_item as SeSJsonTreeItem).HasActions) {
                        contextMenuStripObject.Items.Clear();
                        
                        SeSJsonActionInfo[] actions = (tree_item as SeSJsonTreeItem).GetActions();
                        ToolStripItem menu_item;
                        foreach (SeSJsonActionInfo aci in actions) {
                            menu_item = contextMenuStripObject.Items.Add(aci.name);
                            menu_item.Tag = aci;
                        }
                    }
                }
            }

            // With no actions to show, the opening is cancelled so an empty menu never appears.
            if(contextMenuStripObject.Items.Count == 0) {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Item nodes are created only here, the first time an object node is expanded.
        /// </summary>
        private void ultraTree_BeforeExpand(object sender, CancelableNodeEventArgs e) {
            LoadObjectItems(e.TreeNode);
        }

        private void ultraTree_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == System.Windows.Forms.Keys.Delete) {
                RemoveSelectedNode();
            }
        }

        /// <summary>
        /// Deleting an object needs no confirmation. Deleting a window asks first and then removes
        /// each of its objects. Either path rebuilds the tree afterward.
        /// </summary>
        private void RemoveSelectedNode() {
            Cursor.Current = Cursors.WaitCursor;
            if (ultraTree.SelectedNodes.Count == 1) {
                object tag = ultraTree.SelectedNodes[0].Tag;
                if (tag is RepObject) {
                    RemoveObject(tag as RepObject);

                    Reload();
                } else if (tag is RepWindow) {
                    DialogResult result = MessageBox.Show(this, "Do you want to remove all objects for this window?", "Confirmation", MessageBoxButtons.YesNo);
                    if (result == DialogResult.Yes) {
                        RepWindow wnd = tag as RepWindow;
                        foreach (RepObject ro in wnd.Objects) {
                            RemoveObject(ro);
                        }

                        Reload();
                    }
                }
            }
        }

        /// <summary>
        /// Runs every action on the entity named exactly "Remove" or "Delete", so an entity
        /// offering both gets both. Entities without such actions are left unchanged.
        /// </summary>
        private void RemoveObject(RepObject ro) {
            object entity = ro.Entity;
            if (entity is SeSJsonTreeItem && (entity as SeSJsonTreeItem).HasActions) {
                SeSJsonActionInfo[] actions = (entity as SeSJsonTreeItem).GetActions();

                foreach (SeSJsonActionInfo action in actions) {
                    if (action.name == "Remove" || action.name == "Delete") {
                        (ro.Entity as SeSJsonTreeItem).InvokeAction(this, action);
                    }
                }
            }
        }

        /// <summary>
        /// The window menu's Remove item takes the same path as pressing the Delete key.
        /// </summary>
        private void removeToolStripMenuItem_Click(object sender, EventArgs e) {
            RemoveSelectedNode();
        }
	}
}
