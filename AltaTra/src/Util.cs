using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using log4net;

namespace AltaTra
{
	/// <summary>
	/// Engine utilities shared by the IDE and the engine's scripts.
	/// </summary>
	public class Util
	{
		private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
		private static Util singleton;
		private static Form spyForm;

		public static Util GetSingleton()
		{
			if (singleton == null)
				singleton = new Util();
			return singleton;
		}

		public static EngineSettings Settings
		{
			get { return EngineSettings.GetInstance(); }
		}

		public static Form SpyForm
		{
			get { return spyForm; }
			set { spyForm = value; }
		}

		/// <summary>
		/// The engine folder: &lt;IDE exe folder&gt;\..\Engine.
		/// </summary>
		public string EnginePath
		{
			get
			{
				return Path.GetFullPath(Path.Combine(Path.Combine(BinPath, ".."), "Engine"));
			}
		}

		/// <summary>
		/// Path of toPath relative to the folder fromPath; toPath as given when they share no root.
		/// </summary>
		public string MakeRelativePath(string fromPath, string toPath)
		{
			StringBuilder res = new StringBuilder(1024);
			if (!UnManagedMethods.PathRelativePathTo(res, fromPath, FileAttributes.Directory, toPath, FileAttributes.Normal))
				return toPath;
			string path = res.ToString();
			if (path.StartsWith(@".\"))
				path = path.Substring(2);
			return path;
		}

		/// <summary>
		/// Starts a command line ("file" args) through the shell, waiting for its end if wait is set;
		/// null when no program here can start or open the file.
		/// </summary>
		public Process CreateProcess(string commandLine, string workingDirectory, bool wait)
		{
			string file = commandLine.Trim();
			string args = "";
			int end = file.StartsWith("\"") ? file.IndexOf('"', 1) : file.IndexOf(' ');
			if (end > 0)
			{
				args = file.Substring(end + 1).Trim();
				file = file.Substring(0, end).Trim('"');
			}
			ProcessStartInfo info = new ProcessStartInfo(file, args);
			info.UseShellExecute = true;
			if (workingDirectory != null)
				info.WorkingDirectory = workingDirectory;
			Process p;
			try
			{
				p = Process.Start(info);
			}
			catch (Win32Exception e)
			{
				log.Error("No program here opens " + commandLine, e);
				return null;
			}
			if (wait && p != null)
				p.WaitForExit();
			return p;
		}

		public void StopMonitor()
		{
			// The engine's playback monitor is not part of this build; there is nothing to stop.
		}

		/// <summary>
		/// Expands %VAR% environment variables and %ENGINE% (the engine folder).
		/// </summary>
		public static string ExpandEnvironmentStrings(string path)
		{
			if (path == null)
				return null;
			return Environment.ExpandEnvironmentVariables(path.Replace("%ENGINE%", GetSingleton().EnginePath));
		}

		/// <summary>
		/// "regex:pattern" is a regular expression, "wildcard:a*b?" a wildcard pattern (* any text,
		/// ? one character); any other value matches itself literally.
		/// </summary>
		public static Regex MakeRegex(string value)
		{
			if (value.StartsWith("regex:"))
				return new Regex(value.Substring("regex:".Length));
			if (value.StartsWith("wildcard:"))
				return new Regex(Regex.Escape(value.Substring("wildcard:".Length)).Replace(@"\*", ".*").Replace(@"\?", "."));
			return new Regex(Regex.Escape(value));
		}

		/// <summary>
		/// The IDE's folder: where this assembly was loaded from (its CodeBase, even when shadow-copied).
		/// </summary>
		internal static string BinPath
		{
			get { return Path.GetDirectoryName(new Uri(typeof(Util).Assembly.CodeBase).LocalPath); }
		}

		internal static Dictionary<string, string> ReadKeys(string path)
		{
			Dictionary<string, string> keys = new Dictionary<string, string>();
			if (!File.Exists(path))
				return keys;
			foreach (string line in File.ReadAllLines(path))
			{
				int eq = line.IndexOf('=');
				if (eq > 0)
					keys[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
			}
			return keys;
		}
	}
}
