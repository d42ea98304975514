/*
 * Tests the settings form by driving its private controls and handlers the way a user would, then
 * checking the screen, message boxes, launched programs, the clipboard and the MainInfo.Afi lines
 * that the form writes. Each test starts with sub_Open, which wipes the shared folders, seeds the
 * info file and only then shows the form. Handlers are called by name through T with a null
 * sender. Every form is closed in finally, so a failed assert leaves no window behind for the next
 * test, and the tests run one at a time.
 */
namespace F917.Tests
{
	using System;
	using System.IO;
	using System.Linq;
	using System.Windows.Forms;
	using HelpForm2;
	using Xunit;

	///	<summary>
	///	設定画面（Set01）とヘルプ画面（X_Help2）の仕事
	///	</summary>
	public class Set01Tests
	{

		///	<summary>
		///	空の Arc に設定を書いて、設定画面を開く。
		///	</summary>
		private static Set01 sub_Open(params string[] kv)
		{
			// Clean comes first because it deletes the Arc folder; the seed is written next and
			// the form opened last, so the form finds the seeded values when it is created and
			// shown.
			T.Clean();
			T.Afi("MainInfo.Afi", kv);
			return T.Open<Set01>();
		}

		///	<summary>
		///	開く：記録された設定を表示する。同期コピーは隠したまま。
		///	</summary>
		[Fact]
		public void Open_ShowsStoredSettings()
		{
			// FolderAdd is not seeded, yet checkFolderAdd is expected checked, so a missing key
			// shows as on. Entry keys are Copy, then the entry number as one hex digit, then a
			// field digit: Copy13 is entry 1's title and CopyC3 is entry 12's title.
			Set01 f = sub_Open("FormColor=3", "CheckDrive=D", "KousokuCopy=Off", "LogFile=On", "AutoCopy=On", "Opacity=70", "Copy13_Title=一", "CopyC1_UseFL=Off", "CopyC3_Title=十二", "CopyC6_SFolder=" + T.Work + @"bak\");
			try {
				Assert.Equal("設定・操作説明", f.Text);
				Assert.True(T.Get<RadioButton>(f, "radioFcolor3").Checked);
				Assert.Equal("D", T.Text(f, "textCheckDrive"));
				Assert.False(T.Get<CheckBox>(f, "checkKousokuCopy").Checked);
				Assert.True(T.Get<CheckBox>(f, "checkFolderAdd").Checked);
				Assert.True(T.Get<CheckBox>(f, "checkLogFile").Checked);
				Assert.True(T.Get<CheckBox>(f, "checkAutoCopy").Checked);
				Assert.False(T.Get<CheckBox>(f, "checkDoukiCopy").Visible);
				Assert.Equal("70", T.Text(f, "textTouka"));
				Assert.Equal("一", T.Text(f, "textCopyTitle1"));

				// Pages hold five entries each, so row 2 of page 3 is entry 12, whose key prefix
				// is CopyC.
				T.Click(f, "labelPage3_Click");
				Assert.Equal("12.", T.Text(f, "labelNo2"));
				Assert.Equal("十二", T.Text(f, "textCopyTitle2"));
				Assert.False(T.Get<CheckBox>(f, "checkUseFL2").Checked);
				Assert.Equal(T.Work + @"bak\", T.Text(f, "textCopySaki2"));
			} finally {
				f.Close();
			}
		}

		///	<summary>
		///	更新：すべてを記録してキーの順に並べ、閉じる。ページを替えた編集も残る。閉じるは何も記録しない。
		///	</summary>
		[Fact]
		public void Update_StoresEverythingSorted_CloseStoresNothing()
		{
			// Entry 1 gets a new source folder and flag below, and its seeded date is expected to
			// be emptied by the update. Entry 6 only gets a new title, and its date is kept.
			Set01 f = sub_Open("Copy14_Date=2020/01/01", "Copy64_Date=2020/01/06");
			T.Get<RadioButton>(f, "radioFcolor5").Checked = true;
			T.Get<TextBox>(f, "textCheckDrive").Text = "E";
			T.Get<CheckBox>(f, "checkKousokuCopy").Checked = false;
			T.Get<CheckBox>(f, "checkKousinHikaku").Checked = true;
			T.Get<CheckBox>(f, "checkKakuninMess").Checked = false;
			T.Get<CheckBox>(f, "checkAutoCopy").Checked = true;
			T.Get<TextBox>(f, "textTouka").Text = "10";
			T.Get<TextBox>(f, "textCopyTitle1").Text = "一";
			T.Get<TextBox>(f, "textCopyMoto1").Text = T.Work + @"src\";
			T.Get<CheckBox>(f, "checkCopyBtFL1").Checked = false;
			// The title typed on page 2 must survive a switch to page 3 and back, so a page change
			// keeps row edits before it reloads the rows.
			T.Click(f, "labelPage2_Click");
			T.Get<TextBox>(f, "textCopyTitle1").Text = "六";
			T.Click(f, "labelPage3_Click");
			T.Click(f, "labelPage2_Click");
			Assert.Equal("六", T.Text(f, "textCopyTitle1"));
			T.Click(f, "buttonKousin_Click");
			Assert.True(f.IsDisposed);

			string[] sa = T.AfiLines("MainInfo.Afi");
			// The key of each line is the text before its first '='. Ordinal order puts Copy6…
			// before CopyC… because '6' has a lower code than 'C'. A line without '=' makes
			// Substring throw.
			Assert.Equal(sa.OrderBy(s1 => s1.Substring(0, s1.IndexOf('=')), StringComparer.Ordinal), sa);
			// Untouched keys come back with their values (FolderAdd=On, LogFile=Off). The typed 10
			// is stored as Opacity=100. Entry 15's key CopyF6 is written even though it is empty.
			foreach (string s1 in new[] { "FormColor=5", "CheckDrive=E", "KousokuCopy=Off", "FolderAdd=On", "KousinHikaku=On", "KakuninMess=Off", "LogFile=Off", "AutoCopy=On", "Opacity=100",
				"Copy11_UseFL=On", "Copy12_BtUseFL=Off", "Copy13_Title=一", "Copy14_Date=", "Copy15_MFolder=" + T.Work + @"src\", "Copy63_Title=六", "Copy64_Date=2020/01/06", "CopyF6_SFolder=" }) {
				Assert.Contains(s1, sa);
			}

			// The reopened form reads the file just written, so after this edit Tojiru must leave
			// the lines exactly as they were.
			f = T.Open<Set01>();
			T.Get<TextBox>(f, "textCopyTitle1").Text = "別";
			T.Click(f, "buttonTojiru_Click");
			Assert.Equal(sa, T.AfiLines("MainInfo.Afi"));
		}

		///	<summary>
		///	コピー名：入力は 40 バイト（全角は２）に切り、改行と Enter は受け付けない。
		///	</summary>
		[Fact]
		public void Title_CutTo40Bytes_EnterSwallowed()
		{
			Set01 f = sub_Open();
			try {
				TextBox tb = T.Get<TextBox>(f, "textCopyTitle1");
				tb.Text = "a\r\n" + new string('あ', 25);
				// Modified is set as typing would leave it, so the handler treats the change as
				// user input.
				tb.Modified = true;
				T.Click(f, "textCopyTitle1_TextChanged");
				// The line break is removed, leaving 1 + 25×2 = 51 bytes. A twentieth あ would make
				// 41 bytes, so the text is cut to "a" plus 19 あ (39 bytes).
				Assert.Equal("a" + new string('あ', 19), tb.Text);

				// Enter must be marked Handled so the box never receives it, while an ordinary
				// letter passes through.
				KeyPressEventArgs e = new KeyPressEventArgs('\r');
				T.Call(f, "textCopyTitle1_KeyPress", null, e);
				Assert.True(e.Handled);
				e = new KeyPressEventArgs('a');
				T.Call(f, "textCopyTitle1_KeyPress", null, e);
				Assert.False(e.Handled);
			} finally {
				f.Close();
			}
		}

		///	<summary>
		///	透過率：離れる時、20..100 の数（全角、空白付きも）は半角に書き直す。それ以外はそのまま。
		///	</summary>
		[Fact]
		public void Opacity_NormalisedOnLeave()
		{
			Set01 f = sub_Open();
			try {
				TextBox tb = T.Get<TextBox>(f, "textTouka");
				// Pairs of input and expected text: full-width ５０ becomes 50 and padded " 50 "
				// becomes 50, but abc is not a number and 10 is below 20, so both stay as typed.
				foreach (string[] sa in new[] { new[] { "５０", "50" }, new[] { " 50 ", "50" }, new[] { "abc", "abc" }, new[] { "10", "10" } }) {
					tb.Text = sa[0];
					T.Click(f, "textTouka_Leave");
					Assert.Equal(sa[1], tb.Text);
				}
			} finally {
				f.Close();
			}
		}

		///	<summary>
		///	ドロップ：フォルダは最後に￥を付けて入る。ファイルは断る。
		///	</summary>
		[Fact]
		public void Drop_TakesFolderRefusesFile()
		{
			Set01 f = sub_Open();
			// After this call src is a folder and src/a.txt a file, so one drop can be tried with
			// each.
			T.Put("src/a.txt", "a");
			try {
				T.Call(f, "textCopyMoto1_DragDrop", null, T.Drop(T.Host + "src"));
				// The dropped host path has no trailing separator, and the box appends a backslash
				// even though the path uses '/'.
				Assert.Equal(T.Host + @"src\", T.Text(f, "textCopyMoto1"));

				// T.Msg answers the message box with OK and returns its text; the refused file
				// leaves the target box empty.
				Assert.StartsWith("ファイルは、指定できません。", T.Msg("OK", () => T.Call(f, "textCopySaki1_DragDrop", null, T.Drop(T.Host + "src/a.txt"))).Single());
				Assert.Equal("", T.Text(f, "textCopySaki1"));
			} finally {
				f.Close();
			}
		}

		///	<summary>
		///	変更：ページのコピー先のドライブ名を替える。空白と文字でないものはメッセージ。
		///	</summary>
		[Fact]
		public void ChangeDrive_ReplacesLetter()
		{
			Set01 f = sub_Open();
			try {
				// Lowercase e becomes drive E:. The UNC path has no drive letter and stays as it
				// is, and the empty row 3 stays empty.
				T.Get<TextBox>(f, "textCopySaki1").Text = @"D:\bak\";
				T.Get<TextBox>(f, "textCopySaki2").Text = @"\\srv\x\";
				T.Get<TextBox>(f, "textHenkouDrv").Text = "e";
				T.Click(f, "labelHenkouDrv_Click");
				Assert.Equal(@"E:\bak\", T.Text(f, "textCopySaki1"));
				Assert.Equal(@"\\srv\x\", T.Text(f, "textCopySaki2"));
				Assert.Equal("", T.Text(f, "textCopySaki3"));

				// An empty letter and a non-letter 1 each raise exactly one message.
				T.Get<TextBox>(f, "textHenkouDrv").Text = "";
				Assert.Equal(new[] { "変更するコピー先ドライブ名が指定されていません．" }, T.Msg("OK", () => T.Click(f, "labelHenkouDrv_Click")));
				T.Get<TextBox>(f, "textHenkouDrv").Text = "1";
				Assert.Equal(new[] { "変更するコピー先ドライブ名が異常です．" }, T.Msg("OK", () => T.Click(f, "labelHenkouDrv_Click")));
			} finally {
				f.Close();
			}
		}

		///	<summary>
		///	ヘルプ：ヘルプ画面を１つだけ開き、閉じた後は又開く。メイン画面を閉じると印を消す。
		///	</summary>
		[Fact]
		public void Help_OpensOnce_AgainAfterClose()
		{
			Set01 f = sub_Open();
			try {
				// The second click must not open a second help form; Single fails if two exist.
				T.Click(f, "buttonHelp_Click");
				T.Click(f, "buttonHelp_Click");
				X_Help2 h = Application.OpenForms.OfType<X_Help2>().Single();
				Assert.Equal("ヘルプ", h.Text);
				Assert.Equal(new System.Drawing.Point(50, 50), h.Location);
				Assert.True(h.TopMost);
				Assert.StartsWith("ワンクリック･バックアップ - F917\u3000ヘルプ", h.Controls.OfType<TextBox>().Single().Text);
				h.Close();
				T.Click(f, "buttonHelp_Click");
				Assert.Single(Application.OpenForms.OfType<X_Help2>());

				// With the main form closed, the next click opens a new help form while the first
				// is still open, so the count becomes 2.
				Copy01 m = T.Open<Copy01>();
				m.Close();
				T.Click(f, "buttonHelp_Click");
				Assert.Equal(2, Application.OpenForms.OfType<X_Help2>().Count());
			} finally {
				// ToArray copies the list first, because closing a form removes it from OpenForms
				// during the loop.
				foreach (X_Help2 h in Application.OpenForms.OfType<X_Help2>().ToArray()) {
					h.Close();
				}
				f.Close();
			}
		}

		///	<summary>
		///	ウェブのボタン：アドレスを xdg-open で開く。
		///	</summary>
		[Fact]
		public void WebButton_OpensAddress()
		{
			Set01 f = sub_Open();
			try {
				T.Click(f, "buttonLinc_Click");
				// T.Ran reads the log of the xdg-open stub, one line per launch with its
				// arguments.
				Assert.Equal(new[] { "http://www.oneclick-tools.example" }, T.Ran("xdg-open"));
			} finally {
				f.Close();
			}
		}

		///	<summary>
		///	EXE：このアプリケーションのフォルダをクリップボードに置く。
		///	</summary>
		[Fact]
		public void ExeLabel_CopiesProgramFolder()
		{
			Set01 f = sub_Open();
			try {
				T.Click(f, "labelExeFolder_Click");
				// BaseDirectory is turned into Windows form: for /opt/app/bin/ the trailing slash
				// is trimmed, slashes become backslashes and C: is prefixed, giving
				// C:\opt\app\bin.
				Assert.Equal("C:" + AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/').Replace('/', '\\'), Clipboard.GetText());
			} finally {
				f.Close();
			}
		}

		///	<summary>
		///	バージョン：中、左、左、左のクリックで情報フォルダを開く。他の順は開かない。
		///	</summary>
		[Fact]
		public void VersionLabel_SecretClicksOpenInfoFolder()
		{
			Set01 f = sub_Open();
			try {
				// Of these 12 clicks, the first four lefts match nothing, Middle-Left-Left is
				// broken by Right, and only the final Middle-Left-Left-Left completes the
				// sequence, so exactly one launch is expected.
				foreach (MouseButtons b in new[] { MouseButtons.Left, MouseButtons.Left, MouseButtons.Left, MouseButtons.Left, MouseButtons.Middle, MouseButtons.Left, MouseButtons.Left, MouseButtons.Right, MouseButtons.Middle, MouseButtons.Left, MouseButtons.Left, MouseButtons.Left }) {
					T.Call(f, "labelVersion_MouseDown", null, new MouseEventArgs(b, 1, 0, 0, 0));
				}
				Assert.Equal(new[] { Path.Combine(T.Arc, "F917", "Info") + "/" }, T.Ran("xdg-open"));
			} finally {
				f.Close();
			}
		}

	}

}
