using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using AUTDotNet;
using Xunit;

namespace GarneLin.Tests
{
    using MainForm = AUTDotNet.MainForm;

    public class AUTDotNetTests
    {
        static MainForm CreateForm(int maxItems)
        {
            typeof(MainForm).Assembly.GetType("AUTDotNet.Program").GetField("maxItems").SetValue(null, maxItems);
            MainForm form = new MainForm();
            form.Show();
            return form;
        }

        static string OutFile(string suffix)
        {
            string exe = typeof(MainForm).Assembly.Location;
            return Path.Combine(Path.GetDirectoryName(exe), Path.GetFileNameWithoutExtension(exe) + suffix);
        }

        [Fact]
        public void SaveMenuWritesFormState()
        {
            using (MainForm form = CreateForm(7))
            {
                form.Controls.Find("textBox", true)[0].ContextMenuStrip.Items.Add(new ToolStripSeparator());
                ToolStripMenuItem file = (ToolStripMenuItem)form.MainMenuStrip.Items[0];
                file.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == "Save").PerformClick();
            }
            XmlDocument xml = new XmlDocument();
            xml.Load(OutFile(".xml"));
            Assert.Equal("AUTDotNet", xml.DocumentElement.GetAttribute("appTitle"));
            XmlElement menu = (XmlElement)xml.SelectSingleNode("/root/main_menu_parent");
            Assert.Equal(new[] { "File", "Edit" }, menu.SelectNodes("menu").Cast<XmlElement>().Select(m => m.GetAttribute("text")));
            Assert.NotNull(menu.SelectSingleNode("menu[@text='File']/menu[@text='Save']"));
            Assert.Equal(3, xml.SelectNodes("//context_menu_parent[@name='textBox']/menu").Count);
            Assert.Equal(7, xml.SelectNodes("//control[@name='listBox']/item").Count);
            Assert.Equal("Combo item 7", ((XmlElement)xml.SelectNodes("//control[@name='comboBox']/item")[6]).GetAttribute("text"));
            Assert.Equal("Node 3.1", ((XmlElement)xml.SelectSingleNode("//control[@name='treeView']/node[@text='Node 3']/node")).GetAttribute("text"));
            XmlElement alias = (XmlElement)xml.SelectSingleNode("//control[@name='btAlias']");
            Assert.Equal("AliasButton", alias.GetAttribute("type"));
            Assert.NotEqual("", alias.GetAttribute("absXPos"));
            Assert.NotNull(xml.SelectSingleNode("//control[@name='tabControl']/control[@name='tabPageOptions']/control[@name='checkBox1']"));
        }

        [Fact]
        public void ClickAppendsEventLine()
        {
            string events = OutFile("events.xml");
            File.Delete(events);
            using (MainForm form = CreateForm(5))
            {
                CheckBox check = (CheckBox)form.Controls.Find("checkBox1", true)[0];
                check.Checked = true;
                ((Button)form.Controls.Find("btAlias", true)[0]).PerformClick();
                check.GetType().GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(check, new object[] { EventArgs.Empty });
            }
            string[] lines = File.ReadAllLines(events);
            Assert.Equal("<event event=\"Click\"  name=\"btAlias\"  text=\"Alias\"  />", lines[0]);
            Assert.Contains("name=\"checkBox1\"", lines[1]);
            Assert.Contains("checked=\"", lines[1]);
        }
    }
}
