using System;
using System.Drawing;
using System.IO;

namespace AltaTra.Utils
{
	/// <summary>
	/// An image carried as base64 text (e.g. in a report).
	/// </summary>
	public class ImageWrapper
	{
		private Image img;

		public Image Img
		{
			get { return img; }
		}

		public void FromBase64Bitmap(string data)
		{
			img = Image.FromStream(new MemoryStream(Convert.FromBase64String(data)));
		}
	}
}
