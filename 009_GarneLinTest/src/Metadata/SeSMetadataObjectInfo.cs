/*
 * Wraps one learned object's metadata: the raw parsed JSON, some identifying fields, and lists of
 * action and property descriptors. Every lookup scans its list in order and returns the first
 * match, or null when nothing matches. GetParamsByActionName searches the actions first. It then
 * maps "Get" or "Set" plus a property name to that property's getter or setter parameters.
 * IsHidden and IsProtected only check whether a key is present in the stored JSON.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using NetServ.Net.Json;
using GarneLin.Test.JSON;

namespace GarneLin.Test.Metadata
{
	/// <summary>
	/// Metadata describing a learned object.
	/// </summary>
	public class SeSMetadataObjectInfo
	{
		/// <summary>
		/// Raw JSON passed to the constructor. GetObjectData tolerates it being null, but IsHidden
		/// and IsProtected read it without a check.
		/// </summary>
		private NetServ.Net.Json.JsonObject objectData;
		private string id;
		private String window_name;
		private List<String> items  = new List<String>();
		private String object_name;

		private List<SeSMetadataObjectActionInfo> actions = new List<SeSMetadataObjectActionInfo>();
		private List<SeSMetadataObjectPropertyInfo> properties = new List<SeSMetadataObjectPropertyInfo>();
		
		public SeSMetadataObjectInfo(JsonObject jsonData)
		{
			this.objectData = jsonData;
		}
		
		public string GetObjectData(string index)
		{
			if(this.objectData != null && this.objectData.ContainsKey(index))
			{
				// Concatenating with an empty string gives the stored JSON value's string form.
				return ""+this.objectData[index];
			}
			
			return null;
		}
		
		
		
		public bool IsHidden()
		{
			
			// Only the presence of the key matters, so a "hidden" entry with any value, even
			// false, gives true.
			return this.objectData.ContainsKey("hidden");
		}

		public bool IsProtected()
		{

			return this.objectData.ContainsKey("protected");
		}
		[ReadOnly(true)]
		public string Id {
			set { this.id = value; }
			get { return this.id; }
		}
		
		[Browsable(false)]
		public string Window_name {
			set { this.window_name = value; }
			get { return this.window_name; }
		}
		
		[Browsable(false)]
		public List<string> Items {
			set { this.items = value; }
			get { return this.items; }
		}
		
		[Browsable(false)]
		public string Object_name {
			set { this.object_name = value; }
			get { return this.object_name; }
		}
		
		[Browsable(false)]
		public List<SeSMetadataObjectActionInfo> Actions {
			set { this.actions = value; }
			get { return this.actions; }
		}

		public SeSMetadataObjectActionInfo ActionAt(string name)
		{
			foreach(SeSMetadataObjectActionInfo x in actions)
			{
				// An action matches on either its Name or its ToString text. The first match in
				// list order wins.
				if(x.Name == name || x.ToString() == name)
				{
					return x;
				}
			}
			return null;
		}

		[Browsable(false)]
		public List<SeSMetadataObjectPropertyInfo> Properties {
			set { this.properties = value; }
			get { return this.properties; }
		}

		public SeSMetadataObjectPropertyInfo PropertyAt(string name)
		{
			foreach(SeSMetadataObjectPropertyInfo x in properties)
			{
				if(x.Name == name)
				{
					return x;
				}
			}
			return null;
		}


		/// <summary>
		/// Actions are searched before properties, so an action named "GetText" wins over the
		/// getter of a property named "Text". For a property "Text", "GetText" returns its
		/// GetterParams and "SetText" returns its SetterParams.
		/// </summary>
		public List<SeSMetadataObjectFunctionParam> GetParamsByActionName(string name)
		{
			foreach(SeSMetadataObjectActionInfo an in actions)
			{
				if(an.Name == name || an.ToString() == name)
				{
					return an.FunctionParams;
				}
			}
			foreach(SeSMetadataObjectPropertyInfo pr in properties)
			{
				if("Get" + pr.Name == name)
				{
					return pr.GetterParams;
				}
				if("Set" + pr.Name == name)
				{
					return pr.SetterParams;
				}
			}
			
			return null;
		}
	}
}
