/*
 * Provides shared helpers for the form tests. It puts stub EXPLORER.EXE and xdg-open scripts first
 * on PATH; each stub appends its arguments to a log that Ran reads. It resets the Arc and work
 * folders, seeds and reads info files, and reaches private fields and handlers by reflection.
 * Message boxes are answered by a WinForms timer that ticks while the action runs. Parallel runs
 * are disabled because every test shares these folders, logs, PATH and the clipboard.
 */
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace F917.Tests
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.IO;
	using System.Linq;
	using System.Reflection;
	using System.Windows.Forms;
	using Com1;

	///	<summary>
	///	テストの共通部。フォームの private メンバーは、リフレクションで使う。
	///	</summary>
	public static class T
	{

		///	<summary>
		///	作業フォルダ（Windows の形）。ここでは /tmp/f917/
		///	</summary>
		public const string Work = @"C:\tmp\f917\";

		///	<summary>
		///	作業フォルダ（この OS の形）
		///	</summary>
		public const string Host = "/tmp/f917/";

		///	<summary>
		///	Arc フォルダ（この OS の形）
		///	</summary>
		public static readonly string Arc = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Arc");

		///	<summary>
		///	代役のプログラム（EXPLORER.EXE、xdg-open）が、引数を記録するフォルダ
		///	</summary>
		private static readonly string gBin = Path.Combine(Path.GetTempPath(), "f917-bin");

		/// <summary>
		/// The static constructor runs once, before the first use of T, so the stubs exist before
		/// any form can launch a program.
		/// </summary>
		static T()
		{
			Directory.CreateDirectory(gBin);
			foreach (string s1 in new[] { "EXPLORER.EXE", "xdg-open" }) {
				string sF = Path.Combine(gBin, s1);
				// Each stub appends its arguments, joined by spaces, as one line to "$0.log"
				// beside itself. For xdg-open this is xdg-open.log.
				File.WriteAllText(sF, "#!/bin/sh\nprintf '%s\\n' \"$*\" >> \"$0.log\"\n");
				// The script must be executable before the first launch, so chmod is awaited.
				Process.Start("chmod", "+x " + sF).WaitForExit();
			}
			// Prepending makes the stubs shadow the real programs; ':' is the Unix PATH separator.
			Environment.SetEnvironmentVariable("PATH", gBin + ":" + Environment.GetEnvironmentVariable("PATH"));
		}

		///	<summary>
		///	Arc、作業フォルダ、記録を消して、空の状態にする。
		///	</summary>
		public static zClasSc Clean()
		{
			foreach (string s1 in new[] { Arc, Host }) {
				if (Directory.Exists(s1)) {
					Directory.Delete(s1, true);
				}
			}
			// Removing old logs means Ran only sees launches made by the current test.
			foreach (string s1 in Directory.GetFiles(gBin, "*.log")) {
				File.Delete(s1);
			}
			Directory.CreateDirectory(Host);
			return new zClasSc();
		}

		///	<summary>
		///	情報ﾌｧｲﾙに「キー=値」を書き込む。
		///	</summary>
		public static void Afi(string afi, params string[] kv)
		{
			zClasSc sc = new zClasSc();
			sc.aAfiSet(sc.GetArcFolder_Info("F917"), afi, 15);
			foreach (string s1 in kv) {
				// The pair is split at the first '=', so a value may itself contain '='. A pair
				// without '=' makes Substring throw.
				sc.aAfiWriteM(s1.Substring(0, s1.IndexOf('=')), s1.Substring(s1.IndexOf('=') + 1));
			}
		}

		///	<summary>
		///	情報ﾌｧｲﾙの全行
		///	</summary>
		public static string[] AfiLines(string afi)
		{
			return File.ReadAllLines(Path.Combine(Arc, "F917", "Info", afi));
		}

		///	<summary>
		///	情報ﾌｧｲﾙのキーの値（無い場合は null）
		///	</summary>
		public static string AfiRead(string afi, string key)
		{
			// The prefix includes '=', so key Copy1 does not match a line such as Copy13_Title=.
			return AfiLines(afi).Where(s1 => s1.StartsWith(key + "=")).Select(s1 => s1.Substring(key.Length + 1)).FirstOrDefault();
		}

		///	<summary>
		///	作業フォルダにファイルを作る。
		///	</summary>
		public static void Put(string rel, string text)
		{
			string sF = Path.Combine(Host, rel);
			Directory.CreateDirectory(Path.GetDirectoryName(sF));
			File.WriteAllText(sF, text);
		}

		///	<summary>
		///	Main と同じように、フォームを作って表示する。
		///	</summary>
		public static TForm Open<TForm>() where TForm : Form, new()
		{
			TForm f = new TForm();
			// Show, not ShowDialog, so the test keeps control; DoEvents then processes the
			// messages the form has queued.
			f.Show();
			Application.DoEvents();
			return f;
		}

		///	<summary>
		///	ウィンドウ・マネージャーの返事を待つ間、メッセージを処理する。
		///	</summary>
		public static void Pump()
		{
			// Ten rounds of 50 ms give about half a second of message processing.
			for (int i1 = 0; i1 < 10; i1++) {
				Application.DoEvents();
				System.Threading.Thread.Sleep(50);
			}
		}

		///	<summary>
		///	private メソッドの呼び出し
		///	</summary>
		public static object Call(object o, string name, params object[] args)
		{
			// Only non-public instance methods are found. A missing name gives null and a
			// NullReferenceException, and overloads of one name make GetMethod throw.
			return o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
		}

		///	<summary>
		///	ハンドラーの呼び出し（sender なし、EventArgs.Empty）
		///	</summary>
		public static void Click(object o, string name)
		{
			// The sender is null, so handlers called this way must not use it.
			Call(o, name, null, EventArgs.Empty);
		}

		///	<summary>
		///	private フィールドの値
		///	</summary>
		public static TV Get<TV>(object o, string name)
		{
			return (TV)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
		}

		///	<summary>
		///	private フィールドの値を設定する。
		///	</summary>
		public static void Set(object o, string name, object value)
		{
			o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(o, value);
		}

		///	<summary>
		///	フォームの部品の文字列
		///	</summary>
		public static string Text(object o, string name)
		{
			return Get<Control>(o, name).Text;
		}

		///	<summary>
		///	act の間に開いたメッセージボックスを、button（無い場合は最初のボタン）で閉じる。その文章を返す。
		///	</summary>
		public static List<string> Msg(string button, Action act)
		{
			List<string> lst = new List<string>();
			// This is a WinForms timer, so it ticks on the UI thread inside the message box's own
			// loop while act is blocked.
			Timer tm = new Timer { Interval = 100 };
			tm.Tick += (s, e) => {
				foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) {
					if (f.GetType().Name == "MessageBoxForm" && f.Visible) {
						lst.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
						// false sorts before true, so a button whose text matches comes first;
						// otherwise the first button in Controls order is clicked.
						f.Controls.OfType<Button>().OrderBy(b => b.Text != button).First().PerformClick();
					}
				}
			};
			tm.Start();
			try {
				act();
			} finally {
				// The timer is stopped even when act throws, so it never answers boxes opened by a
				// later test.
				tm.Stop();
				tm.Dispose();
			}
			return lst;
		}

		///	<summary>
		///	代役のプログラムが受け取った引数（待っても無い場合は空）
		///	</summary>
		public static string[] Ran(string exe)
		{
			string sF = Path.Combine(gBin, exe + ".log");
			// Waits up to 50 × 100 ms = 5 s for the log to appear, then 100 ms more so later
			// launches can write their lines.
			for (int i1 = 0; i1 < 50 && !File.Exists(sF); i1++) {
				System.Threading.Thread.Sleep(100);
			}
			System.Threading.Thread.Sleep(100);
			return File.Exists(sF) ? File.ReadAllLines(sF) : new string[0];
		}

		///	<summary>
		///	ドロップのイベント
		///	</summary>
		public static DragEventArgs Drop(params string[] files)
		{
			DataObject d = new DataObject();
			d.SetData(DataFormats.FileDrop, files);
			// The key state and drop position are all zero, and the dropped paths are passed
			// exactly as given.
			return new DragEventArgs(d, 0, 0, 0, DragDropEffects.All, DragDropEffects.All);
		}

	}

}
