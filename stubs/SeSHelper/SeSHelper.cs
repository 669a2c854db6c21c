// Stand-in for the engine's SeSHelper script component (ProgID SeSHelper): SeSJsonHelper.js's SeSUpdateJSONField on JSON variables in .js files.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using NetServ.Net.Json;

namespace SeS
{
    public class SeSHelper
    {
        public string GetEnginePath()
        {
            return AltaTra.Util.GetSingleton().EnginePath;
        }

        // Request {include, cmd, args}; reply {resultItem[, reloadParent|reloadAll]}, {error} or {exception, message}.
        public string InvokeJSUtil(string request, object util)
        {
            JsonObject reply;
            try
            {
                JsonObject msg = Parse(request, 0);
                if ("SeSUpdateJSONField" != "" + msg["cmd"])
                    reply = Error("Unknown command: " + msg["cmd"]);
                else
                    reply = UpdateJSONField(msg["args"] as JsonObject);
            }
            catch (Exception e)
            {
                reply = new JsonObject();
                reply.Add("exception", true);
                reply.Add("message", e.Message);
            }
            return reply.ToString();
        }

        private static JsonObject UpdateJSONField(JsonObject args)
        {
            string filePath = "" + args["filePath"];
            string rootVariable = args.ContainsKey("rootVariable") && !(args["rootVariable"] is JsonNull) ? "" + args["rootVariable"] : null;
            string action = "" + args["action"];
            if (!File.Exists(filePath))
                return Error("File not found: " + filePath);

            string text = File.ReadAllText(filePath);
            int start = FindValue(text, rootVariable);
            if (start < 0)
                return Error("No object " + rootVariable + " in " + filePath);
            JsonObject root = Parse(text, start);

            List<string> path = SplitPath(args.ContainsKey("itemPath") ? "" + args["itemPath"] : "RootObject");
            JsonObject parent;
            string id = "" + (args.ContainsKey("itemId") ? args["itemId"] : null);
            switch (action)
            {
                case "LoadObject":
                    IJsonType item = Resolve(root, path, path.Count);
                    return item == null ? Error("No item " + args["itemPath"]) : Result(item, null);

                case "UpdateTreeItem":
                    IJsonType container = Resolve(root, path, path.Count - 1);
                    string field = path[path.Count - 1];
                    if (field == "$id" && path.Count >= 2)
                        Rename(Resolve(root, path, path.Count - 2) as JsonObject, path[path.Count - 2], "" + args["newValue"]);
                    else if (container is JsonObject)
                        ((JsonObject)container)[field] = args["newValue"];
                    else if (container is JsonArray)
                        ((JsonArray)container)[int.Parse(field)] = args["newValue"];
                    else
                        return Error("No item " + args["itemPath"]);
                    Save(filePath, text, start, root, args);
                    return Result(root, "reloadAll");

                case "DeleteObject":
                case "RenameObject":
                case "CloneObject":
                    parent = Resolve(root, path, path.Count - 1) as JsonObject;
                    if (parent == null || !parent.ContainsKey(id))
                        return Error("No item " + args["itemPath"]);
                    if (action == "DeleteObject")
                        parent.Remove(id);
                    else if (action == "RenameObject")
                        Rename(parent, id, "" + args["newId"]);
                    else
                        parent["" + args["newId"]] = Parse(parent[id].ToString(), 0);
                    Save(filePath, text, start, root, args);
                    return Result(parent, "reloadParent");
            }
            return Error("Unknown action: " + action);
        }

        // Where the variable's object starts: after "name =" when a variable is named, else at the first brace.
        private static int FindValue(string text, string rootVariable)
        {
            if (string.IsNullOrEmpty(rootVariable))
                return text.IndexOf('{');
            Match m = Regex.Match(text, @"(?<![\w$.])" + Regex.Escape(rootVariable) + @"\s*=\s*(?=\{)");
            return m.Success ? m.Index + m.Length : -1;
        }

        private static JsonObject Parse(string text, int start)
        {
            JsonParser parser = new JsonParser(new StringReader(text.Substring(start)), true);
            parser.MaximumDepth = 100;
            return parser.ParseObject();
        }

        // "RootObject.id.params[2]" gives id, params, 2.
        private static List<string> SplitPath(string itemPath)
        {
            List<string> path = new List<string>();
            foreach (Match m in Regex.Matches(itemPath.Substring("RootObject".Length), @"\.([^.\[]+)|\[(\d+)\]"))
                path.Add(m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value);
            return path;
        }

        private static IJsonType Resolve(JsonObject root, List<string> path, int count)
        {
            IJsonType item = root;
            for (int i = 0; i < count && item != null; i++)
            {
                JsonObject obj = item as JsonObject;
                JsonArray arr = item as JsonArray;
                int index;
                if (obj != null)
                    item = obj.ContainsKey(path[i]) ? obj[path[i]] : null;
                else if (arr != null && int.TryParse(path[i], out index) && index < arr.Count)
                    item = arr[index];
                else
                    item = null;
            }
            return item;
        }

        // Renames a key in place, keeping the order of the others.
        private static void Rename(JsonObject obj, string oldId, string newId)
        {
            List<KeyValuePair<string, IJsonType>> pairs = new List<KeyValuePair<string, IJsonType>>(obj);
            obj.Clear();
            foreach (KeyValuePair<string, IJsonType> pair in pairs)
                obj[pair.Key == oldId ? newId : pair.Key] = pair.Value;
        }

        private static void Save(string filePath, string text, int start, JsonObject root, JsonObject args)
        {
            JsonWriter writer = new JsonWriter(args.ContainsKey("beautify") && "true" == "" + args["beautify"]);
            root.Write(writer);
            File.WriteAllText(filePath, text.Substring(0, start) + writer + ";" + Environment.NewLine);
        }

        private static JsonObject Result(IJsonType item, string reload)
        {
            JsonObject reply = new JsonObject();
            reply.Add("resultItem", item);
            if (reload != null)
                reply.Add(reload, true);
            return reply;
        }

        private static JsonObject Error(string message)
        {
            JsonObject reply = new JsonObject();
            reply.Add("error", message);
            return reply;
        }
    }
}
