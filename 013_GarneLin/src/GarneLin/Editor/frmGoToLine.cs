/*
 * Dialog that moves a text editor's caret to a line the user types. The editor-taking constructor
 * shows the valid range, prefills the caret's line and centres the dialog. OK turns the 1-based
 * entry into the editor's zero-based line.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ICSharpCode.TextEditor;

namespace GarneLin.Editor
{
	public class frmGoToLine : System.Windows.Forms.Form
	{
		private ICSharpCode.TextEditor.TextEditorControl textEditor;
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraButton ultraButtonOK;
		private Infragistics.Win.Misc.UltraLabel ultraLabelLines;
		private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditorLineNumber;

		public frmGoToLine()
		{
			InitializeComponent();
			this.ultraNumericEditorLineNumber.GotFocus += new System.EventHandler(ultraNumericEditorLineNumber_GotFocus);			
		}

		public frmGoToLine(ICSharpCode.TextEditor.TextEditorControl f)
		{
			InitializeComponent();
			textEditor = f;
			this.ultraLabelLines.Text = "Line number (1 - " + textEditor.ActiveTextAreaControl.Document.TotalNumberOfLines.ToString() + "):";
			// Caret Y is zero-based, so a caret on the first line shows 1.
			this.ultraNumericEditorLineNumber.Value = (textEditor.ActiveTextAreaControl.Caret.Position.Y + 1).ToString();
            // Centres over the control three parents above the editor; this holds because
            // StartPosition is Manual.
            this.Location = new Point(textEditor.Parent.Parent.Parent.Location.X + (textEditor.Parent.Parent.Parent.Width - this.Width) / 2, textEditor.Parent.Parent.Parent.Location.Y + (textEditor.Parent.Parent.Parent.Height - this.Height) / 2);
			// Selecting all on focus lets a typed number replace the prefilled one.
			this.ultraNumericEditorLineNumber.GotFocus += new System.EventHandler(ultraNumericEditorLineNumber_GotFocus);
		}

		private void ultraNumericEditorLineNumber_GotFocus(object sender, System.EventArgs e)
		{
			this.ultraNumericEditorLineNumber.SelectAll(); 
		}

		private void ultraButtonOK_Click(object sender, System.EventArgs e)
		{
			if (this.ultraNumericEditorLineNumber.Value != null)
			{
				int iLine = (int)this.ultraNumericEditorLineNumber.Value;
				// Entries past the last line set Y to the line count instead.
				if (iLine > textEditor.ActiveTextAreaControl.Document.TotalNumberOfLines)
				{
					this.textEditor.ActiveTextAreaControl.Caret.Position = new TextLocation(0, textEditor.ActiveTextAreaControl.Document.TotalNumberOfLines);
				}
				else
				{
					this.textEditor.ActiveTextAreaControl.Caret.Position = new TextLocation(0, iLine - 1);
				}
			}
			this.Close();
		}

		private void ultraButtonCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Enter triggers OK through AcceptButton; Escape closes through CancelButton.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGoToLine));
			this.ultraButtonOK = new Infragistics.Win.Misc.UltraButton();
			this.ultraNumericEditorLineNumber = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.ultraLabelLines = new Infragistics.Win.Misc.UltraLabel();
			this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorLineNumber)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraButtonOK
			// 
			this.ultraButtonOK.Location = new System.Drawing.Point(74, 59);
			this.ultraButtonOK.Name = "ultraButtonOK";
			this.ultraButtonOK.Size = new System.Drawing.Size(75, 23);
			this.ultraButtonOK.TabIndex = 1;
			this.ultraButtonOK.Text = "OK";
			this.ultraButtonOK.Click += new System.EventHandler(this.ultraButtonOK_Click);
			// 
			// ultraNumericEditorLineNumber
			// 
			this.ultraNumericEditorLineNumber.Location = new System.Drawing.Point(12, 32);
			this.ultraNumericEditorLineNumber.Name = "ultraNumericEditorLineNumber";
			this.ultraNumericEditorLineNumber.PromptChar = ' ';
			this.ultraNumericEditorLineNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.ultraNumericEditorLineNumber.Size = new System.Drawing.Size(218, 21);
			this.ultraNumericEditorLineNumber.TabIndex = 0;
			this.ultraNumericEditorLineNumber.Value = 1;
			// 
			// ultraLabelLines
			// 
			this.ultraLabelLines.Location = new System.Drawing.Point(12, 12);
			this.ultraLabelLines.Name = "ultraLabelLines";
			this.ultraLabelLines.Size = new System.Drawing.Size(137, 14);
			this.ultraLabelLines.TabIndex = 2;
			this.ultraLabelLines.Text = "Line number";
			// 
			// ultraButtonCancel
			// 
			this.ultraButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ultraButtonCancel.Location = new System.Drawing.Point(155, 59);
			this.ultraButtonCancel.Name = "ultraButtonCancel";
			this.ultraButtonCancel.Size = new System.Drawing.Size(75, 23);
			this.ultraButtonCancel.TabIndex = 3;
			this.ultraButtonCancel.Text = "Cancel";
			this.ultraButtonCancel.Click += new System.EventHandler(this.ultraButtonCancel_Click);
			// 
			// frmGoToLine
			// 
			this.AcceptButton = this.ultraButtonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.ultraButtonCancel;
			this.ClientSize = new System.Drawing.Size(236, 90);
			this.Controls.Add(this.ultraNumericEditorLineNumber);
			this.Controls.Add(this.ultraButtonCancel);
			this.Controls.Add(this.ultraLabelLines);
			this.Controls.Add(this.ultraButtonOK);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmGoToLine";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Go To Line";
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorLineNumber)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
