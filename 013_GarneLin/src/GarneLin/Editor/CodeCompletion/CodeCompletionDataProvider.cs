/*
 * Builds the entries for the editor's completion window from the text on the caret's line.
 * GenerateCompletionData first lets AddSeSObject try pattern-based completions. Guess marks the
 * caret and tests the line against five regular expressions: repository object ids inside
 * ses('...'), actions and properties of a ses object, and members of a plain variable. Only when
 * no pattern matches does it fall back to AddResolved, which offers script variables and functions
 * that start with the word before the caret. Each path fills the inherited completionData list and
 * sets preSelection and postSelection, which mark the text around the caret that a chosen entry
 * replaces.
 */
using System;
using System.Windows.Forms;
using ICSharpCode.TextEditor;
using ICSharpCode.TextEditor.Gui.CompletionWindow;
using System.Collections.Generic;
using System.Text.RegularExpressions;

using ICSharpCode.TextEditor.Document;

using AltaTra.JavaScript;
using AltaTra.JavaScript.IntelliSense;

using GarneLin.Test;
using GarneLin.Test.Metadata;

using GarneLin;

namespace GarneLin.Editor.CodeCompletion
{
	/// <summary>
	/// This class provides the entries shown in the completion window.
	/// </summary>
	public class CodeCompletionDataProvider: AbstractCodeCompletionDataProvider
	{
		/// <summary>
		/// Used as a set of names already offered by AddResolved, so each name appears once; the
		/// int values are never read. GenerateCompletionData clears it before each AddResolved
		/// call.
		/// </summary>
		Dictionary<string,int> resolvedNames = new Dictionary<string,int>();

		public CodeCompletionDataProvider()
		{
		}	
		
		// This method is called when it is needed to (re)generate completiondata
		
		protected override void GenerateCompletionData(ICSharpCode.TextEditor.TextArea textArea, char charTyped)
		{
			// Offset of the character just before the caret; that character always starts the
			// word, whatever it is.
			int offset = textArea.Document.PositionToOffset(textArea.Caret.Position) - 1;
			string word = "" + textArea.Document.TextContent[offset];
        
			int loc = offset;
			// Walks left while characters are letters, digits, '_' or '$', prepending each one, so
			// the word is the identifier ending at the caret.
			while(loc != 0)
			{
				char ch = textArea.Document.TextContent[--loc];
				if (!Char.IsLetterOrDigit(ch) && ch != '_' && ch != '$')
					break;
				word = ch + word;
			}

			word = word.Trim();

			// When a ses or member pattern matched, AddSeSObject has already set both selections,
			// so the identifier fallback is skipped.
			if(AddSeSObject(textArea, charTyped, textArea.Caret.Line))
				return;
			
			{
				resolvedNames.Clear();
				AddResolved(textArea.Caret.Line, word);
			}
			// The typed prefix is replaced by the chosen entry; nothing after the caret is
			// touched.
			preSelection = word;
			postSelection = "";
		}
	/// <summary>
	/// Each pattern that matches overwrites the outputs of earlier ones, so the last matching
	/// pattern in the order S, O, OP, G, GP wins. A match is accepted only when group 1 is empty,
	/// which rejects a call preceded by a dot or quote. Offsets refer to the original line: the
	/// three-character marker is subtracted from the match end. For example, "$ses('Pri" with caret
	/// 9 becomes "$ses('Pri&lt;@&gt;". The ids pattern matches "ses('Pri&lt;@&gt;" at index 1 with
	/// length 11, giving offbeg 5 and offend 9.
	/// </summary>
	static public bool Guess(string line, int caret, out string otyp, out string oid, out string om, out int offbeg, out int offend)
		{
			// The "<@>" marker lets every pattern require that the caret lies inside a specific
			// group.
			string sLine = line.Substring(0, caret) + "<@>" + line.Substring(caret);

			otyp = null;
			oid = null;
			om = null;

			offbeg = 0;
			offend = 0;
			Match m = reIDS.Match(sLine);

			if(m.Success && m.Groups[1].Value == "" && m.Groups[2].Value.ToLower()== "ses")
			{
				otyp = "id";
				oid = m.Groups[3].Value.Replace("<@>", "");
				offbeg = m.Groups[3].Index;
				offend = m.Index + m.Length - 3;
			}
			Match m2 = reIDO.Match(sLine);
			m = m2;

			if(m2.Success && m.Groups[1].Value == "" && m.Groups[2].Value.ToLower()== "ses")
			{
				otyp = "act";
				oid = m.Groups[3].Value;
				om = m.Groups[4].Value.Replace("<@>", "");
				offbeg = m.Groups[4].Index;
				offend = m.Index + m.Length - 3;
			}

			Match m3 = reIDOP.Match(sLine);
			m = m3;
			if(m3.Success && m.Groups[1].Value == "" && m.Groups[2].Value.ToLower()== "ses")
			{
				otyp = "actp";
				oid = m.Groups[3].Value;
				om = m.Groups[4].Value.Replace("<@>", "");
				// Group 5 is the last group and ends at the match end, so this subtraction yields
				// the start of group 4.
				offbeg = m.Index + m.Length - m.Groups[4].Value.Length - m.Groups[5].Value.Length;
				offend = m.Index + m.Length - 3;
			}
			Match m4 = reIDOG.Match(sLine);
			m = m4;
			if(m.Success && m.Groups[1].Value == "")
			{
				otyp = "actg";
				oid = m.Groups[2].Value;
				om = m.Groups[3].Value.Replace("<@>", "");
				offbeg = m.Index + m.Length - m.Groups[3].Value.Length;
				offend = m.Index + m.Length - 3;
			}
			Match m5 = reIDOGP.Match(sLine);
			m = m5;
			if(m.Success && m.Groups[1].Value == "")
			{
				otyp = "actgp";
				oid = m.Groups[2].Value;
				om = m.Groups[3].Value;
				offbeg = m.Index + m.Length - m.Groups[3].Value.Length - m.Groups[4].Value.Length;
				offend = m.Index + m.Length - 3;
			}

			// True exactly when at least one pattern matched.
			return null != otyp;
		}
		//$ses('.....')
		static Regex reIDS = new Regex(@"([\.\'\""]*)([\w][\w\d]*)\(([\'\""]?[\w\$\d]*<@>[\w\$\d]*[\'\""]?)[\)]*");
		//$ses('PriceUpdateDI').SetTestData(aaa,
		static Regex reIDO = new Regex(@"([\.\'\""]*)([\w][\w\d]*)\([\'\""]([\w\$][\w\$\d]*)[\'\""]\)\.([\w\d]*<@>[\w\d]*)(\([^\)]*[^\)]*[\)]?)*");
		//$ses('PriceUpdateDI').SetTestData('pri<@>');
		static Regex reIDOP = new Regex(@"([\.\'\""]*)([\w][\w\d]*)\([\'\""]([\w\$][\w\$\d]*)[\'\""]\)\.([\w][\w\d]*)(\([^\)]*<@>[^\)]*[\)]?)");
		//$ses('PriceUpdateDI').PriceUpdat
		static Regex reIDOG = new Regex(@"([\.\'\""]*)([\w][\w\d]*)\.([\w\$]*<@>[\w\$\d]*)");
		//$ses('PriceUpdateDI').SetTestData(
		static Regex reIDOGP = new Regex(@"([\.\'\""]*)([\w][\w\d]*)\.([\w\$][\w\$\d]*)(\([^\)]*<@>[^\)]*[\)]?)");
	
	bool AddSeSObject(ICSharpCode.TextEditor.TextArea textArea, char charTyped, int lineNumber)
	{
		int offset = 0, caret = 0;
		string src = "";
		LineSegment lsegment = textArea.Document.GetLineSegment(textArea.Caret.Line);
		src = textArea.Document.GetText(lsegment.Offset, lsegment.Length);
		caret = textArea.Caret.Column;

		string typ, id, m;
		int offbeg, offend;

		if(Guess(src, caret, out typ, out id, out m, out offbeg, out offend))
		{
		// Strips the quotes captured around the id, so "'Pri" becomes "Pri".
		string tId = id.Trim(new char[]{'\'', '\"'});
			if(typ=="id")
			{
				foreach(RepWindow win in Methodology.CurrentTest.Repository.Windows)
				{
					foreach(RepObject obj in win.Objects)
					{
						// Prefix match, so an empty id lists every object in every window.
						if(obj.Id.StartsWith(tId))
						{
							string sDescr = "ID: " + obj.Id + 
							"\nName:" + obj.Name + 
							"\nWindow: " + win.Name + 
							"\nFlavor: "+ obj.Flavor + "\n";

							CodeCompletionData item = new CodeCompletionData(obj.Id, sDescr, 
								ResourceContainerForm.GetImageIndexByName(obj.Flavor),
								"'" + obj.Id + "')");

							completionData.Add(item);
						}
					}
				}
			}
			else if(typ=="act" || typ == "actp")
			{
				// Only the first metadata entry with exactly this id is used. Repository data, if
				// the object is found, overrides the names taken from metadata.
				foreach(SeSMetadataObjectInfo moi in Methodology.CurrentTest.Metadata)
					if(moi.Id == tId)
					{
						string displayName = moi.Object_name;
						string displayWindowName = moi.Window_name;
						string displayFlavor = "Generic";

						RepObject ro = Methodology.CurrentTest.Repository.FindObject(tId);
						if(ro != null)
						{
							displayName = ro.Name;
							displayWindowName = ro.parent.Name;
							displayFlavor = ro.Flavor;
						}

						AddMatchingActions(moi, m, displayName, displayWindowName, displayFlavor);
						break;
					}
			}
			else if(typ == "actg" || typ == "actgp" )
			{
				bool fGlobal = false;
				// Global metadata takes priority; a name that is not a global is then treated as a
				// script variable.
				foreach(SeSMetadataObjectInfo moi in SeSMetadata.GetGlobalMetadata())
					if(moi.Id == tId)
					{
						AddMatchingActions(moi, m, tId, "Global", "GridColumn" + tId);
						fGlobal = true;
						break;
					}

				if(!fGlobal)
					AddObjectMembers(lineNumber, tId, m);
			}

			// In the earlier example this gives preSelection "'Pri" and an empty postSelection.
			preSelection = src.Substring(offbeg, caret - offbeg);
			postSelection = src.Substring(caret, offend - caret);
			return true;
		}
	 
		return false;
	}

		/// <summary>
		/// An empty act matches every action and property, because StartsWith("") is true.
		/// </summary>
		void	AddMatchingActions(SeSMetadataObjectInfo moi, string act, string objectName, string windowName, string flavor)
		{
			foreach(SeSMetadataObjectActionInfo soi in moi.Actions)
			{
				if(soi.Name.StartsWith(act))
				{
					string signature = soi.Name + "(" + soi.Signature + ")\n\n" + 
						SeSMetadata.ResolveDescription(soi.Description, objectName, windowName,soi.FunctionParams) + "\n";

					DefaultCompletionData item = new CodeCompletionData(
						soi.ToString(), 
						signature,
						ResourceContainerForm.GetImageIndexByName("CodeAction"),
						soi.ToString(true)
						);

					completionData.Add(item);
				}
			}

			foreach(SeSMetadataObjectPropertyInfo mop in moi.Properties)
				if(mop.Name.StartsWith(act) || ("Get" + mop.Name).StartsWith(act) || ("Set" + mop.Name).StartsWith(act))
			{
				int idx = ResourceContainerForm.GetImageIndexByName("CodeGetProperty");
				string id = "Property: " + mop.Name + 
					"\n\n" + mop.Description + "\n";

				DefaultCompletionData item = new CodeCompletionData(
					mop.ToStringGetter(),
					"Get " + id,
					idx,
					mop.ToStringGetter(true)
					);

				completionData.Add(item);

				// A getter entry is always added; a setter entry is added only for writable
				// properties.
				if(!mop.ReadOnly)
				{
					idx = ResourceContainerForm.GetImageIndexByName("CodeSetProperty");
				
					item = new CodeCompletionData(
						mop.ToStringSetter(),
						"Set " + id,
						idx,
						mop.ToStringSetter(true)
						);
				
					completionData.Add(item);
				}

			}
		}

		void	AddResolved(int lineNumber, string prefix)
		{
			ParsedObjectInfoList lbr = JavaScriptWrapper.CodeBrowser.GetContextVarsAndFunctions("", fileName, lineNumber, prefix);

			foreach(ParsedObjectInfo poi in lbr)
			{
				JavaScriptNode  jsn = poi.Node;
				int idx = 0;
				if(jsn.Name.StartsWith(prefix))
				{
					string	s = "";
					// Node types not listed here keep image index 0 and an empty description.
					switch (jsn.Type)
					{
						case JavaScriptNodeType.VAR: idx = ResourceContainerForm.GetImageIndexByName("CodeField"); s = string.Format("{0}", jsn.Comment);break;
						case JavaScriptNodeType.FUNCTION: idx = ResourceContainerForm.GetImageIndexByName("CodeFunction"); s = jsn.Name + "\n" + jsn.Tag + "\n" + jsn.Comment; break;
						case JavaScriptNodeType.LOCAL: idx = ResourceContainerForm.GetImageIndexByName("CodeVariable"); s = string.Format("{0}", jsn.Comment); break; 
						case JavaScriptNodeType.CLASS:  idx = ResourceContainerForm.GetImageIndexByName("CodeClass"); s = string.Format("{0}", jsn.Comment);break;
						default: break;
					}

					if(!resolvedNames.ContainsKey(jsn.Name))
					{
						DefaultCompletionData item = new DefaultCompletionData(jsn.Name, s, idx);
						completionData.Add(item);
						resolvedNames.Add(jsn.Name, 0);
					}
				}
			}

		}


		void AddObjectMembers(int lineNumber, string varName, string methodPrefix)
		{
			ParsedObjectInfoList lbr = JavaScriptWrapper.CodeBrowser.GetContextVarsAndFunctions("", fileName, lineNumber, varName);

			foreach(ParsedObjectInfo poi in lbr)
			{
				// Only parse entries named exactly like the variable are used; a ReturnType of
				// "A|B" means each of A and B is looked up.
				if(poi.Node.Name == varName)
				{
					string[] sRets = (poi.Node.ReturnType + "").Split(new char[]{'|'});

					foreach(String ret in sRets)
					{
						if(!String.IsNullOrEmpty(ret))
						{
							AltaTra.JavaScript.IntelliSense.IImportedType iit =
								JavaScriptWrapper.CodeBrowser.ImportedLibrariesList.FindType(ret);

							if(iit != null)
							{
								int idx = ResourceContainerForm.GetImageIndexByName("CodeFunction");
								ImportedLibraryMemberInfo[] methods = iit.GetMethods(methodPrefix);
				
								foreach(ImportedLibraryMemberInfo limi in methods)
								{
									string signature = limi.GetSignature();
									string text = limi.GetName()  + "(" + signature + ")" + "\n\n" +
										"Returns:" + limi.GetReturnType() + "\n\n";
									text += limi.GetHelp();

									string desc = signature;
									// Display text shows at most 30 signature characters plus
									// "..." (a 40-character signature shows its first 30), while
									// the inserted text keeps the full signature.
									if(desc.Length > 30)
										desc = desc.Substring(0, 30) + "...";

									DefaultCompletionData item = new CodeCompletionData(
										limi.GetName() + "(" + desc + ")",
										text,
										idx,
										limi.GetName() + "(" + signature + ")"
										);

									completionData.Add(item);
								} 

								// After the methods, properties of the same type are listed with
								// the field icon and their help text.
								idx = ResourceContainerForm.GetImageIndexByName("CodeField");
								ImportedLibraryMemberInfo[] props = iit.GetProperties(methodPrefix);

								foreach(ImportedLibraryMemberInfo limi in props)
								{
									DefaultCompletionData item = new DefaultCompletionData(limi.GetName(), limi.GetHelp(), idx);
									completionData.Add(item);
								}
							}
						}
					}
				}
			}
		}
    }
}
