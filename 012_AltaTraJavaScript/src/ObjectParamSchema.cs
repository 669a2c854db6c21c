/*
 * Holds a fixed, ordered list of schema entries for the fields of an object qualifier, built
 * entirely by the default constructor. GetEntryFor scans that list by JsonName. SaveToFile and
 * LoadFromFile round-trip the list as XML through XmlSerializer. Loading depends on the
 * constructor's entry count to strip the defaults that come before the file's own entries.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using log4net;

namespace AltaTra.JavaScript
{
    /// <summary>
    /// Contains a list of schema entries for all rc.* methods that takes a parameter 
    /// that represents an object qualifier
    /// </summary>
    public class ObjectParamSchema : List<ObjectParamSchemaEntry>
    {
        private static ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Adds sixteen entries in a fixed order: seven whose last argument is "Attributes", then
        /// nine with an empty last argument. LoadFromFile trims exactly this many leading items, so
        /// adding or removing an entry here changes what it strips.
        /// </summary>
        public ObjectParamSchema()
        {
            ObjectParamSchemaEntry entry = new ObjectParamSchemaEntry("object_role", "Role", "string", "Role of the object.", "Attributes");
            Add(entry);
            entry = new ObjectParamSchemaEntry("object_type", "Type", "string", "Type of the object.", "Attributes");
            Add(entry);
            entry = new ObjectParamSchemaEntry("object_flavor", "Flavor", "string", "Flavor of the object.", "Attributes");
            Add(entry);
            entry = new ObjectParamSchemaEntry("object_library", "Library", "string", "Library of the object.", "Attributes");
            Add(entry);
            entry = new ObjectParamSchemaEntry("object_name", "Name", "string", "Name of the object.", "Attributes");
            Add(entry);
            entry = new ObjectParamSchemaEntry("object_class", "Class", "string", "Class of the object.", "Attributes");
            Add(entry);
            entry = new ObjectParamSchemaEntry("object_text", "Value", "string", "Value of the object.", "Attributes");
            Add(entry);

            entry = new ObjectParamSchemaEntry("locations", "Locators", "string", "Object locators that can be used to identify the object within AUT.", "");
            Add(entry);
            entry = new ObjectParamSchemaEntry("locator_name", "Locator Name", "string", "Name of the locator", "");
            Add(entry);
            entry = new ObjectParamSchemaEntry("location", "Location", "string", "Object path within AUT hierarchy.", "");
            Add(entry);
            entry = new ObjectParamSchemaEntry("window_class", "Window Class", "string", "Class of a window that contains the object.", "");
            Add(entry);
            entry = new ObjectParamSchemaEntry("window_name", "Window Name", "string", "Name of a window that contains the object.", "");
            Add(entry);
            // These three repeat first arguments already used in the Attributes block, but with
            // different labels and an empty last argument.
            entry = new ObjectParamSchemaEntry("object_name", "Object Name", "string", "Name of the object.", "");
            Add(entry);
            entry = new ObjectParamSchemaEntry("object_class", "Object Class", "string", "Class of the object.", "");
            Add(entry);
            entry = new ObjectParamSchemaEntry("object_role", "Object Role", "string", "Role of the object.", "");
            Add(entry);
            entry = new ObjectParamSchemaEntry("ordinal", "Ordinal", "string", "Ordinal of the object.", "");
            Add(entry);
        }

        /// <summary>
        /// Linear scan with exact, case-sensitive string comparison that returns the earliest added
        /// match. When several entries share a JsonName, the later ones are never returned, and
        /// null comes back when nothing matches.
        /// </summary>
        public ObjectParamSchemaEntry GetEntryFor(string name)
        {
            foreach (ObjectParamSchemaEntry entry in this)
            {
                if (entry.JsonName == name)
                {
                    return entry;
                }
            }
            return null;
        }

        // serialize self to a file
        public void SaveToFile(string path)
        {
            // File.OpenWrite does not truncate an existing file, so deleting it first keeps a
            // shorter output from leaving old bytes after the new XML.
            if (File.Exists(path))
            {
                File.Delete(path);
            }
            Stream file = File.OpenWrite(path);
            XmlSerializer serializer = new XmlSerializer(typeof(ObjectParamSchema));
            serializer.Serialize(file, this);
            file.Close();
        }

        // deserialize self from a file
        public static ObjectParamSchema LoadFromFile(string path)
        {
            // Stays null when the file is missing, so callers must handle a null result.
            ObjectParamSchema schema = null;
            if (File.Exists(path))
            {
                Stream file = File.Open(path, FileMode.Open);
                XmlSerializer serializer = new XmlSerializer(typeof(ObjectParamSchema));
                // With sixteen defaults, a file holding three entries deserializes to nineteen
                // items and is trimmed back to its three.
                schema = (ObjectParamSchema)serializer.Deserialize(file);
                // The deserializer runs the constructor first, so the defaults precede the file's entries.
                schema.RemoveRange(0, new ObjectParamSchema().Count);
                file.Close();
            }
            return schema;
        }
    }
}
