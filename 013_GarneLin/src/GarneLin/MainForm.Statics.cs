/*
 * Holds MainForm state that is shared by all instances rather than kept per window: a logger, a
 * flag for layout resets and a parameterless delegate type for UI invocation.
 */
#region CopyRight & Usings

using Infragistics.Shared;
using System.Drawing.Text;
using System.Data.SqlClient;
using ICSharpCode.TextEditor;
using ICSharpCode.TextEditor.Actions;
using Infragistics.Win.Spell;
using System.Windows.Forms;
using ICSharpCode.TextEditor.Document;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinEditors;

using GarneLin.Test;
using GarneLin.Editor;

using log4net;
using GarneLin.Branding;
using AltaTra;

#endregion

namespace GarneLin
{
	public partial class MainForm : System.Windows.Forms.Form, TooltipResolver
	{
		/// <summary>
		/// The declaring type of the method running this field initializer is MainForm, so log4net
		/// names this logger after MainForm.
		/// </summary>
		private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
		/// <summary>
		/// Static, so it starts false and one value is shared by every MainForm instance.
		/// </summary>
		private static bool forceResetLayout = false;

		// UI Invocation
		private delegate void UIDelegate();
	}
}
