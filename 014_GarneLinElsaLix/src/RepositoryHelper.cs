namespace GarneLin.ElsaLix
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Reflection;
    using System.Text;
    using System.Windows.Forms;    
    using log4net;
    using NetServ.Net.Json;
    using branonor.demo;

    
    public class RepositoryHelper
    {
        private static ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private static string applicationName = Branding.Brand.S("ApplicationKey");
       
        
         public static string DownloadRepositoryTestFile(string FileUrl, int ProjectId)
        {           
            // Splitted the path to separate its components
            string[] SplittedPath = FileUrl.Split(new char[] { '\\' });

            // Connects to the project in Spira            
            bool authenticated;
            bool authenticatedSpecified;

            try
            {
                SpiraHelper.SpiraService.Connection_ConnectToProject(ProjectId, true, out authenticated, out authenticatedSpecified);
            }
            catch (Exception ex)
            {
                authenticated = false;                
                log.Debug(Resource.SQMErrorConnectToProject, ex);
            }
            
            if (!authenticated)
            {
                MessageBox.Show(Resource.SQMErrorConnectToProject, applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "";
            }

            if (SplittedPath.Length == 0)
            {
               return ""; 
            }

            // Gets the repository selected
            RepositoryFolder repository = GetRepository(SplittedPath[0]);

            if (repository == null)
                return "";

            // Gets repository's path
            string localPath = GetPathFromRepository(repository);

            // Calculates the absolute path to save the file and its local path
            // depending on whether the repository has an absolute or relative path
            if (repository.IsPathAbsolute)
            {
                localPath = localPath.Remove(localPath.LastIndexOf(Path.DirectorySeparatorChar));
            }
            else
            {
                localPath = SpiraConfig.Load().DefaultRepositoryPath;
            }
            
            // Saves the file to local machine
            SaveToFolder(localPath, repository.SpiraFolder.ProjectAttachmentFolderId.Value);

            // Gets the relative file path
            int index = FileUrl.IndexOf('\\');


            // Gets the local path of the file            
            if (repository.IsPathAbsolute)
            {
                return GetPathFromRepository(repository) + FileUrl.Substring(index);
            }
            
            return GetPathFromRepository(repository) + "\\" + FileUrl;
        }

        public static string GetLocalPathToTestFile(string FileUrl, int ProjectId)
        {
            // Splitted the path to separate its components
            string[] SplittedPath = FileUrl.Split(new char[] { '\\' });

            // Connects to the project in Spira
            bool authenticated;
            bool authenticatedSpecified;

            try
            {
                SpiraHelper.SpiraService.Connection_ConnectToProject(ProjectId, true, out authenticated, out authenticatedSpecified);
            }
            catch (Exception)
            {
                authenticated = false;
            }

            if (!authenticated)
            {
                MessageBox.Show(Resource.SQMErrorConnectToProject, applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                log.Debug(Resource.SQMErrorConnectToProject);
                return "";
            }
            

            if (SplittedPath.Length == 0)
            {
                return "";
            }

            // Gets the repository selected
            RepositoryFolder repository = GetRepository(SplittedPath[0]);

            if (repository == null)
                return "";

            // Gets the relative file path
            int index = FileUrl.IndexOf('\\');

            
            // Gets the local path of the file
            if (repository.IsPathAbsolute)
            {                
                return GetPathFromRepository(repository) + FileUrl.Substring(index);
            }


            return GetPathFromRepository(repository) + "\\" + FileUrl;
        }

        
        public static string GetPathFromRepository(RepositoryFolder repository)
        {
            if (!repository.IsPathAbsolute)
            {
                return SpiraConfig.Load().DefaultRepositoryPath;
            }
            
            return repository.LocalPath;
        }

        /// <summary>
        /// Retrieves the folders in Spira and checks if the folder with the given name
        /// is a repository
        /// </summary>
        /// <param name="Name">REpository to search for</param>
        /// <returns>RepositoryFolder or null if there isn't a folder with the name specified</returns>
        private static RepositoryFolder GetRepository(string Name)
        {
            // Retrieves folders 
            RemoteDocumentFolder[] folders = null;
            
            try
            {
                folders = SpiraHelper.SpiraService.Document_RetrieveFolders();                
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resource.SQMErrorFoldersRetrieve, applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                log.Debug(Resource.SQMErrorFoldersRetrieve, ex);
                return null;
            }

            RepositoryFolder repository;

            foreach (RemoteDocumentFolder f in folders)
            {
                if (f.Name == Name)
                { 
                     repository = new RepositoryFolder();  

                    // Checks if the folder in Spira is a repository
                    if (CheckIfFolderIsRepository((int)f.ProjectAttachmentFolderId, repository))
                    {
                        repository.SpiraFolder = f;
                        return repository;
                    }                   
                }
            }
            return null;
        }

        /// <summary>
        /// Checkes if in the folder aggrefated there is a file named Repository.json
        /// </summary>
        /// <param name="folderId"></param>
        /// <param name="r">Repository folder that receives the local path read from the file</param>
        /// <returns></returns>
        public static bool CheckIfFolderIsRepository(int folderId, RepositoryFolder r)
        {
            // Default sort

            RemoteSort sort = new RemoteSort();

            // Default filter

            RemoteFilter filter = new RemoteFilter();
            
            RemoteDocument[] rdocs; 
            
            try
            {                
                rdocs = SpiraHelper.SpiraService.Document_RetrieveForFolder(folderId, true, new RemoteFilter[1] { filter }, sort, 1, true, 19999, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resource.SQMErrorDocumentsRetrieve, applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                log.Debug(Resource.SQMErrorDocumentsRetrieve, ex);
                return false;
            }

            foreach (RemoteDocument rd in rdocs)
            {
                if (rd.FilenameOrUrl == "Repository.json")
                {
                    string path = System.IO.Path.GetTempPath();

                    // Saves the file to the path gotten 
                    SaveToFolder(rd, path);

                    // Gets the local path from the file json
                    RepositoryFolder rep_folder = GetRepositoryFromJSONFile(path + "\\" + "Repository.json");

                    r.LocalPath = rep_folder.LocalPath;
                    r.IsPathAbsolute = rep_folder.IsPathAbsolute;

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Save a folder 
        /// </summary>
        /// <param name="path"></param>
        /// <param name="folderId"></param>
        public static void SaveToFolder(string path, int folderId)
        {
            // Default sort

            RemoteSort sort = new RemoteSort();

           // Default filter

            RemoteFilter filter = new RemoteFilter();

            // Retrieve all folders.
            RemoteDocumentFolder[] rdocFolders = null;

            RemoteDocumentFolder rdocFolder = null;
            
            try
            {
                rdocFolders = SpiraHelper.SpiraService.Document_RetrieveFolders();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resource.SQMErrorFoldersRetrieve, applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                log.Debug(Resource.SQMErrorFoldersRetrieve, ex);
            }
           
            // Retrieve root folder.
            try
            {
                rdocFolder = SpiraHelper.SpiraService.Document_RetrieveFolderById(folderId, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resource.SQMErrorFolderRetrieve, applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                log.Debug(Resource.SQMErrorFolderRetrieve, ex);                
            }
            if (rdocFolder == null) return;

            // Adding the folder name to the path 
            string parentPath = path;
            path = path + Path.DirectorySeparatorChar + rdocFolder.Name.Trim();

            if (!IsInsideFolder(parentPath, path))
            {
                log.Debug("Skipping folder whose name leads outside " + parentPath + ": " + rdocFolder.Name);
                return;
            }

            if (!System.IO.Directory.Exists(path))
            {
                System.IO.Directory.CreateDirectory(path);
            }

            // Retrieve targeted documents.
            RemoteDocument[] rdocs;
            try
            {
                 rdocs = SpiraHelper.SpiraService.Document_RetrieveForFolder(folderId, true, new RemoteFilter[1] { filter }, sort, 1, true, 19999, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resource.SQMErrorDocumentsRetrieve, applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                log.Debug(Resource.SQMErrorDocumentsRetrieve, ex);
                return;
            }

            // Download each document.
            foreach (RemoteDocument rdoc in rdocs)
            {
                SaveToFolder(rdoc, path);
            }

            // Download the sub-folders
            if (rdocFolders == null) return;
            foreach (RemoteDocumentFolder rdocSubFolder in rdocFolders)
            {
                if (rdocSubFolder.ParentProjectAttachmentFolderIdSpecified)
                {
                    if (rdocSubFolder.ParentProjectAttachmentFolderId != null)
                    {
                        if (rdocSubFolder.ParentProjectAttachmentFolderId.Value == rdocFolder.ProjectAttachmentFolderId.Value)
                        {
                            SaveToFolder(path, rdocSubFolder.ProjectAttachmentFolderId.Value);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// OverLoad of the method SaveToFolder to save a folder containing the file specfied if it has not been saved
        /// </summary>
        /// <param name="path">Path to save the folder on local machine</param>
        /// <param name="folderId">Folder id to save to.</param>
        /// <param name="filesToDownload">Files to download</param>
        public static void SaveToFolder(string path, int folderId, List<string> filesToDownload)
        {
            if (filesToDownload.Count == 0)
                return;

            // Default sort
            RemoteSort sort = new RemoteSort();

            // Default filter
            
            RemoteFilter filter = new RemoteFilter();

            // Retrieve all folders.
            RemoteDocumentFolder[] rdocFolders = null;

            RemoteDocumentFolder rdocFolder = null;

            try
            {
                rdocFolders = SpiraHelper.SpiraService.Document_RetrieveFolders();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resource.SQMErrorFoldersRetrieve, applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                log.Debug(Resource.SQMErrorFoldersRetrieve,ex);
            }

            // Retrieve root folder.

            try
            {
                rdocFolder = SpiraHelper.SpiraService.Document_RetrieveFolderById(folderId, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resource.SQMErrorFolderRetrieve, applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                log.Debug(Resource.SQMErrorFolderRetrieve,ex);
            }

            if (rdocFolder == null) return;
                        
            // Adding the folder name to the path 
            string parentPath = path;
            path = path + Path.DirectorySeparatorChar + rdocFolder.Name.Trim();

            if (!IsInsideFolder(parentPath, path))
            {
                log.Debug("Skipping folder whose name leads outside " + parentPath + ": " + rdocFolder.Name);
                return;
            }

            if (!System.IO.Directory.Exists(path))
            {
                System.IO.Directory.CreateDirectory(path);
            }

            // Retrieve targeted documents.
            RemoteDocument[] rdocs;
            try
            {                
                rdocs = SpiraHelper.SpiraService.Document_RetrieveForFolder(folderId, true, new RemoteFilter[1] { filter }, sort, 1, true, 19999, true);

            }
            catch (Exception ex)
            {
                MessageBox.Show(Resource.SQMErrorDocumentsRetrieve, applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                log.Debug(Resource.SQMErrorDocumentsRetrieve, ex);
                return;
            }

            // Download each document.

            string pathFile;
            
            foreach (RemoteDocument rdoc in rdocs)
            {
                pathFile = System.IO.Path.Combine(path, rdoc.FilenameOrUrl);
                foreach (string filename in filesToDownload)
                {
                    if (filename == pathFile)
                    {
                        SaveToFolder(rdoc, path);
                        filesToDownload.Remove(filename);
                        break;
                    }
                }
            }
          
            // Download the sub-folders

            foreach (RemoteDocumentFolder rdocSubFolder in rdocFolders)
            {
                if (rdocSubFolder.ParentProjectAttachmentFolderIdSpecified)
                {
                    if (rdocSubFolder.ParentProjectAttachmentFolderId != null)
                    {
                        if (rdocSubFolder.ParentProjectAttachmentFolderId.Value == rdocFolder.ProjectAttachmentFolderId.Value)
                        {
                            SaveToFolder(path, rdocSubFolder.ProjectAttachmentFolderId.Value, filesToDownload);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Save a Spira document.
        /// </summary>
        /// <param name="doc">Document to save</param>
        /// <param name="folderPath">Path to save the file</param>
        private static void SaveToFolder(RemoteDocument doc,  string folderPath)
        {
            if (!IsInsideFolder(folderPath, Path.Combine(folderPath, doc.FilenameOrUrl)))
            {
                log.Debug("Skipping document whose name leads outside " + folderPath + ": " + doc.FilenameOrUrl);
                return;
            }

            if (OnProgressUpdateTick != null)
                OnProgressUpdateTick("Downloading " + doc.FilenameOrUrl);
            // Retrieve file
            byte[] fileContent = null;
            
            try
            {
                fileContent = SpiraHelper.SpiraService.Document_OpenFile((int)doc.AttachmentId, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resource.SQMErrorFileOpen, applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                log.Debug(Resource.SQMErrorFileOpen,ex);
                return;
            }

            // Write file at specified location.
            if (folderPath[folderPath.Length - 1] != Path.DirectorySeparatorChar)
            {
                folderPath += Path.DirectorySeparatorChar;
            }

            System.IO.File.WriteAllBytes(folderPath + doc.FilenameOrUrl, fileContent);            
        }

        /// <summary>
        /// Tells whether the target path lies below the given folder
        /// </summary>
        /// <param name="folder">Containing folder</param>
        /// <param name="target">Path to check</param>
        /// <returns></returns>
        private static bool IsInsideFolder(string folder, string target)
        {
            string baseFull = Path.GetFullPath(folder.TrimEnd('\\', Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar);
            if (!baseFull.EndsWith("" + Path.DirectorySeparatorChar))
            {
                baseFull += Path.DirectorySeparatorChar;
            }

            string targetFull = Path.GetFullPath(target);

            return targetFull.Length > baseFull.Length
                && targetFull.StartsWith(baseFull, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Reads a file in json format and returns a  Repository Folder object
        /// </summary>
        /// <param name="path">File path</param>
        /// <returns></returns>
        public static RepositoryFolder GetRepositoryFromJSONFile(string path)
        {
            RepositoryFolder r = new RepositoryFolder();

            string text = File.ReadAllText(path);

            using (StringReader reader = new StringReader(text))
            {
                JsonParser parser = new JsonParser(reader, false);
                parser.MaximumDepth = 10;
                JsonObject fo = parser.ParseObject();

                if (fo.ContainsKey("local_path"))
                {
                    r.LocalPath = fo["local_path"].ToString();
                }

                r.IsPathAbsolute = false;
                bool val;
                if (fo.ContainsKey("is_path_absolute") && (Boolean.TryParse(fo["is_path_absolute"].ToString(), out val)))                
                {
                    r.IsPathAbsolute = val;
                }
            }

            return r;
        }

        /// <summary>
        /// Reads a file in json format and returns the  local path 
        /// </summary>
        /// <param name="path">file path</param>
        /// <returns></returns>
        public static string GetLocalPathFromJSONFile(string path)
        {
            return GetRepositoryFromJSONFile(path).LocalPath;
        }

        /// <summary>
        /// Get the file contents
        /// </summary>
        /// <param name="filePath">Filename</param>
        /// <returns></returns>
        public static byte[] GetFile(string filePath)
        {
            byte[] bytes;

            // New file opening 
            FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read);

            try
            {
                int len = (int)fs.Length;

                bytes = new byte[len];

                int rc;
                int currentLength = 0;

                while ((rc = fs.Read(bytes, currentLength, len - currentLength)) > 0)
                {
                    currentLength += rc;
                }
            }
            finally
            {
                fs.Close();
            }

            return bytes;
        }

        /// <summary>
        /// Creates the folders and sub folders in RepositoryPath
        /// </summary>
        /// <param name="repositoryPath">Repository Path</param>
        /// <returns>Id of the last created folder</returns>
        public static int CreatePathInRep(string repositoryPath, int parentFolderId)
        {
            if (repositoryPath == "")
                return parentFolderId;

            string[] foldersToCreate = repositoryPath.Split(new char[] { '\\' });
            
            foreach (string folderName in foldersToCreate)
            {
                parentFolderId = CreateFolder(folderName, parentFolderId);
            }

            return parentFolderId;
        }

        public static int CreatePathInRep(string repositoryPath)
        {
            string[] foldersToCreate = repositoryPath.Split(new char[] {'\\'});
            int folderId = -1;

            // Gets root folder id
            folderId = GetRootFolderId();

            foreach (string folderName in foldersToCreate)
            {
                folderId = CreateFolder(folderName, folderId);
            }

            return folderId;
        }

        /// <summary>
        /// Gets the root folder id of Spira
        /// </summary>
        /// <returns></returns>
        private static int GetRootFolderId()
        {
            RemoteDocumentFolder[] folders = null;

            try
            {
                folders = SpiraHelper.SpiraService.Document_RetrieveFolders(); 
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resource.SQMErrorFoldersRetrieve, applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                log.Debug(Resource.SQMErrorFoldersRetrieve, ex);
            }

            // If is there no folder then return -1
            if (folders == null || folders.Length == 0)
            {
                return -1;
            }

            return folders[0].ProjectAttachmentFolderId.Value;
        }

        /// <summary>
        /// Creates the folder if does not exist
        /// </summary>
        /// <param name="folderName"></param>
        /// <param name="parentFolderId"></param>
        /// <returns></returns>
        public static int CreateFolder(string folderName, int parentFolderId)
        {
            // Retrieved folders            
            RemoteDocumentFolder[] folders = null;

            try
            {
                folders = SpiraHelper.SpiraService.Document_RetrieveFolders();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resource.SQMErrorFoldersRetrieve, applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                log.Debug(Resource.SQMErrorFoldersRetrieve,ex);
                return -1;
            }

            // If a folder exists with the folder name specified then return it folderId
            foreach (RemoteDocumentFolder f in folders)
            {
                if (f.Name == folderName)
                {
                    if (f.ParentProjectAttachmentFolderId != null)
                    {
                        if (f.ParentProjectAttachmentFolderId == parentFolderId)
                        {
                            return (int)f.ProjectAttachmentFolderId;
                        }
                    }
                }
            }

            // Has to create the new folder
            RemoteDocumentFolder newFolder = new RemoteDocumentFolder();

            newFolder.Name = folderName;
            newFolder.ParentProjectAttachmentFolderId = parentFolderId;
            newFolder.ParentProjectAttachmentFolderIdSpecified = true;

            try
            {                
                // Added
                newFolder = SpiraHelper.SpiraService.Document_AddFolder(newFolder);                
            }
            catch (Exception ex)
            {              
                MessageBox.Show(Resource.SQMErrorDocumentFolderAdd, applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                log.Debug(Resource.SQMErrorDocumentFolderAdd,ex);               
                return -1;
            }

            return newFolder.ProjectAttachmentFolderId.Value;
        }
        #region Upload files to Spira

        public delegate bool ProgressUpdateTick(string message);

        public static event ProgressUpdateTick OnProgressUpdateTick;

        /// <summary>
        /// Uploads a sigle file to a folder
        /// </summary>
        /// <param name="file"></param>
        /// <param name="folderId"></param>
        public static void UploadFileToFolder(string file, int folderId)
        {
            FileInfo fi = new FileInfo(file);

            if (!fi.Exists)
            {
                return;
            }

            RemoteDocument documentUploaded = CheckIfFileExistsInFolder(fi.Name, folderId);
            
            byte[] fileContent = RepositoryHelper.GetFile(fi.FullName);
                    
            if (OnProgressUpdateTick != null)
                OnProgressUpdateTick(fi.Name);

            if (documentUploaded != null)
            { 
                // If document with the same name already exists updates it with a new version with the new file               
                RemoteDocumentVersion remoteDocumentVersion = new RemoteDocumentVersion();
                remoteDocumentVersion.AttachmentId = documentUploaded.AttachmentId.Value;
                remoteDocumentVersion.AttachmentIdSpecified = true;
                remoteDocumentVersion.UploadDate = DateTime.UtcNow;
                remoteDocumentVersion.UploadDateSpecified = true;
                remoteDocumentVersion.Size = fileContent.Length;
                remoteDocumentVersion.SizeSpecified = true;
                remoteDocumentVersion.FilenameOrUrl = documentUploaded.FilenameOrUrl;
                double version;
                if (documentUploaded.CurrentVersion == "")
                {
                    remoteDocumentVersion.VersionNumber = "1";
                }
                else
                {
                    version = 0;
                    double.TryParse(documentUploaded.CurrentVersion, NumberStyles.Float, CultureInfo.InvariantCulture, out version);
                    remoteDocumentVersion.VersionNumber = "" + (version + 1);
                }
                
                try
                {
                    // Added
                    remoteDocumentVersion = SpiraHelper.SpiraService.Document_AddFileVersion(remoteDocumentVersion, fileContent, true, true);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(Resource.SQMErrorFileAdd, applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    log.Debug(Resource.SQMErrorFileAdd,ex); 
                }
            }
            else
            {
                // Creates the document
                documentUploaded = new RemoteDocument();
                documentUploaded.AttachmentTypeIdSpecified = true;
                documentUploaded.AttachmentTypeId = 1;
                documentUploaded.FilenameOrUrl = fi.Name;
                documentUploaded.ProjectAttachmentFolderId = folderId;
                documentUploaded.ProjectAttachmentFolderIdSpecified = true;

                try
                {
                    documentUploaded = SpiraHelper.SpiraService.Document_AddFile(documentUploaded, fileContent);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(Resource.SQMErrorFileAdd, applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    log.Debug(Resource.SQMErrorFileAdd, ex);
                }
            }  
        }

        /// <summary>
        ///Lists all files in folder
        /// </summary>
        /// <param name="folderId"></param>
        /// <returns></returns>
        public static List<RemoteDocument> ListFilesInFolder(int folderId)
        {
            List<RemoteDocument> filesInFolder = new List<RemoteDocument>();

            // Default sort
            RemoteSort sort = new RemoteSort();

            // Default filter

            RemoteFilter filter = new RemoteFilter();

            // Retrieve targeted documents.
            RemoteDocument[] rdocs;
            try
            {
                rdocs = SpiraHelper.SpiraService.Document_RetrieveForFolder(folderId, true, new RemoteFilter[1] { filter }, sort, 1, true, 19999, true);

            }
            catch (Exception ex)
            {
                MessageBox.Show(Resource.SQMErrorDocumentsRetrieve, applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                log.Debug(Resource.SQMErrorDocumentsRetrieve, ex);
                return filesInFolder;
            }

            filesInFolder.AddRange(rdocs);

            return filesInFolder;
        }             

        /// <summary>
        /// Checks if the file exists in folder returns it, otherwise returns null
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="folderId"></param>
        /// <returns></returns>
        private static RemoteDocument CheckIfFileExistsInFolder(string fileName, int folderId)
        {
            List<RemoteDocument> filesInFolder = ListFilesInFolder(folderId);

            foreach (RemoteDocument file in filesInFolder)
            {
                if (file.FilenameOrUrl == fileName)
                {
                    return file;
                }
            }

            return null;
        }
        #endregion

        /// <summary>
        /// Create a file named "Repository.json" containing the local path 
        /// and whether the path is absolute
        /// </summary>
        /// <param name="localPath"></param>
        /// <param name="isPathAbsolute"></param>
        /// <returns></returns>
        public static string CreateJSONFile(string localPath, bool isPathAbsolute)
        {
            // File path                        
            string file = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\" + "Repository.json";
            
            // The main object
            JsonObject jo = new JsonObject();
            
            jo.Add("local_path", localPath);

            jo.Add("is_path_absolute", isPathAbsolute);

            // Json writer
            JsonWriter writer = new JsonWriter();
            jo.Write(writer);

            // Write the json string to file
                       
            File.WriteAllText(file, writer.ToString());            

            return file;
        }

        /// <summary>
        /// Save a list of the files in folder and teir last modified date in JSON format
        /// </summary>
        /// <param name="path"></param>
        /// <param name="files"></param>
        public static bool SaveEntriesJSON(string path, List<string> files, int projectId)
        {           
            // The main object
            JsonObject jo = new JsonObject();

            jo.Add("files", GetEntries(files));
            jo.Add("projectId", projectId);
            // Json writer
            JsonWriter writer = new JsonWriter();
            jo.Write(writer);

            // Write the json string to file
            try
            {
                File.WriteAllText(path, writer.ToString());
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Save a list of the files in folder and teir last modified date in JSON format
        /// </summary>
        /// <param name="path"></param>
        /// <param name="files"></param>
        public static bool SaveEntriesJSON(string path, List<FileVersion> files, int projectId)
        {
            // The main object
            JsonObject jo = new JsonObject();

            jo.Add("files", GetEntries(files));
            jo.Add("projectId", projectId);
            // Json writer
            JsonWriter writer = new JsonWriter();
            jo.Write(writer);

            // Write the json string to file
            try
            {
                File.WriteAllText(path, writer.ToString());
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Json Array containing the files list names and its last modified date
        /// </summary>
        /// <param name="files"></param>
        /// <returns></returns>
        public static JsonArray GetEntries(List<string> files)
        {
            // Loading files array
            JsonArray files_array = new JsonArray();

            JsonObject file;
            foreach (string s in files)
            {
                file = new JsonObject();
                file.Add("fileName", s);
                file.Add("fileLastModifiedDate", File.GetLastWriteTimeUtc(s).ToString());
                files_array.Add(file);
            }

            return files_array;
        }


        public static JsonArray GetEntries(List<FileVersion> files)
        {
            // Loading files array
            JsonArray files_array = new JsonArray();

            JsonObject file;
          
            foreach (FileVersion f in files)
            {
                file = new JsonObject();
                if (!f.fileName.Contains("Entries.json"))
                {
                    file.Add("fileName", f.fileName);
                    file.Add("fileLastModifiedDate", File.GetLastWriteTime(f.fileName).AddSeconds(2).ToString());
                    file.Add("fileVersion", f.version);
                    files_array.Add(file);

                }
            }

            return files_array;
        }

        public static List<FileVersion> ReadEntriesJSON(string path)
        {           
            List<FileVersion> files = new List<FileVersion>();

            // File not there 
            if (!File.Exists(path))
            {
                return files;
            }

            string text = File.ReadAllText(path);

            using (StringReader reader = new StringReader(text))
            {
                JsonParser parser = new JsonParser(reader, false);
                parser.MaximumDepth = 10;
                JsonObject fo = parser.ParseObject();

                JsonArray files_array = (JsonArray)fo["files"];

                FileVersion fileVersion;
                foreach(JsonObject file in files_array)
                {
                    fileVersion = new FileVersion();
                    fileVersion.fileName = file["fileName"].ToString();
                    fileVersion.lastModifiedDate = DateTime.Parse(file["fileLastModifiedDate"].ToString());

                    if (file.ContainsKey("fileVersion"))
                    {
                        double.TryParse("" + file["fileVersion"], NumberStyles.Float, CultureInfo.InvariantCulture, out fileVersion.version);
                    }

                    files.Add(fileVersion);
                }
            }

            return files;
        }

        /// <summary>
        /// Creates all sub folders and paths of path from folder specified
        /// </summary>
        /// <param name="path"></param>
        /// <param name="folderId"></param>
        /// <returns></returns>
        public static int CreateSubDirs(string path, int folderId, List<string> filesToUpload, bool isRoot)
        {
            // Splits the folder names from root to the destination folder
            string[] SplittedString = path.Split(new char[] { Path.DirectorySeparatorChar });


            string folderName = string.Empty;
                       
            if (SplittedString.Length > 0)
            {
                folderName = SplittedString[SplittedString.Length - 1];
            }

            // Gets or create the folder from RepositoryPath in spira
            if (!isRoot)
            {
                folderId = CreateFolder(folderName, folderId);
            }

            if (filesToUpload.Count <= 0)
                return folderId;

            // Upload all the files containing in the folder
            // FilesPath contains the full path of each file
            string[] filesPath = Directory.GetFiles(path);
            FileInfo fi;

            foreach (string s in filesPath)
            {
                fi = new FileInfo(s);
                if ((fi.Attributes & FileAttributes.Hidden) != FileAttributes.Hidden)
                {
                    if (filesToUpload != null && filesToUpload.Count > 0)
                    {
                        if (filesToUpload.Contains(s))
                        {
                            if (OnProgressUpdateTick != null)
                                OnProgressUpdateTick(s);

                            UploadFileToFolder(s, folderId);

                            filesToUpload.Remove(s);
                        }
                    }
                    
                }
            }

            // Creates folder and uploads the content for sub folders
            string[] sub_dirs = Directory.GetDirectories(path);

            foreach (string s in sub_dirs)
            {
                FileInfo di = new FileInfo(s); 
                if ((di.Attributes & FileAttributes.Hidden) != FileAttributes.Hidden)
                {
                    CreateSubDirs(s, folderId, filesToUpload, false);
                }
            }

            return folderId;

        }

        public static string GetEntriesJsonPath(RepositoryFolder r)
        {
            if (r.IsPathAbsolute)
            {
                return r.LocalPath + Path.DirectorySeparatorChar + "Entries.json";
            }
            else
            {
                return GetPathFromRepository(r) + Path.DirectorySeparatorChar + r.SpiraFolder.Name + Path.DirectorySeparatorChar + "Entries.json";
            }
         }

        /// <summary>
        /// Checks if path is in repository folder
        /// </summary>
        /// <param name="folderPath"></param>
        public static DirectoryInfo CheckIfFolderInRepository(string folderPath)
        {
            if (!Directory.Exists(folderPath))
            {
                folderPath = Path.GetDirectoryName(folderPath);
            }

            List<string> files = new List<string>(Directory.GetFiles(folderPath));
            foreach (string file in files)
            {
                if (file.Contains("Repository.json"))
                {
                    DirectoryInfo di = new DirectoryInfo(folderPath);
                    return di;
                }
            }
            DirectoryInfo directory = new DirectoryInfo(folderPath);
            if (directory.Parent != null)
                return CheckIfFolderInRepository(directory.Parent.FullName);

            return null;
        }

        /// <summary>
        /// Returns a list of all files in local path
        /// </summary>
        /// <param name="localPath"></param>
        /// <returns></returns>
        public static List<string> GetLocalFiles(string localPath)
        {
            // Local file entries
            string[] localFileNames = Directory.GetFiles(localPath, "*", SearchOption.TopDirectoryOnly);
            
            // the list we will return
            List<string> localFiles = new List<string>();          
                
            FileInfo fi;
            
            // Local path files
            foreach (string fileName in localFileNames)
            {                                
                fi = new FileInfo(fileName);
                if (fi.Name != "Entries.json")
                {
                    if ((fi.Attributes & FileAttributes.Hidden) != FileAttributes.Hidden)
                    {
                        localFiles.Add(fileName);
                    }
                }
            }
            
            // Recursivity
            List<string> dirNames = new List<string>(Directory.GetDirectories(localPath, "*", SearchOption.TopDirectoryOnly));

            FileInfo di;
            foreach (string dirName in dirNames)
            {          
                di = new FileInfo(dirName);
                if ((di.Attributes & FileAttributes.Hidden) != FileAttributes.Hidden)
                {
                    localFiles.AddRange(GetLocalFiles(dirName));
                }
            }

            return localFiles; 
        }
    }
}
