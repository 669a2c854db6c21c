/*
 * Shows a two-tab dialog that collects find or replace settings and passes them to a
 * FindReplaceInFiles worker. Each tab's change handlers copy control state into private fields,
 * and the Find and Replace click handlers read those fields rather than the controls. A click
 * handler raises a start event, runs the worker over either the caller-filled PathList or a
 * directory, saves every combo's items through SaveHistory, raises an end event and closes. The
 * constructor reloads those items through LoadHistory, keyed by control name, from
 * semicolon-separated text files under the application data path.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace FindInFiles
{
    /// <summary>
    /// Raised by the Find click before the search runs, with the text being searched for.
    /// </summary>
    public delegate void OnSearchStart(string text);
    /// <summary>
    /// Raised by the Find click after the search and the history save, just before the dialog
    /// closes.
    /// </summary>
    public delegate void OnSearchEnd();
    /// <summary>
    /// Raised by the Replace click after confirmation and before the replace runs, with both the
    /// search and the replacement text.
    /// </summary>
    public delegate void OnReplaceStart(string searchText, string replaceText);
    /// <summary>
    /// Raised by the Replace click after the replace and the history save, just before the dialog
    /// closes.
    /// </summary>
    public delegate void OnReplaceEnd();

    public partial class Find_and_Replace : Form
    {
        #region members

        /// <summary>
        /// The find* and replace* fields mirror the controls of the Find tab and the Replace tab
        /// respectively; they are seeded in the constructor and kept current by the change handlers
        /// below.
        /// </summary>
        string findSearchText;
        string replaceSearchText;
        string replaceText;
        string findDirPath;
        string replaceDirPath;
        /// <summary>
        /// Ordinal when Match case is checked, OrdinalIgnoreCase otherwise.
        /// </summary>
        StringComparison findSearchType;
        StringComparison replaceSearchType;
        bool findIsWholeWord;
        bool replaceIsWholeWord;
        /// <summary>
        /// The inverse of the Include sub-folders check box: true means only the chosen directory
        /// itself is searched.
        /// </summary>
        bool findIsOnlyTopDir;
        bool replaceIsOnlyTopDir;
        /// <summary>
        /// When true the worker runs over pathList and the directory and file-type settings are not
        /// used.
        /// </summary>
        bool findIsTestFiles;
        bool replaceIsTestFiles;
        /// <summary>
        /// Working directory at construction; it is the default and fallback text of both directory
        /// combos and is left out of their saved history.
        /// </summary>
        string currentDirPath;
        /// <summary>
        /// Created once in the constructor and used for every find and replace this dialog runs.
        /// </summary>
        FindReplaceInFiles findInFiles;
        /// <summary>
        /// Filled by the caller through PathList; it is the file set used when the Test files box
        /// is checked.
        /// </summary>
        List<string> pathList = new List<string>();

        #endregion members

        /// <summary>
        /// Exposes the worker instance so the caller can reach it, for example from the start and
        /// end events.
        /// </summary>
        public FindReplaceInFiles Finder
        {
            get { return findInFiles; }
        }

        /// <summary>
        /// Returns the same list instance, so a caller adds paths to it directly before showing the
        /// dialog.
        /// </summary>
        public List<string> PathList
        {
            get { return pathList; }
        }

        #region events
        public event OnSearchStart SearchStart;
        public event OnSearchEnd SearchEnd;
        public event OnReplaceStart ReplaceStart;
        public event OnReplaceEnd ReplaceEnd;
        #endregion events

        #region Constructors

        /// <summary>
        /// Controls must exist before anything is read from them, so InitializeComponent runs
        /// first; the fields are then seeded from the designer defaults, and history is loaded
        /// after that.
        /// </summary>
        public Find_and_Replace()
        {
            InitializeComponent();

            currentDirPath = Environment.CurrentDirectory;

            // Both directory combos start on the working directory, which is also added as an item
            // so it appears in the drop-down; SaveHistory skips it so it is not written twice.
            ultraComboEditorDirectoryPath.Text = currentDirPath;
            ultraComboEditorReplaceTabDirectoryPath.Text = currentDirPath;
            ultraComboEditorDirectoryPath.Items.Add(currentDirPath);
            ultraComboEditorReplaceTabDirectoryPath.Items.Add(currentDirPath);

            findSearchText = ultraComboEditorFindWhat.Text;
            findDirPath = ultraComboEditorDirectoryPath.Text;
            findSearchType = ultraCheckEditorMatchCase.Checked ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            findIsWholeWord = ultraCheckEditorMatchWholeWord.Checked == true;
            // Include sub-folders starts unchecked, so this starts true; Test files starts
            // checked, so findIsTestFiles starts true.
            findIsOnlyTopDir = ultraCheckEditorSubFolder.Checked == false;
            findIsTestFiles = ultraCheckEditorTestFiles.Checked == true;
  
            replaceSearchText = ultraComboEditorReplaceTabFindWhat.Text;
            replaceText = ultraComboEditorReplaceWith.Text;
            replaceDirPath = ultraComboEditorReplaceTabDirectoryPath.Text;
            replaceSearchType = ultraCheckEditorReplaceTabMatchCase.Checked ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            replaceIsWholeWord = ultraCheckEditorReplaceTabMatchWholeWord.Checked == true;
            replaceIsOnlyTopDir = ultraCheckEditorReplaceTabSubFolder.Checked == false;
            replaceIsTestFiles = ultraCheckEditorReplaceTabTestFiles.Checked == true;
            
            // Walks the tab's direct children and one level of group boxes, loading history for
            // each combo it finds by the combo's Name, which must match a case in LoadHistory.
            foreach (var control in ultraTabPageControlFindInFiles.Controls)
            {
                if (control is Infragistics.Win.UltraWinEditors.UltraComboEditor)
                {
                    LoadHistory(((Infragistics.Win.UltraWinEditors.UltraComboEditor)control).Name);
                    continue;
                }

                if (control is Infragistics.Win.Misc.UltraGroupBox)
                {
                    foreach (var childControl in ((Infragistics.Win.Misc.UltraGroupBox)control).Controls)
                    {
                        if (childControl is Infragistics.Win.UltraWinEditors.UltraComboEditor)
                        {
                            LoadHistory(((Infragistics.Win.UltraWinEditors.UltraComboEditor)childControl).Name);
                        }
                    }
                }
            }

            // Same walk for the Replace tab, which has the replacement combo in addition to the
            // find, directory and file-type combos.
            foreach (var control in ultraTabPageControlReplaceInFiles.Controls)
            {
                if (control is Infragistics.Win.UltraWinEditors.UltraComboEditor)
                {
                    LoadHistory(((Infragistics.Win.UltraWinEditors.UltraComboEditor)control).Name);
                    continue;
                }

                if (control is Infragistics.Win.Misc.UltraGroupBox)
                {
                    foreach (var childControl in ((Infragistics.Win.Misc.UltraGroupBox)control).Controls)
                    {
                        if (childControl is Infragistics.Win.UltraWinEditors.UltraComboEditor)
                        {
                            LoadHistory(((Infragistics.Win.UltraWinEditors.UltraComboEditor)childControl).Name);
                        }
                    }
                }
            }

            // Focus here runs before the form is visible; Find_and_Replace_Shown sets it again
            // once the form is shown.
            findInFiles = new FindReplaceInFiles();
            ultraComboEditorFindWhat.Focus();
        }

        #endregion //Constructors
        #region Methods

        /// <summary>
        /// Folder that holds the history text files; SaveHistory and LoadHistory both build
        /// "{folder}\{name}.txt" from it.
        /// </summary>
        public static string GetAppDataPath()
        {
            return GarneLin.MainForm.GetAppDataPath();
        }

        /// <summary>
        /// save ultracombo's data to a text file
        /// </summary>
        /// <param name="comboName"></param>
        public void SaveHistory(string comboName)
        {
            // The switch maps each combo name to its combo and history file name; SaveHistory and
            // LoadHistory use the same mapping, so a new combo needs a case in both.
            string path = GetAppDataPath();
            string filepath = "";
            string historyname = "";
            Infragistics.Win.UltraWinEditors.UltraComboEditor combotarget = new Infragistics.Win.UltraWinEditors.UltraComboEditor();

            switch (comboName)
            {
                case "ultraComboEditorFindWhat":
                    combotarget = ultraComboEditorFindWhat;
                    historyname = "PreviousSearches";
                    break;

                case "ultraComboEditorDirectoryPath":
                    combotarget = ultraComboEditorDirectoryPath;
                    historyname = "PreviousDirPaths";
                    break;

                case "ultraComboEditorFileTypes":
                    combotarget = ultraComboEditorFileTypes;
                    historyname = "PreviousFileTypes";
                    break;

                case "ultraComboEditorReplaceTabFindWhat":
                    combotarget = ultraComboEditorReplaceTabFindWhat;
                    historyname = "PreviousReplaceSearches";
                    break;

                case "ultraComboEditorReplaceWith":
                    combotarget = ultraComboEditorReplaceWith;
                    historyname = "PreviousReplaces";
                    break;

                case "ultraComboEditorReplaceTabDirectoryPath":
                    combotarget = ultraComboEditorReplaceTabDirectoryPath;
                    historyname = "PreviousReplaceDirPaths";
                    break;

                case "ultraComboEditorReplaceTabFileTypes":
                    combotarget = ultraComboEditorReplaceTabFileTypes;
                    historyname = "PreviousReplaceFileTypes";
                    break;
            }

            filepath = string.Format("{0}\\{1}.txt", path, historyname);
            string currentText = combotarget.Text;
            Infragistics.Win.ValueListItem itemToBeAdded = new Infragistics.Win.ValueListItem(currentText, currentText);
            bool bIsExist = false;

            // Duplicate check ignores case, so "Foo" is not added when "FOO" is already an item.
            foreach (Infragistics.Win.ValueListItem item in combotarget.Items)
            {
                if (item.DisplayText.ToUpper().Equals(currentText.ToUpper()))
                {
                    bIsExist = true;
                    break;
                }
            }

            // A new, non-blank current text goes first in the list, so the latest entry heads the
            // drop-down and the file.
            if (bIsExist == false && itemToBeAdded.DisplayText.Trim().Length > 0)
                combotarget.Items.Insert(0, itemToBeAdded);

            string sTemp = "";

            // Items are joined with ";" and the separator is added for every item after the first,
            // even when the item itself is skipped.
            for (int i = 0; i < combotarget.Items.Count; i++)
            {
                if (i > 0)
                    sTemp += ";";

                // For file-type combos the two designer items are skipped; with items "*.cs",
                // "*.*", "*.js" the file holds "*.cs;;", and LoadHistory drops the empty pieces.
                if (combotarget.Name == "ultraComboEditorFileTypes" || combotarget.Name == "ultraComboEditorReplaceTabFileTypes")
                {
                    // Items whose text equals one of the two designer items is not written. The
                    // designer adds "*.*" and "*.js" first, and those two already exist on every
                    // load.
                    if (combotarget.Items[i].DisplayText != "*.*"
                        && combotarget.Items[i].DisplayText != "*.js")
                    {
                        sTemp += combotarget.Items[i].DisplayText;
                    }

                    continue;
                }

                // Other combos omit the working directory; for a combo whose text holds ";", such
                // as "*.cs;*.js", the pieces come back as separate items on the next load.
                if (combotarget.Items[i].DisplayText != currentDirPath)
                {
                    sTemp += combotarget.Items[i].DisplayText;
                }
            }

            // The file is overwritten, not appended, so it always holds the combo's full item list
            // at save time.
            using (StreamWriter outfile = new StreamWriter(filepath, false))
            {
                outfile.Write(sTemp);
            }
        }

        /// <summary>
        /// load from text files
        /// </summary>
        /// <param name="comboName"></param>
        public void LoadHistory(string comboName)
        {
            // History for an unknown name cannot be loaded, and a combo with no file yet keeps its
            // designer items.
            string path = GetAppDataPath();
            string filepath = "";
            string historyname = "";
            Infragistics.Win.UltraWinEditors.UltraComboEditor combotarget = new Infragistics.Win.UltraWinEditors.UltraComboEditor();

            switch (comboName)
            {
                case "ultraComboEditorFindWhat":
                    combotarget = ultraComboEditorFindWhat;
                    historyname = "PreviousSearches";
                    break;

                case "ultraComboEditorDirectoryPath":
                    combotarget = ultraComboEditorDirectoryPath;
                    historyname = "PreviousDirPaths";
                    break;

                case "ultraComboEditorFileTypes":
                    combotarget = ultraComboEditorFileTypes;
                    historyname = "PreviousFileTypes";
                    break;

                case "ultraComboEditorReplaceTabFindWhat":
                    combotarget = ultraComboEditorReplaceTabFindWhat;
                    historyname = "PreviousReplaceSearches";
                    break;

                case "ultraComboEditorReplaceWith":
                    combotarget = ultraComboEditorReplaceWith;
                    historyname = "PreviousReplaces";
                    break;

                case "ultraComboEditorReplaceTabDirectoryPath":
                    combotarget = ultraComboEditorReplaceTabDirectoryPath;
                    historyname = "PreviousReplaceDirPaths";
                    break;

                case "ultraComboEditorReplaceTabFileTypes":
                    combotarget = ultraComboEditorReplaceTabFileTypes;
                    historyname = "PreviousReplaceFileTypes";
                    break;
            }

            filepath = string.Format("{0}\\{1}.txt", path, historyname);
            if (File.Exists(filepath) == false)
                return;

            string sTemp = File.ReadAllText(filepath);
            // Splits on ";" and skips blank pieces, which removes the empty slots SaveHistory
            // leaves where it skipped an item; items are appended after any already present, with
            // no duplicate check.
            string[] sSplit = sTemp.Split(';');

            foreach (string sEach in sSplit)
            {
                if (sEach.Trim().Length == 0)
                    continue;

                Infragistics.Win.ValueListItem itemToBeAdded = new Infragistics.Win.ValueListItem(sEach, sEach);
                combotarget.Items.Add(itemToBeAdded);
            }
        }

        #endregion //Methods
        #region Event Handlers

        /// <summary>
        /// Only an OK result changes the path; the new text then flows to findDirPath through the
        /// combo's ValueChanged handler.
        /// </summary>
        private void ultraButtonBrowse_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                ultraComboEditorDirectoryPath.Text = folderBrowserDialog.SelectedPath;
            }
        }

        /// <summary>
        /// Checking Test files disables the directory, browse and sub-folder controls because the
        /// search then uses pathList and ignores them.
        /// </summary>
        private void ultraCheckEditorTestFiles_CheckedChanged(object sender, EventArgs e)
        {
            if (ultraCheckEditorTestFiles.Checked == true)
            {
                ultraComboEditorDirectoryPath.Enabled = false;
                ultraButtonBrowse.Enabled = false;
                ultraCheckEditorSubFolder.Enabled = false;
                findIsTestFiles = true;
            }
            else
            {
                ultraComboEditorDirectoryPath.Enabled = true;
                ultraButtonBrowse.Enabled = true;
                ultraCheckEditorSubFolder.Enabled = true;
                findIsTestFiles = false;
            }
        }

        private void ultraCheckEditorMatchCase_CheckedChanged(object sender, EventArgs e)
        {
            findSearchType = ultraCheckEditorMatchCase.Checked == true ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
        }

        private void ultraCheckEditorMatchWholeWord_CheckedChanged(object sender, EventArgs e)
        {
            findIsWholeWord = ultraCheckEditorMatchWholeWord.Checked == true;
        }

        private void ultraCheckEditorSubFolder_CheckedChanged(object sender, EventArgs e)
        {
            findIsOnlyTopDir = ultraCheckEditorSubFolder.Checked == false;
        }

        /// <summary>
        /// Find is enabled exactly when there is search text; this does not look at the directory
        /// path.
        /// </summary>
        private void ultraComboEditorFindWhat_TextChanged(object sender, EventArgs e)
        {
            findSearchText = ultraComboEditorFindWhat.Text;
            ultraButtonFind.Enabled = findSearchText.Length == 0 ? false : true;
        }

        /// <summary>
        /// An empty directory disables Find only while there is search text; the path is stored
        /// whether or not the button state changes.
        /// </summary>
        private void ultraComboEditorDirectoryPath_ValueChanged(object sender, EventArgs e)
        {
            if (ultraComboEditorFindWhat.Text.Length != 0)
            {
                ultraButtonFind.Enabled = ultraComboEditorDirectoryPath.Text.Length == 0 ? false : true;
            }

            findDirPath = ultraComboEditorDirectoryPath.Text;
        }

        /// <summary>
        /// Tab 0 is Find In Files; Enter is routed to the button of the visible tab and focus moves
        /// to that tab's search combo.
        /// </summary>
        private void ultraTabControlFindReplace_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            if (e.Tab.Index == 0)
            {
                this.AcceptButton = ultraButtonFind;
                ultraComboEditorFindWhat.Focus();
            }

            else
            {
                this.AcceptButton = ultraButtonReplace;
                ultraComboEditorReplaceTabFindWhat.Focus();
            }
        }

        /// <summary>
        /// Leaving the directory combo empty refills it with the working directory.
        /// </summary>
        private void ultraComboEditorDirectoryPath_BeforeExitEditMode(object sender, Infragistics.Win.BeforeExitEditModeEventArgs e)
        {
            if (ultraComboEditorDirectoryPath.Text.Length == 0)
            {
                ultraComboEditorDirectoryPath.Text = currentDirPath;
            }
        }

        private void ultraButtonFind_Click(object sender, EventArgs e)
        {
            // Hidden, not closed, until the history is saved: closing disposes the combos it is read from.
            Hide();

            List<string> fileTypeList = new List<string>();

            if (SearchStart != null)
            {
                SearchStart(findSearchText);
            }

            // The file-type text is split on ";", so "*.cs;*.js" gives two patterns; empty text
            // passes an empty list.
            if (ultraComboEditorFileTypes.Text.Length != 0)
            {
                fileTypeList.AddRange(ultraComboEditorFileTypes.Text.Split(';'));
            }

            // Test files takes priority over the directory; with Test files unchecked and an empty
            // directory no search runs, but history is still saved and both events still fire.
            if (findIsTestFiles == true)
            {
                findInFiles.FindInFiles(pathList.ToArray(), findSearchText, findSearchType, findIsWholeWord);
            }
            else if (findDirPath.Length != 0)
            {
                findInFiles.FindInDirectory(findDirPath, findSearchText, fileTypeList, findSearchType, findIsWholeWord, findIsOnlyTopDir);
            }

            // save history
            foreach (var control in ultraTabPageControlFindInFiles.Controls)
            {
                if (control is Infragistics.Win.UltraWinEditors.UltraComboEditor)
                {
                    SaveHistory(((Infragistics.Win.UltraWinEditors.UltraComboEditor)control).Name);
                    continue;
                }

                if (control is Infragistics.Win.Misc.UltraGroupBox)
                {
                    foreach (var childControl in ((Infragistics.Win.Misc.UltraGroupBox)control).Controls)
                    {
                        if (childControl is Infragistics.Win.UltraWinEditors.UltraComboEditor)
                        {
                            SaveHistory(((Infragistics.Win.UltraWinEditors.UltraComboEditor)childControl).Name);
                        }
                    }
                }
            }

            if (SearchEnd != null)
            {
                SearchEnd();
            }
            Close();
        }

        /// <summary>
        /// Mirrors the Find tab's directory handler for the Replace tab.
        /// </summary>
        private void ultraComboEditorReplaceTabDirectoryPath_TextChanged(object sender, EventArgs e)
        {
            if (ultraComboEditorReplaceTabFindWhat.Text.Length != 0)
            {
                ultraButtonReplace.Enabled = ultraComboEditorReplaceTabDirectoryPath.Text.Length == 0 ? false : true;
            }

            replaceDirPath = ultraComboEditorReplaceTabDirectoryPath.Text;
        }

        /// <summary>
        /// Replace is enabled exactly when there is search text; an empty replacement is allowed.
        /// </summary>
        private void ultraComboEditorReplaceTabFindWhat_ValueChanged(object sender, EventArgs e)
        {
            replaceSearchText = ultraComboEditorReplaceTabFindWhat.Text;
            ultraButtonReplace.Enabled = replaceSearchText.Length == 0 ? false : true;
        }

        private void ultraComboEditorReplaceWith_ValueChanged(object sender, EventArgs e)
        {
            replaceText = ultraComboEditorReplaceWith.Text;
        }

        private void ultraButtonReplaceTabBrowse_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                ultraComboEditorReplaceTabDirectoryPath.Text = folderBrowserDialog.SelectedPath;
            }
        }

        private void ultraCheckEditorReplaceTabSubFolder_CheckedChanged(object sender, EventArgs e)
        {
            replaceIsOnlyTopDir = ultraCheckEditorReplaceTabSubFolder.Checked == false;
        }

        /// <summary>
        /// Same enable and disable pattern as the Find tab's Test files box.
        /// </summary>
        private void ultraCheckEditorReplaceTabTestFiles_CheckedChanged(object sender, EventArgs e)
        {
            if (ultraCheckEditorReplaceTabTestFiles.Checked == true)
            {
                ultraComboEditorReplaceTabDirectoryPath.Enabled = false;
                ultraButtonReplaceTabBrowse.Enabled = false;
                ultraCheckEditorReplaceTabSubFolder.Enabled = false;
                replaceIsTestFiles = true;
            }
            else
            {
                ultraComboEditorReplaceTabDirectoryPath.Enabled = true;
                ultraButtonReplaceTabBrowse.Enabled = true;
                ultraCheckEditorReplaceTabSubFolder.Enabled = true;
                replaceIsTestFiles = false;
            }
        }

        private void ultraCheckEditorReplaceTabMatchCase_CheckedChanged(object sender, EventArgs e)
        {
            replaceSearchType = ultraCheckEditorReplaceTabMatchCase.Checked == true ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
        }

        private void ultraCheckEditorReplaceTabMatchWholeWord_CheckedChanged(object sender, EventArgs e)
        {
            replaceIsWholeWord = ultraCheckEditorReplaceTabMatchWholeWord.Checked == true;
        }

        private void ultraButtonReplace_Click(object sender, EventArgs e)
        {
            // Replace writes to the files, so the user must confirm first. Choosing No returns
            // before Hide, so the dialog stays open.
            if (MessageBox.Show("File replace operation can not be undone.\nAre you sure you want to continue?", "Confirmation",
                    MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }

            Hide();

            if (ReplaceStart != null)
            {
                ReplaceStart(replaceSearchText, replaceText);
            }

            // Same file-type splitting as in the Find handler.
            List<string> fileTypeList = new List<string>();

            if (ultraComboEditorReplaceTabFileTypes.Text.Length != 0)
            {
                fileTypeList.AddRange(ultraComboEditorReplaceTabFileTypes.Text.Split(';'));
            }

            // Same choice as in the Find handler: pathList when Test files is checked, otherwise
            // the directory when it is not empty.
            if (replaceIsTestFiles == true)
            {
                findInFiles.ReplaceInFiles(pathList.ToArray(), replaceSearchText, replaceText, replaceSearchType, replaceIsWholeWord);
            }
            else if (replaceDirPath.Length != 0)
            {
                findInFiles.ReplaceInDirectory(
                    replaceDirPath, replaceSearchText, replaceText, fileTypeList, replaceSearchType,
                    replaceIsWholeWord, replaceIsOnlyTopDir);
            }

            foreach (var control in ultraTabPageControlReplaceInFiles.Controls)
            {
                if (control is Infragistics.Win.UltraWinEditors.UltraComboEditor)
                {
                    SaveHistory(((Infragistics.Win.UltraWinEditors.UltraComboEditor)control).Name);
                    continue;
                }

                if (control is Infragistics.Win.Misc.UltraGroupBox)
                {
                    foreach (var childControl in ((Infragistics.Win.Misc.UltraGroupBox)control).Controls)
                    {
                        if (childControl is Infragistics.Win.UltraWinEditors.UltraComboEditor)
                        {
                            SaveHistory(((Infragistics.Win.UltraWinEditors.UltraComboEditor)childControl).Name);
                        }
                    }
                }
            }

            if (ReplaceEnd != null)
            {
                ReplaceEnd();
            }
            Close();
        }

        /// <summary>
        /// Same refill with the working directory as on the Find tab.
        /// </summary>
        private void ultraComboEditorReplaceTabDirectoryPath_BeforeExitEditMode(object sender, Infragistics.Win.BeforeExitEditModeEventArgs e)
        {
            if (ultraComboEditorReplaceTabDirectoryPath.Text.Length == 0)
            {
                ultraComboEditorReplaceTabDirectoryPath.Text = currentDirPath;
            }
        }

        #endregion
        private void cancelButton_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets focus once the form is visible.
        /// </summary>
        private void Find_and_Replace_Shown(object sender, EventArgs e)
        {
            ultraComboEditorFindWhat.Focus();
        }

        /// <summary>
        /// Closes without running anything, so no events are raised and no history is saved.
        /// </summary>
        private void ultraButtonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
