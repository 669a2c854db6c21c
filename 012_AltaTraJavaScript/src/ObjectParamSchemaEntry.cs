/*
 * Holds one entry of a parameter schema: the JSON property name, a display name, a type, a
 * description and a category, plus a flag marking the parameter to be skipped. The five-argument
 * constructor chains to the full one with the skip flag off, and every field can also be set
 * afterwards through its property.
 */
using System;

namespace AltaTra.JavaScript
{
	public class ObjectParamSchemaEntry
	{
		private bool skipParam;
		private string jsonName;
		private string name;
		private string type;
		private string description;
		private string category;
		
		/// <summary>
		/// Leaves every field at its default: null strings and skipParam off.
		/// </summary>
		public ObjectParamSchemaEntry()
		{
			
		}
		
		public ObjectParamSchemaEntry(string jsonName, 
            string name, 
            string type, 
            string description, 
            string category) : this(jsonName, name, type, description, category ,false)
        {}
		
		public ObjectParamSchemaEntry(string jsonName, string name, string type, string description, string category ,bool skipParam)
		{
			this.jsonName = jsonName;
			this.name = name;
			this.type = type;
			this.description = description;
			this.category = category;
			this.skipParam = skipParam;
		}
		
		public bool SkipParam
        {
            get { return skipParam; }
            set { skipParam = value; }
        }
		
		public string JsonName
        {
            get { return jsonName; }
            set { jsonName = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Type
        {
            get { return type; }
            set { type = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public string Category
        {
            get { return category; }
            set { category = value; }
        }
	}
}
