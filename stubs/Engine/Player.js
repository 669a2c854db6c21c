// Stand-in for the engine's player: runs a test script's Test() with the command line's -eval: settings and writes its report.
var g_scriptObjectsFileName = "objects.js";
var g_userFunctionsFileName = "user.js";
var g_reportFileName = "script.js.trp";
var g_iterationsCount = 1;
var fso = WScript.CreateObject("Scripting.FileSystemObject");
var included = null;

// args: the script's path and "-eval:<statement>" settings; errors: where failures are written. Returns the exit code.
function Play(args, errors)
{
	var script = null;
	for (var i = 0; i < args.length; i++)
	{
		if (args[i].indexOf("-eval:") == 0)
			(0, eval)(args[i].substr(6));
		else if (script == null)
			script = args[i];
	}
	if (typeof g_flashObject != "undefined")
		return Flash(errors);

	var name = fso.GetBaseName(script);
	var report = fso.CreateTextFile(g_reportFileName, true);
	report.WriteLine(Record({ type: "Session", name: name, at: Now() }));
	report.WriteLine(Record({ type: "Test", name: name, at: Now() }));
	var result = { type: "Test", closed: "1", status: "Pass" };
	try
	{
		Include(g_scriptObjectsFileName);
		Include(g_userFunctionsFileName);
		Include(script);
		for (var n = 0; n < g_iterationsCount; n++)
			Test();
	}
	catch (e)
	{
		result.status = "Fail";
		result.comment = "" + (e && e.message ? e.message : e);
		errors.WriteLine(included + ": " + result.comment);
	}
	report.WriteLine(Record(result));
	report.WriteLine(Record({ type: "Session", closed: "1" }));
	report.Close();
	return result.status == "Pass" ? 0 : 1;
}

function Flash(errors)
{
	Include(g_scriptObjectsFileName);
	var what = "object '" + g_flashObject + "'" + (typeof g_flashObjectLocatorId != "undefined" ? " locator " + g_flashObjectLocatorId : "");
	if (typeof saved_script_objects == "undefined" || !saved_script_objects[g_flashObject])
	{
		errors.WriteLine(g_scriptObjectsFileName + ": no " + what);
		return 1;
	}
	WScript.Echo("Flash " + what + ": no application window to highlight it in");
	return 0;
}

function Include(path)
{
	included = path;
	// The host includes the file as a document of its own, so that it is debugged too.
	if (fso.FileExists(path))
		WScript.Include(path);
}

function Record(attrs)
{
	var line = "<log";
	for (var key in attrs)
		line += " " + key + "=\"" + ("" + attrs[key]).replace(/&/g, "&amp;").replace(/</g, "&lt;").replace(/"/g, "&quot;") + "\"";
	return line + "/>";
}

function Now()
{
	var d = new Date();
	function two(n) { return (n < 10 ? "0" : "") + n; }
	return d.getFullYear() + "-" + two(d.getMonth() + 1) + "-" + two(d.getDate()) + " " + two(d.getHours()) + ":" + two(d.getMinutes()) + ":" + two(d.getSeconds());
}

function ArgumentList()
{
	var list = [];
	for (var i = 0; i < WScript.Arguments.length; i++)
		list.push(WScript.Arguments.Item(i));
	return list;
}

if (fso.GetFileName(WScript.ScriptFullName).toLowerCase() == "player.js")
	WScript.Quit(Play(ArgumentList(), WScript.StdErr));
