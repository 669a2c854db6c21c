// Stand-in for the engine's test executor: plays the .sstest given on the command line as Player.js does; err.log and the TAP summary last.tap go to the engine folder.
var engine = WScript.CreateObject("Scripting.FileSystemObject").GetParentFolderName(WScript.ScriptFullName);
WScript.Include(engine + "/Player.js");

var settings = { UserFunctionsPath: "g_userFunctionsFileName", ReportPath: "g_reportFileName", ObjectsPath: "g_scriptObjectsFileName",
	CommandInterval: "g_commandInterval", IterationsCount: "g_iterationsCount", CacheObjects: "g_cacheObjects",
	ObjectLookupAttempts: "g_objectLookupAttempts", ObjectLookupAttemptInterval: "g_objectLookupAttemptInterval", BeautifySavedObjects: "g_beautifySavedObjects" };
var paths = { ScriptPath: 1, UserFunctionsPath: 1, ReportPath: 1, ObjectsPath: 1 };

function Value(xml, tag)
{
	var m = new RegExp("<" + tag + ">([^<]*)</" + tag + ">").exec(xml);
	return m ? m[1].replace(/&lt;/g, "<").replace(/&gt;/g, ">").replace(/&quot;/g, "\"").replace(/&apos;/g, "'").replace(/&amp;/g, "&") : null;
}

function Execute(testPath, errors)
{
	if (!fso.FileExists(testPath))
	{
		errors.WriteLine(testPath + ": no such test");
		return 1;
	}
	var xml = fso.OpenTextFile(testPath).ReadAll();
	var folder = fso.GetParentFolderName(fso.GetAbsolutePathName(testPath));
	var args = [fso.BuildPath(folder, Value(xml, "ScriptPath"))];
	for (var tag in settings)
	{
		var val = Value(xml, tag);
		if (val != null)
			args.push("-eval:" + settings[tag] + "=" + (paths[tag] ? JSON.stringify(fso.BuildPath(folder, val)) : val));
	}
	var params = xml.match(/<TestParam>[\s\S]*?<\/TestParam>/g) || [];
	for (var i = 0; i < params.length; i++)
	{
		if (Value(params[i], "IsOutput") != "true")
			args.push("-eval:" + Value(params[i], "Variable") + "=" + JSON.stringify("" + Value(params[i], "DefaultValue")));
	}
	return Play(args, errors);
}

var testPath = WScript.Arguments.Item(0);
var errors = fso.CreateTextFile(engine + "/err.log", true);
var rc = Execute(testPath, errors);
errors.Close();
var tap = fso.CreateTextFile(engine + "/last.tap", true);
tap.WriteLine("1..1");
tap.WriteLine((rc == 0 ? "ok" : "not ok") + " 1 - " + testPath);
tap.Close();
WScript.Quit(rc);
