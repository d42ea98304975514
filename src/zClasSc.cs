/*
 * Shared helpers for strings, a key=value info file, folders and files, starting processes and
 * open-form markers. Paths are passed in and out in Windows form. FilePathHost converts them only
 * where the file system is touched, and FilePathWin turns host paths such as the user profile back
 * into Windows form. The info file is chosen by aAfiSet and held in two fields, so every aAfi
 * read, write or sort on the same instance uses that file, and each call reads or rewrites it
 * whole. Several file operations catch exceptions and store them in the error fields that
 * GetErrMessage returns.
 */
namespace Com1
{
	using System;
	using System.Diagnostics;
	using System.Globalization;
	using System.IO;
	using System.Text;
	using System.Windows.Forms;

	///	<summary>
	///	共通クラス（文字列、情報ﾌｧｲﾙ、フォルダ、ファイル、画面）
	///	パスは Windows の形で受け渡し、ファイルシステムに触れる所でだけ変換する。
	///	</summary>
	public class zClasSc
	{

		///	<summary>
		///	情報ﾌｧｲﾙのフォルダ
		///	</summary>
		private string gAfiFolder = "";

		///	<summary>
		///	情報ﾌｧｲﾙ名
		///	</summary>
		private string gAfiName = "";

		///	<summary>
		///	最後のエラー番号
		///	</summary>
		private string gErrNo = "";

		///	<summary>
		///	最後のエラー内容
		///	</summary>
		private string gErrMess = "";

		///	<summary>
		///	クリックの履歴
		///	</summary>
		private string gClickRireki = "";

		///	<summary>
		///	Windows 以外のOS
		///	</summary>
		private static bool gNotWindows = Environment.OSVersion.Platform == PlatformID.Unix || Environment.OSVersion.Platform == PlatformID.MacOSX;


		//'========================================
		//'	パスの変換
		//'========================================

		///	<summary>
		///	Windows のパスを、この OS のパスにする。（「C:\tmp\」は「/tmp/」）
		///	</summary>
		internal string FilePathHost(string Path1)
		{

			// On Windows the path is already in host form and is returned as is.
			if ( !gNotWindows ) {
				return Path1;
			}
			// A leading drive letter is dropped, so "C:\tmp\a.txt" becomes "/tmp/a.txt" after the
			// separator swap, and a bare "C:" becomes the root "/". Every drive letter maps to the
			// same root.
			if ( Path1.Length >= 2 && Path1[1] == ':' && char.IsLetter(Path1[0]) ) {
				Path1 = Path1.Substring(2);
				if ( Path1 == "" ) {
					Path1 = "/";
				}
			}
			// Backslashes become slashes, so a share path "\\srv\x" comes out as "//srv/x".
			return Path1.Replace('\\', '/');

		}

		///	<summary>
		///	この OS のパスを、Windows の形にする。（「/root」は「C:\root」）
		///	</summary>
		private string FilePathWin(string Path1)
		{

			if ( !gNotWindows ) {
				return Path1;
			}
			return "C:" + Path1.Replace('/', '\\');

		}

		///	<summary>
		///	エラーを記録する。
		///	</summary>
		private void sub_ErrSet(Exception ex)
		{

			// Only the latest error is kept, and these fields are not reset by later calls that
			// succeed.
			gErrNo = ex.HResult.ToString();
			gErrMess = ex.Message;

		}

		//'========================================
		//'	文字列
		//'========================================

		///	<summary>
		///	左から n 文字
		///	</summary>
		public string aLeftM(string s, int n)
		{

			// Out-of-range counts are clamped instead of throwing: a count of zero or less gives
			// "", and a count beyond the length gives the whole string.
			if ( n <= 0 ) {
				return "";
			}
			if ( n >= s.Length ) {
				return s;
			}
			return s.Substring(0, n);

		}

		///	<summary>
		///	右から n 文字
		///	</summary>
		public string aRightM(string s, int n)
		{

			if ( n <= 0 ) {
				return "";
			}
			if ( n >= s.Length ) {
				return s;
			}
			return s.Substring(s.Length - n);

		}

		///	<summary>
		///	start 文字目から len 文字（１から数える）
		///	</summary>
		public string aMidM(string s, int start, int len)
		{

			// start is 1-based, so aMidM("abcdef", 2, 3) gives "bcd". A len that runs past the end
			// is cut back by aLeftM.
			if ( start < 1 || start > s.Length || len <= 0 ) {
				return "";
			}
			return aLeftM(s.Substring(start - 1), len);

		}

		///	<summary>
		///	文字数
		///	</summary>
		public int aLenM(string s)
		{

			return s.Length;

		}

		///	<summary>
		///	Shift_JIS のバイト数（半角は１、全角は２）
		///	</summary>
		public int aLenB(string s)
		{

			int ii = 0;
			foreach ( char c in s ) {
				// ASCII and half-width katakana (U+FF61 to U+FF9F) count as one byte and every
				// other char as two, so "a" followed by a full-width katakana counts 3.
				if ( c < 0x80 || ( c >= '\uFF61' && c <= '\uFF9F' ) ) {
					ii = ii + 1;
				}else {
					ii = ii + 2;
				}
			}
			return ii;

		}

		///	<summary>
		///	find の位置（１から数える）。無い場合は０。
		///	</summary>
		public int aInstr(string s, string find)
		{

			// IndexOf gives -1 when find is missing, so adding one yields 0 for not found and a
			// 1-based position otherwise. An empty find gives 1.
			return s.IndexOf(find, StringComparison.Ordinal) + 1;

		}

		///	<summary>
		///	前ゼロ付きの数字。（3,2）は「03」
		///	</summary>
		public string aLeftZeroInt(int n, int width)
		{

			return n.ToString().PadLeft(width, '0');

		}

		///	<summary>
		///	del をすべて削除。
		///	</summary>
		public string aMojiDelSitei(string s, string del)
		{

			return s.Replace(del, "");

		}

		///	<summary>
		///	文字列の置き換え。
		///	</summary>
		public string aMojiRetuOkikae(string s, string from, string to)
		{

			return s.Replace(from, to);

		}

		///	<summary>
		///	pos 文字目を rep に置き換える。
		///	</summary>
		public string aMojiOkikaeIchisitei(string s, string rep, int pos)
		{

			// pos is 1-based. For ("abc", "X", 2) the code keeps "a", adds "X" and resumes after
			// position 2, giving "aXc".
			return aLeftM(s, pos - 1) + rep + s.Substring(pos);

		}

		///	<summary>
		///	Zan の先頭から delim までを取り出し、残りを Zan に戻す。
		///	</summary>
		public string aMojiToridasi_ZanReturn(string start, string delim, ref string Zan)
		{

			string s1 = Zan;
			// For Zan "a,b,c" and delim ",", the method returns "a" and leaves "b,c" in Zan.
			int ii = s1.IndexOf(delim, StringComparison.Ordinal);
			// Without delim the whole remainder is returned and Zan is emptied, so a loop of calls
			// ends when Zan is "".
			if ( ii < 0 ) {
				Zan = "";
				return s1;
			}
			Zan = s1.Substring(ii + delim.Length);
			return s1.Substring(0, ii);

		}

		///	<summary>
		///	数値に変換。数値でない場合は０。
		///	</summary>
		public int aCnvToInt32(string s)
		{

			int ii = 0;
			// Whitespace is trimmed first. Text such as "12a", or a number outside the int range,
			// fails TryParse and yields 0.
			if ( int.TryParse(s.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out ii) ) {
				return ii;
			}
			return 0;

		}

		///	<summary>
		///	今日の日付「yyyy/MM/dd」
		///	</summary>
		public string aDate()
		{

			return DateTime.Now.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);

		}

		///	<summary>
		///	今の時刻「HH:mm:ss」
		///	</summary>
		public string aTime()
		{

			return DateTime.Now.ToString("HH:mm:ss", CultureInfo.InvariantCulture);

		}

		///	<summary>
		///	スリープ
		///	</summary>
		public void aSleep(int ms)
		{

			System.Threading.Thread.Sleep(ms);

		}

		///	<summary>
		///	ビープ音
		///	</summary>
		public void aBeep()
		{

			System.Media.SystemSounds.Beep.Play();

		}

		//'========================================
		//'	メッセージ、入力
		//'========================================

		///	<summary>
		///	メッセージ表示
		///	</summary>
		public void aMessage(string text)
		{

			MessageBox.Show(text);

		}

		///	<summary>
		///	メッセージ表示
		///	</summary>
		public void aMessage(string text, string title)
		{

			MessageBox.Show(text, title);

		}

		///	<summary>
		///	はい・いいえの確認。はいの場合は true。
		///	</summary>
		public bool aMessageYesNo(string text, string title)
		{

			return MessageBox.Show(text, title, MessageBoxButtons.YesNo) == DialogResult.Yes;

		}

		///	<summary>
		///	改行を削除し、maxBytes バイト以内に切る。変わった場合は true。
		///	</summary>
		public bool TextMaxByteRetDel(ref string s, int maxBytes)
		{

			// CR and LF are removed before measuring. Then one char at a time is dropped from the
			// end until the aLenB byte count fits; for example, three full-width kana with
			// maxBytes 5 go from 6 bytes to 4.
			string s1 = aMojiDelSitei(aMojiDelSitei(s, "\r"), "\n");
			while ( aLenB(s1) > maxBytes ) {
				s1 = s1.Substring(0, s1.Length - 1);
			}
			// The result is true when s changed, whether line breaks were removed or the text was
			// cut.
			if ( s1 == s ) {
				return false;
			}
			s = s1;
			return true;

		}

		///	<summary>
		///	min から max までの整数の場合は true にし、半角数字にする。
		///	</summary>
		public bool TextSujiHaniCheck(ref string s, int min, int max)
		{

			StringBuilder sb = new StringBuilder();
			// Half-width and full-width spaces are trimmed and full-width digits become ASCII, so
			// " １２" passes for min 1 and max 20 and s becomes "12".
			foreach ( char c in s.Trim(' ', '\u3000') ) {
				if ( c >= '０' && c <= '９' ) {
					sb.Append((char)('0' + (c - '０')));
				}else {
					sb.Append(c);
				}
			}
			string s1 = sb.ToString();
			int ii = 0;
			// With AllowLeadingSign alone, "+5" and "-5" are accepted but inner spaces and group
			// separators are not. A full-width minus is not converted and fails.
			if ( s1 == "" || !int.TryParse(s1, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out ii) ) {
				return false;
			}
			if ( ii < min || ii > max ) {
				return false;
			}
			// s is rewritten only on success, in canonical form, so "007" becomes "7".
			s = ii.ToString();
			return true;

		}

		//'========================================
		//'	情報ﾌｧｲﾙ（１行に「キー=値」）
		//'========================================

		///	<summary>
		///	情報ﾌｧｲﾙを選ぶ。
		///	</summary>
		public void aAfiSet(string folder, string file, int n)
		{

			// Only the folder and name are stored and nothing is read here. The two are later
			// joined without a separator, so the folder needs the trailing backslash that
			// GetArcFolder_Info and GetArcFolder_Temp give.
			gAfiFolder = folder;
			gAfiName = file;

		}

		///	<summary>
		///	情報ﾌｧｲﾙの全行
		///	</summary>
		private System.Collections.Generic.List<string> sub_AfiLines()
		{

			string sF = FilePathHost(gAfiFolder + gAfiName);
			System.Collections.Generic.List<string> lst = new System.Collections.Generic.List<string>();
			// A missing file reads as no lines, so every key falls back to its default.
			if ( File.Exists(sF) ) {
				lst.AddRange(File.ReadAllLines(sF, Encoding.UTF8));
			}
			return lst;

		}

		///	<summary>
		///	情報ﾌｧｲﾙの全行を書き込む。
		///	</summary>
		private void sub_AfiLinesWrite(System.Collections.Generic.List<string> lst)
		{

			// The folder is created first so that the first write into a new Arc tree succeeds.
			// The file is written as UTF-8 without a BOM.
			Directory.CreateDirectory(FilePathHost(gAfiFolder));
			File.WriteAllLines(FilePathHost(gAfiFolder + gAfiName), lst.ToArray(), new UTF8Encoding(false));

		}

		///	<summary>
		///	行のキー（最初の「=」の前）。「=」が無い行は null
		///	</summary>
		private string sub_AfiKey(string s1)
		{

			// Only the first = splits the line, so "Copy13_Title=a=b" has the key "Copy13_Title"
			// and the value "a=b".
			int ii = s1.IndexOf('=');
			if ( ii < 0 ) {
				return null;
			}
			return s1.Substring(0, ii);

		}

		///	<summary>
		///	キーの値を読む。無い場合は def、def が「w」で始まる場合は残りを書き込んで返す。
		///	maxLen が１以上の場合は、その文字数に切る。
		///	</summary>
		public string aAfiReadM(string key, string def, int maxLen)
		{

			string sF = def;
			bool bFL = false;
			// The whole file is read on every call, and the first line with a matching key wins.
			foreach ( string s1 in sub_AfiLines() ) {
				if ( sub_AfiKey(s1) == key ) {
					// The value is everything after the key and its =.
					sF = s1.Substring(key.Length + 1);
					bFL = true;
					break;
				}
			}
			// A default that starts with "w" means write-if-missing: "wOff" returns "Off" and
			// stores it. A default without "w" is returned but not stored.
			if ( !bFL && aLeftM(def, 1) == "w" ) {
				sF = def.Substring(1);
				aAfiWriteM(key, sF);
			}
			// Truncation applies only to the returned text, after any write, so ("KousokuCopy",
			// "wOff", 2) stores "Off" but returns "Of".
			if ( maxLen > 0 ) {
				sF = aLeftM(sF, maxLen);
			}
			return sF;

		}

		///	<summary>
		///	キーの値を読む。
		///	</summary>
		public string aAfiReadM(string key, string def)
		{

			return aAfiReadM(key, def, 0);

		}

		///	<summary>
		///	キーの値を数値で読む。
		///	</summary>
		public int aAfiReadN(string key, string def, int maxLen)
		{

			// Non-numeric values read as 0; for example, a stored "a=b" gives 0.
			return aCnvToInt32(aAfiReadM(key, def, maxLen));

		}

		///	<summary>
		///	キーの値を数値で読む。
		///	</summary>
		public int aAfiReadN(string key, string def)
		{

			return aAfiReadN(key, def, 0);

		}

		///	<summary>
		///	キーの値を書き込む。
		///	</summary>
		public void aAfiWriteM(string key, string value)
		{

			System.Collections.Generic.List<string> lst = sub_AfiLines();
			// Only the first line with the key is replaced. A new key is appended at the end, and
			// the whole file is then rewritten.
			int ii = lst.FindIndex(s1 => sub_AfiKey(s1) == key);
			if ( ii < 0 ) {
				lst.Add(key + "=" + value);
			}else {
				lst[ii] = key + "=" + value;
			}
			sub_AfiLinesWrite(lst);

		}

		///	<summary>
		///	キーの値を数値で書き込む。
		///	</summary>
		public void aAfiWriteN(string key, int value)
		{

			aAfiWriteM(key, value.ToString());

		}

		///	<summary>
		///	情報ﾌｧｲﾙをキーの順に並べ替える。
		///	</summary>
		public void aAfiSort()
		{

			System.Collections.Generic.List<string> lst = sub_AfiLines();
			// Keys are compared in ordinal order. A line without = has a null key, and
			// CompareOrdinal places that before any key.
			lst.Sort((s1, s2) => string.CompareOrdinal(sub_AfiKey(s1), sub_AfiKey(s2)));
			sub_AfiLinesWrite(lst);

		}

		//'========================================
		//'	フォルダ、アプリケーション、画面
		//'========================================

		///	<summary>
		///	アーカイブのフォルダ「(ユーザー)\Arc」
		///	</summary>
		private string sub_ArcFolder()
		{

			return FilePathWin(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile)) + @"\Arc";

		}

		///	<summary>
		///	情報ﾌｧｲﾙのフォルダ
		///	</summary>
		public string GetArcFolder_Info(string code)
		{

			// For code "F917" the result is the Arc folder plus "\F917\Info\", with the trailing
			// backslash that aAfiSet needs.
			return sub_ArcFolder() + @"\" + code + @"\Info\";

		}

		///	<summary>
		///	一時ファイルのフォルダ
		///	</summary>
		public string GetArcFolder_Temp(string code)
		{

			return sub_ArcFolder() + @"\" + code + @"\Temp\";

		}

		///	<summary>
		///	キーのフォルダ
		///	</summary>
		public string GetArcFolderFull_Key(string code, int n)
		{

			return sub_ArcFolder() + @"\" + code + @"\Key\";

		}

		///	<summary>
		///	Cドライブのバックアップ・フォルダ
		///	</summary>
		public string GetArcFolder_Backup_SysC(string code)
		{

			// With an empty code the result ends in "\Arc\Backup\". The join leaves a trailing
			// backslash, and FileFolderEndYenAddDel keeps exactly one.
			return FileFolderEndYenAddDel(sub_ArcFolder() + @"\Backup\" + code, 0);

		}

		///	<summary>
		///	このアプリケーションのフォルダ（最後に￥あり）
		///	</summary>
		public string GetApliExeFolderPath()
		{

			// Any trailing separator of BaseDirectory becomes a backslash in FilePathWin, and
			// FileFolderEndYenAddDel leaves exactly one.
			return FileFolderEndYenAddDel(FilePathWin(AppDomain.CurrentDomain.BaseDirectory), 0);

		}

		///	<summary>
		///	このアプリケーションのフォルダ（最後に￥なし）
		///	</summary>
		public string GetApliExeFolderFname()
		{

			return GetApliExeFolderPath().TrimEnd('\\');

		}

		///	<summary>
		///	コマンドラインで prefix に続く文字列
		///	</summary>
		public string GetExeCommandLine(string prefix)
		{

			string[] sArgs = Environment.GetCommandLineArgs();
			// Index 0 is the program path and is skipped. The first later argument with the prefix
			// wins, so the prefix "cmd=" and the argument "cmd=F001/Work" give "F001/Work".
			for (int i1 = 1; i1 < sArgs.Length; i1 = i1 + 1) {
				if ( sArgs[i1].StartsWith(prefix, StringComparison.Ordinal) ) {
					return sArgs[i1].Substring(prefix.Length);
				}
			}
			return "";

		}

		///	<summary>
		///	画面全体（全モニタ）の大きさ。１：幅、２：高さ
		///	</summary>
		public int GetDisplaySize(int which)
		{

			// Any value of which other than 1 gives the height.
			if ( which == 1 ) {
				return SystemInformation.VirtualScreen.Width;
			}
			return SystemInformation.VirtualScreen.Height;

		}

		///	<summary>
		///	フォームが画面からはみ出さない Top
		///	</summary>
		public int aForm_TopCheck(int screenH, int formH, int top, int minus)
		{

			// The upper bound is applied first and the lower bound last, so when the form is
			// taller than the screen, minus wins. With screenH 1080, formH 400 and minus -10, a
			// top of 5000 becomes 680 and a top of -900 becomes -10.
			if ( top > screenH - formH ) {
				top = screenH - formH;
			}
			if ( top < minus ) {
				top = minus;
			}
			return top;

		}

		///	<summary>
		///	フォームが画面からはみ出さない Left
		///	</summary>
		public int aForm_LeftCheck(int screenW, int formW, int left, int minus)
		{

			// The same clamp serves the horizontal axis, with width in place of height.
			return aForm_TopCheck(screenW, formW, left, minus);

		}

		///	<summary>
		///	フォーム・キャプションの高さ
		///	</summary>
		public int GetFormCaptionHeight()
		{

			return SystemInformation.CaptionHeight;

		}

		///	<summary>
		///	ドライブの空き領域（バイト）。無い場合は０。
		///	</summary>
		public long GetDriveAkiSpace(string drive)
		{

			// Only a single letter from A to Z, in either case, is accepted. Input such as "1" or
			// "CD" gives 0 without touching the disk.
			if ( drive.Length != 1 || aInstr("ABCDEFGHIJKLMNOPQRSTUVWXYZ", drive.ToUpper()) == 0 ) {
				return 0;
			}
			try {
				// On a Unix host "C:\" maps to "/", so every letter reports the root file system.
				DriveInfo di = new DriveInfo(FilePathHost(drive + @":\"));
				if ( di.IsReady ) {
					// A drive that is not ready gives 0. An exception also gives 0 and is
					// recorded.
					return di.AvailableFreeSpace;
				}
			}catch (Exception ex) {
				sub_ErrSet(ex);
			}
			return 0;

		}

		//'========================================
		//'	ファイル、フォルダ
		//'========================================

		///	<summary>
		///	フォルダがある場合は true
		///	</summary>
		public bool FileFolderAriCheck(string path)
		{

			return Directory.Exists(FilePathHost(path));

		}

		///	<summary>
		///	「\\サーバー\共有」がある場合は true
		///	</summary>
		public bool FileNetNameAriCheck(string path)
		{

			// Splitting "\\srv\share\dir" on backslashes gives "", "", "srv", "share", "dir", so
			// at least four parts are needed to reach the server and share names.
			string[] sp = path.Split('\\');
			if ( sp.Length < 4 ) {
				return false;
			}
			return FileFolderAriCheck(@"\\" + sp[2] + @"\" + sp[3]);

		}

		///	<summary>
		///	最後に￥を１つ付ける。（mode 0,1 とも付ける）空白は空白のまま。
		///	</summary>
		public string FileFolderEndYenAddDel(string path, int mode)
		{

			// An empty path stays empty. Otherwise all trailing backslashes collapse to one, so
			// "C:\a\\" becomes "C:\a\".
			if ( path == "" ) {
				return "";
			}
			return path.TrimEnd('\\') + @"\";

		}

		///	<summary>
		///	最後のフォルダ名。「C:\Data\Work\」は「Work」
		///	</summary>
		public string FileFolderSaisyuFolderNoBunri(string path)
		{

			// Both separators count. With none, LastIndexOfAny gives -1 and the whole trimmed text
			// is returned.
			string s1 = path.TrimEnd('\\', '/');
			return s1.Substring(s1.LastIndexOfAny(new char[] {'\\', '/'}) + 1);

		}

		///	<summary>
		///	ファイルのフォルダ部分（最後に￥なし）。「C:\data\a.txt」は「C:\data」
		///	</summary>
		public string FileFolderNameNoBunri(string path)
		{

			// With no separator there is no folder part, and "" is returned.
			int ii = path.LastIndexOfAny(new char[] {'\\', '/'});
			if ( ii < 0 ) {
				return "";
			}
			return path.Substring(0, ii);

		}

		///	<summary>
		///	フォルダ内のファイル、フォルダ（最後に￥）のリスト。「a.txt?sub\?」
		///	</summary>
		public bool FileFolderSiteiFileList(string folder, ref string list, ref int count)
		{

			try {
				DirectoryInfo di = new DirectoryInfo(FilePathHost(folder));
				StringBuilder sb = new StringBuilder();
				int ii = 0;
				// Files come first, then folders with a trailing backslash, each ended by "?". A
				// folder holding a.txt and sub gives "a.txt?sub\?" and a count of 2. Order within
				// each group is the order GetFiles and GetDirectories return.
				foreach ( FileInfo fi in di.GetFiles() ) {
					sb.Append(fi.Name + "?");
					ii = ii + 1;
				}
				foreach ( DirectoryInfo di2 in di.GetDirectories() ) {
					sb.Append(di2.Name + @"\?");
					ii = ii + 1;
				}
				list = sb.ToString();
				count = ii;
				return true;
			}catch (Exception ex) {
				sub_ErrSet(ex);
				return false;
			}

		}

		///	<summary>
		///	フォルダの作成（親フォルダも）
		///	</summary>
		public bool FileFolderMake(string folder)
		{

			try {
				Directory.CreateDirectory(FilePathHost(folder));
			}catch (Exception ex) {
				sub_ErrSet(ex);
			}
			// The result comes from a check made afterwards, so a folder that already existed also
			// gives true, and a creation error still gives false.
			return FileFolderAriCheck(folder);

		}

		///	<summary>
		///	ファイルのコピー（上書き、更新日時はそのまま）。コピー先のフォルダが無い場合は作る。
		///	</summary>
		public bool FileCopy(string from, string to)
		{

			try {
				string sM = FilePathHost(from);
				string sS = FilePathHost(to);
				// The destination folder is created before copying so that a new tree can be
				// filled. The source's last write time is then set on the copy, so later date
				// comparisons see the two files as equal.
				Directory.CreateDirectory(Path.GetDirectoryName(sS));
				File.Copy(sM, sS, true);
				File.SetLastWriteTime(sS, File.GetLastWriteTime(sM));
				return true;
			}catch (Exception ex) {
				sub_ErrSet(ex);
				return false;
			}

		}

		///	<summary>
		///	ファイルの更新日時「yyyy/MM/dd HH:mm:ss」（mode 2）。無い場合は空白。
		///	</summary>
		public string FileDateGet(int mode, string path)
		{

			string sF = FilePathHost(path);
			if ( !File.Exists(sF) ) {
				return "";
			}
			// The time is local, and the result has the same fixed format as aDate plus aTime.
			return File.GetLastWriteTime(sF).ToString("yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture);

		}

		///	<summary>
		///	読み込み専用のファイルの場合は true
		///	</summary>
		public bool FileReadOnlyCheck(string path)
		{

			string sF = FilePathHost(path);
			return File.Exists(sF) && (File.GetAttributes(sF) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly;

		}

		///	<summary>
		///	読み込み専用の設定。０：解除、１：設定
		///	</summary>
		public void FileReadOnlySet(string path, int flag)
		{

			string sF = FilePathHost(path);
			if ( !File.Exists(sF) ) {
				return;
			}
			FileAttributes fa = File.GetAttributes(sF);
			// flag 1 sets the read-only attribute; any other value clears it. Other attributes are
			// kept.
			if ( flag == 1 ) {
				File.SetAttributes(sF, fa | FileAttributes.ReadOnly);
			}else {
				File.SetAttributes(sF, fa & ~FileAttributes.ReadOnly);
			}

		}

		///	<summary>
		///	ファイルの削除
		///	</summary>
		public void FileDelete(string path)
		{

			try {
				File.Delete(FilePathHost(path));
			}catch (Exception ex) {
				sub_ErrSet(ex);
			}

		}

		///	<summary>
		///	フォルダを中身ごと削除
		///	</summary>
		public void FileFolderGotoDel(string folder)
		{

			try {
				// The folder is deleted recursively. Errors, such as a missing folder, are
				// recorded instead of thrown.
				Directory.Delete(FilePathHost(folder), true);
			}catch (Exception ex) {
				sub_ErrSet(ex);
			}

		}

		///	<summary>
		///	最後のエラーの番号と内容
		///	</summary>
		public void GetErrMessage(ref string no, ref string mess)
		{

			no = gErrNo;
			mess = gErrMess;

		}

		//'========================================
		//'	プログラム、ウィンドウ
		//'========================================

		///	<summary>
		///	URL、フォルダ、ファイルを開く。
		///	</summary>
		public void aStartExeName(string target)
		{

			if ( gNotWindows ) {
				// On other hosts the target goes to xdg-open as a host path. On Windows,
				// Process.Start opens the target directly.
				aStartExeNameInfo("xdg-open", FilePathHost(target));
			}else {
				Process.Start(target);
			}

		}

		///	<summary>
		///	プログラムを起動する。Windows 以外では、args を１つの引数として渡す。
		///	</summary>
		public void aStartExeNameInfo(string exe, string args)
		{

			if ( gNotWindows ) {
				// The whole argument is wrapped in single quotes, and each embedded quote becomes
				// '\'', so "a'b" becomes 'a'\''b'.
				args = "'" + args.Replace("'", @"'\''") + "'";
			}
			ProcessStartInfo psi = new ProcessStartInfo(exe, args);
			psi.UseShellExecute = false;
			Process.Start(psi);

		}

		///	<summary>
		///	開いている印のファイル
		///	</summary>
		private string sub_FormOpenFname(string code, string title)
		{

			// The marker name joins the Temp folder of code with the form title, so each title of
			// each application has its own marker.
			return GetArcFolder_Temp(code) + title + ".FormOpen";

		}

		///	<summary>
		///	既に開いている場合は false。開いていない場合は印を付けて true。
		///	</summary>
		public bool FormOpenZumiCheck_Open(string code, string title, int n)
		{

			string sF = FilePathHost(sub_FormOpenFname(code, title));
			// An existing marker means the form counts as open, and nothing is written.
			if ( File.Exists(sF) ) {
				return false;
			}
			// The Temp folder is created first so that the empty marker can be written into it.
			FileFolderMake(GetArcFolder_Temp(code));
			File.WriteAllText(sF, "");
			return true;

		}

		///	<summary>
		///	開いている印を消す。（フォームを閉じた時）
		///	</summary>
		public void FormOpenZumiCheck_Close(string code, string title)
		{

			FileDelete(sub_FormOpenFname(code, title));

		}

		///	<summary>
		///	開いている印をすべて消す。
		///	</summary>
		public void FormOpenZumiCheck_Fdel(string code)
		{

			string sF = FilePathHost(GetArcFolder_Temp(code));
			if ( !Directory.Exists(sF) ) {
				return;
			}
			// Only files ending in .FormOpen are removed; other files in Temp stay.
			foreach ( string s1 in Directory.GetFiles(sF, "*.FormOpen") ) {
				File.Delete(s1);
			}

		}

		///	<summary>
		///	押したボタンの履歴が code になった場合は true。（左 1、右 2、中 4）
		///	</summary>
		public bool sAngou_ClickOpen(string button, string code)
		{

			switch ( button ) {
				case "Left":
					gClickRireki = gClickRireki + "1";
					break;
				case "Right":
					gClickRireki = gClickRireki + "2";
					break;
				case "Middle":
					gClickRireki = gClickRireki + "4";
					break;
				default:
					gClickRireki = gClickRireki + "0";
					break;
			}
			// Only the last code.Length clicks are kept, so with code "112" the clicks Left, Left,
			// Right match. A match empties the history, so the next match needs a full new
			// sequence.
			gClickRireki = aRightM(gClickRireki, code.Length);
			if ( gClickRireki == code ) {
				gClickRireki = "";
				return true;
			}
			return false;

		}

	}

}
