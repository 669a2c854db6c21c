using System;
using System.Windows.Forms;

namespace GarneLin
{
	/// <summary>
	/// The IDE's help provider (F1): the help file and keyword set on each control, shown by
	/// Help.ShowHelp.
	/// </summary>
	public class CustomHelpProvider : HelpProvider
	{
	}
}
