/*
 * Formats a registry key and its immediate subkeys as text, one line per key containing its full
 * name, a slash and its default value.
 */
using System.Text;

namespace AltaTra.JavaScript.IntelliSense
{
	public class Win32Utils
	{
		#region Registry Functions

		protected static void SingleRegKey(StringBuilder outStr, Microsoft.Win32.RegistryKey regKey, int indent)
		{
			for (int i = 0; i < indent; i++)
			{
				outStr.Append(' ');
			}

			outStr.Append(regKey.Name);
			outStr.Append('/');
			outStr.Append(regKey.GetValue(null));
			outStr.Append("\n");
		}

		/// <summary>
		/// A null key gives an empty string. Subkeys are indented two spaces and listed only one
		/// level deep, and a missing default value leaves nothing after the slash.
		/// </summary>
		public static string RegKeyToString(Microsoft.Win32.RegistryKey regKey)
		{
			if (regKey == null)
			{
				return "";
			}

			System.Collections.IList subKeyNames = regKey.GetSubKeyNames();
			StringBuilder ret = new StringBuilder();

			SingleRegKey(ret, regKey, 0);
			foreach (string keyName in subKeyNames)
			{
				SingleRegKey(ret, regKey.OpenSubKey(keyName), 2);
			}

			return ret.ToString();
		}

		#endregion
	}
}
