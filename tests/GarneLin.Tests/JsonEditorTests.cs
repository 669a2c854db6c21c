using System;
using System.IO;
using GarneLin.Test.JSON;
using Xunit;

namespace GarneLin.Tests
{
	public class JsonEditorTests
	{
		const string Objects = "//Recorded objects\n\nsaved_script_objects={\"Button1\":{\"object_name\":\"OK\",\"object_flavor\":\"Button\",\"window_name\":\"Main\"},"
			+ "\"Edit1\":{\"object_name\":\"param:user\",\"object_flavor\":\"Edit\",\"window_name\":\"Main\",\"user\":\"Ann\"}};";

		string path = Path.Combine(Path.GetTempPath(), "JsonEditorTests" + Guid.NewGuid().ToString("N") + ".js");

		SeSJsonTreeItem LoadTree(string text)
		{
			File.WriteAllText(path, text);
			SeSJsonEditorModel model = new SeSJsonEditorModel();
			model.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "Engine", "SeSJsonEditorSchema.js"));
			return SeSJsonTreeItem.LoadTree(path, model.AllTypes["SavedScriptObjects"], "Root");
		}

		static SeSJsonTreeItem Child(SeSJsonTreeItem item, string id)
		{
			return item.Children.Find(c => c.IdName == id);
		}

		[Fact]
		public void LoadTreeReadsObjectsAndResolvesParams()
		{
			SeSJsonTreeItem root = LoadTree(Objects);
			Assert.Equal(new[] { "Button1", "Edit1" }, root.Children.ConvertAll(c => c.IdName));
			Assert.Equal("OK", root.Children[0].GetResolvedFieldValue("object_name", ""));
			Assert.Equal("Ann", root.Children[1].GetResolvedFieldValue("object_name", ""));
		}

		[Fact]
		public void SetValueWritesTheFile()
		{
			SeSJsonTreeItem root = LoadTree(Objects);
			JsonActionResult ar = Child(root.Children[0], "object_name").SetValue("Cancel");
			Assert.True(ar.IsSuccessfull());
			Assert.Contains("\"object_name\": \"Cancel\"", File.ReadAllText(path));
			Assert.StartsWith("//Recorded objects", File.ReadAllText(path));
			Assert.Equal("Cancel", root.Children[0].GetResolvedFieldValue("object_name", ""));
		}

		[Fact]
		public void RemoveActionRemovesTheObject()
		{
			SeSJsonTreeItem root = LoadTree(Objects);
			SeSJsonActionInfo remove = Array.Find(root.Children[0].GetActions(), a => a.name == "Remove");
			JsonActionResult ar = root.Children[0].InvokeAction(null, remove);
			Assert.True(ar.IsReloadParent());
			Assert.Equal(new[] { "Edit1" }, root.Children.ConvertAll(c => c.IdName));
			Assert.DoesNotContain("Button1", File.ReadAllText(path));
		}

		[Fact]
		public void InternalActionIsLeftToTheIde()
		{
			SeSJsonTreeItem root = LoadTree(Objects);
			SeSJsonActionInfo flash = Array.Find(root.Children[0].GetActions(), a => a.id == "FlashObject");
			string seen = null;
			root.OnAction += (ai, item, newId) => seen = ai.id + ":" + item.IdName;
			Assert.Null(root.Children[0].InvokeAction(null, flash));
			Assert.Equal("FlashObject:Button1", seen);
			Assert.Equal(Objects, File.ReadAllText(path));
		}

		[Fact]
		public void FileWithoutObjectsVariableLoadsNoTree()
		{
			Assert.Null(LoadTree("var other={};"));
		}
	}
}
