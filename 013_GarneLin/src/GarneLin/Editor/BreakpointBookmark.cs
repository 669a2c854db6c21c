/*
 * Represents a breakpoint as a text-editor bookmark that draws itself in the icon bar and removes
 * itself on a left click. After the removal it notifies subscribers through AfterRemoveBookmark.
 */
using System;
using ICSharpCode.TextEditor;
using ICSharpCode.TextEditor.Document;
using System.Drawing;
using System.Windows.Forms;

namespace GarneLin.Editor
{
    /// <summary>
    /// Implements the TextEditor's Bookmark protocol.
    /// It draws breakpoint in the icon bar when used.
    /// </summary>
    public class BreakpointBookmark : Bookmark
    {
        public delegate void BreakPointRemoveEventHandler();
        /// <summary>
        /// Raised by Click right after removal, so handlers run once the bookmark is already gone
        /// from the document's bookmark manager.
        /// </summary>
        public event BreakPointRemoveEventHandler AfterRemoveBookmark = null;

        public BreakpointBookmark(IDocument document, TextLocation loc) : base(document,loc)
        {

        }

        /// <summary> The default breakpoint color. </summary>
        private static readonly Color defaultColor = Color.FromArgb(180, 38, 38);

        #region Draw()
        /// <summary>
        /// Draws the breakpoint red circle.
        /// </summary>
        /// <param name="margin">The icon bar margin</param>
        /// <param name="g">Graphics object</param>
        /// <param name="p">Logical point in document</param>
        public override void Draw(IconBarMargin margin, Graphics g, Point p)
        {
            // Passes only the point's Y, IsEnabled for the enabled look, and a fixed true as the
            // last argument.
            margin.DrawBreakpoint(g, p.Y, IsEnabled, true);
        }
        #endregion

        #region Click()
        /// <summary>
        /// Single left click removes breakpoint
        /// </summary>
        /// <param name="parent">Parent control</param>
        /// <param name="e">Mouse event arguments</param>
        /// <returns>True if the event was handled, false otherwise</returns>
        public override bool Click(Control parent, MouseEventArgs e)
        {
            // Any other button, or a mark whose CanToggle is false, returns false, which reports
            // the click as unhandled.
            if (e.Button == MouseButtons.Left && CanToggle)
            {
                 Document.BookmarkManager.RemoveMark(this);
                
                 AfterRemoveBookmark();

                return true;
            }
            return false;
        }
        #endregion
    }
}
