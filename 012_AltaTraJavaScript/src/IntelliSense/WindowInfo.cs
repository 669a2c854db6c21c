/*
 * Holds one window's handle, name, class name and children; ToString shows the handle in hex, and
 * sorting orders by handle.
 */
using System;
using System.Collections;

namespace AltaTra.JavaScript.IntelliSense
{
	public class WindowInfo : IComparable
	{
		public int hWnd;
		public string Name;
		public string ClassName;
		public ArrayList Children;

		public override string ToString()
		{
			return "0x"+hWnd.ToString("X")+":"+ClassName+":"+Name;
		}

		public int CompareTo(Object other)
		{
			return this.hWnd.CompareTo(((WindowInfo)other).hWnd);
		}
	}
}
