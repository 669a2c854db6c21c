/*
 * Saves and loads a settings dictionary, seeded with "Files" and "Debugger" sub-dictionaries, as
 * XML through XmlSerializer. SaveSettings serializes the whole object to a path, and LoadSettings
 * is a static factory that builds a new instance from one. Both log the path and catch every
 * exception, reporting failure through log4net and their return value.
 */
using System;
using System.Reflection;
using System.IO;
using System.Xml.Serialization;
using System.Windows.Forms;

using log4net;

namespace GarneLin.Test {
	/// <summary>
	/// UserSettings
	/// </summary>
	public class UserSettings : FlexDictionary {
		/// <summary>
		/// The Logger for this class
		/// </summary>
		private static ILog log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

		#region Properties
		public FlexDictionary Files {
			get { return D("Files"); }
		}

		public FlexDictionary Debugger {
			get { return D("Debugger"); }
		}
		#endregion


		/// <summary>
		/// Constructor
		/// </summary>
		public UserSettings() : base() {
			// Seeding both keys gives the Files and Debugger properties an entry on a fresh
			// instance.
			this["Files"] = new FlexDictionary();
			this["Debugger"] = new FlexDictionary();
		}


		public void Clear() {
		}


		/// <summary>
		/// Save Settings to the file - in XML format
		/// </summary>
		public bool SaveSettings(string path) {
			log.Info("Save User Settings : " + path);

            StreamWriter f = null;
            XmlSerializer s = null;

            try {
				XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                ns.Add("", "");

                s = new XmlSerializer(this.GetType());
				// Passing false overwrites any existing file instead of appending.
				f = new StreamWriter(path, false);
				s.Serialize(f, this);
            }
            catch (Exception exc) {
				log.Error("User Settings Save error ", exc);
                // The finally block still closes the writer before false is returned.
                return false;
            }
            finally {
                if (f != null) f.Close();
            }

			return true;
		}

		/// <summary>
		/// Load Settings from the file - in XML format
		/// </summary>
		public static UserSettings LoadSettings(string path) {
			log.Info("Load User Settings : " + path);

            XmlSerializer ser = null;
            FileStream fs = null;

            try {
                ser = new XmlSerializer(typeof(UserSettings));
                FileInfo fi = new FileInfo(path);
                // A missing file is not logged as an error and falls through to return null.
                if (fi.Exists) {
                    fs = fi.OpenRead();
                    object obj = ser.Deserialize(fs);
                    return (UserSettings)obj;
                }
            }
            catch (Exception exc) {
				log.Error("Load Settings error ", exc);
			}
            finally {
                if (fs != null) fs.Close();
            }

			// Callers get null both for a missing file and for a failed read.
			return null;
		}
	}
}
