using System;
using System.Collections.Generic;
using AltaTra.JavaScript;
using ICSharpCode.TextEditor.Document;

namespace GarneLin.Editor.FoldingStrategy
{
    /// <summary>
    /// Folds the parser's blocks ({ ... }, [ ... ], block comments and //#region) that span more than one line.
    /// </summary>
    public class JsFoldingStrategy : FoldingBase
    {
        public JsFoldingStrategy()
        {
        }

        public JsFoldingStrategy(Test.TestFile testFile) : base(testFile)
        {
        }

        protected override void AddFoldMarkers(IDocument document, List<FoldMarker> markers)
        {
            foreach (JavaScriptWrapper.BlockInfo block in JavaScriptWrapper.ParseFromString(document.TextContent, "").Blocks)
            {
                // The parser counts lines from 1; a region ends on the line after its //#endregion.
                bool region = block.type == JavaScriptWrapper.BlockInfo.BlockType.Region;
                int endLine = block.lineEnd - (region ? 2 : 1);
                if (endLine > block.lineStart - 1)
                    markers.Add(new FoldMarker(document, block.lineStart - 1, block.lineStartCharIndex, endLine, block.lineEndCharIndex + 1, "...", false));
            }
        }
    }
}
