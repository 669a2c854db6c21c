/*
 * Describes script actions, object properties and functions as metadata and renders each one as
 * call text such as "Name(a, b)". Each item keeps a list of SeSMetadataObjectFunctionParam, and a
 * parameter may carry a SeSMetadataObjectFunctionParamInfo that reads its options by key from a
 * JSON object. A "type" option overrides the parameter's own type, through the ParamType getter
 * and because the info's constructor writes it into the parent. With resolveDefaults set, the
 * formatters ask each parameter's GetDefaultValue for literal text, walking from the last
 * parameter so trailing optional ones can be dropped.
 */
using System;
using System.Collections.Generic;

namespace GarneLin.Test.Metadata
{
    public class SeSMetadataObjectActionInfo
    {
        private string name;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        
        private string signature;
        public string Signature
        {
            get { return signature; }
            set { signature = value; }
        }
        
        private List<SeSMetadataObjectFunctionParam> functionParams = new List<SeSMetadataObjectFunctionParam>();
        public List<SeSMetadataObjectFunctionParam> FunctionParams
        {
            get { return functionParams; }
            set { functionParams = value;  }
        }

        private string description;
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public override string ToString()
        {
            return ToString(false);
        }    

        /// <summary>
        /// Without resolveDefaults the parentheses hold parameter names, e.g. Name "Click" with
        /// params x and y gives "Click(x, y)"; with it they hold default literals.
        /// </summary>
        public string ToString(bool resolveDefaults)
        {
            var sb = Name + "(";
            sb += ToStringFunctionParams(FunctionParams, resolveDefaults);
            sb += ")";
            return sb;
        }

        /// <summary>
        /// Also used by SeSMetadataObjectPropertyInfo for setter and getter text; an empty list
        /// yields an empty string, so the caller prints "Name()".
        /// </summary>
        internal static string ToStringFunctionParams(List<SeSMetadataObjectFunctionParam>  pars, bool resolveDefault)
        {
            var sb = "";
            var comma = "";
            if (!resolveDefault)
            {
                foreach (var par in pars)
                {
                    sb += comma + par.Name;
                    comma = ", ";
                }
            }
            else
            {
                var omittedDefaults = "";
                // Walks backwards so maySkipIfOptional is true only while nothing has been
                // emitted: a trailing optional parameter returns null, and null joined with empty
                // strings stays empty, but once any value appears every earlier parameter must
                // give one, since skipping a middle argument would shift the later ones.
                for (int i = pars.Count - 1; i >= 0; i--)
                {
                    // Example: a (num, no info), b (string, optional, no default), c (bool, no
                    // info). i=2 gives "false"; i=1 may no longer skip, so the text becomes "'',
                    // false"; i=0 gives "0, '', false". If c were optional too, c and b would both
                    // be dropped, giving "0".
                    omittedDefaults = pars[i].GetDefaultValue((omittedDefaults.Length == 0)) + comma + omittedDefaults;
                    // The separator switches on only after the first non-empty value, so nothing
                    // trails the last emitted literal.
                    if (omittedDefaults.Length > 0)
                        comma = ", ";
                }

                sb += omittedDefaults;
            }
            return sb;
        }
    }

    public class SeSMetadataObjectPropertyInfo
    {
        private string name;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        
        private bool readOnly;
        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; }
        }

        private string description;
        public string Description
        {
            get { return description; }
            set { description = value; }
        }
        
        private List<SeSMetadataObjectFunctionParam> setterParams = new List<SeSMetadataObjectFunctionParam>();
        public List<SeSMetadataObjectFunctionParam> SetterParams
        {
            get { return setterParams; }
            set { setterParams = value; }
        }

        private List<SeSMetadataObjectFunctionParam> getterParams = new List<SeSMetadataObjectFunctionParam>();
        public List<SeSMetadataObjectFunctionParam> GetterParams
        {
            get { return getterParams; }
            set { getterParams = value; }
        }

        public string ToStringSetter()
        {
            return ToStringSetter(false);
        }

        public string ToStringSetter(bool resolveDefaults)
        {
            // Setter text is "Set" plus the name, formatted by the action helper, e.g. Name "Text"
            // with one setter param value gives "SetText(value)"; the getter below mirrors this
            // with "Get" and GetterParams.
            var sb = "Set" + Name + "(";
            sb += SeSMetadataObjectActionInfo.ToStringFunctionParams(SetterParams, resolveDefaults);
            sb += ")";
            return sb;
        }

        public string ToStringGetter()
        {
            return ToStringGetter(false);
        }

        public string ToStringGetter(bool resolveDefaults)
        {
            var sb = "Get" + Name + "(";
            sb += SeSMetadataObjectActionInfo.ToStringFunctionParams(GetterParams, resolveDefaults);
            sb += ")";
            return sb;
        }


        public override string ToString()
        {
            // Ignores both parameter lists, so the result always has empty parentheses.
            return Name + "()";
        }
    }

    public class SeSMetadataFunctionInfo
    {
        private string name;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private string signature;
        public string Signature
        {
            get { return signature; }
            set { signature = value; }
        }

        private AltaTra.JavaScript.ParsedObjectInfo parsedFunction;
        public AltaTra.JavaScript.ParsedObjectInfo ParsedFunction
        {
            get { return parsedFunction; }
            set { parsedFunction = value; }
        }

        private List<SeSMetadataObjectFunctionParam> functionParams = new List<SeSMetadataObjectFunctionParam>();
        public List<SeSMetadataObjectFunctionParam> FunctionParams
        {
            get { return functionParams; }
            set { functionParams = value; }
        }

        private string description;
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public override string ToString()
        {
            return ToString(false);
        }

        public string ToString(bool resolveDefaults)
        {
            var sb = Name + "(";
            sb += ToStringFunctionParams(FunctionParams, resolveDefaults);
            sb += ")";
            return sb;
        }

        /// <summary>
        /// Same algorithm as SeSMetadataObjectActionInfo.ToStringFunctionParams: names joined by ",
        /// ", or with resolveDefault the default literals with trailing optional parameters left
        /// out.
        /// </summary>
        internal static string ToStringFunctionParams(List<SeSMetadataObjectFunctionParam> pars, bool resolveDefault)
        {
            var sb = "";
            var comma = "";
            if (!resolveDefault)
            {
                foreach (var par in pars)
                {
                    sb += comma + par.Name;
                    comma = ", ";
                }
            }
            else
            {
                var omittedDefaults = "";
                for (int i = pars.Count - 1; i >= 0; i--)
                {
                    omittedDefaults = pars[i].GetDefaultValue((omittedDefaults.Length == 0)) + comma + omittedDefaults;
                    if (omittedDefaults.Length > 0)
                        comma = ", ";
                }

                sb += omittedDefaults;
            }
            return sb;
        }
    }

    /// <summary>
    /// Value kinds a parameter can have; ResolveParamType maps option strings onto these, falling
    /// back to APTObject.
    /// </summary>
    public enum ActionParamTypeEnum
    {
        APTString, APTNum, APTBool, APTObject
    }

    public class SeSMetadataObjectFunctionParam
    {
        private string name;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private SeSMetadataObjectFunctionParamInfo paramInfo;
        public SeSMetadataObjectFunctionParamInfo ParamInfo
        {
            get { return paramInfo; }
            set { paramInfo = value; }
        }

        /// <summary>
        /// Type set directly on the parameter; the getter returns it only when there is no info or
        /// the info lacks a "type" key.
        /// </summary>
        private ActionParamTypeEnum paramType;
        public ActionParamTypeEnum ParamType
        {
            get { if (paramInfo != null && paramInfo.HasParamType()) return paramInfo.ParamType; return paramType; }
            set { paramType = value; }
        }

        /// <summary>
        /// Returns null when the parameter is optional and skipping is allowed, else its configured
        /// default, else a type-based fallback. Without ParamInfo, maySkipIfOptional has no effect,
        /// so such parameters are never dropped.
        /// </summary>
        public string GetDefaultValue(bool maySkipIfOptional)
        {
            if (this.ParamInfo != null)
            {
                if (maySkipIfOptional && this.ParamInfo.IsOptional()) return null;
                if (this.ParamInfo.HasDefault())
                {
                    var ret = "" + this.ParamInfo.DefaultString();
                    // The check uses the info's own resolved type, so a default is JSON-encoded
                    // only when the options carry a string "type"; a type set only through the
                    // ParamType setter leaves the default text unchanged.
                    if (this.ParamInfo.ParamType == ActionParamTypeEnum.APTString)
                    {
                        NetServ.Net.Json.JsonString js = new NetServ.Net.Json.JsonString(ret);
                        return js.EncodedValue; 
                    }
                    return ret;
                }
            }
            // Fallbacks by effective type: bool "false", number "0", string "''", anything else
            // "null".
            if (this.ParamType == ActionParamTypeEnum.APTBool) return "false";
            if (this.ParamType == ActionParamTypeEnum.APTNum) return "0";
            if (this.ParamType == ActionParamTypeEnum.APTString) return "''";
            return "null";
        }
    }

    public class SeSMetadataObjectFunctionParamInfo
    {
        private SeSMetadataObjectFunctionParam _parent;
        /// <summary>
        /// May be null; the single-key indexer then reports every key as missing.
        /// </summary>
        private NetServ.Net.Json.JsonObject _opts;
        

        /// <summary>
        /// Writing the type into the parent's field means the parent keeps it even if its ParamInfo
        /// is later replaced by one without "type".
        /// </summary>
        public SeSMetadataObjectFunctionParamInfo(SeSMetadataObjectFunctionParam parent, NetServ.Net.Json.JsonObject opts)
        {
            _parent = parent;
            _opts = opts;
            if (_parent != null && HasParamType())
                _parent.ParamType = ParamType;
        }

        /// <summary>
        /// Gives the option's string form, or null when the key or the whole options object is
        /// missing; every Has, Is and Default method builds on this.
        /// </summary>
        public string this[string item]
        {
            get
            {
                if (_opts != null && _opts.ContainsKey(item))
                    return "" + _opts[item];
                return null;
            }
        }

        public bool HasParamType()
        {
            return (null != this["type"]);
        }

        /// <summary>
        /// Case-insensitive: "Integer" and "NUM" both give APTNum, "Boolean" gives APTBool; any
        /// unrecognised text, including an empty string, gives APTObject.
        /// </summary>
        private ActionParamTypeEnum ResolveParamType(string paramType)
        {
            switch (paramType.ToLower())
            {
		            case "num": case "int": case "integer": case "number": return ActionParamTypeEnum.APTNum;
		            case "str": case "string": return ActionParamTypeEnum.APTString;
		            case "bool": case "boolean": return ActionParamTypeEnum.APTBool;
		            default: return ActionParamTypeEnum.APTObject;
            }
        }

        public ActionParamTypeEnum ParamType
        {
            // A missing "type" becomes an empty string here, so ParamType is APTObject whenever
            // HasParamType is false.
            get { return ResolveParamType("" + this["type"]); }
        }

        public string this[string item, string defValue]
        {
            get { var ret = this[item]; return ret == null ? defValue : ret; }
        }

        public bool IsEnum()
        {
            return "enum" == this["binding"];
        }

        public bool IsProperty()
        {
            return "prop" == this["binding"];
        }

        public bool HasPropertyType()
        {
            return (null != this["propType"]);
        }

        public string GasPropertyType()
        {
            // Returns an empty string rather than null when "propType" is absent.
            return this["propType", ""];
        }

        public bool IsLabel()
        {
            return "label" == this["binding"];
        }

        public bool IsScenario()
        {
            return "scenario" == this["binding"];
        }

        public bool IsPath()
        {
            return "path" == this["binding"];
        }


        public string GetExtension()
        {
            return this["ext", "*"];
        }

        public bool IsFolder()
        {
            return AsBool("folder");

        }

        public bool IsOptional()
        {
            return AsBool("optional");
        }

        /// <summary>
        /// Only the exact text "true" counts; a missing key reads as "false", and any other
        /// spelling or case yields false.
        /// </summary>
        private bool AsBool(string fld)
        {
            return "true" == this[fld, "false"];
        }

        public bool IsAddToProject()
        {
            return AsBool("addToProject");
        }

        public class EnumOptions : Dictionary<int, string>
        {
        }

        public bool IsEnumFlags()
        {
            return AsBool("enumFlags");
        }

        public string GetEnumName()
        {
            return this["enumName", "Enum"];
        }

        /// <summary>
        /// Builds the value-to-label map from "enumOpts": a two-element entry [number, label] uses
        /// the number as key, a one-element entry [label] uses its position in the list, and
        /// entries of other sizes or kinds are skipped. E.g. [[5,"A"],["B"]] gives 5 to A and 1 to
        /// B.
        /// </summary>
        public EnumOptions GetEnumOptions()
        {
            var ret = new EnumOptions();
            if (_opts.ContainsKey("enumOpts"))
            {
                var o = _opts["enumOpts"] as NetServ.Net.Json.JsonArray;
                if (o != null)
                {
                    for (int i = 0; i < o.Count; i++)
                    {
                        var e = o[i] as NetServ.Net.Json.JsonArray;
                        if (e != null)
                        {
                            // Keys must be unique, since Dictionary.Add throws on a repeated key,
                            // such as a positional index equal to an explicit number elsewhere.
                            if (e.Count == 2)
                                ret.Add((int)(e[0] as NetServ.Net.Json.JsonNumber).Value, "" + e[1]);
                            else if (e.Count == 1)
                                ret.Add(i, "" + e[0]);
                        }
                    }
                }
            }
            return ret;
        }

        public bool IsComparison()
        {
            return "comparison" == this["binding"];
        }

        public bool HasComparisonType()
        {
            return (null != this["comparisonType"]);
        }

        public ActionParamTypeEnum GetComparisonType()
        {
            return ResolveParamType("" + this["comparisonType"]);
        }

        public bool HasValues()
        {
            return (null != this["values"]);
        }

        /// <summary>
        /// Call only after HasValues: the "values" entry is read directly and must be a JSON array;
        /// each element is stored as its string form.
        /// </summary>
        public List<string> GetValues()
        {
            var ret = new List<string>();
            var o = _opts["values"] as NetServ.Net.Json.JsonArray;
            for (int i = 0; i < o.Count; i++)
            {
                ret.Add("" + o[i]);
            }
            return ret;
        }

        public bool HasDescription()
        {
            return (null != this["description"]);
        }

        public string GetDescription()
        {
            // Without a "description" option the text is the parent's name and effective type,
            // e.g. "count: APTNum"; this fallback needs a non-null parent.
            return this["description", this._parent.Name + ": " + this._parent.ParamType];
        }

        public bool HasDefault()
        {
            return (null != this["defaultValue"]);
        }

        /// <summary>
        /// Gives 0 when the default is missing or cannot be converted, e.g. "abc" or a value beyond
        /// Int32 range, because every conversion exception is caught.
        /// </summary>
        public int DefaultInt()
        {
            try
            {
                return Convert.ToInt32(this["defaultValue"]);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public string DefaultString()
        {
            return this["defaultValue"];
        }

        public bool DefaultBool()
        {
            return "true" == this["defaultValue"];
        }
    }
}
