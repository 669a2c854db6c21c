using System;
using System.Collections.Generic;
using System.IO;
using NetServ.Net.Json;
using GarneLin.Test.JSON;
using AltaTra;

namespace GarneLin.Test.Metadata
{
    /// <summary>
    /// Reads object metadata (.metadata files). Each key is an object id:
    /// {id: {object_name, window_name, items: [..], hidden, protected,
    ///   actions: {name: {description, params: [{name, type, ...options}]}},
    ///   properties: {name: {description, readOnly, getterParams: [..], setterParams: [..]}}}}
    /// </summary>
    public static class SeSMetadata
    {
        private static List<SeSMetadataObjectInfo> globalMetadata;

        public static List<SeSMetadataObjectInfo> ReadObjectInfo(JsonObject data)
        {
            List<SeSMetadataObjectInfo> res = new List<SeSMetadataObjectInfo>();
            foreach (string id in data.Keys)
            {
                JsonObject obj = data[id] as JsonObject;
                if (obj == null)
                {
                    continue;
                }
                SeSMetadataObjectInfo info = new SeSMetadataObjectInfo(obj);
                info.Id = id;
                info.Window_name = info.GetObjectData("window_name");
                info.Object_name = info.GetObjectData("object_name");
                JsonArray items = obj.ContainsKey("items") ? obj["items"] as JsonArray : null;
                if (items != null)
                {
                    foreach (IJsonType item in items)
                    {
                        info.Items.Add("" + item);
                    }
                }
                JsonObject actions = obj.ContainsKey("actions") ? obj["actions"] as JsonObject : null;
                if (actions != null)
                {
                    foreach (string name in actions.Keys)
                    {
                        JsonObject act = actions[name] as JsonObject;
                        SeSMetadataObjectActionInfo ai = new SeSMetadataObjectActionInfo();
                        ai.Name = name;
                        ai.Description = Field(act, "description");
                        ai.Signature = ReadParams(act, "params", ai.FunctionParams);
                        info.Actions.Add(ai);
                    }
                }
                JsonObject props = obj.ContainsKey("properties") ? obj["properties"] as JsonObject : null;
                if (props != null)
                {
                    foreach (string name in props.Keys)
                    {
                        JsonObject prop = props[name] as JsonObject;
                        SeSMetadataObjectPropertyInfo pi = new SeSMetadataObjectPropertyInfo();
                        pi.Name = name;
                        pi.Description = Field(prop, "description");
                        pi.ReadOnly = Field(prop, "readOnly") == "true";
                        ReadParams(prop, "getterParams", pi.GetterParams);
                        ReadParams(prop, "setterParams", pi.SetterParams);
                        info.Properties.Add(pi);
                    }
                }
                res.Add(info);
            }
            return res;
        }

        private static string Field(JsonObject o, string key)
        {
            if (o != null && o.ContainsKey(key))
            {
                return "" + o[key];
            }
            return null;
        }

        /// <returns>The parameter names joined as a signature, e.g. "x, y".</returns>
        private static string ReadParams(JsonObject o, string key, List<SeSMetadataObjectFunctionParam> pars)
        {
            JsonArray arr = (o != null && o.ContainsKey(key)) ? o[key] as JsonArray : null;
            string signature = "";
            if (arr != null)
            {
                foreach (IJsonType p in arr)
                {
                    JsonObject opts = p as JsonObject;
                    SeSMetadataObjectFunctionParam par = new SeSMetadataObjectFunctionParam();
                    par.Name = opts != null ? Field(opts, "name") : "" + p;
                    par.ParamInfo = new SeSMetadataObjectFunctionParamInfo(par, opts);
                    pars.Add(par);
                    signature += (signature.Length > 0 ? ", " : "") + par.Name;
                }
            }
            return signature;
        }

        /// <summary>
        /// Metadata of the engine's global objects, read once from Engine.metadata in the engine folder.
        /// </summary>
        public static List<SeSMetadataObjectInfo> GetGlobalMetadata()
        {
            if (globalMetadata == null)
            {
                globalMetadata = new List<SeSMetadataObjectInfo>();
                string path = Path.Combine(Util.GetSingleton().EnginePath, "Engine.metadata");
                if (File.Exists(path))
                {
                    JsonObject data = JsonUtil.ParseJS(path);
                    if (data != null)
                    {
                        globalMetadata = ReadObjectInfo(data);
                    }
                }
            }
            return globalMetadata;
        }

        public static SeSMetadataObjectInfo GetObjectInfoById(string id)
        {
            foreach (SeSMetadataObjectInfo info in GetGlobalMetadata())
            {
                if (info.Id == id)
                {
                    return info;
                }
            }
            return null;
        }

        /// <summary>
        /// Fills pars from a signature such as "a, b" or "(a, b)".
        /// </summary>
        public static void ParseSignature(string signature, List<SeSMetadataObjectFunctionParam> pars)
        {
            foreach (string name in signature.Trim('(', ')', ' ').Split(','))
            {
                if (name.Trim().Length > 0)
                {
                    SeSMetadataObjectFunctionParam par = new SeSMetadataObjectFunctionParam();
                    par.Name = name.Trim();
                    pars.Add(par);
                }
            }
        }

        /// <summary>
        /// Puts the object and window names in place of {objectName} and {windowName} and adds a
        /// line for each described parameter.
        /// </summary>
        public static string ResolveDescription(string description, string objectName, string windowName, List<SeSMetadataObjectFunctionParam> pars)
        {
            string res = ("" + description).Replace("{objectName}", objectName).Replace("{windowName}", windowName);
            foreach (SeSMetadataObjectFunctionParam par in pars)
            {
                if (par.ParamInfo != null && par.ParamInfo.HasDescription())
                {
                    res += "\n" + par.Name + ": " + par.ParamInfo.GetDescription();
                }
            }
            return res;
        }
    }
}
