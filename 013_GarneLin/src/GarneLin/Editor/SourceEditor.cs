/*
 * Hosts one text or script file in an editor window with a ribbon toolbar. It loads the file,
 * picks highlighting and a folding strategy from the file extension, and saves it as UTF-8. After
 * a save it re-parses the file as JavaScript and sends any errors to the warning view. A
 * background thread rebuilds foldings shortly after edits, and a file watcher offers to reload the
 * file when something else changes it on disk. Breakpoints and the caret position are kept per
 * file in the current test's user settings. The debugger highlights the running statement through
 * the DebugDocument members, and the help keyword and tooltip code read the expression under the
 * caret.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;

using log4net;

using AltaTra;

namespace GarneLin.Editor
{
    /// <summary>
    /// The editor has two ways in. The host calls the explicit DocumentEditor.Open, which sets
    /// testFile before anything else reads it. The debugger works through DebugDocument to mark the
    /// current statement and to subscribe to breakpoint changes.
    /// </summary>
    public class SourceEditor : Form, Test.DocumentEditor, Debugger.DebugDocument
    {
        #region Private members
        /// <summary>
        /// One logger for the class, named after the declaring type through reflection, so renaming
        /// the class keeps the logger name in step.
        /// </summary>
        private static ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private ICSharpCode.TextEditor.TextEditorControl textEditorControl;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SourceEditor_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SourceEditor_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SourceEditor_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SourceEditor_Toolbars_Dock_Area_Bottom;
        private System.ComponentModel.IContainer components;
        private ImageList imageList;
        private SaveFileDialog saveFileDialog;
        private System.IO.FileSystemWatcher fileSystemWatcher;
        private ContextMenuStrip EditorcontextMenu;
        private ToolStripMenuItem Editor_contextMenu_Copy;
        private ToolStripMenuItem Editor_contextMenu_Cut;
        private ToolStripMenuItem Editor_contextMenu_Paste;
        private ToolStripMenuItem Editor_contextMenu_SelectAll;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem Editor_contextMenu_collapseAll;
        private ToolStripMenuItem Editor_contextMenu_expandAll;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItemImportType;

        /// <summary>
        /// Starts as an empty string rather than null, so InitEditor's "already loaded" check
        /// returns early for an empty file name on a fresh editor. Only a null name reaches the
        /// new-file branch.
        /// </summary>
        private string fullPath = "";
        private string fileCaption = "";

        /// <summary>
        /// Set only by SetModelOfFile, so it is MOF_UNKNOWN until a file has been initialised.
        /// </summary>
        private SourceEditor.ModelOfFile fileModel = SourceEditor.ModelOfFile.MOF_UNKNOWN;
        /// <summary>
        /// Static, so every editor window shares one completion provider. SourceEditor_Load sets
        /// its ImageList each time a window loads.
        /// </summary>
        private static GarneLin.Editor.CodeCompletion.CodeCompletionDataProvider codeCompletionDataProvider =
                new GarneLin.Editor.CodeCompletion.CodeCompletionDataProvider();

        /// <summary>
        /// A single find dialog shared by all editor windows. Each Find click re-initialises it
        /// with the clicking editor's control and hooks FormHiding for that editor.
        /// </summary>
        private static frmFind frmFind = new frmFind();
        public enum ModelOfFile { MOF_XML, MOF_HTML, MOF_JS, MOF_BAT, MOF_UNKNOWN };

        /// <summary>
        /// Parameterless delegate used to hand the folding update from the background thread to the
        /// UI thread through BeginInvoke.
        /// </summary>
        public delegate void UIRefresher();

        public SourceEditor()
        {
            // InitializeComponent runs inside EditorConstructor and creates the toolbar tools, so
            // LoadBrandedImages must come after it.
            EditorConstructor();
            LoadBrandedImages();
        }

        /// <summary>
        /// Read by the folding thread on every pass. SourceEditor_FormClosed clears it, and that is
        /// the only way the thread's loop ends.
        /// </summary>
        bool refreshThreadRunning = true;
        /// <summary>
        /// Set by DocumentChanged and ReloadFile, and cleared by the folding thread once it has
        /// queued an update. It starts true so the first edit gets a rebuild.
        /// </summary>
        bool folding_changed = true;

        /// <summary>
        /// Runs on the thread started in EditorConstructor. It polls every 300 ms, and once the
        /// document is both modified and flagged it waits 2 s so that a burst of typing leads to
        /// one rebuild. For example, five seconds of steady typing queues about two rebuilds rather
        /// than one per key. The rebuild is posted with BeginInvoke because the folding manager
        /// belongs to the UI thread. The flag is cleared right after posting, so edits made later
        /// set it again and cause another pass.
        /// </summary>
        public void RefreshFoldingThread()
        {
            UIRefresher ur = null;
            while (refreshThreadRunning)
            {
                // Rebuild the folding information asynchronically if the document has been modified
                if (IsModified && folding_changed) {
                    System.Threading.Thread.Sleep(2000);
                    // Checked again after the wait because SetModelOfFile can leave the folding
                    // strategy null, for example for .bat files, and then there is nothing to
                    // rebuild.
                    if (folding_changed && textEditorControl.Document.FoldingManager.FoldingStrategy != null) {
                        try {
                            // Create the UIRefresher Delegate if not there
                            if(ur == null) ur = new UIRefresher(delegate {
                                try {
                                    // Passes FullPath as the file name argument. Exceptions are
                                    // swallowed here because this runs later on the UI thread,
                                    // outside the surrounding try.
                                    textEditorControl.Document.FoldingManager.UpdateFoldings(FullPath, null);
                                } catch (Exception) {
                                }
                            });
                            // Execute it
                            this.BeginInvoke(ur);
                            folding_changed = false;
                        } catch (Exception e) {
                            // Catches failures from BeginInvoke itself. In that case
                            // folding_changed stays true, so the next pass retries.
                            log.Debug("Expected problem updating folding:", e);
                        }
                    }
                }
                System.Threading.Thread.Sleep(300);
            }
        }

        /// <summary>
        /// DateTime.MinValue means no file has been loaded yet, and fileSystemWatcher_Changed
        /// ignores changes while it holds that value. ReloadFile and SaveFile set it to the file's
        /// LastWriteTime, so the editor's own writes do not count as external changes.
        /// </summary>
        DateTime fileModificationTime = DateTime.MinValue;

        /// <summary>
        /// One reusable yellow block marker for the debugger's current statement.
        /// SetCurrentStatement moves it by changing its offset and length, and
        /// RemoveCurrentStatement takes it off the document again.
        /// </summary>
        ICSharpCode.TextEditor.Document.TextMarker marker = new ICSharpCode.TextEditor.Document.TextMarker(0, 0,
            ICSharpCode.TextEditor.Document.TextMarkerType.SolidBlock, Color.Yellow, Color.Black);

        #endregion

        #region Public members

        #region Properties
        /// <summary>
        /// Gets/Sets the FullPath
        /// </summary>
        public string FullPath
        {
            get { return fullPath; }
            set
            {
                // Setting the path also resets the caption to its file name. A new-file caption
                // set earlier is overwritten whenever FullPath is assigned.
                fullPath = value;
                // Goes through the FileCaption setter, so the window title picks up the "*" marker
                // at once.
                FileCaption = System.IO.Path.GetFileName(fullPath);
            }
        }
        /// <summary>
        /// Gets/Sets whether this editor contains a new file
        /// </summary>
        public bool IsNew
        {
            get { return isNew; }
            set { isNew = value; }
        }

        bool isNew = false;

        /// <summary>
        /// Gets/Sets the IsModified property
        /// </summary>
        public bool IsModified
        {
            get { return isModified; }
            set
            {
                // Acts only on a real change, so repeated assignments of the same value, as from
                // DocumentChanged on every keystroke, do not re-fire the document-manager event.
                if (value != isModified)
                {
                    isModified = value;
                    Test.DocumentManager.FireDocumentModifiedChanged(testFile, isModified);
                    // Self-assignment re-runs the FileCaption setter so the title gains or loses
                    // the trailing "*". For example "a.js" becomes "a.js*" when the document turns
                    // modified.
                    FileCaption = FileCaption;
                }
            }
        }

        bool isModified = false;

        /// <summary>
        /// Gets/Sets the FileCaption
        /// </summary>
        public string FileCaption
        {
            get { return fileCaption; }
            set
            {
                fileCaption = value;
                // The "*" suffix is appended from IsModified at the moment of assignment, which is
                // why IsModified re-assigns the caption on every change.
                this.Text = value + (IsModified ? "*" : "");
            }
        }

        /// <summary>
        /// Gets/Sets the FileModel
        /// </summary>
        public SourceEditor.ModelOfFile FileModel
        {
            get { return fileModel; }
            set { fileModel = value; }
        }

        #endregion

        #region Custom delegates and events
        /// <summary>
        /// Event Raised when a WarningView should be closed or raised
        /// </summary>
        public static event ActivateWarningViewEvent OnActivateWarningView;

        /// <summary>
        /// Event Raised when a message should be added to the warningView
        /// </summary>
        public static event WarningEvent OnWarning;

        /// <summary>
        /// Reports a warning to the warning view
        /// </summary>
        /// <param name="line"></param>
        public static void ReportWarning(string line)
        {
            // Static, so warnings from any editor go to the same subscribers. Nothing happens when
            // no warning view has subscribed.
            if (OnWarning != null) OnWarning(line);
        }

        #endregion

        #region Functions

        /// <summary>
        /// Sets the content of the documents deppending on the extension
        /// </summary>
        /// <param name="ext"></param>
        public void SetModelOfFile(string ext)
        {
            // The syntax modes are reloaded on every call, before any highlighting is chosen.
            ICSharpCode.TextEditor.Document.HighlightingManager.Manager.ReloadSyntaxModes();

            // Matching is exact and case-sensitive, so callers lower-case the extension first, as
            // InitEditor does. Every branch turns off EOL markers, which the designer switches on.
            if (ext == ".js" || ext == ".wsc" || ext == ".jslib")
            {
                textEditorControl.SetHighlighting("JavaScriptSeS");
                textEditorControl.ShowEOLMarkers = false;
                // .wsc files get JavaScript highlighting but no folding strategy from this branch.
                if (ext != ".wsc") {
                    textEditorControl.Document.FoldingManager.FoldingStrategy = 
                        new GarneLin.Editor.FoldingStrategy.JsFoldingStrategy(testFile);
                }
                this.fileModel = ModelOfFile.MOF_JS;
            }
            else if (ext == ".htm" || ext == ".html") {
                textEditorControl.SetHighlighting("HTML");
                textEditorControl.ShowEOLMarkers = false;
                textEditorControl.Document.FoldingManager.FoldingStrategy =
                    new GarneLin.Editor.FoldingStrategy.HTMLFoldingStrategy(testFile);
                this.fileModel = ModelOfFile.MOF_HTML;
            }
            else if (ext == ".bat" || ext == ".cmd") {
                textEditorControl.SetHighlighting("BAT");
                textEditorControl.ShowEOLMarkers = false;
                this.fileModel = ModelOfFile.MOF_BAT;
            }
            else if (ext == ".xml") {
                textEditorControl.SetHighlighting("XML");
                textEditorControl.ShowEOLMarkers = false;
                textEditorControl.Document.FoldingManager.FoldingStrategy =
                    new GarneLin.Editor.FoldingStrategy.XmlFoldingStrategy(testFile);
                this.fileModel = ModelOfFile.MOF_XML;
            }
            else {
                textEditorControl.SetHighlighting("JavaScriptSeS");
                textEditorControl.ShowEOLMarkers = false;
                this.fileModel = ModelOfFile.MOF_UNKNOWN;
            }
        }



        /// <summary>
        /// Gets the context help keyword (source editor calculates a context sensitive help keyword)
        /// </summary>
        /// <returns></returns>
        public string GetHelpKeyword()
        {
            // Two stages. First the completion provider's Guess parses the caret line. If it
            // produces no keyword, the identifier under the caret is used instead. Exceptions in
            // either stage are logged and lead on to the next stage, or to an empty string.
            int currentPosition;
            ICSharpCode.TextEditor.Document.LineSegment curLineSegment;
            string currentLineText;
            

            // Try to auto find keyword %XXX actionbeans/methodseqnencebeans (from context sensitive help)
            try
            {
                curLineSegment = textArea.Document.GetLineSegment(textArea.Caret.Line);
                currentLineText = textArea.Document.GetText(curLineSegment.Offset, curLineSegment.Length);
                currentPosition = textArea.Caret.Column;

                string action;
                string name;
                string className;
                int start;
                int length;

                // Guess splits the caret line into an action, an object name and a class name.
                // When it returns false, control drops straight to the plain word search below.
                if (GarneLin.Editor.CodeCompletion.CodeCompletionDataProvider.Guess(
                    currentLineText, currentPosition, out action, out name, out className, out start, out length))
                {
                    if (name != null)
                    {
                        // Quotes are stripped so that a quoted argument such as 'btnOk' looks up
                        // the bare name btnOk.
                        name = name.Trim(new char[] { '\'', '"' });
                    }

                    // For these two action names the keyword is taken directly from the parsed
                    // class and name, without a repository lookup.
                    if (action == "actg" || action == "actgp")
                    {
                        if (className != null && className.Length > 0)
                        {
                            return className + "#" + name;
                        }
                    }

                    if (name.Length > 0)
                    {
                        // Show object details
                        Test.RepObject o = testFile.GetTest().Repository.FindObject(name);
                        if (o != null)
                        {
                            Test.JSON.SeSJsonTreeItem item = (o.Entity as Test.JSON.SeSJsonTreeItem);
                            if (item != null) {
                                string object_type = item.GetResolvedFieldValue("object_type", null);
                                if (object_type != null) {
                                    if (className != null && className.Length > 0) {
                                        return className + "#" + object_type;
                                    }
                                    else {
                                        return object_type;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // The name is not a repository object, so the class and name are
                            // joined as they are. A null className concatenates as empty, giving
                            // "#name".
                            return className + "#" + name;
                        }
                    }
                }
            }
            catch (Exception gex)
            {
                log.Debug("Smart guess", gex);
            }

            // Try to find enclosed text (simple keyword search)
            try
            {
                // Stage two grows a word outward from the caret character over letters, digits,
                // '_' and '$'. For "x = foo.bar_1(" with the caret on the 'a' of bar, it walks
                // back to the 'b', stops at '.', walks forward over "r_1", stops at '(' and
                // returns "bar_1". At the very end of the text the indexer is out of range, the
                // exception is caught, and "" is returned.
                int pos = textEditorControl.Document.PositionToOffset(textEditorControl.ActiveTextAreaControl.Caret.Position);
                string query = "" + textEditorControl.Document.TextContent[pos];
                int start = pos;
                int end = pos;

                char ch;

                // Search start index of enclosed text
                while (start != 0)
                {
                    ch = textEditorControl.Document.TextContent[--start];
                    if (char.IsLetterOrDigit(ch) || ch == '_' || ch == '$')
                        query = ch + query;
                    else
                        break;
                }

                // Search end index of enclosed text
                while (end + 1 < textEditorControl.Document.TextLength)
                {
                    ch = textEditorControl.Document.TextContent[++end];
                    if (char.IsLetterOrDigit(ch) || ch == '_' || ch == '$')
                        query = query + ch;
                    else
                        break;
                }

                return query;
            }
            catch (Exception fex)
            {
                log.Debug("Find word under cursor", fex);
            }

            return "";
        }

        /// <summary>
        /// Builds the dotted or indexed expression under a document position for tooltips. The
        /// backward scan starts at the character at the position itself and also accepts '.', '['
        /// and ']'. The forward scan starts one past it and does not accept '.'. Hovering on the
        /// 'b' of "a.b.c" yields "a.b". The result is null when the character at the position is
        /// not part of an expression, or when the position is offset 0.
        /// </summary>
        public string GetJSExpression(ICSharpCode.TextEditor.TextLocation pos)
        {
            int pos_ = this.textEditorControl.Document.PositionToOffset(pos);
            string query = "";
            int start = pos_;
            int end = pos_ + 1;

            char ch;

            // Search start index of enclosed text
            while (start != 0)
            {
                // Index 0 is never examined, because the loop stops once start reaches 0, so an
                // expression that begins the document loses its first character.
                ch = textEditorControl.Document.TextContent[start];
                if (char.IsLetterOrDigit(ch) || ch == '_' || ch == '$' 
                    || ch == '.' || ch == '[' || ch == ']')
                {
                    query = ch + query;
                    --start;
                }
                else
                    break;
            }

            // Determined?
            if (start == pos_) return null;

            // Search end index of enclosed text
            while (end < textEditorControl.Document.TextLength)
            {
                ch = textEditorControl.Document.TextContent[end];
                if (char.IsLetterOrDigit(ch) || ch == '_' || ch == '$' || ch == '[' || ch == ']')
                {
                    query = query + ch;
                    ++end;
                }
                else
                    break;
            }
            return query;
        }

        #endregion 
        #endregion

        #region Construction

        /// <summary>
        /// Initializes the source editor component
        /// </summary>
        private void EditorConstructor()
        {
            // Must run first, because every handler below attaches to controls that it creates.
            InitializeComponent();

            // DocumentChanged keeps IsModified in step with the undo stack and flags the folding
            // thread.
            this.textEditorControl.Document.DocumentChanged += DocumentChanged;
            this.textEditorControl.Document.FoldingManager.FoldingsChanged += FoldingChanged;

            this.textEditorControl.ActiveTextAreaControl.TextArea.KeyDown += SourceEditor_KeyDown;
            this.textEditorControl.ActiveTextAreaControl.TextArea.KeyUp += SourceEditor_KeyUp;
            
            this.textEditorControl.ActiveTextAreaControl.TextArea.ToolTipRequest += TextArea_ToolTipRequest;

            this.textEditorControl.ActiveTextAreaControl.TextArea.DragEnter += TextArea_DragEnter;
            this.textEditorControl.ActiveTextAreaControl.TextArea.DragOver += TextArea_DragOver;
            this.textEditorControl.ActiveTextAreaControl.TextArea.DragDrop += TextArea_DragDrop;
            this.textEditorControl.ActiveTextAreaControl.TextArea.IconBarMargin.MouseDown += IconBarMargin_MouseDown;

            // Uses the designer-built menu as the form's context menu: clipboard actions,
            // collapse/expand all, and type import.
            this.ContextMenuStrip = EditorcontextMenu;
            
            // Create a thread to update the folding
            System.Threading.Thread newthread = new System.Threading.Thread(new System.Threading.ThreadStart(RefreshFoldingThread));
            // The folding thread is started here for every editor, even before a file is loaded.
            // It keeps running until the form is closed.
            newthread.Start();
        }

        /// <summary>
        /// Shows "expr = value" for the expression under the mouse, using the static
        /// TooltipResolver shared by all editors. No tooltip is shown when there is no resolver,
        /// the expression is empty, or the resolver returns null. Any exception just suppresses the
        /// tooltip.
        /// </summary>
        private void TextArea_ToolTipRequest(object sender, ICSharpCode.TextEditor.ToolTipRequestEventArgs e)
        {
            if (TooltipResolver == null) return;

            try {
                string expr = GetJSExpression(e.LogicalPosition);
                if (expr != null && expr.Trim().Length > 0) {
                    string text = TooltipResolver.Resolve(expr);
                    if (text != null) {
                        e.ShowToolTip(expr + " = " + text);
                        return;
                    }
                }
            }
            catch (Exception) {
            }
        }

        public SourceEditor(string fileName)
        {
            EditorConstructor();
            InitEditor(fileName);
        }
        /// <summary>
        /// Converts from an image to icon
        /// </summary>
        /// <param name="img">Image</param>
        /// <param name="size">Size of the icon</param>
        /// <param name="keepAspectRatio">True to keep the aspect ratio</param>
        /// <returns></returns>
        private Icon MakeIcon(Image img, int size, bool keepAspectRatio)
        {
            // Copies the image into a new Bitmap and turns its GDI icon handle into an Icon.
            // InitEditor uses it for the window icon.
            Bitmap square = new Bitmap(img);

            return Icon.FromHandle(square.GetHicon());

        }

        /// <summary>
        /// Initialize the editor's content
        /// </summary>
        /// <param name="fileName"></param>
        private void InitEditor(string fileName)
        {
            // Already loaded!
            if (FullPath == fileName) return;

            // The extension comes from testFile, not from fileName, so testFile must be assigned
            // before this method runs. Open does that first.
            string ext = testFile.GetExtension();
            ext = ext.ToLower();
            SetModelOfFile(ext);

            // Only a null name takes the new-file path here, because an empty name equals the
            // initial empty fullPath and has already returned early.
            if (fileName == null || fileName.Length == 0)
            {
                // Init empty file
                FullPath = fileName;
                IsNew = true;
                FileCaption = "<New File>";
            }
            else
            {
                // Init file on disk
                FullPath = fileName;
                // ReloadFile sets fileModificationTime and points the watcher at the file, so
                // on-disk changes are tracked from here on.
                ReloadFile();

                // The window icon is the display image of the document template registered for
                // this extension, turned into a 16-pixel icon.
                Icon = MakeIcon(Test.DocumentManager.GetTemplateByExtension(ext).DisplayImage, 16, true);
            }

            // Apply useer's defined folding.
            if (textEditorControl.Document.FoldingManager.FoldingStrategy != null) {
                // The stored "Folding" setting for this file replaces the strategy that
                // SetModelOfFile chose, with that strategy as the default. The restored strategy
                // is then re-linked to the current testFile before foldings are built.
                object fs = testFile.test.UserSettings.Files.D(fileName).Get("Folding", textEditorControl.Document.FoldingManager.FoldingStrategy);
                if (fs != null) {
                    textEditorControl.Document.FoldingManager.FoldingStrategy = (ICSharpCode.TextEditor.Document.IFoldingStrategy)fs;

                    FoldingStrategy.FoldingBase fsfold = (FoldingStrategy.FoldingBase)fs;
                    if (fsfold != null) {
                        fsfold.TestFile = testFile;
                    }
                }
                // Builds the foldings at once instead of waiting for the background thread, which
                // only acts on modified documents.
                textEditorControl.Document.FoldingManager.UpdateFoldings(fileName, null);
            }

            // Just init'ed, so this is not modified
            IsModified = false;
        }

        #endregion

        void IconBarMargin_MouseDown(ICSharpCode.TextEditor.AbstractMargin sender, Point mousePos, MouseButtons mouseButtons)
        {
            ICSharpCode.TextEditor.TextArea ta = this.textEditorControl.ActiveTextAreaControl.TextArea;
            int realline = (mousePos.Y + ta.VirtualTop.Y) / ta.TextView.FontHeight;

            int logicalLine = ta.Document.GetFirstLogicalLine(realline);
            if ((mouseButtons & MouseButtons.Right) == MouseButtons.Right)
            {
                if (ta.Caret.Line != logicalLine)
                    ta.Caret.Line = logicalLine;
            }
            ToggleBreakpoint(logicalLine);

            // Must call this sine the constant scrolling removed the refresh
            this.textEditorControl.Refresh();
            // Saves the breakpoints before raising the change event, so listeners that read the
            // settings see the new state.
            SaveBreakpoints();
            if (OnBreakpointChanged_ != null)
                OnBreakpointChanged_(this);
        }

        /// <summary>
        /// Re-entrancy guard for fileSystemWatcher_Changed. A write often raises several Changed
        /// events, and while one is being handled the rest return at once.
        /// </summary>
        bool alreadyNotified = false;

        ///
        /// SourceEditor UI editor handlers
        /// 
        private void SourceEditor_Load(object sender, EventArgs e)
        {
            
            ((Infragistics.Win.UltraWinToolbars.TextBoxTool)ultraToolbarsManager.Tools["FontName"]).Text = textEditorControl.Font.Name;
            ((Infragistics.Win.UltraWinToolbars.TextBoxTool)ultraToolbarsManager.Tools["FontSize"]).Text = ((int)textEditorControl.Font.SizeInPoints).ToString() + "pt";

            // Set this impl's icons
            codeCompletionDataProvider.ImageList = Test.ResourceContainerForm.GetImageList();
            
        }

        /// <summary>
        /// For every button tool it looks up "EditTool.&lt;Key&gt;16.png" and
        /// "EditTool.&lt;Key&gt;32.png" in the branding images, so the Save button uses
        /// "EditTool.Save16.png". An image replaces the designer's small or large image only when
        /// one is found.
        /// </summary>
        void LoadBrandedImages()
        {
            string bb = string.Empty;
            string bs = string.Empty;
            foreach (Infragistics.Win.UltraWinToolbars.ToolBase et in ultraToolbarsManager.Tools)
            {
                if (et is Infragistics.Win.UltraWinToolbars.ButtonTool)
                {
                    Infragistics.Win.UltraWinToolbars.ButtonTool bt = (et as Infragistics.Win.UltraWinToolbars.ButtonTool);

                    bb = String.Format("EditTool.{0}16.png", bt.Key);
                    bs = String.Format("EditTool.{0}32.png", bt.Key);

                    Image b, s;
                    b = Branding.Brand.I(bb);
                    s = Branding.Brand.I(bs);
                    if (b != null) bt.SharedProps.AppearancesSmall.Appearance.Image = b;
                    if (s != null) bt.SharedProps.AppearancesLarge.Appearance.Image = s;
                }
            }
        }

        /// <summary>
        /// A new document first needs a path from the save dialog. A cancel returns false without
        /// saving. Otherwise SaveFile runs and true is returned, so the result only tells whether
        /// the dialog was cancelled.
        /// </summary>
        public bool DoSave()
        {
            log.Info("Saving:" + FullPath);

            if (isNew == true)
            {
                log.Info("New document");

                if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    // isNew is cleared before saving, so the next save goes straight to the chosen
                    // path.
                    isNew = false;
                    FullPath = saveFileDialog.FileName;
                }
                else {
                    return false;
                }
            }

            SaveFile();

            return true;
        }

        /// <summary>
        /// Dispatches ribbon and toolbar clicks by tool key. The keys must match those given to the
        /// tools in InitializeComponent.
        /// </summary>
        private void ultraToolbarsManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Paste":
                    new ICSharpCode.TextEditor.Actions.Paste().Execute(this.textEditorControl.ActiveTextAreaControl.TextArea);
                    break;
                case "Copy":
                    new ICSharpCode.TextEditor.Actions.Copy().Execute(this.textEditorControl.ActiveTextAreaControl.TextArea);
                    break;
                case "Save":
                    DoSave();
                    break;
                case "SaveAs":
                    if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
                    {
                        // IsModified is forced to true because SaveFile only writes when the
                        // document is modified or the file does not exist. This makes Save As
                        // always write the copy.
                        this.FullPath = saveFileDialog.FileName;
                        IsModified = true;
                        SaveFile();
                        // The editor is re-bound to a TestFile for the new path that keeps the
                        // same test, so breakpoints and position are stored under the new path
                        // from now on.
                        testFile = new Test.TestFile(FullPath) { test = testFile.test };
                    }
                    break;

                case "Cut":
                    new ICSharpCode.TextEditor.Actions.Cut().Execute(this.textEditorControl.ActiveTextAreaControl.TextArea);
                    break;
                case "Undo":
                    this.textEditorControl.Undo();
                    break;
                case "Redo":
                    this.textEditorControl.Redo();
                    break;

                case "Find":
                    string searchFor = (string)((Infragistics.Win.UltraWinToolbars.TextBoxTool)ultraToolbarsManager.Tools["SearchText"]).Text;
                    // Concatenating with "" turns a null box text into an empty string. An empty
                    // box falls back to the shared find dialog's last search text.
                    if (("" + searchFor).Length == 0)
                    {
                        searchFor = frmFind.FindText;
                        (ultraToolbarsManager.Tools["SearchText"] as Infragistics.Win.UltraWinToolbars.TextBoxTool).Text = searchFor;
                    }
                    (ultraToolbarsManager.Tools["SearchText"] as Infragistics.Win.UltraWinToolbars.ComboBoxTool).ValueList.ValueListItems.Add(searchFor);
                    // Subscribes for this editor each time. frmFind_FormHiding unsubscribes again
                    // when the dialog hides, so the handler does not pile up over repeated finds.
                    frmFind.FormHiding += new frmFind.HidingDelegate(frmFind_FormHiding);
                    frmFind.Init(searchFor, this.textEditorControl);
                    frmFind.Show();
                    break;

                case "Select All": DoSelectAll();
                    break;
                case "Replace":
                    new frmReplace(this.textEditorControl).Show();
                    break;

                case "FindNext":
                    // Searches with the box text when there is any. Otherwise it reuses the find
                    // dialog's previous text and copies it back into the box. With neither,
                    // nothing happens.
                    searchFor = (string)((Infragistics.Win.UltraWinToolbars.TextBoxTool)ultraToolbarsManager.Tools["SearchText"]).Text;
                    if (searchFor.Length > 0)
                    {
                        frmFind.Init(searchFor, this.textEditorControl);
                        frmFind.FindNext();
                    }
                    else if (frmFind.HasFindText)
                    {
                        (ultraToolbarsManager.Tools["SearchText"] as Infragistics.Win.UltraWinToolbars.TextBoxTool).Text = frmFind.FindText;
                        frmFind.Init(frmFind.FindText, this.textEditorControl);
                        frmFind.FindNext();
                    }
                    break;

                case "Go To...":
                    new frmGoToLine(this.textEditorControl).Show();
                    break;

                case "ToggleBreakpoint":
                    // textArea is the active text area, so the breakpoint is toggled on the caret
                    // line, which is 0-based.
                    ToggleBreakpoint(textArea.Caret.Line);
                    SaveBreakpoints();

                    if (OnBreakpointChanged_ != null) {
                        OnBreakpointChanged_(this);
                    }
                    break;
            }
        }

        /// <summary>
        /// Runs when the shared find dialog hides. It removes this editor's handler and shows the
        /// final search text in the toolbar box.
        /// </summary>
        void frmFind_FormHiding()
        {
            frmFind.FormHiding -= new frmFind.HidingDelegate(frmFind_FormHiding);
            (ultraToolbarsManager.Tools["SearchText"] as Infragistics.Win.UltraWinToolbars.TextBoxTool).Text = frmFind.FindText;
        }

        private void ultraToolbarsManager_ToolValueChanged(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "FontName":
                    // A new font is created only when the name is non-empty and differs from the
                    // current one, keeping the size. A font that cannot be built is logged and
                    // reported to the user.
                    string sFontName = (string)((Infragistics.Win.UltraWinToolbars.TextBoxTool)ultraToolbarsManager.Tools["FontName"]).Text;
                    if (sFontName.Length > 0 && textEditorControl.Font.Name != sFontName)
                    {
                        try
                        {
                            System.Drawing.Font font = new System.Drawing.Font(sFontName, textEditorControl.Font.Size);
                            textEditorControl.Font = font;
                        }
                        catch (Exception ex)
                        {
                            log.Debug("Error settings font:", ex);
                            MessageBox.Show(this, "Cannot set font:" + ex.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    break;
                case "FontSize":
                    // Expects the "<n>pt" format used by the size list and by SourceEditor_Load.
                    // The last two characters are cut off, so "12pt" parses as 12. Text that fails
                    // to parse leaves the size at 0, and nothing changes.
                    string sFontSize = (string)((Infragistics.Win.UltraWinToolbars.TextBoxTool)ultraToolbarsManager.Tools["FontSize"]).Text;
                    float iFontSize = 0;
                    try
                    {
                        if (sFontSize.Length > 0)
                            iFontSize = (float)decimal.Parse(sFontSize.Substring(0, sFontSize.Length - 2));
                    }
                    catch (Exception) {
                    }
                    if (iFontSize > 0 && textEditorControl.Font.SizeInPoints != iFontSize)
                    {
                        System.Drawing.Font font = new System.Drawing.Font(this.textEditorControl.Font.Name, iFontSize);
                        this.textEditorControl.Font = font;
                    }
                    break;
            }
        }

        private void textEditorControl_Changed(object sender, EventArgs e)
        {
            // Modified simply means the undo stack has entries, so undoing every edit clears the
            // flag again.
            IsModified = textEditorControl.Document.UndoStack.CanUndo;
        }

        private void DocumentChanged(object sender, EventArgs e)
        {
            IsModified = textEditorControl.Document.UndoStack.CanUndo;
            // Also flags the document for the folding thread, which rebuilds foldings about 2 s
            // later.
            folding_changed = true;
        }

        private void FoldingChanged(object sender, EventArgs e)
        {
        }

        private void SourceEditor_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Space opens completion using the character just before the caret as its
            // trigger. The caret at offset 0 has no such character, so no window opens there.
            // SuppressKeyPress stops the space from being inserted in both cases.
            if (e.Control == true && e.KeyCode == Keys.Space)
            {
                int pos =
                    this.textEditorControl.Document.PositionToOffset(
                    this.textEditorControl.ActiveTextAreaControl.Caret.Position);
                if (pos > 0)
                {
                    char ch = this.textEditorControl.Document.TextContent[pos - 1];
                    ICSharpCode.TextEditor.Gui.CompletionWindow.CodeCompletionWindow.ShowCompletionWindow(
                        this, textEditorControl, fullPath, codeCompletionDataProvider, ch, true, false);
                }
                e.SuppressKeyPress = true;
            }
            else if (e.Control == true && e.KeyCode == Keys.C)
            {
                // Ctrl+C and Ctrl+V run the text editor's copy and paste actions directly from
                // this handler.
                new ICSharpCode.TextEditor.Actions.Copy().Execute(this.textEditorControl.ActiveTextAreaControl.TextArea);
            }
            else if (e.Control == true && e.KeyCode == Keys.V)
            {
                new ICSharpCode.TextEditor.Actions.Paste().Execute(this.textEditorControl.ActiveTextAreaControl.TextArea);
            }
        }

        private void SourceEditor_KeyUp(object sender, KeyEventArgs e)
        {
            // Completion pops up after '.' and after Shift+9, which is '(' on common layouts. Both
            // pass '.' as the trigger character.
            if (e.KeyCode == Keys.OemPeriod)
            {
                ICSharpCode.TextEditor.Gui.CompletionWindow.CodeCompletionWindow.ShowCompletionWindow(
                    this, textEditorControl, fullPath, codeCompletionDataProvider, '.', true, false);
            }
            if (e.KeyCode == Keys.D9 && e.Shift == true)
            {
                ICSharpCode.TextEditor.Gui.CompletionWindow.CodeCompletionWindow.ShowCompletionWindow(
                    this, textEditorControl, fullPath, codeCompletionDataProvider, '.', true, false);
            }
        }

        /// <summary>
        /// Reloads the file
        /// </summary>
        private void ReloadFile()
        {
            // The watcher is off while the editor reads the file itself, and it is re-armed at the
            // end, filtered to this one file name and to last-write changes only.
            fileSystemWatcher.EnableRaisingEvents = false;

            textEditorControl.LoadFile(FullPath);

            // The LastWriteTime is recorded after loading, so fileSystemWatcher_Changed can tell
            // later external writes from this load.
            fileModificationTime = new System.IO.FileInfo(FullPath).LastWriteTime;
            // Clears the modified state and flags the folding thread after loading new content.
            IsModified = false;
            folding_changed = true;

            fileSystemWatcher.Path = System.IO.Path.GetDirectoryName(FullPath);
            fileSystemWatcher.NotifyFilter = System.IO.NotifyFilters.LastWrite;
            fileSystemWatcher.Filter = System.IO.Path.GetFileName(FullPath);
            fileSystemWatcher.EnableRaisingEvents = true;
        }

        bool IsFileExists(string path)
        {
            return System.IO.File.Exists(path);
        }

        /// <summary>
        /// UTF-8 with the byte order mark turned off, shared by all editors for every save.
        /// </summary>
        static System.Text.Encoding EditorEncoding = new System.Text.UTF8Encoding(false);
    
        /// <summary>
        /// Saves the file to disk
        /// </summary>
        private void SaveFile()
        {
            Cursor.Current = Cursors.WaitCursor;

            // Writes only when there are edits or the file is not on disk yet. Otherwise it just
            // clears IsModified.
            if ((IsModified == true) || (IsFileExists(FullPath) == false))
            {
                log.Info("SaveFile:" + FullPath);

                // Set encoding
                textEditorControl.Encoding = EditorEncoding;

                // Save file
                try {
                    // On a write failure the error is logged and shown, and the method returns
                    // with IsModified still set, so the content is not marked as saved.
                    textEditorControl.SaveFile(FullPath);
                }
                catch(Exception er) {
                    // Report it!
                    log.Error("Error in SaveFile", er);
                    MessageBox.Show(er.Message, "GarneLin");
                    return;
                }

                // Updated right after writing so the watcher's Changed event for this save finds
                // matching times and does not prompt for a reload.
                fileModificationTime = new System.IO.FileInfo(FullPath).LastWriteTime;

                SaveBreakpoints();

                UpdateObjectTree();

                // Look for errors
                Test.TestFile tf = GarneLin.Test.DocumentManager.CurrentTest.TestFiles.FindFile(FullPath, true);
                string tfolder = (tf != null ? tf.GetTest().TestFolder : "");
                // Re-parses the saved file as JavaScript, using the folder of the test that owns
                // it, or "" when no test file matches the path.
                AltaTra.JavaScript.JavaScriptWrapper js =
                    AltaTra.JavaScript.JavaScriptWrapper.ParseFromFile(FullPath, tfolder, true);
                // A null warning is sent on every save before any errors are listed. The warning
                // view is activated only when the parse produced errors.
                ReportWarning(null);
                if (js != null && js.Errors.Count > 0)
                {
                    foreach (AltaTra.JavaScript.JavaScriptWrapper.ErrorInfo error in js.Errors)
                        ReportWarning(error.ToString());
                    ActivateWarningView();
                }
            }
            IsModified = false;
        }


        /// <summary>
        /// Raises the OnActivateWarningView event
        /// </summary>
        public static void ActivateWarningView()
        {
            if (OnActivateWarningView != null)
                OnActivateWarningView();
        }


        /// <summary>
        /// Updates the repository browser if this is the loaded object script
        /// </summary>
        private void UpdateObjectTree()
        {
            // Reloads the object tree only when this file is the current test's script and the
            // main form is the MainForm type.
            if (GarneLin.Test.DocumentManager.CurrentTest != null
                && FullPath.Equals(GarneLin.Test.DocumentManager.CurrentTest.GetScriptPath())
                && GarneLin.Test.DocumentManager.MainForm is MainForm)
            {
                MainForm mf = (MainForm)GarneLin.Test.DocumentManager.MainForm;
                if (mf.ObjectTree != null)
                {
                    mf.ObjectTree.Reload();
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread because the watcher's SynchronizingObject is this form. The 500 ms
        /// pause lets a burst of writes settle before the file time is read. A reload happens only
        /// when the on-disk time differs from the last load or save. It then happens without asking
        /// when automatic reload is set, and otherwise after a Yes in the message box.
        /// </summary>
        private void fileSystemWatcher_Changed(object sender, System.IO.FileSystemEventArgs e)
        {
            if (alreadyNotified == true) return;

            alreadyNotified = true;
            System.Threading.Thread.Sleep(500);
            if ((fileModificationTime != DateTime.MinValue) &&
                (fileModificationTime != new System.IO.FileInfo(FullPath).LastWriteTime))
            {
                if (Util.Settings.AutoReloadModifiedFiles || (MessageBox.Show(this, "File has been changed: " + FileCaption + "\nReload?", "SeS IDE", MessageBoxButtons.YesNo) == DialogResult.Yes))
                {
                    ReloadFile();
                    // Foldings are rebuilt at once after the reload instead of waiting for the
                    // background thread.
                    textEditorControl.Document.FoldingManager.UpdateFoldings(FullPath, null);
                }
            }
            alreadyNotified = false;
        }

        private void SourceEditor_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing this flag lets the folding thread leave its loop within about 300 ms.
            refreshThreadRunning = false;

            SavePosition();

            SaveBreakpoints();

            if (IsModified == true)
            {
                // Save?
                if (MessageBox.Show("File '" + FullPath + "' is modified. Do you want to save it?", "File Modified", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    SaveFile();
                }
                // Cleared whatever the answer, so later code does not see the document as
                // modified.
                IsModified = false;
            }

            fileSystemWatcher.EnableRaisingEvents = false;
            // Raises OnEditorClosed last, after the position, breakpoints and any save prompt have
            // been handled.
            FireCloseEvent();
        }


        #region Implementation of Test.DocumentEditor interface
        /// <summary>
        /// An event that fests when the source editor has closed.
        /// </summary>
        private event Test.CloseEventHandler OnEditorClosed_event;

        /// <summary>
        /// Explicit interface event that forwards subscriptions to the private
        /// OnEditorClosed_event. It is raised only by FireCloseEvent.
        /// </summary>
        event Test.CloseEventHandler Test.DocumentEditor.OnEditorClosed
        {
            add { OnEditorClosed_event += value; }
            remove { OnEditorClosed_event -= value; }
        }

        /// <summary>
        /// Programmatically trigger a close event (in case the source editor is not closed through user interface)
        /// </summary>
        private void FireCloseEvent()
        {
            // Nothing happens when there are no subscribers.
            if (OnEditorClosed_event != null) OnEditorClosed_event(this);
        }

        /// <summary>
        /// Gets the current test file reference
        /// </summary>
        private Test.TestFile testFile;
        /// <summary>
        /// Read-only through the interface. Open sets the field, and Save As replaces it with a
        /// TestFile for the new path.
        /// </summary>
        Test.TestFile Test.DocumentEditor.TestFile
        {
            get { return testFile; }
        }
        
        /// <summary>
        /// Opens the source editor separately from global object repository editor.
        /// </summary>
        /// <param name="parent">Parent MDI-container.</param>
        /// <param name="testFile">Script metadata</param>
        /// <returns></returns>
        bool Test.DocumentEditor.Open(System.Windows.Forms.Form parent, Test.TestFile testFile)
        {
            // Order matters. testFile must be set before InitEditor, which reads its extension and
            // user settings, and before the breakpoint and position helpers, which key settings by
            // its path.
            this.testFile = (Test.TestFile)testFile;
            MdiParent = parent;
            InitEditor(this.testFile.GetAbsolutePath());
            LoadBreakpoints();
            // Saving straight after loading rewrites the stored list from the breakpoints actually
            // placed, dropping lines past the end of the document and refreshing each entry's
            // offset and length.
            SaveBreakpoints();
            LoadPosition();
            Show();
            return true;
        }

        void Test.DocumentEditor.GoTo(int x, int y)
        {
            this.textArea.Caret.Line = y - 1;
            this.textEditorControl.Focus();
        }

        void Test.DocumentEditor.SetActive()
        {
            // Only activates when the form is hosted in an MDI parent.
            if (MdiParent != null) this.Activate();
        }

        /// <summary>
        /// Saves only when modified, always stores the caret position, and returns true even when
        /// the save dialog was cancelled.
        /// </summary>
        bool Test.DocumentEditor.Save()
        {
           // Save changes
            if (this.IsModified == true)
            {
                DoSave();
            }

            SavePosition();
            return true;
        }

        /// <summary>
        /// Closes the source editor.
        /// </summary>
        void Test.DocumentEditor.Close()
        {
            // The caret position is saved here and again in SourceEditor_FormClosed when Close
            // runs.
            SavePosition();
            Close();
        }

        #endregion

        private void DoSelectAll()
        {
            // Passes null sender and arguments to the clipboard handler's SelectAll.
            this.textEditorControl.ActiveTextAreaControl.TextArea.ClipboardHandler.SelectAll(null, null);
        }

        /// <summary>
        /// Shorthand for the active text area. Caret, document and clipboard access in this class
        /// go through it.
        /// </summary>
        ICSharpCode.TextEditor.TextArea textArea
        {
            get
            {
                return this.textEditorControl.ActiveTextAreaControl.TextArea;
            }
        }

        public ICSharpCode.TextEditor.Document.IDocument Document
        {
            get
            {
                    return this.textEditorControl.Document;
            }
        }

        private void Editor_ContextMenu_Paste(object sender, EventArgs e)
        {
            // Each context-menu handler checks the clipboard handler's Enable flag first, so a
            // disabled action does nothing.
            if (textArea.ClipboardHandler.EnablePaste)
            {
                textArea.ClipboardHandler.Paste(sender, e);
            }
        }

        private void Editor_ContextMenu_Cut(object sender, System.EventArgs e)
        {
            if (textArea.ClipboardHandler.EnableCut)
            {
                textArea.ClipboardHandler.Cut(sender, e);
            }
        }

        private void Editor_ContextMenu_Copy(object sender, System.EventArgs e)
        {
            if (textArea.ClipboardHandler.EnableCopy)
            {
                textArea.ClipboardHandler.Copy(sender, e);
            }
        }

        private void Editor_contextMenu_collapseAll_Click(object sender, EventArgs e)
        {
            // Marks every fold marker folded and hands the whole list back to UpdateFoldings. A
            // refresh follows so the change is redrawn at once.
            IList<ICSharpCode.TextEditor.Document.FoldMarker> markers = textEditorControl.Document.FoldingManager.FoldMarker;
            List<ICSharpCode.TextEditor.Document.FoldMarker> changes = new List<ICSharpCode.TextEditor.Document.FoldMarker>();

            foreach (ICSharpCode.TextEditor.Document.FoldMarker marker in markers)
            {
                marker.IsFolded = true;
                changes.Add(marker);
            }

            textEditorControl.Document.FoldingManager.UpdateFoldings(changes);
            textEditorControl.Refresh();
        }

        private void Editor_contextMenu_expandAll_Click(object sender, EventArgs e)
        {
            // Mirror of collapse all: every marker is unfolded, passed to UpdateFoldings, and the
            // control is redrawn.
            IList<ICSharpCode.TextEditor.Document.FoldMarker> markers = textEditorControl.Document.FoldingManager.FoldMarker;
            List<ICSharpCode.TextEditor.Document.FoldMarker> changes = new List<ICSharpCode.TextEditor.Document.FoldMarker>();

            foreach (ICSharpCode.TextEditor.Document.FoldMarker marker in markers)
            {
                marker.IsFolded = false;
                changes.Add(marker);
            }

            textEditorControl.Document.FoldingManager.UpdateFoldings(changes);
            textEditorControl.Refresh();
            
        }

        private void Editor_contextMenu_SelectAll_Click(object sender, EventArgs e)
        {
            if (textArea.ClipboardHandler.EnableSelectAll)
            {
                textArea.ClipboardHandler.SelectAll(sender, e);
            }
        }

        /// <summary>
        /// The debugger's OnBreakPointAdded subscribes to OnBreakpointChanged_, which is raised
        /// after breakpoints are added or removed, always with this editor as the argument.
        /// </summary>
        event Debugger.BreakPointChanged Debugger.DebugDocument.OnBreakPointAdded { add { OnBreakpointChanged_ += value; } remove { OnBreakpointChanged_ -= value; } }
        private Debugger.BreakPointChanged OnBreakpointChanged_;

        private void AddBreakpoint(int lineNumber)
        {
            // Sanity check
            ICSharpCode.TextEditor.Document.LineSegment f = textEditorControl.Document.GetLineSegment(lineNumber);

            // A breakpoint is a bookmark at column 0 of the given 0-based line.
            BreakpointBookmark mark = new BreakpointBookmark(
                textEditorControl.Document,
                new ICSharpCode.TextEditor.TextLocation(0, lineNumber));
            // Hooks the bookmark's own removal event, so breakpoints removed through the bookmark
            // are also saved and announced.
            mark.AfterRemoveBookmark += new BreakpointBookmark.BreakPointRemoveEventHandler(AfterRemoveBookmark);
            textEditorControl.Document.BookmarkManager.AddMark(mark);
        }

        /// <summary>
        /// Handles removals reported by a bookmark: the stored list is re-saved and the debugger is
        /// notified.
        /// </summary>
        private void AfterRemoveBookmark()
        {
            SaveBreakpoints();
            if (OnBreakpointChanged_ != null)
                OnBreakpointChanged_(this);
        }

        private bool RemoveBreakpoint(int lineNumber)
        {
            // Every mark is treated as a BreakpointBookmark. Returning straight after RemoveMark
            // stops the enumeration before it reads the changed collection, and only the first
            // mark on the line is removed.
            foreach (BreakpointBookmark mark in textEditorControl.Document.BookmarkManager.Marks)
            {
                if (mark.LineNumber == lineNumber)
                {
                    textEditorControl.Document.BookmarkManager.RemoveMark(mark);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Loads the breakpoints persisted earlier (by this user) for this file
        /// </summary>
        public void LoadBreakpoints()
        {
            // Existing bookmarks are cleared first, because ToggleBreakpoint would remove any
            // breakpoint already on a stored line.
            ClearBreakpoints();

            List<GarneLin.Debugger.BreakPointInfo> bpi =
                (List<GarneLin.Debugger.BreakPointInfo>)GarneLin.Test.DocumentManager.CurrentTest.UserSettings.Files
                    .D(testFile.GetAbsolutePath())
                    .Get("Breakpoints", new List<GarneLin.Debugger.BreakPointInfo>());

            foreach (GarneLin.Debugger.BreakPointInfo i in bpi)
            {
                ToggleBreakpoint(i.line);
            }
        }

        /// <summary>
        /// Removes visible bookmarks (breakpoint)
        /// </summary>
        public void ClearBreakpoints()
        {
            textEditorControl.Document.BookmarkManager.Clear();
        }

        /// <summary>
        /// Saves breakpoints between sessions for this particular user
        /// </summary>
        public void SaveBreakpoints()
        {
            // The list returned for this file's "Breakpoints" key is cleared and refilled in
            // place, and no setter follows. Each entry records the line with its offset and length
            // at save time.
            List<GarneLin.Debugger.BreakPointInfo> bpi = 
                (List<GarneLin.Debugger.BreakPointInfo>)GarneLin.Test.DocumentManager.CurrentTest.UserSettings.Files
                    .D(testFile.GetAbsolutePath())
                    .Get("Breakpoints", new List<GarneLin.Debugger.BreakPointInfo>());

            bpi.Clear();
            foreach (BreakpointBookmark bookmark in textEditorControl.Document.BookmarkManager.Marks)
            {
                ICSharpCode.TextEditor.Document.LineSegment segment = textEditorControl.Document.GetLineSegment(bookmark.LineNumber);
                bpi.Add(new GarneLin.Debugger.BreakPointInfo(bookmark.LineNumber, segment.Offset, segment.Length));
            }
        }

        /// <summary>
        /// Stores the caret column and line under "CaretX" and "CaretY" for this file. Any failure,
        /// such as having no current test, is ignored.
        /// </summary>
        public void SavePosition()
        {
            try {
                GarneLin.Test.DocumentManager.CurrentTest.UserSettings.Files.D(testFile.GetAbsolutePath())["CaretX"] = textArea.Caret.Position.X;
                GarneLin.Test.DocumentManager.CurrentTest.UserSettings.Files.D(testFile.GetAbsolutePath())["CaretY"] = textArea.Caret.Position.Y;
            }
            catch (Exception) { }
        }

        public void LoadPosition()
        {
            try
            {
                // Missing keys default to 0, so a file opened for the first time puts the caret at
                // the start. Errors are ignored and the caret stays where it is.
                int X = GarneLin.Test.DocumentManager.CurrentTest.UserSettings.Files.D(testFile.GetAbsolutePath()).Get("CaretX", 0);
                int Y = GarneLin.Test.DocumentManager.CurrentTest.UserSettings.Files.D(testFile.GetAbsolutePath()).Get("CaretY", 0);
                ICSharpCode.TextEditor.TextLocation loc = new ICSharpCode.TextEditor.TextLocation(X, Y);

                textArea.Caret.Position = loc;
                textArea.Caret.UpdateCaretPosition();
                textArea.ScrollToCaret();
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Toggles a breakpoint on or off
        /// </summary>
        /// <param name="lineNumber"></param>
        private void ToggleBreakpoint(int lineNumber)
        {
            if (lineNumber >= textEditorControl.Document.TotalNumberOfLines)
                return;

            // Toggling means an existing breakpoint on the line is removed, and only otherwise is
            // one added.
            if (!RemoveBreakpoint(lineNumber))
                AddBreakpoint(lineNumber);
            textEditorControl.Refresh();
        }

        /// <summary>
        /// DebugDocument.SetCurrentStatement impl
        /// </summary>
        /// <param name="offsetStart"></param>
        /// <param name="numChars"></param>
        void Debugger.DebugDocument.SetCurrentStatement(uint offsetStart, uint numChars)
        {
            // The unsigned offsets are cast to int for the shared marker. The caret is placed at
            // the offset, clamped to the last character, so offset 500 in a 300-character document
            // lands on 299.
            marker.Offset = (int)offsetStart;
            marker.Length = (int)numChars;
            // Make sure it is visible, etc.
            try
            {
                textArea.Caret.Position =
                    this.textEditorControl.Document.OffsetToPosition(
                        (int)Math.Min(offsetStart, Document.TextLength - 1));
                Activate();
                // DoEvents pumps pending messages so the window activates and repaints while the
                // debugger holds this call.
                Application.DoEvents();
            }
            catch (Exception)
            {
            }

            // The marker is added outside the try, so the statement is highlighted even when
            // moving the caret or activating fails.
            textEditorControl.Document.MarkerStrategy.AddMarker(marker);
            Application.DoEvents();
            textEditorControl.Refresh();
            Application.DoEvents();
        }

        /// <summary>
        /// DebugDocument.RemoveCurrentStatement impl
        /// </summary>
        void Debugger.DebugDocument.RemoveCurrentStatement()
        {
            // Removes the shared marker and redraws so the highlight disappears.
            textEditorControl.Document.MarkerStrategy.RemoveMarker(marker);
            textEditorControl.Refresh();
        }

        #region Tooltip text resolver
        
        /// <summary>
        /// Static, so one resolver serves every editor window. While it is null,
        /// TextArea_ToolTipRequest shows nothing.
        /// </summary>
        static TooltipResolver tooltipResolver = null;

        public static TooltipResolver TooltipResolver
        {
            get { return SourceEditor.tooltipResolver; }
            set { SourceEditor.tooltipResolver = value; }
        }
	
        #endregion

        #region Drag and drop
        /// <summary>
        /// Dropped string data is inserted as it is. A dropped TestFile is turned into text by the
        /// test's methodology, given the dropped file and this editor's file. Other data, or a null
        /// result, inserts nothing.
        /// </summary>
        void TextArea_DragDrop(object sender, DragEventArgs e)
        {
            string itemText = e.Data.GetData(typeof(string)) as string;
            if (itemText == null)
            {
                // Get file
                Test.TestFile file = e.Data.GetData(typeof(Test.TestFile)) as Test.TestFile;
                if (file != null)
                {
                    Test.Test test = file.GetTest();
                    if (test != null)
                    {
                        itemText = test.GetUsedMethodology().MakeInsertion(file, testFile) as string;
                    }
                }
            }
            
            if (itemText != null)
            {
                ICSharpCode.TextEditor.TextArea ta = this.textEditorControl.ActiveTextAreaControl.TextArea;
                
                // Check indenting anchors and set indenting level while inserting the anchor string
                string whiteSpace = "";
                // When dropping at column 0 below the first line, the leading spaces and tabs of
                // the line above are copied in front of the text. If that line starts "\t  foo()",
                // "\t  " is prepended.
                if (ta.Caret.Line > 0 && ta.Caret.Column == 0)
                {
                    ICSharpCode.TextEditor.Document.LineSegment ls = textArea.Document.GetLineSegment(textArea.Caret.Line - 1);
                    string prevLine = textArea.Document.GetText(ls.Offset, ls.Length);
                    foreach (char ch in prevLine)
                    {
                        if (ch != ' ' && ch != '\t')
                            break;
                        whiteSpace = whiteSpace + ch;
                    }
                }
                
                // Paste text
                ta.InsertString(whiteSpace + itemText);
            }
        }

        void TextArea_DragOver(object sender, DragEventArgs e)
        {
            // Defaults the drop effect to Link when none is set yet and updates the caret position
            // while dragging.
            if (e.Effect == DragDropEffects.None)
            {
                e.Effect = DragDropEffects.Link;
            }

            ICSharpCode.TextEditor.TextArea ta = this.textEditorControl.ActiveTextAreaControl.TextArea;

            textArea.Caret.UpdateCaretPosition();
        }

        void TextArea_DragEnter(object sender, DragEventArgs e)
        {
            // Only strings and TestFile objects are accepted. For other data the effect is left
            // unchanged.
            if (e.Data.GetDataPresent(typeof(string)) || e.Data.GetDataPresent(typeof(Test.TestFile)))
            {
                e.Effect = DragDropEffects.Link;
            }
        }

        private void toolStripMenuItemImportType_Click(object sender, EventArgs e)
        {
            // The import dialog opens in the folder of the edited file.
            AltaTra.JavaScript.IntelliSense.TypeImporter importer = new AltaTra.JavaScript.IntelliSense.TypeImporter();

            importer.ImportFolder = System.IO.Path.GetDirectoryName(testFile.GetAbsolutePath());

            if (importer.ShowDialog(this) == DialogResult.OK)
            {
                ICSharpCode.TextEditor.TextArea ta = this.textEditorControl.ActiveTextAreaControl.TextArea;
                ta.InsertString(
                    "\n\n/*#import:"+importer.ImportedLibraryId+"*/\n");
                if (testFile.GetTest() != null)
                {
                    // The imported file is added to the test's "References" group and the test is
                    // marked modified. The editor then saves, so the inserted import line is
                    // written at once.
                    testFile.GetTest().TestFiles.FindOrCreateGroup("References")
                        .AddFile(importer.ImportedFileName);
                    testFile.GetTest().IsModified = true;
                }
                DoSave();
            }
        }


        #endregion

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer-created components container, which holds the image list,
            // context menu and toolbar manager, then the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: the ribbon has an Edit tab with File, Clipboard, History, Search,
        /// Font and Debug groups. The ribbon and quick-access tools are bound to the tools in the
        /// manager's Tools collection by key, and those keys are what
        /// ultraToolbarsManager_ToolClick and ToolValueChanged switch on. The font size list holds
        /// "10pt" to "18pt", the format the size parser expects. The file watcher is synchronized
        /// with this form, so its events run on the UI thread.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SourceEditor));
            Infragistics.Win.UltraWinToolbars.OptionSet optionSet1 = new Infragistics.Win.UltraWinToolbars.OptionSet("TreatValueAs");
            Infragistics.Win.UltraWinToolbars.ContextualTabGroup contextualTabGroup1 = new Infragistics.Win.UltraWinToolbars.ContextualTabGroup("Text");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ContextualTabGroup contextualTabGroup2 = new Infragistics.Win.UltraWinToolbars.ContextualTabGroup("Spelling");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab("Edit");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup1 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("File");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Save");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveAs");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup2 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Clipboard");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Paste");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cut");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup3 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("History");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Undo");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Redo");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup4 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Search");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("SearchText");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Find");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Replace");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup5 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Font");
            Infragistics.Win.UltraWinToolbars.FontListTool fontListTool1 = new Infragistics.Win.UltraWinToolbars.FontListTool("FontName");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool2 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("FontSize");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup6 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Debug");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ToggleBreakpoint");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Save");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Paste");
            Infragistics.Win.UltraWinToolbars.FontListTool fontListTool2 = new Infragistics.Win.UltraWinToolbars.FontListTool("FontName");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Bold", "");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool3 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("FontSize");
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Paste");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Save");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cut");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Undo");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Redo");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Find");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Replace");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool4 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("SearchText");
            Infragistics.Win.ValueList valueList2 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveAs");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FindNext");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Go To...");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ToggleBreakpoint");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Select All");
            this.textEditorControl = new ICSharpCode.TextEditor.TextEditorControl();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.fileSystemWatcher = new System.IO.FileSystemWatcher();
            this.EditorcontextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Editor_contextMenu_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.Editor_contextMenu_Cut = new System.Windows.Forms.ToolStripMenuItem();
            this.Editor_contextMenu_Paste = new System.Windows.Forms.ToolStripMenuItem();
            this.Editor_contextMenu_SelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Editor_contextMenu_collapseAll = new System.Windows.Forms.ToolStripMenuItem();
            this.Editor_contextMenu_expandAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemImportType = new System.Windows.Forms.ToolStripMenuItem();
            this._SourceEditor_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._SourceEditor_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SourceEditor_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SourceEditor_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher)).BeginInit();
            this.EditorcontextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // textEditorControl
            // 
            this.textEditorControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditorControl.IsIconBarVisible = true;
            this.textEditorControl.IsReadOnly = false;
            this.textEditorControl.Location = new System.Drawing.Point(4, 180);
            this.textEditorControl.Name = "textEditorControl";
            this.textEditorControl.ShowEOLMarkers = true;
            this.textEditorControl.ShowSpaces = true;
            this.textEditorControl.ShowTabs = true;
            this.textEditorControl.Size = new System.Drawing.Size(659, 169);
            this.textEditorControl.TabIndex = 0;
            this.textEditorControl.TextChanged += new System.EventHandler(this.textEditorControl_Changed);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.White;
            this.imageList.Images.SetKeyName(0, "");
            this.imageList.Images.SetKeyName(1, "");
            this.imageList.Images.SetKeyName(2, "");
            this.imageList.Images.SetKeyName(3, "");
            this.imageList.Images.SetKeyName(4, "");
            this.imageList.Images.SetKeyName(5, "");
            this.imageList.Images.SetKeyName(6, "");
            this.imageList.Images.SetKeyName(7, "");
            this.imageList.Images.SetKeyName(8, "");
            this.imageList.Images.SetKeyName(9, "");
            this.imageList.Images.SetKeyName(10, "");
            this.imageList.Images.SetKeyName(11, "");
            this.imageList.Images.SetKeyName(12, "");
            this.imageList.Images.SetKeyName(13, "");
            this.imageList.Images.SetKeyName(14, "");
            this.imageList.Images.SetKeyName(15, "");
            this.imageList.Images.SetKeyName(16, "");
            this.imageList.Images.SetKeyName(17, "");
            this.imageList.Images.SetKeyName(18, "");
            this.imageList.Images.SetKeyName(19, "");
            this.imageList.Images.SetKeyName(20, "");
            this.imageList.Images.SetKeyName(21, "");
            this.imageList.Images.SetKeyName(22, "");
            this.imageList.Images.SetKeyName(23, "");
            this.imageList.Images.SetKeyName(24, "");
            this.imageList.Images.SetKeyName(25, "");
            this.imageList.Images.SetKeyName(26, "");
            this.imageList.Images.SetKeyName(27, "");
            this.imageList.Images.SetKeyName(28, "");
            this.imageList.Images.SetKeyName(29, "");
            this.imageList.Images.SetKeyName(30, "");
            this.imageList.Images.SetKeyName(31, "");
            this.imageList.Images.SetKeyName(32, "");
            this.imageList.Images.SetKeyName(33, "");
            this.imageList.Images.SetKeyName(34, "");
            this.imageList.Images.SetKeyName(35, "");
            this.imageList.Images.SetKeyName(36, "");
            this.imageList.Images.SetKeyName(37, "");
            this.imageList.Images.SetKeyName(38, "");
            this.imageList.Images.SetKeyName(39, "");
            this.imageList.Images.SetKeyName(40, "");
            this.imageList.Images.SetKeyName(41, "");
            this.imageList.Images.SetKeyName(42, "");
            this.imageList.Images.SetKeyName(43, "");
            this.imageList.Images.SetKeyName(44, "");
            this.imageList.Images.SetKeyName(45, "");
            this.imageList.Images.SetKeyName(46, "");
            this.imageList.Images.SetKeyName(47, "Find16.bmp");
            this.imageList.Images.SetKeyName(48, "FindInF16.bmp");
            this.imageList.Images.SetKeyName(49, "Redo16.bmp");
            this.imageList.Images.SetKeyName(50, "Undo16.bmp");
            this.imageList.Images.SetKeyName(51, "SaveAll16.bmp");
            this.imageList.Images.SetKeyName(52, "replace_16_16.png");
            this.imageList.Images.SetKeyName(53, "Breakpoint.ico");
            this.imageList.Images.SetKeyName(54, "vxfield_icon.png");
            this.imageList.Images.SetKeyName(55, "vxmethod_icon.png");
            this.imageList.Images.SetKeyName(56, "vxproperty_icon.png");
            this.imageList.Images.SetKeyName(57, "vxvaluetype_icon.png");
            this.imageList.Images.SetKeyName(58, "vxclass_icon.png");
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "js";
            this.saveFileDialog.Filter = "JavaScript Files|*.js|All files|*.*";
            this.saveFileDialog.Title = "Save Text";
            // 
            // fileSystemWatcher
            // 
            this.fileSystemWatcher.EnableRaisingEvents = true;
            this.fileSystemWatcher.SynchronizingObject = this;
            this.fileSystemWatcher.Changed += new System.IO.FileSystemEventHandler(this.fileSystemWatcher_Changed);
            // 
            // EditorcontextMenu
            // 
            this.EditorcontextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Editor_contextMenu_Copy,
            this.Editor_contextMenu_Cut,
            this.Editor_contextMenu_Paste,
            this.Editor_contextMenu_SelectAll,
            this.toolStripSeparator1,
            this.Editor_contextMenu_collapseAll,
            this.Editor_contextMenu_expandAll,
            this.toolStripSeparator2,
            this.toolStripMenuItemImportType});
            this.EditorcontextMenu.Name = "contextMenuStrip1";
            this.EditorcontextMenu.Size = new System.Drawing.Size(188, 192);
            // 
            // Editor_contextMenu_Copy
            // 
            this.Editor_contextMenu_Copy.Name = "Editor_contextMenu_Copy";
            this.Editor_contextMenu_Copy.Size = new System.Drawing.Size(187, 22);
            this.Editor_contextMenu_Copy.Text = "Copy";
            this.Editor_contextMenu_Copy.Click += new System.EventHandler(this.Editor_ContextMenu_Copy);
            // 
            // Editor_contextMenu_Cut
            // 
            this.Editor_contextMenu_Cut.Name = "Editor_contextMenu_Cut";
            this.Editor_contextMenu_Cut.Size = new System.Drawing.Size(187, 22);
            this.Editor_contextMenu_Cut.Text = "Cut";
            this.Editor_contextMenu_Cut.Click += new System.EventHandler(this.Editor_ContextMenu_Cut);
            // 
            // Editor_contextMenu_Paste
            // 
            this.Editor_contextMenu_Paste.Name = "Editor_contextMenu_Paste";
            this.Editor_contextMenu_Paste.Size = new System.Drawing.Size(187, 22);
            this.Editor_contextMenu_Paste.Text = "Paste";
            this.Editor_contextMenu_Paste.Click += new System.EventHandler(this.Editor_ContextMenu_Paste);
            // 
            // Editor_contextMenu_SelectAll
            // 
            this.Editor_contextMenu_SelectAll.Name = "Editor_contextMenu_SelectAll";
            this.Editor_contextMenu_SelectAll.Size = new System.Drawing.Size(187, 22);
            this.Editor_contextMenu_SelectAll.Text = "Select All";
            this.Editor_contextMenu_SelectAll.Click += new System.EventHandler(this.Editor_contextMenu_SelectAll_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(184, 6);
            // 
            // Editor_contextMenu_collapseAll
            // 
            this.Editor_contextMenu_collapseAll.Name = "Editor_contextMenu_collapseAll";
            this.Editor_contextMenu_collapseAll.Size = new System.Drawing.Size(187, 22);
            this.Editor_contextMenu_collapseAll.Text = "Collapse All";
            this.Editor_contextMenu_collapseAll.Click += new System.EventHandler(this.Editor_contextMenu_collapseAll_Click);
            // 
            // Editor_contextMenu_expandAll
            // 
            this.Editor_contextMenu_expandAll.Name = "Editor_contextMenu_expandAll";
            this.Editor_contextMenu_expandAll.Size = new System.Drawing.Size(187, 22);
            this.Editor_contextMenu_expandAll.Text = "Expand All";
            this.Editor_contextMenu_expandAll.Click += new System.EventHandler(this.Editor_contextMenu_expandAll_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(184, 6);
            // 
            // toolStripMenuItemImportType
            // 
            this.toolStripMenuItemImportType.Name = "toolStripMenuItemImportType";
            this.toolStripMenuItemImportType.Size = new System.Drawing.Size(187, 22);
            this.toolStripMenuItemImportType.Text = "Import Type Library...";
            this.toolStripMenuItemImportType.Click += new System.EventHandler(this.toolStripMenuItemImportType_Click);
            // 
            // _SourceEditor_Toolbars_Dock_Area_Left
            // 
            this._SourceEditor_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SourceEditor_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._SourceEditor_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._SourceEditor_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SourceEditor_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 4;
            this._SourceEditor_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 180);
            this._SourceEditor_Toolbars_Dock_Area_Left.Name = "_SourceEditor_Toolbars_Dock_Area_Left";
            this._SourceEditor_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(4, 169);
            this._SourceEditor_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager;
            // 
            // ultraToolbarsManager
            // 
            this.ultraToolbarsManager.DesignerFlags = 1;
            this.ultraToolbarsManager.DockWithinContainer = this;
            this.ultraToolbarsManager.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.ultraToolbarsManager.ImageListSmall = this.imageList;
            optionSet1.AllowAllUp = false;
            this.ultraToolbarsManager.OptionSets.Add(optionSet1);
            this.ultraToolbarsManager.Ribbon.ApplicationMenu.KeyTip = "M";
            this.ultraToolbarsManager.Ribbon.ApplicationMenu.ToolAreaRight.Settings.LabelDisplayStyle = Infragistics.Win.UltraWinToolbars.LabelMenuDisplayStyle.Header;
            this.ultraToolbarsManager.Ribbon.ApplicationMenu.ToolAreaRight.Settings.ShowIconArea = Infragistics.Win.DefaultableBoolean.True;
            this.ultraToolbarsManager.Ribbon.ApplicationMenuButtonImage = ((System.Drawing.Image)(resources.GetObject("ultraToolbarsManager.Ribbon.ApplicationMenuButtonImage")));
            contextualTabGroup1.Caption = "Selected Text";
            appearance1.TextHAlignAsString = "Center";
            contextualTabGroup1.CaptionAppearance = appearance1;
            contextualTabGroup1.Key = "Text";
            contextualTabGroup2.Caption = "Spelling";
            appearance2.TextHAlignAsString = "Center";
            contextualTabGroup2.CaptionAppearance = appearance2;
            contextualTabGroup2.Key = "Spelling";
            this.ultraToolbarsManager.Ribbon.NonInheritedContextualTabGroups.AddRange(new Infragistics.Win.UltraWinToolbars.ContextualTabGroup[] {
            contextualTabGroup1,
            contextualTabGroup2});
            ribbonGroup1.Caption = "File";
            buttonTool2.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
            ribbonGroup1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2});
            ribbonGroup2.Caption = "Clipboard";
            buttonTool3.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool3,
            buttonTool4,
            buttonTool5});
            ribbonGroup3.Caption = "History";
            ribbonGroup3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool6,
            buttonTool7});
            ribbonGroup4.Caption = "Search";
            comboBoxTool1.InstanceProps.ButtonGroup = "Find";
            comboBoxTool1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.ImageOnly;
            comboBoxTool1.InstanceProps.Width = 110;
            buttonTool8.InstanceProps.ButtonGroup = "Find";
            buttonTool8.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.ImageOnly;
            ribbonGroup4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            comboBoxTool1,
            buttonTool8,
            buttonTool9});
            ribbonGroup5.Caption = "Font";
            fontListTool1.InstanceProps.ButtonGroup = "Font";
            comboBoxTool2.InstanceProps.ButtonGroup = "Font";
            comboBoxTool2.InstanceProps.Width = 40;
            ribbonGroup5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            fontListTool1,
            comboBoxTool2});
            ribbonGroup6.Caption = "Debug";
            ribbonGroup6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool10});
            ribbonTab1.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup1,
            ribbonGroup2,
            ribbonGroup3,
            ribbonGroup4,
            ribbonGroup5,
            ribbonGroup6});
            ribbonTab1.KeyTip = "F";
            this.ultraToolbarsManager.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTab1});
            this.ultraToolbarsManager.Ribbon.QuickAccessToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool11,
            buttonTool12,
            buttonTool13});
            this.ultraToolbarsManager.Ribbon.Visible = true;
            this.ultraToolbarsManager.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.ultraToolbarsManager.ShowFullMenusDelay = 500;
            this.ultraToolbarsManager.ShowMenuShadows = Infragistics.Win.DefaultableBoolean.False;
            this.ultraToolbarsManager.ShowQuickCustomizeButton = false;
            fontListTool2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            appearance3.Image = 3;
            stateButtonTool1.SharedProps.AppearancesSmall.Appearance = appearance3;
            valueListItem1.DataValue = "10pt";
            valueListItem1.DisplayText = "10pt";
            valueListItem2.DataValue = "11pt";
            valueListItem2.DisplayText = "11pt";
            valueListItem3.DataValue = "12pt";
            valueListItem3.DisplayText = "12pt";
            valueListItem4.DataValue = "13pt";
            valueListItem4.DisplayText = "13pt";
            valueListItem5.DataValue = "14pt";
            valueListItem5.DisplayText = "14pt";
            valueListItem6.DataValue = "15pt";
            valueListItem6.DisplayText = "15pt";
            valueListItem7.DataValue = "16pt";
            valueListItem7.DisplayText = "16pt";
            valueListItem8.DataValue = "17pt";
            valueListItem8.DisplayText = "17pt";
            valueListItem9.DataValue = "18pt";
            valueListItem9.DisplayText = "18pt";
            valueList1.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7,
            valueListItem8,
            valueListItem9});
            comboBoxTool3.ValueList = valueList1;
            appearance4.Image = resources.GetObject("appearance25.Image");
            buttonTool14.SharedProps.AppearancesLarge.Appearance = appearance4;
            appearance5.Image = 14;
            buttonTool14.SharedProps.AppearancesSmall.Appearance = appearance5;
            buttonTool14.SharedProps.Caption = "Paste";
            appearance6.Image = 13;
            buttonTool15.SharedProps.AppearancesSmall.Appearance = appearance6;
            buttonTool15.SharedProps.Caption = "Copy";
            appearance7.Image = 17;
            buttonTool16.SharedProps.AppearancesSmall.Appearance = appearance7;
            buttonTool16.SharedProps.Caption = "Save";
            buttonTool16.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
            appearance8.Image = 12;
            buttonTool17.SharedProps.AppearancesSmall.Appearance = appearance8;
            buttonTool17.SharedProps.Caption = "Cut";
            appearance9.Image = 50;
            buttonTool18.SharedProps.AppearancesSmall.Appearance = appearance9;
            buttonTool18.SharedProps.Caption = "Undo";
            appearance10.Image = 49;
            buttonTool19.SharedProps.AppearancesSmall.Appearance = appearance10;
            buttonTool19.SharedProps.Caption = "Redo";
            appearance11.Image = 47;
            buttonTool20.SharedProps.AppearancesSmall.Appearance = appearance11;
            buttonTool20.SharedProps.Caption = "Find";
            buttonTool20.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlF;
            buttonTool21.SharedProps.Caption = "Replace";
            buttonTool21.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlH;
            comboBoxTool4.AutoComplete = true;
            comboBoxTool4.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            comboBoxTool4.SharedProps.Caption = "SearchText";
            comboBoxTool4.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlF;
            comboBoxTool4.ValueList = valueList2;
            appearance12.Image = 27;
            buttonTool22.SharedProps.AppearancesSmall.Appearance = appearance12;
            buttonTool22.SharedProps.Caption = "Save As";
            buttonTool23.SharedProps.Caption = "FindNext";
            buttonTool23.SharedProps.Shortcut = System.Windows.Forms.Shortcut.F3;
            buttonTool24.SharedProps.Caption = "Go To...";
            buttonTool24.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlG;
            appearance13.Image = "Breakpoint.ico";
            buttonTool25.SharedProps.AppearancesSmall.Appearance = appearance13;
            buttonTool25.SharedProps.Caption = "Toggle Breakpoint";
            buttonTool25.SharedProps.Shortcut = System.Windows.Forms.Shortcut.F9;
            buttonTool26.SharedProps.Caption = "Select All";
            buttonTool26.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlA;
            this.ultraToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            fontListTool2,
            stateButtonTool1,
            comboBoxTool3,
            buttonTool14,
            buttonTool15,
            buttonTool16,
            buttonTool17,
            buttonTool18,
            buttonTool19,
            buttonTool20,
            buttonTool21,
            comboBoxTool4,
            buttonTool22,
            buttonTool23,
            buttonTool24,
            buttonTool25,
            buttonTool26});
            this.ultraToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager_ToolClick);
            this.ultraToolbarsManager.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.ultraToolbarsManager_ToolValueChanged);
            // 
            // _SourceEditor_Toolbars_Dock_Area_Right
            // 
            this._SourceEditor_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SourceEditor_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._SourceEditor_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._SourceEditor_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SourceEditor_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 4;
            this._SourceEditor_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(663, 180);
            this._SourceEditor_Toolbars_Dock_Area_Right.Name = "_SourceEditor_Toolbars_Dock_Area_Right";
            this._SourceEditor_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(4, 169);
            this._SourceEditor_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager;
            // 
            // _SourceEditor_Toolbars_Dock_Area_Top
            // 
            this._SourceEditor_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SourceEditor_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._SourceEditor_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._SourceEditor_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SourceEditor_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._SourceEditor_Toolbars_Dock_Area_Top.Name = "_SourceEditor_Toolbars_Dock_Area_Top";
            this._SourceEditor_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(667, 156);
            this._SourceEditor_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager;
            // 
            // _SourceEditor_Toolbars_Dock_Area_Bottom
            // 
            this._SourceEditor_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SourceEditor_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._SourceEditor_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._SourceEditor_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SourceEditor_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 4;
            this._SourceEditor_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 349);
            this._SourceEditor_Toolbars_Dock_Area_Bottom.Name = "_SourceEditor_Toolbars_Dock_Area_Bottom";
            this._SourceEditor_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(667, 4);
            this._SourceEditor_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager;
            // 
            // SourceEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(667, 353);
            this.Controls.Add(this.textEditorControl);
            this.Controls.Add(this._SourceEditor_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._SourceEditor_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._SourceEditor_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._SourceEditor_Toolbars_Dock_Area_Bottom);
            this.Name = "SourceEditor";
            this.Text = "SourceEditor";
            this.Load += new System.EventHandler(this.SourceEditor_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SourceEditor_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher)).EndInit();
            this.EditorcontextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
