// Stand-in for the engine's recorder: with no application to record here, it reports what it was asked and records nothing.
var script = null;
for (var i = 0; i < WScript.Arguments.length; i++)
{
	var arg = WScript.Arguments.Item(i);
	if (arg.indexOf("-eval:") == 0)
		(0, eval)(arg.substr(6));
	else if (script == null)
		script = arg;
}
if (typeof g_relearnObject != "undefined")
	WScript.Echo("Relearn object '" + g_relearnObject + "'" + (typeof g_relearnObjectMerge != "undefined" ? " (merge)" : "") + ": no application to learn it from; objects unchanged");
else
	WScript.Echo("Record into " + script + ": no application to record; nothing recorded");
