using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AltaTra;
using Xunit;

namespace GarneLin.Tests
{
    public class SpyTests
    {
        private static Form SampleForm()
        {
            Form form = new Form();
            form.Name = "sampleForm";
            form.StartPosition = FormStartPosition.Manual;
            form.Location = new Point(10, 10);
            Button ok = new Button();
            ok.Name = "okButton";
            ok.Text = "OK";
            ok.Location = new Point(20, 20);
            form.Controls.Add(ok);
            form.Show();
            return form;
        }

        private static GarneLinSpyForm OpenSpy(Form form)
        {
            GarneLinSpyForm spy = new GarneLinSpyForm();
            spy.StartPosition = FormStartPosition.Manual;
            spy.Location = new Point(form.Right + 20, 10);
            spy.Show();
            return spy;
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        private static Button Operation(GarneLinSpyForm spy, string text)
        {
            foreach (Control c in spy.Controls.Find("finder", true)[0].Parent.Controls)
                if (c.Text == text)
                    return (Button)c;
            return null;
        }

        [Fact]
        public void DotNetTechnologyListsFormControlsWithProperties()
        {
            Form form = SampleForm();
            GarneLinSpyForm spy = OpenSpy(form);
            bool closed = false;
            spy.OnSpyClosed += delegate { closed = true; };
            TreeView tree = Find<TreeView>(spy, "tree");

            TreeNode root = null;
            foreach (TreeNode n in tree.Nodes)
                if (n.Text == "sampleForm[System.Windows.Forms.Form]")
                    root = n;
            Assert.NotNull(root);
            root.Expand();
            Assert.Equal("okButton[System.Windows.Forms.Button]", root.Nodes[0].Text);
            tree.SelectedNode = root.Nodes[0];
            object selected = Find<PropertyGrid>(spy, "propertyGrid").SelectedObject;
            Assert.Equal("OK", TypeDescriptor.GetProperties(selected)["Text"].GetValue(selected));
            Assert.NotNull(Operation(spy, "Save To File..."));

            spy.Close();
            form.Close();
            Assert.True(closed);
        }

        [Fact]
        public void FinderSelectsTheControlUnderTheCursor()
        {
            Form form = SampleForm();
            GarneLinSpyForm spy = OpenSpy(form);
            Control ok = form.Controls[0];
            Cursor.Position = ok.PointToScreen(new Point(5, 5));
            Application.DoEvents();
            Label finder = Find<Label>(spy, "finder");
            MouseEventArgs drag = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
            typeof(Control).GetMethod("OnMouseMove", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(finder, new object[] { drag });
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(finder, new object[] { drag });

            TreeNode selected = Find<TreeView>(spy, "tree").SelectedNode;
            Assert.Equal("okButton[System.Windows.Forms.Button]", selected.Text);
            Assert.Equal("sampleForm[System.Windows.Forms.Form]", selected.Parent.Text);
            spy.Close();
            form.Close();
        }

        [Fact]
        public void SaveToFileWritesTheDumpAndSaveTypeInformationTheMembers()
        {
            string dir = Path.Combine(Path.GetTempPath(), "SpyTests" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Form form = SampleForm();
            GarneLinSpyForm spy = OpenSpy(form);
            TreeView tree = Find<TreeView>(spy, "tree");
            foreach (TreeNode n in tree.Nodes)
                if (n.Text.StartsWith("sampleForm["))
                    tree.SelectedNode = n;

            string dump = Save(spy, "Save To File...", "sampleForm.txt", Path.Combine(dir, "dump.txt"));
            Assert.StartsWith("sampleForm\tSystem.Windows.Forms.Form\r\n", dump);
            Assert.Contains("\tName\tsampleForm\r\n", dump);
            Assert.Contains("\t0\r\n\tokButton\tSystem.Windows.Forms.Button\r\n", dump);
            Assert.Contains("\t\tText\tOK\r\n", dump);

            string types = Save(spy, "Save Type Information...", "System.Windows.Forms.Form.txt", Path.Combine(dir, "types.txt"));
            Assert.StartsWith("System.Windows.Forms.Form\r\n", types);
            Assert.Contains("\nmethod:\tShowDialog\t", types);
            Assert.Contains("\n\tSystem.Windows.Forms.ContainerControl\r\n", types);
            spy.Close();
            form.Close();
            Directory.Delete(dir, true);
        }

        // Presses the operation's button; when the save dialog shows the proposed file name, types
        // the path in its place and presses Save.
        private static string Save(GarneLinSpyForm spy, string operation, string proposed, string path)
        {
            bool seen = false;
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                    foreach (Control c in f.Controls)
                        if (c is ComboBox && c.Text == proposed)
                        {
                            seen = true;
                            timer.Stop();
                            c.Text = path;
                            foreach (Control b in f.Controls)
                                if (b is Button && b.Text == "Save")
                                    f.BeginInvoke((MethodInvoker)((Button)b).PerformClick);
                            return;
                        }
            };
            timer.Start();
            Operation(spy, operation).PerformClick();
            timer.Stop();
            Assert.True(seen);
            return File.ReadAllText(path);
        }

        // The IDE's own "Spy" command lists the IDE's windows and controls with their properties.
        [Fact]
        public void IdeSpyCommandListsTheIdesOwnControls()
        {
            GarneLin.MainForm form = IdeTests.form;
            IdeTests.Command("Spy");
            GarneLinSpyForm spy = Application.OpenForms.OfType<GarneLinSpyForm>().Single();
            TreeView tree = Find<TreeView>(spy, "tree");
            TreeNode main = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "MainForm[GarneLin.MainForm]");
            main.Expand();
            Assert.Contains("ultraStatusBar[Infragistics.Win.UltraWinStatusBar.UltraStatusBar]", main.Nodes.Cast<TreeNode>().Select(n => n.Text));
            tree.SelectedNode = main;
            object selected = Find<PropertyGrid>(spy, "propertyGrid").SelectedObject;
            Assert.Equal(form.Text, TypeDescriptor.GetProperties(selected)["Text"].GetValue(selected));
            spy.Close();
            Assert.Equal(FormWindowState.Normal, form.WindowState);
        }

        [Fact]
        public void JavaWrapperFindsNoJavaApplication()
        {
            Form form = SampleForm();
            JavaWrapper.JavaWrapper jw = new JavaWrapper.JavaWrapper();
            Assert.Null(jw.GetJavaObjectAbsolute(new HWNDWrapper(form.Handle), form.Left + 5, form.Top + 5));
            Assert.Equal("Failure", jw.SayHelloWorld());

            jw.InitSpy();
            GarneLinSpyForm spy = (GarneLinSpyForm)Util.SpyForm;
            spy.Show();
            Assert.Equal("Spy - Java Object", spy.Text);
            Assert.Empty(Find<TreeView>(spy, "tree").Nodes);
            spy.Close();
            form.Close();
        }
    }
}
