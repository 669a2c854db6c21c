/*
 * Holds one search hit, a file path with a line number and that line's text, all set once by the
 * constructor and kept in public fields.
 */
using log4net;

namespace FindInFiles
{
	#region FileLine Class

	public class FileLine
	{
		#region Private member

		private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

		#endregion

		#region FileLine Members

		public string filePath;
		public int lineNumber;
		public string lineText;

		#endregion

		#region FileLine constructor and destructor

		public FileLine(string path, int line, string lineString)
		{
			filePath = path;
			lineNumber = line;
			lineText = lineString;
		}

		#endregion
	}

	#endregion
}
