using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Reflection;

using log4net;
using log4net.Config;
using NetServ.Net.Json;

using Infragistics.Win.UltraWinTree;


namespace GarneLin.Test.JSON
{
    /// <summary>
    /// Represents one node in the tree
    /// </summary>
    [TypeConverter(typeof(SeSJsonTreePropertyGridAdapterConverter))]
    [TypeDescriptionProvider(typeof(SeSJsonTreeTypeDescriptionProvider))]
    public class SeSJsonTreeItem
    {
        private static log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private List<SeSJsonTreeItem> children = new List<SeSJsonTreeItem>();

        //Event to indicate value being set on any node
        JsonTreeSetValueHandler settingHandler;
        /// <summary>
        /// Event to indicate value being set on any node
        /// </summary>
        public event JsonTreeSetValueHandler OnSetValue
        {
            // Synchronized accessors lock on the instance while subscribing or removing.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { settingHandler += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { settingHandler -= value;  }
        }

        //Event to indicate Action being performed on any node
        JsonTreeActionHandler actionHandler;
        /// <summary>
        /// Event to indicate Action being performed on any node
        /// </summary>
        public event JsonTreeActionHandler OnAction 
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { actionHandler += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { actionHandler -= value;  }
        }

        Dictionary<string, string> attachedItems = null;
        string fileName;
        string rootVariable;

        bool isArrayItem = false;
        SeSJsonTreeItem parent;
        string idName;
        SeSJsonEditorTypeField editorField;

        NetServ.Net.Json.IJsonType jsonObject;

        public SeSJsonTreeItem(string idName, SeSJsonTreeItem parent, SeSJsonEditorTypeField editorField, NetServ.Net.Json.IJsonType jsonObject)
        {
            this.idName = idName;
            this.parent = parent;
            this.editorField = editorField;

            this.jsonObject = jsonObject;
        }
        /// <summary>
        /// Propagate set value events towards the root
        /// </summary>
        /// <param name="item"></param>
        /// <param name="value"></param>
        /// <param name="newValue"></param>
        /// <param name="ar"></param>
        private void FireSetValue(SeSJsonTreeItem item, string value, string newValue, JsonActionResult ar)
        {
            // The handler runs on this node and then on every ancestor, always with the changed
            // item. A handler on the root therefore sees every change in the tree.
            if (settingHandler != null)
                settingHandler(item, value, newValue, ar);
            if (parent != null)
                parent.FireSetValue(item, value, newValue, ar);
        }

        /// <summary>
        /// Propagate the action events towards the root
        /// </summary>
        /// <param name="ai"></param>
        /// <param name="item"></param>
        /// <param name="newId"></param>
        private void FireTreeAction(SeSJsonActionInfo ai, SeSJsonTreeItem item, string newId)
        {
            // Same walk as FireSetValue: the action is reported on this node and each ancestor up
            // to the root.
            if (actionHandler != null)
                actionHandler(ai, item, newId);
            if (parent != null)
                parent.FireTreeAction(ai, item, newId);
        }

        /// <summary>
        /// Additional items that can be attached to the tree, using the Attach method.
        /// It is not stored in the associated JSON structure and not saved to a file.
        /// </summary>
        public Dictionary<string, string> AttachedItems 
        {
            get { return attachedItems; }
        }

        /// <summary>
        /// Attach an item that is not part of the JSON structure, it will not saved with any
        /// JSON object.
        /// </summary>
        /// <param name="item"></param>
        /// <param name="val"></param>
        public void Attach(string item, string val)
        {
            // Created on first use, so AttachedItems is null until something is attached.
            if (null == attachedItems)
                attachedItems = new Dictionary<string, string>();
            // An existing key is overwritten, not added twice.
            attachedItems[item] = val;
        }

        /// <summary>
        /// Get the root item from any tree item in the hierarchy
        /// </summary>
        /// <returns></returns>
        public SeSJsonTreeItem GetRootItem()
        {
            if (null == parent)
                return this;
            return parent.GetRootItem();
        }

        /// <summary>
        /// return true if the item is the root item
        /// </summary>
        public bool IsRoot
        {
            get { return null == parent; }
        }

        /// <summary>
        /// Access the file name from the root item
        /// </summary>
        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }

        /// <summary>
        /// Access the root variable stored from the root item
        /// </summary>
        public string RootVariable
        {
            // Reads on any node other than the root forward to the root. A value set on such a
            // node is stored but never read.
            get {
                if (IsRoot)
                    return rootVariable;
                return GetRootItem().RootVariable; 
            }
            set { rootVariable = value; }
        }

        //reload the item in the tree and the file if needed
        public SeSJsonTreeItem Reload(NetServ.Net.Json.IJsonType objectData)
        {
            if (null == objectData)
            {
                // With no data given, the file is read again. A failed load returns null and
                // leaves the children untouched. A result that is not a JsonObject keeps the old
                // children and still returns this node.
                JsonActionResult ar = JsonUtil.LoadObjectData(this);
                if (ar.IsSuccessfull())
                    objectData = ar.ResultItem as NetServ.Net.Json.JsonObject;
                else
                    return null;
            }
            if (null != objectData)
            {
                // Children are rebuilt from scratch, so earlier child references are detached.
                children.Clear();
                JsonObject = objectData;
                Init();
            }

            return this;
        }

        //Standard loading of the JSON file and the tree
        public static SeSJsonTreeItem LoadTree(string filePath, SeSJsonEditorType rootType, string fieldName)
        {
            SeSJsonEditorTypeField field = null;

            // Concat turns a null fieldName into "". An unknown or empty name leaves the root
            // without a field.
            if ((string.Concat("", fieldName).Length > 0) && rootType.TypeFields.ContainsKey(fieldName))
                field = rootType.TypeFields[fieldName];

            SeSJsonTreeItem rootTreeItem = new SeSJsonTreeItem(rootType.IdName, null, field, null);
            // Stored as a full path, so it does not depend on the working directory later.
            rootTreeItem.FileName = Path.GetFullPath(filePath);
            rootTreeItem.RootVariable = "saved_script_objects";

            JsonActionResult ar = JsonUtil.LoadObjectData(rootTreeItem);

            if (ar.IsSuccessfull())
            {
                NetServ.Net.Json.JsonObject rootObject = ar.ResultItem as  NetServ.Net.Json.JsonObject;

                rootTreeItem.JsonObject = rootObject;
                rootTreeItem.Init();

                return rootTreeItem;
            }
            else
            {
                string errText = "Error loading " + filePath + "\n" + ar.ErrorText;
                log.Debug("Error: " + errText);

                return null;
            }
        }

        //simple string representation
        public override string ToString()
        {
            // A node with children shows its count, e.g. "(3)"; a leaf shows its JSON text.
            if (Children.Count > 0)
                return "(" + Children.Count + ")";

            return "" + jsonObject;
        }

        //item path in the tree
        public string GetItemPath()
        {
            // Example: field "name" of element 2 of "steps" gives "RootObject.steps[2].name".
            if (null == parent)
                return "RootObject";
            else
            {
                string suffix = "";
                //check for array item
                if (isArrayItem)
                    suffix = "[" + idName + "]";
                else
                    suffix = "." + idName;

                return parent.GetItemPath() + suffix;
            }
        }

        //item path in the tree, with dots proper notations
        public string ItemPath
        {
	        get { return GetItemPath(); }
        }

        //Indicates if the item is part of the array
        public bool IsArrayItem
        {
            get { return isArrayItem; }
            set { isArrayItem = value; }
        }

        //indicates if the item itself is an array
        public bool IsArray
        {
            get { return editorField.IsArray; }
        }

        //check if the item has any actions associated
        public bool HasActions
        {
            get {
                return editorField.HasActions() || (EditorType != null && EditorType.HasActions());
            }
        }

        //Get all the actions that are available on the item
        public SeSJsonActionInfo[] GetActions()
        {
            SeSJsonActionInfo[] ap = new SeSJsonActionInfo[0];
            // If the field has actions, the array node itself gets none; only its elements do.
            // Type actions are then not consulted, so HasActions can be true while this returns an
            // empty array.
            if (editorField.HasActions())
            {
                if (!editorField.IsArray || IsArrayItem)
                    return editorField.GetActions();
            }
            else
            {
                SeSJsonEditorType et = EditorType;
                if ((null != et) && et.HasActions())
                    return et.GetActions();
            }

            return ap;
        }

        //initialize the child items using the templates
        public void Init()
        {
            // An array field expands into one child per element here, unless this node is itself
            // an element or its parent uses the same field. Those elements then skip this branch
            // and build from the element type. The check reads parent.EditorField, so it needs a
            // parent whenever the field is an array.
            if (editorField.IsArray && !IsArrayItem && (parent.EditorField != editorField))
            {
                if (jsonObject is JsonArray)
                {
                    int val = 0;
                    foreach (IJsonType obj in (jsonObject as JsonArray))
                    {
                        // Elements take their index as the id ("0", "1", ...), and GetItemPath
                        // renders them as "[0]", "[1]".
                        SeSJsonTreeItem item = new SeSJsonTreeItem("" + val, this, editorField, obj);
                        val++;
                        item.isArrayItem = true;
                        children.Add(item);
                        item.Init();
                    }
                }
                else
                    log.Debug("The field should be an array: " + GetItemPath());
                // Returns even when the value is not a JsonArray, so an array field never gets
                // type-based children.
                return;
            }

            SeSJsonEditorType et = EditorType;

            if (null == et)
                return;

            if (et.IsPrimitive)
                return;

            // The "$id" child is built from this node's own id, not read from the JSON.
            if (et.TypeFields.ContainsKey("$id"))
            {
                SeSJsonEditorTypeField field = et.TypeFields["$id"];
                SeSJsonTreeItem item = new SeSJsonTreeItem("$id", this, field, new JsonString(idName));
                children.Add(item);
            }

            if (jsonObject is JsonObject)
            {
                JsonObject json_object = jsonObject as JsonObject;
                foreach (string idVal in et.TypeFields.Keys)
                {
                    SeSJsonEditorTypeField field = et.TypeFields[idVal];
                    // Fields that are missing from the JSON but have a default get a child holding
                    // that default, unless they depend on a key that is absent. These children are
                    // not initialised, so they never get children of their own.
                    if (field.HasDefaultValue() && !json_object.ContainsKey(field.Name))
                    {
                        if (!field.HasDependsOn() || json_object.ContainsKey(field.DependsOn))
                        {
                            SeSJsonTreeItem item = new SeSJsonTreeItem(idVal, this, field, field.DefaultValue);
                            children.Add(item);
                        }
                    }
                }
                // Child order is "$id", then defaults, then JSON keys. Keys without a template
                // fall back to the "$$" field. If there is no "$$" field, the key only gets logged
                // and has no node.
                foreach (string idVal in json_object.Keys)
                {
                    SeSJsonEditorTypeField field = null;

                    if (et.TypeFields.ContainsKey(idVal))
                        field = et.TypeFields[idVal];
                    if (field != null)
                    {
                        SeSJsonTreeItem item = new SeSJsonTreeItem(idVal, this, field, json_object[idVal]);
                        children.Add(item);
                        item.Init();
                    }
                    else if (et.TypeFields.ContainsKey("$$"))
                    {
                        field = et.TypeFields["$$"];
                        SeSJsonTreeItem item = new SeSJsonTreeItem(idVal, this, field, json_object[idVal]);
                        children.Add(item);
                        item.Init();
                    }
                    else
                    {
                        log.Debug("The field is unexpected: " + GetItemPath() + " field:" + idVal);
                    }
                }
            }
        }

        //get the children
        public List<SeSJsonTreeItem> Children
        {
            get { return children; }
        }

        //get the parent for this node
        public SeSJsonTreeItem Parent
        {
            get { return parent; }
        }

        //Id of the JSON object
        public string IdName
        {
	        get { return idName; }
	        set { idName = value; }
        }

        //display name in the tree and property grid
        public string DisplayName
        {
            get 
            {
                // Names beginning with "$" and array elements show the id instead.
                if (editorField.DisplayName.StartsWith("$"))
                    return idName;
                if (IsArrayItem)
                    return idName;
                return editorField.DisplayName ; 
            }
        }

        //get the editor field associated with the node
        public SeSJsonEditorTypeField EditorField
        {
	        get { return editorField; }
	        set { editorField = value; }
        }

        //get the model for the node
        public SeSJsonEditorModel Model
        {
            get { return editorField.Model;  }
        }
        //Access the JSON object underlying the node
        public NetServ.Net.Json.IJsonType JsonObject
        {
	        get { return jsonObject;  }
	        set { jsonObject = value;  }
        }

        //return a string representation of the node
        public object GetValue()
        {
            return "" + jsonObject;
        }

        #region isJavaIdentifierStart implementation stuff
        /// <summary>
        /// Callers pass a char, so the cast loses nothing.
        /// </summary>
        private static bool IsJavaIdentifierPart(int cc) {
            char c = (char)cc;
            System.Globalization.UnicodeCategory uc = char.GetUnicodeCategory(c);

            return (char.IsLetter(c) ||
                uc == System.Globalization.UnicodeCategory.CurrencySymbol ||
                uc == System.Globalization.UnicodeCategory.ConnectorPunctuation ||
                char.IsDigit(c) || 
                uc == System.Globalization.UnicodeCategory.LetterNumber ||
                uc == System.Globalization.UnicodeCategory.NonSpacingMark ||
                IsIdentifierIgnorable(c)
            );
        }

        private static bool IsIdentifierIgnorable(char c)
        {
            // Control ranges 0x09–0x0D and 0x1C–0x1F are left out of the ignorable set.
            if ((c >= '\u0000' && c <= '\u0008') || (c >= '\u000e' && c <= '\u001b') ||
                (c >= '\u007f' && c <= '\u009f') || char.GetUnicodeCategory(c) == System.Globalization.UnicodeCategory.Format)
                return true;
            return false;
        }

        private static bool IsJavaIdentifierStart(char c) {
            System.Globalization.UnicodeCategory uc = char.GetUnicodeCategory(c);

            return (char.IsLetter(c) || uc == System.Globalization.UnicodeCategory.LetterNumber ||
               uc == System.Globalization.UnicodeCategory.CurrencySymbol ||
               uc == System.Globalization.UnicodeCategory.ConnectorPunctuation);
        }
        #endregion

        /// <summary>
        /// Check if the inputStr is a valid Id for the given context.
        /// </summary>
        /// <param name="inputStr"></param>
        /// <returns></returns>
        public static bool IsValidId(string inputStr)
        {
            // An empty string is invalid. A null string throws on Length.
            if ((inputStr.Length == 0) || !IsJavaIdentifierStart(inputStr[0]))
                return false;

            foreach (char c in inputStr)
            {
                // Plain ASCII is accepted directly. The backslash is allowed only by its own test,
                // as it is none of the categories below. Examples: "$x" and "a\b" pass, "1ab"
                // fails on its first character.
                if ('$' == c || //test for $
                    (c >= '0' && c <= '9') || //test for digit
                    (c >= 'A' && c <= 'Z') || //test letter
                    '\\' == c ||  //escape char
                    '_' == c ||
                    (c >= 'a' && c <= 'z') ||
                    IsJavaIdentifierPart(c))
                    continue;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Check if teh value for the item can be set.
        /// </summary>
        /// <param name="val"></param>
        /// <param name="errMessage"></param>
        /// <returns></returns>
        public bool CanSetValue(object val, ref string errMessage)
        {
            string valStr = "" + val;

            if ((null != EditorField) && "alphanum" == EditorField["binding"])
            {
                // The message is set before the check runs, so it is only meaningful when false is
                // returned.
                errMessage = "Item is not a valid identifier";
                return IsValidId(valStr);
            }

            return true;
        }

        /// <summary>
        /// Set a value for the item
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public JsonActionResult SetValue(object val)
        {
            string errMessage = "";
            // Only fields bound as "alphanum" can fail here. Their values must pass IsValidId.
            if (!CanSetValue(val, ref errMessage))
                throw new System.Exception(errMessage);

            // The old text is captured before jsonObject is overwritten, for the event.
            string oldValue = "" + jsonObject;
            NetServ.Net.Json.IJsonType newJsonVal = null;

            // Bool values map to the shared True and False instances, and double or int values to
            // a JsonNumber. Anything else, null included, is stored as its string form; null
            // becomes "".
            if (val is bool)
            {
                if ((bool) val)
                    newJsonVal = NetServ.Net.Json.JsonBoolean.True;
                else
                    newJsonVal = NetServ.Net.Json.JsonBoolean.False;
            }
            else if (val is double)
                newJsonVal = new JsonNumber(Convert.ToDouble(val));
            else if (val is int)
                newJsonVal = new JsonNumber(Convert.ToInt32(val));
            else
                newJsonVal = new JsonString("" + val);

            // Order matters. The update runs first, then the local value is replaced. Then the
            // whole tree is rebuilt from the result; a null result makes Reload read the file
            // again. The rebuild replaces every child, so this node is no longer in the tree
            // afterwards. Its parent links still lead to the root, so the event below still
            // reaches it.
            JsonActionResult ar = JsonUtil.UpdateTreeItem(this, newJsonVal);
            this.jsonObject = newJsonVal;
            GetRootItem().Reload(ar.ResultItem);
                
            FireSetValue(this, oldValue, "" + newJsonVal, ar);

            return ar;
        }

        /// <summary>
        /// Invoke the action on the item.
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="action"></param>
        /// <returns></returns>
        public JsonActionResult InvokeAction(IWin32Window owner, SeSJsonActionInfo action)
        {
            // The event fires before the action runs, and newId is always null here.
            FireTreeAction(action, this, null);
            return JsonUtil.InvokeItemAction(owner, this, action);
        }

        /// <summary>
        /// Get an item which has params associated, which is a parent.
        /// </summary>
        /// <returns></returns>
        public SeSJsonTreeItem GetParamContainer()
        {
            // The search starts at this node itself, so the nearest container wins. Null means no
            // node up to the root is a container.
            for (SeSJsonTreeItem si = this; si != null; si = si.Parent)
            {
                SeSJsonEditorType et = si.EditorType;
                if (null != et)
                {
                    if (et.ParamContainer)
                        return si;
                }
            }
            return null;
        }

        /// <summary>
        /// Get the JSON editor type for the item.
        /// </summary>
        public SeSJsonEditorType EditorType
        {
            get
            {
                return editorField.GetTypeForFieldValue(jsonObject);
            }
        }

        /// <summary>
        /// Check if the Item type is a normal value only,
        /// param values, regex values, wildcard values
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public bool IsSpecialValue(ref string val)
        {
            // The checks stop at the first prefix that matches.
            return IsParamValue(ref val) || IsRegexValue(ref val) || IsWildcardValue(ref val);
        }

        /// <summary>
        /// Get the resolved value for a param
        /// </summary>
        /// <returns></returns>
        public string GetResolvedValue()
        {
            // "param:speed" looks up the child "speed" of the param container. If that child is
            // missing, the result is "speed" with the prefix removed. The value found is not
            // resolved again.
            string val = "" + GetValue();
            if (IsParamValue(ref val))
            {
                SeSJsonTreeItem params_item = GetParamContainer();
                if ((null != params_item) && params_item.HasItem(val))
                    val = "" + params_item.GetItemById(val).GetValue();
            }

            return val;
        }

        private SeSJsonTreeItem GetItemById(string res)
        {
            // Linear search by id; the first match wins.
            foreach (SeSJsonTreeItem item in this.Children)
                if (item.IdName == res)
                    return item;
            return null;
        }

        private bool HasItem(string res)
        {
            return (null != GetItemById(res));
        }

        /// <summary>
        /// Get the resolved value for an item, using the ids of the children and resolving params.
        /// </summary>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        public string GetResolvedFieldValue(string fieldName, string defaultValue)
        {
            // Only direct children are searched; the default is returned when no child has that
            // id.
            SeSJsonTreeItem item = GetItemById(fieldName);

            if (null == item)
                return defaultValue;

            return item.GetResolvedValue();
        }

        #region Prefix type values  param:, regex:, wildcard:
        /// <summary>
        /// val is written only on a match and left unchanged otherwise. Example: "regex:ab.*" gives
        /// "ab.*".
        /// </summary>
        private bool IsPrefixValue(string prefix, ref string val)
        {
            string test_val = "" + GetValue();

            if (test_val.StartsWith(prefix))
            {
                val = test_val.Substring(prefix.Length);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Check if the value is of param type.
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public bool IsParamValue(ref string val)
        {
            return IsPrefixValue("param:", ref val);
        }

        /// <summary>
        /// Check of the value is of regex type
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public bool IsRegexValue(ref string val)
        {
            return IsPrefixValue("regex:", ref val);
        }

        /// <summary>
        /// Check if the value is of wildcard type.
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public bool IsWildcardValue(ref string val)
        {
            return IsPrefixValue("wildcard:", ref val);
        }

        #endregion


        /// <summary>
        /// Primitive types map to grid value types: int, bool, double, otherwise string. A node
        /// with no type that is not an array edits as a string. Everything else is shown as a
        /// nested item.
        /// </summary>
        internal Type GetItemType()
        {
            SeSJsonEditorType et = EditorType;
            if ((null != et) && et.IsPrimitive)
            {
                {
                    if (et.IdName == "int")
                        return typeof(System.Int32);
                    else if (et.IdName == "bool")
                        return typeof(bool);
                    else if (et.IdName == "num")
                        return typeof(double);
                    else
                        return typeof(System.String);
                }
            }
            else if ((null == et) && (!this.IsArray))
            {
                return typeof(System.String);
            }

            return typeof(SeSJsonTreeItem);
        }
    }
}
