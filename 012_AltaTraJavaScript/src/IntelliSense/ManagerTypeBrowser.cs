/*
 * Reads assemblies from the global assembly cache and turns their public classes into IntelliSense
 * type entries with JavaScript-style type names. Libraries walks the cache entries, and GetLibPath
 * loads one by its AssemblyName to find its file. GetSignatures loads the assembly at such a path
 * and fills the given IntelliSenseLibrary with one type per public class and its methods and
 * properties. ManagedTypeToJSType maps each managed type to a script type name. Documentation text
 * comes from the XML doc file beside the assembly, when one can be opened.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.GAC;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

namespace AltaTra.JavaScript.IntelliSense
{
    class ManagerTypeBrowser
    {
        private static log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Copies name, culture and public key token from the cache entry; if reading the version
        /// throws, the returned name simply has no Version.
        /// </summary>
        public static AssemblyName GetAssemblyName(IAssemblyName nameRef)
        {
            AssemblyName name = new AssemblyName();
            name.Name = AssemblyCache.GetName(nameRef);
            try
            {
                name.Version = AssemblyCache.GetVersion(nameRef);
            }
            catch (Exception)
            {
                //No version
            }
            name.CultureInfo = AssemblyCache.GetCulture(nameRef);
            name.SetPublicKeyToken(AssemblyCache.GetPublicKeyToken(nameRef));

            return name;
        }

        /// <summary>
        /// Lazy iterator: entries are produced one at a time and the loop ends as soon as
        /// GetNextAssembly returns anything other than 0.
        /// </summary>
        public static IEnumerable<IAssemblyName> Libraries
        {
            get
            {
                IAssemblyEnum enumerator = AssemblyCache.CreateGACEnum();
                IAssemblyName currName;
                while (AssemblyCache.GetNextAssembly(enumerator, out currName) == 0)
                {
                    yield return currName;
                }
            }
        }


        /// <summary>
        /// Finds the file by loading the assembly into the current application domain; any load
        /// failure gives an empty string instead of an exception.
        /// </summary>
        public static string GetLibPath(IAssemblyName an)
        {
            string libPath = "";
            try
            {
                Assembly loadedAssembly = Assembly.Load(GetAssemblyName(an));
                libPath = loadedAssembly.Location;
            }
            catch
            {
                return "";
            }    
            return libPath;
        }

        /// <summary>
        /// Enums map to Number, and types in the System namespace map by name, e.g. Int64 gives
        /// Number, Void gives an empty string and Double falls to Object. A null type gives an
        /// empty string.
        /// </summary>
        static string ManagedTypeToJSType(Type type, Assembly a)
        {
            if (type != null)
            {
                if (type.IsEnum) return "Number";
                if (type.UnderlyingSystemType.Namespace == "System")
                {
                    switch (type.UnderlyingSystemType.Name)
                    {
                        case "Void": return "";
                        case "Int32": return "Number";
                        case "Int64": return "Number";
                        case "Decimal": return "Number";
                        case "String": return "String";
                        case "Boolean": return "Boolean";
                        default:
                            return "Object";
                    }
                }
                // For non-System types, the default visibility is whether the assembly carries any
                // ComVisibleAttribute. A type-level attribute overrides it, and a visible type
                // with a ProgIdAttribute is named by that ProgId.
                bool isVisible = type.Assembly.GetCustomAttributes(typeof(ComVisibleAttribute), false).Length > 0;
                //Check if the type is visible
                Object[] attrs = type.GetCustomAttributes(typeof(ComVisibleAttribute), true);
                if (attrs.Length>0)
                    isVisible=((ComVisibleAttribute)attrs[0]).Value;
                if (isVisible)
                {
                    attrs = type.GetCustomAttributes(typeof(ProgIdAttribute), true);
                    if (attrs.Length > 0)
                    {
                        return ((ProgIdAttribute)attrs[0]).Value;
                    }
                }
                return "Object";
            }
            return "";
        }




        static XmlDocument XMLDocForAssembly(Assembly assembly)
        {
            string docFilename = assembly.CodeBase;
            if (docFilename.StartsWith("file:///"))
            {
                StreamReader reader;
                try
                {
                    reader = new StreamReader(Path.ChangeExtension(docFilename.Substring("file:///".Length),
                        ".xml"));
                }
                catch (Exception)
                {
                    // ignore all exceptions
                    return null;
                }
                XmlDocument xmlDocument = new XmlDocument();
                // With no resolver, external DTDs and entities referenced by the doc file are not
                // fetched while loading.
                xmlDocument.XmlResolver = null;
                // Parse errors are not caught here; in GetSignatures they reach its catch and
                // abort the import.
                xmlDocument.Load(reader);
                return xmlDocument;
            }
            return null;
        }

        /// <summary>
        /// Builds a doc member ID as prefix:FullName or prefix:FullName.name, e.g. 'P', type N.C
        /// and name Size give "P:N.C.Size". It scans member elements for an exact match and returns
        /// the summary, then each param as a new line 'name': text, then each returns line. If
        /// nothing matches, it returns an empty string.
        /// </summary>
        static string DocForTypeMember(XmlDocument xmlDocument, Type type, char prefix, string name)
        {
            if (xmlDocument == null)
            {
                return "";
            }

            string searchName;
            if (String.IsNullOrEmpty(name))
            {
                searchName = prefix + ":" + type.FullName;
            }
            else
            {
                searchName = prefix + ":" + type.FullName + "." + name;
            }
            

            // Expects a doc root with a members child; another layout makes this line throw.
            XmlNodeList nodes = xmlDocument["doc"]["members"].GetElementsByTagName("member");
            // I don't really like this - I'd rather use XPath - but it would involve namespace
            // resolution.
            foreach (XmlElement element in nodes)
            {
                if (element.Attributes["name"].Value.Equals(searchName))
                {
                    if (element != null)
                    {
                        string docData="";

                        foreach (XmlNode summaryElement in element.GetElementsByTagName("summary"))
                        {
                            docData = docData + summaryElement.InnerText.Trim();
                        }

                        foreach (XmlNode paramElememnt in element.GetElementsByTagName("param"))
                        {
                            docData = docData + "\n'" + paramElememnt.Attributes["name"].Value + "': " + paramElememnt.InnerText.Trim();
                        }

                        foreach (XmlNode paramElememnt in element.GetElementsByTagName("returns"))
                        {
                            docData = docData + "\nReturns: " + paramElememnt.InnerText.Trim();
                        }

                        return docData;
                    }
                    
                    break;
                }
            }
            return String.Empty;
        }

        /// <summary>
        /// Formats parameter types as the doc ID wants, e.g. Add(int, string) gives
        /// "M:N.C.Add(System.Int32,System.String)". Parentheses are left out entirely for
        /// parameterless methods.
        /// </summary>
        static string GetMethodDoc(XmlDocument xmlDocument, MethodInfo methodInfo)
        {
            if (xmlDocument == null)
            {
                return "";
            }

            string paramstr = "";
            string para = "";

            foreach (ParameterInfo pi in methodInfo.GetParameters())
            {
                paramstr += para + pi.ParameterType.FullName;
                para = ",";
            }

            if (!string.IsNullOrEmpty(paramstr))
            {
                paramstr = "(" + paramstr + ")";
            }

            return DocForTypeMember(xmlDocument, methodInfo.DeclaringType, 'M', methodInfo.Name + paramstr);
        }

        /// <summary>
        /// Clears KnownTypes first, so types added before a failure stay in the library. On any
        /// exception it shows a message box, logs the error and returns false.
        /// </summary>
        public static bool GetSignatures(string libPath, IntelliSenseLibrary resLibrary)
        {
            resLibrary.KnownTypes.Clear();

            try
            {
                Assembly a = Assembly.LoadFrom(libPath);
                XmlDocument xmlDocument = XMLDocForAssembly(a);
                Object[] attr = a.GetCustomAttributes(typeof(ComVisibleAttribute), false);
                bool isVisible;
                // The assembly-level value is the default for every type, and it is false when the
                // attribute is absent.
                if (attr.Length == 0) isVisible = false;
                else
                    isVisible = ((ComVisibleAttribute)attr[0]).Value;
                // Only public classes are imported; interfaces, structs and enums are skipped. If
                // GetTypes throws for a partly loadable assembly, the whole import fails.
                foreach (Type t in a.GetTypes())
                {
                    if (t.IsPublic && t.IsClass)
                    {
                        string typeName = t.Name;
                        bool isTypeVisible = isVisible;
                        //Check if type is visible
                        Object[] attrs = t.GetCustomAttributes(typeof(ComVisibleAttribute), true);
                        if (attrs.Length > 0)
                            isTypeVisible = ((ComVisibleAttribute)attrs[0]).Value;

                        if (isTypeVisible)
                        {
                            attrs = t.GetCustomAttributes(typeof(ProgIdAttribute), true);
                            if (attrs.Length > 0)
                            {
                                typeName = ((ProgIdAttribute)attrs[0]).Value;
                            }
                        }
                        ImportedTypeBase newType = new ImportedTypeBase(typeName);
                        resLibrary.KnownTypes.Add(newType);

                        // GetMethods returns public instance and static methods, including
                        // inherited ones such as ToString, so those are listed too.
                        MethodInfo[] methods = t.GetMethods();
                        foreach (MethodInfo meth in methods)
                        {
                            //Is it a getter?
                            if (meth.Name.StartsWith("get_"))
                            {
                                // A getter becomes a property named without its prefix, e.g.
                                // get_Count gives Count, with its doc looked up as
                                // P:FullName.Count.
                                string docVal = DocForTypeMember(xmlDocument, t, 'P', meth.Name.Substring(4));

                                ImportedLibraryMemberInfo memberInfo = new ImportedLibraryMemberInfo(meth.Name.Substring(4), "", docVal, ManagedTypeToJSType(meth.ReturnType, a));
                                newType.Properties.Add(memberInfo);
                                continue;
                            }
                            //Is it a setter?
                            if (meth.Name.StartsWith("set_"))
                            {
                                // Setters are skipped so each property is listed once, through its
                                // getter.
                                continue;
                            }

                            string returnType = ManagedTypeToJSType(meth.ReturnType, a); 
                            string paramList = "";
                            string paramsep2 = "";
                            foreach (ParameterInfo pi in meth.GetParameters())
                            {
                                paramList = paramList + paramsep2 + "/**" + ManagedTypeToJSType(pi.ParameterType, a) + "*/" + pi.Name ;
                                paramsep2 = ", ";
                            }

                            string methoddoc = GetMethodDoc(xmlDocument, meth);



                            ImportedLibraryMemberInfo newMember = new ImportedLibraryMemberInfo(meth.Name, paramList, methoddoc, returnType);
                            newType.Methods.Add(newMember);
                        }
                        // Every public property is also added to Methods with an empty parameter
                        // list. A property with a public getter therefore appears in both
                        // Properties and Methods.
                        foreach (PropertyInfo pi in t.GetProperties())
                        {
                            pi.ToString();
                            string compoundString = "[\"" + t.Name + "\", \"" + ManagedTypeToJSType(pi.PropertyType, a) + "\", \"Property\", \"" + pi.Name + "\", \"\", \"\"]";

                            string propdoc = DocForTypeMember(xmlDocument, t, 'P', pi.Name);

                            string propType = "";

                            propType += ManagedTypeToJSType(pi.PropertyType , a);
                            
                          
                            ImportedLibraryMemberInfo newMember = new ImportedLibraryMemberInfo(pi.Name, "", propdoc, "" + propType);
                            newType.Methods.Add(newMember);


                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error importing library: " + libPath + "\n" + ex.Message);
                log.Debug("Error importing library: " + libPath + "\n", ex);
                return false;
            }
            return true;
        }

    }
}
