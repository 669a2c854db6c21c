// Stand-in for JavaScriptSupport.JavaScriptMinifier (JSMin): strips comments and white space through the NUglify package.
using NUglify;
using NUglify.JavaScript;

namespace JavaScriptSupport
{
    public class JavaScriptMinifier
    {
        // Returns "" when the text does not parse, as callers treat an empty result as a failure.
        public string Minify(string src)
        {
            CodeSettings settings = new CodeSettings();
            settings.SourceMode = JavaScriptSourceMode.Expression;
            settings.Format = JavaScriptFormat.JSON;
            settings.MinifyCode = false;
            settings.OutputMode = OutputMode.SingleLine;
            UglifyResult result = Uglify.Js(src, settings);
            return result.HasErrors ? "" : result.Code;
        }
    }
}
