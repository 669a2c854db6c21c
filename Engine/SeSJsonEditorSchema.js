//Schema of the object repository (saved_script_objects in objects.js) for the object tree and property grid
var _SeSJsonEditorSchema = {
	"SavedScriptObjects": {
		"Root": {"expectedType": "SavedScriptObjects", "displayName": "Objects"},
		"$$": {"expectedType": "SeSObject", "description": "Recorded object"}
	},
	"SeSObject": {
		"_param_container": true,
		"_actions": {
			"FlashObject": {"name": "Flash", "description": "Highlight the object in the application", "internal": true},
			"RelearnObject": {"name": "Relearn", "description": "Learn the object again", "internal": true},
			"LearnAlternativesObject": {"name": "Learn Alternatives", "description": "Learn other ways to find the object", "internal": true},
			"RenameObject": {"name": "Rename", "description": "New ID of the object", "needsUniqueID": "Objects"},
			"CloneObject": {"name": "Duplicate", "description": "ID of the copy", "needsUniqueID": "Objects"},
			"DeleteObject": {"name": "Remove", "description": "Remove the object from the repository"}
		},
		"$id": {"displayName": "ID", "description": "ID of the object in scripts: SeS('ID')", "readonly": true, "category": "Object"},
		"object_name": {"displayName": "Name", "description": "Name of the object.", "category": "Attributes"},
		"object_type": {"displayName": "Type", "description": "Type of the object.", "category": "Attributes"},
		"object_flavor": {"displayName": "Flavor", "description": "Flavor of the object.", "category": "Attributes"},
		"object_class": {"displayName": "Class", "description": "Class of the object.", "category": "Attributes"},
		"object_role": {"displayName": "Role", "description": "Role of the object.", "category": "Attributes"},
		"object_text": {"displayName": "Value", "description": "Value of the object.", "category": "Attributes"},
		"window_name": {"displayName": "Window Name", "description": "Name of a window that contains the object.", "category": "Window"},
		"window_text": {"displayName": "Window Text", "description": "Text of a window that contains the object.", "category": "Window"},
		"window_class": {"displayName": "Window Class", "description": "Class of a window that contains the object.", "category": "Window"},
		"location": {"displayName": "Path", "description": "Object path within AUT hierarchy.", "category": "Location"},
		"ordinal": {"expectedType": "int", "displayName": "Ordinal", "description": "Ordinal of the object.", "category": "Location"},
		"$$": {"description": "Object parameter", "category": "Parameters"}
	},
	"int": {"_primitive": true},
	"bool": {"_primitive": true},
	"num": {"_primitive": true}
};
