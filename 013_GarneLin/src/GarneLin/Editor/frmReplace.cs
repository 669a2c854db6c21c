/*
 * Provides a find-and-replace dialog for an ICSharpCode TextEditorControl, with search terms and
 * replacement texts remembered in two semicolon-separated history files. FindNext searches forward
 * from the caret, or from the start of the selection, to the end of the document or selection. It
 * then wraps into a second part that searches from the document start back up to where the cycle
 * began, and keeps its place between clicks in partsNumber, startPosition, caretOldPosition and
 * cycleOver. Replace swaps the selected match and calls FindNext for the next one, while
 * ReplaceAll collects every match offset before editing them in one update. The static
 * isNewSelectionSearch flag lets the form's own selection changes pass through the editor's
 * SelectionChanged handler without restarting the search. F3 and Alt+A are registered as hotkeys
 * on load and dispatched in WndProc.
 */
namespace GarneLin.Editor
{
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class frmReplace : Form
    {
        /// <summary>
        /// Set once a match has been selected in the current cycle; it chooses between the "not
        /// found" and "reached the starting point" messages, and Replace only edits text while it
        /// is true.
        /// </summary>
        private bool anyMatches;
        /// <summary>
        /// Caret offset as this form last left it; FindNext compares it with the live caret to tell
        /// that the user moved the caret, which starts a new cycle there.
        /// </summary>
        private int caretOldPosition;
        private IContainer components;
        /// <summary>
        /// Set when a search has come back around to startPosition; the next FindNext then restarts
        /// from startPosition as a fresh cycle.
        /// </summary>
        private bool cycleOver;
        /// <summary>
        /// True until the current replacement text has been written to history; the replacement
        /// combo's ValueChanged sets it again.
        /// </summary>
        private bool is_firstReplacement;
        /// <summary>
        /// True when the next FindNext begins a new cycle and takes its start from the caret or the
        /// selection; cleared on the first match, which is also when the term is saved to history.
        /// </summary>
        private bool is_firstSearch;
        internal Label Label1;
        internal Label Label2;
        /// <summary>
        /// 1 while searching from startPosition toward the end; 2 once a match was found after
        /// wrapping, so later searches stop at startPosition.
        /// </summary>
        private int partsNumber;
        /// <summary>
        /// Static, so it is shared by every instance. False marks the next selection change as made
        /// by this form; SelectionManager_SelectionChanged sets it back to true when in-selection
        /// mode is checked.
        /// </summary>
        private static bool isNewSelectionSearch;
        /// <summary>
        /// Holds the Replace button's Name after a Replace click and "" after a cycle reset; read
        /// with anyMatches when choosing the wrap message.
        /// </summary>
        private string replaceType;
        /// <summary>
        /// selStart and selEnd are static bounds of the selection captured at the first
        /// in-selection search; they limit the search and are restored as the selection after the
        /// search ends, and ChangeSelectionLength moves selEnd's column as replacements on its line
        /// change length.
        /// </summary>
        private static ICSharpCode.TextEditor.TextLocation selEnd;
        private static ICSharpCode.TextEditor.TextLocation selStart;
        /// <summary>
        /// Offset where the current cycle began; part 2 searches only up to it.
        /// </summary>
        private int startPosition;
        private UltraButton ultraButtonCancel;
        private UltraButton ultraButtonFindNext;
        private UltraButton ultraButtonReplace;
        private UltraButton ultraButtonReplaceAll;
        private UltraCheckEditor ultraCheckMatchCase;
        private UltraCheckEditor ultraCheckMatchWholeWord;
        private UltraCheckEditor ultraCheckReplaceInSelection;
        private UltraComboEditor ultraTextReplacementText;
        private UltraComboEditor ultraTextSearchTerm;
        private ICSharpCode.TextEditor.TextEditorControl textEditor;

        /// <summary>
        /// Loads both histories and puts the search state at the start of a new cycle.
        /// </summary>
        public frmReplace()
        {
            this.InitializeComponent();
            this.LoadHistory(this.ultraTextSearchTerm.Name);
            this.LoadHistory(this.ultraTextReplacementText.Name);
            this.is_firstSearch = true;
            this.is_firstReplacement = true;
            this.cycleOver = false;
            this.anyMatches = false;
            this.startPosition = 0;
            this.caretOldPosition = 0;
            this.partsNumber = 1;
            this.replaceType = "";
            isNewSelectionSearch = true;
            if (this.textEditor != null)
            {
                if (this.textEditor.ActiveTextAreaControl.SelectionManager.HasSomethingSelected)
                {
                    this.ultraCheckReplaceInSelection.Enabled = true;
                    this.ultraCheckReplaceInSelection.Checked = true;
                }
                this.textEditor.ActiveTextAreaControl.SelectionManager.SelectionChanged += new EventHandler(this.SelectionManager_SelectionChanged);
            }
        }

        /// <summary>
        /// Binds the dialog to an editor, loads both histories and starts at a new cycle.
        /// </summary>
        public frmReplace(ICSharpCode.TextEditor.TextEditorControl f)
        {
            this.InitializeComponent();
            this.LoadHistory(this.ultraTextSearchTerm.Name);
            this.LoadHistory(this.ultraTextReplacementText.Name);
            this.is_firstSearch = true;
            this.is_firstReplacement = true;
            this.textEditor = f;
            this.cycleOver = false;
            this.anyMatches = false;
            this.startPosition = 0;
            this.caretOldPosition = 0;
            this.partsNumber = 1;
            this.replaceType = "";
            isNewSelectionSearch = true;
            // Centers the dialog over the control three parents above the editor; e.g. that
            // control at X 100 with width 800 and a dialog width of 350 gives X = 100 + (800 -
            // 350) / 2 = 325. StartPosition is Manual, so this location is kept.
            this.Location = new Point(this.textEditor.Parent.Parent.Parent.Location.X + ((this.textEditor.Parent.Parent.Parent.Width - base.Width) / 2), this.textEditor.Parent.Parent.Parent.Location.Y + ((this.textEditor.Parent.Parent.Parent.Height - base.Height) / 2));
            // Text already selected when the dialog opens turns on in-selection mode at once.
            if (this.textEditor.ActiveTextAreaControl.SelectionManager.HasSomethingSelected)
            {
                this.ultraCheckReplaceInSelection.Enabled = true;
                this.ultraCheckReplaceInSelection.Checked = true;
            }
            // The handler is removed again in Dispose.
            this.textEditor.ActiveTextAreaControl.SelectionManager.SelectionChanged += new EventHandler(this.SelectionManager_SelectionChanged);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Detaches from the editor's selection event so the editor no longer calls into the
            // disposed form.
            if (disposing && (this.textEditor != null))
                this.textEditor.ActiveTextAreaControl.SelectionManager.SelectionChanged -= new EventHandler(this.SelectionManager_SelectionChanged);
            base.Dispose(disposing);
        }

        /// <summary>
        /// Moves the stored selEnd column by the length difference between replacement and search
        /// text, so the in-selection range follows edits on its last line; e.g. "cat" to "tiger"
        /// adds 2 and "tiger" to "cat" subtracts 2. Both branches apply the same signed difference.
        /// Replace calls it only when the caret is on selEnd's line.
        /// </summary>
        private void ChangeSelectionLength()
        {
            if (this.ultraTextReplacementText.Text.Length >= this.ultraTextSearchTerm.Text.Length)
            {
                selEnd.Column += this.ultraTextReplacementText.Text.Length - this.ultraTextSearchTerm.Text.Length;
            }
            else
            {
                selEnd.Column -= this.ultraTextSearchTerm.Text.Length - this.ultraTextReplacementText.Text.Length;
            }
        }

        /// <summary>
        /// Registers F3 as hotkey id 111 and Alt+A as id 112 on this window; the resulting
        /// WM_HOTKEY messages are handled in WndProc.
        /// </summary>
        private void frmReplace_Load(object sender, EventArgs e)
        {
            AltaTra.UnManagedMethods.RegisterHotKey(base.Handle, 111, AltaTra.KeyModifiers.None, Keys.F3);
            AltaTra.UnManagedMethods.RegisterHotKey(base.Handle, 112, AltaTra.KeyModifiers.Alt, Keys.A);
        }

        private void FindNext()
        {
            // Any exception ends up in an error message box instead of reaching the button
            // handler.
            try
            {
                string text = this.textEditor.Text;
                int offset;
                // New cycle: start at the caret, or at the saved selection start in selection
                // mode, and remember the start as startPosition.
                if (this.is_firstSearch)
                {
                    this.anyMatches = false;
                    this.startPosition = offset = this.textEditor.ActiveTextAreaControl.Caret.Offset;
                    if (this.ultraCheckReplaceInSelection.Checked)
                    {
                        // The first entry of the selection collection gives the range kept for the
                        // whole cycle.
                        selStart = this.textEditor.ActiveTextAreaControl.SelectionManager.SelectionCollection[0].StartPosition;
                        selEnd = this.textEditor.ActiveTextAreaControl.SelectionManager.SelectionCollection[0].EndPosition;
                        this.startPosition = offset = this.textEditor.Document.PositionToOffset(selStart);
                    }
                }
                else if (this.cycleOver)
                {
                    // After a finished cycle, restart from the same startPosition with all cycle
                    // state reset.
                    this.caretOldPosition = offset = this.startPosition;
                    this.cycleOver = false;
                    this.is_firstSearch = true;
                    this.partsNumber = 1;
                    this.anyMatches = false;
                    this.replaceType = "";
                }
                else
                {
                    // Otherwise continue from the caret; if it is not where this form left it, the
                    // user moved it and a new cycle begins there.
                    offset = this.textEditor.ActiveTextAreaControl.Caret.Offset;
                    if (this.caretOldPosition != offset)
                    {
                        this.is_firstSearch = true;
                        this.startPosition = offset;
                        this.partsNumber = 1;
                        this.anyMatches = false;
                        this.replaceType = "";
                    }
                }
                int count;
                string searchText = this.ultraTextSearchTerm.Text;
                // Match case selects ordinal comparison; otherwise ordinal case-insensitive.
                StringComparison stringComparison = this.ultraCheckMatchCase.Checked ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
                int matchIndex;
                // Part 1 searches from offset to the end of the document or of the saved
                // selection.
                if (this.partsNumber == 1)
                {
                    if (this.ultraCheckReplaceInSelection.Checked)
                    {
                        // Characters left to the selection end; e.g. a selection ending at offset
                        // 40 with offset 10 gives count 30.
                        count = this.textEditor.Document.PositionToOffset(selEnd) - offset;
                    }
                    else
                    {
                        count = text.Length - offset;
                    }
                    matchIndex = text.IndexOf(searchText, offset, count, stringComparison);
                    if (matchIndex >= 0)
                    {
                        // The first match of a cycle saves the term to history.
                        if (this.is_firstSearch)
                        {
                            this.SaveHistory(this.ultraTextSearchTerm.Name);
                            this.is_firstSearch = false;
                        }
                        if (this.ultraCheckMatchWholeWord.Checked)
                        {
                            // When frmFind.WholeWordChecker rejects the hit, WholeWordNotFounded
                            // steps past it and calls FindNext again, so rejected hits are skipped
                            // recursively.
                            if (!frmFind.WholeWordChecker(matchIndex, searchText.Length, text))
                            {
                                this.WholeWordNotFounded(matchIndex, searchText);
                            }
                            else
                            {
                                this.SelectFoundedWord(matchIndex, searchText);
                            }
                        }
                        else
                        {
                            this.SelectFoundedWord(matchIndex, searchText);
                        }
                    }
                    else if ((this.startPosition != 0) && (this.startPosition >= searchText.Length))
                    {
                        // Part 1 missed, and at least one term length of text lies before
                        // startPosition. In selection mode there is no wrap: the search reports
                        // and restores the selection.
                        if (this.ultraCheckReplaceInSelection.Checked)
                        {
                            if (!this.anyMatches)
                            {
                                MessageBox.Show("String: " + this.ultraTextSearchTerm.Text.ToString() + " was not found", "Find", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                MessageBox.Show("Find reached the starting point of the search.", "Find", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                this.cycleOver = true;
                            }
                            // The flag is cleared again before SetSelection because, if
                            // ClearSelection raises SelectionChanged, the handler sets it back to
                            // true.
                            isNewSelectionSearch = false;
                            this.textEditor.ActiveTextAreaControl.SelectionManager.ClearSelection();
                            isNewSelectionSearch = false;
                            // Puts the user's saved range back as the selection so later searches
                            // still have it.
                            this.textEditor.ActiveTextAreaControl.SelectionManager.SetSelection(selStart, selEnd);
                        }
                        else
                        {
                            // Wraps to search [0, startPosition); a match must fit inside it, e.g.
                            // startPosition 50 and a term of length 3 allow starts up to 47.
                            matchIndex = text.IndexOf(searchText, 0, this.startPosition, stringComparison);
                            if (matchIndex < 0)
                            {
                                if (!this.anyMatches)
                                {
                                    MessageBox.Show("String: " + this.ultraTextSearchTerm.Text.ToString() + " was not found", "Replace", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                                else if ((this.replaceType == this.ultraButtonReplace.Name) || (this.replaceType == ""))
                                {
                                    MessageBox.Show("Find reached the starting point of the search.", "Replace", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                                this.cycleOver = true;
                            }
                            else
                            {
                                // A wrapped match moves to part 2 so later calls search only up to
                                // startPosition.
                                this.partsNumber = 2;
                                if (this.is_firstSearch)
                                {
                                    this.SaveHistory(this.ultraTextSearchTerm.Name);
                                    this.is_firstSearch = false;
                                }
                                if (this.ultraCheckMatchWholeWord.Checked)
                                {
                                    if (!frmFind.WholeWordChecker(matchIndex, searchText.Length, text))
                                    {
                                        this.WholeWordNotFounded(matchIndex, searchText);
                                    }
                                    else
                                    {
                                        this.SelectFoundedWord(matchIndex, searchText);
                                    }
                                }
                                else
                                {
                                    this.SelectFoundedWord(matchIndex, searchText);
                                }
                            }
                        }
                    }
                    else
                    {
                        // No room to wrap (startPosition is 0 or shorter than the term), so the
                        // part-1 miss ends the cycle.
                        if (!this.anyMatches)
                        {
                            MessageBox.Show("String: " + this.ultraTextSearchTerm.Text.ToString() + " was not found", "Replace", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else if ((this.replaceType == this.ultraButtonReplace.Name) || (this.replaceType == ""))
                        {
                            MessageBox.Show("Find reached the starting point of the search.", "Replace", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        if (this.ultraCheckReplaceInSelection.Checked)
                        {
                            isNewSelectionSearch = false;
                            this.textEditor.ActiveTextAreaControl.SelectionManager.ClearSelection();
                            isNewSelectionSearch = false;
                            this.textEditor.ActiveTextAreaControl.SelectionManager.SetSelection(selStart, selEnd);
                        }
                        this.cycleOver = true;
                    }
                }
                else
                {
                    // Part 2 searches between offset and startPosition. Fewer characters than the
                    // term means no match; e.g. startPosition 50, offset 48 and length 3 give
                    // count 2, so the result is -1.
                    count = this.startPosition - offset;
                    if (count >= searchText.Length)
                    {
                        matchIndex = text.IndexOf(searchText, offset, count, stringComparison);
                    }
                    else
                    {
                        matchIndex = -1;
                    }
                    if (matchIndex >= 0)
                    {
                        if (this.ultraCheckMatchWholeWord.Checked)
                        {
                            if (!frmFind.WholeWordChecker(matchIndex, searchText.Length, text))
                            {
                                this.WholeWordNotFounded(matchIndex, searchText);
                            }
                            else
                            {
                                this.SelectFoundedWord(matchIndex, searchText);
                            }
                        }
                        else
                        {
                            this.SelectFoundedWord(matchIndex, searchText);
                        }
                    }
                    else
                    {
                        // A part-2 miss ends the cycle.
                        if (!this.anyMatches)
                        {
                            MessageBox.Show("String: " + this.ultraTextSearchTerm.Text.ToString() + " was not found", "Replace", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else if ((this.replaceType == this.ultraButtonReplace.Name) || (this.replaceType == ""))
                        {
                            MessageBox.Show("Find reached the starting point of the search.", "Replace", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        this.cycleOver = true;
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Builds the layout: Enter triggers FindNext as AcceptButton and Escape triggers Cancel;
        /// the three action buttons start disabled until a term is typed.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmReplace));
            this.Label1 = new Label();
            this.Label2 = new Label();
            this.ultraTextSearchTerm = new UltraComboEditor();
            this.ultraTextReplacementText = new UltraComboEditor();
            this.ultraButtonFindNext = new UltraButton();
            this.ultraButtonReplace = new UltraButton();
            this.ultraButtonReplaceAll = new UltraButton();
            this.ultraCheckMatchWholeWord = new UltraCheckEditor();
            this.ultraCheckMatchCase = new UltraCheckEditor();
            this.ultraButtonCancel = new UltraButton();
            this.ultraCheckReplaceInSelection = new UltraCheckEditor();
            this.ultraTextSearchTerm.BeginInit();
            this.ultraTextReplacementText.BeginInit();
            base.SuspendLayout();
            this.Label1.AutoSize = true;
            this.Label1.Location = new Point(8, 0x12);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(0x47, 13);
            this.Label1.TabIndex = 6;
            this.Label1.Text = "Search Term:";
            this.Label2.AutoSize = true;
            this.Label2.Location = new Point(8, 0x42);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(0x61, 13);
            this.Label2.TabIndex = 11;
            this.Label2.Text = "Replacement Text:";
            this.ultraTextSearchTerm.Location = new Point(10, 0x22);
            this.ultraTextSearchTerm.Name = "ultraTextSearchTerm";
            this.ultraTextSearchTerm.Size = new Size(0x13f, 0x15);
            this.ultraTextSearchTerm.TabIndex = 1;
            this.ultraTextSearchTerm.TextChanged += new EventHandler(this.ultraTextSearchTerm_TextChanged);
            this.ultraTextReplacementText.Location = new Point(10, 0x52);
            this.ultraTextReplacementText.Name = "ultraTextReplacementText";
            this.ultraTextReplacementText.Size = new Size(0x13e, 0x15);
            this.ultraTextReplacementText.TabIndex = 2;
            this.ultraTextReplacementText.ValueChanged += new EventHandler(this.ultraTextReplacementText_ValueChanged);
            this.ultraButtonFindNext.Enabled = false;
            this.ultraButtonFindNext.Location = new Point(0x5b, 0xab);
            this.ultraButtonFindNext.Name = "ultraButtonFindNext";
            this.ultraButtonFindNext.Size = new Size(0x4b, 0x17);
            this.ultraButtonFindNext.TabIndex = 20;
            this.ultraButtonFindNext.Text = "FindNext";
            this.ultraButtonFindNext.Click += new EventHandler(this.ultraButtonFindNext_Click);
            this.ultraButtonReplace.Enabled = false;
            this.ultraButtonReplace.Location = new Point(0xac, 0xab);
            this.ultraButtonReplace.Name = "ultraButtonReplace";
            this.ultraButtonReplace.Size = new Size(0x4b, 0x17);
            this.ultraButtonReplace.TabIndex = 0x15;
            this.ultraButtonReplace.Text = "Replace";
            this.ultraButtonReplace.Click += new EventHandler(this.ultraButtonReplace_Click);
            this.ultraButtonReplaceAll.Enabled = false;
            this.ultraButtonReplaceAll.Location = new Point(0xfd, 0xab);
            this.ultraButtonReplaceAll.Name = "ultraButtonReplaceAll";
            this.ultraButtonReplaceAll.Size = new Size(0x4b, 0x17);
            this.ultraButtonReplaceAll.TabIndex = 0x16;
            this.ultraButtonReplaceAll.Text = "Replace All";
            this.ultraButtonReplaceAll.Click += new EventHandler(this.ultraButtonReplaceAll_Click);
            this.ultraCheckMatchWholeWord.Location = new Point(10, 0x7f);
            this.ultraCheckMatchWholeWord.Name = "ultraCheckMatchWholeWord";
            this.ultraCheckMatchWholeWord.Size = new Size(120, 20);
            this.ultraCheckMatchWholeWord.TabIndex = 0x17;
            this.ultraCheckMatchWholeWord.Text = "Match whole word";
            this.ultraCheckMatchCase.Location = new Point(10, 0x6d);
            this.ultraCheckMatchCase.Name = "ultraCheckMatchCase";
            this.ultraCheckMatchCase.Size = new Size(0x54, 20);
            this.ultraCheckMatchCase.TabIndex = 0x18;
            this.ultraCheckMatchCase.Text = "Match case";
            this.ultraButtonCancel.DialogResult = DialogResult.Cancel;
            this.ultraButtonCancel.Location = new Point(10, 0xab);
            this.ultraButtonCancel.Name = "ultraButtonCancel";
            this.ultraButtonCancel.Size = new Size(0x4b, 0x17);
            this.ultraButtonCancel.TabIndex = 0x19;
            this.ultraButtonCancel.Text = "Cancel";
            this.ultraButtonCancel.Click += new EventHandler(this.ultraButtonCancel_Click);
            this.ultraCheckReplaceInSelection.Enabled = false;
            this.ultraCheckReplaceInSelection.Location = new Point(10, 0x91);
            this.ultraCheckReplaceInSelection.Name = "ultraCheckReplaceInSelection";
            this.ultraCheckReplaceInSelection.Size = new Size(0xa8, 20);
            this.ultraCheckReplaceInSelection.TabIndex = 0x1a;
            this.ultraCheckReplaceInSelection.Text = "Search/Replace in selection";
            this.ultraCheckReplaceInSelection.CheckedChanged += new EventHandler(this.ultraCheckReplaceInSelection_CheckedChanged);
            base.AcceptButton = this.ultraButtonFindNext;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.ultraButtonCancel;
            base.ClientSize = new Size(0x157, 0xce);
            base.Controls.Add(this.ultraCheckReplaceInSelection);
            base.Controls.Add(this.ultraButtonCancel);
            base.Controls.Add(this.ultraCheckMatchCase);
            base.Controls.Add(this.ultraCheckMatchWholeWord);
            base.Controls.Add(this.ultraButtonReplaceAll);
            base.Controls.Add(this.ultraButtonReplace);
            base.Controls.Add(this.ultraButtonFindNext);
            base.Controls.Add(this.ultraTextReplacementText);
            base.Controls.Add(this.ultraTextSearchTerm);
            base.Controls.Add(this.Label2);
            base.Controls.Add(this.Label1);
            base.Icon = (Icon)manager.GetObject("$this.Icon");
            base.Name = "frmReplace";
            base.StartPosition = FormStartPosition.Manual;
            this.Text = "Replace Text";
            base.Load += new EventHandler(this.frmReplace_Load);
            this.ultraTextSearchTerm.EndInit();
            this.ultraTextReplacementText.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Fills the named combo from its history file, splitting on ';' and skipping blank
        /// entries. A name matching neither combo leaves path empty, and File.Exists("") is false,
        /// so nothing is loaded.
        /// </summary>
        public void LoadHistory(string comboName)
        {
            string appDataPath = frmFind.GetAppDataPath();
            string path = "";
            UltraComboEditor editor = new UltraComboEditor();
            if (comboName == this.ultraTextSearchTerm.Name)
            {
                // Search terms and replacement texts use separate files under
                // frmFind.GetAppDataPath().
                path = $"{appDataPath}\\{"PreviousReplaceSearches"}.txt";
                editor = this.ultraTextSearchTerm;
            }
            else if (comboName == this.ultraTextReplacementText.Name)
            {
                path = $"{appDataPath}\\{"PreviousReplaces"}.txt";
                editor = this.ultraTextReplacementText;
            }
            if (File.Exists(path))
            {
                string allEntries = File.ReadAllText(path);
                char[] separator = new char[] { ';' };
                foreach (string part in allEntries.Split(separator))
                {
                    // Blank parts are skipped, but kept parts are added untrimmed.
                    if (part.Trim().Length != 0)
                    {
                        ValueListItem item = new ValueListItem(part, part);
                        editor.Items.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// Moves the dialog off the found text. startPos and endPos are screen points of the caret
        /// before and after the match was selected. The dialog moves when it contains either point,
        /// or when the match runs across its left edge at a height inside it.
        /// </summary>
        private void MoveWindow(Point startPos, Point endPos)
        {
            Rectangle bounds = base.Bounds;
            if ((bounds.Contains(startPos) || bounds.Contains(endPos)) || ((((startPos.X < bounds.X) && (bounds.X < endPos.X)) && (bounds.Y < startPos.Y)) && (startPos.Y < (bounds.Y + bounds.Height))))
            {
                // Try 30 px right of the match end; e.g. working width 1920, endPos.X 1000 and
                // width 350 give 1380 < 1920, so X becomes 1030. Otherwise go 30 px below, or else
                // above, the start line, pulling X in from the right edge if needed. Only the
                // primary screen's working area is checked.
                int workingWidth = Screen.PrimaryScreen.WorkingArea.Width;
                if ((endPos.X + base.Width + 30) < workingWidth)
                {
                    base.Location = new Point(endPos.X + 30, base.Location.Y);
                }
                else if ((startPos.Y + base.Height + 30) < Screen.PrimaryScreen.WorkingArea.Height)
                {
                    if ((base.Location.X + base.Width + 30) < workingWidth)
                    {
                        base.Location = new Point(base.Location.X, startPos.Y + 30);
                    }
                    else
                    {
                        base.Location = new Point(workingWidth - base.Width - 30, startPos.Y + 30);
                    }
                }
                else if ((base.Location.X + base.Width + 30) < workingWidth)
                {
                    base.Location = new Point(base.Location.X, startPos.Y - base.Height - 30);
                }
                else
                {
                    base.Location = new Point(workingWidth - base.Width - 30, startPos.Y - base.Height - 30);
                }
            }
        }

        /// <summary>
        /// The first press of a cycle, or one after an in-selection cycle ended, only finds a
        /// match. Later presses replace the selected match and then find the next one.
        /// </summary>
        private void Replace()
        {
            try
            {
                if (this.is_firstSearch || (this.ultraCheckReplaceInSelection.Checked && this.cycleOver))
                {
                    this.FindNext();
                }
                else if (this.anyMatches)
                {
                    if (this.textEditor.ActiveTextAreaControl.SelectionManager.SelectedText.Length != 0)
                    {
                        if (this.is_firstReplacement)
                        {
                            this.SaveHistory(this.ultraTextReplacementText.Name);
                            this.is_firstReplacement = false;
                        }
                        // The selection here is the match selected by SelectFoundedWord.
                        int offset = this.textEditor.ActiveTextAreaControl.SelectionManager.SelectionCollection[0].Offset;
                        int length = this.textEditor.ActiveTextAreaControl.SelectionManager.SelectionCollection[0].Length;
                        this.textEditor.BeginUpdate();
                        if (this.ultraCheckReplaceInSelection.Checked)
                        {
                            // Keeps the handler from unchecking in-selection mode when
                            // ClearSelection empties the selection.
                            isNewSelectionSearch = false;
                        }
                        this.textEditor.ActiveTextAreaControl.SelectionManager.ClearSelection();
                        this.textEditor.Document.Replace(offset, length, this.ultraTextReplacementText.Text);
                        // Caret goes just past the inserted text; e.g. offset 20 with "tiger" puts
                        // it at 25.
                        this.textEditor.ActiveTextAreaControl.Caret.Position = this.textEditor.Document.OffsetToPosition(offset + this.ultraTextReplacementText.Text.Length);
                        this.textEditor.EndUpdate();
                        // Only edits on selEnd's own line shift its column.
                        if (selEnd.Line == this.textEditor.ActiveTextAreaControl.Caret.Position.Line)
                        {
                            this.ChangeSelectionLength();
                        }
                        // Recording the caret tells the next FindNext that the user did not move
                        // it, so the cycle continues.
                        this.caretOldPosition = this.textEditor.ActiveTextAreaControl.Caret.Offset;
                        // In part 2 the edit lies before startPosition, so startPosition shifts by
                        // the length difference; e.g. "cat" to "c" moves it back 2.
                        if (this.partsNumber == 2)
                        {
                            if (this.ultraTextSearchTerm.Text.Length > this.ultraTextReplacementText.Text.Length)
                            {
                                this.startPosition -= this.ultraTextSearchTerm.Text.Length - this.ultraTextReplacementText.Text.Length;
                            }
                            else if (this.ultraTextSearchTerm.Text.Length < this.ultraTextReplacementText.Text.Length)
                            {
                                this.startPosition += this.ultraTextReplacementText.Text.Length - this.ultraTextSearchTerm.Text.Length;
                            }
                        }
                    }
                    this.FindNext();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Collects all matches in the unedited text first, then replaces them in order inside one
        /// update. Each stored offset is pre-shifted by offsetShift times the number of earlier
        /// stored entries; e.g. "ab" to "xyz" (shift 1) with matches at 0, 5 and 9 stores 0, 6 and
        /// 11.
        /// </summary>
        private void ReplaceAll()
        {
            string text;
            // In selection mode selStartPos and entryCnt hold the selection's start and end
            // offsets.
            int selStartPos = 0;
            int entryCnt = 0;
            int offsetShift = this.ultraTextReplacementText.Text.Length - this.ultraTextSearchTerm.Text.Length;

            text = this.textEditor.Text;
            List<int> entryList = new List<int>();
            StringComparison comparison = this.ultraCheckMatchCase.Checked ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            int index;
            if (this.ultraCheckReplaceInSelection.Checked)
            {
                selStartPos = this.textEditor.ActiveTextAreaControl.SelectionManager.SelectionCollection[0].Offset;
                entryCnt = this.textEditor.ActiveTextAreaControl.SelectionManager.SelectionCollection[0].EndOffset;
                // Searches only [selStartPos, entryCnt).
                index = text.IndexOf(this.ultraTextSearchTerm.Text, selStartPos, entryCnt - selStartPos, comparison);
            }
            else
            {
                index = text.IndexOf(this.ultraTextSearchTerm.Text, comparison);
            }
            while (index != -1)
            {
                if (this.ultraCheckMatchWholeWord.Checked)
                {
                    if (frmFind.WholeWordChecker(index, this.ultraTextSearchTerm.Text.Length, text))
                    {
                        // Hits rejected by the whole-word check are neither stored nor counted in
                        // later shifts.
                        entryList.Add(index + (offsetShift * entryList.Count));
                    }
                }
                else
                {
                    entryList.Add(index + (offsetShift * entryList.Count));
                }
                if (this.ultraCheckReplaceInSelection.Checked)
                {
                    // The count simplifies to entryCnt - index - term length, the characters left
                    // to the selection end after this match.
                    index = text.IndexOf(this.ultraTextSearchTerm.Text, index + this.ultraTextSearchTerm.Text.Length, (entryCnt - selStartPos) - ((index + this.ultraTextSearchTerm.Text.Length) - selStartPos), comparison);
                }
                else
                {
                    // Searching resumes after the whole match, so overlapping hits are not found;
                    // "aa" in "aaa" counts once.
                    index = text.IndexOf(this.ultraTextSearchTerm.Text, index + this.ultraTextSearchTerm.Text.Length, comparison);
                }
            }
            this.textEditor.BeginUpdate();
            foreach (int entryOffset in entryList)
            {
                this.textEditor.Document.Replace(entryOffset, this.ultraTextSearchTerm.Text.Length, this.ultraTextReplacementText.Text);
            }
            if (this.ultraCheckReplaceInSelection.Checked)
            {
                isNewSelectionSearch = false;
                this.textEditor.ActiveTextAreaControl.SelectionManager.ClearSelection();
                isNewSelectionSearch = false;
                // Restores the selection with its end moved by the total shift; e.g. end 40, three
                // replacements, shift +1 gives 43.
                this.textEditor.ActiveTextAreaControl.SelectionManager.SetSelection(this.textEditor.Document.OffsetToPosition(selStartPos), this.textEditor.Document.OffsetToPosition(entryCnt + (entryList.Count * offsetShift)));
            }
            this.textEditor.EndUpdate();
            // Reports the count, then saves both texts to history.
            MessageBox.Show(entryList.Count.ToString() + " occurrence(s) replaced.", "Mimelix Script", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.SaveHistory(this.ultraTextSearchTerm.Name);
            this.SaveHistory(this.ultraTextReplacementText.Name);
        }

        /// <summary>
        /// Adds the combo's current text as the first item unless it is blank or already listed,
        /// then rewrites the whole history file with all items joined by ';', e.g. "foo;bar".
        /// </summary>
        public void SaveHistory(string comboName)
        {
            string appDataPath = frmFind.GetAppDataPath();
            string path = "";
            UltraComboEditor editor = new UltraComboEditor();
            if (comboName == this.ultraTextSearchTerm.Name)
            {
                path = $"{appDataPath}\\{"PreviousReplaceSearches"}.txt";
                editor = this.ultraTextSearchTerm;
            }
            else if (comboName == this.ultraTextReplacementText.Name)
            {
                path = $"{appDataPath}\\{"PreviousReplaces"}.txt";
                editor = this.ultraTextReplacementText;
            }
            string text = editor.Text;
            ValueListItem item = new ValueListItem(text, text);
            bool found = false;
            foreach (ValueListItem current in editor.Items)
            {
                // Comparison uses ToUpper, so "Foo" counts as already present when "FOO" is
                // listed.
                if (current.DisplayText.ToUpper().Equals(text.ToUpper()))
                {
                    found = true;
                    break;
                }
            }
            if (!found && (item.DisplayText.Trim().Length > 0))
            {
                editor.Items.Insert(0, item);
            }
            string allEntries = "";
            for (int i = 0; i < editor.Items.Count; i++)
            {
                if (i > 0)
                {
                    allEntries += ";";
                }
                allEntries = allEntries + editor.Items[i].DisplayText;
            }
            // The file is overwritten, not appended.
            using (StreamWriter writer = new StreamWriter(path, false))
            {
                writer.Write(allEntries);
            }
        }

        /// <summary>
        /// Moves the caret to the match and selects it. The caret's screen point is taken before
        /// and after selecting so MoveWindow can move the dialog off the hit. caretOldPosition is
        /// recorded after SelectText so FindNext continues from there.
        /// </summary>
        private void SelectFoundedWord(int offset, string searchText)
        {
            Point point = new Point();
            Point point2 = new Point();
            // In selection mode the user's range is cleared first; the flag keeps the handler from
            // unchecking the mode.
            if (this.ultraCheckReplaceInSelection.Checked)
            {
                isNewSelectionSearch = false;
                this.textEditor.ActiveTextAreaControl.SelectionManager.ClearSelection();
                isNewSelectionSearch = false;
            }
            this.textEditor.ActiveTextAreaControl.Caret.Position = this.textEditor.Document.OffsetToPosition(offset);
            point = this.textEditor.PointToScreen(this.textEditor.ActiveTextAreaControl.Caret.ScreenPosition);
            frmFind.SelectText(this.textEditor, offset, searchText.Length);
            this.caretOldPosition = this.textEditor.ActiveTextAreaControl.Caret.Offset;
            if (!this.anyMatches)
            {
                this.anyMatches = true;
            }
            point2 = this.textEditor.PointToScreen(this.textEditor.ActiveTextAreaControl.Caret.ScreenPosition);
            this.MoveWindow(point, point2);
        }

        /// <summary>
        /// Enables the in-selection checkbox only while the editor has a selection. A selection
        /// lost by user action unchecks it, while one lost by this form (flag false) leaves it
        /// checked.
        /// </summary>
        private void SelectionManager_SelectionChanged(object sender, EventArgs e)
        {
            if (!this.textEditor.ActiveTextAreaControl.SelectionManager.HasSomethingSelected)
            {
                if (isNewSelectionSearch)
                {
                    this.ultraCheckReplaceInSelection.Checked = false;
                }
                this.ultraCheckReplaceInSelection.Enabled = false;
            }
            else if (!this.ultraCheckReplaceInSelection.Enabled)
            {
                this.ultraCheckReplaceInSelection.Enabled = true;
            }
            // While checked, a user change restarts the cycle; a change made by this form only
            // turns the flag back to true.
            if (this.ultraCheckReplaceInSelection.Checked)
            {
                if (isNewSelectionSearch)
                {
                    this.is_firstSearch = true;
                    this.cycleOver = false;
                    this.partsNumber = 1;
                }
                else
                {
                    isNewSelectionSearch = true;
                }
            }
        }

        private void ultraButtonCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void ultraButtonFindNext_Click(object sender, EventArgs e)
        {
            this.FindNext();
        }

        /// <summary>
        /// Records that a Replace click drove this search, for FindNext's choice of wrap message.
        /// </summary>
        private void ultraButtonReplace_Click(object sender, EventArgs e)
        {
            this.replaceType = this.ultraButtonReplace.Name;
            this.Replace();
        }

        private void ultraButtonReplaceAll_Click(object sender, EventArgs e)
        {
            this.ReplaceAll();
        }

        /// <summary>
        /// Toggling the mode starts a new cycle.
        /// </summary>
        private void ultraCheckReplaceInSelection_CheckedChanged(object sender, EventArgs e)
        {
            this.is_firstSearch = true;
            this.cycleOver = false;
            this.partsNumber = 1;
        }

        private void ultraTextReplacementText_ValueChanged(object sender, EventArgs e)
        {
            // A new replacement text is saved to history again on the next Replace.
            this.is_firstReplacement = true;
        }

        /// <summary>
        /// Any edit to the term restarts the cycle. An empty term disables the three action
        /// buttons, and they are re-enabled only if currently disabled.
        /// </summary>
        private void ultraTextSearchTerm_TextChanged(object sender, EventArgs e)
        {
            this.is_firstSearch = true;
            this.is_firstReplacement = true;
            this.cycleOver = false;
            this.partsNumber = 1;
            if (this.ultraTextSearchTerm.Text == "")
            {
                this.ultraButtonFindNext.Enabled = false;
                this.ultraButtonReplace.Enabled = false;
                this.ultraButtonReplaceAll.Enabled = false;
            }
            else if (!this.ultraButtonFindNext.Enabled)
            {
                this.ultraButtonFindNext.Enabled = true;
                this.ultraButtonReplace.Enabled = true;
                this.ultraButtonReplaceAll.Enabled = true;
            }
        }

        /// <summary>
        /// Puts an empty selection just after the rejected hit, e.g. at 15 for a hit at 12 of
        /// length 3, and records that caret so the recursive FindNext continues there instead of
        /// restarting.
        /// </summary>
        private void WholeWordNotFounded(int offset, string searchText)
        {
            if (this.ultraCheckReplaceInSelection.Checked)
            {
                isNewSelectionSearch = false;
                this.textEditor.ActiveTextAreaControl.SelectionManager.ClearSelection();
                isNewSelectionSearch = false;
            }
            frmFind.SelectText(this.textEditor, offset + searchText.Length, 0);
            this.caretOldPosition = this.textEditor.ActiveTextAreaControl.Caret.Offset;
            this.FindNext();
        }

        /// <summary>
        /// 0x312 is WM_HOTKEY, whose lParam has the modifiers in its low word and the key code in
        /// its high word. 0x410001 is therefore Alt with A (0x41), and 0x720000 is F3 (0x72) with
        /// no modifier, matching the registrations in frmReplace_Load.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            int lParam = m.LParam.ToInt32();
            switch (m.Msg)
            {
                case 0x312:
                    switch (lParam)
                    {
                        case 0x410001:
                            // Hotkeys act only when a search term is present, like the buttons'
                            // enabled state.
                            if (this.ultraTextSearchTerm.Text != "")
                            {
                                this.ReplaceAll();
                            }
                            break;
                        case 0x720000:
                            if (this.ultraTextSearchTerm.Text != "")
                            {
                                this.FindNext();
                            }
                            break;
                    }
                    break;
            }
            // Every message, hotkey or not, still goes to the base window procedure.
            base.WndProc(ref m);
        }
    }
}
