/*
 * A string-keyed dictionary of loosely typed settings that can be nested and written to or read
 * from XML text. Reads go through Get(name, default): a missing key is filled in with the default,
 * so reading also populates the dictionary. The typed overloads cast the stored object to the
 * default's type. For XML, IXmlSerializable flattens the pairs into a FlexDictionaryEntry array,
 * and SaveHim and LoadHim wrap XmlSerializer to produce or parse a whole string, logging and
 * returning null on failure.
 */
namespace GarneLin.Test
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    
    using System.Xml;
    using System.Xml.Schema;
    using System.Text;
    using System.IO;
    using log4net;
    using System.Reflection;
    /// <summary>
    /// Very flexible dictionary. Values in dictionary are application specific.
    /// Use Get(name,default) method to read values from dictionary. The returned 
    /// value is cast to the deafult value type
    /// </summary>
    public class FlexDictionary : Dictionary<string, object>, IXmlSerializable 
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        
        /// <summary>
        /// Get the value saved in the table
        /// </summary>
        /// <param name="name"></param>
        /// <param name="oval"></param>
        /// <returns></returns>
        public Object Get( String name, Object oval )
        {
            // There are three outcomes. A present key with a value returns that value. A present
            // key holding null returns the default without storing it. An absent key stores the
            // default and returns it. For example, Get("n", 5) on an empty dictionary stores and
            // returns 5, and a later Get("n", 7) still returns 5.
            if ( ContainsKey( name ) )
            {
                Object val = this[ name ];
                if ( val == null ) val = oval;
                return val;
            }
            this[ name ] = oval;
            return oval;
        }

        /// <summary>
        /// Read an integer value from the dictionary
        /// </summary>
        /// <param name="name"></param>
        /// <param name="defVal"></param>
        /// <returns></returns>
        public int Get( String name, int defVal )
        {
            // The cast throws InvalidCastException when the stored value is not a boxed int, for
            // example a string kept under the same key.
            return (int)Get( name, (Object)defVal );
        }

        /// <summary>
        /// Read an integer value from the dictionary (with -1) as default value
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public int GetInt( String name )
        {
            // The default -1 is stored under the key when the key is absent.
            return Get( name, -1 );
        }

        /// <summary>
        /// Read an string value from the dictionary
        /// </summary>
        /// <param name="name"></param>
        /// <param name="defVal"></param>
        /// <returns></returns>
        public String Get( String name, String defVal )
        {
            return (String)Get( name, (Object)defVal );
        }

        /// <summary>
        /// Read an string
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public String GetString( String name )
        {
            // A missing key is stored as an empty string.
            return Get( name, "" );
        }

        /// <summary>
        /// Read a string from the dictionary. The value should be of type @see Collections.StringList
        /// </summary>
        /// <param name="name"></param>
        /// <param name="defVal"></param>
        /// <returns></returns>
        public StringList Get( String name, StringList defVal )
        {
            return (StringList)Get( name, (Object)defVal );
        }

        public StringList GetStringList( String name )
        {
            // A new list is made on each call but kept only when the key is absent. The returned
            // list is the stored one, so filling it in place persists.
            return Get( name, new StringList() );
        }

        public IntList Get( String name, IntList defVal )
        {
            return (IntList)Get( name, (Object)defVal );
        }

        public IntList GetIntList( String name )
        {
            return Get( name, new IntList() );
        }

        /// <summary>
        /// Read this param as a dictionary
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public FlexDictionary D( String name )
        {
            // Gives nested sections. The returned dictionary is the stored instance, so writes to
            // it are kept inside this one.
            return (FlexDictionary)Get( name, new FlexDictionary() );
        }


        #region IXmlSerializable Members
        /// <summary>
        /// Bridges the dictionary and XmlSerializer. The getter copies the pairs into an array in
        /// enumeration order. The setter clears first and then adds each entry, so duplicate names
        /// in the input make Add throw.
        /// </summary>
        private FlexDictionaryEntry[] _xml_data
        {
            get
            {
                FlexDictionaryEntry[] entries = new FlexDictionaryEntry[ Count ];
                int i = 0;
                foreach( KeyValuePair<String, Object> kp in this ) 
				{
                    FlexDictionaryEntry fde = new FlexDictionaryEntry( kp.Key, kp.Value );
                    entries[ i ] = fde;
                    i++;   
                }
                
                return entries;
            }
            set
            {
                Clear();
                for ( int i = 0; i < value.Length; i++ )
                {
                    Add( value[ i ].Name, value[ i ].Value );
                }
            }
        }
        public void WriteXml( XmlWriter writer )
        {
            XmlSerializer xs = new XmlSerializer( typeof( FlexDictionaryEntry[] ) );
            xs.Serialize( writer, _xml_data );
        }

        public void ReadXml( XmlReader reader )
        {
            // The outer serializer leaves the reader on this object's own element. That wrapper is
            // consumed here and closed after the inner array written by WriteXml is read.
            reader.ReadStartElement();
            XmlSerializer xs = new XmlSerializer( typeof( FlexDictionaryEntry[] ) );
            _xml_data = (FlexDictionaryEntry[])xs.Deserialize( reader );
            reader.ReadEndElement();
        }

        /// <summary>
        /// No schema is supplied; IXmlSerializable allows returning null here.
        /// </summary>
        public XmlSchema GetSchema()
        {
            return null;
        }
        #endregion

        /// <summary>
        /// Serializes the whole dictionary, which goes through WriteXml, into a string. Returns
        /// null after logging if anything fails.
        /// </summary>
        public String SaveHim()
        {
            XmlSerializer xs = null;
            StringBuilder sb = new StringBuilder();
            TextWriter str = new StringWriter( sb );
            try
            {
                xs = new XmlSerializer( typeof( FlexDictionary ) );
                xs.Serialize( str, this );
            }
            catch(Exception ex)
            {
                log.Error("Save error ", ex);
                return null;
            }
            finally
            {
                if ( str != null ) str.Close();
            }
            return sb.ToString();
        }

        public static FlexDictionary LoadHim(string str)
        {
            FlexDictionary fl = null;
            XmlSerializer xs = null;
            TextReader r = new StringReader(str);
            try
            {
                // DTD processing is prohibited and no resolver is set, so the text cannot pull in
                // external entities or documents.
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.DtdProcessing = DtdProcessing.Prohibit;
                settings.XmlResolver = null;
                xs = new XmlSerializer( typeof( FlexDictionary ) );
                fl = (FlexDictionary)xs.Deserialize( XmlReader.Create( r, settings ) );
            }
            catch ( Exception ex )
            {
                // When deserialization fails, fl is still null, so null is returned after logging.
                log.Error( "Load error ", ex );
                return fl;
            }
            finally
            {
                if ( r != null ) r.Close();
            }
            return fl;
        }

    }
}
