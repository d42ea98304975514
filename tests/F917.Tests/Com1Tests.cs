/*
 * Checks zClasSc rules the application relies on: info file defaults, overrides and truncation,
 * and taking paths in Windows form on this host.
 */
namespace F917.Tests
{
	using System;
	using System.IO;
	using Com1;
	using Xunit;

	///	<summary>
	///	仕事が頼る Com1 の決まり
	///	</summary>
	public class Com1Tests
	{

		///	<summary>
		///	情報ﾌｧｲﾙ：「w」の既定値は書き込まれ、ある値が勝ち、maxLen で切る。
		///	</summary>
		[Fact]
		public void Afi_DefaultsAndMaxLen()
		{
			zClasSc sc = T.Clean();
			sc.aAfiSet(sc.GetArcFolder_Info("F917"), "MainInfo.Afi", 15);
			Assert.Equal("Of", sc.aAfiReadM("KousokuCopy", "wOff", 2));
			// The "w" default was stored in full even though only "Of" was returned.
			Assert.Equal("Off", T.AfiRead("MainInfo.Afi", "KousokuCopy"));
			Assert.Equal("Off", sc.aAfiReadM("KousokuCopy", "wOn", 0));
			Assert.Equal("On", sc.aAfiReadM("AutoCopy", "On", 0));
			// A default without "w" is returned but never stored.
			Assert.Null(T.AfiRead("MainInfo.Afi", "AutoCopy"));
			sc.aAfiWriteM("Copy13_Title", "a=b");
			Assert.Equal("a=b", sc.aAfiReadM("Copy13_Title", ""));
			// "a=b" is not a number, so aAfiReadN reads it as 0.
			Assert.Equal(0, sc.aAfiReadN("Copy13_Title", ""));
		}

		///	<summary>
		///	パス：Windows の形で受け取り、ここでは「C:\tmp\」を「/tmp/」として扱う。
		///	</summary>
		[Fact]
		public void Path_WindowsFormOnThisMachine()
		{
			zClasSc sc = T.Clean();
			T.Put("a.txt", "a");
			Assert.True(sc.FileFolderMake(T.Work + @"sub\x\"));
			Assert.True(Directory.Exists(T.Host + "sub/x"));
			Assert.True(sc.FileFolderAriCheck(@"C:\"));
			Assert.False(sc.FileFolderAriCheck(T.Work + "a.txt"));
			string sList = "";
			int ii = 0;
			Assert.True(sc.FileFolderSiteiFileList(T.Work, ref sList, ref ii));
			Assert.Equal(@"a.txt?sub\?", sList);
			Assert.Equal(2, ii);
			// The Arc path is expected with "C:" and backslashes in front, as FilePathWin gives
			// for a host path.
			Assert.Equal("C:" + T.Arc.Replace('/', '\\') + @"\F917\Info\", sc.GetArcFolder_Info("F917"));
		}

	}

}
