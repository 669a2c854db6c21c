/*
 * Serves images by name from a single hidden form that owns two image lists, one for normal icons
 * and one for 32-pixel icons, plus an image list of file-type icons. The static accessors create
 * that form lazily on first use and then reuse it. When an unknown name is asked for, the lookup
 * checks an ObjectImages folder under the engine path for a gif or png of that name. It falls back
 * to the list's default image when no file is found. The result is added to the list under that
 * name, so later lookups and index queries hit the cache.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using Win = System.Windows.Forms;
using log4net;
using System.Xml.Serialization;
using AltaTra;


namespace GarneLin.Test
{
	/// <summary>
	/// Summary description for ResourceContainerForm.
	/// </summary>
	public class ResourceContainerForm : System.Windows.Forms.Form
	{
		private static ILog log = LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType);

		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.ImageList imageListFileTypes;
		/// <summary>
		/// Shared instance created by whichever static accessor runs first; every static member
		/// reads its lists.
		/// </summary>
		private static ResourceContainerForm resourceContainerForm = null;
		private System.Windows.Forms.ImageList	imageList;
		private System.Windows.Forms.ImageList	imageList32;

		/// <summary>
		/// Disposing the container also disposes the image lists created with it in
		/// InitializeComponent.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing == true)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}


		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResourceContainerForm));
			this.imageListFileTypes = new System.Windows.Forms.ImageList(this.components);
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.imageList32 = new System.Windows.Forms.ImageList(this.components);
			this.SuspendLayout();
			// 
			// imageListFileTypes
			// 
			this.imageListFileTypes.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListFileTypes.ImageStream")));
			this.imageListFileTypes.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListFileTypes.Images.SetKeyName(0, "Programming.png");
			this.imageListFileTypes.Images.SetKeyName(1, "Excel.ico");
			this.imageListFileTypes.Images.SetKeyName(2, "JavaScript.ico");
			this.imageListFileTypes.Images.SetKeyName(3, "Report.ico");
			this.imageListFileTypes.Images.SetKeyName(4, "Unknown.ico");
			this.imageListFileTypes.Images.SetKeyName(5, "HTML.ico");
			this.imageListFileTypes.Images.SetKeyName(6, "Jslib.ico");
			this.imageListFileTypes.Images.SetKeyName(7, "Text.ico");
			this.imageListFileTypes.Images.SetKeyName(8, "Image.ico");
			this.imageListFileTypes.Images.SetKeyName(9, "Analog.ico");
			// 
			// imageList
			// 
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList.Images.SetKeyName(0, "Default");
			this.imageList.Images.SetKeyName(1, "Repository");
			this.imageList.Images.SetKeyName(2, "RepWindow");
			// 
			// imageList32
			// 
			this.imageList32.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList32.ImageStream")));
			this.imageList32.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList32.Images.SetKeyName(0, "Default32");
			// 
			// ResourceContainerForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(292, 273);
			this.Name = "ResourceContainerForm";
			this.Text = "ResourceContainerForm";
			this.ResumeLayout(false);

		}
		
		/// <summary>
		/// Loads the image lists from the form's resources; the static methods build one instance
		/// instead of showing the form.
		/// </summary>
		public ResourceContainerForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// The null check and creation are not locked, so two threads entering together can each
		/// build a form.
		/// </summary>
		public static Image GetImage(string name)
		{
			if (resourceContainerForm == null)
			{
				resourceContainerForm = new ResourceContainerForm();
			}
			return resourceContainerForm.GetImageFromList(name);
		}

		public static Image GetImage32(string name)
		{
			if (resourceContainerForm == null)
			{
				resourceContainerForm = new ResourceContainerForm();
			}
			return resourceContainerForm.GetImageFromList32(name);
		}

		/// <summary>
		/// GetImage runs first so the name is loaded or defaulted into the list; IndexOfKey then
		/// finds it instead of returning -1.
		/// </summary>
		public static int GetImageIndexByName(string name)
		{
			GetImage(name);
			return resourceContainerForm.imageList.Images.IndexOfKey(name);
		}

		public static int GetImageIndexByName32(string name)
		{
			GetImage32(name);
			return resourceContainerForm.imageList32.Images.IndexOfKey(name);
		}
		public static ImageList GetImageList()
		{
			if (resourceContainerForm == null)
			{
				resourceContainerForm = new ResourceContainerForm();
			}
			return resourceContainerForm.imageList;
		}

		public static ImageList GetImageList32()
		{
			if (resourceContainerForm == null)
			{
				resourceContainerForm = new ResourceContainerForm();
			}
			return resourceContainerForm.imageList32;
		}

		/// <summary>
		/// Cached names return at once; otherwise the image comes from disk or the default and is
		/// added to the list before returning.
		/// </summary>
		private Image GetImageFromList(string name)
		{
			if (imageList.Images.ContainsKey(name))
			{
				return imageList.Images[name];
			}
			else
			{
				Image default32Image = imageList.Images["Default"];
				bool exists = false;
				// Resolved on every cache miss from the EnginePath of Util's singleton.
				string path = Path.Combine(Util.GetSingleton().EnginePath, "ObjectImages");
				 
				try
				{
					if (!Directory.Exists(path))
					{
						Directory.CreateDirectory(path);
					}

					// gif is tried before png, so when both exist the gif wins.
					foreach (string extn in new string[] { "gif", "png" })
					{
						string candidateFile = Path.Combine(path, name + "." + extn);
						if (File.Exists(candidateFile))
						{
							Image default32ImageTemp = Image.FromFile(candidateFile);
							if (default32ImageTemp != null)
							{
								default32Image = default32ImageTemp;
								exists = true;
								break;
							}
						}
					}
				}
				catch(Exception e)
				{
					log.Debug("Error loading image:"+name, e);
				}

				// Added even when it is the default, so a missing file is looked up only once per
				// name.
				imageList.Images.Add(name, default32Image);
				// When no file was found, the default is saved as name.png, so a later cache miss
				// for the same name loads that file.
				if (!exists)
				{
					try
					{
						default32Image.Save(Path.Combine(path, name + ".png"));
					}
					catch (Exception e)
					{
						log.Debug("Error saving image:"+name, e);
					}
				}
				return default32Image;
			}
		}

		/// <summary>
		/// Same steps as GetImageFromList, but against imageList32 and its "Default32" fallback
		/// image.
		/// </summary>
		private Image GetImageFromList32(string name)
		{
			if (imageList32.Images.ContainsKey(name))
			{
				return imageList32.Images[name];
			}
			else
			{
				Image default32Image = imageList32.Images["Default32"];
				bool exists = false;
				string path = Path.Combine(Util.GetSingleton().EnginePath, "ObjectImages");

				try
				{
					if (!Directory.Exists(path))
					{
						Directory.CreateDirectory(path);
					}

					foreach (string extn in new string[] { "gif", "png" })
					{
						string candidateFile = Path.Combine(path, name + "." + extn);
						if (File.Exists(candidateFile))
						{
							Image default32ImageTemp = Image.FromFile(candidateFile);
							if (default32ImageTemp != null)
							{
								default32Image = default32ImageTemp;
								exists = true;
								break;
							}
						}
					}
				}
				catch (Exception e)
				{
					log.Debug("Error loading image:" + name, e);
				}

				imageList32.Images.Add(name, default32Image);
				if (!exists)
				{
					try
					{
						default32Image.Save(Path.Combine(path, name + ".png"));
					}
					catch (Exception e)
					{
						log.Debug("Error saving image:" + name, e);
					}
				}
				return default32Image;
			}
		}
	}
}
