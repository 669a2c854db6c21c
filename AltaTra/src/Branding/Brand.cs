using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace GarneLin.Branding
{
	/// <summary>
	/// Brand data shipped beside the IDE in the Branding folder: Brand.txt ("Key=Value" lines)
	/// and the images. An absent key gives "", an absent image null.
	/// </summary>
	public static class Brand
	{
		private static Dictionary<string, string> keys;

		private static string Folder
		{
			get { return Path.Combine(AltaTra.Util.BinPath, "Branding"); }
		}

		public static string S(string key)
		{
			if (keys == null)
				keys = AltaTra.Util.ReadKeys(Path.Combine(Folder, "Brand.txt"));
			string value;
			return keys.TryGetValue(key, out value) ? value : "";
		}

		public static Image I(string name)
		{
			string path = Path.Combine(Folder, name);
			if (!File.Exists(path))
				return null;
			if (Path.GetExtension(path).ToLower() == ".ico")
				return new Icon(path).ToBitmap();
			return Image.FromFile(path);
		}

		public static Icon GetIcon(string name)
		{
			string path = Path.Combine(Folder, name);
			return File.Exists(path) ? new Icon(path) : null;
		}
	}
}
