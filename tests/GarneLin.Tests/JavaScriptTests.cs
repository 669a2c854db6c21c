using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AltaTra.JavaScript;
using AltaTra.JavaScript.IntelliSense;
using Xunit;

namespace GarneLin.Tests
{
    public class JavaScriptTests
    {
        const string Script =
            "/*#import:Lib.xml*/\n" +
            "//#region Helpers\n" +
            "var count = 5;\n" +
            "function Add(a, b)\n" +
            "{\n" +
            "\treturn a + b;\n" +
            "}\n" +
            "//#endregion\n" +
            "obj.Calc = function(x) { return x; }\n" +
            "var = 3;\n";

        static JavaScriptWrapper Parse(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), "jstest");
            Directory.CreateDirectory(dir);
            IntelliSenseLibrary lib = new IntelliSenseLibrary();
            lib.LibraryId = "Lib";
            lib.Save(Path.Combine(dir, "Lib.xml"));
            string file = Path.Combine(dir, name);
            File.WriteAllText(file, Script);
            return JavaScriptWrapper.ParseFromFile(file, dir, true);
        }

        [Fact]
        public void ParsesFunctionsVarsRegionsImportAndErrors()
        {
            JavaScriptWrapper js = Parse("parse.js");
            Assert.Equal(new[] { "Add", "obj.Calc" }, js.Functions.Select(f => f.name));
            Assert.Equal(4, js.Functions[0].block.lineStart);
            Assert.Equal(7, js.Functions[0].block.lineEnd);
            Assert.Contains(js.Vars, v => v.name == "count" && v.value == "5");
            JavaScriptWrapper.BlockInfo region = js.Blocks.Single(b => b.type == JavaScriptWrapper.BlockInfo.BlockType.Region);
            Assert.Equal(" Helpers", region.name);
            Assert.Equal(2, region.lineStart);
            Assert.Single(js.Errors);
            Assert.Equal(10, js.Errors[0].line);
            Assert.Contains(JavaScriptWrapper.CodeBrowser.ImportedLibrariesList, l => l.LibraryId == "Lib" && l.IsSameLibrary("Lib.xml"));
        }

        [Fact]
        public void CodeBrowserGivesGlobalsAndContext()
        {
            JavaScriptWrapper js = Parse("browse.js");
            JavaScriptCodeBrowser cb = JavaScriptWrapper.CodeBrowser;
            Assert.NotNull(cb.GetGlobalFunctions("").Find("Add"));
            Assert.Equal("Number", cb.GetGlobalVars("").Find("count").Node.ReturnType);
            ParsedObjectInfoList inAdd = cb.GetContextVarsAndFunctions("", js.FilePath, 6, "");
            Assert.NotNull(inAdd.Find("a"));
            Assert.NotNull(inAdd.Find("count"));
            Assert.NotNull(cb.ImportedLibrariesList.FindType("String"));
        }

        [Fact]
        public void ConditionIsSplitAndRebuilt()
        {
            var list = Condition.LinearConditionsFromString("a<1 && b>2");
            Assert.Equal(2, list.Count);
            Assert.Equal("b", list[1].PropertyVariable);
            Assert.Equal(" Greater Than ", list[1].ConditionalOperator);
            Assert.Equal("a<1&&b>2", Condition.BuildCondition(list, false));
            Assert.Equal("a Less Than 1 AND b Greater Than 2", Condition.BuildCondition(list, true));
            Assert.Equal("o.m(1)==5&&o.a[1]==2", Condition.BuildCondition(Condition.LinearConditionsFromString("o.m(1)==5 && o.a[1]==2"), false));
        }

        [Fact]
        public void ConditionWithCallFeedsGridProperty()
        {
            Condition c = Condition.LinearConditionsFromString("!ReadProp('o','p') == 5")[0];
            GridConditionProperty p = GridConditionProperty.GetProperty(c.left.ToString());
            Assert.True(p.not);
            Assert.Equal("o", p.parent);
            Assert.Equal("p", p.property);
            Assert.Null(Condition.LinearConditionsFromString("(a<1) || b"));
        }

        [Fact]
        public void TypeImporterBuildsLibraryFromManagedDll()
        {
            string dir = Path.Combine(Path.GetTempPath(), "jsimport");
            Directory.CreateDirectory(dir);
            using (TypeImporter dlg = new TypeImporter())
            {
                dlg.ImportFolder = dir;
                dlg.Show();
                Application.DoEvents();
                Assert.True(dlg.Visible);
                var tabs = (Infragistics.Win.UltraWinTabControl.UltraTabControl)Field(dlg, "ultraTabControlLibType");
                tabs.SelectedTab = tabs.Tabs[1];
                ((Control)Field(dlg, "ultraTextEditorPath")).Text = typeof(TestLibrary.Calculator).Assembly.Location;
                ((Button)Field(dlg, "ultraButtonImport")).PerformClick();
                Assert.Equal("TestLibrary.dll.xml", dlg.ImportedLibraryId);
            }
            IntelliSenseLibrary lib = IntelliSenseLibrary.Load(Path.Combine(dir, "TestLibrary.dll.xml"));
            IImportedType calc = lib.FindType("Calculator");
            Assert.Contains(calc.GetMethods("Add"), m => m.GetName() == "Add" && m.GetSignature() == "/**Number*/x, /**Number*/y");
        }

        static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }
    }
}
