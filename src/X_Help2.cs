/*
 * Shows a read-only text file in a window. The window's title, position, top-most and taskbar
 * flags and the file's location are read from HelpForm.tmp in the F000 Temp folder of the Arc
 * tree. Load reads these settings and then the file. Closed removes the open marker named by the
 * application code and title read in Load.
 */
namespace HelpForm2
{
	using System;
	using System.IO;
	using System.Windows.Forms;
	using Com1;

	///	<summary>
	///	ヘルプ画面。Set01 が書いた HelpForm.tmp の設定でテキストを表示する。
	///	</summary>
	public class X_Help2 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox textHelp;

		///	<summary>
		///	共通クラス
		///	</summary>
		private zClasSc sc = new zClasSc();

		///	<summary>
		///	アプリケーションのコードネーム
		///	</summary>
		private string gApliCodeName = "";

		///	<summary>
		///	フォーム名
		///	</summary>
		private string gFormTitle = "";

		///	<summary>
		///	コンストラクタ
		///	</summary>
		public X_Help2()
		{

			InitializeComponent();

		}

		///	<summary>
		///	画面の部品
		///	</summary>
		private void InitializeComponent()
		{
			this.textHelp = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// textHelp
			// 
			this.textHelp.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textHelp.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.textHelp.Multiline = true;
			this.textHelp.Name = "textHelp";
			this.textHelp.ReadOnly = true;
			this.textHelp.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textHelp.WordWrap = false;
			// 
			// X_Help2
			// 
			this.ClientSize = new System.Drawing.Size(560, 420);
			this.Controls.Add(this.textHelp);
			this.Name = "X_Help2";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Load += new System.EventHandler(this.X_Help2_Load);
			this.Closed += new System.EventHandler(this.X_Help2_Closed);
			this.ResumeLayout(false);

		}

		///	<summary>
		///	ロード時
		///	</summary>
		///	<param name="sender"></param>
		///	<param name="e"></param>
		private void X_Help2_Load(object sender, System.EventArgs e)
		{

			sc.aAfiSet(sc.GetArcFolder_Temp("F000"), "HelpForm.tmp", 15);
			gFormTitle = sc.aAfiReadM("FormTitle", "", 0);
			gApliCodeName = sc.aAfiReadM("ApliCodeName", "", 0);
			this.Text = gFormTitle;
			this.Left = sc.aAfiReadN("FormLeft", "0", 0);
			this.Top = sc.aAfiReadN("FormTop", "0", 0);
			// Only the value "1" turns these flags on; anything else, including a missing key,
			// leaves them off.
			this.TopMost = ( sc.aAfiReadM("TopMost", "0", 0) == "1" );
			this.ShowInTaskbar = ( sc.aAfiReadM("ShowInTask", "0", 0) == "1" );

			//表示するファイル。フォルダ名が空白の場合は、このアプリケーションのフォルダ。
			string sFolder = sc.FileFolderEndYenAddDel(sc.aAfiReadM("FolderName", "", 0), 0);
			if ( sFolder == "" ) {
				sFolder = sc.GetApliExeFolderPath();
			}
			// CRLF first becomes LF, then every LF becomes CRLF, so files with LF-only or CRLF
			// line ends both show their line breaks in the TextBox.
			this.textHelp.Text = File.ReadAllText(sc.FilePathHost(sFolder + sc.aAfiReadM("FileName", "", 0))).Replace("\r\n", "\n").Replace("\n", "\r\n");
			this.textHelp.SelectionStart = 0;

		}

		///	<summary>
		///	フォーム・クローズ時。開いている印を消す。
		///	</summary>
		///	<param name="sender"></param>
		///	<param name="e"></param>
		private void X_Help2_Closed(object sender, System.EventArgs e)
		{

			sc.FormOpenZumiCheck_Close(gApliCodeName, gFormTitle);

		}

	}

}
