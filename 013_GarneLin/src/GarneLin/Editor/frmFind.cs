using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;

using GarneLin.Test;
using GarneLin.Branding;

using AltaTra;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using ICSharpCode.TextEditor;

using ICSharpCode.TextEditor.Document;


namespace GarneLin.Editor
{
    /// <summary>
    /// Summary description for frmFind.
    /// </summary>
    public class frmFind : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        internal System.Windows.Forms.Label Label1;        
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckMatchWholeWord;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraTextSearchTerm;
        private Infragistics.Win.Misc.UltraButton ultraButtonFindNext;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckMatchCase;
        private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckSearchInSelection;

        // Hiding Sink
        public delegate void HidingDelegate();
        private HidingDelegate hidingHandlers;
        public event HidingDelegate FormHiding
        {
            add
            {
                // Subscription changes lock on this instance.
                lock (this)
                {
                    hidingHandlers += value;
                }
            }
            remove
            {
                lock (this)
                {
                    hidingHandlers -= value;
                }
            }
        }
        //
        private bool is_firstSearch;
        /// <summary>
        /// Set once the search has come back to its start point; the next call then begins a fresh
        /// cycle from startPosition.
        /// </summary>
        private bool cycleOver;
        private bool anyMatches;
        /// <summary>
        /// Offset where the current search cycle began. The wrapped second part stops here, and a
        /// finished cycle restarts from it.
        /// </summary>
        private int startPosition;
        /// <summary>
        /// Caret offset just after the last selected match. If the caret is elsewhere on the next
        /// call, the user moved it, so the search restarts there.
        /// </summary>
        private int caretOldPosition;
        /// <summary>
        /// 1 while searching from startPosition toward the end; 2 after wrapping, while searching
        /// from the text start back up to startPosition.
        /// </summary>
        private int partsNumber;
        private TextEditorControl textEditor;
        private static TextLocation selStart;
        private static TextLocation selEnd;
        /// <summary>
        /// False only while this dialog itself changes the editor selection, so the
        /// SelectionChanged handler keeps "Search in selection" checked and does not reset the
        /// search. It is static, as are selStart and selEnd, so all instances share it.
        /// </summary>
        private static bool isNewSelectionSearch;
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose (disposing);
        }

        #region Windows Form Designer generated code

        #region Windows Form Designer generated code
        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFind));
            this.Label1 = new System.Windows.Forms.Label();
            this.ultraCheckMatchWholeWord = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraTextSearchTerm = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraButtonFindNext = new Infragistics.Win.Misc.UltraButton();
            this.ultraCheckMatchCase = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraCheckSearchInSelection = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextSearchTerm)).BeginInit();
            this.SuspendLayout();
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(23, 26);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(71, 13);
            this.Label1.TabIndex = 1;
            this.Label1.Text = "Search Term:";
            // 
            // ultraCheckMatchWholeWord
            // 
            this.ultraCheckMatchWholeWord.Location = new System.Drawing.Point(26, 91);
            this.ultraCheckMatchWholeWord.Name = "ultraCheckMatchWholeWord";
            this.ultraCheckMatchWholeWord.Size = new System.Drawing.Size(120, 20);
            this.ultraCheckMatchWholeWord.TabIndex = 8;
            this.ultraCheckMatchWholeWord.Text = "Match whole word";
            // 
            // ultraTextSearchTerm
            // 
            this.ultraTextSearchTerm.Location = new System.Drawing.Point(26, 42);
            this.ultraTextSearchTerm.Name = "ultraTextSearchTerm";
            this.ultraTextSearchTerm.Size = new System.Drawing.Size(256, 21);
            this.ultraTextSearchTerm.TabIndex = 1;
            this.ultraTextSearchTerm.TextChanged += new System.EventHandler(this.ultraTextSearchTerm_TextChanged);
            // 
            // ultraButtonFindNext
            //
            this.ultraButtonFindNext.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ultraButtonFindNext.Enabled = false;
            this.ultraButtonFindNext.Location = new System.Drawing.Point(311, 42);
            this.ultraButtonFindNext.Name = "ultraButtonFindNext";
            this.ultraButtonFindNext.Size = new System.Drawing.Size(75, 21);
            this.ultraButtonFindNext.TabIndex = 10;
            this.ultraButtonFindNext.Text = "Find &Next";
            this.ultraButtonFindNext.Click += new System.EventHandler(this.ultraButtonFindNext_Click);
            // 
            // ultraCheckMatchCase
            // 
            this.ultraCheckMatchCase.Location = new System.Drawing.Point(26, 71);
            this.ultraCheckMatchCase.Name = "ultraCheckMatchCase";
            this.ultraCheckMatchCase.Size = new System.Drawing.Size(83, 20);
            this.ultraCheckMatchCase.TabIndex = 11;
            this.ultraCheckMatchCase.Text = "Match case";
            // 
            // ultraButtonCancel
            // 
            this.ultraButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ultraButtonCancel.Location = new System.Drawing.Point(311, 69);
            this.ultraButtonCancel.Name = "ultraButtonCancel";
            this.ultraButtonCancel.Size = new System.Drawing.Size(75, 21);
            this.ultraButtonCancel.TabIndex = 12;
            this.ultraButtonCancel.Text = "Cancel";
            this.ultraButtonCancel.Click += new System.EventHandler(this.ultraButtonCancel_Click);
            // 
            // ultraCheckSearchInSelection
            // 
            this.ultraCheckSearchInSelection.Enabled = false;
            this.ultraCheckSearchInSelection.Location = new System.Drawing.Point(26, 111);
            this.ultraCheckSearchInSelection.Name = "ultraCheckSearchInSelection";
            this.ultraCheckSearchInSelection.Size = new System.Drawing.Size(120, 20);
            this.ultraCheckSearchInSelection.TabIndex = 13;
            this.ultraCheckSearchInSelection.Text = "Search in selection";
            this.ultraCheckSearchInSelection.CheckedChanged += new System.EventHandler(this.ultraCheckSearchInSelection_CheckedChanged);
            // 
            // frmFind
            //
            this.AcceptButton = this.ultraButtonFindNext;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ultraButtonCancel;
            this.ClientSize = new System.Drawing.Size(398, 143);
            this.Controls.Add(this.ultraCheckSearchInSelection);
            this.Controls.Add(this.ultraButtonCancel);
            this.Controls.Add(this.ultraCheckMatchCase);
            this.Controls.Add(this.ultraButtonFindNext);
            this.Controls.Add(this.ultraTextSearchTerm);
            this.Controls.Add(this.ultraCheckMatchWholeWord);
            this.Controls.Add(this.Label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmFind";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Find Text";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmFind_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmFind_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextSearchTerm)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion

        /// <summary>
        /// History is loaded after InitializeComponent because it fills the combo created there.
        /// </summary>
        public frmFind()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            //
            //Load search history
            //
            LoadHistory();
        }

        /// <summary>
        /// Resets the search state and centers the dialog over the editor's third ancestor. For
        /// example, an ancestor at X 100 and 800 wide with a 400-wide dialog gives X 300. The
        /// SelectionChanged subscription moves from the previous editor to this one.
        /// </summary>
        public void Init(string findText, TextEditorControl f)
        {
            //
            // Init form elements with default values
            //
            is_firstSearch = true;
            cycleOver = false;
            anyMatches = false;
            startPosition = 0;
            caretOldPosition = 0;
            partsNumber = 1;
            if (textEditor != null)
                textEditor.ActiveTextAreaControl.SelectionManager.SelectionChanged -= new EventHandler(SelectionManager_SelectionChanged);
            textEditor = f;
            ultraTextSearchTerm.Text = findText;
            isNewSelectionSearch = true;
            if (Owner == null)
            {
                Owner = GarneLin.Test.DocumentManager.MainForm;               
            }
            //
            // Set form position - toogle to center of editor
            //
            this.Location = new Point(textEditor.Parent.Parent.Parent.Location.X + (textEditor.Parent.Parent.Parent.Width - this.Width) / 2, textEditor.Parent.Parent.Parent.Location.Y + (textEditor.Parent.Parent.Parent.Height - this.Height) / 2);
            //
            // Check if text in editor is selected
            //
            if (textEditor.ActiveTextAreaControl.SelectionManager.HasSomethingSelected)
            {
                ultraCheckSearchInSelection.Enabled = true;
                ultraCheckSearchInSelection.Checked = true;
                // A selection replaces the findText argument as the term.
                ultraTextSearchTerm.Text = textEditor.ActiveTextAreaControl.SelectionManager.SelectedText;
            }
            //
            // Attach event to change selection
            //
            textEditor.ActiveTextAreaControl.SelectionManager.SelectionChanged += new EventHandler(SelectionManager_SelectionChanged);
            //
            // Set CheckBoxes
            //
            if (!this.Visible && ultraCheckSearchInSelection.Checked)
            {
                // A hidden dialog ends up with the option enabled but unchecked. Unchecking also
                // resets the search through CheckedChanged.
                ultraCheckSearchInSelection.Checked = false;
            }
        }

        // Method execute when selection is changed, especialy selected to not selected
        private void SelectionManager_SelectionChanged(object sender, EventArgs e)
        {
            // Losing the selection disables the option; it is also unchecked unless the change
            // came from this dialog.
            if (!textEditor.ActiveTextAreaControl.SelectionManager.HasSomethingSelected)
            {
                if (isNewSelectionSearch)
                {
                    ultraCheckSearchInSelection.Checked = false;
                }
                ultraCheckSearchInSelection.Enabled = false;
            }
            else
            {
                if (!ultraCheckSearchInSelection.Enabled)
                {
                    ultraCheckSearchInSelection.Enabled = true;
                }
            }
            //
            // When SearchInSelection is changed, we should to reset search
            //
            if (ultraCheckSearchInSelection.Checked)
            {
                // A selection change the user makes during an in-selection search restarts the
                // next Find Next.
                if (isNewSelectionSearch)
                {
                    is_firstSearch = true;
                    cycleOver = false;
                    partsNumber = 1;
                }
                else //variable set to false where we want to search in another selection
                {
                    // Every change treated as internal sets the flag back to true, so callers must
                    // clear it again before each further selection call.
                    isNewSelectionSearch = true;
                }
            }
        }

        // Adds enetered string into searching history
        private void AddStringToHistory()
        {
            string sSearch = ultraTextSearchTerm.Text;
            if (sSearch.Length == 0) return;

            // Create object from entereed string
            ValueListItem nove = new ValueListItem(sSearch, sSearch);
            // Check items to see if text already exists.  If it doesn't,
            // we add it to the start of the list
            foreach (ValueListItem item in ultraTextSearchTerm.Items)
            {
                // Duplicates are matched ignoring case, so "Foo" is not added when "foo" exists.
                // Whitespace-only terms pass the length check above.
                if (item.DisplayText.ToUpper().Equals(sSearch.ToUpper()))
                {
                    // Already got it, so don't add
                    return;
                }
            }
            
            // If here, we got a new search term

            // put this one at the start of the list
            ultraTextSearchTerm.Items.Insert(0, nove);
        }

        // Method to save history
        public void SaveHistory()
        {
            String conPath = GetAppDataPath();
            // Entries are joined with ';' and overwrite the file, newest first. A term containing
            // ';' comes back as several entries, so "a;b" loads as "a" and "b".
            string filename = string.Format("{0}\\{1}.txt", conPath, "PreviousSearches");
            //
            // Prepare string
            //
            string sSearch = ultraTextSearchTerm.Text;
            ValueListItem nove = new ValueListItem(sSearch, sSearch);
            // Check items to see if text already exists.  If it doesn't,
            // we add it to the start of the list
            bool bFound = false;
            foreach (ValueListItem item in ultraTextSearchTerm.Items)
            {
                if (item.DisplayText.ToUpper().Equals(sSearch.ToUpper()))
                {
                    bFound = true;
                    break;
                }
            }

            if (!bFound)
            //
            // If searching text not found insert text into list of previous searches
            //
            { 
                // A whitespace-only current term is not added here.
                if (nove.DisplayText.Trim().Length > 0)
                    ultraTextSearchTerm.Items.Insert(0, nove);
            }

            string allEntries = "";
            for (int i = 0; i < ultraTextSearchTerm.Items.Count; i++)
            {
                if (i > 0)
                    allEntries += ";";
                allEntries += ultraTextSearchTerm.Items[i].DisplayText;
            }

            // write to file
            StreamWriter sw = new StreamWriter(filename, false);
            try
            {
                sw.Write(allEntries);
            }
            finally
            {
                if (sw != null)
                    sw.Dispose();
            }
        }

        // Method for loading history from files
        public void LoadHistory()
        {
            string conPath = GetAppDataPath();
            string filename = string.Format("{0}\\{1}.txt", conPath, "PreviousSearches");
            //
            // Check if file with history exist and open it
            //
            if (File.Exists(filename))
            {
                string allEntries = File.ReadAllText(filename);
                // Entries are appended in file order, which keeps the newest-first order
                // SaveHistory wrote. Blank and whitespace-only pieces are dropped.
                string[] parts = allEntries.Split(';');

                foreach (string part in parts)
                {
                   
                    if (part.Trim().Length != 0)
                    {
                        ValueListItem item = new ValueListItem(part, part);
                        ultraTextSearchTerm.Items.Add(item);
                    }
                }
            }
        }

        // Method that select part of text in editor by given length and offset
        public static void SelectText(TextEditorControl textEditor, int offset, int selLength)
        {
            // A negative offset, such as IndexOf's -1, selects nothing.
            if (offset < 0)
                return;

            int endSel = offset + selLength;

            //Check if calculated selection index is greater then text length
            int textLength = textEditor.Document.TextLength;
            if (textLength < endSel)
            {
                // For example, text length 10, offset 8 and length 5 give endSel 13, which becomes
                // 9, so the selection covers only offset 8.
                endSel = textLength - 1;
            }
            
            // Select text
            textEditor.ActiveTextAreaControl.Caret.Position = textEditor.Document.OffsetToPosition(endSel);
            // The caret was moved to the selection end first. Callers read caretOldPosition from
            // it, and with selLength 0 only the caret moves.
            textEditor.ActiveTextAreaControl.SelectionManager.ClearSelection();
            textEditor.ActiveTextAreaControl.SelectionManager.SetSelection(new DefaultSelection(textEditor.Document, textEditor.Document.OffsetToPosition(offset), textEditor.Document.OffsetToPosition(endSel)));
        
        }
   
        // Frequently used properties (had made for future betterments)
        public bool HasFindText
        {
            get
            {
                return ultraTextSearchTerm.Text.Length > 0;
            }
        }

        // Frequently used properties (had made for future betterments)
        public string FindText
        {
            get
            {
                return ultraTextSearchTerm.Text;
            }
        }

        /// <summary>
        /// Creates the folder on first use, so callers can write into it without checking.
        /// </summary>
        public static string GetAppDataPath()
        {
            // get the special app data path
            string conPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Brand.S("Vendor") + "\\SeS Engine");
            // create the path if it doesn't already exist
            if (!Directory.Exists(conPath))
                Directory.CreateDirectory(conPath);
            return conPath;
        }

        // This function reset variables and buttons after text changed in ultraTextSearchTerm editor
        private void ultraTextSearchTerm_TextChanged(object sender, EventArgs e)
        {
            // Any term change, including picking a history entry, makes the next search start
            // afresh from the caret.
            is_firstSearch = true;
            cycleOver = false;
            partsNumber = 1;
                         
            if (ultraTextSearchTerm.Text == "")
            {
                ultraButtonFindNext.Enabled = false;
            }
            else
            {
                if(!ultraButtonFindNext.Enabled)
                {
                    ultraButtonFindNext.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Searches in up to two parts: first from the start point to the end of the text or
        /// selection, then, after wrapping, from the text start up to startPosition. The fields
        /// carry this state between calls.
        /// </summary>
        public void FindNext()
        {
            try
            {
                string fullText = textEditor.Text;
                string searchText;
                int startOffset;
                int frontLength; // number of characters from start of founded string to the end of doc
                int founded;
                // If this is the first search - or if search from the start was requested - start from current caret position
                if (is_firstSearch)
                {
                    // Add string to searching history
                    AddStringToHistory();
                    // If first search set default variables
                    anyMatches = false;
                    // The caret offset is both where this search starts and the anchor where the
                    // wrapped part stops.
                    startPosition = startOffset = textEditor.ActiveTextAreaControl.Caret.Offset;
                    if (ultraCheckSearchInSelection.Checked)
                    {
                        // Only the first selection is used. Its bounds are kept so the selection
                        // can be restored when the search ends.
                        selStart = textEditor.ActiveTextAreaControl.SelectionManager.SelectionCollection[0].StartPosition;
                        selEnd = textEditor.ActiveTextAreaControl.SelectionManager.SelectionCollection[0].EndPosition;
                        startPosition = startOffset = textEditor.Document.PositionToOffset(selStart);
                    }
                }                
                else if (cycleOver)
                {
                    // A finished cycle starts over from its original anchor rather than from the
                    // caret, and forgets earlier matches.
                    startOffset = caretOldPosition = startPosition;
                    cycleOver = false;
                    is_firstSearch = true;
                    partsNumber = 1;
                    anyMatches = false;
                }
                // If not first search after user just move caret, we start from new caret position
                else
                {
                    // After a match the caret sits at the match end, so an unmoved caret continues
                    // just past it. For example, "foo" found at 40 continues from 43.
                    startOffset = textEditor.ActiveTextAreaControl.Caret.Offset;
                    if (caretOldPosition != startOffset)
                    {
                        is_firstSearch = true;
                        startPosition = startOffset;
                        partsNumber = 1;
                        anyMatches = false;
                    }
                }

                // Get text to search for from the Find dialog
                searchText = ultraTextSearchTerm.Text; 

                // Select string comparison method - depends on selected radio button "Match case"
                StringComparison stringCompare;
                if (ultraCheckMatchCase.Checked)
                {
                    // Both choices are ordinal, so the current culture never affects matching;
                    // only case sensitivity changes.
                    stringCompare = StringComparison.Ordinal;
                }
                else
                {
                    stringCompare = StringComparison.OrdinalIgnoreCase;
                }

                //-----------------
                // SEARCHING STRING
                //-----------------
                // If found in first part (founding from caret position or selection start to the end of text or finding place) - length of rest text is total length minus startPosition
                if (partsNumber == 1)
                {
                    // Ignore length (if not search in selection length is total length minus start position, if search in selection is selection end position minus caret offset
                    if (ultraCheckSearchInSelection.Checked)
                    {
                        // For example, a selection over offsets 100 to 150 and a previous match
                        // ending at 125 give frontLength 25, so offsets 125 to 149 are searched.
                        frontLength = textEditor.Document.PositionToOffset(selEnd) - startOffset;
                    }
                    else
                    {
                        frontLength = fullText.Length - startOffset;
                    }

                    // IndexOf throws ArgumentOutOfRangeException for a negative count, such as
                    // when the caret lies past the selection end; the catch below shows it as a
                    // message.
                    founded = fullText.IndexOf(searchText, startOffset, frontLength, stringCompare);

                    //
                    // If FOUND (first search)
                    //
                    if (founded >= 0)
                    {
                        // If is this a firts search flag it, it is used in resets default variables
                        if (is_firstSearch)
                        {
                            is_firstSearch = false;
                        }
                        // If ultraCheckMatchWholeWord is checked check if founded string is whole word
                        if (ultraCheckMatchWholeWord.Checked)
                        {
                            if (!(WholeWordChecker(founded, searchText.Length, fullText)))
                            {
                                WholeWordNotFounded(founded, searchText);
                            }
                            // If is a whole word select that word and return
                            else
                            {
                                SelectFoundedWord(founded ,searchText);
                            }
                        }
                        // Select all founded strings
                        else
                        {
                            SelectFoundedWord(founded, searchText);
                        }
                    }
                    //
                    // If NOT FOUND STRING IN SECOND PART
                    //
                    else if (startPosition != 0 && startPosition >= searchText.Length)
                    {
                        // An in-selection search starts at the selection start, so reaching the
                        // selection end has covered the whole range and there is nothing to wrap
                        // to.
                        if (ultraCheckSearchInSelection.Checked) 
                        {
                            if (!anyMatches)
                            {
                                MessageBox.Show("String: " + ultraTextSearchTerm.Text.ToString() + " was not found", "Find", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }                                
                            else
                            {
                                MessageBox.Show("Find reached the starting point of the search.", "Find", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                cycleOver = true;                               
                            }
                            isNewSelectionSearch = false;
                            textEditor.ActiveTextAreaControl.SelectionManager.ClearSelection();
                            // Cleared again because the ClearSelection above may have raised
                            // SelectionChanged and reset the flag; SetSelection must also count as
                            // internal.
                            isNewSelectionSearch = false;
                            // Restores the searched range so a further Find Next searches the same
                            // selection.
                            textEditor.ActiveTextAreaControl.SelectionManager.SetSelection(selStart,selEnd);
                            return;
                        }
                        else
                        {
                            // Second part covers offsets 0 to startPosition - 1.
                            founded = fullText.IndexOf(searchText, 0, startPosition, stringCompare);

                            if (founded < 0)
                            {
                                if (!anyMatches)
                                {
                                    MessageBox.Show("String: " + ultraTextSearchTerm.Text.ToString() + " was not found", "Find", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else
                                {
                                    MessageBox.Show("Find reached the starting point of the search.", "Find", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    cycleOver = true;
                                }
                                return;
                            }
                            else  // If found location is before start position
                            {
                                // Later calls stay in the second part and search from the caret up
                                // to startPosition.
                                partsNumber = 2;
                                if (is_firstSearch)
                                {
                                    is_firstSearch = false;
                                }

                                if (ultraCheckMatchWholeWord.Checked)
                                {
                                    if (!(WholeWordChecker(founded, searchText.Length, fullText)))
                                    {
                                        WholeWordNotFounded(founded, searchText);
                                    }
                                    else
                                    {
                                        SelectFoundedWord(founded, searchText);
                                    }
                                }
                                else
                                {
                                    SelectFoundedWord(founded, searchText);
                                }
                            }
                        }
                    }
                    //
                    // If NOT FOUND STRING IN THIRD STANKA
                    //
                    else
                    {
                        if (!anyMatches)
                        {
                            MessageBox.Show("String: " + ultraTextSearchTerm.Text.ToString() + " was not found", "Find", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            MessageBox.Show("Find reached the starting point of the search.", "Find", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        if (ultraCheckSearchInSelection.Checked)
                        {
                            isNewSelectionSearch = false;
                            textEditor.ActiveTextAreaControl.SelectionManager.SetSelection(selStart, selEnd);
                        }
                        // Set even when nothing was found, so the next call restarts from
                        // startPosition.
                        cycleOver = true;
                        return;
                    }
                }
                // Second or third part of file (founding from text beggining to caret position or selection start)
                // Length of rest text is calculated as first found position minus startPosition
                else
                {
                    // For example, startPosition 50 and caret 20 search offsets 20 to 49. A
                    // remainder shorter than the term counts as no match, which also keeps the
                    // count passed to IndexOf from going negative.
                    frontLength = startPosition - startOffset;
                    if (frontLength >= searchText.Length)
                    {
                        founded = fullText.IndexOf(searchText, startOffset, frontLength, stringCompare);
                    }
                    else
                    {
                        founded = -1;
                    }
                    
                    //
                    // If FOUND (second or third search)
                    //
                    if (founded >= 0)
                    {
                        // If whole word check if searched text is whole word
                        if (ultraCheckMatchWholeWord.Checked)
                        {
                            if (!(WholeWordChecker(founded, searchText.Length, fullText)))
                            {
                                WholeWordNotFounded(founded, searchText);
                            }
                            // Select whole word
                            else
                            {
                                SelectFoundedWord(founded, searchText);
                            }
                        }
                        // Select all finded strings
                        else
                        {
                            SelectFoundedWord(founded, searchText);
                        }

                    }
                    //
                    // If NOT FOUND (second or third search)
                    //
                    else
                    {                      
                        if (!anyMatches)
                        {
                            MessageBox.Show("String: " + ultraTextSearchTerm.Text.ToString() + " was not found", "Find", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            MessageBox.Show("Find reached the starting point of the search.", "Find", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        cycleOver = true;
                        return;
                    }
                }
                
            }
            catch (Exception ex)
            {
                // Any failure during the search ends up here; each queued whole-word retry has its
                // own. The search state is left as it was.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }         
        }


        // Method find text after pressing Enter or clicking on button
        private void ultraButtonFindNext_Click(object sender, System.EventArgs e)
        {
            FindNext();
        }

        // Function checks if string is full word. It returns TRUE or FALSE
        public static bool WholeWordChecker(int pos, int length, string allText)
        {
            // The text start and end count as boundaries. Letters, digits and underscore do not,
            // so "var" inside "my_var" at offset 3 fails because of the underscore before it.
            char charStart;
            char charEnd;
            // Check character before founded string
            if (pos != 0)
            {
                charStart = allText[pos - 1];
            }
            else
            {
                charStart = ' ';
            }
            // Check character after founded string
            if (pos < (allText.Length - length))
            {
                charEnd = allText[pos + length];
            }
            else
            {
                charEnd = ' ';
            }
            // If characters are non-alphanumeric return true
            if ((!(Char.IsLetterOrDigit(charStart))) && (charStart != '_') && (!(Char.IsLetterOrDigit(charEnd))) && (charEnd != '_'))
            {
                return true;
            }
            return false;
        }

        private void frmFind_Load(object sender, EventArgs e)
        {
        }
       
        // Override of windows proceduru for handling F3 find next after searching text
        protected override void WndProc(ref Message m)
        {
            // F3 is registered as a hotkey in Show and unregistered in Hide, so it reaches this
            // window while the dialog is shown, even with the editor focused.
            const int WM_HOTKEY = 0x0312;
            if ((m.Msg == WM_HOTKEY))
            {
                // Checked here because the hotkey bypasses the Find Next button, which is disabled
                // for an empty term.
                if (ultraTextSearchTerm.Text != "")
                {
                    FindNext();
                }
            }
            // Every message, the hotkey included, still goes to base processing.
            base.WndProc(ref m);
        }

        // Method for hidding window on cancel button
        private void ultraButtonCancel_Click(object sender, System.EventArgs e)
        {                                                  
            Hide();
        }

        // Methiod to avoid blocking editor text you are working on
        private void MoveWindow(Point startPos, Point endPos)
        {
            // Everything is in screen coordinates, and only the primary screen's working area is
            // checked. The dialog moves only if it contains a match end or the match line crosses
            // its left edge.
            Rectangle findFormRectangle = this.Bounds;           

            // If formular is hidden by founded word
            if (findFormRectangle.Contains(startPos) || findFormRectangle.Contains(endPos)
                || (startPos.X < findFormRectangle.X && findFormRectangle.X < endPos.X && findFormRectangle.Y < startPos.Y && startPos.Y < findFormRectangle.Y + findFormRectangle.Height))
            {
                // Move window and return if exists space on right side

                if ((endPos.X + this.Width+30)< Screen.PrimaryScreen.WorkingArea.Width) //if not exceeds screen resolution
                {
                    // First choice: 30 pixels right of the match end. For example, end X 900 with
                    // a 400-wide dialog on a 1920-wide area moves the dialog to X 930.
                    this.Location = new Point(endPos.X + 30, this.Location.Y);                   
                }
                // Move window and return if exists space under word
                else if ((startPos.Y+ this.Height + 30) < Screen.PrimaryScreen.WorkingArea.Height) //if not exceeds screen resolution
                {
                    // Next choice: 30 pixels below the match start. X is pulled left if the dialog
                    // would reach the screen's right side.
                    Point winPos=this.Location;
                   
                    if ((winPos.X + this.Width+30) < Screen.PrimaryScreen.WorkingArea.Width) //if not exceeds screen resolution
                    {
                        this.Location = new Point(this.Location.X,startPos.Y + 30);
                    }
                    else 
                        this.Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) - 30, startPos.Y + 30);
                }
                // Otherwise move window above word
                else 
                {
                    // Last choice: the dialog's bottom 30 pixels above the match start.
                    Point winPos = this.Location;
                   
                    if ((winPos.X + this.Width+30) < Screen.PrimaryScreen.WorkingArea.Width) //if not exceeds screen resolution
                    {
                        this.Location = new Point(this.Location.X, startPos.Y - this.Height-30);                                               
                    }
                    else
                        this.Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width - 30), startPos.Y - this.Height - 30); ;
                }                
            }
        }

        // Selecting text and repositioning window after founding text in file
        private void SelectFoundedWord(int offset, string searchText)
        {
            // startPos is read with the caret at the match start, and endPos is read after
            // SelectText moves the caret to the match end. This gives MoveWindow both ends of the
            // match on screen.
            Point startPos = new Point();
            Point endPos = new Point();
            //
            // Set window not to disapper on new selection in (in selection search)
            //
            if (ultraCheckSearchInSelection.Checked)
            {
                // Clears the searched range so the match can be shown. The flag keeps this from
                // unchecking "Search in selection".
                isNewSelectionSearch = false;
                textEditor.ActiveTextAreaControl.SelectionManager.ClearSelection();
                // Set again because the ClearSelection event resets the flag.
                isNewSelectionSearch = false;
            }
            //
            // Set caret postition to founded text
            //
            textEditor.ActiveTextAreaControl.Caret.Position = textEditor.Document.OffsetToPosition(offset);

            // Check formular window position
            startPos = textEditor.PointToScreen(textEditor.ActiveTextAreaControl.Caret.ScreenPosition);
            
            // Select founded text
            SelectText(textEditor, offset, searchText.Length); 
            //
            // Set old caret position 
            //
            caretOldPosition = textEditor.ActiveTextAreaControl.Caret.Offset; 
            //
            // Flag - we founded at least one in doc
            //
            if (!anyMatches) 
            {
                anyMatches = true;
            }
            //Move form window
            endPos = textEditor.PointToScreen(textEditor.ActiveTextAreaControl.Caret.ScreenPosition);
            MoveWindow(startPos, endPos);
        }

        // Function to set caret at the end of not found string and search again
        private void WholeWordNotFounded(int offset, string searchText)
        {
            if (ultraCheckSearchInSelection.Checked)
            {
                isNewSelectionSearch = false;
                textEditor.ActiveTextAreaControl.SelectionManager.ClearSelection();
                isNewSelectionSearch = false;
            }
            SelectText(textEditor, (offset + searchText.Length), 0); // selectnout až za nalezeným stringem
            caretOldPosition = textEditor.ActiveTextAreaControl.Caret.Offset; // uložím umístění caretu
            // Each rejected hit queues one FindNext call that runs after this one returns.
            // caretOldPosition was just updated, so that call continues from the caret instead of
            // restarting. Rejected hits never set anyMatches.
            BeginInvoke(new MethodInvoker(FindNext)); // opět provést hledání
        }

        // Event that restart searching if searching in selection is enabled
        private void ultraCheckSearchInSelection_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the option makes the next search start afresh from the selection start or
            // the caret.
            is_firstSearch = true;
            cycleOver = false;
            partsNumber = 1;
        }

        #region Window State controlling
        // Method for hiding find window        
        public new void Hide()
        {

            // This Hide uses "new" rather than overriding, so a call through a Form or Control
            // reference skips the handlers and the hotkey release.
            if (hidingHandlers != null)
                hidingHandlers();
            // Id 110 must match the one registered in Show.
            UnManagedMethods.UnregisterHotKey(this.Handle, 110);

            base.Hide();
        }

        // Method to prevent window closing
        private void frmFind_FormClosing(object sender, FormClosingEventArgs e)
        {
            Hide();
            SaveHistory();
            // Closing by the user is cancelled, so the instance survives for reuse, and the
            // history is written on every close attempt.
            e.Cancel = e.CloseReason == CloseReason.UserClosing;
            // Cleared so the next Init assigns the main form as owner again.
            if (e.Cancel)
                this.Owner = null;
        }

        // Method for showing Find dialog and set Textbox to Focused
        public new void Show()
        {
            // Also "new", so it runs only when called through frmFind. Reading Handle creates the
            // window handle if needed, so the hotkey can be registered before the first show.
            UnManagedMethods.RegisterHotKey(this.Handle, 110, KeyModifiers.None, Keys.F3);
            base.Show();
            // Selecting the term lets typing replace it.
            ultraTextSearchTerm.Focus();
            ultraTextSearchTerm.SelectAll();
        }

        #endregion 
    }
}
