using System;
using System.Drawing;
using System.IO;
using System.Text;
using AltaTra;
using GarneLin.Branding;
using Xunit;

namespace GarneLin.Tests
{
	public class AltaTraTests
	{
		[Fact]
		public void RelativePathsFollowPathRelativePathTo()
		{
			StringBuilder res = new StringBuilder();
			Assert.True(UnManagedMethods.PathRelativePathTo(res, @"C:\T\a.sstest", FileAttributes.Normal, @"C:\T\sub\x.js", FileAttributes.Normal));
			Assert.Equal(@".\sub\x.js", res.ToString());
			Assert.True(UnManagedMethods.PathRelativePathTo(res, "/home/u/T", FileAttributes.Directory, "/home/u/S/x.js", FileAttributes.Normal));
			Assert.Equal(@"..\S\x.js", res.ToString());
			Assert.False(UnManagedMethods.PathRelativePathTo(res, @"C:\T\a.sstest", FileAttributes.Normal, @"D:\T\x.js", FileAttributes.Normal));
			Assert.Equal(@"sub\x.js", Util.GetSingleton().MakeRelativePath(@"C:\T", @"C:\T\sub\x.js"));
			Assert.Equal(@"D:\x.js", Util.GetSingleton().MakeRelativePath(@"C:\T", @"D:\x.js"));
		}

		[Fact]
		public void ExpandEnvironmentStringsExpandsEngineAndVariables()
		{
			Environment.SetEnvironmentVariable("ALTATRA_TEST_DIR", "tests");
			Assert.Equal(Util.GetSingleton().EnginePath + @"\tests\Engine.sstest", Util.ExpandEnvironmentStrings(@"%ENGINE%\%ALTATRA_TEST_DIR%\Engine.sstest"));
		}

		[Fact]
		public void MakeRegexHonoursPrefixes()
		{
			Assert.Matches(Util.MakeRegex("regex:^a.c$"), "abc");
			Assert.Matches(Util.MakeRegex("wildcard:^a*c?$"), "^abbcd$");
			Assert.DoesNotMatch(Util.MakeRegex("wildcard:a*c"), "ab");
			Assert.DoesNotMatch(Util.MakeRegex("a.c"), "abc");
		}

		[Fact]
		public void SettingsAreKeptAcrossReload()
		{
			int old = Util.Settings.RecentTests;
			try
			{
				Util.Settings.RecentTests = old + 1;
				Assert.Equal(old + 1, EngineSettings.GetInstance().Load().RecentTests);
			}
			finally
			{
				Util.Settings.RecentTests = old;
			}
		}

		[Fact]
		public void BrandGivesShippedDataAndEmptyForAbsent()
		{
			Assert.Equal("LanviVio", Brand.S("Vendor"));
			Assert.Equal("", Brand.S("NoSuchKey"));
			Assert.Equal(new Size(40, 40), Brand.I("Main40.png").Size);
			Assert.Equal(new Size(32, 32), Brand.I("RepositoryLoad.ico").Size);
			Assert.Null(Brand.I("Tool.Open16.png"));
			Assert.NotNull(Brand.GetIcon("App.ico"));
		}
	}
}
