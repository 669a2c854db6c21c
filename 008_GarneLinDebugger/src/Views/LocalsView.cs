/*
 * Shows the debugger's call stack as a lazily filled tree. Each frame becomes a top node with one
 * placeholder child. Expanding a node asks the script host for that frame's locals or that
 * variable's fields, then replaces the placeholder. A refresh or the tree becoming visible
 * rebuilds the frames, and double-clicking a frame opens its source line in an editor. Fetches are
 * skipped or cancelled while the debugger is not started or is busy.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using log4net;

using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using Infragistics.Shared;
using System.ComponentModel;
using GarneLin.Test;

namespace GarneLin.Debugger.Views {
  using VariableItem = ScriptHost.VariableItem;
  using VariableItems = ScriptHost.VariableItems;
  using CallStackFrames = ScriptHost.CallStackFrames;
  using CallStackItem = ScriptHost.CallStackItem;
  using DocInfo = ScriptHost.SourceDocInfo;

  /// <summary>
  /// This class lets the user see the names,vales and types of variables or parameters in local/global scope.
  /// </summary>
  public class LocalsView: UserControl, DebugView {
    public delegate void UIRefresher();
    private static ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

    private System.ComponentModel.IContainer components;
    private Infragistics.Win.UltraWinTree.UltraTree ultraTree;
    private System.Windows.Forms.ImageList imageList;
    /// <summary>
    /// Set by DebugView.Init; the tree handlers read its Started and Busy flags and query its
    /// ScriptHost.
    /// </summary>
    private Debugger debugger;

    public LocalsView() {
      InitializeComponent();
    }

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      Infragistics.Win.UltraWinTree.UltraTreeColumnSet ultraTreeColumnSet1 = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
      Infragistics.Win.UltraWinTree.UltraTreeNodeColumn ultraTreeNodeColumn1 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
      Infragistics.Win.UltraWinTree.UltraTreeNodeColumn ultraTreeNodeColumn2 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
      Infragistics.Win.UltraWinTree.UltraTreeNodeColumn ultraTreeNodeColumn3 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
      Infragistics.Win.UltraWinTree.Override _override1 = new Infragistics.Win.UltraWinTree.Override();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LocalsView));
      this.ultraTree = new Infragistics.Win.UltraWinTree.UltraTree();
      this.imageList = new System.Windows.Forms.ImageList(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.ultraTree)).BeginInit();
      this.SuspendLayout();
      // 
      // ultraTree
      // 
      this.ultraTree.ColumnSettings.AllowCellEdit = Infragistics.Win.UltraWinTree.AllowCellEdit.ReadOnly;
      this.ultraTree.ColumnSettings.AllowCellSizing = Infragistics.Win.UltraWinTree.LayoutSizing.Free;
      this.ultraTree.ColumnSettings.AutoFitColumns = Infragistics.Win.UltraWinTree.AutoFitColumns.ResizeAllColumns;
      ultraTreeColumnSet1.AllowSorting = Infragistics.Win.DefaultableBoolean.False;
      ultraTreeNodeColumn1.DataType = typeof(string);
      ultraTreeNodeColumn1.Key = "Name";
      ultraTreeNodeColumn1.LayoutInfo.PreferredCellSize = new System.Drawing.Size(106, 22);
      ultraTreeNodeColumn1.LayoutInfo.PreferredLabelSize = new System.Drawing.Size(106, 26);
      ultraTreeNodeColumn1.LayoutInfo.SpanX = 2;
      ultraTreeNodeColumn1.LayoutInfo.SpanY = 2;
      ultraTreeNodeColumn1.Text = "Function/Var";
      ultraTreeNodeColumn2.Key = "Value";
      ultraTreeNodeColumn2.LayoutInfo.PreferredCellSize = new System.Drawing.Size(290, 22);
      ultraTreeNodeColumn2.LayoutInfo.PreferredLabelSize = new System.Drawing.Size(290, 26);
      ultraTreeNodeColumn2.LayoutInfo.SpanX = 2;
      ultraTreeNodeColumn2.LayoutInfo.SpanY = 2;
      ultraTreeNodeColumn2.Text = "Value";
      ultraTreeNodeColumn2.TipStyleCell = Infragistics.Win.UltraWinTree.TipStyleCell.Show;
      ultraTreeNodeColumn3.Key = "Type";
      ultraTreeNodeColumn3.LayoutInfo.PreferredCellSize = new System.Drawing.Size(95, 22);
      ultraTreeNodeColumn3.LayoutInfo.PreferredLabelSize = new System.Drawing.Size(95, 26);
      ultraTreeNodeColumn3.LayoutInfo.SpanX = 2;
      ultraTreeNodeColumn3.LayoutInfo.SpanY = 2;
      ultraTreeNodeColumn3.Text = "Type";
      ultraTreeColumnSet1.Columns.Add(ultraTreeNodeColumn1);
      ultraTreeColumnSet1.Columns.Add(ultraTreeNodeColumn2);
      ultraTreeColumnSet1.Columns.Add(ultraTreeNodeColumn3);
      ultraTreeColumnSet1.Key = "ColumnSetWatch";
      this.ultraTree.ColumnSettings.ColumnSets.Add(ultraTreeColumnSet1);
      this.ultraTree.ColumnSettings.TipStyleCell = Infragistics.Win.UltraWinTree.TipStyleCell.Show;
      this.ultraTree.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ultraTree.FullRowSelect = true;
      this.ultraTree.ImageList = this.imageList;
      this.ultraTree.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.ultraTree.Location = new System.Drawing.Point(0, 0);
      this.ultraTree.Name = "ultraTree";
      this.ultraTree.NodeConnectorColor = System.Drawing.SystemColors.ControlDark;
      _override1.ColumnSetIndex = 0;
      _override1.LabelEdit = Infragistics.Win.DefaultableBoolean.False;
      _override1.ShowColumns = Infragistics.Win.DefaultableBoolean.True;
      _override1.Sort = Infragistics.Win.UltraWinTree.SortType.None;
      this.ultraTree.Override = _override1;
      this.ultraTree.Size = new System.Drawing.Size(611, 162);
      this.ultraTree.TabIndex = 0;
      this.ultraTree.ViewStyle = Infragistics.Win.UltraWinTree.ViewStyle.OutlookExpress;
      this.ultraTree.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraTree_MouseDoubleClick);
      this.ultraTree.BeforeExpand += new Infragistics.Win.UltraWinTree.BeforeNodeChangedEventHandler(this.ultraTree_BeforeExpand);
      this.ultraTree.VisibleChanged += new System.EventHandler(this.ultraTree_VisibleChanged);
      // 
      // imageList
      // 
      this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
      this.imageList.TransparentColor = System.Drawing.Color.Transparent;
      this.imageList.Images.SetKeyName(0, "ni0002-16.png");
      // 
      // LocalsView
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoSize = true;
      this.Controls.Add(this.ultraTree);
      this.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.Name = "LocalsView";
      this.Size = new System.Drawing.Size(611, 162);
      ((System.ComponentModel.ISupportInitialize)(this.ultraTree)).EndInit();
      this.ResumeLayout(false);
    }

    /// <summary>
    /// Construct a single Local Function's Data Nodes.
    /// </summary>
    /// <param name="tn"></param>
    /// <param name="item"></param>
    private void FillLocalProps(UltraTreeNode tn, VariableItem item) {
      tn.Tag = item;
      tn.Cells["Name"].Value = item.name;
      tn.Cells["Value"].Value = item.value;
      tn.Cells["Type"].Value = item.type;
      // If fields are already loaded, or the host reports no children, the field list is rendered
      // directly, and an empty list leaves a leaf. Otherwise one untagged placeholder child makes
      // the node expandable and marks it for fetching in BeforeExpand.
      if (item.fields.Count > 0 || item.childCount == 0) {
        FillLocalProps(tn, item.fields);
      } else {
        if (item.childCount>0) {
          var childNode = tn.Nodes.Add();
          childNode.Tag = null;  //We don't know if the Child has children.
        }
      }
    }

    /// <summary>
    /// Recursively fill the expanded nodes of the tree.
    /// </summary>
    /// <param name="tn"></param>
    /// <param name="items"></param>
    private void FillLocalProps(UltraTreeNode tn, VariableItems items) {
      tn.Nodes.Clear();
      foreach (var item in items) {
        // The item is inserted before the first sibling whose name compares greater, so equal
        // names keep arrival order. For example, existing "a","c" plus a new "b" gives i = 1.
        int i = 0;
        for (; i < tn.Nodes.Count; i++) {
          var ex = tn.Nodes[i].Tag as ScriptHost.VariableItem;
          if (ex != null && ex.name.CompareTo(item.name)>0)
            break;
        }
        var newItem = tn.Nodes.Insert(i);
        FillLocalProps(newItem, item);
      }
    }

    private string GetDocPath(string path) {
      // FileInfo turns a relative path into a full one; if it rejects the path, the original
      // string is shown unchanged.
      try {
        var fi = new System.IO.FileInfo(path);
        return fi.FullName;
      } catch (Exception) {
      }
      return path;
    }

    /// <summary>
    /// Show the locals view for the current callstack (if still valid).
    /// </summary>
    private void ShowLocals() {
      if (!debugger.Started || debugger.Busy)
        return;
      Application.UseWaitCursor = true;
      try {
        ultraTree.Nodes.Clear();
        var frams = debugger.ScriptHost.GetCallStack();
        foreach (var fram in frams) {
          var topItem = ultraTree.Nodes.Add();

          topItem.Cells["Name"].Value = fram.context;
          // A frame's Value cell reads as the full document path and the line joined by a colon.
          topItem.Cells["Value"].Value = GetDocPath(fram.docInfo.path) + ":" + fram.line;
          topItem.LeftImages.Add(0);
          topItem.Tag = fram;

          var childItem = topItem.Nodes.Add();
          childItem.Tag = null;  //We don't know if the Child has children yet.
        }
      } catch (Exception e) {
        // Failures while building are only logged at debug level, and the finally block resets the
        // wait cursor either way.
        log.Debug("Problem in ShowLocals:", e);
      } finally { 
        Application.UseWaitCursor = false; 
      }
    }

    #region DebugView interface

    void DebugView.Refresh() {
      // BeginInvoke queues the rebuild on the control's UI thread and returns at once; the Visible
      // check runs when the delegate executes.
      UIRefresher a = delegate {
        if (Visible) ShowLocals();
      };
      this.BeginInvoke(a);
    }

    void DebugView.AppendText(string text) {
      //NOP
    }

    void DebugView.Init(Debugger dbg) {
      debugger = dbg;
    }
    #endregion //DebugView interface

    private void ultraTree_VisibleChanged(object sender, EventArgs e) {
      // Unlike BeforeExpand, this also checks debugger for null, so a visibility change before
      // Init does nothing.
      if (Visible && debugger != null && debugger.Started && !debugger.Busy) {
        try {
          ShowLocals();
        } catch (Exception ex) {
          log.Error("Problem calling ShowLocals:", ex);
        }
      }
    }

    private void ultraTree_BeforeExpand(object sender, CancelableNodeEventArgs e) {
      // Fill the Child nodes (or leaf nodes) of the expanded node. (grandchildren)
      if (debugger.Busy || ! debugger.Started) {
        // Cancelling keeps the node collapsed with its placeholder intact, so a later expand tries
        // the fetch again.
        e.Cancel = true;
        return;
      }
      // The fetch runs only when the sole child is the null-tagged placeholder; nodes already
      // filled expand without calling the host.
      if (e.TreeNode.Nodes.Count == 1 && e.TreeNode.Nodes[0].Tag == null) {
        if (e.TreeNode.Tag is VariableItem) {
          VariableItem item = (VariableItem)e.TreeNode.Tag;
          // Fetched fields are cached on the item and childCount is synced to them, so
          // FillLocalProps takes its fields branch.
          item.fields = debugger.ScriptHost.GetDebugProperty(item.debugProperty);
          item.childCount = (uint)item.fields.Count;
          FillLocalProps(e.TreeNode, item);
        } else {
          // Top-level nodes carry a CallStackItem, whose stack frame selects which locals the host
          // returns.
          CallStackItem item = (CallStackItem)e.TreeNode.Tag;
          VariableItems vars = debugger.ScriptHost.GetLocals(item.stackFrame);
          FillLocalProps(e.TreeNode, vars);
        }
      }
    }

    private void ultraTree_MouseDoubleClick(object sender, MouseEventArgs e) {
      // Only the first selected node is used, and only frame nodes react; double-clicking a
      // variable does nothing.
      if (ultraTree.SelectedNodes.Count == 0) return;
      var node = ultraTree.SelectedNodes[0];
      if (node.Tag is CallStackItem) {
        var item = (CallStackItem)node.Tag;
        var editor = DocumentManager.OpenFileInEditor(item.docInfo.path, DocumentManager.CurrentTest);
        editor.GoTo(0, item.line);
      }
    }
  }
}
