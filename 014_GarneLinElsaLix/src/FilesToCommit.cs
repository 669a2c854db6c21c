/*
 * Shows a dialog that lists files to sync between a local copy, a server and a list of recorded
 * entries, and collects the user's picks. The constructor keeps the three lists and works out two
 * sets. Files to download are server files that are newer than their entry or have no entry. Files
 * to upload are local files changed since their entry or with no entry. AddFilesToGrid shows both
 * sets in one grid, and a file that is in both gets an Upload/Download drop-down. Apply recomputes
 * both sets, drops files whose extension is excluded, and refills the grid. OK fills FilesToUpload
 * and FilesToDownload with the checked rows before closing with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using GarneLin.Branding;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using log4net;
using System.Reflection;

namespace GarneLin.ElsaLix {
    public partial class FilesToCommit : Form {

        private static ILog log =
            LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        
        /// <summary>
        /// These are indexes into the band's Columns collection, in the order the designer adds
        /// them. They are not display positions: Action is index 3 but shows as the third column.
        /// </summary>
        private static int SELECTED_COLUMN = 0;
        private static int FILE_NAME_COLUMN = 1;
        private static int PATH_COLUMN = 2;
        private static int ACTION_COLUMN = 3;
        private List<string> filesToUpload;
        private List<string> filesToDownload;
        private List<FileVersion> _serverFiles;
        private List<FileVersion> _localFiles;
        private List<FileVersion> _filesFromJson;

        /// <summary>
        /// Created on first use and filled only by the OK handler, so the caller should read it
        /// after the dialog returns OK.
        /// </summary>
        public List<string> FilesToUpload {
            get {
                if (filesToUpload == null) {
                    filesToUpload = new List<string>();
                }

                return filesToUpload;
            }
        }

        public List<string> FilesToDownload {
            get {
                if (filesToDownload == null) {
                    filesToDownload = new List<string>();
                }

                return filesToDownload;
            }
        }


        private void LoadBrandedResources() {
            // Set Application Icon
            Image image = Brand.I("RepositoryLoad.ico");
            // When this returns null, the icon that InitializeComponent loaded from resources
            // stays.
            if (image != null)
            {
                Bitmap icon = new Bitmap(image);
                IntPtr Hicon = icon.GetHicon();
                this.Icon = Icon.FromHandle(Hicon);
            }
        }

        public FilesToCommit(List<FileVersion> localFiles, List<FileVersion> serverFiles, List<FileVersion> filesFromJson) {
            InitializeComponent();


            // Set the cells to behave in a Boolean fashion (1 click editing).
            ultraGridFilesLocal.DisplayLayout.Bands[0].Columns[SELECTED_COLUMN].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;

            // The lists are kept because Apply recomputes both sets from them rather than from
            // what the grid shows.
            this._serverFiles = serverFiles;
            this._localFiles = localFiles;
            this._filesFromJson = filesFromJson;

            List<FileVersion> toDownload = GetFilesToDownload(serverFiles, filesFromJson);
            List<FileVersion> toUpload = GetFilesToUpload(localFiles, filesFromJson, serverFiles);

            // The first fill applies no extension filter. Upload rows with an excluded extension
            // still appear, only unchecked, and download rows are always checked.
            AddFilesToGrid(toDownload, toUpload);
        }

        private void AddFilesToGrid(List<FileVersion> filesToDownload, List<FileVersion> filesToUpload) {
            //Clear the existing grid before repopulating it
            while (ultraGridFilesLocal.Rows.Count > 0) {
                // Always deletes index 0 because the collection shrinks after each delete. Passing
                // false deletes without a confirmation prompt.
                ultraGridFilesLocal.Rows[0].Delete(false);
            }

            UltraGridRow row;

            // Upload rows are added first so the download loop below can find files that appear in
            // both sets.
            foreach (FileVersion fv in filesToUpload) {
                row = ultraGridFilesLocal.DisplayLayout.Bands[0].AddNew();

                if (IsFileExtensionAllowed(fv.fileName)) {
                    // Selected holds the text "True" or "False", and the OK handler compares its
                    // ToString() with "True".
                    row.Cells[SELECTED_COLUMN].Value = "True";
                }
                else {
                    row.Cells[SELECTED_COLUMN].Value = "False";
                }
                // fileName must contain a path separator. Without one, LastIndexOf gives -1 and the
                // Path substring below throws. Example: "src\a\b.txt" gives name "b.txt" and path
                // "src\a".
                row.Cells[FILE_NAME_COLUMN].Value = fv.fileName.Substring(fv.fileName.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1);
                row.Cells[PATH_COLUMN].Value = fv.fileName.Substring(0, fv.fileName.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
                row.Cells[ACTION_COLUMN].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.URL;
                row.Cells[ACTION_COLUMN].Value = "Upload";
                row.Tag = fv;
            }

                // One ValueList is shared by every row that is in both sets.
                ValueList valueList = new ValueList();
                valueList.ValueListItems.Add("Download");
                valueList.ValueListItems.Add("Upload");
                foreach (FileVersion file in filesToDownload) {
                    UltraGridRow match = GetRowByFileVersion(file);
                    //If the file is also listed for upload, let the user choose the action
                    if (match != null) {
                        // The cell keeps its "Upload" value until the user picks another item, so
                        // a conflict counts as an upload by default.
                        match.Cells[ACTION_COLUMN].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                        match.Cells[ACTION_COLUMN].ValueList = valueList;
                        match.Cells[ACTION_COLUMN].Appearance.BackColor = Color.Firebrick;
                        match.Cells[ACTION_COLUMN].Appearance.BackColorAlpha = Alpha.Opaque;
                        match.Cells[ACTION_COLUMN].Appearance.AlphaLevel = 100;
                    }
                    else {
                        //add a new line
                        row = ultraGridFilesLocal.DisplayLayout.Bands[0].AddNew();
                         // Download-only rows are checked whatever their extension, because only
                         // Apply filters downloads.
                         row.Cells[SELECTED_COLUMN].Value = "True";
                        row.Cells[FILE_NAME_COLUMN].Value = file.fileName.Substring(file.fileName.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1);
                        row.Cells[PATH_COLUMN].Value = file.fileName.Substring(0, file.fileName.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
                        row.Cells[ACTION_COLUMN].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.URL;
                        row.Cells[ACTION_COLUMN].Value = "Download";
                        row.Tag = file;
                    }
                }
        }

        /// <summary>
        /// Matches the exact, case-sensitive fileName against each row's Tag and returns the first
        /// hit, or null when no row matches.
        /// </summary>
        private UltraGridRow GetRowByFileVersion(FileVersion fv) {
            FileVersion fromRow;
            foreach (UltraGridRow row in ultraGridFilesLocal.Rows) {
                if (row.Tag is FileVersion) {
                    fromRow = row.Tag as FileVersion;
                    if (fv.fileName == fromRow.fileName) {
                        return row;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Rebuilds the full name by joining Path and File Name, for example "src\a" + "\" +
        /// "b.txt" gives "src\a\b.txt". Checked rows with any other action text are skipped.
        /// </summary>
        private void ultraButtonOK_Click(object sender, EventArgs e) {
            foreach (UltraGridRow row in ultraGridFilesLocal.Rows) {
                if (row.Cells[SELECTED_COLUMN].Value.ToString() == "True") {
                    if (row.Cells[ACTION_COLUMN].Value.ToString() == "Download") {
                        FilesToDownload.Add(row.Cells[PATH_COLUMN].Value + System.IO.Path.DirectorySeparatorChar.ToString() + row.Cells[FILE_NAME_COLUMN].Value);
                    } else if (row.Cells[ACTION_COLUMN].Value.ToString() == "Upload") {
                        FilesToUpload.Add(row.Cells[PATH_COLUMN].Value + System.IO.Path.DirectorySeparatorChar.ToString() + row.Cells[FILE_NAME_COLUMN].Value);
                    }
                }
            }
            // Setting DialogResult before Close lets ShowDialog return OK. The Cancel button
            // returns Cancel through its designer setting.
            DialogResult  = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Returns the server files that are missing from the entries
        /// or have a higher version than the matching entry
        /// </summary>
        /// <param name="serverFiles"></param>
        /// <param name="entries"></param>
        /// <returns></returns>
        private List<FileVersion> GetFilesToDownload(List<FileVersion> serverFiles, List<FileVersion> entries) {
            // Example: server version 5 against entry version 4 is added, 4 against 4 is skipped,
            // and a server file with no entry is always added.
            List<FileVersion> filesToDownload = new List<FileVersion>();
            FileVersion localVersion;
            foreach (FileVersion serverVersion in serverFiles) {
                localVersion = GetFileVersion(entries, serverVersion.fileName);
                if (localVersion != null)
                {
                    if (serverVersion.version > localVersion.version)
                    {
                        filesToDownload.Add(serverVersion);
                    }
                } else {
                    filesToDownload.Add(serverVersion);
                }
            }

            return filesToDownload;
        }

        /// <summary>
        /// A local file is added when its lastModifiedDate is later than its entry's date, or when
        /// it has no entry.
        /// </summary>
        private List<FileVersion> GetFilesToUpload(List<FileVersion> localFiles, List<FileVersion> entries, List<FileVersion> serverFiles) {
            List<FileVersion> filesToUpload = new List<FileVersion>();
            FileVersion entryVersion;
            foreach (FileVersion localVersion in localFiles) {
                entryVersion = GetFileVersion(entries, localVersion.fileName);
                if (entryVersion != null) {
                    if (localVersion.lastModifiedDate > entryVersion.lastModifiedDate) {
                        filesToUpload.Add(localVersion);
                    }
                } else {
                    filesToUpload.Add(localVersion);
                }
            }


            // Add all new files in -jsvc.json to prompt with checkin
            foreach(FileVersion fv in entries) {
                // Entries missing from the server are added too, using the entry object itself.
                // The second check keeps a file that was already added from the local list from
                // appearing twice.
                if(GetFileVersion(serverFiles, fv.fileName) == null && GetFileVersion(filesToUpload, fv.fileName) == null) {
                    filesToUpload.Add(fv);
                }
            }

            return filesToUpload;
        }

        /// <summary>
        /// Does a linear search with exact, case-sensitive comparison and returns the first match,
        /// or null when there is none.
        /// </summary>
        private FileVersion GetFileVersion(List<FileVersion> files, string fileName) {
            foreach (FileVersion fv in files) {
                if (fv.fileName == fileName) {
                    return fv;
                }
            }

            return null;
        }

        /// <summary>
        /// The grid is rebuilt from the stored lists, so checkbox changes and action choices the
        /// user made earlier are lost.
        /// </summary>
        private void ultraButtonApplyFilter_Click(object sender, EventArgs e) {
            log.Debug("Filtering files to upload/download");

            List<FileVersion> filesToDownload = GetFilesToDownload(_serverFiles, _filesFromJson);
            List<FileVersion> filesToUpload = GetFilesToUpload(_localFiles, _filesFromJson, _serverFiles);

            filesToDownload = FilterByExtension(filesToDownload);
            filesToUpload = FilterByExtension(filesToUpload);

            AddFilesToGrid(filesToDownload, filesToUpload);
        }

        private bool IsFileExtensionAllowed(string fileName) {
            List<string> forbiddenTypes = new List<string>();
             // Reads the text box on every call. With "tap, trp, log" the list becomes ".TAP",
             // ".TRP", ".LOG", because spaces and dots are trimmed from each item and the text is
             // uppercased.
             String[] forbiddenExt = ultraTextEditorExtensions.Text.ToUpper().Split(',');

           
            foreach(string s in forbiddenExt) {
                forbiddenTypes.Add(String.Format("{0}{1}", ".", s.Trim(new Char[] { ' ', '.' })));
            }

            // GetExtension includes the dot, so "a\b.Log" gives ".LOG" and is excluded. A file
            // with no extension gives "", which never equals a "."-prefixed entry, so it is always
            // allowed.
            String ext = System.IO.Path.GetExtension(fileName);
            return !forbiddenTypes.Contains(ext.ToUpper());
        }

        /// <summary>
        /// Keeps the order of the source list and returns a new list, leaving the source unchanged.
        /// </summary>
        private List<FileVersion> FilterByExtension(List<FileVersion> source) {
            List<FileVersion> filteredList = new List<FileVersion>();
            foreach (FileVersion fv in source) {
                if (IsFileExtensionAllowed(fv.fileName)) {
                    filteredList.Add(fv);
                }
            }
            return filteredList;
        }

        private void FilesToCommit_Load(object sender, EventArgs e) {
            // Runs on Load, after InitializeComponent has already set the resource icon, so a
            // non-null image replaces it.
            LoadBrandedResources();
        }

    }
}
