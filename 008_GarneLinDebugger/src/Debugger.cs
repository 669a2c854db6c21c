namespace GarneLin.Debugger
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using GarneLin.Test;
    using log4net;

    /// <summary>
    /// The IDE's internal debugger: runs a script in the ScriptHost, shows where it stops and
    /// keeps the watch, locals and output panes up to date.
    /// </summary>
    public class Debugger
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public delegate void DebugFinishedEvent();
        public event DebugFinishedEvent OnDebugFinished;

        private Form mainForm;
        private DebugView watchView;
        private DebugView localsView;
        private DebugView outputView;
        private ScriptHost scriptHost;
        private DebugDocument currentDocument;
        private List<DebugDocument> knownDocuments = new List<DebugDocument>();
        private bool started;
        private string lastAction;

        public Debugger(Form mainForm, DebugView watchView, DebugView localsView, DebugView outputView)
        {
            this.mainForm = mainForm;
            this.watchView = watchView;
            this.localsView = localsView;
            this.outputView = outputView;
            foreach (DebugView view in new DebugView[] { watchView, localsView, outputView })
            {
                if (view != null)
                    view.Init(this);
            }
            scriptHost = new ScriptHost(mainForm);
            scriptHost.StdErr = new WScriptWrapper.EchoWriter(scriptHost);
            scriptHost.OnDebugOutput += new ScriptHost.DebugOutputEvent(ScriptHost_OnDebugOutput);
            scriptHost.OnDebugStopped += new ScriptHost.DebugStoppedEventHandler(ScriptHost_OnDebugStopped);
            scriptHost.OnDebugFinished += new ScriptHost.DebugFinishedEventHandler(ScriptHost_OnDebugFinished);
        }

        /// <summary>
        /// The script engine and debug manager are stand-ins that are always there.
        /// </summary>
        public static bool DebuggerEnabled
        {
            get { return true; }
        }

        public ScriptHost ScriptHost
        {
            get { return scriptHost; }
        }

        public bool Started
        {
            get { return started; }
        }

        public bool Busy
        {
            get { return started && scriptHost.ScriptIsBusy; }
        }

        public bool Init(string scriptPath, string[] arguments, string currentDirectory)
        {
            if (started)
                return false;
            log.Info("Debugging " + scriptPath);
            scriptHost.ScriptFileName = scriptPath;
            scriptHost.CurrentDirectory = currentDirectory;
            LoadBreakpoints();
            lastAction = "Debug.Run";
            started = true;
            scriptHost.DoInit(arguments);
            return true;
        }

        public void ProcessAction(string key)
        {
            if (!started)
                return;
            if (key != "Debug.Break")
            {
                RemoveCurrentStatement();
                lastAction = key;
            }
            Resume(key);
        }

        private void Resume(string key)
        {
            switch (key)
            {
                case "Debug.Run":
                case "Debug.Continue":
                    scriptHost.DoContinue();
                    break;
                case "Debug.StepIn":
                    scriptHost.DoStepIn();
                    break;
                case "Debug.StepOver":
                    scriptHost.DoStepOver();
                    break;
                case "Debug.StepOut":
                    scriptHost.DoStepOut();
                    break;
                case "Debug.Break":
                    scriptHost.DoBreak();
                    break;
                case "Debug.Stop":
                    scriptHost.DoStop();
                    break;
            }
        }

        public string EvalExpression(string expr)
        {
            return scriptHost.DoEvalExpression(expr);
        }

        public void ReleaseDebugger()
        {
            if (started)
                scriptHost.DoStop();
            scriptHost.ReleaseScriptHost();
        }

        // The breakpoints the current test keeps for its files replace those the host holds for them.
        private void LoadBreakpoints()
        {
            if (DocumentManager.CurrentTest == null)
                return;
            foreach (KeyValuePair<string, object> file in DocumentManager.CurrentTest.UserSettings.Files)
                LoadBreakpoints(file.Key, file.Value as FlexDictionary);
        }

        private void LoadBreakpoints(string path, FlexDictionary settings)
        {
            List<BreakPointInfo> saved = settings != null && settings.ContainsKey("Breakpoints") ? settings["Breakpoints"] as List<BreakPointInfo> : null;
            foreach (ScriptHost.DebuggerBreakpoint bp in scriptHost.Breakpoints)
            {
                if (bp.filePath == path)
                    bp.enabled = false;
            }
            if (saved == null)
                return;
            foreach (BreakPointInfo info in saved)
            {
                ScriptHost.DebuggerBreakpoint bp = scriptHost.Breakpoints.Find(b => b.filePath == path && b.line == info.line);
                if (bp == null)
                    bp = scriptHost.Breakpoints.AddBreakpoint((uint)info.line, (uint)info.offset, (uint)info.length, path);
                bp.enabled = true;
            }
        }

        private void Document_OnBreakPointAdded(DebugDocument doc)
        {
            DocumentEditor editor = doc as DocumentEditor;
            if (editor != null && DocumentManager.CurrentTest != null)
                LoadBreakpoints(editor.TestFile.GetAbsolutePath(), DocumentManager.CurrentTest.UserSettings.Files.D(editor.TestFile.GetAbsolutePath()));
        }

        private void ScriptHost_OnDebugOutput(string text)
        {
            if (outputView != null)
                outputView.AppendText(text + Environment.NewLine);
        }

        private void ScriptHost_OnDebugStopped(ScriptHost.SourceDocInfo doc, uint position, uint numChars, string errMsg)
        {
            // The host runs the script behind a line of its own that includes it; a stop there only registers the document,
            // and the script goes on as it was last told to, so that a step goes on into an included file; a step over
            // goes back out of it to the line that included it.
            if (errMsg == null && doc != null && position < doc.firstLineLength)
            {
                Resume(lastAction == "Debug.StepOver" ? "Debug.StepOut" : lastAction);
                return;
            }
            if (errMsg != null)
                ScriptHost_OnDebugOutput(errMsg);
            if (doc != null && mainForm != null)
            {
                uint offset = position - (uint)doc.firstLineLength;
                mainForm.BeginInvoke(new MethodInvoker(delegate { ShowStatement(doc.path, offset, numChars); }));
            }
            foreach (DebugView view in new DebugView[] { watchView, localsView })
            {
                if (view != null)
                    view.Refresh();
            }
        }

        private void ShowStatement(string path, uint offset, uint numChars)
        {
            // Mono reads a minimized main window as Normal once a tab is opened or switched, so it is restored first.
            new AltaTra.HWNDWrapper(mainForm.Handle).Restore();
            try
            {
                currentDocument = DocumentManager.OpenFileInEditor(path, DocumentManager.CurrentTest) as DebugDocument;
                if (currentDocument == null)
                    return;
                if (!knownDocuments.Contains(currentDocument))
                {
                    knownDocuments.Add(currentDocument);
                    currentDocument.OnBreakPointAdded += new BreakPointChanged(Document_OnBreakPointAdded);
                }
                currentDocument.SetCurrentStatement(offset, numChars);
            }
            catch (Exception ex)
            {
                log.Error("Cannot show the current statement in " + path, ex);
            }
            finally
            {
                mainForm.Activate();
            }
        }

        private void RemoveCurrentStatement()
        {
            if (currentDocument != null)
                currentDocument.RemoveCurrentStatement();
            currentDocument = null;
        }

        private void ScriptHost_OnDebugFinished()
        {
            started = false;
            scriptHost.ReleaseScriptHost();
            if (mainForm != null)
                mainForm.BeginInvoke(new MethodInvoker(RemoveCurrentStatement));
            if (OnDebugFinished != null)
                OnDebugFinished();
        }
    }
}
