/*
 * A modal dialog for editing one match value, stored as a string with an optional "wildcard:" or
 * "regex:" prefix. The SelectedValue setter splits off the prefix into a kind and a bare text. On
 * load, the text goes into the editor and the matching radio option is checked. Changing the
 * option updates the kind and shows the rebuilt prefixed value. The Test button checks sample text
 * against the current value, and OK keeps the edited text.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using NetServ.Net.Json;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using System.Text.RegularExpressions;
using AltaTra;

namespace GarneLin.Test.JSON
{
	public class AdvancedJsonParamEditor : System.Windows.Forms.Form
	{
		private string _selectedValue;
		private ValueType _vt;
		/// <summary>
		/// The member order must match the option items (plain, wildcard, regex), because values
		/// are cast to and from CheckedIndex.
		/// </summary>
		private enum ValueType { VTPlain, VTWildcard, VTRegex, VTParamVar };
		private System.ComponentModel.IContainer components;
		private UltraTextEditor ultraTextEditorValue;
		private UltraOptionSet ultraOptionSet;
		private UltraLabel ultraLabelMatch;
		private UltraTextEditor ultraTextEditorTest;
		private UltraButton ultraButtonTest;
		private UltraLabel ultraLabelTestResult;
		private UltraButton ultraButtonCancel;
		private UltraButton ultraButtonOk;
		private UltraLabel ultraLabelSelectedValue;
		private UltraButton ultraButtonMatchAll;
	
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

		private void InitializeComponent()
		{
			Infragistics.Win.ValueListItem ultraOptionSetItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ultraOptionSetItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ultraOptionSetItem3 = new Infragistics.Win.ValueListItem();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvancedJsonParamEditor));
			this.ultraTextEditorValue = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraOptionSet = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.ultraLabelMatch = new Infragistics.Win.Misc.UltraLabel();
			this.ultraTextEditorTest = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraButtonTest = new Infragistics.Win.Misc.UltraButton();
			this.ultraLabelTestResult = new Infragistics.Win.Misc.UltraLabel();
			this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
			this.ultraButtonOk = new Infragistics.Win.Misc.UltraButton();
			this.ultraLabelSelectedValue = new Infragistics.Win.Misc.UltraLabel();
			this.ultraButtonMatchAll = new Infragistics.Win.Misc.UltraButton();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorValue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraOptionSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorTest)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraTextEditorValue
			// 
			this.ultraTextEditorValue.Location = new System.Drawing.Point(12, 12);
			this.ultraTextEditorValue.Name = "ultraTextEditorValue";
			this.ultraTextEditorValue.Size = new System.Drawing.Size(555, 21);
			this.ultraTextEditorValue.TabIndex = 1;
			this.ultraTextEditorValue.ValueChanged += new System.EventHandler(this.ultraTextEditorValue_ValueChanged);
			// 
			// ultraOptionSet
			// 
			ultraOptionSetItem1.DataValue = "Default Item";
			ultraOptionSetItem1.DisplayText = "Plain Text";
			ultraOptionSetItem2.DataValue = "ValueListItem1";
			ultraOptionSetItem2.DisplayText = "Wildcard Expression (*)";
			ultraOptionSetItem3.DataValue = "ValueListItem2";
			ultraOptionSetItem3.DisplayText = "Regular Expression";
			this.ultraOptionSet.Items.AddRange(new Infragistics.Win.ValueListItem[] {
																						ultraOptionSetItem1,
																						ultraOptionSetItem2,
																						ultraOptionSetItem3});
			this.ultraOptionSet.Location = new System.Drawing.Point(12, 66);
			this.ultraOptionSet.Name = "ultraOptionSet";
			this.ultraOptionSet.Size = new System.Drawing.Size(555, 55);
			this.ultraOptionSet.TabIndex = 2;
			this.ultraOptionSet.ValueChanged += new System.EventHandler(this.ultraOptionSet_ValueChanged);
			// 
			// ultraLabelMatch
			// 
			this.ultraLabelMatch.Location = new System.Drawing.Point(12, 135);
			this.ultraLabelMatch.Name = "ultraLabelMatch";
			this.ultraLabelMatch.Size = new System.Drawing.Size(128, 23);
			this.ultraLabelMatch.TabIndex = 3;
			this.ultraLabelMatch.Text = "Try to match this text:";
			// 
			// ultraTextEditorTest
			// 
			this.ultraTextEditorTest.Location = new System.Drawing.Point(146, 130);
			this.ultraTextEditorTest.Name = "ultraTextEditorTest";
			this.ultraTextEditorTest.Size = new System.Drawing.Size(299, 21);
			this.ultraTextEditorTest.TabIndex = 4;
			// 
			// ultraButtonTest
			// 
			this.ultraButtonTest.Location = new System.Drawing.Point(451, 130);
			this.ultraButtonTest.Name = "ultraButtonTest";
			this.ultraButtonTest.Size = new System.Drawing.Size(115, 23);
			this.ultraButtonTest.TabIndex = 5;
			this.ultraButtonTest.Text = "Test";
			this.ultraButtonTest.Click += new System.EventHandler(this.ultraButtonTest_Click);
			// 
			// ultraLabelTestResult
			// 
			this.ultraLabelTestResult.Location = new System.Drawing.Point(12, 154);
			this.ultraLabelTestResult.Name = "ultraLabelTestResult";
			this.ultraLabelTestResult.Size = new System.Drawing.Size(554, 36);
			this.ultraLabelTestResult.TabIndex = 6;
			// 
			// ultraButtonCancel
			// 
			this.ultraButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ultraButtonCancel.Location = new System.Drawing.Point(193, 196);
			this.ultraButtonCancel.Name = "ultraButtonCancel";
			this.ultraButtonCancel.Size = new System.Drawing.Size(75, 23);
			this.ultraButtonCancel.TabIndex = 7;
			this.ultraButtonCancel.Text = "Cancel";
			this.ultraButtonCancel.Click += new System.EventHandler(this.ultraButtonCancel_Click);
			// 
			// ultraButtonOk
			// 
			this.ultraButtonOk.Location = new System.Drawing.Point(317, 196);
			this.ultraButtonOk.Name = "ultraButtonOk";
			this.ultraButtonOk.Size = new System.Drawing.Size(75, 23);
			this.ultraButtonOk.TabIndex = 8;
			this.ultraButtonOk.Text = "OK";
			this.ultraButtonOk.Click += new System.EventHandler(this.ultraButtonOk_Click);
			// 
			// ultraLabelSelectedValue
			// 
			this.ultraLabelSelectedValue.Location = new System.Drawing.Point(12, 39);
			this.ultraLabelSelectedValue.Name = "ultraLabelSelectedValue";
			this.ultraLabelSelectedValue.Size = new System.Drawing.Size(458, 23);
			this.ultraLabelSelectedValue.TabIndex = 9;
			// 
			// ultraButtonMatchAll
			// 
			this.ultraButtonMatchAll.Location = new System.Drawing.Point(476, 37);
			this.ultraButtonMatchAll.Name = "ultraButtonMatchAll";
			this.ultraButtonMatchAll.Size = new System.Drawing.Size(90, 23);
			this.ultraButtonMatchAll.TabIndex = 10;
			this.ultraButtonMatchAll.Text = "Match All";
			this.ultraButtonMatchAll.Click += new System.EventHandler(this.ultraButtonMatchAll_Click);
			// 
			// AdvancedJsonParamEditor
			// 
			this.AcceptButton = this.ultraButtonOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.ultraButtonCancel;
			this.ClientSize = new System.Drawing.Size(578, 230);
			this.Controls.Add(this.ultraButtonMatchAll);
			this.Controls.Add(this.ultraLabelSelectedValue);
			this.Controls.Add(this.ultraButtonOk);
			this.Controls.Add(this.ultraButtonCancel);
			this.Controls.Add(this.ultraButtonTest);
			this.Controls.Add(this.ultraTextEditorTest);
			this.Controls.Add(this.ultraOptionSet);
			this.Controls.Add(this.ultraTextEditorValue);
			this.Controls.Add(this.ultraLabelTestResult);
			this.Controls.Add(this.ultraLabelMatch);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AdvancedJsonParamEditor";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Value Editor";
			this.Load += new System.EventHandler(this.AdvancedJsonParamEditor_Load);
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorValue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraOptionSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorTest)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	
		public AdvancedJsonParamEditor()
		{
			InitializeComponent();
		}

		public string SelectedValue
		{
			get { return GetSelectedValue(); }
			set { SetSelectedValue(value); }
		}

		private void SetSelectedValue(string _val)
		{
			// Concatenating with "" lets the prefix checks run even when the input is null.
			string val = "" + _val;
			if(val.StartsWith("wildcard:"))
			{
				// For example, "regex:^a+$" stores "^a+$" with VTRegex, and the getter gives
				// "regex:^a+$" back.
				_selectedValue = val.Substring("wildcard:".Length);
				_vt = ValueType.VTWildcard;
			}
			else if(val.StartsWith("regex:"))
			{
				_selectedValue = val.Substring("regex:".Length);
				_vt = ValueType.VTRegex;
			}
			else
			{
				_selectedValue = _val;
				_vt = ValueType.VTPlain;
			}
		}

		private string GetSelectedValue()
		{
			switch(_vt)
			{
				case ValueType.VTRegex:		return "regex:" + _selectedValue;
				case ValueType.VTWildcard:	return "wildcard:" + _selectedValue;
				case ValueType.VTParamVar:	return _selectedValue;
			}
			return _selectedValue;
		}

		private void UpdateOptions()
		{
			// This reuses the enum value as the option index, so index 1 checks the wildcard item.
			ultraOptionSet.CheckedIndex = (int)_vt;
		}

		private void UpdateValueType()
		{
			_vt = (ValueType)ultraOptionSet.CheckedIndex;
			ultraLabelSelectedValue.Text = SelectedValue;
		}

		private void AdvancedJsonParamEditor_Load(object sender, System.EventArgs e)
		{
			ultraTextEditorValue.Text = _selectedValue;
			UpdateOptions();
		}

		private void ultraOptionSet_ValueChanged(object sender, System.EventArgs e)
		{
			UpdateValueType();
			// Index 0 is plain text, and the Test controls are enabled only for pattern kinds.
			bool bIsMatchType = ultraOptionSet.CheckedIndex != 0;
			ultraButtonTest.Enabled = bIsMatchType;
			ultraTextEditorTest.Enabled = bIsMatchType;
		}

		private void ultraButtonTest_Click(object sender, System.EventArgs e)
		{
			string testStr = ultraTextEditorTest.Text;
			bool bSuccess = false;
			string err = "";
			switch(_vt)
			{
				case ValueType.VTPlain:
					// Plain values pass only on an exact, case-sensitive equality with the editor
					// text.
					bSuccess = testStr == ultraTextEditorValue.Text;
					break;
				case ValueType.VTWildcard:
				case ValueType.VTRegex:
					try
					{
						Regex rgx = Util.MakeRegex(SelectedValue);
						MatchCollection mtches = rgx.Matches(testStr);
						// A first match as long as the whole test string means the entire text
						// matched; a shorter one is reported as a partial match.
						if(mtches.Count>=1 && mtches[0].Length == testStr.Length)
							bSuccess = true;
						else if(mtches.Count>=1)
							err = "Matched part: " + mtches[0].ToString();
						else
							err = "No match";
					}
					catch(Exception exc)
					{
						err = "Incorrect Regular expression pattern: " + exc.Message;
					}
					break;
			}
			if(bSuccess)
			{
				ultraLabelTestResult.Text = "Success";
				ultraLabelTestResult.Appearance.ForeColor = Color.DarkGreen;
			}
			else
			{
				ultraLabelTestResult.Text = "Failed: " + (err);
				ultraLabelTestResult.Appearance.ForeColor = Color.DarkRed;
			}
		}

		private void ultraButtonOk_Click(object sender, System.EventArgs e)
		{
			_selectedValue = ultraTextEditorValue.Text;
			this.DialogResult = DialogResult.OK;
		}

		private void ultraTextEditorValue_ValueChanged(object sender, System.EventArgs e)
		{
			// This keeps the stored text current, so SelectedValue reflects edits before OK is
			// pressed.
			_selectedValue = ultraTextEditorValue.Text;
		}

		private void ultraButtonMatchAll_Click(object sender, System.EventArgs e)
		{
			ultraTextEditorValue.Text = "*";
			// Checking the wildcard option goes through ultraOptionSet_ValueChanged when the index
			// actually changes.
			ultraOptionSet.CheckedIndex = (int)ValueType.VTWildcard;
		}

		private void ultraButtonCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}	
	}
}
