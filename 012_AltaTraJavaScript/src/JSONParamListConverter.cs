/*
 * Flattens the script variables from a JavaScriptWrapper into a nested ParamList tree for display.
 * ConvertTo skips every variable until it meets saved_script_objects, then turns each later
 * variable into a read-only ObjectParam. Containers get their own child ParamList, kept in a
 * dictionary keyed by the "context.name" path, so later variables find their parent by their
 * context. The static Schema is shared by all calls and supplies display name, description,
 * category and skip flags.
 */
using System;
using System.Collections.Generic;
using log4net;
using System.Reflection;

namespace AltaTra.JavaScript
{
    public class JsonParamListConverter
    {
        #region static members
        private static ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Schema. Specifies UI details for each parameter (like which description to show).
        /// </summary>
        static ObjectParamSchema schema = null;
		/// <summary>
		/// Shared by every ConvertTo call; while null, parameters keep their raw names and get
		/// blank description and category.
		/// </summary>
		public static ObjectParamSchema Schema
		{
			get { return schema; }
			set { schema = value; }
		}
		/// <summary>
		/// Transforms the <c>jsWrapper</c> into a UI-friendly tree-structured <c>ParamList</c>.
		/// Each node of the tree is a variable in the script, so for example for the following object,
		/// the corresponding tree will have 3 nodes - aaa (along with aaa.bbb and aaa.ccc.
		/// {
		///		"aaa":{
		///			"bbb":"Value",
		///			"ccc":{
		///				"ddd":"Value"
		///			}
		///		}
		///	}
        /// 
        /// You should make sure that the object or variable when serialized, looks similar to the above.
		/// </summary>
		public static ParamList ConvertTo(JavaScriptWrapper jsWrapper)
		{
            ParamList ps = new ParamList();

            // first param is the object saved_script_objects itself.
            ObjectParam op;

            // stores all the parent objects (like saved_script_objects, saved_script_objects.aaa, saved_script_objects.aaa.bbb). 
            Dictionary<string, ParamList> parents = new Dictionary<string, ParamList>();

            // this is true when we get into saved_script_objects
            bool get = false;

            foreach (JavaScriptWrapper.VarInfo vi in jsWrapper.Vars)
            {
                // Stays false until saved_script_objects is seen, so any variables listed before
                // it are ignored.
                if (get)
                {
                    // vars other than those in saved_script_objects.
                    // we have hit a new variable now, so get out of the loop
                    if (!parents.ContainsKey(vi.context)) break; 

                    string name = RemoveQuotes(vi.name);
                	
                	// desc and cat are taken from the param schema. May be blank if no schema provided.
                    string desc = "";
                    string cat = "";

                    #region get desc, cat using schema
                    if (schema != null)
                    {
                        // find schema for parameter
                        ObjectParamSchemaEntry opse = schema.GetEntryFor(name);
                        if (opse != null)
                        {
                            // Only the displayed name changes; the path keys below still use
                            // vi.name, so children still find their parent.
                            name = opse.Name;
                            desc = opse.Description;
                            cat = opse.Category;
                            // check its not supposed to be skipped.
                            if (opse.SkipParam)
                            {
                                if (vi.container) parents[vi.context + "." + vi.name] = new ParamList();
                                continue;
                            }
                        }
                    }
                    #endregion
                	#region A prettier version
                    if (vi.container)
                    {
                        ParamList po = new ParamList();
                        op = new ObjectParam(name, new DictionaryPropertyGridAdapter(po));
                        op.description = desc;
                        op.category = cat;
                        op.ReadOnly = true;
                        // For example, context "saved_script_objects" and name aaa give the key
                        // "saved_script_objects.aaa", which is the context of aaa's own members.
                        parents[vi.context + "." + vi.name] = po;
                    }
                    else
                    {
                        op = new ObjectParam(name, RemoveQuotes(vi.value));
                        op.description = desc;
                        op.category = cat;
                        op.ReadOnly = true;
                    }
                    #endregion

                    parents[vi.context].Append(op);
                }
                else if (vi.name == "saved_script_objects")
                {
                    get = true;
                    // The root object is not added as a parameter; its direct members go straight
                    // into the returned list.
                    parents["saved_script_objects"] = ps;
                }
            }
            return ps;
        }

        public static string ConvertFrom(ParamList paramList)
        {
            return "";
        }

        /// <summary>
        /// Strips surrounding double quotes; "null" becomes a null reference.
        /// </summary>
        private static string RemoveQuotes(string name)
        {
            // The literal "null" becomes a null reference, so such a parameter has a null value
            // rather than the text.
            if (name == "null") return null;
            if (name.StartsWith("\"") && name.EndsWith("\""))
                return name.Substring(1, name.Length - 2);
            return name;
        }
        #endregion
    }
}
