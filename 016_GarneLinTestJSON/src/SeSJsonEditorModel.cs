/*
 * Loads the editor schema through JsonUtil.LoadObjectData, using the root variable
 * "_SeSJsonEditorSchema". It then builds and initializes a SeSJsonEditorType for each top-level
 * object entry. Types add themselves to AllTypes in their constructors, so AllTypes also holds the
 * anonymous types created while fields initialize.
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
	public class SeSJsonEditorModel
	{
		/// <summary>
		/// Maps each type name to its type. Each type constructor writes into it, and a later type
		/// with the same name replaces an earlier one.
		/// </summary>
		private Dictionary<String, SeSJsonEditorType> allTypes = new Dictionary<string, SeSJsonEditorType>();

		//This is the source data as it came from the model JSON
		private JsonObject _modelSource;

		static ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
		public void Load(String path)
		{

			log.Debug("Loading model from:" + path);
			JsonActionResult jar = JsonUtil.LoadObjectData(path, "_SeSJsonEditorSchema");
			if (jar.IsSuccessfull())
			{
				_modelSource = jar.ResultItem as JsonObject;

				log.Debug("Initializing model from JSON");
				foreach (String key in _modelSource.Keys)
				{
					// Only object entries describe types, and any other value is logged and
					// skipped.
					if (_modelSource[key] is JsonObject)
					{
						// The constructor registers the type before Init runs, so field types that
						// Init creates can already look it up.
						SeSJsonEditorType vet = new SeSJsonEditorType(this, key, _modelSource[key] as JsonObject);
						vet.Init();
					}
					else
						log.Debug("Type description for: " + key + " Is not an object! " + _modelSource[key]);

				}
				// The count includes anonymous types made for inline field definitions, not only
				// top-level entries.
				log.Debug("Finished loading model. Types count: " + AllTypes.Count);
			}
			else
				log.Error("Problem loading editor schema: " + jar.ErrorText);
		}

		public Dictionary<String, SeSJsonEditorType> AllTypes
		{
			get { return allTypes; }
		}

	}
}
