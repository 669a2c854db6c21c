using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using AltaTra;
using GarneLin.ElsaLix;
using GarneLin.ElsaLix.branonor.demo;
using Infragistics.Win.UltraWinTree;
using Xunit;
using TestDoc = GarneLin.Test.Test;

namespace GarneLin.Tests
{
    // The repository dialogs of 014 against the stand-in server (stubs/ElsaLixServer), started
    // fresh for each test on a free loopback port.
    public class RepositoryTests : IDisposable
    {
        const string User = "administrator", Password = "PleaseChange";
        readonly ElsaLixServer.Server server;
        readonly string url, dir, oldDataPath;

        static RepositoryTests()
        {
            EngineSettings.DefaultMethodology = "Basic";
            if (GarneLin.Test.DocumentManager.DefaultTemplate == null)
                GarneLin.Test.DocumentManager.DefaultTemplate = GarneLin.Test.DocumentManager.RegisterTemplate(new GarneLin.Test.DocumentTemplate("Other Files", "Any file", ".*", typeof(Form), GarneLin.Test.ResourceContainerForm.GetImage("Default")));
        }

        public RepositoryTests()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            server = new ElsaLixServer.Server("http://localhost:" + port + "/", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Store.xml"));
            server.Start();
            url = "http://localhost:" + port + "/Services/v3_0/ImportExport.svc";
            dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "repo-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            oldDataPath = Util.Settings.StudioDataPath;
            Util.Settings.StudioDataPath = dir;
            SpiraHelper.Disconnect();
        }

        public void Dispose()
        {
            SpiraHelper.Disconnect();
            Util.Settings.StudioDataPath = oldDataPath;
            server.Stop();
            Directory.Delete(dir, true);
        }

        // Answers the dialogs the code opens, in order: each step waits for a visible form of its
        // type and runs posted; message boxes are read and closed.
        class Dialogs : IDisposable
        {
            public readonly List<string> Messages = new List<string>();
            readonly Queue<KeyValuePair<string, Action<Form>>> steps = new Queue<KeyValuePair<string, Action<Form>>>();
            readonly Timer timer = new Timer { Interval = 150 };
            Form seen;

            public Dialogs()
            {
                timer.Tick += delegate
                {
                    List<Form> open = Application.OpenForms.Cast<Form>().Where(f => f.Visible && !f.IsMdiChild).ToList();
                    Form box = open.FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                    if (box != null)
                    {
                        Messages.Add(MessageText(box));
                        box.Close();
                        return;
                    }
                    if (steps.Count == 0 || open.Count == 0 || open.Last().GetType().Name != steps.Peek().Key)
                        return;
                    Form target = open.Last();
                    if (target != seen)
                    {
                        seen = target;
                        return;
                    }
                    Shot(target.GetType().Name);
                    Action<Form> step = steps.Dequeue().Value;
                    target.BeginInvoke((MethodInvoker)delegate
                    {
                        try { step(target); }
                        catch (Exception ex) { Messages.Add(ex.ToString()); }
                    });
                };
                timer.Start();
            }

            public Dialogs On(string formType, Action<Form> step)
            {
                steps.Enqueue(new KeyValuePair<string, Action<Form>>(formType, step));
                return this;
            }

            public void Dispose()
            {
                timer.Dispose();
                Assert.True(steps.Count == 0, "Dialog not seen: " + (steps.Count > 0 ? steps.Peek().Key : "") + "; messages: " + string.Join("\n", Messages));
            }
        }

        static string MessageText(Form box)
        {
            foreach (FieldInfo fi in box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                if (fi.FieldType == typeof(string) && (string)fi.GetValue(box) != box.Text)
                    return (string)fi.GetValue(box);
            return box.Text;
        }

        // REPO_SHOTS=<folder> keeps a screenshot of each dialog as the test answers it.
        static void Shot(string name)
        {
            string folder = Environment.GetEnvironmentVariable("REPO_SHOTS");
            if (folder != null)
                System.Diagnostics.Process.Start("import", "-window root " + Path.Combine(folder, name + "-" + DateTime.Now.Ticks + ".png")).WaitForExit();
        }

        static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        static void Click(Form form, string button)
        {
            Find<Button>(form, button).PerformClick();
        }

        void SaveConnection(string repositoryPath)
        {
            new SpiraConfig { SpiraServer = url, SpiraUser = User, SpiraPassword = Password, DefaultRepositoryPath = repositoryPath }.Save();
        }

        [Fact]
        public void SettingsDialogRefusesWrongPasswordAndAcceptsRightOne()
        {
            Action<Form, string> fill = (f, password) =>
            {
                Find<Control>(f, "ultraTextEditorURL").Text = url;
                Find<Control>(f, "ultraTextEditorUserName").Text = User;
                Find<Control>(f, "ultraTextEditorPassword").Text = password;
                Find<Control>(f, "ultraTextEditorDefaultRepPath").Text = Path.Combine(dir, "Repository");
                Click(f, "ultraButtonTest");
            };
            using (Dialogs dialogs = new Dialogs()
                .On("SpiraSettings", f => fill(f, "wrong"))
                .On("SpiraSettings", f => fill(f, Password))
                .On("SpiraSettings", f => Click(f, "ultraButtonConnect")))
            {
                Assert.Equal(DialogResult.OK, new SpiraSettings().ShowDialog());
                Assert.Equal(new[] { "Connection Failed", "Connection Successful" }, dialogs.Messages);
            }
            SpiraConfig saved = SpiraConfig.Load();
            Assert.Equal(url, saved.SpiraServer);
            Assert.Equal(Password, saved.SpiraPassword);
            Assert.DoesNotContain(Password, File.ReadAllText(SpiraConfig.SpiraSettingsPath));
            Assert.True(Directory.Exists(saved.DefaultRepositoryPath));
        }

        [Fact]
        public void BrowsesProjectsFoldersAndTestCases()
        {
            SaveConnection(Path.Combine(dir, "Repository"));
            ProjectTestCases browser = new ProjectTestCases();
            browser.ShowOnlyWithAutomation = false;
            browser.Init(false);
            Infragistics.Win.UltraWinEditors.UltraComboEditor projects = Find<Infragistics.Win.UltraWinEditors.UltraComboEditor>(browser, "ultraComboProjects");
            Assert.Equal(new[] { "Library Information System", "Sample Empty Project" }, ((RemoteProject[])projects.DataSource).Select(p => p.Name));

            browser.SelectProjectByID(1);
            UltraTree folders = Find<UltraTree>(browser, "ultraTreeTestFolders");
            UltraTree cases = Find<UltraTree>(browser, "ultraTreeTestCases");
            Assert.Equal("Library Information System", folders.Nodes[0].Text);
            Assert.Equal(new[] { "Functional Tests", "Regression" }, folders.Nodes[0].Nodes.Cast<UltraTreeNode>().Select(n => n.Text));
            Assert.Equal(new[] { "Smoke" }, cases.Nodes.Cast<UltraTreeNode>().Select(n => n.Text));
            Assert.Equal(new[] { "Root Folder", "Specifications" }, new[] { browser.treeDocuments.Children.Values.Single() }.SelectMany(r => new[] { r }.Concat(r.Children.Values)).Select(r => r.SpiraFolder.Name));

            browser.SelectTestCaseFolderByID(1);
            Assert.Equal(new[] { "Login", "Search Books" }, cases.Nodes.Cast<UltraTreeNode>().Select(n => n.Text));
            browser.Dispose();
        }
    
        [Fact]
        public void ProjectChosenAgainShowsItsFolders()
        {
            SaveConnection(Path.Combine(dir, "Repository"));
            ProjectTestCases browser = new ProjectTestCases();
            browser.Init(false);
            browser.SelectProjectByID(1);
            browser.SelectProjectByID(2);
            browser.SelectProjectByID(1);
            Assert.Equal(new[] { "Functional Tests", "Regression" }, Find<UltraTree>(browser, "ultraTreeTestFolders").Nodes[0].Nodes.Cast<UltraTreeNode>().Select(n => n.Text));
            browser.Dispose();
        }

        // Saves the test through SaveToRepository: project 1, the test's parent folder as the new
        // repository, test case "Login" (2); returns the files FilesToCommit chose for upload.
        List<string> SaveToServer(TestDoc test)
        {
            List<string> uploads = null;
            using (Dialogs dialogs = new Dialogs()
                .On("SaveToRepository", f => ((SaveToRepository)f).projectTestCases.SelectProjectByID(1))
                .On("SelectRepository", f => { f.Controls.OfType<ListBox>().Single().SelectedIndex = 1; f.DialogResult = DialogResult.OK; })
                .On("SaveToRepository", f =>
                {
                    ((SaveToRepository)f).projectTestCases.SelectTestCaseFolderByID(1);
                    ((SaveToRepository)f).projectTestCases.SelectTestCaseByID(2);
                    Click(f, "ultraButtonSaveToRepository");
                })
                .On("FilesToCommit", f => { Click(f, "ultraButtonOK"); uploads = ((FilesToCommit)f).FilesToUpload.ToList(); }))
            {
                new SaveToRepository(User, Password, url, test).ShowDialog();
                Assert.Empty(dialogs.Messages);
            }
            return uploads;
        }

        [Fact]
        public void SavesTheTestsFilesToTheServer()
        {
            SaveConnection(Path.Combine(dir, "Repository"));
            TestDoc test = TestDoc.GetDefault();
            Assert.True(test.Save(Path.Combine(dir, "Work", "Login")));

            List<string> uploaded = SaveToServer(test);

            Assert.Contains(uploaded, f => f.EndsWith("Login.sstest"));
            BasicHttpBinding_IImportExport service = SpiraHelper.SpiraService;
            RemoteDocumentFolder folder = service.Document_RetrieveFolders().Single(f => f.Name == "Work");
            RemoteDocument[] documents = service.Document_RetrieveForFolder(folder.ProjectAttachmentFolderId.Value, true, null, null, 1, true, 100, true);
            Assert.Contains(documents, d => d.FilenameOrUrl == "Repository.json");
            foreach (string file in test.GetFilesList(false))
            {
                RemoteDocument document = service.Document_RetrieveForFolder(service.Document_RetrieveFolders().Single(f => f.Name == "Login").ProjectAttachmentFolderId.Value, true, null, null, 1, true, 100, true).Single(d => d.FilenameOrUrl == Path.GetFileName(file));
                Assert.Equal(File.ReadAllBytes(file), service.Document_OpenFile(document.AttachmentId.Value, true));
            }
            Assert.NotNull(service.TestCase_RetrieveById(2, true).AutomationAttachmentId);

            ProjectTestCases browser = new ProjectTestCases();
            browser.Init(false);
            browser.SelectProjectByID(1);
            browser.SelectTestCaseFolderByID(1);
            browser.SelectTestCaseByID(2);
            Assert.Equal(new[] { "Login.js", "Login.objects.js", "Login.sstest", "Login.user.js", "Repository.json" }, browser.GetFilesListFromServer().Select(f => Path.GetFileName(f.fileName)).OrderBy(f => f));
            browser.Dispose();
        }

        [Fact]
        public void FolderTheServerRefusesIsNotCreated()
        {
            SaveConnection(Path.Combine(dir, "Repository"));
            Assert.True(SpiraHelper.Connect());
            bool connected, connectedSpecified;
            SpiraHelper.SpiraService.Connection_ConnectToProject(1, true, out connected, out connectedSpecified);
            using (Dialogs dialogs = new Dialogs())
            {
                Assert.Equal(-1, RepositoryHelper.CreateFolder("New", 999));
                Assert.Single(dialogs.Messages);
            }
        }
    
        [Fact]
        public void SaveDialogOfASavedTestOpensWithTheServerDown()
        {
            SaveConnection(Path.Combine(dir, "Repository"));
            TestDoc test = TestDoc.GetDefault();
            Assert.True(test.Save(Path.Combine(dir, "Work", "Login")));
            SaveToServer(test);
            server.Stop();
            SpiraHelper.Disconnect();
            // The dialog opens on the test, with nothing to save into, and the test keeps its server ids.
            using (SaveToRepository dialog = new SaveToRepository(User, Password, url, test))
            {
                Assert.Equal(test.TestPath, dialog.projectTestCases.ultraTextEditorFolderPath.Text);
                Assert.False(Find<Button>(dialog, "ultraButtonSaveToRepository").Enabled);
            }
            Assert.Equal(new[] { "1", "2", "1" }, new[] { "g_serverProjectId", "g_serverTestCaseId", "g_serverTestCaseFolderId" }.Select(p => test.TestParams.GetParamByVariableName(p).DefaultValue));
        }

        [Fact]
        public void ChangedFileIsChosenForUploadOnTheNextSave()
        {
            SaveConnection(Path.Combine(dir, "Repository"));
            TestDoc test = TestDoc.GetDefault();
            Assert.True(test.Save(Path.Combine(dir, "Work", "Login")));
            SaveToServer(test);
            string script = Path.Combine(test.TestFolder, test.ScriptPath);
            File.AppendAllText(script, "\n// changed\n");
            File.SetLastWriteTime(script, DateTime.Now.AddSeconds(5));
            File.WriteAllText(Path.Combine(test.TestFolder, "run.log"), "not chosen: excluded extension");

            List<string> uploads = null;
            using (new Dialogs()
                .On("SaveToRepository", f => Click(f, "ultraButtonSaveToRepository"))
                .On("FilesToCommit", f => { Click(f, "ultraButtonOK"); uploads = ((FilesToCommit)f).FilesToUpload.ToList(); }))
            {
                new SaveToRepository(User, Password, url, test).ShowDialog();
            }

            Assert.Contains(script, uploads);
            Assert.DoesNotContain(Path.Combine(test.TestFolder, test.ObjectsPath), uploads);
            BasicHttpBinding_IImportExport service = SpiraHelper.SpiraService;
            RemoteDocument[] documents = service.Document_RetrieveFolders().SelectMany(f => service.Document_RetrieveForFolder(f.ProjectAttachmentFolderId.Value, true, null, null, 1, true, 100, true)).ToArray();
            Assert.Equal("2", documents.Single(d => d.FilenameOrUrl == Path.GetFileName(script)).CurrentVersion);
            Assert.All(documents.Where(d => d.FilenameOrUrl != Path.GetFileName(script)), d => Assert.Equal("1", d.CurrentVersion));
            Assert.DoesNotContain(documents, d => d.FilenameOrUrl == "run.log");
        }

        [Fact]
        public void LoadsTheSavedTestIntoANewFolder()
        {
            SaveConnection(Path.Combine(dir, "Repository"));
            TestDoc test = TestDoc.GetDefault();
            Assert.True(test.Save(Path.Combine(dir, "Work", "Login")));
            SaveToServer(test);
            string newFolder = Path.Combine(dir, "Elsewhere");
            SaveConnection(newFolder);
            // A file of another repository under the same default path is not offered for upload.
            Directory.CreateDirectory(Path.Combine(newFolder, "Other"));
            File.WriteAllText(Path.Combine(newFolder, "Other", "other.js"), "");
            List<string> uploads = null;

            LoadFromRepository dialog = new LoadFromRepository(User, Password, url);
            using (Dialogs dialogs = new Dialogs()
                .On("LoadFromRepository", f =>
                {
                    dialog.projectTestCases.SelectProjectByID(1);
                    dialog.projectTestCases.SelectTestCaseFolderByID(1);
                    dialog.projectTestCases.SelectTestCaseByID(2);
                    Click(f, "ultraButtonLoad");
                })
                .On("FilesToCommit", f => { Click(f, "ultraButtonOK"); uploads = ((FilesToCommit)f).FilesToUpload.ToList(); }))
            {
                Assert.Equal(DialogResult.OK, dialog.ShowDialog());
                Assert.Empty(dialogs.Messages);
            }
            Assert.Empty(uploads);

            TestDoc loaded = TestDoc.Load(dialog.LoadedTestPath);
            Assert.StartsWith(newFolder, loaded.TestPath);
            foreach (string file in test.GetFilesList(false))
                Assert.Equal(File.ReadAllText(file), File.ReadAllText(Path.Combine(loaded.TestFolder, Path.GetFileName(file))));
        }
    }
}
