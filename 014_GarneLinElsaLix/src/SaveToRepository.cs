/*
 * Lets the user pick a server project and test case in the embedded ProjectTestCases control,
 * works out which repository folder holds the current test, and synchronizes that folder's files
 * with a server attachment folder. It then points the test case's automation attachment at the
 * saved test. The four-argument constructor passes in the credentials, wires the control's events
 * and preselects the IDs stored in the test's parameters. The ProjectSelected event runs
 * UpdateDocumentsTree, which sets currentlySelectedRepository, either by matching a known
 * repository or by creating a new one. The save click runs DoSaveToServer, which reads that field,
 * then always ends progress and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using GarneLin.ElsaLix.branonor.demo;
using GarneLin.Test;

using NetServ.Net.Json;
using Pietschsoft;
using Infragistics.Win.UltraWinTree;

using System.Reflection;

namespace GarneLin.ElsaLix
{
    public partial class SaveToRepository : Form
    {
        /// <summary>
        /// Static logger named after this class, shared by all instances.
        /// </summary>
        private static log4net.ILog log = log4net.LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Directory of the current test, set in the four-argument constructor; UpdateDocumentsTree
        /// uses it to find the repository the test lives in.
        /// </summary>
        private string folderPath = "";
        /// <summary>
        /// Scratch buffer for the repository path text; GetTextRepositoryPath and the tree click
        /// handler both reset it to empty before building into it.
        /// </summary>
        private string currTestPath = "";
        /// <summary>
        /// Caption for every MessageBox this form shows; read once when the type loads.
        /// </summary>
        private static string applicationName = Branding.Brand.S("ApplicationKey");

        /// <summary>
        /// The test being saved; DoSaveToServer rewrites its server ID parameters and saves it to
        /// its own path.
        /// </summary>
        private GarneLin.Test.Test currentTest;
        /// <summary>
        /// Set only by UpdateDocumentsTree and read by DoSaveToServer, so the save uses whatever
        /// repository that handler last resolved.
        /// </summary>
        private RepositoryFolder currentlySelectedRepository;
        private GarneLin.Test.Test test;
        /// <summary>
        /// Non-null only between StartProgress and EndProgress; the tick handler checks it for null
        /// before using it.
        /// </summary>
        private ProgressDialog _progressDialog;
        private uint progressPercent;


        /// <summary>
        /// Builds the controls only, without the connection setup, event wiring and preselection
        /// done by the four-argument constructor.
        /// </summary>
        public SaveToRepository()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Replaces the form icon with the branded image when one is available.
        /// </summary>
        private void LoadBrandedResources()
        {
            // A null image leaves the icon set by InitializeComponent in place.
            System.Drawing.Image img = global::GarneLin.Branding.Brand.I("RepositoryLoad.ico");
            if (img != null)
            {
                // Copying into a Bitmap gives access to GetHicon, which Image does not have.
                System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(img);
                IntPtr hicon = bmp.GetHicon();
                this.Icon = System.Drawing.Icon.FromHandle(hicon);
            }
        }

        /// <summary>
        /// The credentials and server go to the ProjectTestCases control. The folder of
        /// currentTest.TestPath decides which repository is matched later.
        /// </summary>
        public SaveToRepository(string userName, string password, string server, GarneLin.Test.Test currentTest)
        {
            InitializeComponent();
            // The connection details are assigned before Init is called.
            projectTestCases.Server = server;
            projectTestCases.UserName = userName;
            projectTestCases.Password = password;
            // Overrides the designer value of true, so test cases without automation are listed
            // too.
            projectTestCases.ShowOnlyWithAutomation = false;
            projectTestCases.Init(false);
            projectTestCases.IsLoading = false;
            // Stays disabled until SelectionChanged reports that a test case is selected.
            ultraButtonSaveToRepository.Enabled = false;
            this.currentTest = currentTest;
            projectTestCases.ultraTextEditorFolderPath.Text = currentTest.TestPath;
            // Example: C:\Tests\Repo\Sub\t.xml gives C:\Tests\Repo\Sub.
            folderPath = System.IO.Path.GetDirectoryName(currentTest.TestPath);

            // Subscribed before Select below, so a project chosen there reaches
            // UpdateDocumentsTree if the control raises this event for it.
            projectTestCases.ProjectSelected += new ProjectTestCases.ProjectSelectedHandler(UpdateDocumentsTree);

            projectTestCases.StatusChanged += new ProjectTestCases.StatusChangedDelegate(projectTestCases_StatusChanged);
            projectTestCases.SelectionChanged += new ProjectTestCases.SelectionChangedDelegate(projectTestCases_SelectionChanged);
            // Connects before Select runs and before DoSaveToServer makes any SpiraService call.
            SpiraHelper.Connect();

            // -1 marks an ID that was never read. int.TryParse writes 0 when it fails, so a value
            // that does not parse ends up as 0, not -1.
            int ProjectID = -1;
            int TestCaseID = -1; ;
            int TestCaseFolderID = -1;

            // These parameters are the ones DoSaveToServer writes, so a test that was saved before
            // reopens at the same project, folder and test case.
            TestParam param = currentTest.TestParams.GetParamByVariableName("g_serverProjectId");
            if (param != null)
            {
                // If the project ID does not parse, the folder and test case lookups are skipped
                // and both stay at -1.
                if (int.TryParse(param.DefaultValue, out ProjectID))
                {
                    param = currentTest.TestParams.GetParamByVariableName("g_serverTestCaseId");
                    if (param != null)
                        int.TryParse(param.DefaultValue, out TestCaseID);

                    param = currentTest.TestParams.GetParamByVariableName("g_serverTestCaseFolderId");
                    if (param != null)
                        int.TryParse(param.DefaultValue, out TestCaseFolderID);
                }



                // Runs whenever the project parameter exists, even if it failed to parse. Example:
                // a project value "abc" gives (0, -1, -1), so no project is selected but
                // SelectTestCaseFolderByID(-1) is still called.
                Select(ProjectID, TestCaseFolderID, TestCaseID);
            }


            // Applied last, so a branded icon overrides the resource icon from the designer.
            LoadBrandedResources();
        }

        private void projectTestCases_SelectionChanged()
        {
            // The button follows the control's selection state, so choosing a folder or project
            // alone disables it again.
            ultraButtonSaveToRepository.Enabled = projectTestCases.IsTestCaseSelected;
        }

        private void projectTestCases_StatusChanged(string Status)
        {
            // Shows the control's status messages in the single panel created by the designer.
            this.ultraStatusBar.Panels[0].Text = Status;
        }

        /// <summary>
        /// Starts the Progress Dialog
        /// </summary>
        /// <param name="title"></param>
        /// <param name="message"></param>
        private void StartProgress(string title, string message, uint maxValue)
        {
            //Instantiate Progress Dialog
            _progressDialog = new ProgressDialog(this.Handle);

            //Change Dialog Properties
            _progressDialog.Title = title;
            // The dialog's Maximum is the number of files to download plus upload, so one tick per
            // file fills the bar.
            _progressDialog.CancelMessage = "Please wait while the operation is cancelled";
            _progressDialog.Maximum = maxValue;
            _progressDialog.Value = 0;
            _progressDialog.Line1 = message;
            _progressDialog.Line3 = "";

            // RepositoryHelper's event is static, so this subscription keeps the form referenced
            // until EndProgress removes it.
            RepositoryHelper.OnProgressUpdateTick += new RepositoryHelper.ProgressUpdateTick(RepositoryHelper_OnProgressUpdateTick);

            //Show Dialog
            _progressDialog.ShowDialog(
                Pietschsoft.ProgressDialog.PROGDLG.Modal,
                Pietschsoft.ProgressDialog.PROGDLG.AutoTime,
                Pietschsoft.ProgressDialog.PROGDLG.NoMinimize
                );
        }
        /// <summary>
        /// Ends the Progress Dialog
        /// </summary>
        private void EndProgress()
        {
            //If Progress Dialog is valid, ends it and sets to null
            if (_progressDialog != null)
            {
                // Removing with a new delegate instance works because delegate removal matches on
                // target and method, not on the instance.
                RepositoryHelper.OnProgressUpdateTick -= new RepositoryHelper.ProgressUpdateTick(RepositoryHelper_OnProgressUpdateTick);
                _progressDialog.CloseDialog();
                // Clearing the field makes a second call a no-op. The click handler calls this
                // even when StartProgress never ran.
                _progressDialog = null;
            }
        }

        /// <summary>
        /// The target Test to save to repository
        /// </summary>
        public GarneLin.Test.Test Test
        {
            get { return this.test; }
            set { this.test = value; }
        }




        #region events

        /// <summary>
        /// Any exception from DoSaveToServer is shown as one generic error and logged at Debug
        /// level. Early returns inside it fall through to the same cleanup.
        /// </summary>
        private void ultraButtonSaveToRepository_Click(object sender, EventArgs e)
        {
            try
            {
                DoSaveToServer();

            }
            catch (Exception ex)
            {
                MessageBox.Show("Error uploading test to repository", applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                log.Debug("Error uploading test to repository", ex);
            }
            // Closes the progress dialog whether the save succeeded, failed, or returned early.
            EndProgress();
            // The form closes after every click, including when the token check fails or the
            // commit dialog is cancelled.
            this.Close();
        }

        /// <summary>
        /// Each tick adds one to the bar, whatever the message. Example: 3 downloads and 2 uploads
        /// give Maximum 5 and five ticks. It always returns true, so the transfer is never
        /// cancelled from here.
        /// </summary>
        private bool RepositoryHelper_OnProgressUpdateTick(string message)
        {
            //Every so often it changes the Progress value
            if (_progressDialog != null) _progressDialog.Value = _progressDialog.Value + 1;

            //Return true to continue, or false to cancel
            return true;
        }
        #endregion

        /// <summary>
        /// Performs the Upload of the test
        /// </summary>
        private void DoSaveToServer()
        {
            // The application key serves as the token for finding the automation engine.
            string platformKey = GarneLin.Branding.Brand.S("ApplicationKey");
            RemoteAutomationEngine re = null;
            try
            {
                // An exception here is swallowed, so it ends in the same null check and message as
                // a missing engine.
                re = SpiraHelper.SpiraService.AutomationEngine_RetrieveByToken(platformKey);
            }
            catch (Exception ex)
            { }

            // An engine whose ID is not specified counts as not found. The method returns before
            // any file or parameter is touched.
            if (re == null || re.AutomationEngineIdSpecified == false)
            {
                MessageBox.Show(string.Format(Resource.SQMErrorTokenRetrieve, platformKey), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            #region Get_Paths
            // All paths below come from the repository chosen by UpdateDocumentsTree.
            RepositoryFolder repository = currentlySelectedRepository;

            // repoLocalPath is the parent folder that server files are saved under.
            // folderLocalPathToZip is the folder whose files are synced. entriesJSONPath is the
            // version index kept inside it.
            string repoLocalPath = string.Empty;
            string folderLocalPathToZip = string.Empty;
            string entriesJSONPath = repository.LocalPath + Path.DirectorySeparatorChar + "Entries.json";

            if (repository.IsPathAbsolute) // repository has an absolute path, so use it
            {
                // Example: LocalPath C:\Work\Repo gives repoLocalPath C:\Work, and C:\Work\Repo is
                // the folder that is synced. LocalPath must contain a path separator, or Remove(-1)
                // throws ArgumentOutOfRangeException.
                repoLocalPath = repository.LocalPath.Remove(repository.LocalPath.LastIndexOf(Path.DirectorySeparatorChar));
                folderLocalPathToZip = repository.LocalPath;
            }
            else // use the default repository path
            {
                // Example: a default path D:\Repos and a server folder Alpha give D:\Repos\Alpha,
                // with its index at D:\Repos\Alpha\Entries.json.
                repoLocalPath = SpiraConfig.Load().DefaultRepositoryPath;
                folderLocalPathToZip = Path.Combine(repoLocalPath, repository.SpiraFolder.Name);
                entriesJSONPath = Path.Combine(repoLocalPath, repository.SpiraFolder.Name) + Path.DirectorySeparatorChar + "Entries.json";
            }

            // The Repository.json under the default path decides whether the relative layout above
            // is really used.
            string repoJsonFile = Path.Combine(SpiraConfig.Load().DefaultRepositoryPath, repository.SpiraFolder.Name) + Path.DirectorySeparatorChar + "Repository.json";
            // A relative repository without that file falls back to its own LocalPath, as in the
            // absolute case. LocalPath must then contain a separator for Remove to succeed.
            if (!repository.IsPathAbsolute && !System.IO.File.Exists(repoJsonFile))
            {
                folderLocalPathToZip = repository.LocalPath;
                repoLocalPath = repository.LocalPath.Remove(repository.LocalPath.LastIndexOf(Path.DirectorySeparatorChar));
                entriesJSONPath = repository.LocalPath + Path.DirectorySeparatorChar + "Entries.json";
            }
            #endregion

            #region Compare_Entries

            // of the repository - Get Entries.josn in local folder and online
            List<FileVersion> filesList = projectTestCases.GetFilesList(repoLocalPath, (int)repository.SpiraFolder.ProjectAttachmentFolderId);
            // Every file now in the synced folder; these full paths also serve as the file names
            // matched against the index.
            List<string> entriesList = RepositoryHelper.GetLocalFiles(folderLocalPathToZip);
            // The versions and dates recorded at the last sync.
            List<FileVersion> entriesJSONFile = RepositoryHelper.ReadEntriesJSON(entriesJSONPath);
            // Copies of index records for files still on disk. Records for files deleted locally
            // are left out.
            List<FileVersion> entrListFromLocal = new List<FileVersion>();
            foreach (string fileName in entriesList)
            {
                FileVersion fVersion = projectTestCases.GetFileVersionFromList(entriesJSONFile, fileName);
                if (fVersion != null)
                {
                    FileVersion newFileVersion = new FileVersion();
                    newFileVersion.fileName = fVersion.fileName;
                    newFileVersion.version = fVersion.version;
                    newFileVersion.lastModifiedDate = fVersion.lastModifiedDate;

                    entrListFromLocal.Add(newFileVersion);
                }
            }

            // Current write times for every local file except the index itself. The version is
            // left unset here.
            List<FileVersion> localLastModifiedList = new List<FileVersion>();
            foreach (string fileEntry in entriesList)
            {
                // A substring test, so any path that contains "Entries.json" anywhere is skipped.
                if (!fileEntry.Contains("Entries.json"))
                {
                    FileVersion item = new FileVersion();
                    item.fileName = fileEntry;
                    item.lastModifiedDate = System.IO.File.GetLastWriteTime(fileEntry);
                    localLastModifiedList.Add(item);
                }
            }
            #endregion
            if (currentlySelectedRepository == null)
                return;
            else
            {
                int folderId = -1;
                // A repository with no server attachment folder ID ends the save without a
                // message.
                if (currentlySelectedRepository.SpiraFolder.ProjectAttachmentFolderId != null)
                    folderId = (int)currentlySelectedRepository.SpiraFolder.ProjectAttachmentFolderId;
                else
                    return;

                if (folderId != -1)
                {
                    // The cursor and status text are restored at the end of this block and on the
                    // document-add failure path.
                    this.Cursor = Cursors.WaitCursor;
                    this.ultraStatusBar.Panels[0].Text = "Uploading Test Files To Server";
                    #region Write_Test_File
                    // Writes the project, folder and test case IDs now selected in the control,
                    // creating any parameter that is missing. The constructor reads them back on
                    // the next open.
                    TestParam param = currentTest.TestParams.GetParamByVariableName("g_serverProjectId");
                    if (param == null)
                    {
                        param = new TestParam();
                        param.Name = "ServerProjectId";
                        param.Variable = "g_serverProjectId";
                        currentTest.TestParams.Add(param);
                    }
                    // Concatenation gives the decimal text, for example 42 becomes "42", which the
                    // constructor's int.TryParse reads back.
                    param.DefaultValue = "" + projectTestCases.ProjectId;

                    param = currentTest.TestParams.GetParamByVariableName("g_serverTestCaseFolderId");
                    if (param == null)
                    {
                        param = new TestParam();
                        param.Name = "ServerTestCaseFolderId";
                        param.Variable = "g_serverTestCaseFolderId";
                        currentTest.TestParams.Add(param);
                    }
                    param.DefaultValue = "" + projectTestCases.TestCaseFolderId;

                    param = currentTest.TestParams.GetParamByVariableName("g_serverTestCaseId");
                    if (param == null)
                    {
                        param = new TestParam();
                        param.Name = "ServerTestCaseId";
                        param.Variable = "g_serverTestCaseId";
                        currentTest.TestParams.Add(param);
                    }
                    param.DefaultValue = "" + projectTestCases.TestCaseId;

                    //The test path should have been updated by the user selecting the repository, so just save it here
                    currentTest.Save(currentTest.TestPath);
                    #endregion


                    //Compare Entries.json with Local Entries to Update Server
                    FilesToCommit fileCommitDialog = new FilesToCommit(localLastModifiedList, filesList, entrListFromLocal);
                    // Cancelling here stops before any transfer, but the test has already been
                    // saved with the new parameters.
                    if (fileCommitDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    {
                        return;
                    }

                    // Example: 3 files to download and 2 to upload give a Maximum of 5.
                    this.StartProgress("Uploading to " + SpiraBranding.GetSpiraServerName() + " Server", "Uploading", (uint)(fileCommitDialog.FilesToDownload.Count + fileCommitDialog.FilesToUpload.Count));
                    
                    //load the structure into memory
                    if (fileCommitDialog.FilesToDownload.Count > 0)
                        RepositoryHelper.SaveToFolder(repoLocalPath, folderId, fileCommitDialog.FilesToDownload);

                    //Upload then to the server, preserving the original folder structure
                    if (fileCommitDialog.FilesToUpload.Count > 0)
                    {
                        // After the upload the folder view is refreshed so new server folders
                        // appear in the tree.
                        RepositoryHelper.CreateSubDirs(folderLocalPathToZip, folderId, fileCommitDialog.FilesToUpload,true);
                        this.projectTestCases.UpdateFoldersView();
                    }

                    // Rebuilt because downloads have changed the folder's contents and write times
                    // since the first listing.
                    localLastModifiedList = new List<FileVersion>();
                    entriesList = RepositoryHelper.GetLocalFiles(folderLocalPathToZip);
                    foreach (string fileEntry in entriesList)
                    {
                        if (!fileEntry.Contains("Entries.json"))
                        {
                            FileVersion item = new FileVersion();
                            item.fileName = fileEntry;
                            item.lastModifiedDate = System.IO.File.GetLastWriteTime(fileEntry);
                            localLastModifiedList.Add(item);
                        }

                    }
                    
                    //Get document versions after the save
                    filesList = projectTestCases.GetFilesList(repoLocalPath, (int)repository.SpiraFolder.ProjectAttachmentFolderId);

                    //map the file versions with server
                    foreach (FileVersion local in localLastModifiedList)
                    {
                        // Matched by file name. Files with no server copy keep an unset version in
                        // the index.
                        FileVersion serverFile = this.projectTestCases.GetFileVersionFromList(filesList, local.fileName);
                        if (serverFile != null)
                            local.version = serverFile.version;
                    }

                    //Update Entries.json
                    RepositoryHelper.SaveEntriesJSON(entriesJSONPath, localLastModifiedList, this.projectTestCases.ProjectId);

                    //display test path now that file has been stored
                    this.projectTestCases.ultraTextEditorFolderPath.Text = currentTest.TestPath.Substring(currentTest.TestPath.IndexOf(repository.SpiraFolder.Name));

                    // 0 means no test case is selected, so only the file sync happens.
                    int testID = projectTestCases.TestCaseId;
                    if (testID != 0)
                    {
                        //Stage 1: upload the actual attachment
                        //Set it's name based on the current file
                        RemoteDocument doc = new RemoteDocument();
                        // Keeps the path from the server folder name onward, with backslashes.
                        // Example: C:\Repos\Alpha\Sub\t.xml with folder Alpha gives
                        // Alpha\Sub\t.xml. The name must occur in the path, because IndexOf
                        // returning -1 makes Substring throw.
                        doc.FilenameOrUrl = currentTest.TestPath.Substring(currentTest.TestPath.IndexOf(repository.SpiraFolder.Name)).Replace(Path.DirectorySeparatorChar, '\\');
                        try
                        {
                            // An empty byte array is sent, so the new document carries only the
                            // name set above.
                            doc = SpiraHelper.SpiraService.Document_AddFile(doc, new byte[0]);
                        }
                        catch (Exception ex)
                        {
                            // On failure the status and cursor are reset and nothing on the test
                            // case is changed.
                            MessageBox.Show(Resource.SQMErrorFileAdd, applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            log.Debug(Resource.SQMErrorFileAdd, ex);
                            this.ultraStatusBar.Panels[0].Text = "";
                            this.Cursor = Cursors.Default;
                            return;
                        }

                        //Stage 2: Update the automation attachment
                        RemoteTestCase tc = null;
                        try
                        {
                            // A failure is reported and the method carries on with tc still null.
                            tc = SpiraHelper.SpiraService.TestCase_RetrieveById(testID, true);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(Resource.SQMErrorTestCaseRetrieve, applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            log.Debug(Resource.SQMErrorTestCaseRetrieve, ex);
                        }
                        try
                        {
                            // The previous automation attachment is deleted before the new one is
                            // linked. A failed delete is reported and the update still goes ahead.
                            if (tc.AutomationAttachmentId != null)
                            {
                                SpiraHelper.SpiraService.Document_Delete((int)tc.AutomationAttachmentId, true);
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(Resource.SQMErrorDocumentDelete, applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            log.Debug(Resource.SQMErrorDocumentDelete, ex);
                        }
                        // The ...Specified flags follow the XmlSerializer pattern: without them
                        // the optional values are not sent.
                        tc.AutomationAttachmentId = doc.AttachmentId.Value;
                        tc.AutomationAttachmentIdSpecified = true;

                        //Updates the Engine Id to the first engine that uses the token the SQ
                        tc.AutomationEngineId = re.AutomationEngineId;
                        tc.AutomationEngineIdSpecified = true;
                        
                        //Stage 3: Save the test case back up
                        try
                        {
                            // An update failure is reported, and the status and cursor are still
                            // reset below.
                            SpiraHelper.SpiraService.TestCase_Update(tc);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(Resource.SQMErrorTestCaseUpdate, applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            log.Debug(Resource.SQMErrorTestCaseUpdate, ex);
                        }
                    }
                    this.ultraStatusBar.Panels[0].Text = "";
                    this.Cursor = Cursors.Default;
                }
            }  
        }

        /// <summary>
        /// Resolves the repository folder that holds the test's directory, and tries three ways in
        /// turn. First, a Repository.json found by CheckIfFolderInRepository. Second, a known
        /// repository whose LocalPath contains the directory. Last, a new server folder for an
        /// ancestor directory the user picks. A match sets currentlySelectedRepository and the path
        /// text box.
        /// </summary>
        private void UpdateDocumentsTree()
        {
            log.Debug("Updating Documents Tree");

            RepositoryFolder localRepsitoryNode = null;
            string localPath = string.Empty;

            // Get Local Path 
            DirectoryInfo folderPathDir = RepositoryHelper.CheckIfFolderInRepository(folderPath);
            if (folderPathDir != null)
            {
                // Only the LocalPath in that file is used. An empty value leaves localPath empty
                // and falls through to the user prompt below.
                localRepsitoryNode = RepositoryHelper.GetRepositoryFromJSONFile(folderPathDir.FullName + Path.DirectorySeparatorChar + "Repository.json");
                if (!string.IsNullOrEmpty(localRepsitoryNode.LocalPath))
                    localPath = localRepsitoryNode.LocalPath;
            }
            else
            {
                RepositoryFolder docParentNode = null;
                //Find Repository children
                foreach (KeyValuePair<string, RepositoryFolder> set in projectTestCases.treeDocuments.Children)
                {
                    // Only the first top-level entry of the documents tree is searched.
                    docParentNode = set.Value;
                    break;
                }

                // With no top-level node, nothing is selected and no prompt is shown.
                if (docParentNode == null)
                    return;

                // Only the direct children that have a LocalPath are candidates, and the first
                // match wins.
                foreach (RepositoryFolder repNode in GetRepositories(docParentNode))
                {
                    string repoPath = repNode.LocalPath;

                    // Both paths get a trailing path separator so C:\Repo does not match C:\Repo2\Test.
                    // Example: C:\Tests\Repo\Sub becomes C:\Tests\Repo\Sub\ and matches
                    // C:\Tests\Repo\. Contains is used rather than a prefix test, so the match may
                    // sit anywhere in the path.
                    string tempPath = folderPath;
                    if (!tempPath.EndsWith("" + Path.DirectorySeparatorChar))
                        tempPath = tempPath + Path.DirectorySeparatorChar;

                    if (!repoPath.EndsWith("" + Path.DirectorySeparatorChar))
                        repoPath = repoPath + Path.DirectorySeparatorChar;

                    if (tempPath.Contains(repoPath))
                    {
                        localPath = repNode.LocalPath;
                        break;
                    }
                }
            }

            RepositoryFolder selRepositoryFolder = null;
            // The whole tree is then searched for an exact LocalPath match. If none is found,
            // nothing is selected and no prompt is shown.
            if (localPath != string.Empty)
            {
                selRepositoryFolder = this.GetRepositoryNodeByLocalPath(projectTestCases.treeDocuments.Children, localPath);
                if (selRepositoryFolder != null)
                {
                    this.currentlySelectedRepository = selRepositoryFolder;
                    ultraTextEditorRepositoryPath.Text = this.GetTextRepositoryPath(selRepositoryFolder);
                }
            }
            else
            {
                // Candidates are the test's directory and each ancestor except the drive root.
                // Example: C:\Tests\Repo\Sub gives C:\Tests\Repo\Sub, C:\Tests\Repo and C:\Tests.
                List<string> folderPaths = new List<string>();
                DirectoryInfo dirInfo = new DirectoryInfo(folderPath);

                while (dirInfo.Parent != null)
                {
                    folderPaths.Add(dirInfo.FullName);
                    dirInfo = dirInfo.Parent;
                }

                SelectRepository selRep = new SelectRepository(folderPaths);

                DialogResult dResult = selRep.ShowDialog();

                // Cancelling the choice closes this form as well.
                if (dResult == System.Windows.Forms.DialogResult.Cancel)
                {
                    this.Close();
                    log.Debug("Updating Documents Tree Completed");
                    return;
                }
                else
                {
                    // Everything up to the first path separator is dropped and the last segment is
                    // kept. C:\A\B gives B, the name of the new server folder.
                    string repName = selRep.SelectedRepository.Remove(0, selRep.SelectedRepository.IndexOf(Path.DirectorySeparatorChar) + 1);
                    // Example: C:\Tests\Repo gives Repo.
                    string[] names = repName.Split(Path.DirectorySeparatorChar);
                    this.ultraTextEditorRepositoryPath.Text = names[names.Length - 1];

                    string fName = names[names.Length - 1];

                    this.Cursor = Cursors.WaitCursor;
                    ultraStatusBar.Panels[0].Text = "Creating Repository";
                    // Marks the panel for repainting after its text changes during the blocking
                    // calls that follow.
                    ultraStatusBar.Panels[0].UIElement.Invalidate(true);

                    // Creates the server folder named after the chosen directory and returns its
                    // ID, which is used as the tree key below.
                    int folderId = RepositoryHelper.CreatePathInRep(fName);

                    // The JSON file for the chosen directory is uploaded into the new server
                    // folder.
                    string jsonConfigPath = RepositoryHelper.CreateJSONFile(selRep.SelectedRepository, selRep.IsPathAbsolute);
                    RepositoryHelper.UploadFileToFolder(jsonConfigPath, folderId);

                    ultraStatusBar.Panels[0].Text = "Refreshing Documents";
                    ultraStatusBar.Panels[0].UIElement.Invalidate(true);
                    // Refreshes the tree so the new folder can be found by GetFolderByKey.
                    this.projectTestCases.UpdateFoldersView();
                    ultraStatusBar.Panels[0].Text = "";
                    ultraStatusBar.Panels[0].UIElement.Invalidate(true);

                    // Tree nodes are keyed by the folder ID as text.
                    RepositoryFolder selRepositoryNode = this.projectTestCases.treeDocuments.GetFolderByKey(folderId.ToString());
                    if (selRepositoryNode != null)
                    {
                        this.currentlySelectedRepository = selRepositoryNode;
                        ultraTextEditorRepositoryPath.Text = this.GetTextRepositoryPath(selRepositoryNode);
                    }

                    this.Cursor = Cursors.Default;
                }
            }
            log.Debug("Updating Documents Tree Completed");
        }

        /// <summary>
        /// Walks up from the folder, prefixing each name and a backslash, and stops at the root,
        /// whose name is left out. Example: root, Alpha, Sub gives "Alpha\Sub\" and then
        /// "Alpha\Sub". The method also overwrites currTestPath.
        /// </summary>
        private string GetTextRepositoryPath(RepositoryFolder folder)
        {
            currTestPath = "";
            while (folder != null)
            {
                if (folder.Parent != null)
                {
                    currTestPath = currTestPath.Insert(0, folder.SpiraFolder.Name + @"\");
                    folder = folder.Parent;
                }
                else
                    folder = null;
            }

            if (!string.IsNullOrEmpty(currTestPath))
                return currTestPath.Remove(currTestPath.LastIndexOf('\\'));
            else
                return string.Empty;
        }

        /// <summary>
        /// Depth-first search using an exact, case-sensitive string compare, so C:\Repo\ does not
        /// match C:\Repo.
        /// </summary>
        private RepositoryFolder GetRepositoryNodeByLocalPath(Dictionary<string, RepositoryFolder> children, string localPath)
        {
            foreach (KeyValuePair<string, RepositoryFolder> set in children)
            {
                RepositoryFolder drNode = set.Value;
                if (drNode.LocalPath == localPath)
                    return drNode;

                RepositoryFolder repFolder = GetRepositoryNodeByLocalPath(drNode.Children, localPath);
                if (repFolder != null)
                    return repFolder;
            }

            return null;
        }

        /// <summary>
        /// Looks at direct children only, not deeper levels.
        /// </summary>
        private List<RepositoryFolder> GetRepositories(RepositoryFolder root)
        {
            List<RepositoryFolder> repNodes = new List<RepositoryFolder>();
            foreach (RepositoryFolder setNode in root.Children.Values)
            {
                if(!string.IsNullOrEmpty(setNode.LocalPath))
                    repNodes.Add(setNode);
            }

            return repNodes;
        }

        /// <summary>
        /// A project is selected only for a positive ID. A folder is selected for a positive ID or
        /// the -1 the constructor keeps when the folder parameter is missing; 0 skips it. A test
        /// case is tried only inside the folder branch. Example: (5, -1, 12) selects all three,
        /// while (5, 0, 12) selects only project 5.
        /// </summary>
        private void Select(int ProjectID, int TestCaseFolderID, int TestCaseID)
        {
            if (ProjectID > 0)
                projectTestCases.SelectProjectByID(ProjectID);

            if (TestCaseFolderID > 0 || TestCaseFolderID == -1)
            {
                projectTestCases.SelectTestCaseFolderByID(TestCaseFolderID);

                if (TestCaseID > 0)
                    projectTestCases.SelectTestCaseByID(TestCaseID);
            }
        }


        /// <summary>
        /// If clicked a Column with no NODE, then this method will make the same click but with a NODE. 
        /// After that the selected Node will get highlighted
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultraTreeDocuments_MouseClick(object sender, MouseEventArgs e)
        {
            // Disabled first; it is enabled again below only if a document is selected in the
            // control.
            ultraButtonSaveToRepository.Enabled = false;
            UltraTree tree = sender as UltraTree;
            UltraTreeUIElement treeUI = tree.UIElement;
            Infragistics.Win.UIElement elem = treeUI != null ? treeUI.ElementFromPoint(e.Location) : null;


            UltraTreeNode node = null;
            // Walks from the element under the pointer up to the root. The last text element met
            // on the way up supplies the node.
            while (elem != null)
            {
                if (elem is Infragistics.Win.TextUIElement)
                    node = elem.GetContext(typeof(UltraTreeNode)) as UltraTreeNode; // get the tree node

                elem = elem.Parent;
            }

            if (node != null)
            {
                this.ultraTextEditorRepositoryPath.Text = "";
                currTestPath = "";
                while (node != null)
                {
                    // Builds the path from the Name cells, stopping at the root or at a node whose
                    // key contains "file_", so file nodes add no segment.
                    if (node.Parent != null && !node.Key.Contains("file_"))
                    {
                        currTestPath = currTestPath.Insert(0, node.Cells["Name"].Text + @"\");
                        node = node.Parent;
                        if (projectTestCases.IsDocumentSelected)
                            ultraButtonSaveToRepository.Enabled = true;
                    }
                    else
                        node = null;
                }

                // Drops the trailing backslash. Example: "Alpha\Sub\" becomes "Alpha\Sub".
                if (currTestPath != "")
                    this.ultraTextEditorRepositoryPath.Text = currTestPath.Remove(currTestPath.LastIndexOf('\\'));
            }
        }
    }
}
