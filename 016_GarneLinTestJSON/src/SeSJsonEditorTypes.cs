/*
 * Models the editor schema. A type is a JSON object whose non-underscore keys are fields and whose
 * underscore keys (_actions, _binding, _enumOpts, _primitive and others) are options for the type
 * itself. Each field wraps its own JSON object and reads its flags through a string indexer. When
 * a type initializes, it creates its fields, and each field works out its ExpectedType. An inline
 * object given as expectedType becomes a new anonymous type, which is registered and initialized
 * in turn, so nested definitions are built recursively. GetTypeForFieldValue later maps a runtime
 * JSON value back to a registered type.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using log4net;
using log4net.Appender;
using log4net.Repository.Hierarchy;


using NetServ.Net.Json;

namespace GarneLin.Test.JSON
{
	public class SeSJsonEditorTypeField
	{
		private SeSJsonEditorModel model;
		private JsonObject fieldObject;
		private SeSJsonEditorType definingType;		
		private String idName;
		/// <summary>
		/// Cached by ExpectedType and null until that property is first read.
		/// </summary>
		private String expectedType;        

		public SeSJsonEditorTypeField(SeSJsonEditorModel model, String idName, SeSJsonEditorType definingType, JsonObject fieldObject)
		{
			this.idName = idName;
			this.definingType = definingType;
			this.fieldObject = fieldObject;
			this.model = model;
		}

		public void Init()
		{
			// The property is read only for its side effect: the type name gets cached, and an
			// inline type definition is created and registered while the model loads.
			string temp = ExpectedType;
		}
		
		public SeSJsonEditorModel Model
		{
			get { return model; }
		}

		public JsonObject FieldObject
		{
			get { return fieldObject; }
		}

		public SeSJsonEditorType DefiningType
		{
			get	{ return definingType; }
		}

		public bool IsAnonymous
		{
			get { return null == definingType; }
		}

		public string this[String item]
		{
			get
			{
				// Gives the value as text, or null when the key is missing or there is no field
				// object. Because of this, missing and present can be told apart even for empty
				// values.
				if (fieldObject != null && fieldObject.ContainsKey(item))
				{
					//Cast to a string so it could return the value as a string (not JsonString object)
					return "" + fieldObject[item];
				}
				return null;
			}
		}

		public bool AsBool(String item)
		{
			String val = this[item];
			// Only the exact text "true" counts, so "True" or "1" give false.
			return null != val && "true" == val;
		}

		public bool IsArray
		{
			get 
			{
				return AsBool("isArray");
			}
		}

		public bool IsHidden
		{
			get
			{
				return AsBool("hidden");
			}			
		}

		public bool IsReadOnly
		{
			get 
			{
				return AsBool("readonly");
			}			
		}

		public bool IsUnique
		{
			get
			{
				// Only the presence of the key counts, so "unique":"" still marks the field as
				// unique, with an empty scope.
				return !(null == this["unique"]);
			}
		}

		public String UniqueScope
		{
			get
			{
				return this["unique"];
			}
		}

		public bool IsExpanded
		{
			get 
			{				
				return !(null == this["expandAs"]);
			}
		}

		public String ExpandAs
		{
			get 
			{
				// A missing key gives "" rather than null, because "" + null is the empty string.
				return "" + this["expandAs"];
			}
		}

		public bool HasActions()
		{
			// The entry must exist and must also be a JSON object before GetActions will parse it.
			if (null != this["actions"] && fieldObject["actions"] is JsonObject)
				return true;
			return false;
		}

		public bool HasDefaultValue()
		{
			return !(null == this["defaultValue"]);
		}

		public IJsonType DefaultValue
		{
			get
			{
				// This reads the entry directly, so callers should check HasDefaultValue first.
				return fieldObject["defaultValue"];
			}
		}

		public bool HasDependsOn()
		{
			return (null != this["dependsOn"]);
		}

		public string DependsOn
		{
			get {
					// This reads the entry directly, so callers should check HasDependsOn first.
					return "" + fieldObject["dependsOn"];
			}
		}

		public SeSJsonActionInfo[] GetActions()
		{
			if (HasActions())
			{
				return JsonUtil.GetActions(fieldObject["actions"] as JsonObject);				
			}
			return null;
		}

		public string GetNamePath()
		{
			// Builds a dotted path through the defining type. For example, field "color" in type
			// "Shape" gives "Shape.color", and a field inside the anonymous type "style.anon3" of
			// field "style" gives "Shape.style.style.anon3.color".
			if (DefiningType != null)
				return DefiningType.GetNamePath() + "." + idName;
			return idName;
		}

		public SeSJsonEditorType GetTypeForFieldValue(IJsonType val)
		{
			// A registered ExpectedType wins whatever the value is. After that, null and array
			// values give null. Only "object:<field>" with an object value goes on to read the
			// value's own discriminator field.
			SeSJsonEditorType result = null;
			if (Model.AllTypes.ContainsKey(ExpectedType))
			{
				//A singleton type 
				return Model.AllTypes[ExpectedType];

			}else if (val is JsonNull)
			{
				//No ideia of what the type might be. Let's not bother. We'll leave it as default for now
				return result;

			}else if (val is JsonArray)
			{
				log.Debug("Cannot detect type for array: " + GetNamePath());
				return null;

			}else if (ExpectedType.StartsWith("object:") && val is JsonObject)
			{
				//An "object:typeField" is a mean to set the type of the object to the value of the field typeField

				String typeField = ExpectedType.Substring("object:".Length);
				JsonObject valObj = val as JsonObject;
				if (valObj.ContainsKey(typeField))
				{
					String  objTypeName = "" + valObj[typeField];
					if (Model.AllTypes.ContainsKey(objTypeName))
					{
						SeSJsonEditorType result1 = Model.AllTypes[objTypeName];
						if (result1 == null)
							log.Debug("Unknown type in object: field :" + objTypeName);
						return result1;
					}
					else
						return null;
				}
				else
				{
					log.Debug("Object does not have definite type");
					return null;
				}
			}
			else
				return null;
		}

		public string ExpectedType
		{
			get 
			{
				// Worked out once and then cached: "string" when there is no field object or no
				// expectedType key, the given name when the value is not an object, and the new
				// anonymous type's name when it is an object.
				if (expectedType != null)
					return expectedType;

                if(fieldObject == null)
                    expectedType = "string";
                else if (fieldObject.ContainsKey("expectedType"))
				{
					if (fieldObject["expectedType"] is JsonObject)
					{
						SeSJsonEditorType vet = new SeSJsonEditorType(model, this, fieldObject["expectedType"]
							as JsonObject);
						// The name is cached before the new type's Init runs, so the field's type
						// is already known while its nested fields are being created.
						expectedType = vet.IdName;
						vet.Init();
					}
					else
						expectedType = "" + fieldObject["expectedType"];
				}
				else
					expectedType = "string";
									
				return expectedType;
			}			
		}

		#region -- PropertyDescriptor emulation (to support the PG display) --

		public string DisplayName
		{
			get
			{
				String result = this["displayName"];
				// A missing or empty displayName falls back to the field's id.
				if ((null == result) || ("" == result))
					result = idName;
				return result;
			}
		}

		public string Name
		{
			get { return idName; }
		}

		public string Description
		{
			get { return this["description"]; }
		}		
		
		public bool IsOptional
		{
			get { return AsBool("optional"); }
		}

		public string Category
		{
			get 
			{
				// Fields with no category are grouped under "Object".
				string result =  this["category"];
				if (result == null)
					return "Object";
				else
					return result;

			}
		}

		public override string ToString()
		{
			return "" + idName;
		}
		#endregion

		static private ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
	}


	/// <summary>
	/// A schema type, either named from a top-level schema key or anonymous and made for a field's
	/// inline expectedType object. Both constructors register the type in model.AllTypes.
	/// </summary>
	public class SeSJsonEditorType
	{
		private String idName;

		public String IdName
		{
			get { return idName; }
			set{ idName = value; }
		}

		private SeSJsonEditorModel model;

		public SeSJsonEditorModel Model
		{
			get { return model; }			
		}

		public string this[String item]
		{
			get
			{
				// Works like the field indexer: the value as text, or null when the key is
				// missing.
				if (typeObject != null && typeObject.ContainsKey(item))
					//The cast is to get the value properly
					return "" + typeObject[item];
				return null;
			}
		}

		public bool AsBool(String item)
		{
			String val = this[item];
			return null != val && "true" == val;
		}

		private Dictionary<String, SeSJsonEditorTypeField> typeFields = new Dictionary<string, SeSJsonEditorTypeField>();
		private JsonObject typeObject;
		private SeSJsonEditorTypeField containingField;

		public JsonObject TypeObject
		{
			get { return typeObject; }
		}

		public Dictionary<String, SeSJsonEditorTypeField> TypeFields
		{
			get { return typeFields; }
		}

		static ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
		public SeSJsonEditorType(SeSJsonEditorModel model, String idName, JsonObject typeObject)
		{
			this.model = model;
			this.idName = idName;
			this.typeObject = typeObject;
			// This overwrites any type already registered under the same name.
			model.AllTypes[idName] = this;
		}

		public void Init()
		{
			foreach(String key in typeObject.Keys)
			{
				// Keys starting with an underscore are type options, not fields. Non-object values
				// are logged and skipped.
				if (!key.StartsWith("_"))
				{
					if ((typeObject[key] is JsonObject))
					{
						SeSJsonEditorTypeField vef = new SeSJsonEditorTypeField(Model, key, this,
							typeObject[key] as JsonObject);
						// Dictionary.Add throws on a key that is already there, so Init must run
						// only once per type.
						typeFields.Add(key, vef);
						vef.Init();
					}else
						log.Debug("Field is not an object: " + key);					
				}
			} 
		}

		public SeSJsonEditorTypeField ContainingField
		{
			get { return containingField; }
		}

		public bool MayAddFields
		{
			get { return AsBool("_may_add_fields"); }
		}

		public bool ParamContainer
		{
			get { return AsBool("_param_container");  }
		}			

		public bool IsPrimitive
		{
			get { return AsBool("_primitive"); }
		}

		public bool HasActions()
		{
			if (this["_actions"] != null && typeObject["_actions"] is JsonObject)
			{
			
				return true;
			}
			return false;
		}

	

		/// <summary>
		/// The counter is static, so it is shared by every model and never reset. The first
		/// anonymous type for field "style" is named "style.anon1", and later ones count up from
		/// there.
		/// </summary>
		static int anonTypeCounter = 1;

		public SeSJsonEditorType(SeSJsonEditorModel model, SeSJsonEditorTypeField containingField, JsonObject typeObject)
		{
			this.model = model;
			this.containingField = containingField;
			this.typeObject = typeObject;
			this.idName = containingField.Name + ".anon" + (anonTypeCounter++);
			model.AllTypes[idName] = this;
		}

		public SeSJsonActionInfo[] GetActions()
		{
			if (HasActions())
			{				
				return JsonUtil.GetActions(typeObject["_actions"] as JsonObject);				
			}
			return null;
		}

		public bool IsEnum()
		{
			// A type is an enum only when _binding is exactly "enum".
			return "enum" == this["_binding"];
		}

		public bool IsEnumFlags()
		{
			return AsBool("_enumFlags");
		}

		/// <summary>
		/// Get Options for a enum (or a flags enum)
		/// They come as a hash map from "displayed enum value":"Internal enum value"
		/// </summary>
		/// <returns></returns>
		public EnumOptions GetEnumOptions()
		{		
			// _enumOpts is read as an array of [display, internal] pairs, and entries that are not
			// arrays are skipped. For example, [["Red","R"],["Green","G"]] gives
			// {"Red":"R","Green":"G"}. Two pairs with the same display text make Add throw.
			EnumOptions result = new EnumOptions();
			if (typeObject.ContainsKey("_enumOpts"))
			{
				JsonArray enumOptsArr = typeObject["_enumOpts"] as JsonArray;	        		
				if (enumOptsArr != null)
				{
					for (int i = 0; i < enumOptsArr.Count; i++)
					{
						JsonArray anOpt = enumOptsArr[i] as JsonArray;
						if (anOpt != null)
						{
							result.Add("" + anOpt[0],
										"" + anOpt[1]);							
						}

					}
				}

    		}  

			return result;
		}

		public override string ToString()
		{
			return "" + idName;
		}

		public string GetNamePath()
		{
			// Anonymous types are prefixed with the path of the field that holds them, while named
			// types give just their name.
			if (ContainingField != null)
				return ContainingField.GetNamePath() + "." + idName;
			return idName;
		}


		public class EnumOptions : Dictionary<String, String>
		{

		}


	}

	//"actions":{
	//    "q_Reload": {"name":"Reload","description":"Reload selected object"},
	//    "q_testReload":{"name":"Test2","description":"Test Reload"},
	//    "qr_AddInstance": {"name":"Add","description":"Add Sub-Region","needsUniqueID":""}
	//  },

	public class SeSJsonActionInfo
	{
		/// <summary>
		/// This is the key of the action inside its "actions" object, and it is sent to the helper
		/// as the action name.
		/// </summary>
		public string id;
		public string name;
		/// <summary>
		/// Set when needsUniqueID is present, which makes InvokeItemAction ask for a new id first.
		/// </summary>
		public bool uniqueId;
		/// <summary>
		/// The value of needsUniqueID. "Objects" checks ids against the item's siblings, and
		/// anything else checks them against the item's children.
		/// </summary>
		public string uniqueIdScope;
		/// <summary>
		/// Set when an "internal" key is present, and InvokeItemAction returns null for such
		/// actions without calling the helper.
		/// </summary>
		public bool internalAction;
		public string description;
	}
}
