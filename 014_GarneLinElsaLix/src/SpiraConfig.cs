using System;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;
using log4net;
using AltaTra;

namespace GarneLin.ElsaLix
{
	/// <summary>
	/// Spira configuration settings. This object is serialized to RepositoryConnection.xml.
	/// </summary>
	[Serializable]
	public class SpiraConfig
	{
        private string spiraServer;

        public string SpiraServer
        {
            get { return this.spiraServer; }
            set { this.spiraServer = value; }
        }

        private string spiraUser;

        public string SpiraUser
        {
            get { return this.spiraUser; }
            set { this.spiraUser = value; }
        }

        private string spiraPassword;

        /// <summary>
        /// Written protected for the current user, as SpiraPasswordProtected; the plain SpiraPassword of an older file is still read.
        /// </summary>
        public string SpiraPassword
        {
            get { return this.spiraPassword; }
            set { this.spiraPassword = value; }
        }

        public bool ShouldSerializeSpiraPassword()
        {
            return false;
        }

        public string SpiraPasswordProtected
        {
            get { return this.spiraPassword == null ? null : Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(this.spiraPassword), null, DataProtectionScope.CurrentUser)); }
            set { this.spiraPassword = value == null ? null : Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(value), null, DataProtectionScope.CurrentUser)); }
        }

		/// <summary>
		/// The default repository directory.
		/// </summary>
        private string defaultRepositoryPath;

		/// <summary>
		/// The default repository directory.
		/// </summary>
		public string DefaultRepositoryPath
		{
            get
            {
				if (string.IsNullOrEmpty(this.defaultRepositoryPath))
				{
					this.defaultRepositoryPath = SpiraBranding.GetDefaultRepositoryFolder();
				}
				return this.defaultRepositoryPath;
            }
            set
            {
					this.defaultRepositoryPath = value;
            }

		}

		/// <summary>
		/// Fully qualified name of the RepositoryConnection.xml file.
		/// </summary>
		public static string SpiraSettingsPath
		{
			get
			{
				string connectPath = 
                    Path.Combine(Util.ExpandEnvironmentStrings(Util.Settings.StudioDataPath),
                                 "RepositoryConnection.xml");
				return connectPath;
			}
		}

		private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		/// <summary>
		/// Load the connection settings from RepositoryConnection.xml.
		/// </summary>
		/// <returns>SpiraConfig object if RepositoryConnection.xml exists or the settings dialog was confirmed; otherwise null.</returns>
        public static SpiraConfig  Load()
		{
			// settings file is stored in application-specific directory in the users home directory 
		    string connectPath = SpiraSettingsPath;
			try
			{
				if (File.Exists(connectPath))
				{
					XmlSerializer xmlSerializer = new XmlSerializer(typeof(SpiraConfig));
					using (FileStream fs = new FileStream(connectPath, FileMode.Open, FileAccess.Read, FileShare.Read))
					{
						SpiraConfig config = (SpiraConfig) xmlSerializer.Deserialize(fs);

					    return config;
					}
				}
			}
			catch (Exception ex)
			{
				log.Debug("Error loading SpiraConfig: " + connectPath, ex);
			}

            new branonor.demo.BasicHttpBinding_IImportExport();
            SpiraSettings dialog = new SpiraSettings("http://???");
			if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				SpiraConfig settings = dialog.SpiraConfig;
                settings.Save();
				return settings;
			}

            return null;
        }

        /// <summary>
        /// Save settings to RepositoryConnection.xml.
        /// </summary>
        public void Save()
        {
            //settings file is stored in application-specific directory in the users home directory 
            string settingsFile = SpiraSettingsPath;
            try
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(SpiraConfig));
                using (TextWriter writer = new StreamWriter(settingsFile))
                {
                    xmlSerializer.Serialize(writer, this);
                }
            }
            catch (Exception ex)
            {
                log.Debug("Error writing SpiraConfig to: " + settingsFile, ex);
            }
        }
    }
}
