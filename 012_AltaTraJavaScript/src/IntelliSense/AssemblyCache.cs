using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;

namespace System.GAC
{
	/// <summary>
	/// One assembly of the global assembly cache.
	/// </summary>
	public interface IAssemblyName
	{
		AssemblyName Name { get; }
	}

	public interface IAssemblyEnum
	{
		IAssemblyName GetNextAssembly();
	}

	/// <summary>
	/// The global assembly cache of the running runtime: Mono keeps it as gac/Name/Version_Culture_Token/Name.dll beside its framework folder.
	/// </summary>
	public static class AssemblyCache
	{
		private class CacheEntry : IAssemblyName
		{
			private AssemblyName name;
			public CacheEntry(AssemblyName name) { this.name = name; }
			public AssemblyName Name { get { return name; } }
		}

		private class CacheEnum : IAssemblyEnum
		{
			private IEnumerator<string> files;
			public CacheEnum(IEnumerable<string> files) { this.files = files.GetEnumerator(); }

			public IAssemblyName GetNextAssembly()
			{
				while (files.MoveNext())
				{
					try
					{
						return new CacheEntry(AssemblyName.GetAssemblyName(files.Current));
					}
					catch (Exception)
					{
					}
				}
				return null;
			}
		}

		public static string CachePath
		{
			get { return Path.Combine(Path.GetDirectoryName(Path.GetDirectoryName(typeof(object).Assembly.Location)), "gac"); }
		}

		public static IAssemblyEnum CreateGACEnum()
		{
			if (!Directory.Exists(CachePath))
				return new CacheEnum(new string[0]);
			return new CacheEnum(Directory.EnumerateFiles(CachePath, "*.dll", SearchOption.AllDirectories));
		}

		public static int GetNextAssembly(IAssemblyEnum enumerator, out IAssemblyName name)
		{
			name = enumerator.GetNextAssembly();
			return name == null ? 1 : 0;
		}

		public static string GetName(IAssemblyName name)
		{
			return name.Name.Name;
		}

		public static Version GetVersion(IAssemblyName name)
		{
			return name.Name.Version;
		}

		public static CultureInfo GetCulture(IAssemblyName name)
		{
			return name.Name.CultureInfo;
		}

		public static byte[] GetPublicKeyToken(IAssemblyName name)
		{
			return name.Name.GetPublicKeyToken();
		}
	}
}
