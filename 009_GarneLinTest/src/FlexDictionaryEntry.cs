/*
 * Holds a name paired with a value of any type, and lets XmlSerializer write and read the pair as
 * one XML element. WriteXml stores the name and the value's full type name as attributes, then
 * serializes the value inside the element. ReadXml resolves that type name through GetType and
 * deserializes the value only when IsApplicationType accepts the resolved type.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using log4net;
using System.Xml;

namespace GarneLin.Test
{
    public class FlexDictionaryEntry : IXmlSerializable
    {
        static ILog log = LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType);

        private string name;
        private object oval;

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        public object Value
        {
            get 
            { 
                return oval; 
            }
            set 
            { 
                oval = value; 
            }
        }

        public FlexDictionaryEntry(string name)
        {
            this.name = name;
        }

        public FlexDictionaryEntry(string name, object oVal)
        {
            this.name = name;
            this.oval = oVal;
        }

        /// <summary>
        /// XmlSerializer needs a parameterless constructor to create entries; Value stays null
        /// until set or read.
        /// </summary>
        public FlexDictionaryEntry()
        {
            this.name = "";
        }

        /// <summary>
        /// Value must be non-null here, because its runtime type gives both the type attribute and
        /// the serializer. The attributes are written before the serialized value because they
        /// belong to the element opened by the caller.
        /// </summary>
        public void WriteXml(System.Xml.XmlWriter writer)
        {
            writer.WriteStartAttribute("name");
            writer.WriteString(name);
            writer.WriteEndAttribute();
            writer.WriteStartAttribute("type");
            writer.WriteString(oval.GetType().FullName);
            writer.WriteEndAttribute();
            XmlSerializer writerToSerializeValue = new XmlSerializer(oval.GetType());
            writerToSerializeValue.Serialize(writer, oval);
        }

        /// <summary>
        /// Tries four lookups in order: Type.GetType, then the entry assembly, then each loaded
        /// assembly by full name, and finally a scan matching only the short type name. Returns
        /// null if none of them finds the type.
        /// </summary>
        static public Type GetType(String typeName)
        {

            // Explicit name
            Type type = Type.GetType(typeName);
            if (type != null)
                return type;

            // Search the defining Assembly's name
            if (System.Reflection.Assembly.GetEntryAssembly() != null)
            {
                type = System.Reflection.Assembly.GetEntryAssembly().GetType(typeName);
                if (type != null)
                    return type;
            }

            System.Reflection.Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
            int numAssemblies = assemblies.Length;
            for (int assemIdx = 0; assemIdx < numAssemblies; assemIdx++)
            {
                type = assemblies[assemIdx].GetType(typeName);
                if (type != null)
                    return type;
            }

            for (int assemIdx = 0; assemIdx < numAssemblies; assemIdx++)
            {
                Type[] allTypes = assemblies[assemIdx].GetTypes();
                foreach (Type oneType in allTypes)
                {
                    // Only the simple Name is compared here, so when two assemblies define the
                    // same short name, the first assembly in load order wins.
                    if (oneType.Name.Equals(typeName))
                    {
                        return oneType;
                    }
                }
            }

            // Not found!
            return null;
        }

        // A saved value is read only as a type of the core library or of the application's own assemblies, beside this one.
        static bool IsApplicationType(Type type)
        {
            // Generic arguments are checked recursively, so a generic list is accepted only if its
            // element type also passes.
            foreach (Type argument in type.GetGenericArguments())
                if (!IsApplicationType(argument))
                    return false;
            // Dynamic assemblies are rejected before Location is read.
            return type.Assembly == typeof(object).Assembly
                || (!type.Assembly.IsDynamic && Path.GetDirectoryName(type.Assembly.Location) == Path.GetDirectoryName(typeof(FlexDictionaryEntry).Assembly.Location));
        }

        public void ReadXml(System.Xml.XmlReader reader)
        {
            name = reader.GetAttribute("name");
            string typeName = reader.GetAttribute("type");
            Type type_ = GetType(typeName);
            // A type that resolves but fails the assembly check is handled the same as an unknown
            // type.
            if (type_ != null && !IsApplicationType(type_))
                type_ = null;
            reader.ReadStartElement();
            // When no type is accepted, the value is not read and keeps its earlier content, which
            // is null for a new entry.
            if (type_ != null)
            {
                XmlSerializer readerToDeserializeValue = new XmlSerializer(type_);
                oval = readerToDeserializeValue.Deserialize(reader);
            }
            reader.ReadEndElement();
        }

        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Shows the entry by its name alone.
        /// </summary>
        public override string ToString()
        {
            return name;
        }
    }
}
