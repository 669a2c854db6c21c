/*
 * Runs editor actions on JSON tree items by building a JSON request, sending it as text to a
 * helper object and turning the JSON reply into a JsonActionResult. The public entry points
 * (LoadObjectData, UpdateTreeItem, InvokeItemAction) build an argument object, usually with
 * JsonItemInfo. DoJSCall wraps it in an envelope naming an include file and a command.
 * InvokeSeSHelper serializes the envelope with WriteJS, calls the helper's InvokeJSUtil member by
 * reflection, and parses the reply with ParseJSString. ProcessResult then maps the reply's keys to
 * a result type. InvokeItemAction can also ask the user for a new id, and it reloads the parent or
 * root tree node when the reply asks for that.
 */
using System;
using System.Collections.Generic;
using NetServ.Net.Json;
using System.Reflection;

using log4net;

using System.Windows.Forms;
using System.Diagnostics;

namespace GarneLin.Test.JSON
{
	public class JsonUtil
	{				
		/// <summary>
		/// One logger is shared by all static members and is named after the declaring type.
		/// </summary>
		static ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
		/// <summary>
		/// Parse a JavaScript file which is JSON formatted. (like the model/project editor ones))
		/// </summary>
		/// <param name="path">File to load</param>
		/// <returns>Parsed JS from the etitor</returns>
		public static JsonObject ParseJS(String path)
		{
			// The file is read through the helper's LoadObject action with a null root variable. A
			// null reply gives null here without logging.
			JsonActionResult ar = LoadObjectData(path, null);
			if (ar == null)
				return null;
			if (ar.IsSuccessfull())
			{
				// The `as` cast gives null when the loaded item is not a JSON object, so an array
				// result looks the same to the caller as a failed load.
				return ar.ResultItem as JsonObject;
			}
			else
			{
				// A failure is only logged at debug level and then turned into null, so callers
				// cannot see the error text.
				String msg = "Error loading " + path + "\n" + ar.ErrorText;
				log.Debug("Error: " + msg);
				return null;
			}
		}

		public static JsonObject ParseJSString(String jsText)
		{
			// The text is minified first, and only the minified form is handed to the parser.
			JavaScriptSupport.JavaScriptMinifier jss = new JavaScriptSupport.JavaScriptMinifier();
			String workStr = jss.Minify(jsText);
			
			//A problem with the minifier
			if (workStr.Trim().Length == 0)
				return null;

			JsonParser jsonParser = new JsonParser(new System.IO.StringReader(workStr), true);
			// This caps how deeply objects and arrays may nest in the parsed reply.
			jsonParser.MaximumDepth = 100;

			// The top level of the text must be a JSON object, because ParseObject is what parses
			// it.
			return jsonParser.ParseObject();
		}

		public static String WriteJS(JsonObject jo)
		{
			// Produces the wire text that InvokeSeSHelper sends to the helper.
			JsonWriter jw = new JsonWriter();
			jo.Write(jw);
			return jw.ToString();
		}

		public static SeSJsonActionInfo[] GetActions(JsonObject jo)
		{
			// Each key of jo is an action id, and its value should be an object with optional
			// name, description, needsUniqueID and internal entries. Values that are not objects
			// are skipped without a log entry.
			List<SeSJsonActionInfo> result = new List<SeSJsonActionInfo>();
			foreach (String k in jo.Keys)
			{
				try
				{
					JsonObject action = jo[k] as JsonObject;
					if (action != null)
					{
						SeSJsonActionInfo ai = new SeSJsonActionInfo();
						ai.id = k;
						if (action.ContainsKey("name"))
							ai.name = "" + action["name"];
						if (action.ContainsKey("description"))
							ai.description = "" + action["description"];
						// Only the presence of the key counts: "needsUniqueID":"" still sets
						// uniqueId, and its scope becomes the empty string.
						if (action.ContainsKey("needsUniqueID"))
						{
							ai.uniqueId = true;
							ai.uniqueIdScope = "" + action["needsUniqueID"];
						}
						// Only the presence of the key counts, so "internal":false still marks the
						// action as internal.
						if (action.ContainsKey("internal"))
						{
							ai.internalAction = true;
						}

						result.Add(ai);
					}
				}
				catch (Exception ex)
				{
					// A failing entry is logged and skipped, so one bad action does not stop the
					// rest from loading.
					log.Debug("Problem initializing action: " + k, ex);
				}

			}

			return result.ToArray();
		}

		public static JsonActionResult UpdateTreeItem(SeSJsonTreeItem item, IJsonType newValue)
		{
			// The new value goes in next to the standard item info. Unlike InvokeItemAction, this
			// method does not reload the tree from the result.
			JsonObject json = JsonItemInfo(item, "UpdateTreeItem");
			json.Add("newValue", newValue);

			return DoJSCall(item, json, "UpdateTreeItem");			
		}			

		//This is called by the PropertyGrid item (we should not be using the PG...)
		public static JsonActionResult InvokeItemAction(IWin32Window owner, SeSJsonTreeItem item, SeSJsonActionInfo action)
		{
			// Internal actions never reach the helper, and the caller gets null.
			if (action.internalAction)
				return null;

			JsonObject json = JsonItemInfo(item, action.id);

			//If the action needs a unique id, we need to pass it.
			if (action.uniqueId)
			{
				// By default the ids that must be avoided are those of the item's own children.
				// With scope "Objects" they are the children of the item's parent, which are the
				// item and its siblings.
				SeSJsonTreeItem scope = item;
				JsonIDEditor je = new JsonIDEditor();
				if ("Objects" == action.uniqueIdScope)
				{
					scope = item.Parent;
				}
				foreach(SeSJsonTreeItem child in scope.Children)
				{
					je.KnownIDs.Add(child.IdName);
				}
				// Cancelling the id dialog returns null before any helper call, so nothing is
				// changed.
				if (je.ShowForm(owner, "", action.description))
					json.Add("newId", je.ID);						
				else
					return null;
				
			}

			// The action id is used twice: as the "action" argument and as the operation label in
			// any error text.
			JsonActionResult jar = DoJSCall(item, json, action.id);
			if (jar == null)
				return null;
			// The result item replaces the root's data or the parent's data, and whatever Reload
			// returns is stored in UpdatedObject. For ReloadItem, or for ReloadParent on an item
			// with no parent, UpdatedObject stays null.
			if (jar.IsReloadAll())
			{
				//Since we are dealing with a tree structure we just simply replace the necessary data in the tree
				jar.UpdatedObject = item.GetRootItem().Reload(jar.ResultItem);
			}
			else if (jar.IsReloadParent() && item.Parent != null)
			{
				jar.UpdatedObject = item.Parent.Reload(jar.ResultItem);
			}

			return jar;
		}


		static JsonObject JsonItemInfo(SeSJsonTreeItem item, String action)
		{
			// The argument set always has the root's file path, the root variable, the action
			// name, beautify=true, and the item's path and id. Parent and grandparent paths are
			// added only when those nodes exist.
			JsonObject json = new JsonObject();
			//This is a JSONPathBasedTreeItem so we pass this info. If not a more general code needs to be written
			json.Add("filePath", item.GetRootItem().FileName);
			json.Add("rootVariable", item.RootVariable);
			json.Add("action", action);
			json.Add("beautify", true);

			json.Add("itemPath", item.GetItemPath());
			json.Add("itemId", item.IdName);
			if (item.Parent != null)
			{
				json.Add("itemParentPath", item.Parent.GetItemPath());
				json.Add("itemParentId", item.Parent.IdName);
				if (item.Parent.Parent != null)
					json.Add("itemGrandParentPath", item.Parent.Parent.GetItemPath());
			}
			//Add the additional attachements to the item: model, model text, project etc
			//This is specific to SeS. Currently we have no need to make it configurable in the sense described
			//in the above
			if (item.GetRootItem().AttachedItems != null)
			{
				// Every attached item of the root is copied in as a top-level key of the
				// arguments, next to the fixed keys above.
				foreach (String k in item.GetRootItem().AttachedItems.Keys)
				{
					json.Add(k, item.GetRootItem().AttachedItems[k]);
				}
			}


			return json;
		}

		private static JsonActionResult DoJSCall(SeSJsonTreeItem item, JsonObject jo, String action)
		{
			
			// The envelope tells the helper to load SeSJsonHelper.js and run SeSUpdateJSONField
			// with jo as its arguments.
			JsonObject msg = new JsonObject();
			msg.Add("include", "SeSJsonHelper.js");
			msg.Add("cmd", "SeSUpdateJSONField");
			msg.Add("args", (IJsonType)jo);		

			JsonObject jsRes = InvokeSeSHelper(msg);		
			
			if (jsRes != null)
			{
				return ProcessResult(item, action, jsRes);
			}

			// With no reply the result is null, so every caller has to check for null before
			// calling IsSuccessfull.
			return null;

		}

		public static JsonActionResult ProcessResult(SeSJsonTreeItem item, string operation, JsonObject jsRes)
		{
			// The checks run in order: "error", then "exception" (whose text is read from
			// "message"), then "resultItem". A reply with none of these keys gives JARTFail with
			// empty error text.
			String err = "";
			JsonActionResultType resType = JsonActionResultType.JARTFail;
			IJsonType resItem = null;
			if (jsRes.ContainsKey("error"))
			{
				String msg = "Problem " + operation + ": " + jsRes["error"];
				log.Error(msg);
				err = msg;
			}
			else if (jsRes.ContainsKey("exception"))
			{
				String msg = "Problem " + operation + ": " + jsRes["message"];
				log.Error(msg);
				err = msg;
			}
			else if (jsRes.ContainsKey("resultItem"))
			{
				// With a resultItem, reloadParent wins over reloadAll. For example,
				// {"resultItem":{},"reloadAll":1} gives JARTReloadAll, and a reply with only
				// resultItem gives JARTReloadItem.
				resType = JsonActionResultType.JARTReloadItem;
				if (jsRes.ContainsKey("reloadParent"))
					resType = JsonActionResultType.JARTReloadParent;
				else if (jsRes.ContainsKey("reloadAll"))
					resType = JsonActionResultType.JARTReloadAll;

				resItem = jsRes["resultItem"];
			}			

			return new JsonActionResult(resItem, err, resType);
		}

		public static JsonActionResult LoadObjectData(SeSJsonTreeItem item)
		{
			// This reads an existing tree item's data, using the same item info as the other
			// actions.
			JsonObject json = JsonItemInfo(item, "LoadObject");
			//DEPRECATED: True by default
			json.Add("dontSave", true);

			return DoJSCall(item, json, "LoadObject");
		}

		public static JsonActionResult LoadObjectData(String path, String rootVariable)
		{
			// This overload is for loads with no tree item, so only the file path and the root
			// variable are sent, and the item passed on is null.
			JsonObject json = new JsonObject();
			json.Add("filePath", path);
			json.Add("rootVariable", rootVariable);
			json.Add("action", "LoadObject");
			//DEPRECATED: True by default
			json.Add("dontSave", true);

			return DoJSCall(null, json, "LoadObject");
		}

    public static JsonObject InvokeSeSHelper(JsonObject data)
    {
			// A new helper instance is created for every call, and InvokeJSUtil is bound by name
			// at run time. Its arguments are the JSON text and the object from
			// AltaTra.Util.GetSingleton().
			Type comType = typeof(SeS.SeSHelper);
			if (comType != null)
			{
				object ob = Activator.CreateInstance(comType);
				if (ob != null)
				{
					String args = JsonUtil.WriteJS(data);

					object tempResult = ob.GetType().InvokeMember(
						"InvokeJSUtil",
						BindingFlags.InvokeMethod,
						null,
						ob,
						new object[] { args, AltaTra.Util.GetSingleton() });

					// The reply is turned into text and parsed as a JSON object, and a null reply
					// gives null.
					if (tempResult != null)
						return ParseJSString("" + tempResult);
				}
			}
			return null;		
    }
  }

	/// <summary>
	/// Carries a helper reply: the result item, the error text, the result type, and the node
	/// returned by a tree reload, which InvokeItemAction fills in.
	/// </summary>
	public class JsonActionResult
	{
		private IJsonType resultItem;
		private String errorText;
		private JsonActionResultType resultType;
		private object updatedObject;

		public JsonActionResult(IJsonType resultItem, String errorText, JsonActionResultType art)
		{
			this.resultItem = resultItem;
			this.errorText = errorText;
			this.resultType = art;
		}

		public IJsonType ResultItem
		{
			get { return resultItem; }
			set { resultItem = value; }
		}

		public String ErrorText
		{
			get { return errorText; }
			set { errorText = value; }
		}

		public JsonActionResultType ResultType
		{
			get { return resultType; }
			set { resultType = value; }
		}

		public object UpdatedObject
		{
			get { return updatedObject; }
			set { updatedObject = value; }
		}

		public bool IsSuccessfull()
		{
			// Every result type except JARTFail counts as success, including all three reload
			// kinds.
			return resultType != JsonActionResultType.JARTFail;
		}
		
		public bool IsReloadItem()
		{
			return resultType == JsonActionResultType.JARTReloadItem;
		}

		public bool IsReloadParent()
		{
			return resultType == JsonActionResultType.JARTReloadParent;
		}

		public bool IsReloadAll()
		{
			return resultType == JsonActionResultType.JARTReloadAll;
		}
	}

	public enum JsonActionResultType
	{
		/// <summary>
		/// JARTFail is the first member and so the default value, which ProcessResult starts from
		/// before any success key is found.
		/// </summary>
		JARTFail, JARTReloadItem, JARTReloadParent, JARTReloadAll
	}


	public delegate void JsonTreeActionHandler(SeSJsonActionInfo ai, SeSJsonTreeItem item, String newId);

	public delegate void JsonTreeSetValueHandler(SeSJsonTreeItem item, String oldValue, String newValue, JsonActionResult ar);


	/// <summary>
	/// Lets tree items offer actions. DoAction takes an owner window in the same way
	/// InvokeItemAction uses it for the id dialog.
	/// </summary>
	public interface SeSActionItemTypeDescriptor
	{
		bool HasActions();

		SeSJsonActionInfo[] GetActions();

		JsonActionResult DoAction(IWin32Window owner, SeSJsonActionInfo action);

	}
}
