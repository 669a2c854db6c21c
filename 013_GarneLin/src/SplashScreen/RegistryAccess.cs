using System;
using Microsoft.Win32;

using GarneLin.Branding;

namespace SplashScreen
{
	/// <summary>
	/// Reads and writes the application's settings in the registry.
	/// </summary>
	public class RegistryAccess
	{
		public RegistryAccess()
		{
		}

		private const string SOFTWARE_KEY = "Software";
		private const string WOW6432NODE = "Wow6432Node";
		private  static string COMPANY_NAME { get { return Brand.S("Vendor"); } }
		private  static string APPLICATION_NAME { get { return Brand.S("ApplicationKey"); } }

		/// <summary>
		/// Returns the string value from the registry under HKEY_CURRENT_USER
		/// </summary>
		/// <param name="key">The Key</param>
		/// <param name="defaultValue">The default value to return if the key is not found</param>
		/// <returns>The Registry value</returns>
		public static string GetStringRegistryValue(string key, string defaultValue)
		{
			// Reads HKCU\Software\<vendor>\<application>. It returns the default when a key or the
			// value is absent. Value names are compared exactly, including case.
			RegistryKey folder = Registry.CurrentUser.OpenSubKey(SOFTWARE_KEY, false). OpenSubKey(COMPANY_NAME, false); 
			if (folder != null) 
			{
				RegistryKey registryFolder = folder.OpenSubKey(APPLICATION_NAME, true);
				if (registryFolder != null)
				{
					foreach(string val in registryFolder.GetValueNames()) 
					{
						if(val == key)
							return (string)registryFolder.GetValue(val);
					}
				}
			}
			return defaultValue;
		}

		/// <summary>
		/// Returns the string value from the registry under HKEY_LOCAL_MACHINE
		/// </summary>
		/// <param name="key">The Key</param>
		/// <param name="defaultValue">The default value to return if the key is not found</param>
		/// <returns>The Registry value</returns>
		public static string GetLMStringRegistryValue64(string key, string defaultValue)
		{
			// Reads the same path under Wow6432Node, the 32-bit view of HKLM\Software on 64-bit
			// Windows.
			RegistryKey folder = Registry.LocalMachine.OpenSubKey(SOFTWARE_KEY, false).OpenSubKey(WOW6432NODE, false); 
			if (folder != null) 
			{
				RegistryKey company = folder.OpenSubKey(COMPANY_NAME, false);
				if (company != null)
				{
					RegistryKey registryFolder = company.OpenSubKey(APPLICATION_NAME, false);
					if (registryFolder != null)
					{
						foreach(string val in registryFolder.GetValueNames()) 
						{
							if(val == key)
								return (string)registryFolder.GetValue(val);
						}
					}
				}
			}
			return defaultValue;
		}
		/// <summary>
		/// Returns the string value from the registry under HKEY_LOCAL_MACHINE
		/// </summary>
		/// <param name="key">The Key</param>
		/// <param name="defaultValue">The default value to return if the key is not found</param>
		/// <returns>The Registry value</returns>
		public static string GetLMStringRegistryValue(string key, string defaultValue)
		{
			// Falls back to the Wow6432Node path only when the plain path gives no value. Any
			// exception yields the default.
			try
			{
				RegistryKey folder = Registry.LocalMachine.OpenSubKey(SOFTWARE_KEY, false); 
				if (folder != null) 
				{
					RegistryKey company = folder.OpenSubKey(COMPANY_NAME, false);
					if (company != null)
					{
						RegistryKey registryFolder = company.OpenSubKey(APPLICATION_NAME, false);
						if (registryFolder != null)
						{
							foreach(string val in registryFolder.GetValueNames()) 
							{
								if(val == key)
									return (string)registryFolder.GetValue(val);
							}
						}
					}
				}
				return GetLMStringRegistryValue64(key, defaultValue);
			}
			catch(Exception)
			{
				return defaultValue;
			}
		}

		/// <summary>
		/// Sets the string value from the registry under HKEY_CURRENT_USER
		/// </summary>
		/// <param name="key">The Key</param>
		/// <param name="stringValue">The value to set</param>
		public static void SetStringRegistryValue(string key, string stringValue)
		{
			// CreateSubKey opens existing keys or creates them, so the first write creates the
			// vendor and application keys.
			RegistryKey software = Registry.CurrentUser.CreateSubKey(SOFTWARE_KEY);
			RegistryKey company = software.CreateSubKey(COMPANY_NAME);

			if (company != null) 
			{
				RegistryKey application = company.CreateSubKey(APPLICATION_NAME);

				if (application != null)
				{
					application.SetValue(key, stringValue);
				}
			}
		}
	}
}
