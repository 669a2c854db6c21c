/*
 * Static hub for the editor side of the test application: it keeps the registry of document
 * templates, the list of open editors, and several application-wide events that other parts raise
 * and listen to. Opening a file goes from a path or TestFile to FindOpenDocument to reuse an open
 * editor, then GetTemplateByExtension to pick a template. From there it either builds the
 * template's editor type by reflection and calls RegisterDocument, or raises an
 * "OpenFileExternally" global command. Registered editors leave ActiveDocuments through
 * OnEditorClosed, which CloseAllDocuments depends on. HelpProvider, MainForm and the templates are
 * shared static state, and HelpProvider has to be assigned before an editor opens successfully,
 * because its methods are called on every new editor.
 */
namespace GarneLin.Test
{
    using System;
    using System.Collections.Generic;
    using Infragistics.Win.UltraWinTree;
    using System.Reflection;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class DocumentManager
    {
        #region Properties

        public static HelpProvider HelpProvider
        {
            get { return DocumentManager.helpProvider; }
            set { DocumentManager.helpProvider = value; }
        }
        private static object lastActionResult = null;
        /// <summary>
        /// Holds a value produced by the last global command. Each DoGlobalCommmand overload resets
        /// it to null before raising the event, so a handler may set it and the caller reads it
        /// afterwards without seeing an older result.
        /// </summary>
        public static object LastActionResult
        {
            get { return lastActionResult; }
            set{lastActionResult=value;}
        }

        #endregion
        #region Events

        private static GlobalCommandHandler uGlobalCommand;

        /// <summary>
        /// The accessors are Synchronized, which for static members locks on the DocumentManager
        /// type, so concurrent subscribe and unsubscribe calls do not lose handlers.
        /// </summary>
        public static event GlobalCommandHandler OnGlobalCommand
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { uGlobalCommand += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { uGlobalCommand -= value; }
        }

        /// <summary>
        /// The overloads differ only in what they pass: a missing TestFile becomes null and a
        /// missing path becomes an empty string. With no subscribers nothing happens and
        /// LastActionResult is left untouched.
        /// </summary>
        public static void DoGlobalCommmand(string cmd, Test test)
        {
            if (uGlobalCommand != null)
            {
                lastActionResult = null;
                uGlobalCommand(cmd, test, null, string.Empty);
            }
        }

        public static void DoGlobalCommmand(string cmd, Test test, TestFile tf)
        {
            if (uGlobalCommand != null)
            {
                lastActionResult = null;
                uGlobalCommand(cmd, test, tf, string.Empty);
            }
        }

        public static void DoGlobalCommmand(string cmd, Test test, TestFile tf, string path)
        {
            if (uGlobalCommand != null)
            {
                lastActionResult = null;
                uGlobalCommand(cmd, test, tf, path);
            }
        }

        private static DocumentModifiedChangedHandler uDocumentModifiedChanged;
        public static event DocumentModifiedChangedHandler OnDocumentModifiedChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { uDocumentModifiedChanged += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { uDocumentModifiedChanged -= value; }
        }

        /// <summary>
        /// Raises OnDocumentModifiedChanged with the document and its new modified flag, and does
        /// nothing when there are no subscribers.
        /// </summary>
        public static void FireDocumentModifiedChanged(object doc, bool newModifiedValue)
        {
            if (uDocumentModifiedChanged != null)
                uDocumentModifiedChanged(doc, newModifiedValue);
        }

        #endregion

        #region Document Manager Specific

        private static HelpProvider helpProvider = null;
        
        private static Form _MainForm;
        public static Form MainForm
        {
            get { return _MainForm; }
            set { _MainForm = value; }
        }
        
        /// <summary>
        /// GetTemplateByExtension searches these in registration order, so when two templates claim
        /// the same extension the one registered first wins.
        /// </summary>
        private static DocumentTemplatesList documentTemplates = new DocumentTemplatesList();
        
        public static DocumentTemplatesList DocumentTemplates
        {
            get { return documentTemplates; }
        }
        
        /// <summary>
        /// Fallback returned for unknown extensions. OpenFileInEditor treats it as having no in-app
        /// editor and sends the file to OpenFileExternally instead.
        /// </summary>
        private static DocumentTemplate defaultTemplate = null;
        
        public static DocumentTemplate DefaultTemplate
        {
            get { return DocumentManager.defaultTemplate; }
            set { DocumentManager.defaultTemplate = value; }
        }
        
        /// <summary>
        /// Read from Methodology on each access and not cached here.
        /// </summary>
        public static Test CurrentTest
        {
            get { return Methodology.CurrentTest; }
        }
        
        /// <summary>
        /// For an extension that no template claims, the loop ends and DefaultTemplate is returned,
        /// which may be null.
        /// </summary>
        public static DocumentTemplate GetTemplateByExtension(string ext)
        {
            foreach (DocumentTemplate dt in documentTemplates)
            {
                if (dt.IsExtensionInTemplate(ext))
                    return dt;
            }
            return DefaultTemplate;
        }
        
        /// <summary>
        /// Appends without checking for duplicates and returns its argument so the call can be
        /// assigned or chained.
        /// </summary>
        public static DocumentTemplate RegisterTemplate(DocumentTemplate dt)
        {
            DocumentTemplates.Add(dt);
            return dt;
        }

        #endregion

        #region Document Editor Manager

        private static DocumentsList documentsList = new DocumentsList();

        public static DocumentsList ActiveDocuments
        {
            get { return documentsList; }
        }
        
        /// <summary>
        /// Matches by absolute path through IsSamePath, so two different TestFile objects for the
        /// same file find the same editor. Returns null when none is open.
        /// </summary>
        public static DocumentEditor FindOpenDocument(TestFile pf)
        {
            foreach (DocumentEditor de in ActiveDocuments)
            {
                if (de.TestFile.IsSamePath(pf.GetAbsolutePath()))
                {
                    return de;
                }
            }
            return null;
        }

        /// <summary>
        /// Looks the path up in the test's file list first. A path not found there gets a fresh
        /// TestFile tied to that test, so it can still be opened.
        /// </summary>
        public static DocumentEditor OpenFileInEditor(string fpath, Test proj)
        {
            TestFile pitem = proj.TestFiles.FindFile(fpath, true);
            if (pitem == null)
            {
                pitem = new TestFile(fpath);
                pitem.test = proj;
            }

            return OpenFileInEditor(pitem);
        }

        public static DocumentEditor OpenFileInEditor(TestFile pf)
        {
            if (pf == null)
            {
                return null;
            }
            // An editor that is already open is activated instead of opening a second copy.
            DocumentEditor de = FindOpenDocument(pf);
            if (de != null)
            {
                de.SetActive();
                return de;
            }

            DocumentTemplate dt = GetTemplateByExtension(pf.GetExtension());
            // Only a non-default template leads to an in-app editor. A null or default template
            // sends the file to the external-open command, and the method returns null.
            if (dt != null && dt != defaultTemplate)
            {
                // A file that does not exist on disk yields null without raising any command.
                if (!File.Exists(pf.GetAbsolutePath()))
                {
                    return null;
                }
                // try to create an editor
                ConstructorInfo cinfo = dt.EditorType.GetConstructor(new Type[] { });
                // The editor type needs a public parameterless constructor. Without one nothing is
                // built and the method falls through to return null.
                if (cinfo != null)
                {
                    de = (DocumentEditor)cinfo.Invoke(new object[] { });
                    // Help setup and registration happen only when Open returns true. The created
                    // instance is returned either way, so a caller can get a non-null editor that
                    // is not listed in ActiveDocuments.
                    if (de != null && de.Open(MainForm, pf))
                    {
                        helpProvider.SetHelpNavigator((Control)de, HelpNavigator.KeywordIndex);
                        helpProvider.SetShowHelp((Control)de, true);
                        RegisterDocument(de);
                    }
                    return de;
                }
            }
            else
            {
                DoGlobalCommmand("OpenFileExternally", pf.GetTest(), pf);
            }

            return null;
        }
        
        /// <summary>
        /// Builds a new actions object on every call from the template's ActionsType. Unlike
        /// OpenFileInEditor, it also accepts the default template. It returns null when there is no
        /// such type, no parameterless constructor, or the instance is not a
        /// DocumentTemplateActions.
        /// </summary>
        public static DocumentTemplateActions GetFileActions(TestFile pf)
        {
            if (pf == null)
                return null;

            DocumentTemplate dt = GetTemplateByExtension(pf.GetExtension());
            if (dt != null && dt.ActionsType != null)
            {
                // try to create an actions
                ConstructorInfo cinfo = dt.ActionsType.GetConstructor(new Type[] { });
                if (cinfo != null)
                {
                     return cinfo.Invoke(new object[] { }) as DocumentTemplateActions;
                }
            }
            return null;
        }
        
        /// <summary>
        /// The OnEditorClosed subscription is what removes the editor from ActiveDocuments once it
        /// closes.
        /// </summary>
        public static void RegisterDocument(DocumentEditor de)
        {
            ActiveDocuments.Add(de);
            de.OnEditorClosed += new CloseEventHandler(OnEditorClosed);
        }

        private static void OnEditorClosed(DocumentEditor e)
        {
            ActiveDocuments.Remove(e);
        }

        /// <summary>
        /// Always closes index 0 rather than iterating, because each Close raises OnEditorClosed,
        /// which removes that editor and shrinks the list under the loop.
        /// </summary>
        public static void CloseAllDocuments()
        {
            while (ActiveDocuments.Count > 0)
            {
                ActiveDocuments[0].Close();
            }
        }
        
        public static void SaveAllDocuments()
        {
            foreach (DocumentEditor de in ActiveDocuments)
            {
                de.Save();
            }
        }

        /// <summary>
        /// Opens or activates the file within the current test, then moves to the position. Column
        /// comes before line in both signatures. Nothing happens if no editor results.
        /// </summary>
        public static void GoTo(string fileName, int column, int line)
        {
            DocumentEditor de = DocumentManager.OpenFileInEditor(fileName, DocumentManager.CurrentTest);
            if (de != null)
            {
                de.GoTo(column, line);
            }
        }
        #endregion

        #region Repository Event Handlers
        private static RepositoryItemSelectedEvent uRepositoryItemSelectedEvent;
        private static RepositoryItemDoubleClickEvent uRepositoryItemDoubleClickEvent;

        public static event RepositoryItemSelectedEvent OnRepositoryItemSelected
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { uRepositoryItemSelectedEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { uRepositoryItemSelectedEvent -= value; }
        }
        public static event RepositoryItemDoubleClickEvent OnRepositoryItemAction
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { uRepositoryItemDoubleClickEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { uRepositoryItemDoubleClickEvent -= value; }
        }
        /// <summary>
        /// Relays a repository item selection to subscribers, and does nothing when there are none.
        /// </summary>
        public static void FireRepositoryItemSelectedEvent(object src, RepItem item)
        {
            if (uRepositoryItemSelectedEvent != null)
                uRepositoryItemSelectedEvent(src, item);
        }
        /// <summary>
        /// Relays a repository item double-click through OnRepositoryItemAction, and does nothing
        /// when there are no subscribers.
        /// </summary>
        public static void FireRepositoryItemDoubleClickEvent(object src, RepItem item)
        {
            if (uRepositoryItemDoubleClickEvent != null)
                uRepositoryItemDoubleClickEvent(src, item);
        }
        #endregion
    }
}
