using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AltaTra;
using GarneLin.Test;
using Infragistics.Win.UltraWinTree;
using Xunit;
using TestDoc = GarneLin.Test.Test;

namespace GarneLin.Tests
{
    public class TestModelTests
    {
        static TestModelTests()
        {
            if (DocumentManager.DefaultTemplate == null)
                DocumentManager.DefaultTemplate = DocumentManager.RegisterTemplate(new DocumentTemplate("Other Files", "Any file", ".*", typeof(Form), ResourceContainerForm.GetImage("Default")));
        }

        static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "garnelin-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        static TestDoc NewTest(string folder)
        {
            TestDoc t = TestDoc.GetDefault();
            Assert.True(t.Save(folder));
            return t;
        }

        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        static void Click(ContextMenuStrip menu, string tag)
        {
            ToolStripItem item = menu.Items.Cast<ToolStripItem>().First(i => "" + i.Tag == tag);
            typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(menu, new object[] { new ToolStripItemClickedEventArgs(item) });
        }

        static void Answer(string formType, Action<Form> fill, DialogResult result)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.GetType().Name == formType);
                if (f == null) return;
                timer.Stop();
                fill(f);
                f.DialogResult = result;
            };
            timer.Start();
        }

        [Fact]
        public void DefaultTestIsSavedWithItsFiles()
        {
            TestDoc t = TestDoc.GetDefault();
            string name = Path.GetFileName(t.TestFolder);
            Assert.True(File.Exists(Path.Combine(t.TestFolder, name + ".sstest")));
            Assert.Equal(name + ".js", t.ScriptPath);
            Assert.Equal(name + ".objects.js", t.ObjectsPath);
            TestGroup scripts = t.TestFiles.Groups.Single(g => g.Name == "Scripts");
            Assert.Equal(new[] { name + ".js", name + ".user.js", name + ".objects.js" }, scripts.TestFiles.Select(f => f.Path));
            Assert.All(t.GetFilesList(false), f => Assert.True(File.Exists(f), f));
            Assert.Same(scripts.TestFiles[0], t.GetScriptFile());
        }

        [Fact]
        public void SavedTestLoadsBackWithFilesAndSettings()
        {
            string dir = TempDir();
            TestDoc t = NewTest(Path.Combine(dir, "Login"));
            t.CommandInterval = 250;
            t.TestParams.Add(new TestParam { Name = "User", Variable = "g_user", DefaultValue = "bob" });
            t.TestFiles.FindOrCreateGroup("Data").AddFile(Path.Combine(t.TestFolder, "data.csv"));
            Assert.True(t.Save(t.TestPath));

            TestDoc loaded = TestDoc.Load(Path.Combine(dir, "Login"));
            Assert.Equal(t.TestPath, loaded.TestPath);
            Assert.Equal("Login.js", loaded.ScriptPath);
            Assert.Equal(250u, loaded.CommandInterval);
            Assert.Equal("bob", loaded.TestParams.GetParamByVariableName("g_user").DefaultValue);
            Assert.Equal(t.GetFilesList(false), loaded.GetFilesList(false));
            Assert.Same(loaded, loaded.TestFiles.FindFile("data.csv", false).GetTest());
            Assert.Contains("\"-eval:g_user='bob'\"", loaded.GetCommonCommandLineParams());
        }

        [Fact]
        public void UserSettingsReadNoValueOfAForeignType()
        {
            TestDoc t = NewTest(Path.Combine(TempDir(), "Login"));
            t.UserSettings.Debugger["Watches"] = new StringList { "x" };
            Assert.True(t.SaveUserSettings());
            string user = t.TestPath + ".user";
            File.WriteAllText(user, File.ReadAllText(user).Replace("<ArrayOfFlexDictionaryEntry>", "<ArrayOfFlexDictionaryEntry><FlexDictionaryEntry name=\"Where\" type=\"System.Drawing.Point\"><Point><X>1</X><Y>2</Y></Point></FlexDictionaryEntry>"));
            Assert.False(TestDoc.Load(t.TestPath).UserSettings.Debugger.ContainsKey("Where"));
        }

        [Fact]
        public void SaveAsMovesNewTestAndRenamesItsFiles()
        {
            string dir = TempDir();
            TestDoc t = TestDoc.GetDefault();
            string oldFolder = t.TestFolder;
            Assert.True(t.Save(Path.Combine(dir, "Login")));
            Assert.False(Directory.Exists(oldFolder));
            Assert.Equal(Path.Combine(dir, "Login", "Login.sstest"), t.TestPath);
            Assert.Equal("Login.js", t.ScriptPath);
            Assert.Equal("Login.user.js", t.UserFunctionsPath);
            Assert.Equal("Login.objects.js", t.ObjectsPath);
            Assert.Equal(new[] { "Login.js", "Login.user.js", "Login.objects.js" }, t.TestFiles.Groups[0].TestFiles.Select(f => f.Path));
            Assert.All(t.GetFilesList(false), f => Assert.True(File.Exists(f), f));

            Assert.True(t.Save(Path.Combine(dir, "Copy")));
            Assert.True(File.Exists(Path.Combine(dir, "Login", "Login.js")));
            Assert.True(File.Exists(Path.Combine(dir, "Copy", "Copy.js")));
        }

        [Fact]
        public void TasksLeftByRecorderAreApplied()
        {
            TestDoc t = NewTest(Path.Combine(TempDir(), "Rec"));
            Directory.CreateDirectory(Path.Combine(t.TestFolder, "Reports"));
            File.WriteAllText(Path.Combine(t.TestFolder, "Reports", "Rec_1.trp"), "");
            string tasks = Util.ExpandEnvironmentStrings(Util.Settings.IdeTasksPath);
            File.WriteAllText(tasks, "[{\"taskId\":\"addfile\",\"taskParams\":{\"folder\":\"Data\",\"path\":\"data.csv\"}}," +
                "{\"taskId\":\"addgroup\",\"taskParams\":{\"name\":\"Reports\",\"filter\":\"true\",\"wildcard\":\"*.trp\",\"path\":\"Reports\"}}," +
                "{\"taskId\":\"assignInt\",\"taskParams\":{\"name\":\"CommandInterval\",\"value\":\"500\"}}," +
                "{\"taskId\":\"addParameter\",\"taskParams\":{\"name\":\"Browser\",\"variable\":\"g_browser\",\"value\":\"IE\",\"options\":\"IE;;Chrome\"}}]");
            try
            {
                Methodology.CurrentMethodology.ProcessIDETasks(t);
            }
            finally
            {
                File.Delete(tasks);
            }
            Assert.Equal("data.csv", t.TestFiles.FindOrCreateGroup("Data").TestFiles.Single().Path);
            Assert.Equal(new[] { "Rec_1.trp" }, t.TestFiles.FindOrCreateGroup("Reports").GetGroupFiles().Select(f => f.Name));
            Assert.Equal(500u, t.CommandInterval);
            Assert.Equal(new[] { "IE", "Chrome" }, t.TestParams.GetParamByName("Browser").PossibleValues);
            Assert.True(t.IsModified);
        }

        [Fact]
        public void SubTestIsCreatedWithParentObjects()
        {
            string dir = TempDir();
            TestDoc main = NewTest(Path.Combine(dir, "Main"));
            using (CreateDependentTestForm form = new CreateDependentTestForm())
            {
                form.ContainingTest = main;
                form.Show();
                form.Controls.Find("ultraTextEditorTestName", true)[0].Text = "Sub";
                ((CheckBox)form.Controls.Find("ultraCheckEditorOwnObjects", true)[0]).Checked = false;
                ((IButtonControl)form.Controls.Find("ultraButtonCreate", true)[0]).PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
                TestDoc sub = form.NewTest;
                Assert.Equal(Path.Combine(dir, "Main", "Sub", "Sub.sstest"), sub.TestPath);
                Assert.Equal(Path.Combine(dir, "Main", "Main.objects.js"), Path.GetFullPath(sub.GetObjectsPath()));
                Assert.Equal(new[] { "Sub.js", "Sub.user.js" }, sub.TestFiles.Groups[0].TestFiles.Select(f => f.Path));
                Assert.True(File.Exists(sub.GetScriptPath()));

                main.TestFiles.AddFile(sub.TestPath);
                Assert.True(main.TestFiles.FindFile(@"Sub\Sub.sstest", false).Tag is TestDoc);
                Assert.Contains(sub.GetScriptPath(), main.GetFilesList(true));
            }
        }

        [Fact]
        public void TestTreeAddsAndRemovesGroupsAndFiles()
        {
            string dir = TempDir();
            TestDoc t = NewTest(Path.Combine(dir, "Tree"));
            using (Form host = new Form())
            {
                TestTree tree = new TestTree();
                host.Controls.Add(tree);
                host.Show();
                Methodology.CurrentTest = t;
                UltraTree ultraTree = Field<UltraTree>(tree, "ultraTree");
                UltraTreeNode root = ultraTree.Nodes[0];
                Assert.Same(t.TestFiles, root.Tag);

                root.Selected = true;
                Answer("PromptForString", f => f.Controls.Find("textBoxPrompt", true)[0].Text = "Data", DialogResult.OK);
                Click(Field<ContextMenuStrip>(tree, "contextMenuStripGroup"), "NewGroup");
                TestGroup data = t.TestFiles.Groups.Single(g => g.Name == "Data");
                UltraTreeNode dataNode = root.Nodes.Cast<UltraTreeNode>().Single(n => n.Tag == data);

                string csv = Path.Combine(t.TestFolder, "data.csv");
                File.WriteAllText(csv, "a,b");
                Assert.True(tree.AddFilesToGroup(dataNode, new[] { csv }));
                Assert.Equal("data.csv", data.TestFiles.Single().Path);
                Assert.Equal("data.csv", dataNode.Nodes[0].Text);
                Assert.True(t.IsModified);

                dataNode.Nodes[0].Selected = true;
                Click(Field<ContextMenuStrip>(tree, "contextMenuStripFile"), "DeleteFile");
                Assert.Empty(data.TestFiles);
                Assert.True(File.Exists(csv));

                dataNode.Selected = true;
                Answer("MessageBoxForm", f => { }, DialogResult.Yes);
                Click(Field<ContextMenuStrip>(tree, "contextMenuStripGroup"), "DeleteGroup");
                Assert.DoesNotContain(data, t.TestFiles.Groups);
                Assert.DoesNotContain(dataNode, root.Nodes.Cast<UltraTreeNode>());
                Methodology.OnCurrentTestChanged -= (Methodology.OnCurrentTestChangedEvent)Delegate.CreateDelegate(typeof(Methodology.OnCurrentTestChangedEvent), tree, "Methodology_OnCurrentTestChanged");
            }
        }

        [Fact]
        public void ObjectTreeShowsObjectsAndPropertyEditReachesFile()
        {
            string dir = TempDir();
            TestDoc t = NewTest(Path.Combine(dir, "Objs"));
            File.WriteAllText(t.GetObjectsPath(), "saved_script_objects={\"btnOk\":{\"object_name\":\"OK\",\"object_flavor\":\"Button\",\"window_name\":\"Login\"}};");
            File.WriteAllText(t.MetadataPath, "{\"btnOk\":{\"actions\":{\"DoClick\":{\"params\":[{\"name\":\"x\",\"type\":\"num\"}]}},\"properties\":{\"Text\":{\"readOnly\":true}}}}");
            Methodology.CurrentTest = t;
            using (Form host = new Form())
            {
                ObjectTree tree = new ObjectTree();
                TestItemProperties props = new TestItemProperties();
                tree.ItemSelected += props.ShowObject;
                host.Controls.Add(tree);
                host.Controls.Add(props);
                host.Show();
                tree.LoadFrom(t.ReloadRepository());

                UltraTreeNode root = Field<UltraTree>(tree, "ultraTree").Nodes[0];
                UltraTreeNode window = root.Nodes.Cast<UltraTreeNode>().Single(n => n.Text == "Login");
                Assert.Equal("OK", window.Nodes[0].Text);
                Assert.Equal(new[] { "SeS('btnOk').DoClick(0);", "SeS('btnOk').GetText()" }, t.Repository.FindObject("btnOk").Items.Select(i => i.SourceCode));
                window.Nodes[0].Selected = true;

                PropertyGrid grid = Field<PropertyGrid>(props, "propertyGrid");
                PropertyDescriptor name = TypeDescriptor.GetProperties(grid.SelectedObject)["object_name"];
                Assert.Equal("OK", name.GetValue(grid.SelectedObject));
                name.SetValue(grid.SelectedObject, "Cancel");
                Assert.Contains("\"object_name\": \"Cancel\"", File.ReadAllText(t.GetObjectsPath()).Replace("\":\"", "\": \""));
            }
        }

        [Fact]
        public void TestParamEditedInSettingsMarksTestModified()
        {
            TestDoc t = NewTest(Path.Combine(TempDir(), "Params"));
            t.TestParams.Add(new TestParam { Name = "User", Variable = "g_user", DefaultValue = "bob" });
            using (PropertyGrid grid = new PropertyGrid { SelectedObject = t })
            {
                GridItem root = grid.SelectedGridItem;
                while (root.Parent != null) root = root.Parent;
                GridItem item = root.GridItems.Cast<GridItem>().SelectMany(c => c.GridItems.Cast<GridItem>()).Single(i => i.Label == "TestParams");
                ITypeDescriptorContext context = (ITypeDescriptorContext)item;
                context.PropertyDescriptor.Converter.GetProperties(context, item.Value)["User"].SetValue(item.Value, "carol");
            }
            Assert.Equal("carol", t.TestParams.GetParamByName("User").DefaultValue);
            Assert.True(t.IsModified);
        }

        [Fact]
        public void GroupRenamedInPropertiesMarksTestModified()
        {
            TestDoc t = NewTest(Path.Combine(TempDir(), "Rename"));
            TestItemProperties props = new TestItemProperties();
            props.ShowObject(t.TestFiles.Groups[0]);
            PropertyGrid grid = Field<PropertyGrid>(props, "propertyGrid");
            t.TestFiles.Groups[0].Name = "Sources";
            typeof(PropertyGrid).GetMethod("OnPropertyValueChanged", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new PropertyValueChangedEventArgs(grid.SelectedGridItem, "Scripts") });
            Assert.True(t.IsModified);
        }
    }
}
