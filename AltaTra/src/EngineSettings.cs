using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using GarneLin.Branding;

namespace AltaTra
{
	/// <summary>
	/// Engine and IDE settings, kept between runs in Settings.txt ("Name=Value" lines) in the
	/// user's data folder. Every change is written at once.
	/// </summary>
	public class EngineSettings
	{
		private static EngineSettings instance;

		public static string DefaultMethodology = "Basic";
		public static List<string> knownMethodologies = new List<string>();

		private Dictionary<string, string> values = new Dictionary<string, string>();

		public static EngineSettings GetInstance()
		{
			if (instance == null)
				instance = new EngineSettings().Load();
			return instance;
		}

		/// <summary>
		/// &lt;ApplicationData&gt;\&lt;Vendor&gt;\&lt;ApplicationKey&gt;: the folder of the settings file.
		/// </summary>
		private static string DataFolder
		{
			get { return Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Brand.S("Vendor")), Brand.S("ApplicationKey")); }
		}

		private static string FilePath
		{
			get { return Path.Combine(DataFolder, "Settings.txt"); }
		}

		public EngineSettings Load()
		{
			values = Util.ReadKeys(FilePath);
			return this;
		}

		private string Get(string name, string defaultValue)
		{
			string value;
			return values.TryGetValue(name, out value) ? value : defaultValue;
		}

		private void Set(string name, object value)
		{
			values[name] = "" + value;
			Directory.CreateDirectory(DataFolder);
			using (StreamWriter sw = new StreamWriter(FilePath, false))
			{
				foreach (KeyValuePair<string, string> kv in values)
					sw.WriteLine(kv.Key + "=" + kv.Value);
			}
		}

		private bool GetBool(string name, bool defaultValue)
		{
			bool value;
			return bool.TryParse(Get(name, ""), out value) ? value : defaultValue;
		}

		public int RecentTests
		{
			get { int value; return int.TryParse(Get("RecentTests", ""), out value) ? value : 10; }
			set { Set("RecentTests", value); }
		}

		public bool DebugLayout
		{
			get { return GetBool("DebugLayout", false); }
			set { Set("DebugLayout", value); }
		}

		public bool NormalizeFileNames
		{
			get { return GetBool("NormalizeFileNames", true); }
			set { Set("NormalizeFileNames", value); }
		}

		public bool LoadLastTestOnStartup
		{
			get { return GetBool("LoadLastTestOnStartup", true); }
			set { Set("LoadLastTestOnStartup", value); }
		}

		public bool ShowStartPageOnStartup
		{
			get { return GetBool("ShowStartPageOnStartup", true); }
			set { Set("ShowStartPageOnStartup", value); }
		}

		public bool AutoReloadModifiedFiles
		{
			get { return GetBool("AutoReloadModifiedFiles", false); }
			set { Set("AutoReloadModifiedFiles", value); }
		}

		/// <summary>
		/// Folder of the start page, its template and the help file (the engine folder by default).
		/// </summary>
		public string StudioHelpPath
		{
			get { return Get("StudioHelpPath", Util.GetSingleton().EnginePath); }
			set { Set("StudioHelpPath", value); }
		}

		public string StudioSamplesPath
		{
			get { return Get("StudioSamplesPath", Path.GetFullPath(Path.Combine(Path.Combine(Util.GetSingleton().EnginePath, ".."), "Samples"))); }
			set { Set("StudioSamplesPath", value); }
		}

		/// <summary>
		/// Folder of the user's data (may hold %VARIABLES%).
		/// </summary>
		public string StudioDataPath
		{
			get { return Get("StudioDataPath", DataFolder); }
			set { Set("StudioDataPath", value); }
		}

		/// <summary>
		/// JSON file of tasks the engine leaves for the IDE after a recording (may hold %ENGINE%).
		/// </summary>
		public string IdeTasksPath
		{
			get { return Get("IdeTasksPath", Path.Combine("%ENGINE%", "IdeTasks.json")); }
			set { Set("IdeTasksPath", value); }
		}

		/// <summary>
		/// The IDE's scratch folder (default tests). The IDE empties it at every start, so it is a
		/// folder of its own under the settings folder, never one a user chooses.
		/// </summary>
		public string GetDefaultFolderAbsolute()
		{
			return Path.Combine(DataFolder, "Temp");
		}

		public void ApplyStyle()
		{
			Application.EnableVisualStyles();
		}
	}
}
