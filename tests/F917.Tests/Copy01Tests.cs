/*
 * Exercises the main Copy01 form through its event handlers. The tests check labels, info file
 * keys, copied files and logs, raised messages and started programs. Most tests begin with
 * sub_Open, which writes key=value settings to MainInfo.Afi in an empty Arc before the form opens,
 * and each test closes the form in finally. Row keys in these tests have the form Copy, slot,
 * field: field 3 is the title, 4 the date, 5 the source and 6 the destination. Slot 12 is written
 * with C.
 */
namespace F917.Tests
{
	using System;
	using System.IO;
	using System.Linq;
	using System.Windows.Forms;
	using Com1;
	using Xunit;

	///	<summary>
	///	メイン画面（Copy01）の仕事
	///	</summary>
	public class Copy01Tests
	{

		///	<summary>
		///	起動：空の Arc で、１ページ目に既定の行を表示し、既定値を記録する。
		///	</summary>
		[Fact]
		public void Start_ShowsPage1WithDefaults()
		{
			zClasSc sc = T.Clean();
			Copy01 f = T.Open<Copy01>();
			try {
				// Each of the five rows on page 1 has to show its number, a dash title and the
				// default backup destination.
				for (int i1 = 1; i1 <= 5; i1++) {
					Assert.Equal("0" + i1 + ".【", T.Text(f, "labelNo" + i1));
					Assert.Equal("－\u3000－\u3000－", T.Text(f, "labelCopyTitle" + i1));
					Assert.Equal(sc.GetArcFolder_Backup_SysC(""), T.Text(f, "labelCopySaki" + i1));
				}
				Assert.EndsWith(@"\Arc\Backup\", T.Text(f, "labelCopySaki1"));
				Assert.Equal("高速コピー=ON\u3000フォルダ追加=ON\u3000更新日比較=OFF\u3000確認=ON", T.Text(f, "labelMessDisp"));
				// With an empty Arc, starting the form has to store FormColor=1.
				Assert.Equal("1", T.AfiRead("MainInfo.Afi", "FormColor"));
			} finally {
				f.Close();
			}
		}


		///	<summary>
		///	今日「yyyy/MM/dd」
		///	</summary>
		private static readonly string gToday = DateTime.Now.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture);

		///	<summary>
		///	空の Arc に設定を書いて、メイン画面を開く。
		///	</summary>
		private static Copy01 sub_Open(params string[] kv)
		{
			T.Clean();
			T.Afi("MainInfo.Afi", kv);
			return T.Open<Copy01>();
		}

		///	<summary>
		///	Copy：フォルダ追加、日付の置き換え、ログ、更新日比較（２回目は 0/2）
		///	</summary>
		[Fact]
		public void Copy_CopiesTreeWithOptions()
		{
			// The destination contains %yyyymmdd%, %yymmdd% and %yymm%, which have to be replaced
			// by today's date in those forms.
			Copy01 f = sub_Open("KakuninMess=Off", "LogFile=On", "KousinHikaku=On", "Copy15_MFolder=" + T.Work + @"src\Work\", "Copy16_SFolder=" + T.Work + @"bak%yyyymmdd%_%yymmdd%_%yymm%\");
			T.Put("src/Work/a.txt", "a");
			T.Put("src/Work/sub/b.txt", "b");
			DateTime d = DateTime.Now;
			// This is the expected host path of the destination, built with the same three date
			// formats.
			string sSaki = T.Host + "bak" + d.ToString("yyyyMMdd") + "_" + d.ToString("yyMMdd") + "_" + d.ToString("yyMM") + "/";
			try {
				T.Click(f, "buttonCopy1_Click");
				Assert.Equal("●●●\u30002/2 個のファイルのコピーに成功しました。 ●●●", T.Text(f, "labelMessDisp"));
				Assert.Equal("b", File.ReadAllText(sSaki + "Work/sub/b.txt"));
				Assert.Equal(gToday, T.Text(f, "labelDate1"));
				Assert.Equal(gToday, T.AfiRead("MainInfo.Afi", "Copy14_Date"));
				// The log line in the destination names the source folder and the copied/total
				// count.
				Assert.Contains(T.Work + @"src\Work\ より、" + "\u3000\u30002/2 個のファイルのコピーに成功しました。", File.ReadAllText(sSaki + "F917_Backup.log"));

				// With KousinHikaku=On, a second run finds nothing newer. The log then has to hold
				// exactly two lines, one for each run.
				T.Click(f, "buttonCopy1_Click");
				Assert.Equal("●●●\u30000/2 更新されたファイルはありません。 ●●●", T.Text(f, "labelMessDisp"));
				Assert.Equal(2, File.ReadAllLines(sSaki + "F917_Backup.log").Length);
			} finally {
				f.Close();
			}
		}

		///	<summary>
		///	Copy：確認で「いいえ」、コピー元が空、無いネットワークは、中断する。
		///	</summary>
		[Fact]
		public void Copy_RefusedOrFailing_IsInterrupted()
		{
			Copy01 f = sub_Open("Copy15_MFolder=" + T.Work + @"src\", "Copy16_SFolder=" + T.Work + @"bak\", "Copy26_SFolder=" + @"\\nosuch\share\");
			T.Put("src/a.txt", "a");
			try {
				// Single requires exactly one confirmation message. Declining it must leave the
				// destination uncreated.
				Assert.Contains("へコピーしてもよろしいですか？", T.Msg("No", () => T.Click(f, "buttonCopy1_Click")).Single());
				Assert.Equal("コピーは、中断されました。", T.Text(f, "labelMessDisp"));
				Assert.False(Directory.Exists(T.Host + "bak"));

				// Row 2 has no source and an unreachable network destination. All three messages
				// are expected, in this order.
				Assert.Equal(new[] { "コピー元が指定されていません。", "コピー元が存在しません。", "コピー先ネットワークが存在しません。" }, T.Msg("OK", () => T.Click(f, "buttonCopy2_Click")));
				Assert.Equal("コピーは、中断されました。", T.Text(f, "labelMessDisp"));
			} finally {
				f.Close();
			}
		}

		///	<summary>
		///	S：コピー中に停止すると中断し、日付は記録しない。
		///	</summary>
		[Fact]
		public void Stop_InterruptsCopy()
		{
			Copy01 f = sub_Open("KakuninMess=Off", "KousokuCopy=Off", "FolderAdd=Off", "Copy15_MFolder=" + T.Work + @"src\", "Copy16_SFolder=" + T.Work + @"bak\");
			T.Put("src/a.txt", "a");
			T.Put("src/b.txt", "b");
			T.Put("src/c.txt", "c");
			// The timer presses stop 300 ms into the copy of three files. Exactly one file may
			// arrive, and Copy14_Date must stay unset.
			Timer tm = new Timer { Interval = 300 };
			tm.Tick += (s, e) => T.Click(f, "buttonStop_Click");
			try {
				tm.Start();
				T.Click(f, "buttonCopy1_Click");
				tm.Stop();
				Assert.Equal("コピーは、中断されました。", T.Text(f, "labelMessDisp"));
				Assert.Single(Directory.GetFiles(T.Host + "bak"));
				Assert.Null(T.AfiRead("MainInfo.Afi", "Copy14_Date"));
			} finally {
				tm.Dispose();
				f.Close();
			}
		}

		///	<summary>
		///	同期コピー：コピー元に無いファイル、フォルダを消す。５文字以下のコピー先は断る。
		///	</summary>
		[Fact]
		public void Mirror_DeletesWhatSourceLacks()
		{
			Copy01 f = sub_Open("KakuninMess=Off", "FolderAdd=Off", "Copy15_MFolder=" + T.Work + @"src\", "Copy16_SFolder=" + T.Work + @"bak\");
			T.Put("src/a.txt", "a");
			T.Put("bak/old.txt", "x");
			T.Put("bak/oldsub/x.txt", "x");
			T.Put("d/old.txt", "x");
			string sCur = Environment.CurrentDirectory;
			try {
				// Setting gDoukiCopyFL turns on mirror copying, which has to delete old.txt and
				// oldsub from bak.
				T.Set(f, "gDoukiCopyFL", 1);
				T.Click(f, "buttonCopy1_Click");
				Assert.Equal(new[] { T.Host + "bak/a.txt" }, Directory.GetFileSystemEntries(T.Host + "bak"));

				// The current directory is changed so that the relative "d\" resolves inside the
				// work area. The finally block restores it because it is process-wide.
				Environment.CurrentDirectory = T.Host;
				// "d\" has five or fewer characters, so the mirror deletion has to refuse it and
				// leave d/old.txt in place.
				Assert.False((bool)T.Call(f, "sub_DoukiCopyDel", T.Work + @"src\", @"d\"));
				Assert.True(File.Exists(T.Host + "d/old.txt"));
			} finally {
				Environment.CurrentDirectory = sCur;
				f.Close();
			}
		}

		///	<summary>
		///	ドロップ：同じフォルダのファイル複数（コピー先のフォルダはまだ無い）、フォルダ１つを、「はい」でコピー先へコピーする。ファイルでない文字列は何もしない。
		///	</summary>
		[Fact]
		public void Drop_CopiesFolderOrFiles()
		{
			Copy01 f = sub_Open("Copy16_SFolder=" + T.Work + @"bak\");
			T.Put("src/Work/a.txt", "a");
			T.Put("src/Work/sub/b.txt", "b");
			T.Put("src/x.txt", "x");
			T.Put("src/y.txt", "y");
			try {
				// Plain text that is not a file path has to raise no message at all.
				Assert.Empty(T.Msg("Yes", () => T.Call(f, "labelCopySaki1_DragDrop", null, new DragEventArgs(new DataObject(DataFormats.Text, "abc"), 0, 0, 0, DragDropEffects.All, DragDropEffects.All))));
				// Two files from the same folder go into bak, which does not exist yet. The
				// confirmation text names the count.
				Assert.Contains("2 個のファイルまたは、フォルダが指定されています。", T.Msg("Yes", () => T.Call(f, "labelCopySaki1_DragDrop", null, T.Drop(T.Host + "src/x.txt", T.Host + "src/y.txt"))).Single());
				Assert.Equal("●●●\u30002/2 個のファイルのコピーに成功しました。 ●●●", T.Text(f, "labelMessDisp"));
				Assert.Equal("y", File.ReadAllText(T.Host + "bak/y.txt"));

				// Dropping a folder copies its tree under bak/Work.
				T.Msg("Yes", () => T.Call(f, "labelCopySaki1_DragDrop", null, T.Drop(T.Host + "src/Work")));
				Assert.Equal("●●●\u30002/2 個のファイルのコピーに成功しました。 ●●●", T.Text(f, "labelMessDisp"));
				Assert.Equal("b", File.ReadAllText(T.Host + "bak/Work/sub/b.txt"));
			} finally {
				f.Close();
			}
		}

		///	<summary>
		///	ダブルクリック：EXPLORER.EXE でフォルダを開く。空白、無いフォルダはメッセージ。
		///	</summary>
		[Fact]
		public void DoubleClick_OpensFolderInExplorer()
		{
			Copy01 f = sub_Open("Copy15_MFolder=" + T.Work + @"src\", "Copy35_MFolder=" + T.Work + @"nosuch\");
			T.Put("src/a.txt", "a");
			try {
				T.Click(f, "labelCopyMoto1_DoubleClick");
				// Row 1 has to start EXPLORER.EXE with "/e, " followed by the source folder. Row 2
				// has no folder, and row 3 names one that does not exist.
				Assert.Equal(new[] { "/e, " + T.Work + @"src\" }, T.Ran("EXPLORER.EXE"));
				Assert.Equal(new[] { "フォルダが指定されていません。" }, T.Msg("OK", () => T.Click(f, "labelCopyMoto2_DoubleClick")));
				Assert.Equal(new[] { "指定されたフォルダが見つかりません。" }, T.Msg("OK", () => T.Click(f, "labelCopyMoto3_DoubleClick")));
			} finally {
				f.Close();
			}
		}

		///	<summary>
		///	C：ドライブの空き領域。文字でないドライブは、見つからない。
		///	</summary>
		[Fact]
		public void DriveCheck_ShowsFreeSpace()
		{
			Copy01 f = sub_Open();
			try {
				T.Click(f, "buttonDriveAkiCheck_Click");
				// The free space is shown in units of 1,000,000 bytes. The range of plus or minus
				// 100 allows for disk use changing between the two readings. "C" is compared with
				// "/", where the C drive maps on this host.
				System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(T.Text(f, "labelMessDisp"), "^Cドライブには、(\\d+) Ｍバイトの空き領域があります。$");
				Assert.True(m.Success, T.Text(f, "labelMessDisp"));
				Assert.InRange(long.Parse(m.Groups[1].Value), new DriveInfo("/").AvailableFreeSpace / 1000000 - 100, new DriveInfo("/").AvailableFreeSpace / 1000000 + 100);

				// After CheckDrive is set to 1 and the settings are read again, the drive is
				// reported as not found.
				T.Afi("MainInfo.Afi", "CheckDrive=1");
				T.Call(f, "sub_AfiRead");
				T.Click(f, "buttonDriveAkiCheck_Click");
				Assert.Equal("1ドライブが見つかりません。", T.Text(f, "labelMessDisp"));
			} finally {
				f.Close();
			}
		}

		///	<summary>
		///	Page 2、3：行は 6..10、11..15 を表示し、３ページ２行目のコピーは CopyC4_Date に記録する。
		///	</summary>
		[Fact]
		public void Pages_ShowSlotsAndStoreTheirDates()
		{
			// Slot 6 is row 1 of page 2 and uses Copy63..Copy65. Slot 12 is row 2 of page 3 and
			// uses CopyC4..CopyC6.
			Copy01 f = sub_Open("KakuninMess=Off", "Copy63_Title=六", "Copy64_Date=2020/01/06", "Copy65_MFolder=" + T.Work + @"six\", "CopyC5_MFolder=" + T.Work + @"src\", "CopyC6_SFolder=" + T.Work + @"bak\");
			T.Put("src/a.txt", "a");
			try {
				T.Click(f, "labelPage2_Click");
				Assert.Equal("06.【", T.Text(f, "labelNo1"));
				Assert.Equal("六", T.Text(f, "labelCopyTitle1"));
				Assert.Equal("2020/01/06", T.Text(f, "labelDate1"));
				Assert.Equal(T.Work + @"six\", T.Text(f, "labelCopyMoto1"));

				T.Click(f, "labelPage3_Click");
				Assert.Equal("12.【", T.Text(f, "labelNo2"));
				T.Click(f, "buttonCopy2_Click");
				// FolderAdd is ON by default, so the source folder name src is added under bak.
				Assert.True(File.Exists(T.Host + "bak/src/a.txt"));
				Assert.Equal(gToday, T.AfiRead("MainInfo.Afi", "CopyC4_Date"));
				// The date goes to the slot's key, CopyC4, not to Copy24, the key of row 2 on page
				// 1.
				Assert.Null(T.AfiRead("MainInfo.Afi", "Copy24_Date"));
			} finally {
				f.Close();
			}
		}

		///	<summary>
		///	[AutoCopy]：ページの行を順に実行して結果を表示する。失敗した行の後は実行しない。
		///	</summary>
		[Fact]
		public void AutoCopy_RunsRowsAndStopsAtFailure()
		{
			Copy01 f = sub_Open("AutoCopy=On", "KakuninMess=Off", "FolderAdd=Off", "Copy15_MFolder=" + T.Work + @"a\", "Copy16_SFolder=" + T.Work + @"bak1\", "Copy25_MFolder=" + T.Work + @"b\", "Copy26_SFolder=" + T.Work + @"bak2\");
			T.Put("a/1.txt", "1");
			T.Put("b/1.txt", "1");
			T.Put("b/2.txt", "2");
			try {
				Assert.True(T.Get<Label>(f, "labelAutoCopy").Visible);
				T.Msg("Yes", () => T.Click(f, "labelAutoCopy_Click"));
				// Each entry gives the row number and its file count: row 1 copied one file and
				// row 2 copied two.
				Assert.Equal("■■\u3000[AutoCopy] の結果\u3000■■\r\n\r\n[01]=1\u3000[02]=2\u3000", T.Text(f, "labelMessDisp"));

				// Removing row 1's source makes row 1 fail. Row 2 must then not run, which the
				// still-missing bak2 shows.
				Directory.Delete(T.Host + "a", true);
				Directory.Delete(T.Host + "bak2", true);
				Assert.Contains("コピー元が存在しません。", T.Msg("Yes", () => T.Click(f, "labelAutoCopy_Click")));
				Assert.Equal("■■\u3000 [AutoCopy] は、失敗しました。\u3000■■", T.Text(f, "labelMessDisp"));
				Assert.False(Directory.Exists(T.Host + "bak2"));
			} finally {
				f.Close();
			}
		}

		///	<summary>
		///	xdotool の出力
		///	</summary>
		private static string sub_Xdo(string args)
		{
			// Standard output is read to the end before WaitForExit, so a full output pipe cannot
			// block the wait.
			System.Diagnostics.Process x = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("xdotool", args) { UseShellExecute = false, RedirectStandardOutput = true });
			string s1 = x.StandardOutput.ReadToEnd().Trim();
			x.WaitForExit();
			return s1;
		}

		///	<summary>
		///	名前（正規表現）が合うウィンドウを待つ。
		///	</summary>
		private static string sub_XdoFind(string name)
		{
			string sWin = "";
			// The search is polled every 200 ms up to 100 times, about 20 seconds, and the test
			// fails if no window matched.
			for (int i1 = 0; i1 < 100 && sWin == ""; i1++) {
				System.Threading.Thread.Sleep(200);
				sWin = sub_Xdo("search --name \"" + name + "\"");
			}
			Assert.True(sWin != "", name);
			return sWin;
		}

		///	<summary>
		///	cmd=F001/Work、cmd=F001：F001Info.Afi を使い、メッセージは「'&lt;F001&gt; Work'」で始まる。
		///	設定画面の名前も「'&lt;F001&gt; Work' 情報ﾌｧｲﾙを使用」（cmd=F001 は「'&lt;F001&gt; F001' …」）で終わる。（メッセージの後は全角の空白）
		///	</summary>
		[Fact]
		public void CommandLine_PicksInfoFile()
		{
			T.Clean();
			foreach (string[] sa in new[] { new[] { "cmd=F001", "'<F001> F001'" }, new[] { "cmd=F001/Work", "'<F001> Work'" } }) {
				// The info file is deleted before each run, so each start has to write FormColor=1
				// again.
				string sF = Path.Combine(T.Arc, "F917", "Info", "F001Info.Afi");
				if (File.Exists(sF)) {
					File.Delete(sF);
				}
				// The built F917.exe is started under mono with one command-line argument.
				System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "F917.exe") + "\" " + sa[0]) { UseShellExecute = false };
				//スタートと同じフォント。無いと部品が広がり、「?」が切り取られる。
				psi.EnvironmentVariables["FONTCONFIG_FILE"] = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "fonts.conf");
				System.Diagnostics.Process p = System.Diagnostics.Process.Start(psi);
				try {
					sub_XdoFind("^" + sa[1]);
					Assert.Equal("1", T.AfiRead("F001Info.Afi", "FormColor"));
					//このテストのプロセスの古い「?」も残るので、最後（新しいプロセス）のもの。
					sub_Xdo("mousemove --window " + sub_XdoFind("^\\?$").Split('\n').Last() + " 5 5 click 1");
					// The settings window title is the message title followed by a space and more
					// text.
					sub_XdoFind(sa[1] + " ");
				} finally {
					p.Kill();
					p.WaitForExit();
				}
			}
			// Both command lines have to share F001Info.Afi; "cmd=F001/Work" must not create a
			// file of its own.
			Assert.Equal(new[] { "F001Info.Afi" }, Directory.GetFiles(Path.Combine(T.Arc, "F917", "Info")).Select(Path.GetFileName));
		}

		///	<summary>
		///	ウィンドウ：閉じると位置を記録し、次は画面内のその位置に開く。最小化、ドラッグ、不透明度。
		///	</summary>
		[Fact]
		public void Window_PositionMinimiseDragOpacity()
		{
			Copy01 f = sub_Open("Opacity=50");
			// Closing records the location in FormLeft and FormTop, and the next open has to
			// restore it.
			f.Location = new System.Drawing.Point(120, 90);
			f.Close();
			Assert.Equal("120", T.AfiRead("MainInfo.Afi", "FormLeft"));
			Assert.Equal("90", T.AfiRead("MainInfo.Afi", "FormTop"));
			f = T.Open<Copy01>();
			try {
				T.Pump();
				Assert.Equal(new System.Drawing.Point(120, 90), f.Location);

				// Dragging from (10,10) to (30,25) moves the form by (20,15), from (120,90) to
				// (140,105).
				T.Call(f, "labelTitle_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
				T.Call(f, "labelTitle_MouseMove", null, new MouseEventArgs(MouseButtons.Left, 0, 30, 25, 0));
				Assert.Equal(new System.Drawing.Point(140, 105), f.Location);

				// Deactivate starts timer1. After 23 ticks the opacity has to be 0.5 (Opacity=50)
				// and the timer stopped. Activated brings the opacity back to 1.0.
				T.Click(f, "Copy01_Deactivate");
				Assert.True(T.Get<Timer>(f, "timer1").Enabled);
				for (int i1 = 0; i1 < 23; i1++) {
					T.Click(f, "timer1_Tick");
				}
				Assert.Equal(0.5, f.Opacity, 2);
				Assert.False(T.Get<Timer>(f, "timer1").Enabled);
				T.Click(f, "Copy01_Activated");
				Assert.Equal(1.0, f.Opacity, 2);
			} finally {
				f.Close();
			}
			T.Afi("MainInfo.Afi", "FormTop=5000", "FormLeft=-900", "Opacity=100");
			f = T.Open<Copy01>();
			try {
				T.Pump();
				// The expected point is what aForm_LeftCheck and aForm_TopCheck return for a lower
				// bound of -10 and a form 400 pixels high.
				Assert.Equal(new System.Drawing.Point(-10, new zClasSc().GetDisplaySize(2) - 400), f.Location);

				// labelMini and labelMini2 both have to minimise the form.
				T.Click(f, "labelMini_Click");
				T.Pump();
				Assert.Equal(FormWindowState.Minimized, f.WindowState);
				f.WindowState = FormWindowState.Normal;
				T.Pump();
				T.Click(f, "labelMini2_Click");
				T.Pump();
				Assert.Equal(FormWindowState.Minimized, f.WindowState);
			} finally {
				f.Close();
			}
		}

		///	<summary>
		///	?：設定画面を開き、閉じた後は設定を読み直して１ページ目を表示する。
		///	</summary>
		[Fact]
		public void Settings_OpensDialogAndReloads()
		{
			Copy01 f = sub_Open();
			// The settings dialog blocks the click, so the timer works on the open Set01: it
			// checks AutoCopy and presses update.
			Timer tm = new Timer { Interval = 200 };
			tm.Tick += (s, e) => {
				foreach (Set01 d in Application.OpenForms.OfType<Set01>().ToArray()) {
					T.Get<CheckBox>(d, "checkAutoCopy").Checked = true;
					T.Click(d, "buttonKousin_Click");
				}
			};
			try {
				T.Click(f, "labelPage2_Click");
				// On page 2, with AutoCopy off by default, the AutoCopy label is hidden. After the
				// settings are read again it has to show on page 1.
				Assert.False(T.Get<Label>(f, "labelAutoCopy").Visible);
				tm.Start();
				T.Click(f, "buttonSetumei_Click");
				tm.Stop();
				Assert.True(T.Get<Label>(f, "labelAutoCopy").Visible);
				Assert.Equal(1, T.Get<int>(f, "gPageNo"));
				Assert.Equal("01.【", T.Text(f, "labelNo1"));
			} finally {
				tm.Dispose();
				f.Close();
			}
		}

	}

}
