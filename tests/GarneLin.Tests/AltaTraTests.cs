using System;
using AltaTra;
using Xunit;

namespace GarneLin.Tests
{
	public class AltaTraTests
	{
		[Fact]
		public void RelativePathsFollowPathRelativePathTo()
		{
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
	}
}
