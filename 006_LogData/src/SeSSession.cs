/*
 * Maps a log column name, compared without regard to case, to the value type its cells hold and to
 * a preferred column width; names not matched fall back to string and -1.
 */
using System;
using System.Windows.Forms;

namespace LogData
{
	/// <summary>
	/// SeS Session
	/// </summary>
	internal class SeSSession
	{
		public static Type GetAttributeType(string column)
		{
			// A null column throws here; "Start" becomes "start" and so returns DateTime.
			string lcolumn = column.ToLower();
			if (lcolumn == "iteration")
			{
				return typeof(int);
			}
			else if ((lcolumn == "start") || (lcolumn == "at"))
			{
				return typeof(DateTime);
			}
			return (typeof(string));
		}
		public static int GetAttributeTypePreferedSize(string column)
		{
			string lcolumn = column.ToLower();
			if (lcolumn == "image")
			{
				return 10;
			}
			else if (lcolumn == "#")
			{
				return 10;
			}
			else if (lcolumn == "iteration")
			{
				return 50;
			}
			else if (lcolumn == "type")
			{
				return 50;
			}
			else if (lcolumn == "status")
			{
				return 40;
			}
			else if (lcolumn == "name")
			{
				return 200;
			}
			else if ((lcolumn == "start") || (lcolumn == "at"))
			{
				return 60;
			}
			// -1 means there is no preferred width for this column.
			return(-1);
		}
    }
}
