/*
 * Runs a single-instance Windows Forms window that copies up to fifteen configured source folders
 * to their destinations, five rows per page across three pages, with one Copy button per row and
 * drag-and-drop onto a destination row. Paths, titles, options and last-copy dates live in an info
 * file reached through the helper sc. sub_AfiRead loads them into the 1-based gCopy* arrays, and
 * sub_DataSetDisp maps the current page onto the five row panels and onto the gCopyNFolder* fields
 * that the click and drop handlers read. A copy passes through sub_Copy1 or sub_Copy2 into the
 * recursive sub_Copy3, which walks a ?-separated list of relative names, copying files and
 * descending into folders; when sync is on, sub_DoukiCopyDel first prunes destination entries that
 * have no source. These calls share gStopFL, which the stop button sets and the copy loop polls
 * after Application.DoEvents, and the counters gCopyGoukei and gCopyGoukeiOk. Copy01_Load must set
 * gAfiName before anything reads the info file.
 */
namespace F917
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using Com1;

	///	<summary>
	///	ワンクリック･バックアップ
	///	</summary>
	public class Copy01 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labelCopyMoto1;
		private System.Windows.Forms.Label labelCopyMoto2;
		private System.Windows.Forms.Label labelCopyMoto3;
		private System.Windows.Forms.Label labelCopySaki1;
		private System.Windows.Forms.Label labelCopySaki2;
		private System.Windows.Forms.Label labelCopySaki3;
		private System.Windows.Forms.Button buttonCopy1;
		private System.Windows.Forms.Button buttonCopy2;
		private System.Windows.Forms.Button buttonCopy3;
		private System.Windows.Forms.Label labelCopyTitle1;
		private System.Windows.Forms.Label labelCopyTitle2;
		private System.Windows.Forms.Label labelCopyTitle3;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Panel panel6;
		/// <summary>
		/// Each of the five row panels holds one slot's number, title, date, source, destination
		/// and Copy button; the same five rows show slots 1-5, 6-10 or 11-15 depending on gPageNo.
		/// </summary>
		private System.Windows.Forms.Panel panelCopy1;
		private System.Windows.Forms.Panel panelCopy2;
		private System.Windows.Forms.Panel panelCopy3;
		private System.Windows.Forms.Panel panelCopy4;
		private System.Windows.Forms.Label labelCopyMoto4;
		private System.Windows.Forms.Label labelCopySaki4;
		private System.Windows.Forms.Button buttonCopy4;
		private System.Windows.Forms.Label labelCopyTitle4;
		private System.Windows.Forms.Panel panelCopy5;
		private System.Windows.Forms.Label labelCopyMoto5;
		private System.Windows.Forms.Label labelCopySaki5;
		private System.Windows.Forms.Button buttonCopy5;
		private System.Windows.Forms.Label labelCopyTitle5;
		private System.Windows.Forms.Label labelTitle;
		private System.Windows.Forms.Label labelTojiru;
		private System.Windows.Forms.Label labelMini;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label labelMini2;
		private System.Windows.Forms.PictureBox pictureBox7;
		private System.Windows.Forms.PictureBox pictureBox6;
		private System.Windows.Forms.PictureBox pictureBox5;
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Button buttonSetumei;
		/// <summary>
		/// Status line for the settings summary, per-file progress, copy results and notices; most
		/// actions clear or overwrite it.
		/// </summary>
		private System.Windows.Forms.Label labelMessDisp;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Button buttonStop;
		private System.Windows.Forms.Button buttonDriveAkiCheck;
		private System.Windows.Forms.Label labelDate1;
		private System.Windows.Forms.Label labelDate2;
		private System.Windows.Forms.Label labelDate3;
		private System.Windows.Forms.Label labelDate4;
		private System.Windows.Forms.Label labelDate5;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label_IconImage4;
		private System.Windows.Forms.Label label_IconImage1;
		private System.Windows.Forms.Label label_IconImage5;
		private System.Windows.Forms.Label labelPage1;
		private System.Windows.Forms.Label labelPage2;
		private System.Windows.Forms.Label labelNo1;
		private System.Windows.Forms.Label labelNo2;
		private System.Windows.Forms.Label labelNo3;
		private System.Windows.Forms.Label labelNo4;
		private System.Windows.Forms.Label labelNo5;
		/// <summary>
		/// Arrow marker placed beside the row whose copy is running; sub_BordOff_ForCopy positions
		/// and shows it and sub_BordOn_ForCopy hides it.
		/// </summary>
		private System.Windows.Forms.Label labelUseButton;
		/// <summary>
		/// Shown only when the AutoCopy setting is On; clicking it runs the Copy buttons of the
		/// current page one after another.
		/// </summary>
		private System.Windows.Forms.Label labelAutoCopy;
		/// <summary>
		/// Drives the fade toward the reduced opacity after the form loses focus; its interval is
		/// set in sub_OpacityOn.
		/// </summary>
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Label labelPage3;

		///	<summary>
		///	必要なデザイナ変数です。
		///	</summary>
		private System.ComponentModel.IContainer components;


		///	<summary>
		///	共通クラス
		///	</summary>
		private zClasSc sc = new zClasSc();
		///	<summary>
		///	共通クラス
		///	</summary>
		private zClasSf sf = new zClasSf();

		///	<summary>
		///	アプリケーションのコードネーム
		///	</summary>
		private string gApliCodeName = "";

		///	<summary>
		///	アーカイブ情報のフォルダ
		///	</summary>
		private string gArcInfoFolder = "";

		///	<summary>
		///	アーカイブ情報ファイル名
		///	</summary>
		private string gAfiName = "";

		///	<summary>
		///	オープンプロジェクト名
		///	</summary>
		private string gOpenProName = "";

		///	<summary>
		///	ユーザー名
		///	</summary>
		private string gUserName = "";

		///	<summary>
		///	コピー元フォルダ
		///	</summary>
		private string gCopy1FolderMoto = "";

		///	<summary>
		///	コピー先フォルダ
		///	</summary>
		private string gCopy1FolderSaki = "";

		///	<summary>
		///	コピー元フォルダ
		///	</summary>
		private string gCopy2FolderMoto = "";

		///	<summary>
		///	コピー先フォルダ
		///	</summary>
		private string gCopy2FolderSaki = "";

		///	<summary>
		///	コピー元フォルダ
		///	</summary>
		private string gCopy3FolderMoto = "";

		///	<summary>
		///	コピー先フォルダ
		///	</summary>
		private string gCopy3FolderSaki = "";

		///	<summary>
		///	コピー元フォルダ
		///	</summary>
		private string gCopy4FolderMoto = "";

		///	<summary>
		///	コピー先フォルダ
		///	</summary>
		private string gCopy4FolderSaki = "";

		///	<summary>
		///	コピー元フォルダ
		///	</summary>
		private string gCopy5FolderMoto = "";

		///	<summary>
		///	コピー先フォルダ
		///	</summary>
		private string gCopy5FolderSaki = "";

		///	<summary>
		///	デフォルトドライブ
		///	</summary>
		private string gCheckDrive = "";

		///	<summary>
		///	停止FL
		///	</summary>
		private int gStopFL = 0;

		///	<summary>
		///	高速コピーFL
		///	</summary>
		private int gKousokuCopyFL = 0;

		///	<summary>
		///	フォルダ追加FL
		///	</summary>
		private int gFolderAddCopyFL = 0;

		///	<summary>
		///	更新日比較FL
		///	</summary>
		private int gKousinHikakuFL = 0;

		///	<summary>
		///	確認メッセージFL
		///	</summary>
		private int gKakuninMessFL = 0;

		///	<summary>
		///	ログファイルFL
		///	</summary>
		private int gLogFileFL = 0;

		///	<summary>
		///	メイン<-->サブ　同期コピーFL
		///	</summary>
		private int gDoukiCopyFL = 0;

		///	<summary>
		///	コピー成功FL
		///	</summary>
		private int gCopySeikouFL = 0;

		///	<summary>
		///	コピー成功数
		///	</summary>
		private int gCopySeikouSu = 0;

		///	<summary>
		///	コピー使用FL
		///	</summary>
		private string[] gCopyUseFL = new string[16];

		///	<summary>
		///	ボタン使用FL
		///	</summary>
		private string[] gCopyBtUseFL = new string[16];

		///	<summary>
		///	コピー名
		///	</summary>
		private string[] gCopyTitle = new string[16];

		///	<summary>
		///	最終コピー日時
		///	</summary>
		private string[] gCopyDate = new string[16];

		///	<summary>
		///	コピー元フォルダ
		///	</summary>
		private string[] gCopyMFolder = new string[16];

		///	<summary>
		///	コピー先フォルダ
		///	</summary>
		private string[] gCopySFolder = new string[16];

		///	<summary>
		///	ページNo
		///	</summary>
		private int gPageNo = 1;

		///	<summary>
		///	フォルダ名カット
		///	</summary>
		private System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
		///	<summary>
		///	フォルダ名カット
		///	</summary>
		private System.Drawing.Rectangle pathRect = new System.Drawing.Rectangle();

		///	<summary>
		///	コピー先フォルダ
		///	</summary>
		private string gCopySakiFolder = "";

		///	<summary>
		///	コピーファイル数
		///	</summary>
		private int gCopyGoukei = 0;

		///	<summary>
		///	コピーファイル成功数
		///	</summary>
		private int gCopyGoukeiOk = 0;

		///	<summary>
		///	設定不透明度
		///	</summary>
		private int gOpacitySet = 50;

		///	<summary>
		///	不透明度カウンター
		///	</summary>
		private int gOpacityCnt = 0;


		//'========================================
		//'	Sub項目
		//'========================================

		///	<summary>
		///	コンストラクタ
		///	</summary>
		public Copy01()
		{
			//
			// Windows フォーム デザイナ ｻﾎﾟｰﾄに必要です。
			//
			InitializeComponent();

		}

		///	<summary>
		///	使用されているリソースに後処理を実行します。
		///	</summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit Dispose call, not on the
			// finalizer path.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード 
		///	<summary>
		///	ﾃﾞｻﾞｲﾅのｻﾎﾟｰﾄに必要なﾒｿｯﾄﾞです - このﾒｿｯﾄﾞの内容を 
		///	ｺｰﾄﾞ ｴﾃﾞｨﾀで変更しないでください。
		///	</summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Copy01));
			this.labelMessDisp = new System.Windows.Forms.Label();
			this.labelCopyMoto1 = new System.Windows.Forms.Label();
			this.labelCopyMoto2 = new System.Windows.Forms.Label();
			this.labelCopyMoto3 = new System.Windows.Forms.Label();
			this.labelCopySaki1 = new System.Windows.Forms.Label();
			this.labelCopySaki2 = new System.Windows.Forms.Label();
			this.labelCopySaki3 = new System.Windows.Forms.Label();
			this.buttonCopy1 = new System.Windows.Forms.Button();
			this.buttonCopy2 = new System.Windows.Forms.Button();
			this.buttonCopy3 = new System.Windows.Forms.Button();
			this.labelCopyTitle1 = new System.Windows.Forms.Label();
			this.labelCopyTitle2 = new System.Windows.Forms.Label();
			this.labelCopyTitle3 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.panelCopy1 = new System.Windows.Forms.Panel();
			this.label18 = new System.Windows.Forms.Label();
			this.labelNo1 = new System.Windows.Forms.Label();
			this.labelDate1 = new System.Windows.Forms.Label();
			this.panelCopy2 = new System.Windows.Forms.Panel();
			this.label21 = new System.Windows.Forms.Label();
			this.labelNo2 = new System.Windows.Forms.Label();
			this.labelDate2 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.panelCopy3 = new System.Windows.Forms.Panel();
			this.label22 = new System.Windows.Forms.Label();
			this.labelNo3 = new System.Windows.Forms.Label();
			this.labelDate3 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.panelCopy4 = new System.Windows.Forms.Panel();
			this.label25 = new System.Windows.Forms.Label();
			this.labelNo4 = new System.Windows.Forms.Label();
			this.buttonCopy4 = new System.Windows.Forms.Button();
			this.labelCopyMoto4 = new System.Windows.Forms.Label();
			this.labelDate4 = new System.Windows.Forms.Label();
			this.labelCopySaki4 = new System.Windows.Forms.Label();
			this.labelCopyTitle4 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.panelCopy5 = new System.Windows.Forms.Panel();
			this.label26 = new System.Windows.Forms.Label();
			this.labelNo5 = new System.Windows.Forms.Label();
			this.buttonCopy5 = new System.Windows.Forms.Button();
			this.labelCopyMoto5 = new System.Windows.Forms.Label();
			this.labelDate5 = new System.Windows.Forms.Label();
			this.labelCopySaki5 = new System.Windows.Forms.Label();
			this.labelCopyTitle5 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.panel6 = new System.Windows.Forms.Panel();
			this.buttonDriveAkiCheck = new System.Windows.Forms.Button();
			this.buttonStop = new System.Windows.Forms.Button();
			this.buttonSetumei = new System.Windows.Forms.Button();
			this.labelTitle = new System.Windows.Forms.Label();
			this.labelTojiru = new System.Windows.Forms.Label();
			this.labelMini = new System.Windows.Forms.Label();
			this.labelMini2 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.pictureBox7 = new System.Windows.Forms.PictureBox();
			this.pictureBox6 = new System.Windows.Forms.PictureBox();
			this.pictureBox5 = new System.Windows.Forms.PictureBox();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.label_IconImage4 = new System.Windows.Forms.Label();
			this.label_IconImage1 = new System.Windows.Forms.Label();
			this.label_IconImage5 = new System.Windows.Forms.Label();
			this.labelPage1 = new System.Windows.Forms.Label();
			this.labelPage2 = new System.Windows.Forms.Label();
			this.labelUseButton = new System.Windows.Forms.Label();
			this.labelAutoCopy = new System.Windows.Forms.Label();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.labelPage3 = new System.Windows.Forms.Label();
			this.panelCopy1.SuspendLayout();
			this.panelCopy2.SuspendLayout();
			this.panelCopy3.SuspendLayout();
			this.panelCopy4.SuspendLayout();
			this.panelCopy5.SuspendLayout();
			this.panel6.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelMessDisp
			// 
			this.labelMessDisp.BackColor = System.Drawing.Color.Olive;
			this.labelMessDisp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelMessDisp.ForeColor = System.Drawing.Color.Yellow;
			this.labelMessDisp.Location = new System.Drawing.Point(32, 262);
			this.labelMessDisp.Name = "labelMessDisp";
			this.labelMessDisp.Size = new System.Drawing.Size(398, 42);
			this.labelMessDisp.TabIndex = 3;
			this.labelMessDisp.Text = "labelMessDisp";
			this.labelMessDisp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelCopyMoto1
			// 
			this.labelCopyMoto1.AllowDrop = true;
			this.labelCopyMoto1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.labelCopyMoto1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelCopyMoto1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelCopyMoto1.Location = new System.Drawing.Point(24, 15);
			this.labelCopyMoto1.Name = "labelCopyMoto1";
			this.labelCopyMoto1.Size = new System.Drawing.Size(403, 15);
			this.labelCopyMoto1.TabIndex = 7;
			this.labelCopyMoto1.Text = "labelCopyMoto1";
			this.labelCopyMoto1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.labelCopyMoto1.DoubleClick += new System.EventHandler(this.labelCopyMoto1_DoubleClick);
			// 
			// labelCopyMoto2
			// 
			this.labelCopyMoto2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.labelCopyMoto2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelCopyMoto2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelCopyMoto2.Location = new System.Drawing.Point(24, 15);
			this.labelCopyMoto2.Name = "labelCopyMoto2";
			this.labelCopyMoto2.Size = new System.Drawing.Size(403, 15);
			this.labelCopyMoto2.TabIndex = 8;
			this.labelCopyMoto2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelCopyMoto2.DoubleClick += new System.EventHandler(this.labelCopyMoto2_DoubleClick);
			// 
			// labelCopyMoto3
			// 
			this.labelCopyMoto3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.labelCopyMoto3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelCopyMoto3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelCopyMoto3.Location = new System.Drawing.Point(24, 15);
			this.labelCopyMoto3.Name = "labelCopyMoto3";
			this.labelCopyMoto3.Size = new System.Drawing.Size(403, 15);
			this.labelCopyMoto3.TabIndex = 9;
			this.labelCopyMoto3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelCopyMoto3.DoubleClick += new System.EventHandler(this.labelCopyMoto3_DoubleClick);
			// 
			// labelCopySaki1
			// 
			this.labelCopySaki1.AllowDrop = true;
			this.labelCopySaki1.BackColor = System.Drawing.Color.DarkSeaGreen;
			this.labelCopySaki1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelCopySaki1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelCopySaki1.Location = new System.Drawing.Point(24, 30);
			this.labelCopySaki1.Name = "labelCopySaki1";
			this.labelCopySaki1.Size = new System.Drawing.Size(403, 15);
			this.labelCopySaki1.TabIndex = 10;
			this.labelCopySaki1.Text = "labelCopySaki1";
			this.labelCopySaki1.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelCopySaki1_DragEnter);
			this.labelCopySaki1.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelCopySaki1_DragDrop);
			this.labelCopySaki1.DoubleClick += new System.EventHandler(this.labelCopySaki1_DoubleClick);
			// 
			// labelCopySaki2
			// 
			this.labelCopySaki2.AllowDrop = true;
			this.labelCopySaki2.BackColor = System.Drawing.Color.DarkSeaGreen;
			this.labelCopySaki2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelCopySaki2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelCopySaki2.Location = new System.Drawing.Point(24, 30);
			this.labelCopySaki2.Name = "labelCopySaki2";
			this.labelCopySaki2.Size = new System.Drawing.Size(403, 15);
			this.labelCopySaki2.TabIndex = 11;
			this.labelCopySaki2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelCopySaki2.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelCopySaki2_DragEnter);
			this.labelCopySaki2.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelCopySaki2_DragDrop);
			this.labelCopySaki2.DoubleClick += new System.EventHandler(this.labelCopySaki2_DoubleClick);
			// 
			// labelCopySaki3
			// 
			this.labelCopySaki3.AllowDrop = true;
			this.labelCopySaki3.BackColor = System.Drawing.Color.DarkSeaGreen;
			this.labelCopySaki3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelCopySaki3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelCopySaki3.Location = new System.Drawing.Point(24, 30);
			this.labelCopySaki3.Name = "labelCopySaki3";
			this.labelCopySaki3.Size = new System.Drawing.Size(403, 15);
			this.labelCopySaki3.TabIndex = 12;
			this.labelCopySaki3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelCopySaki3.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelCopySaki3_DragEnter);
			this.labelCopySaki3.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelCopySaki3_DragDrop);
			this.labelCopySaki3.DoubleClick += new System.EventHandler(this.labelCopySaki3_DoubleClick);
			// 
			// buttonCopy1
			// 
			this.buttonCopy1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.buttonCopy1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonCopy1.BackgroundImage")));
			this.buttonCopy1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonCopy1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.buttonCopy1.Location = new System.Drawing.Point(428, 15);
			this.buttonCopy1.Name = "buttonCopy1";
			this.buttonCopy1.Size = new System.Drawing.Size(48, 31);
			this.buttonCopy1.TabIndex = 13;
			this.buttonCopy1.TabStop = false;
			this.buttonCopy1.Text = "Copy";
			this.buttonCopy1.Click += new System.EventHandler(this.buttonCopy1_Click);
			// 
			// buttonCopy2
			// 
			this.buttonCopy2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.buttonCopy2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonCopy2.BackgroundImage")));
			this.buttonCopy2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonCopy2.Location = new System.Drawing.Point(428, 15);
			this.buttonCopy2.Name = "buttonCopy2";
			this.buttonCopy2.Size = new System.Drawing.Size(48, 31);
			this.buttonCopy2.TabIndex = 14;
			this.buttonCopy2.TabStop = false;
			this.buttonCopy2.Text = "Copy";
			this.buttonCopy2.Click += new System.EventHandler(this.buttonCopy2_Click);
			// 
			// buttonCopy3
			// 
			this.buttonCopy3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.buttonCopy3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonCopy3.BackgroundImage")));
			this.buttonCopy3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonCopy3.Location = new System.Drawing.Point(428, 15);
			this.buttonCopy3.Name = "buttonCopy3";
			this.buttonCopy3.Size = new System.Drawing.Size(48, 31);
			this.buttonCopy3.TabIndex = 15;
			this.buttonCopy3.TabStop = false;
			this.buttonCopy3.Text = "Copy";
			this.buttonCopy3.Click += new System.EventHandler(this.buttonCopy3_Click);
			// 
			// labelCopyTitle1
			// 
			this.labelCopyTitle1.BackColor = System.Drawing.Color.Transparent;
			this.labelCopyTitle1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.labelCopyTitle1.ForeColor = System.Drawing.Color.Blue;
			this.labelCopyTitle1.Location = new System.Drawing.Point(109, -4);
			this.labelCopyTitle1.Name = "labelCopyTitle1";
			this.labelCopyTitle1.Size = new System.Drawing.Size(263, 19);
			this.labelCopyTitle1.TabIndex = 16;
			this.labelCopyTitle1.Text = "コピー１０－－－－０－－－－０－－－－０";
			this.labelCopyTitle1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// labelCopyTitle2
			// 
			this.labelCopyTitle2.BackColor = System.Drawing.Color.Transparent;
			this.labelCopyTitle2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.labelCopyTitle2.ForeColor = System.Drawing.Color.Blue;
			this.labelCopyTitle2.Location = new System.Drawing.Point(109, -4);
			this.labelCopyTitle2.Name = "labelCopyTitle2";
			this.labelCopyTitle2.Size = new System.Drawing.Size(263, 19);
			this.labelCopyTitle2.TabIndex = 17;
			this.labelCopyTitle2.Text = "コピー２";
			this.labelCopyTitle2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// labelCopyTitle3
			// 
			this.labelCopyTitle3.BackColor = System.Drawing.Color.Transparent;
			this.labelCopyTitle3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.labelCopyTitle3.ForeColor = System.Drawing.Color.Blue;
			this.labelCopyTitle3.Location = new System.Drawing.Point(109, -4);
			this.labelCopyTitle3.Name = "labelCopyTitle3";
			this.labelCopyTitle3.Size = new System.Drawing.Size(263, 19);
			this.labelCopyTitle3.TabIndex = 18;
			this.labelCopyTitle3.Text = "コピー３";
			this.labelCopyTitle3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.label1.Location = new System.Drawing.Point(4, 17);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(26, 16);
			this.label1.TabIndex = 19;
			this.label1.Text = "元：";
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.label2.Location = new System.Drawing.Point(4, 31);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(26, 16);
			this.label2.TabIndex = 20;
			this.label2.Text = "先：";
			// 
			// panelCopy1
			// 
			this.panelCopy1.BackColor = System.Drawing.Color.Silver;
			this.panelCopy1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelCopy1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.buttonCopy1,
																					 this.label18,
																					 this.labelNo1,
																					 this.labelCopyMoto1,
																					 this.labelCopySaki1,
																					 this.label2,
																					 this.label1,
																					 this.labelCopyTitle1,
																					 this.labelDate1});
			this.panelCopy1.Location = new System.Drawing.Point(3, 2);
			this.panelCopy1.Name = "panelCopy1";
			this.panelCopy1.Size = new System.Drawing.Size(480, 50);
			this.panelCopy1.TabIndex = 21;
			// 
			// label18
			// 
			this.label18.BackColor = System.Drawing.Color.Transparent;
			this.label18.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label18.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.label18.Location = new System.Drawing.Point(367, -4);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(38, 19);
			this.label18.TabIndex = 24;
			this.label18.Text = "】";
			this.label18.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// labelNo1
			// 
			this.labelNo1.BackColor = System.Drawing.Color.Transparent;
			this.labelNo1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.labelNo1.ForeColor = System.Drawing.Color.DimGray;
			this.labelNo1.Location = new System.Drawing.Point(25, -4);
			this.labelNo1.Name = "labelNo1";
			this.labelNo1.Size = new System.Drawing.Size(80, 19);
			this.labelNo1.TabIndex = 23;
			this.labelNo1.Text = "１.【";
			this.labelNo1.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			// 
			// labelDate1
			// 
			this.labelDate1.BackColor = System.Drawing.Color.Transparent;
			this.labelDate1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.labelDate1.ForeColor = System.Drawing.Color.Blue;
			this.labelDate1.Location = new System.Drawing.Point(407, -3);
			this.labelDate1.Name = "labelDate1";
			this.labelDate1.Size = new System.Drawing.Size(70, 19);
			this.labelDate1.TabIndex = 21;
			this.labelDate1.Text = "2005-02-02";
			this.labelDate1.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			// 
			// panelCopy2
			// 
			this.panelCopy2.BackColor = System.Drawing.Color.Silver;
			this.panelCopy2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelCopy2.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.label21,
																					 this.labelNo2,
																					 this.buttonCopy2,
																					 this.labelCopyMoto2,
																					 this.labelDate2,
																					 this.labelCopySaki2,
																					 this.label5,
																					 this.label3,
																					 this.labelCopyTitle2});
			this.panelCopy2.Location = new System.Drawing.Point(3, 54);
			this.panelCopy2.Name = "panelCopy2";
			this.panelCopy2.Size = new System.Drawing.Size(480, 50);
			this.panelCopy2.TabIndex = 22;
			// 
			// label21
			// 
			this.label21.BackColor = System.Drawing.Color.Transparent;
			this.label21.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label21.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.label21.Location = new System.Drawing.Point(367, -4);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(38, 19);
			this.label21.TabIndex = 25;
			this.label21.Text = "】";
			this.label21.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// labelNo2
			// 
			this.labelNo2.BackColor = System.Drawing.Color.Transparent;
			this.labelNo2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.labelNo2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.labelNo2.Location = new System.Drawing.Point(25, -4);
			this.labelNo2.Name = "labelNo2";
			this.labelNo2.Size = new System.Drawing.Size(80, 19);
			this.labelNo2.TabIndex = 24;
			this.labelNo2.Text = "２.【";
			this.labelNo2.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			// 
			// labelDate2
			// 
			this.labelDate2.BackColor = System.Drawing.Color.Transparent;
			this.labelDate2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.labelDate2.ForeColor = System.Drawing.Color.Blue;
			this.labelDate2.Location = new System.Drawing.Point(407, -3);
			this.labelDate2.Name = "labelDate2";
			this.labelDate2.Size = new System.Drawing.Size(70, 19);
			this.labelDate2.TabIndex = 22;
			this.labelDate2.Text = "2005-02-02";
			this.labelDate2.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.label5.Location = new System.Drawing.Point(4, 31);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(26, 16);
			this.label5.TabIndex = 21;
			this.label5.Text = "先：";
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.label3.Location = new System.Drawing.Point(4, 17);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(26, 16);
			this.label3.TabIndex = 20;
			this.label3.Text = "元：";
			// 
			// panelCopy3
			// 
			this.panelCopy3.BackColor = System.Drawing.Color.Silver;
			this.panelCopy3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelCopy3.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.label22,
																					 this.labelNo3,
																					 this.buttonCopy3,
																					 this.labelCopyMoto3,
																					 this.labelDate3,
																					 this.labelCopySaki3,
																					 this.labelCopyTitle3,
																					 this.label6,
																					 this.label4});
			this.panelCopy3.Location = new System.Drawing.Point(3, 106);
			this.panelCopy3.Name = "panelCopy3";
			this.panelCopy3.Size = new System.Drawing.Size(480, 50);
			this.panelCopy3.TabIndex = 23;
			// 
			// label22
			// 
			this.label22.BackColor = System.Drawing.Color.Transparent;
			this.label22.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label22.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.label22.Location = new System.Drawing.Point(367, -4);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(38, 19);
			this.label22.TabIndex = 25;
			this.label22.Text = "】";
			this.label22.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// labelNo3
			// 
			this.labelNo3.BackColor = System.Drawing.Color.Transparent;
			this.labelNo3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.labelNo3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.labelNo3.Location = new System.Drawing.Point(25, -4);
			this.labelNo3.Name = "labelNo3";
			this.labelNo3.Size = new System.Drawing.Size(80, 19);
			this.labelNo3.TabIndex = 24;
			this.labelNo3.Text = "３.【";
			this.labelNo3.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			// 
			// labelDate3
			// 
			this.labelDate3.BackColor = System.Drawing.Color.Transparent;
			this.labelDate3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.labelDate3.ForeColor = System.Drawing.Color.Blue;
			this.labelDate3.Location = new System.Drawing.Point(407, -3);
			this.labelDate3.Name = "labelDate3";
			this.labelDate3.Size = new System.Drawing.Size(70, 19);
			this.labelDate3.TabIndex = 22;
			this.labelDate3.Text = "2005-02-02";
			this.labelDate3.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			// 
			// label6
			// 
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.label6.Location = new System.Drawing.Point(4, 31);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(26, 16);
			this.label6.TabIndex = 21;
			this.label6.Text = "先：";
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.label4.Location = new System.Drawing.Point(4, 17);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(26, 16);
			this.label4.TabIndex = 20;
			this.label4.Text = "元：";
			// 
			// panelCopy4
			// 
			this.panelCopy4.BackColor = System.Drawing.Color.Silver;
			this.panelCopy4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelCopy4.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.label25,
																					 this.labelNo4,
																					 this.buttonCopy4,
																					 this.labelCopyMoto4,
																					 this.labelDate4,
																					 this.labelCopySaki4,
																					 this.labelCopyTitle4,
																					 this.label11,
																					 this.label10});
			this.panelCopy4.Location = new System.Drawing.Point(3, 158);
			this.panelCopy4.Name = "panelCopy4";
			this.panelCopy4.Size = new System.Drawing.Size(480, 50);
			this.panelCopy4.TabIndex = 24;
			// 
			// label25
			// 
			this.label25.BackColor = System.Drawing.Color.Transparent;
			this.label25.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label25.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.label25.Location = new System.Drawing.Point(367, -4);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(38, 19);
			this.label25.TabIndex = 26;
			this.label25.Text = "】";
			this.label25.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// labelNo4
			// 
			this.labelNo4.BackColor = System.Drawing.Color.Transparent;
			this.labelNo4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.labelNo4.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.labelNo4.Location = new System.Drawing.Point(25, -4);
			this.labelNo4.Name = "labelNo4";
			this.labelNo4.Size = new System.Drawing.Size(80, 19);
			this.labelNo4.TabIndex = 25;
			this.labelNo4.Text = "４.【";
			this.labelNo4.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			// 
			// buttonCopy4
			// 
			this.buttonCopy4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.buttonCopy4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonCopy4.BackgroundImage")));
			this.buttonCopy4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonCopy4.Location = new System.Drawing.Point(428, 15);
			this.buttonCopy4.Name = "buttonCopy4";
			this.buttonCopy4.Size = new System.Drawing.Size(48, 31);
			this.buttonCopy4.TabIndex = 15;
			this.buttonCopy4.TabStop = false;
			this.buttonCopy4.Text = "Copy";
			this.buttonCopy4.Click += new System.EventHandler(this.buttonCopy4_Click);
			// 
			// labelCopyMoto4
			// 
			this.labelCopyMoto4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.labelCopyMoto4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelCopyMoto4.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelCopyMoto4.Location = new System.Drawing.Point(24, 15);
			this.labelCopyMoto4.Name = "labelCopyMoto4";
			this.labelCopyMoto4.Size = new System.Drawing.Size(403, 15);
			this.labelCopyMoto4.TabIndex = 9;
			this.labelCopyMoto4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelCopyMoto4.DoubleClick += new System.EventHandler(this.labelCopyMoto4_DoubleClick);
			// 
			// labelDate4
			// 
			this.labelDate4.BackColor = System.Drawing.Color.Transparent;
			this.labelDate4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.labelDate4.ForeColor = System.Drawing.Color.Blue;
			this.labelDate4.Location = new System.Drawing.Point(407, -3);
			this.labelDate4.Name = "labelDate4";
			this.labelDate4.Size = new System.Drawing.Size(70, 19);
			this.labelDate4.TabIndex = 22;
			this.labelDate4.Text = "2005-02-02";
			this.labelDate4.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			// 
			// labelCopySaki4
			// 
			this.labelCopySaki4.AllowDrop = true;
			this.labelCopySaki4.BackColor = System.Drawing.Color.DarkSeaGreen;
			this.labelCopySaki4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelCopySaki4.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelCopySaki4.Location = new System.Drawing.Point(24, 30);
			this.labelCopySaki4.Name = "labelCopySaki4";
			this.labelCopySaki4.Size = new System.Drawing.Size(403, 15);
			this.labelCopySaki4.TabIndex = 12;
			this.labelCopySaki4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelCopySaki4.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelCopySaki4_DragEnter);
			this.labelCopySaki4.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelCopySaki4_DragDrop);
			this.labelCopySaki4.DoubleClick += new System.EventHandler(this.labelCopySaki4_DoubleClick);
			// 
			// labelCopyTitle4
			// 
			this.labelCopyTitle4.BackColor = System.Drawing.Color.Transparent;
			this.labelCopyTitle4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.labelCopyTitle4.ForeColor = System.Drawing.Color.Blue;
			this.labelCopyTitle4.Location = new System.Drawing.Point(109, -4);
			this.labelCopyTitle4.Name = "labelCopyTitle4";
			this.labelCopyTitle4.Size = new System.Drawing.Size(263, 19);
			this.labelCopyTitle4.TabIndex = 18;
			this.labelCopyTitle4.Text = "コピー４";
			this.labelCopyTitle4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// label11
			// 
			this.label11.BackColor = System.Drawing.Color.Transparent;
			this.label11.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.label11.Location = new System.Drawing.Point(4, 31);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(26, 16);
			this.label11.TabIndex = 21;
			this.label11.Text = "先：";
			// 
			// label10
			// 
			this.label10.BackColor = System.Drawing.Color.Transparent;
			this.label10.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.label10.Location = new System.Drawing.Point(4, 17);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(26, 16);
			this.label10.TabIndex = 20;
			this.label10.Text = "元：";
			// 
			// panelCopy5
			// 
			this.panelCopy5.BackColor = System.Drawing.Color.Silver;
			this.panelCopy5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelCopy5.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.label26,
																					 this.labelNo5,
																					 this.buttonCopy5,
																					 this.labelCopyMoto5,
																					 this.labelDate5,
																					 this.labelCopySaki5,
																					 this.labelCopyTitle5,
																					 this.label16,
																					 this.label15});
			this.panelCopy5.Location = new System.Drawing.Point(3, 210);
			this.panelCopy5.Name = "panelCopy5";
			this.panelCopy5.Size = new System.Drawing.Size(480, 50);
			this.panelCopy5.TabIndex = 25;
			// 
			// label26
			// 
			this.label26.BackColor = System.Drawing.Color.Transparent;
			this.label26.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label26.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.label26.Location = new System.Drawing.Point(367, -4);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(38, 19);
			this.label26.TabIndex = 26;
			this.label26.Text = "】";
			this.label26.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// labelNo5
			// 
			this.labelNo5.BackColor = System.Drawing.Color.Transparent;
			this.labelNo5.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.labelNo5.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.labelNo5.Location = new System.Drawing.Point(25, -4);
			this.labelNo5.Name = "labelNo5";
			this.labelNo5.Size = new System.Drawing.Size(80, 19);
			this.labelNo5.TabIndex = 25;
			this.labelNo5.Text = "５.【";
			this.labelNo5.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			// 
			// buttonCopy5
			// 
			this.buttonCopy5.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.buttonCopy5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonCopy5.BackgroundImage")));
			this.buttonCopy5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonCopy5.Location = new System.Drawing.Point(428, 15);
			this.buttonCopy5.Name = "buttonCopy5";
			this.buttonCopy5.Size = new System.Drawing.Size(48, 31);
			this.buttonCopy5.TabIndex = 15;
			this.buttonCopy5.TabStop = false;
			this.buttonCopy5.Text = "Copy";
			this.buttonCopy5.Click += new System.EventHandler(this.buttonCopy5_Click);
			// 
			// labelCopyMoto5
			// 
			this.labelCopyMoto5.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.labelCopyMoto5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelCopyMoto5.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelCopyMoto5.Location = new System.Drawing.Point(24, 15);
			this.labelCopyMoto5.Name = "labelCopyMoto5";
			this.labelCopyMoto5.Size = new System.Drawing.Size(403, 15);
			this.labelCopyMoto5.TabIndex = 9;
			this.labelCopyMoto5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelCopyMoto5.DoubleClick += new System.EventHandler(this.labelCopyMoto5_DoubleClick);
			// 
			// labelDate5
			// 
			this.labelDate5.BackColor = System.Drawing.Color.Transparent;
			this.labelDate5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.labelDate5.ForeColor = System.Drawing.Color.Blue;
			this.labelDate5.Location = new System.Drawing.Point(407, -3);
			this.labelDate5.Name = "labelDate5";
			this.labelDate5.Size = new System.Drawing.Size(70, 19);
			this.labelDate5.TabIndex = 22;
			this.labelDate5.Text = "2005-02-02";
			this.labelDate5.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			// 
			// labelCopySaki5
			// 
			this.labelCopySaki5.AllowDrop = true;
			this.labelCopySaki5.BackColor = System.Drawing.Color.DarkSeaGreen;
			this.labelCopySaki5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelCopySaki5.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelCopySaki5.Location = new System.Drawing.Point(24, 30);
			this.labelCopySaki5.Name = "labelCopySaki5";
			this.labelCopySaki5.Size = new System.Drawing.Size(403, 15);
			this.labelCopySaki5.TabIndex = 12;
			this.labelCopySaki5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelCopySaki5.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelCopySaki5_DragEnter);
			this.labelCopySaki5.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelCopySaki5_DragDrop);
			this.labelCopySaki5.DoubleClick += new System.EventHandler(this.labelCopySaki5_DoubleClick);
			// 
			// labelCopyTitle5
			// 
			this.labelCopyTitle5.BackColor = System.Drawing.Color.Transparent;
			this.labelCopyTitle5.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.labelCopyTitle5.ForeColor = System.Drawing.Color.Blue;
			this.labelCopyTitle5.Location = new System.Drawing.Point(109, -4);
			this.labelCopyTitle5.Name = "labelCopyTitle5";
			this.labelCopyTitle5.Size = new System.Drawing.Size(263, 19);
			this.labelCopyTitle5.TabIndex = 18;
			this.labelCopyTitle5.Text = "コピー５";
			this.labelCopyTitle5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// label16
			// 
			this.label16.BackColor = System.Drawing.Color.Transparent;
			this.label16.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.label16.Location = new System.Drawing.Point(4, 31);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(26, 16);
			this.label16.TabIndex = 21;
			this.label16.Text = "先：";
			// 
			// label15
			// 
			this.label15.BackColor = System.Drawing.Color.Transparent;
			this.label15.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.label15.Location = new System.Drawing.Point(4, 17);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(26, 16);
			this.label15.TabIndex = 20;
			this.label15.Text = "元：";
			// 
			// panel6
			// 
			this.panel6.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel6.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.buttonDriveAkiCheck,
																				 this.buttonStop,
																				 this.buttonSetumei,
																				 this.panelCopy1,
																				 this.panelCopy3,
																				 this.panelCopy5,
																				 this.panelCopy2,
																				 this.panelCopy4,
																				 this.labelMessDisp});
			this.panel6.Location = new System.Drawing.Point(26, 33);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(489, 310);
			this.panel6.TabIndex = 26;
			// 
			// buttonDriveAkiCheck
			// 
			this.buttonDriveAkiCheck.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.buttonDriveAkiCheck.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonDriveAkiCheck.BackgroundImage")));
			this.buttonDriveAkiCheck.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonDriveAkiCheck.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.buttonDriveAkiCheck.Location = new System.Drawing.Point(432, 262);
			this.buttonDriveAkiCheck.Name = "buttonDriveAkiCheck";
			this.buttonDriveAkiCheck.Size = new System.Drawing.Size(25, 42);
			this.buttonDriveAkiCheck.TabIndex = 28;
			this.buttonDriveAkiCheck.TabStop = false;
			this.buttonDriveAkiCheck.Text = "C";
			this.toolTip1.SetToolTip(this.buttonDriveAkiCheck, "空き領域のチェック");
			this.buttonDriveAkiCheck.Click += new System.EventHandler(this.buttonDriveAkiCheck_Click);
			// 
			// buttonStop
			// 
			this.buttonStop.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.buttonStop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonStop.BackgroundImage")));
			this.buttonStop.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.buttonStop.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonStop.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.buttonStop.ForeColor = System.Drawing.Color.Red;
			this.buttonStop.Location = new System.Drawing.Point(3, 262);
			this.buttonStop.Name = "buttonStop";
			this.buttonStop.Size = new System.Drawing.Size(27, 42);
			this.buttonStop.TabIndex = 27;
			this.buttonStop.TabStop = false;
			this.buttonStop.Text = "S";
			this.toolTip1.SetToolTip(this.buttonStop, "中断");
			this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
			// 
			// buttonSetumei
			// 
			this.buttonSetumei.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.buttonSetumei.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonSetumei.BackgroundImage")));
			this.buttonSetumei.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonSetumei.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.buttonSetumei.Location = new System.Drawing.Point(458, 262);
			this.buttonSetumei.Name = "buttonSetumei";
			this.buttonSetumei.Size = new System.Drawing.Size(25, 42);
			this.buttonSetumei.TabIndex = 26;
			this.buttonSetumei.TabStop = false;
			this.buttonSetumei.Text = "?";
			this.toolTip1.SetToolTip(this.buttonSetumei, "設定・操作説明");
			this.buttonSetumei.Click += new System.EventHandler(this.buttonSetumei_Click);
			// 
			// labelTitle
			// 
			this.labelTitle.BackColor = System.Drawing.Color.Transparent;
			this.labelTitle.Cursor = System.Windows.Forms.Cursors.SizeAll;
			this.labelTitle.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.labelTitle.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(0)), ((System.Byte)(192)));
			this.labelTitle.Location = new System.Drawing.Point(-2, -4);
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.Size = new System.Drawing.Size(536, 33);
			this.labelTitle.TabIndex = 27;
			this.labelTitle.Text = "ワンクリック･バックアップ - F917";
			this.labelTitle.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.labelTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelTitle_MouseMove);
			this.labelTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelTitle_MouseDown);
			// 
			// labelTojiru
			// 
			this.labelTojiru.BackColor = System.Drawing.Color.Transparent;
			this.labelTojiru.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelTojiru.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.labelTojiru.Image = ((System.Drawing.Image)(resources.GetObject("labelTojiru.Image")));
			this.labelTojiru.Location = new System.Drawing.Point(491, 13);
			this.labelTojiru.Name = "labelTojiru";
			this.labelTojiru.Size = new System.Drawing.Size(18, 16);
			this.labelTojiru.TabIndex = 28;
			this.labelTojiru.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.toolTip1.SetToolTip(this.labelTojiru, "閉じる");
			this.labelTojiru.Click += new System.EventHandler(this.labelTojiru_Click);
			// 
			// labelMini
			// 
			this.labelMini.BackColor = System.Drawing.Color.Transparent;
			this.labelMini.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelMini.Image = ((System.Drawing.Image)(resources.GetObject("labelMini.Image")));
			this.labelMini.Location = new System.Drawing.Point(41, 346);
			this.labelMini.Name = "labelMini";
			this.labelMini.Size = new System.Drawing.Size(16, 16);
			this.labelMini.TabIndex = 29;
			this.toolTip1.SetToolTip(this.labelMini, "最小化");
			this.labelMini.Click += new System.EventHandler(this.labelMini_Click);
			// 
			// labelMini2
			// 
			this.labelMini2.BackColor = System.Drawing.Color.Transparent;
			this.labelMini2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelMini2.Image = ((System.Drawing.Image)(resources.GetObject("labelMini2.Image")));
			this.labelMini2.Location = new System.Drawing.Point(485, 346);
			this.labelMini2.Name = "labelMini2";
			this.labelMini2.Size = new System.Drawing.Size(16, 16);
			this.labelMini2.TabIndex = 30;
			this.toolTip1.SetToolTip(this.labelMini2, "最小化");
			this.labelMini2.Click += new System.EventHandler(this.labelMini2_Click);
			// 
			// label8
			// 
			this.label8.BackColor = System.Drawing.Color.Transparent;
			this.label8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label8.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(255)), ((System.Byte)(128)));
			this.label8.Location = new System.Drawing.Point(66, 349);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(405, 26);
			this.label8.TabIndex = 31;
			this.label8.Text = "Copyright(C)IxreTia.";
			this.label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// pictureBox7
			// 
			this.pictureBox7.BackColor = System.Drawing.Color.Silver;
			this.pictureBox7.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox7.Image")));
			this.pictureBox7.Location = new System.Drawing.Point(313, 400);
			this.pictureBox7.Name = "pictureBox7";
			this.pictureBox7.Size = new System.Drawing.Size(17, 39);
			this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox7.TabIndex = 59;
			this.pictureBox7.TabStop = false;
			// 
			// pictureBox6
			// 
			this.pictureBox6.BackColor = System.Drawing.Color.Silver;
			this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
			this.pictureBox6.Location = new System.Drawing.Point(293, 400);
			this.pictureBox6.Name = "pictureBox6";
			this.pictureBox6.Size = new System.Drawing.Size(17, 39);
			this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox6.TabIndex = 58;
			this.pictureBox6.TabStop = false;
			// 
			// pictureBox5
			// 
			this.pictureBox5.BackColor = System.Drawing.Color.Silver;
			this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
			this.pictureBox5.Location = new System.Drawing.Point(273, 400);
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.Size = new System.Drawing.Size(17, 39);
			this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox5.TabIndex = 57;
			this.pictureBox5.TabStop = false;
			// 
			// pictureBox4
			// 
			this.pictureBox4.BackColor = System.Drawing.Color.Silver;
			this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
			this.pictureBox4.Location = new System.Drawing.Point(253, 400);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(17, 39);
			this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox4.TabIndex = 56;
			this.pictureBox4.TabStop = false;
			// 
			// pictureBox3
			// 
			this.pictureBox3.BackColor = System.Drawing.Color.Silver;
			this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
			this.pictureBox3.Location = new System.Drawing.Point(233, 400);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(17, 39);
			this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox3.TabIndex = 55;
			this.pictureBox3.TabStop = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.BackColor = System.Drawing.Color.Silver;
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(213, 400);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(17, 39);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox2.TabIndex = 54;
			this.pictureBox2.TabStop = false;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Silver;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(193, 400);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(17, 39);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 53;
			this.pictureBox1.TabStop = false;
			// 
			// label_IconImage4
			// 
			this.label_IconImage4.BackColor = System.Drawing.Color.Transparent;
			this.label_IconImage4.Image = ((System.Drawing.Image)(resources.GetObject("label_IconImage4.Image")));
			this.label_IconImage4.Location = new System.Drawing.Point(135, 411);
			this.label_IconImage4.Name = "label_IconImage4";
			this.label_IconImage4.Size = new System.Drawing.Size(16, 16);
			this.label_IconImage4.TabIndex = 62;
			// 
			// label_IconImage1
			// 
			this.label_IconImage1.BackColor = System.Drawing.Color.Transparent;
			this.label_IconImage1.Image = ((System.Drawing.Image)(resources.GetObject("label_IconImage1.Image")));
			this.label_IconImage1.Location = new System.Drawing.Point(108, 411);
			this.label_IconImage1.Name = "label_IconImage1";
			this.label_IconImage1.Size = new System.Drawing.Size(16, 16);
			this.label_IconImage1.TabIndex = 61;
			// 
			// label_IconImage5
			// 
			this.label_IconImage5.BackColor = System.Drawing.Color.Transparent;
			this.label_IconImage5.Image = ((System.Drawing.Image)(resources.GetObject("label_IconImage5.Image")));
			this.label_IconImage5.Location = new System.Drawing.Point(163, 411);
			this.label_IconImage5.Name = "label_IconImage5";
			this.label_IconImage5.Size = new System.Drawing.Size(16, 16);
			this.label_IconImage5.TabIndex = 60;
			// 
			// labelPage1
			// 
			this.labelPage1.BackColor = System.Drawing.Color.Transparent;
			this.labelPage1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelPage1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.labelPage1.ForeColor = System.Drawing.Color.Blue;
			this.labelPage1.Location = new System.Drawing.Point(28, 15);
			this.labelPage1.Name = "labelPage1";
			this.labelPage1.Size = new System.Drawing.Size(40, 18);
			this.labelPage1.TabIndex = 63;
			this.labelPage1.Text = "Page1";
			this.labelPage1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.labelPage1.Click += new System.EventHandler(this.labelPage1_Click);
			// 
			// labelPage2
			// 
			this.labelPage2.BackColor = System.Drawing.Color.Transparent;
			this.labelPage2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelPage2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.labelPage2.ForeColor = System.Drawing.Color.Gray;
			this.labelPage2.Location = new System.Drawing.Point(81, 15);
			this.labelPage2.Name = "labelPage2";
			this.labelPage2.Size = new System.Drawing.Size(14, 18);
			this.labelPage2.TabIndex = 64;
			this.labelPage2.Text = "2";
			this.labelPage2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.labelPage2.Click += new System.EventHandler(this.labelPage2_Click);
			// 
			// labelUseButton
			// 
			this.labelUseButton.BackColor = System.Drawing.Color.Transparent;
			this.labelUseButton.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.labelUseButton.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.labelUseButton.Location = new System.Drawing.Point(515, 63);
			this.labelUseButton.Name = "labelUseButton";
			this.labelUseButton.Size = new System.Drawing.Size(31, 15);
			this.labelUseButton.TabIndex = 65;
			this.labelUseButton.Text = "<<";
			this.labelUseButton.Visible = false;
			// 
			// labelAutoCopy
			// 
			this.labelAutoCopy.BackColor = System.Drawing.Color.Transparent;
			this.labelAutoCopy.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelAutoCopy.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.labelAutoCopy.ForeColor = System.Drawing.Color.Blue;
			this.labelAutoCopy.Location = new System.Drawing.Point(418, 15);
			this.labelAutoCopy.Name = "labelAutoCopy";
			this.labelAutoCopy.Size = new System.Drawing.Size(73, 16);
			this.labelAutoCopy.TabIndex = 66;
			this.labelAutoCopy.Text = "[AutoCopy]";
			this.labelAutoCopy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelAutoCopy.Visible = false;
			this.labelAutoCopy.Click += new System.EventHandler(this.labelAutoCopy_Click);
			// 
			// timer1
			// 
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// labelPage3
			// 
			this.labelPage3.BackColor = System.Drawing.Color.Transparent;
			this.labelPage3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelPage3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.labelPage3.ForeColor = System.Drawing.Color.Gray;
			this.labelPage3.Location = new System.Drawing.Point(106, 15);
			this.labelPage3.Name = "labelPage3";
			this.labelPage3.Size = new System.Drawing.Size(14, 18);
			this.labelPage3.TabIndex = 67;
			this.labelPage3.Text = "3";
			this.labelPage3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.labelPage3.Click += new System.EventHandler(this.labelPage3_Click);
			// 
			// Copy01
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new System.Drawing.Size(539, 378);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.panel6,
																		  this.labelPage3,
																		  this.labelAutoCopy,
																		  this.labelUseButton,
																		  this.labelPage2,
																		  this.labelPage1,
																		  this.label_IconImage4,
																		  this.label_IconImage1,
																		  this.label_IconImage5,
																		  this.pictureBox7,
																		  this.pictureBox6,
																		  this.pictureBox5,
																		  this.pictureBox4,
																		  this.pictureBox3,
																		  this.pictureBox2,
																		  this.pictureBox1,
																		  this.labelTojiru,
																		  this.label8,
																		  this.labelMini2,
																		  this.labelMini,
																		  this.labelTitle});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "Copy01";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "ワンクリック･バックアップ-F917";
			this.Load += new System.EventHandler(this.Copy01_Load);
			this.Closed += new System.EventHandler(this.Copy01_Closed);
			this.Activated += new System.EventHandler(this.Copy01_Activated);
			this.Deactivate += new System.EventHandler(this.Copy01_Deactivate);
			this.panelCopy1.ResumeLayout(false);
			this.panelCopy2.ResumeLayout(false);
			this.panelCopy3.ResumeLayout(false);
			this.panelCopy4.ResumeLayout(false);
			this.panelCopy5.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		///	<summary>
		///	アプリケーションのメイン エントリ ポイントです。
		///	</summary>
		[STAThread]
		static void Main()
		{
			//重複起動の禁止。------------------------------
			zClasSc zsc = new zClasSc();
			// The mutex name comes from the executable's folder, so copies of the program in
			// different folders can run side by side while a second launch from the same folder is
			// refused.
			string MutexName = zsc.GetApliExeFolderPath();
			// aMojiDelSitei is given the backslash to take it out of the path; Windows reads a
			// backslash in a mutex name as a namespace separator.
			MutexName = zsc.aMojiDelSitei(MutexName,"\\");
			// Names longer than 60 characters are cut, so two folders whose paths share the same
			// first 60 characters share one mutex.
			if( zsc.aLenM(MutexName) > 60 ) {
				MutexName = zsc.aLeftM(MutexName,60);
			}
			System.Threading.Mutex Mut = new System.Threading.Mutex(false, MutexName);
			// WaitOne with a zero timeout tests ownership without blocking; false means another
			// process already holds the mutex, so this launch shows a notice and exits without
			// creating the form.
			if (Mut.WaitOne(0, false)== false){
				string strMsg = "このアプリケーションは、既に起動されています。";
				MessageBox.Show(strMsg, "メッセージ",
					MessageBoxButtons.OK, MessageBoxIcon.Stop);
				Mut.Close();
				return;
			}
			//----------------------------------------------

			Application.Run(new Copy01());
			// The mutex is released only after the message loop ends, so it is held for the
			// window's whole lifetime.
			Mut.ReleaseMutex();
			Mut.Close();
		}
		///	<summary>
		///	ロード時
		///	</summary>
		///	<param name="sender"></param>
		///	<param name="e"></param>
		private void Copy01_Load(object sender, System.EventArgs e)
		{
			//使用者名のチェック。

			string spaFolder = sc.GetArcFolderFull_Key("F000", 4);
			// The arckey1 value in arckey.afi under the F000 archive folder decides gUserName, and
			// that value later gates the sync-copy option in sub_AfiRead.
			sc.aAfiSet(spaFolder, "arckey.afi", 10);
			if( sc.aAfiReadM("arckey1","0",0) == "1") {
				gUserName = "IxreTia";
			}else {
				gUserName = "";
			}

			//アプリケーションのコードネーム、英語４文字のコードネーム。
			gApliCodeName = "F917";

			//アーカイブ情報を記憶するフォルダ。
			gArcInfoFolder = sc.GetArcFolder_Info(gApliCodeName);

			//起動用コマンドライン。
			sub_GetExeCommandLine();

			//スタート位置。
			sub_StartFormPosition(550,410, -10,-36);

			//フォームのコーナー部分を削除。
			path.Reset();
			// path is a shared field, so it is reset before sub_FormCut adds figures to it. With
			// these arguments the kept area starts 13 px from the left, is 525 wide and 360 tall
			// below the caption offset, and has corners of radius 28.
			sub_FormCut(13,12,525,360,28);
			// These steps come after sub_GetExeCommandLine because sub_StartFormPosition opens the
			// info file named by gAfiName, and sub_AfiRead below reads the same file.
			this.Region = new System.Drawing.Region(path);

			//情報の読込み。
			this.sub_AfiRead();

			//フォーム名。
			this.Text = labelTitle.Text;

		}
		///	<summary>
		///	フォーム・クローズ時
		///	</summary>
		///	<param name="sender"></param>
		///	<param name="e"></param>
		private void Copy01_Closed(object sender, System.EventArgs e)
		{
			// Saves the position to the same info file that sub_StartFormPosition reads on the
			// next start, so the window reopens where it was closed.
			sc.aAfiSet( this.gArcInfoFolder, this.gAfiName, 15);
			sc.aAfiWriteN("FormLeft",this.Left);
			sc.aAfiWriteN("FormTop",this.Top);

			sc.FormOpenZumiCheck_Fdel( this.gApliCodeName );

		}
		///	<summary>
		///	アクティブ時
		///	</summary>
		///	<param name="sender"></param>
		///	<param name="e"></param>
		private void Copy01_Activated(object sender, System.EventArgs e)
		{

			// Becoming active cancels any fade in progress and restores full opacity.
			sub_OpacityOff();

		}
		///	<summary>
		///	非アクティブ時
		///	</summary>
		///	<param name="sender"></param>
		///	<param name="e"></param>
		private void Copy01_Deactivate(object sender, System.EventArgs e)
		{

			// Losing focus starts the delayed fade toward gOpacitySet.
			sub_OpacityOn();

		}
		private void labelTitle_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Records where in the title label the left button went down; labelTitle_MouseMove
			// uses it as the grab offset.
			if((e.Button & MouseButtons.Left) == MouseButtons.Left)
			{
				mousePoint = new Point(e.X, e.Y);
			}

		}
		private void labelTitle_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{

			if((e.Button & MouseButtons.Left) == MouseButtons.Left)
			{
				// The label moves with the form, so after each move e.X is near mousePoint.X
				// again, and the difference is how far the pointer drifted. Example: grabbed at x
				// 100 with the pointer now at 112 in label coordinates, a Left of 300 becomes 312.
				int x = Left - mousePoint.X + e.X;
				int y = this.Top - mousePoint.Y + e.Y;

				Location = new Point(x, y);
			}

		}
		/// <summary>
		/// Grab offset within labelTitle, set on mouse down and read while dragging.
		/// </summary>
		private System.Drawing.Point mousePoint;

		///	<summary>
		///	フォームスタート時の座標の取得。
		///	</summary>
		private void sub_StartFormPosition(int FormWidth, int FormHeight, int LeftMinus, int TopMinus)
		{

			// Selects the info file before reading from it, so gAfiName must already have been set
			// by sub_GetExeCommandLine.
			sc.aAfiSet( this.gArcInfoFolder, this.gAfiName, 15);

			int ii = sc.GetDisplaySize(1);
			int jj = sc.GetDisplaySize(2);

			// The saved position defaults to 100 when absent. Each aForm_*Check call receives the
			// display extent, the form extent less a margin of 10 or 11, the saved value and the
			// caller's offset, and its result is used as given.
			int topx = sc.aAfiReadN("FormTop","100",5);
			int leftx = sc.aAfiReadN("FormLeft","100",5);

			//「複数モニタ」を配慮した画面位置を取得。
			this.Top = sc.aForm_TopCheck(jj, (FormHeight - 10), topx, TopMinus);
			this.Left = sc.aForm_LeftCheck(ii, (FormWidth - 11), leftx, LeftMinus);
			// Height and width are set after the position and override the designer ClientSize;
			// Copy01_Load passes 550 x 410.
			this.Height = FormHeight;
			this.Width = FormWidth;

		}
		///	<summary>
		///	フォームのコーナー部分を削除。
		///	</summary>
		///	<param name="Left"></param>
		///	<param name="Top"></param>
		///	<param name="Width"></param>
		///	<param name="Height"></param>
		///	<param name="Hankei"></param>
		private void sub_FormCut(int Left,int Top,int Width,int Height,int Hankei)
		{

			// The figure is shifted down by the caption height so that it sits under the form's
			// caption.
			Top = Top + sc.GetFormCaptionHeight();	//フォーム・キャプションの高さを取得。

			// Builds a rounded rectangle from pieces: pies at the two top corners (start angles
			// 180 and 270), a strip between them, a full-width middle band, then pies at the two
			// bottom corners (90 and 0) and a bottom strip. With Hankei 28, each pie sits in a 56
			// x 56 box, the top strip is Width - 56 wide and 28 tall, and the middle band is
			// Height - 56 tall.
			path.AddPie(Left, Top, Hankei * 2, Hankei * 2, 180, 90);
			path.AddPie(Left + Width - Hankei * 2, Top, Hankei * 2, Hankei * 2, 270, 90);
			pathRect = new System.Drawing.Rectangle(Left + Hankei, Top, Width - Hankei * 2, Hankei);
			path.AddRectangle(pathRect);
			// The +1 on the middle band's width and on the bottom strip's height makes those
			// pieces overlap their neighbours by one pixel.
			pathRect = new System.Drawing.Rectangle(Left, Top + Hankei, Width + 1, Height - Hankei * 2);
			path.AddRectangle(pathRect);
			path.AddPie(Left, Top + Height - Hankei * 2, Hankei * 2, Hankei * 2, 90, 90);
			path.AddPie(Left + Width - Hankei * 2, Top + Height - Hankei * 2, Hankei * 2, Hankei * 2, 0, 90);
			pathRect = new System.Drawing.Rectangle(Left + Hankei, Top + Height - Hankei, Width - Hankei * 2, Hankei + 1);
			path.AddRectangle(pathRect);

		}
		///	<summary>
		///	最小化
		///	</summary>
		///	<param name="sender"></param>
		///	<param name="e"></param>
		private void labelMini_Click(object sender, System.EventArgs e)
		{

			this.WindowState = FormWindowState.Minimized;

		}
		///	<summary>
		///	最小化
		///	</summary>
		///	<param name="sender"></param>
		///	<param name="e"></param>
		private void labelMini2_Click(object sender, System.EventArgs e)
		{

			// Second minimize control at the bottom right, with the same effect as labelMini.
			this.WindowState = FormWindowState.Minimized;

		}
		///	<summary>
		///	閉じる
		///	</summary>
		///	<param name="sender"></param>
		///	<param name="e"></param>
		private void labelTojiru_Click(object sender, System.EventArgs e)
		{

			// Close raises Closed, which saves the window position.
			this.Close();

		}
		///	<summary>
		///	設定画面
		///	</summary>
		///	<param name="sender"></param>
		///	<param name="e"></param>
		private void buttonSetumei_Click(object sender, System.EventArgs e)
		{

			//このフォームを常時表示ではなくする。
			if ( TopMost ) {
				// TopMost is turned off before the modal settings dialog opens and is not restored
				// afterwards.
				TopMost = false;	//常時表示OFFにする。
			}

			Set01 FSet1 = new Set01();
			// ShowDialog blocks until the settings form closes.
			FSet1.ShowDialog();

			// Afterwards the view returns to page 1 and all settings are read again, so changes
			// made in the dialog take effect without a restart.
			gPageNo = 1;
			sub_PageNoColor();

			this.sub_AfiRead();

		}
		///	<summary>
		///	空き領域のチェック。
		///	</summary>
		///	<param name="sender"></param>
		///	<param name="e"></param>
		private void buttonDriveAkiCheck_Click(object sender, System.EventArgs e)
		{
			// A result of zero or less is treated as a missing drive.
			long ii = sc.GetDriveAkiSpace(gCheckDrive);
			if ( ii <= 0 ) {
				sc.aBeep();
				this.labelMessDisp.Text = gCheckDrive + "ドライブが見つかりません。";
				return;
			}

			long ii2 = 0;
			string sp = "";
			this.labelMessDisp.Text = "";

			//マウスカーソルを待機にする。
			Cursor = System.Windows.Forms.Cursors.WaitCursor;

			//フォームの表示を更新する。
			if ( ii > 10000000) {
				// Above 10,000,000 bytes the figure is shown in decimal megabytes, otherwise in
				// kilobytes, with the remainder dropped. Example: 25,600,000,000 bytes shows 25600
				// M, and 5,500,000 bytes shows 5500 K.
				ii2 = ii / 1000000;
				sp = gCheckDrive + "ドライブには、" + ii2.ToString() + " Ｍバイト";
			}else {
				ii2 = ii / 1000;
				sp = gCheckDrive + "ドライブには、" + ii2.ToString() + " Ｋバイト";
			}

			this.labelMessDisp.Text = sp + "の空き領域があります。";

			//マウスカーソルの状態を元に戻す。
			Cursor = System.Windows.Forms.Cursors.Default;

		}
		///	<summary>
		///	停止
		///	</summary>
		///	<param name="sender"></param>
		///	<param name="e"></param>
		private void buttonStop_Click(object sender, System.EventArgs e)
		{

			// Only raises the flag; sub_Copy3 sees it at its next loop step, once DoEvents lets
			// this click through.
			gStopFL = 1;

		}

		///	<summary>
		///	Copy１のコピー実行
		///	</summary>
		///	<param name="sender"></param>
		///	<param name="e"></param>
		private void buttonCopy1_Click(object sender, System.EventArgs e)
		{

			// Each Copy button passes its row's current paths and its row number 1-5; the row
			// number places the running-row marker and picks the date slot on the current page.
			sub_Copy1(gCopy1FolderMoto, gCopy1FolderSaki, 1);

		}

		///	<summary>
		///	Copy２のコピー実行
		///	</summary>
		///	<param name="sender"></param>
		///	<param name="e"></param>
		private void buttonCopy2_Click(object sender, System.EventArgs e)
		{

			sub_Copy1(gCopy2FolderMoto, gCopy2FolderSaki, 2);

		}

		///	<summary>
		///	Copy３のコピー実行
		///	</summary>
		///	<param name="sender"></param>
		///	<param name="e"></param>
		private void buttonCopy3_Click(object sender, System.EventArgs e)
		{

			sub_Copy1(gCopy3FolderMoto, gCopy3FolderSaki, 3);

		}

		///	<summary>
		///	Copy４のコピー実行
		///	</summary>
		///	<param name="sender"></param>
		///	<param name="e"></param>
		private void buttonCopy4_Click(object sender, System.EventArgs e)
		{

			sub_Copy1(gCopy4FolderMoto, gCopy4FolderSaki, 4);

		}

		///	<summary>
		///	Copy５のコピー実行
		///	</summary>
		///	<param name="sender"></param>
		///	<param name="e"></param>
		private void buttonCopy5_Click(object sender, System.EventArgs e)
		{

			sub_Copy1(gCopy5FolderMoto, gCopy5FolderSaki, 5);

		}

		///	<summary>
		///	１のコピー元をExploreOpen
		///	</summary>
		///	<param name="sender"></param>
		///	<param name="e"></param>
		private void labelCopyMoto1_DoubleClick(object sender, System.EventArgs e)
		{

			// Double-clicking a path opens it in Explorer; the gCopyNFolder* values follow the
			// current page.
			this.sub_FolderExploreOpen( gCopy1FolderMoto );

		}
		///	<summary>
		///	２のコピー元をExploreOpen
		///	</summary>
		///	<param name="sender"></param>
		///	<param name="e"></param>
		private void labelCopyMoto2_DoubleClick(object sender, System.EventArgs e)
		{

			this.sub_FolderExploreOpen( gCopy2FolderMoto );

		}
		///	<summary>
		///	３のコピー元をExploreOpen
		///	</summary>
		///	<param name="sender"></param>
		///	<param name="e"></param>
		private void labelCopyMoto3_DoubleClick(object sender, System.EventArgs e)
		{

			this.sub_FolderExploreOpen( gCopy3FolderMoto );

		}
		///	<summary>
		///	４のコピー元をExploreOpen
		///	</summary>
		///	<param name="sender"></param>
		///	<param name="e"></param>
		private void labelCopyMoto4_DoubleClick(object sender, System.EventArgs e)
		{

			this.sub_FolderExploreOpen( gCopy4FolderMoto );

		}
		///	<summary>
		///	５のコピー元をExploreOpen
		///	</summary>
		///	<param name="sender"></param>
		///	<param name="e"></param>
		private void labelCopyMoto5_DoubleClick(object sender, System.EventArgs e)
		{

			this.sub_FolderExploreOpen( gCopy5FolderMoto );

		}
		///	<summary>
		///	１のコピー先をExploreOpen
		///	</summary>
		///	<param name="sender"></param>
		///	<param name="e"></param>
		private void labelCopySaki1_DoubleClick(object sender, System.EventArgs e)
		{

			this.sub_FolderExploreOpen( gCopy1FolderSaki );

		}
		///	<summary>
		///	２のコピー先をExploreOpen
		///	</summary>
		///	<param name="sender"></param>
		///	<param name="e"></param>
		private void labelCopySaki2_DoubleClick(object sender, System.EventArgs e)
		{

			this.sub_FolderExploreOpen( gCopy2FolderSaki );

		}
		///	<summary>
		///	３のコピー先をExploreOpen
		///	</summary>
		///	<param name="sender"></param>
		///	<param name="e"></param>
		private void labelCopySaki3_DoubleClick(object sender, System.EventArgs e)
		{

			this.sub_FolderExploreOpen( gCopy3FolderSaki );

		}
		///	<summary>
		///	４のコピー先をExploreOpen
		///	</summary>
		///	<param name="sender"></param>
		///	<param name="e"></param>
		private void labelCopySaki4_DoubleClick(object sender, System.EventArgs e)
		{

			this.sub_FolderExploreOpen( gCopy4FolderSaki );

		}
		///	<summary>
		///	５のコピー先をExploreOpen
		///	</summary>
		///	<param name="sender"></param>
		///	<param name="e"></param>
		private void labelCopySaki5_DoubleClick(object sender, System.EventArgs e)
		{

			this.sub_FolderExploreOpen( gCopy5FolderSaki );

		}

		///	<summary>
		///	エクスプローラで開く。
		///	</summary>
		private void sub_FolderExploreOpen(string Data1)
		{

			labelMessDisp.Text = "";

			//選択していない場合。
			if ( Data1 == "" ) {
				// An empty path, or one that FileFolderAriCheck rejects below, ends here with a
				// message box and Explorer is not started.
				sc.aMessage("フォルダが指定されていません。","");
				return;
			}

			//存在チェック。
			if (!(sc.FileFolderAriCheck( Data1 ))) {
				sc.aMessage("指定されたフォルダが見つかりません。","");
				return;
			}

			//マウスカーソルを待機にする。
			Cursor = System.Windows.Forms.Cursors.WaitCursor;
			// Refresh repaints the form so the wait cursor shows before the launch call.
			Refresh();

			//エクスプローラを起動します。
			sc.aStartExeNameInfo("EXPLORER.EXE", "/e, " + Data1);

			//マウスカーソルを元に戻す。
			Cursor = System.Windows.Forms.Cursors.Default;

		}
		///	<summary>
		///	フォルダのドラッグ＆ドロップ
		///	</summary>
		///	<param name="sender"></param>
		///	<param name="e"></param>
		private void labelCopySaki1_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{

			// The destination is the row's value for the current page at drop time, and the
			// dropped paths become the sources.
			string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
			sub_CopyDragDrop(files, gCopy1FolderSaki);

		}
		///	<summary>
		///	フォルダのドラッグ＆ドロップ時の初期設定。
		///	</summary>
		///	<param name="sender"></param>
		///	<param name="e"></param>
		private void labelCopySaki1_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{

			// Accepts any drag without checking its format; drops that carry no file list reach
			// sub_CopyDragDrop with a null list.
			e.Effect = DragDropEffects.All;

		}
		///	<summary>
		///	フォルダのドラッグ＆ドロップ
		///	</summary>
		///	<param name="sender"></param>
		///	<param name="e"></param>
		private void labelCopySaki2_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{

			string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
			sub_CopyDragDrop(files, gCopy2FolderSaki);

		}
		///	<summary>
		///	フォルダのドラッグ＆ドロップ時の初期設定。
		///	</summary>
		///	<param name="sender"></param>
		///	<param name="e"></param>
		private void labelCopySaki2_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{

			e.Effect = DragDropEffects.All;

		}
		///	<summary>
		///	フォルダのドラッグ＆ドロップ
		///	</summary>
		///	<param name="sender"></param>
		///	<param name="e"></param>
		private void labelCopySaki3_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{

			string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
			sub_CopyDragDrop(files, gCopy3FolderSaki);

		}
		///	<summary>
		///	フォルダのドラッグ＆ドロップ時の初期設定。
		///	</summary>
		///	<param name="sender"></param>
		///	<param name="e"></param>
		private void labelCopySaki3_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{

			e.Effect = DragDropEffects.All;

		}
		///	<summary>
		///	フォルダのドラッグ＆ドロップ
		///	</summary>
		///	<param name="sender"></param>
		///	<param name="e"></param>
		private void labelCopySaki4_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{

			string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
			sub_CopyDragDrop(files, gCopy4FolderSaki);

		}
		///	<summary>
		///	フォルダのドラッグ＆ドロップ時の初期設定。
		///	</summary>
		///	<param name="sender"></param>
		///	<param name="e"></param>
		private void labelCopySaki4_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{

			e.Effect = DragDropEffects.All;

		}
		///	<summary>
		///	フォルダのドラッグ＆ドロップ
		///	</summary>
		///	<param name="sender"></param>
		///	<param name="e"></param>
		private void labelCopySaki5_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{

			string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
			sub_CopyDragDrop(files, gCopy5FolderSaki);

		}
		///	<summary>
		///	フォルダのドラッグ＆ドロップ時の初期設定。
		///	</summary>
		///	<param name="sender"></param>
		///	<param name="e"></param>
		private void labelCopySaki5_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{

			e.Effect = DragDropEffects.All;

		}

		///	<summary>
		///	フォルダのドラッグ＆ドロップ実行時の処理。
		///	</summary>
		private void sub_CopyDragDrop(string[] Files, string CopyFolderSaki)
		{

			// Resets the status line to the settings summary before asking.
			this.sub_SetteiDisp();

			// Files is null when the drop carried no file list, such as dropped text; that counts as none.
			int iSu = ( Files == null ) ? 0 : Files.Length;

			// This confirmation is asked on every drop, whatever the KakuninMess setting;
			// answering No leaves everything untouched.
			if ( iSu > 0 ) {
				//確認。
				string sTitle = iSu.ToString() + " 個のファイルまたは、フォルダが指定されています。\r\r";
				sTitle = sTitle + CopyFolderSaki + " へコピーしてもよろしいですか？";
				if ( !(sc.aMessageYesNo(sTitle, "")) ) {
					labelMessDisp.Text = "コピーは、中断されました。";
					return;
				}

				//コピー実行。
				this.sub_Copy2( Files, CopyFolderSaki );

			}

		}
		///	<summary>
		///	コピー実行。（コピー元が１箇所。）
		///	</summary>
		private void sub_Copy1(string MotoFolder, string SakiFolder, int ButtonNo)
		{

			sub_SetteiDisp();

			// The trimmed values are also kept in sMotoFolder and sSakiFolder for the log, before
			// the folder-add suffix and the trailing-separator step change them below.
			MotoFolder = MotoFolder.Trim();
			SakiFolder = SakiFolder.Trim();

			string sMotoFolder = MotoFolder;
			string sSakiFolder = SakiFolder;

			//成功の表記を初期化。
			gCopySeikouFL = 0;
			// Both are reset first so that any early return leaves gCopySeikouFL at 0, which stops
			// the labelAutoCopy_Click chain.
			gCopySeikouSu = 0;

			// Every check runs even after one fails, so each problem gets its own message before
			// the single abort.
			int iFL = 0;
			if ( MotoFolder == "" ) {
				sc.aMessage("コピー元が指定されていません。","");
				iFL = 1;
			}
			if ( SakiFolder == "" ) {
				sc.aMessage("コピー先が指定されていません。","");
				iFL = 1;
			}
			if (!( sc.FileFolderAriCheck( MotoFolder ) )) {
				sc.aMessage("コピー元が存在しません。","");
				iFL = 1;
			}
			// A destination starting with two backslashes is a network path and is checked by
			// FileNetNameAriCheck. Otherwise only its first three characters, the drive root such
			// as D:\, must exist, and missing folders below it are created by sub_Copy3.
			if ( sc.aLeftM( SakiFolder, 2) == @"\\" ) {
				if (!( sc.FileNetNameAriCheck( SakiFolder ) )) {
					sc.aMessage("コピー先ネットワークが存在しません。","");
					iFL = 1;
				}
			}else {
				if (!( sc.FileFolderAriCheck( sc.aLeftM( SakiFolder, 3) ) )) {
					sc.aMessage("コピー先ドライブが存在しません。","");
					iFL = 1;
				}
			}
			if ( iFL == 1 ) {
				labelMessDisp.Text = "コピーは、中断されました。";
				return;
			}

			//フォルダ追加がONの場合は、該当フォルダを追加。

			string sTitle = "";
			// With folder-add on, the source's last folder name is appended, so the copy lands in
			// a same-named folder under the chosen destination.
			if ( gFolderAddCopyFL == 1 ) {
				//該当フォルダを追加。
				SakiFolder = SakiFolder + sc.FileFolderSaisyuFolderNoBunri( MotoFolder );
			}

			//確認メッセージがある場合。
			if ( gKakuninMessFL == 1 ) {
				sTitle = MotoFolder + " に含まれるファイルおよび、フォルダを\r\r";
				sTitle = sTitle + SakiFolder + " へコピーしてもよろしいですか？\r\r";
				// With confirmation on, No aborts here, before any controls are locked.
				if ( sc.aMessageYesNo(sTitle, "") == false ) {
					labelMessDisp.Text = "コピーは、中断されました。";
					return;
				}
			}

			//マウスカーソルを待機にする。
			Cursor = System.Windows.Forms.Cursors.WaitCursor;

			//使用FLのボーダーを消去。
			sub_BordOff_ForCopy(ButtonNo);

			//メッセージ表示をクリアー。
			labelMessDisp.Text = "";
			// Left alignment suits the per-file progress lines that sub_Copy3 writes.
			labelMessDisp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			//最後に￥マークを付ける。
			MotoFolder = sc.FileFolderEndYenAddDel(MotoFolder, 0);
			// Both paths get the same trailing-separator treatment because sub_Copy3 appends
			// relative names directly onto them.
			SakiFolder = sc.FileFolderEndYenAddDel(SakiFolder, 0);

			//停止FLをOFF
			gStopFL = 0;

			//コピー合計,コピー成功数を初期化する。
			gCopyGoukei = 0;
			// The counters start from zero for each run. The list passed below, \?, has one entry
			// ending in a backslash, so sub_Copy3's first pass takes the folder branch on the
			// source root itself: sync pruning, listing, creating the destination and recursing.
			gCopyGoukeiOk = 0;

			//コピー先フォルダへコピー合計,コピー成功数をコピー。
			gCopySakiFolder = SakiFolder;

			//コピー実行。
			if (!( sub_Copy3(MotoFolder, SakiFolder, @"\?", 1) )) {
				// Failure means a listing failed or sub_Copy3 has already shown an error dialog;
				// the success fields are zeroed so AutoCopy stops.
				sc.aMessage("コピーに失敗しました。","");
				labelMessDisp.Text = "";
				gCopySeikouFL = 0;
				gCopySeikouSu = 0;
			}else {
				// A stopped run still returns true from sub_Copy3, so the date is written only
				// when gStopFL is clear; the count message is still built and is then replaced
				// below.
				if ( gStopFL == 0 ) {
					sub_AfiWrite_Date( ButtonNo );
				}

				// The result reads ok/total. For example, 3/40 means 40 files were visited and 3
				// copied; with date comparison on, unchanged files add to the total only.
				sTitle = "●●●\u3000" + gCopyGoukeiOk.ToString() + "/" + gCopyGoukei.ToString();
				if ( gCopyGoukeiOk == 0 ) {
					sTitle = sTitle + " 更新されたファイルはありません。 ●●●";
				}else {
					sTitle = sTitle + " 個のファイルのコピーに成功しました。 ●●●";
				}
				labelMessDisp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
				labelMessDisp.Text = sTitle;

				//コピー成功。
				gCopySeikouFL = 1;
				gCopySeikouSu = gCopyGoukeiOk;

				//ログ記録。
				if ( gLogFileFL == 1 ) {
					// The log line holds the date, the time, the trimmed source and the result
					// text with its ● marks removed. It is appended to F917_Backup.log placed
					// directly under the destination as entered, before the folder-add suffix.
					string sF = sc.aDate() + " " + sc.aTime() + "\u3000" + sMotoFolder + " より、\u3000" + sc.aMojiDelSitei(sTitle, "●");
					string LogPath = sSakiFolder + "F917_Backup.log";
					// A read-only log file is made writable first so the append can succeed.
					if ( sc.FileReadOnlyCheck( LogPath ) ) {
						sc.FileReadOnlySet(LogPath,0);	//読み込み専用を解除。
					}
					sf.FileLineWriteAppend(sF, LogPath);
				}
			}

			// A stop takes precedence: the interruption notice replaces whatever result was shown.
			if ( gStopFL == 1 ) {
				sc.aBeep();
				labelMessDisp.Text = "コピーは、中断されました。";
			}
			labelMessDisp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			//マウスカーソルの状態を元に戻す。
			Cursor = System.Windows.Forms.Cursors.Default;

			//使用ＦＬのボーダーをONに戻す。
			sub_BordOn_ForCopy();

		}

		///	<summary>
		///	コピー実行。（コピー元が複数箇所。）
		///	</summary>
		private void sub_Copy2(string[] Files, string SakiFolder)
		{

			//コピー合計,コピー成功数を初期化する。
			gCopyGoukei = 0;
			gCopyGoukeiOk = 0;

			//コピー先フォルダへコピー合計,コピー成功数をコピー。
			gCopySakiFolder = SakiFolder;

			labelMessDisp.Text = "";

			//成功の表記を初期化。
			gCopySeikouFL = 0;
			gCopySeikouSu = 0;

			int iFL = 0;
			// These are the same destination checks as in sub_Copy1; the sources are not checked
			// because they are the dropped paths.
			if ( SakiFolder == "" ) {
				sc.aMessage("コピー先が指定されていません。","");
				iFL = 1;
			}
			if ( sc.aLeftM( SakiFolder, 2) == @"\\" ) {
				if (!( sc.FileNetNameAriCheck( SakiFolder ) )) {
					sc.aMessage("コピー先ネットワークが存在しません。","");
					iFL = 1;
				}
			}else {
				if (!( sc.FileFolderAriCheck( sc.aLeftM( SakiFolder, 3) ) )) {
					sc.aMessage("コピー先ドライブが存在しません。","");
					iFL = 1;
				}
			}
			if ( iFL == 1 ) {
				labelMessDisp.Text = "コピーは、中断されました。";
				return;
			}

			//マウスカーソルを待機にする。
			Cursor = System.Windows.Forms.Cursors.WaitCursor;

			//使用FLのボーダーを消去。
			sub_BordOff_ForCopy(0);

			//メッセージ表示をクリアー。
			labelMessDisp.Text = "";
			labelMessDisp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			//停止FLをOFF
			gStopFL = 0;

			//コピーファイル数。フォルダ数。
			int iSu = Files.Length;
			string sTmp = "";

			if ( iSu > 0 ) {

				//再描画
				Refresh();

				// ファイルまたはフォルダの配列を加工して、
				// 親フォルダのパスと、子のファイルまたはフォルダ名のリストにする。

				//選択したひとつ目の親フォルダを取得する。
				string s1 = Files[0];
				// All dropped items are treated as children of one base folder, which is taken
				// from the first item.
				string sMotoFolder = "";

				//選択したひとつ目がフォルダの場合。
				if ( sc.FileFolderAriCheck( s1 ) ) {
					// If the first item is a folder it becomes the base itself, and with
					// folder-add on its last name is appended to the destination.
					sMotoFolder = s1;
					//親フォルダを追加。
					if ( gFolderAddCopyFL == 1 ) {
						//最後に￥マーク付ける。
						string sF = sc.FileFolderEndYenAddDel(sMotoFolder, 1);
						SakiFolder = SakiFolder + sc.FileFolderSaisyuFolderNoBunri( sF );
					}
				}else {
					//最後に￥マーク付けない。
					sMotoFolder = sc.FileFolderNameNoBunri( s1 );
				}

				//コピー先フォルダを再代入する。
				gCopySakiFolder = SakiFolder;


				labelMessDisp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
				labelMessDisp.Text = "解析中．．．";

				if ( sMotoFolder != "" ) {
					//リストの加工。
					for (int i1 = 1; i1 <= iSu; i1 = i1 + 1) {	//配列は「０」から始まる。ＶＢは「１」から。
						// Folder entries end in \? and file entries in ?, the encoding that
						// sub_Copy3 splits on.
						if ( sc.FileFolderAriCheck(Files[i1 - 1]) ) {
							sTmp = sTmp + Files[i1 - 1] + @"\?";
						}else {
							sTmp = sTmp + Files[i1 - 1] + @"?";
						}
						// The copy runs once, at the last index, after the whole list is built;
						// removing sMotoFolder from the list makes each entry relative to it.
						// Example: one dropped folder C:\d\sub yields C:\d\sub\?, which becomes
						// \?, the same root entry that sub_Copy1 passes.
						if (i1 == iSu) {	//デリミタ文字重複削除。
							//「A?\\?A?」を「A?」にする。
							sTmp = sc.aMojiDelSitei(sTmp, sMotoFolder);

							//コピー実行。
							if (!( sub_Copy3(sMotoFolder, gCopySakiFolder, sTmp, iSu) )) {
								sc.aMessage("コピーに失敗しました。","");
								labelMessDisp.Text = "";

								gCopySeikouFL = 0;
								gCopySeikouSu = 0;

							}else {

								// Drop copies record no date and write no log; only the status
								// line and the success fields are set.
								sTmp = "●●●\u3000" + gCopyGoukeiOk.ToString() + "/" + gCopyGoukei.ToString();
								if ( gCopyGoukeiOk == 0 ) {
									sTmp = sTmp + " 更新されたファイルはありません。 ●●●";
								}else {
									sTmp = sTmp + " 個のファイルのコピーに成功しました。 ●●●";
								}
								labelMessDisp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
								labelMessDisp.Text = sTmp;

								//コピー成功。
								gCopySeikouFL = 1;
								gCopySeikouSu = gCopyGoukeiOk;
							}
						}
					}
				}
			}

			if ( gStopFL == 1 ) {
				sc.aBeep();
				labelMessDisp.Text = "コピーは、中断されました。";
			}
			labelMessDisp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			//マウスカーソルの状態を元に戻す。
			Cursor = System.Windows.Forms.Cursors.Default;

			//使用ＦＬのボーダーをONに戻す。
			sub_BordOn_ForCopy();

		}

		///	<summary>
		///	コピー実行。
		///	</summary>
		private bool sub_Copy3(string MotoFolder, string SakiFolder, string List, int ListSu)
		{

			string sZan = "";
			string sM = "";
			string sS = "";
			string sMotoFolderZen = "";
			string sSakiFolderZen = "";
			string sList = "";
			int ii = 0;
			int iFL = 0;

			string sErrNo = "";
			string sErrMess = "";

			string sMF = "";
			string sSF = "";

			string sTmp = "";

			// Processes exactly ListSu entries, each cut off the front of List by
			// aMojiToridasi_ZanReturn through the ref parameter, so ListSu must match the number
			// of ?-terminated entries.
			for (int i1 = 1; i1 <= ListSu; i1 = i1 + 1) {

				//再描画
				Application.DoEvents();

				// The stop check follows DoEvents. break makes this level return true, and each
				// enclosing level breaks at its next step, so a stop unwinds as success with
				// gStopFL still set.
				if ( gStopFL == 1 ) {
					break;
				}

				//パスを切り取る。
				sZan = sc.aMojiToridasi_ZanReturn("", "?", ref List);

				//切り取ったパスがフォルダの場合。
				if ( sc.aRightM(sZan, 1) == @"\" ) {
					#region フォルダの場合。

					// For a folder entry, the relative name, which ends in a backslash, is
					// appended to both bases for the recursive call.
					sMotoFolderZen = MotoFolder + sZan;
					sSakiFolderZen = SakiFolder + sZan;

					//同期コピー。
					sub_DoukiCopyDel(sMotoFolderZen, sSakiFolderZen);

					//フォルダ内のファイルのリストを取得する。
					if (!( sc.FileFolderSiteiFileList(sMotoFolderZen, ref sList, ref ii) )) {
						// A listing failure ends the whole copy with false and shows no message
						// here.
						return false;
					}

					// フォルダを作成する。
					if (sc.FileFolderMake(sSakiFolderZen)) {

						//再帰によりフォルダ配下のファイルをコピーする。
						if (!( sub_Copy3(sMotoFolderZen, sSakiFolderZen, sList, ii) )) {
							// A failure deeper down propagates straight up and ends the run
							// without visiting later entries.
							return false;
						}

					}else {

						//エラー情報を取得する。
						sc.GetErrMessage(ref sErrNo, ref sErrMess);

						//エラーを表示する。
						sTmp = "";
						sTmp = sTmp + "エラー発生 = " + sErrNo + "\r";
						sTmp = sTmp + "エラー内容 = " + sErrMess + "\r";
						sTmp = sTmp + "\r";
						// The error dialog reports the destination's character and byte counts
						// along with the error number and text.
						sTmp = sTmp + "コピー先フォルダ名の合計文字数( " + sc.aLenM(sSakiFolderZen).ToString() + " )\r";
						sTmp = sTmp + "コピー先フォルダ名の合計バイト数( " + sc.aLenB(sSakiFolderZen).ToString() + " )\r";
						sTmp = sTmp + "\r";
						sTmp = sTmp + "コピー先フォルダ名：\r";		//半角72文字以内。
						sTmp = sTmp + sSakiFolderZen + "";
						sc.aMessage(sTmp, "フォルダの作成エラー");

						return false;
					}

					#endregion
				}else {
					#region ファイルの場合。

					sM = MotoFolder + sZan;
					sS = SakiFolder + sZan;

					//総数を更新。
					gCopyGoukei = gCopyGoukei + 1;
					// gCopyGoukei counts every file visited, whether copied or not. The progress
					// line numbers files by it, for example 12．C:\src\a.txt, and -->Copy is added
					// once the file has been copied.
					sZan = gCopyGoukei.ToString() + "．" + sM;
					//読み込み専用を解除。
					if ( sc.FileReadOnlyCheck(sS) ) {
						// The read-only flag on the destination is cleared before copying, so
						// FileCopy can replace such a file.
						sc.FileReadOnlySet(sS,0);
					}

					if ( gKousinHikakuFL == 1 ) {	//更新日比較。
						//表示上の「年月日時分」の取得。
						sMF = sc.FileDateGet(2,sM);
						sSF = sc.FileDateGet(2,sS);

						// Only the first 16 characters of each date string are compared, so by the
						// existing note times that differ only below the minute count as equal and
						// the file is skipped.
						sMF = sc.aLeftM(sMF,16);	//年月日時分のみ取得。
						sSF = sc.aLeftM(sSF,16);	//年月日時分のみ取得。

						if ( sMF != sSF ) {
							//コピー実行。
							if ( sc.FileCopy(sM, sS) ) {
								//成功数。
								gCopyGoukeiOk = gCopyGoukeiOk + 1;
								sZan = sZan + " -->Copy";
							}else {
								iFL = 1;	//エラー。
							}
						}
					}else {
						//コピー実行。
						if ( sc.FileCopy(sM, sS) ) {
							//成功数。
							gCopyGoukeiOk = gCopyGoukeiOk + 1;
							sZan = sZan + " -->Copy";
						}else {
							iFL = 1;	//エラー。
						}
					}

					labelMessDisp.Text = sZan;
					// Refresh repaints the label immediately rather than waiting for the DoEvents
					// call at the next loop step.
					labelMessDisp.Refresh();

					//エラーの場合。
					if ( iFL == 1 ) {

						//エラー情報を取得する。
						sc.GetErrMessage(ref sErrNo, ref sErrMess);

						//エラーを表示する。
						sTmp = "";
						sTmp = sTmp + "エラー発生 = " + sErrNo + "\r";
						sTmp = sTmp + "エラー内容 = " + sErrMess + "\r";
						sTmp = sTmp + "\r";
						sTmp = sTmp + "コピー先パス名の合計文字数( " + sc.aLenM(sS).ToString() + " )\r";
						sTmp = sTmp + "コピー先パス名の合計バイト数( " + sc.aLenB(sS).ToString() + " )\r";
						sTmp = sTmp + "\r";
						sTmp = sTmp + "コピー先パス名：\r";		//半角72文字以内。
						sTmp = sTmp + sS + "";
						sc.aMessage(sTmp, "コピーエラー");

						// A single failed file ends the whole run, and files already copied stay
						// in place.
						return false;
					}

					//解析中に上記赤文字を見やすくするため。
					if ( gKousokuCopyFL == 0 ) {
						//システムをスリープさせる。
						sc.aSleep(1000);
					}

					#endregion
				}
			}


			// Reached after all entries are done or after a stop. With fast copy off, each visited
			// file adds a one-second pause, so 120 files take at least two minutes.
			return true;
		}

		///	<summary>
		///	同期コピーの場合。ファイルの削除。
		///	</summary>
		private bool sub_DoukiCopyDel(string MotoFolder, string SakiFolder)
		{

			// With sync off nothing is deleted and the call reports success.
			if ( gDoukiCopyFL == 0 ) {
				return true;
			}

			// A destination of five characters or fewer, such as D:\ (3) or D:\ab (5), is refused,
			// so pruning never runs on a drive root or a very short path.
			if ( SakiFolder.Length <= 5 ) {
				return false;
			}

			string sFolderM = "";
			string sFolderS = "";
			string sSikiri = "";
			int iCountM = 0;
			int iCountS = 0;
			int iFL = 0;
			string sZanS = "";
			string sZanM = "";
			string sZanM2 = "";
			int ii = 0;
			int jj = 0;

			//コピー先フォルダの確認。
			if (!(sc.FileFolderAriCheck( SakiFolder ))) {
				return false;
			}

			//コピー元のリストの確認。
			if (!(sc.FileFolderSiteiFileList( MotoFolder,
				ref sFolderM, ref iCountM))) {
				return false;
			}

			//コピー先のリストの確認。
			if (!(sc.FileFolderSiteiFileList( SakiFolder,
				ref sFolderS, ref iCountS))) {
				// A missing destination or a failed listing returns false; sub_Copy3 ignores the
				// result and goes on copying.
				return false;
			}

			//コピー先用リスト。
			for ( ii = 1; ii <= iCountS; ii++ ) {
				//切り取ったパス。
				sZanS = sc.aMojiToridasi_ZanReturn("", "?", ref sFolderS);

				iFL = 0;
				// sZanM is reloaded from sFolderM for each destination entry because the tokenizer
				// consumes it through ref. The match ignores case, so a.TXT in the source keeps
				// A.txt in the destination.
				sZanM = sFolderM;
				for ( jj = 1; jj <= iCountM; jj++ ) {
					sZanM2 = sc.aMojiToridasi_ZanReturn("", "?", ref sZanM);
					if ( sZanM2.ToUpper() == sZanS.ToUpper() ) {
						iFL = 1;
						break;
					}
				}
				// An entry with no match in the source is deleted: a trailing backslash means a
				// folder removed by FileFolderGotoDel, otherwise a file whose read-only flag is
				// cleared first. Matching compares names within one folder level, and sub_Copy3
				// calls this for each folder it enters.
				if ( iFL == 0 ) {
					//ファイル。フォルダ削除。
					sSikiri = SakiFolder + sZanS;

					//切り取ったパスがフォルダの場合。
					if ( sc.aRightM(sZanS, 1) == @"\" ) {
						//フォルダの場合。
						sc.FileFolderGotoDel(sSikiri);
					}else {
						//「読取専用」の解除。
						sc.FileReadOnlySet(sSikiri, 0);

						//ファイルの場合。
						sc.FileDelete(sSikiri);
					}
				}
			}

			return true;
		}

		///	<summary>
		///	Pageの表に戻す。
		///	</summary>
		private void sub_BordOn_ForCopy()
		{

			// Reads the UseFL keys through sc without calling aAfiSet, so it uses the file chosen
			// by the last aAfiSet call, and only rows whose saved flag is On are enabled again.
			// Slot keys run Copy1 to Copy9 and then CopyA to CopyF, so row 1 is Copy61 on page 2
			// and CopyB1 on page 3.
			if ( this.gPageNo == 1 ) {
				if ( sc.aAfiReadM("Copy11_UseFL", "On", 0) == "On" ) {
					panelCopy1.Enabled = true;
				}
				if ( sc.aAfiReadM("Copy21_UseFL", "On", 0) == "On" ) {
					panelCopy2.Enabled = true;
				}
				if ( sc.aAfiReadM("Copy31_UseFL", "On", 0) == "On" ) {
					panelCopy3.Enabled = true;
				}
				if ( sc.aAfiReadM("Copy41_UseFL", "On", 0) == "On" ) {
					panelCopy4.Enabled = true;
				}
				if ( sc.aAfiReadM("Copy51_UseFL", "On", 0) == "On" ) {
					panelCopy5.Enabled = true;
				}
			}else if ( this.gPageNo == 2 ) {
				if ( sc.aAfiReadM("Copy61_UseFL", "On", 0) == "On" ) {
					panelCopy1.Enabled = true;
				}
				if ( sc.aAfiReadM("Copy71_UseFL", "On", 0) == "On" ) {
					panelCopy2.Enabled = true;
				}
				if ( sc.aAfiReadM("Copy81_UseFL", "On", 0) == "On" ) {
					panelCopy3.Enabled = true;
				}
				if ( sc.aAfiReadM("Copy91_UseFL", "On", 0) == "On" ) {
					panelCopy4.Enabled = true;
				}
				if ( sc.aAfiReadM("CopyA1_UseFL", "On", 0) == "On" ) {
					panelCopy5.Enabled = true;
				}
			}else {
				if ( sc.aAfiReadM("CopyB1_UseFL", "On", 0) == "On" ) {
					panelCopy1.Enabled = true;
				}
				if ( sc.aAfiReadM("CopyC1_UseFL", "On", 0) == "On" ) {
					panelCopy2.Enabled = true;
				}
				if ( sc.aAfiReadM("CopyD1_UseFL", "On", 0) == "On" ) {
					panelCopy3.Enabled = true;
				}
				if ( sc.aAfiReadM("CopyE1_UseFL", "On", 0) == "On" ) {
					panelCopy4.Enabled = true;
				}
				if ( sc.aAfiReadM("CopyF1_UseFL", "On", 0) == "On" ) {
					panelCopy5.Enabled = true;
				}
			}

			// The page switches, the settings button and the drive check come back in every case,
			// and the marker is hidden.
			this.buttonDriveAkiCheck.Enabled = true;
			this.buttonSetumei.Enabled = true;
			this.labelPage1.Enabled = true;
			this.labelPage2.Enabled = true;
			this.labelPage3.Enabled = true;

			this.labelUseButton.Visible = false;

		}

		///	<summary>
		///	コピー実行中に次のコピーができないようにパネルを消す。
		///	</summary>
		private void sub_BordOff_ForCopy(int ButtonNo)
		{

			// Disabling the panels also disables the Copy buttons and path labels inside them, so
			// no second copy can start while DoEvents in sub_Copy3 lets clicks through. The stop
			// button sits outside the panels and stays usable.
			this.panelCopy1.Enabled = false;
			this.panelCopy2.Enabled = false;
			this.panelCopy3.Enabled = false;
			this.panelCopy4.Enabled = false;
			this.panelCopy5.Enabled = false;

			this.buttonDriveAkiCheck.Enabled = false;
			this.buttonSetumei.Enabled = false;
			this.labelPage1.Enabled = false;
			this.labelPage2.Enabled = false;
			this.labelPage3.Enabled = false;

			if ( ButtonNo >= 1 ) {
				this.labelUseButton.Left = 515;
				// Rows are 52 pixels apart, so the marker for row n sits at 11 + 52n: row 1 at 63
				// and row 5 at 271. Drop copies pass 0 and get no marker.
				this.labelUseButton.Top = 11 + (ButtonNo * 52);
				this.labelUseButton.Visible = true;
			}

		}

		///	<summary>
		///	情報ﾌｧｲﾙの読込み。
		///	</summary>
		private void sub_AfiRead()
		{

			string sF = "";
			int ii = 0;

			//情報の読込み。
			sc.aAfiSet( this.gArcInfoFolder, this.gAfiName, 15);

			// FormColor also serves as a first-run test. A read of 0 means the key is absent, so
			// it is written as 1 and the title and destination keys of all fifteen slots are
			// seeded.
			ii = sc.aAfiReadN("FormColor","",2);
			if ( ii == 0 ) {
				sc.aAfiWriteM("FormColor","1");

				//このアプリケーションのバックアップ・フォルダ
				string sf2 = sc.GetArcFolder_Backup_SysC("");

				//任意のブランクデータを登録する。
				sF = sc.aAfiReadM("Copy13_Title","w－\u3000－\u3000－", 0);
				// Each result goes into sF and is overwritten, so these calls matter only for what
				// aAfiReadM does with their w-prefixed defaults. The destinations are given the
				// application's backup folder from GetArcFolder_Backup_SysC.
				sF = sc.aAfiReadM("Copy23_Title","w－\u3000－\u3000－", 0);
				sF = sc.aAfiReadM("Copy33_Title","w－\u3000－\u3000－", 0);
				sF = sc.aAfiReadM("Copy43_Title","w－\u3000－\u3000－", 0);
				sF = sc.aAfiReadM("Copy53_Title","w－\u3000－\u3000－", 0);

				sF = sc.aAfiReadM("Copy63_Title","w－\u3000－\u3000－", 0);
				sF = sc.aAfiReadM("Copy73_Title","w－\u3000－\u3000－", 0);
				sF = sc.aAfiReadM("Copy83_Title","w－\u3000－\u3000－", 0);
				sF = sc.aAfiReadM("Copy93_Title","w－\u3000－\u3000－", 0);
				sF = sc.aAfiReadM("CopyA3_Title","w－\u3000－\u3000－", 0);

				sF = sc.aAfiReadM("CopyB3_Title","w－\u3000－\u3000－", 0);
				sF = sc.aAfiReadM("CopyC3_Title","w－\u3000－\u3000－", 0);
				sF = sc.aAfiReadM("CopyD3_Title","w－\u3000－\u3000－", 0);
				sF = sc.aAfiReadM("CopyE3_Title","w－\u3000－\u3000－", 0);
				sF = sc.aAfiReadM("CopyF3_Title","w－\u3000－\u3000－", 0);

				sF = sc.aAfiReadM("Copy16_SFolder","w" + sf2, 0);
				sF = sc.aAfiReadM("Copy26_SFolder","w" + sf2, 0);
				sF = sc.aAfiReadM("Copy36_SFolder","w" + sf2, 0);
				sF = sc.aAfiReadM("Copy46_SFolder","w" + sf2, 0);
				sF = sc.aAfiReadM("Copy56_SFolder","w" + sf2, 0);

				sF = sc.aAfiReadM("Copy66_SFolder","w" + sf2, 0);
				sF = sc.aAfiReadM("Copy76_SFolder","w" + sf2, 0);
				sF = sc.aAfiReadM("Copy86_SFolder","w" + sf2, 0);
				sF = sc.aAfiReadM("Copy96_SFolder","w" + sf2, 0);
				sF = sc.aAfiReadM("CopyA6_SFolder","w" + sf2, 0);

				sF = sc.aAfiReadM("CopyB6_SFolder","w" + sf2, 0);
				sF = sc.aAfiReadM("CopyC6_SFolder","w" + sf2, 0);
				sF = sc.aAfiReadM("CopyD6_SFolder","w" + sf2, 0);
				sF = sc.aAfiReadM("CopyE6_SFolder","w" + sf2, 0);
				sF = sc.aAfiReadM("CopyF6_SFolder","w" + sf2, 0);
			}

			//背景色。
			switch ( ii ) {
				// Values 2 to 7 pick the matching hidden pictureBox image; 1, the first-run 0 and
				// any other value use pictureBox1.
				case 2:
					this.BackgroundImage = this.pictureBox2.Image;
					break;
				case 3:
					this.BackgroundImage = this.pictureBox3.Image;
					break;
				case 4:
					this.BackgroundImage = this.pictureBox4.Image;
					break;
				case 5:
					this.BackgroundImage = this.pictureBox5.Image;
					break;
				case 6:
					this.BackgroundImage = this.pictureBox6.Image;
					break;
				case 7:
					this.BackgroundImage = this.pictureBox7.Image;
					break;
				default:
					this.BackgroundImage = this.pictureBox1.Image;
					break;
			}

			//最小化ボタン背景色。
			switch ( ii ) {
				// Only colors 4 and 5 have their own minimize icon, and both minimize labels share
				// the result.
				case 4:
					labelMini.Image = label_IconImage4.Image;
					break;
				case 5:
					labelMini.Image = label_IconImage5.Image;
					break;
				default:
					labelMini.Image = label_IconImage1.Image;
					break;
			}
			labelMini2.Image = labelMini.Image;

			//デフォルトドライブ
			gCheckDrive = sc.aAfiReadM("CheckDrive","wC", 1);
			toolTip1.SetToolTip(this.buttonDriveAkiCheck,"" + gCheckDrive + "ドライブの空き領域ﾁｪｯｸ");

			//高速コピー。
			sF = sc.aAfiReadM("KousokuCopy","wOn", 0);
			// Each option is on only for the exact string On. The defaults passed are fast copy
			// On, folder-add On, date comparison Off, confirmation On and log Off.
			if (sF == "On") {
				gKousokuCopyFL = 1;
			}else {
				gKousokuCopyFL = 0;
			}

			//フォルダ追加。
			sF = sc.aAfiReadM("FolderAdd","wOn", 0);
			if (sF == "On") {
				gFolderAddCopyFL = 1;
			}else {
				gFolderAddCopyFL = 0;
			}
						
			//更新日比較。
			sF = sc.aAfiReadM("KousinHikaku","wOff", 0);
			if (sF == "On") {
				gKousinHikakuFL = 1;
			}else {
				gKousinHikakuFL = 0;
			}

			//確認メッセージ。
			sF = sc.aAfiReadM("KakuninMess","wOn", 0);
			if (sF == "On") {
				gKakuninMessFL = 1;
			}else {
				gKakuninMessFL = 0;
			}

			//ログファイル。
			sF = sc.aAfiReadM("LogFile","wOff", 0);
			if (sF == "On") {
				gLogFileFL = 1;
			}else {
				gLogFileFL = 0;
			}

			//[AutoCopy]。表示だけ
			sF = sc.aAfiReadM("AutoCopy","Off", 0);
			if ( sF == "On" ) {
				labelAutoCopy.Visible = true;
			} else {
				labelAutoCopy.Visible = false;
			}

			// Sync copy can be turned on only when gUserName was set in Copy01_Load from the
			// arckey1 value; otherwise it is forced off whatever the file holds.
			if ( gUserName == "IxreTia" ) {
				//同期コピー。
				sF = sc.aAfiReadM("DoukiCopy","Off", 0);
				if (sF == "On") {
					gDoukiCopyFL = 1;
				}else {
					gDoukiCopyFL = 0;
				}
			}else {
				gDoukiCopyFL = 0;
			}

			//背景の不透明度
			ii = sc.aAfiReadN("Opacity","w100",0);
			// The opacity percent is clamped to 20-100, so 10 becomes 20 and 150 becomes 100; a
			// value of 100 turns the fade off in sub_OpacityOn.
			if (ii < 20 ) {
				ii = 20;
			}
			if (ii > 100 ) {
				ii = 100;
			}
			gOpacitySet = ii;

			//コピーＦＬ、コピー名、最終実行日時、コピー元、コピー先。
			gCopyUseFL[1] = sc.aAfiReadM("Copy11_UseFL", "On", 0);
			// The arrays are 1-based and index 0 is never used. Slot n reads six keys whose second
			// character is 1-9 or A-F for n = 1-15 and whose third is the field number 1-6.
			gCopyBtUseFL[1] = sc.aAfiReadM("Copy12_BtUseFL", "On", 0);
			gCopyTitle[1] = sc.aAfiReadM("Copy13_Title", "", 0);
			gCopyDate[1] = sc.aAfiReadM("Copy14_Date", "", 0);
			gCopyMFolder[1] = sc.aAfiReadM("Copy15_MFolder", "", 0);
			gCopySFolder[1] = sc.aAfiReadM("Copy16_SFolder", "", 0);

			gCopyUseFL[2] = sc.aAfiReadM("Copy21_UseFL", "On", 0);
			gCopyBtUseFL[2] = sc.aAfiReadM("Copy22_BtUseFL", "On", 0);
			gCopyTitle[2] = sc.aAfiReadM("Copy23_Title", "", 0);
			gCopyDate[2] = sc.aAfiReadM("Copy24_Date", "", 0);
			gCopyMFolder[2] = sc.aAfiReadM("Copy25_MFolder", "", 0);
			gCopySFolder[2] = sc.aAfiReadM("Copy26_SFolder", "", 0);

			gCopyUseFL[3] = sc.aAfiReadM("Copy31_UseFL", "On", 0);
			gCopyBtUseFL[3] = sc.aAfiReadM("Copy32_BtUseFL", "On", 0);
			gCopyTitle[3] = sc.aAfiReadM("Copy33_Title", "", 0);
			gCopyDate[3] = sc.aAfiReadM("Copy34_Date", "", 0);
			gCopyMFolder[3] = sc.aAfiReadM("Copy35_MFolder", "", 0);
			gCopySFolder[3] = sc.aAfiReadM("Copy36_SFolder", "", 0);

			gCopyUseFL[4] = sc.aAfiReadM("Copy41_UseFL", "On", 0);
			gCopyBtUseFL[4] = sc.aAfiReadM("Copy42_BtUseFL", "On", 0);
			gCopyTitle[4] = sc.aAfiReadM("Copy43_Title", "", 0);
			gCopyDate[4] = sc.aAfiReadM("Copy44_Date", "", 0);
			gCopyMFolder[4] = sc.aAfiReadM("Copy45_MFolder", "", 0);
			gCopySFolder[4] = sc.aAfiReadM("Copy46_SFolder", "", 0);

			gCopyUseFL[5] = sc.aAfiReadM("Copy51_UseFL", "On", 0);
			gCopyBtUseFL[5] = sc.aAfiReadM("Copy52_BtUseFL", "On", 0);
			gCopyTitle[5] = sc.aAfiReadM("Copy53_Title", "", 0);
			gCopyDate[5] = sc.aAfiReadM("Copy54_Date", "", 0);
			gCopyMFolder[5] = sc.aAfiReadM("Copy55_MFolder", "", 0);
			gCopySFolder[5] = sc.aAfiReadM("Copy56_SFolder", "", 0);

			gCopyUseFL[6] = sc.aAfiReadM("Copy61_UseFL", "On", 0);
			gCopyBtUseFL[6] = sc.aAfiReadM("Copy62_BtUseFL", "On", 0);
			gCopyTitle[6] = sc.aAfiReadM("Copy63_Title", "", 0);
			gCopyDate[6] = sc.aAfiReadM("Copy64_Date", "", 0);
			gCopyMFolder[6] = sc.aAfiReadM("Copy65_MFolder", "", 0);
			gCopySFolder[6] = sc.aAfiReadM("Copy66_SFolder", "", 0);

			gCopyUseFL[7] = sc.aAfiReadM("Copy71_UseFL", "On", 0);
			gCopyBtUseFL[7] = sc.aAfiReadM("Copy72_BtUseFL", "On", 0);
			gCopyTitle[7] = sc.aAfiReadM("Copy73_Title", "", 0);
			gCopyDate[7] = sc.aAfiReadM("Copy74_Date", "", 0);
			gCopyMFolder[7] = sc.aAfiReadM("Copy75_MFolder", "", 0);
			gCopySFolder[7] = sc.aAfiReadM("Copy76_SFolder", "", 0);

			gCopyUseFL[8] = sc.aAfiReadM("Copy81_UseFL", "On", 0);
			gCopyBtUseFL[8] = sc.aAfiReadM("Copy82_BtUseFL", "On", 0);
			gCopyTitle[8] = sc.aAfiReadM("Copy83_Title", "", 0);
			gCopyDate[8] = sc.aAfiReadM("Copy84_Date", "", 0);
			gCopyMFolder[8] = sc.aAfiReadM("Copy85_MFolder", "", 0);
			gCopySFolder[8] = sc.aAfiReadM("Copy86_SFolder", "", 0);

			gCopyUseFL[9] = sc.aAfiReadM("Copy91_UseFL", "On", 0);
			gCopyBtUseFL[9] = sc.aAfiReadM("Copy92_BtUseFL", "On", 0);
			gCopyTitle[9] = sc.aAfiReadM("Copy93_Title", "", 0);
			gCopyDate[9] = sc.aAfiReadM("Copy94_Date", "", 0);
			gCopyMFolder[9] = sc.aAfiReadM("Copy95_MFolder", "", 0);
			gCopySFolder[9] = sc.aAfiReadM("Copy96_SFolder", "", 0);

			gCopyUseFL[10] = sc.aAfiReadM("CopyA1_UseFL", "On", 0);
			gCopyBtUseFL[10] = sc.aAfiReadM("CopyA2_BtUseFL", "On", 0);
			gCopyTitle[10] = sc.aAfiReadM("CopyA3_Title", "", 0);
			gCopyDate[10] = sc.aAfiReadM("CopyA4_Date", "", 0);
			gCopyMFolder[10] = sc.aAfiReadM("CopyA5_MFolder", "", 0);
			gCopySFolder[10] = sc.aAfiReadM("CopyA6_SFolder", "", 0);

			gCopyUseFL[11] = sc.aAfiReadM("CopyB1_UseFL", "On", 0);
			gCopyBtUseFL[11] = sc.aAfiReadM("CopyB2_BtUseFL", "On", 0);
			gCopyTitle[11] = sc.aAfiReadM("CopyB3_Title", "", 0);
			gCopyDate[11] = sc.aAfiReadM("CopyB4_Date", "", 0);
			gCopyMFolder[11] = sc.aAfiReadM("CopyB5_MFolder", "", 0);
			gCopySFolder[11] = sc.aAfiReadM("CopyB6_SFolder", "", 0);

			gCopyUseFL[12] = sc.aAfiReadM("CopyC1_UseFL", "On", 0);
			gCopyBtUseFL[12] = sc.aAfiReadM("CopyC2_BtUseFL", "On", 0);
			gCopyTitle[12] = sc.aAfiReadM("CopyC3_Title", "", 0);
			gCopyDate[12] = sc.aAfiReadM("CopyC4_Date", "", 0);
			gCopyMFolder[12] = sc.aAfiReadM("CopyC5_MFolder", "", 0);
			gCopySFolder[12] = sc.aAfiReadM("CopyC6_SFolder", "", 0);

			gCopyUseFL[13] = sc.aAfiReadM("CopyD1_UseFL", "On", 0);
			gCopyBtUseFL[13] = sc.aAfiReadM("CopyD2_BtUseFL", "On", 0);
			gCopyTitle[13] = sc.aAfiReadM("CopyD3_Title", "", 0);
			gCopyDate[13] = sc.aAfiReadM("CopyD4_Date", "", 0);
			gCopyMFolder[13] = sc.aAfiReadM("CopyD5_MFolder", "", 0);
			gCopySFolder[13] = sc.aAfiReadM("CopyD6_SFolder", "", 0);

			gCopyUseFL[14] = sc.aAfiReadM("CopyE1_UseFL", "On", 0);
			gCopyBtUseFL[14] = sc.aAfiReadM("CopyE2_BtUseFL", "On", 0);
			gCopyTitle[14] = sc.aAfiReadM("CopyE3_Title", "", 0);
			gCopyDate[14] = sc.aAfiReadM("CopyE4_Date", "", 0);
			gCopyMFolder[14] = sc.aAfiReadM("CopyE5_MFolder", "", 0);
			gCopySFolder[14] = sc.aAfiReadM("CopyE6_SFolder", "", 0);

			gCopyUseFL[15] = sc.aAfiReadM("CopyF1_UseFL", "On", 0);
			gCopyBtUseFL[15] = sc.aAfiReadM("CopyF2_BtUseFL", "On", 0);
			gCopyTitle[15] = sc.aAfiReadM("CopyF3_Title", "", 0);
			gCopyDate[15] = sc.aAfiReadM("CopyF4_Date", "", 0);
			gCopyMFolder[15] = sc.aAfiReadM("CopyF5_MFolder", "", 0);
			gCopySFolder[15] = sc.aAfiReadM("CopyF6_SFolder", "", 0);

			//コピー先の置き換え。
			for (int i1 = 1; i1 <= 15; i1 = i1 + 1) {
				// Date placeholders in the destinations are expanded once here. The date is
				// therefore fixed at load time or when the settings dialog closes, not at copy
				// time, and both the display and the copies use the expanded text.
				gCopySFolder[i1] = sub_FilenameOkikae(gCopySFolder[i1]);
			}

			// The page mapping runs before the summary, which then replaces the status line.
			this.sub_DataSetDisp();

			sub_SetteiDisp();

		}
		///	<summary>
		///	設定のメッセージ表示。
		///	</summary>
		private void sub_SetteiDisp()
		{

			string sTxt = "";
			// A project name from the command line is shown first, and sync appears only when it
			// is on.
			if ( gOpenProName != "" ) {
				sTxt = "'" + gOpenProName + "'\u3000\u3000情報ﾌｧｲﾙを使用\r\n\r\n";
			}

			if ( gKousokuCopyFL == 1 ) {
				sTxt = sTxt + "高速コピー=ON";
			}else {
				sTxt = sTxt + "高速コピー=OFF";
			}

			if ( gFolderAddCopyFL == 1 ) {
				sTxt = sTxt + "\u3000フォルダ追加=ON";
			}else {
				sTxt = sTxt + "\u3000フォルダ追加=OFF";
			}

			if ( gKousinHikakuFL == 1 ) {
				sTxt = sTxt + "\u3000更新日比較=ON";
			}else {
				sTxt = sTxt + "\u3000更新日比較=OFF";
			}

			if ( gKakuninMessFL == 1 ) {
				sTxt = sTxt + "\u3000確認=ON";
			}else {
				sTxt = sTxt + "\u3000確認=OFF";
			}

			if ( gDoukiCopyFL == 1 ) {
				sTxt = sTxt + "\u3000同期=ON";
			}

			labelMessDisp.Text = sTxt;

		}

		///	<summary>
		///	最終コピー年月日記録。
		///	</summary>
		private void sub_AfiWrite_Date(int SetFL)
		{

			string sDate = sc.aDate();

			//表示の更新。
			switch ( SetFL ) {
				// Only the visible label of that row changes; a value outside 1-5 updates nothing
				// on screen.
				case 1:
					labelDate1.Text = sDate;
					break;
				case 2:
					labelDate2.Text = sDate;
					break;
				case 3:
					labelDate3.Text = sDate;
					break;
				case 4:
					labelDate4.Text = sDate;
					break;
				case 5:
					labelDate5.Text = sDate;
					break;
			}

			// Row number plus the page offset gives the slot. For example, page 2 row 3 is 5 + 3 =
			// 8, which is written to Copy84_Date.
			int iPageNo = (gPageNo - 1) * 5;
			int iSetNo = SetFL + iPageNo;

			//配列の更新。
			gCopyDate[iSetNo] = sDate;

			//ファイルの更新。
			sc.aAfiSet( this.gArcInfoFolder, this.gAfiName, 15);
			// aAfiSet is called again before writing so the date goes to the info file whatever
			// file sc used last.
			switch ( iSetNo ) {
				case 1:
					sc.aAfiWriteM("Copy14_Date", sDate);
					break;
				case 2:
					sc.aAfiWriteM("Copy24_Date", sDate);
					break;
				case 3:
					sc.aAfiWriteM("Copy34_Date", sDate);
					break;
				case 4:
					sc.aAfiWriteM("Copy44_Date", sDate);
					break;
				case 5:
					sc.aAfiWriteM("Copy54_Date", sDate);
					break;
				case 6:
					sc.aAfiWriteM("Copy64_Date", sDate);
					break;
				case 7:
					sc.aAfiWriteM("Copy74_Date", sDate);
					break;
				case 8:
					sc.aAfiWriteM("Copy84_Date", sDate);
					break;
				case 9:
					sc.aAfiWriteM("Copy94_Date", sDate);
					break;
				case 10:
					sc.aAfiWriteM("CopyA4_Date", sDate);
					break;
				case 11:
					sc.aAfiWriteM("CopyB4_Date", sDate);
					break;
				case 12:
					sc.aAfiWriteM("CopyC4_Date", sDate);
					break;
				case 13:
					sc.aAfiWriteM("CopyD4_Date", sDate);
					break;
				case 14:
					sc.aAfiWriteM("CopyE4_Date", sDate);
					break;
				case 15:
					sc.aAfiWriteM("CopyF4_Date", sDate);
					break;
			}

		}

		///	<summary>
		///	配列の値をセット。
		///	</summary>
		private void sub_DataSetDisp()
		{

			//コピー項目の有効無効設定。
			int iPageNo = (gPageNo - 1) * 5;
			// An offset of 0, 5 or 10 maps the five rows onto slots 1-5, 6-10 or 11-15. A slot in
			// use gets an enabled panel and a bold title.
			if ( gCopyUseFL[1 + iPageNo] == "On" ) {
				panelCopy1.Enabled = true;
				labelCopyTitle1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold);
			}else {
				panelCopy1.Enabled = false;
				labelCopyTitle1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			}
			// The Copy button follows its own BtUseFL flag, so a row can allow Explorer
			// double-clicks and drops while its button stays disabled.
			if ( gCopyBtUseFL[1 + iPageNo] == "On" ) {
				buttonCopy1.Enabled = true;
			}else {
				buttonCopy1.Enabled = false;
			}

			//コピー項目の有効無効設定。
			if ( gCopyUseFL[2 + iPageNo] == "On" ) {
				panelCopy2.Enabled = true;
				labelCopyTitle2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold);
			}else {
				panelCopy2.Enabled = false;
				labelCopyTitle2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			}
			if ( gCopyBtUseFL[2 + iPageNo] == "On" ) {
				buttonCopy2.Enabled = true;
			}else {
				buttonCopy2.Enabled = false;
			}

			//コピー項目の有効無効設定。
			if ( gCopyUseFL[3 + iPageNo] == "On" ) {
				panelCopy3.Enabled = true;
				labelCopyTitle3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold);
			}else {
				panelCopy3.Enabled = false;
				labelCopyTitle3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			}
			if ( gCopyBtUseFL[3 + iPageNo] == "On" ) {
				buttonCopy3.Enabled = true;
			}else {
				buttonCopy3.Enabled = false;
			}

			//コピー項目の有効無効設定。
			if ( gCopyUseFL[4 + iPageNo] == "On" ) {
				panelCopy4.Enabled = true;
				labelCopyTitle4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold);
			}else {
				panelCopy4.Enabled = false;
				labelCopyTitle4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			}
			if ( gCopyBtUseFL[4 + iPageNo] == "On" ) {
				buttonCopy4.Enabled = true;
			}else {
				buttonCopy4.Enabled = false;
			}

			//コピー項目の有効無効設定。
			if ( gCopyUseFL[5 + iPageNo] == "On" ) {
				panelCopy5.Enabled = true;
				labelCopyTitle5.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold);
			}else {
				panelCopy5.Enabled = false;
				labelCopyTitle5.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			}
			if ( gCopyBtUseFL[5 + iPageNo] == "On" ) {
				buttonCopy5.Enabled = true;
			}else {
				buttonCopy5.Enabled = false;
			}

			//コピー名。
			labelCopyTitle1.Text = gCopyTitle[1 + iPageNo];
			labelCopyTitle2.Text = gCopyTitle[2 + iPageNo];
			labelCopyTitle3.Text = gCopyTitle[3 + iPageNo];
			labelCopyTitle4.Text = gCopyTitle[4 + iPageNo];
			labelCopyTitle5.Text = gCopyTitle[5 + iPageNo];

			//最終コピー日時。
			labelDate1.Text = gCopyDate[1 + iPageNo];
			labelDate2.Text = gCopyDate[2 + iPageNo];
			labelDate3.Text = gCopyDate[3 + iPageNo];
			labelDate4.Text = gCopyDate[4 + iPageNo];
			labelDate5.Text = gCopyDate[5 + iPageNo];

			//コピー元
			labelCopyMoto1.Text = gCopyMFolder[1 + iPageNo];
			labelCopyMoto2.Text = gCopyMFolder[2 + iPageNo];
			labelCopyMoto3.Text = gCopyMFolder[3 + iPageNo];
			labelCopyMoto4.Text = gCopyMFolder[4 + iPageNo];
			labelCopyMoto5.Text = gCopyMFolder[5 + iPageNo];

			//コピー先
			labelCopySaki1.Text = gCopySFolder[1 + iPageNo];
			labelCopySaki2.Text = gCopySFolder[2 + iPageNo];
			labelCopySaki3.Text = gCopySFolder[3 + iPageNo];
			labelCopySaki4.Text = gCopySFolder[4 + iPageNo];
			labelCopySaki5.Text = gCopySFolder[5 + iPageNo];

			//最後に￥があるかチェック。
			labelCopyMoto1.Text = sc.FileFolderEndYenAddDel(labelCopyMoto1.Text, 1);
			labelCopyMoto2.Text = sc.FileFolderEndYenAddDel(labelCopyMoto2.Text, 1);
			labelCopyMoto3.Text = sc.FileFolderEndYenAddDel(labelCopyMoto3.Text, 1);
			labelCopyMoto4.Text = sc.FileFolderEndYenAddDel(labelCopyMoto4.Text, 1);
			labelCopyMoto5.Text = sc.FileFolderEndYenAddDel(labelCopyMoto5.Text, 1);
			// The copy and Explorer handlers read these gCopyNFolder* fields, so the label text
			// after the trailing-separator pass is exactly what will be copied.
			gCopy1FolderMoto = labelCopyMoto1.Text;
			gCopy2FolderMoto = labelCopyMoto2.Text;
			gCopy3FolderMoto = labelCopyMoto3.Text;
			gCopy4FolderMoto = labelCopyMoto4.Text;
			gCopy5FolderMoto = labelCopyMoto5.Text;

			//最後に￥があるかチェック。
			labelCopySaki1.Text = sc.FileFolderEndYenAddDel(labelCopySaki1.Text, 1);
			labelCopySaki2.Text = sc.FileFolderEndYenAddDel(labelCopySaki2.Text, 1);
			labelCopySaki3.Text = sc.FileFolderEndYenAddDel(labelCopySaki3.Text, 1);
			labelCopySaki4.Text = sc.FileFolderEndYenAddDel(labelCopySaki4.Text, 1);
			labelCopySaki5.Text = sc.FileFolderEndYenAddDel(labelCopySaki5.Text, 1);
			gCopy1FolderSaki = labelCopySaki1.Text;
			gCopy2FolderSaki = labelCopySaki2.Text;
			gCopy3FolderSaki = labelCopySaki3.Text;
			gCopy4FolderSaki = labelCopySaki4.Text;
			gCopy5FolderSaki = labelCopySaki5.Text;

			//No。
			labelNo1.Text = sc.aLeftZeroInt(1 + iPageNo,2) + ".【";
			labelNo2.Text = sc.aLeftZeroInt(2 + iPageNo,2) + ".【";
			labelNo3.Text = sc.aLeftZeroInt(3 + iPageNo,2) + ".【";
			labelNo4.Text = sc.aLeftZeroInt(4 + iPageNo,2) + ".【";
			labelNo5.Text = sc.aLeftZeroInt(5 + iPageNo,2) + ".【";

		}

		///	<summary>
		///	Afi情報ファイル名を、起動時のコマンドライン情報から取得する。
		///	</summary>
		private void sub_GetExeCommandLine()
		{

			//起動用コマンドラインの取得
			string sCom = sc.GetExeCommandLine("cmd=");
			// Only a cmd= value starting with F or C is used. Four characters, such as F123, make
			// that code both the file prefix and the project name; six or more with / at position
			// 5, such as C001/Sales, split into C001 and Sales (length iLen - 5 from position 6).
			// Any other value, including a five-character one, falls back to MainInfo.Afi.
			int iLen = sc.aLenM(sCom);
			string s1 = "";
			string s2 = "";

			//先頭が「F」「C」で始まった場合。
			if ( sc.aMidM(sCom,1,1) == "F" || sc.aMidM(sCom,1,1) == "C" ) {
				//４文字の場合。
				if ( iLen == 4 ) {
					s1 = sCom;	//プロジェクト情報・ファイル名。
					s2 = sCom;	//プロジェクト名。
				}
				//表示文字数が６文字以上の場合。
				if ( iLen >= 6 ) {
					//5文字目が「/」の場合。
					if ( sc.aMidM(sCom,5,1) == "/" ) {
						s1 = sc.aMidM(sCom,1,4);
						s2 = sc.aMidM(sCom,6,iLen - 5);
					}
				}
			}
			if ( s1 == "" ) {
				gAfiName = "MainInfo.Afi";		//プロジェクト情報・ファイル名。
				gOpenProName = "";
			}else {
				// For example, C001/Sales gives the file C001Info.Afi and the summary name <C001>
				// Sales.
				gAfiName = s1 + "Info.Afi";		//プロジェクト情報・ファイル名。
				gOpenProName = "<" + s1 + "> " + s2;
			}

		}
		///	<summary>
		///	ﾍﾟｰｼﾞの表示
		///	</summary>
		///	<param name="sender"></param>
		///	<param name="e"></param>
		private void labelPage1_Click(object sender, System.EventArgs e)
		{

			// The page is set and the labels recolored before sub_DataSetDisp because the
			// row-to-slot offset comes from gPageNo.
			this.gPageNo = 1;
			sub_PageNoColor();

			this.sub_DataSetDisp();


		}
		///	<summary>
		///	ﾍﾟｰｼﾞの表示
		///	</summary>
		///	<param name="sender"></param>
		///	<param name="e"></param>
		private void labelPage2_Click(object sender, System.EventArgs e)
		{

			this.gPageNo = 2;
			sub_PageNoColor();

			this.sub_DataSetDisp();


		}
		///	<summary>
		///	ﾍﾟｰｼﾞの表示
		///	</summary>
		///	<param name="sender"></param>
		///	<param name="e"></param>
		private void labelPage3_Click(object sender, System.EventArgs e)
		{

			this.gPageNo = 3;
			sub_PageNoColor();

			this.sub_DataSetDisp();


		}

		///	<summary>
		///	ﾍﾟｰｼﾞの表示
		///	</summary>
		private void sub_PageNoColor()
		{

			this.labelPage1.ForeColor = System.Drawing.Color.Gray;
			this.labelPage2.ForeColor = System.Drawing.Color.Gray;
			this.labelPage3.ForeColor = System.Drawing.Color.Gray;

			// An out-of-range page number is forced back to 1, which keeps gPageNo within 1-3 for
			// the offset arithmetic.
			switch ( this.gPageNo ) {
				case 2:
					this.labelPage2.ForeColor = System.Drawing.Color.Blue;
					break;
				case 3:
					this.labelPage3.ForeColor = System.Drawing.Color.Blue;
					break;
				default:
					this.labelPage1.ForeColor = System.Drawing.Color.Blue;
					this.gPageNo = 1;
					break;
			}

		}

		///	<summary>
		///	AutoCopyを実行
		///	</summary>
		///	<param name="sender"></param>
		///	<param name="e"></param>
		private void labelAutoCopy_Click(object sender, System.EventArgs e)
		{

			// Offset of the current page's first slot, used only to number the results; page 3
			// gives [11] to [15].
			int ii = (gPageNo - 1) * 5;
			//確認。
			string sTitle = "このページの [Copy]ボタンを連続して実行しますか？\r\r";
			if ( sc.aMessageYesNo(sTitle, "") == false ) {
				labelMessDisp.Text = "[AutoCopy] は、中断されました。";
				return;
			}

			gStopFL = 0;
			// Starting gCopySeikouFL at 1 lets the first row run. After that each sub_Copy1 call
			// sets it, so a failed check, a declined confirmation or a copy error ends the chain,
			// and so does the stop button.
			gCopySeikouFL = 1;
			sTitle = "";

			if ( gStopFL == 0 && gCopySeikouFL == 1 ) {
				if ( panelCopy1.Enabled && buttonCopy1.Enabled ) {
					// A row is skipped when its panel or button is disabled or when either path is
					// shorter than two characters; a skipped row adds nothing to the result.
					if ( sc.aLenM(labelCopyMoto1.Text) >= 2 && sc.aLenM(labelCopySaki1.Text) >= 2 ) {
						gCopySeikouSu = 0;
						// PerformClick runs buttonCopy1_Click synchronously, so the whole copy
						// finishes before the next line runs.
						buttonCopy1.PerformClick();	//コピー実行
						if ( gStopFL == 0 && gCopySeikouFL == 1 ) {
							// A successful row adds an entry such as [01]=12, where 12 is the
							// number of files copied.
							sTitle = sTitle + "[" + sc.aLeftZeroInt(ii + 1, 2) + "]=";
							sTitle = sTitle + gCopySeikouSu.ToString() + "\u3000";
						}
						System.Windows.Forms.Application.DoEvents();
						sc.aSleep(3000);	//ファイルシステム安定化待ち。
					}
				}
			}

			if ( gStopFL == 0 && gCopySeikouFL == 1 ) {
				if ( panelCopy2.Enabled && buttonCopy2.Enabled ) {
					if ( sc.aLenM(labelCopyMoto2.Text) >= 2 && sc.aLenM(labelCopySaki2.Text) >= 2 ) {
						gCopySeikouSu = 0;
						buttonCopy2.PerformClick();	//コピー実行
						if ( gStopFL == 0 && gCopySeikouFL == 1 ) {
							sTitle = sTitle + "[" + sc.aLeftZeroInt(ii + 2, 2) + "]=";
							sTitle = sTitle + gCopySeikouSu.ToString() + "\u3000";
						}
						System.Windows.Forms.Application.DoEvents();
						sc.aSleep(3000);	//ファイルシステム安定化待ち。
					}
				}
			}

			if ( gStopFL == 0 && gCopySeikouFL == 1 ) {
				if ( panelCopy3.Enabled && buttonCopy3.Enabled ) {
					if ( sc.aLenM(labelCopyMoto3.Text) >= 2 && sc.aLenM(labelCopySaki3.Text) >= 2 ) {
						gCopySeikouSu = 0;
						buttonCopy3.PerformClick();	//コピー実行
						if ( gStopFL == 0 && gCopySeikouFL == 1 ) {
							sTitle = sTitle + "[" + sc.aLeftZeroInt(ii + 3, 2) + "]=";
							sTitle = sTitle + gCopySeikouSu.ToString() + "\u3000";
						}
						System.Windows.Forms.Application.DoEvents();
						sc.aSleep(3000);	//ファイルシステム安定化待ち。
					}
				}
			}

			if ( gStopFL == 0 && gCopySeikouFL == 1 ) {
				if ( panelCopy4.Enabled && buttonCopy4.Enabled ) {
					if ( sc.aLenM(labelCopyMoto4.Text) >= 2 && sc.aLenM(labelCopySaki4.Text) >= 2 ) {
						gCopySeikouSu = 0;
						buttonCopy4.PerformClick();	//コピー実行
						if ( gStopFL == 0 && gCopySeikouFL == 1 ) {
							sTitle = sTitle + "[" + sc.aLeftZeroInt(ii + 4, 2) + "]=";
							sTitle = sTitle + gCopySeikouSu.ToString() + "\u3000";
						}
						System.Windows.Forms.Application.DoEvents();
						sc.aSleep(3000);	//ファイルシステム安定化待ち。
					}
				}
			}

			if ( gStopFL == 0 && gCopySeikouFL == 1 ) {
				if ( panelCopy5.Enabled && buttonCopy5.Enabled ) {
					if ( sc.aLenM(labelCopyMoto5.Text) >= 2 && sc.aLenM(labelCopySaki5.Text) >= 2 ) {
						gCopySeikouSu = 0;
						buttonCopy5.PerformClick();	//コピー実行
						if ( gStopFL == 0 && gCopySeikouFL == 1 ) {
							sTitle = sTitle + "[" + sc.aLeftZeroInt(ii + 5, 2) + "]=";
							sTitle = sTitle + gCopySeikouSu.ToString() + "\u3000";
						}
						System.Windows.Forms.Application.DoEvents();
						sc.aSleep(3000);	//ファイルシステム安定化待ち。
					}
				}
			}

			//結果。
			if ( sTitle == "" ) {
				// An empty result means that no row both ran and succeeded.
				labelMessDisp.Text = "■■\u3000 [AutoCopy] は、失敗しました。\u3000■■";
			}else {
				labelMessDisp.Text = "■■\u3000[AutoCopy] の結果\u3000■■\r\n\r\n" + sTitle;
			}

			sc.aBeep();
		}
		///	<summary>
		///	Copy先のファイル名置換
		///	</summary>
		private string sub_FilenameOkikae(string CopySFolder)
		{

			// When the slash-free date is eight digits, %yyyymmdd% takes all eight, %yymmdd% the
			// last six and %yymm% digits 3 to 6; for a stamp written d1 to d8, %yymm% becomes
			// d3d4d5d6.
			string sF6 = sc.aMojiRetuOkikae(sc.aDate(), "/", "");
			string sF4 = sc.aRightM(sF6, 6);
			string sF9 = sc.aMidM(sF6, 3, 4);

			CopySFolder = sc.aMojiRetuOkikae(CopySFolder, "%yyyymmdd%", sF6);
			CopySFolder = sc.aMojiRetuOkikae(CopySFolder, "%yymmdd%", sF4);
			CopySFolder = sc.aMojiRetuOkikae(CopySFolder, "%yymm%", sF9);

			return CopySFolder;

		}

		///	<summary>
		///	不透明度ON。
		///	</summary>
		private void sub_OpacityOn()
		{

			// A set value of 100 means no fade, so the timer is not started.
			if ( gOpacitySet == 100 ) {
				return;
			}

			// Starting at -3 with 100 ms ticks gives three idle ticks, about 0.3 s, before the
			// fade begins.
			this.gOpacityCnt = -3;
			timer1.Interval = 100;
			timer1.Enabled = true;

		}
		///	<summary>
		///	不透明度OFF。
		///	</summary>
		private void sub_OpacityOff()
		{

			this.Refresh();
			// Full opacity is restored at once and the timer stopped, which cancels a fade
			// part-way through.
			this.Opacity = 1;            // 不透明度にする。
			timer1.Enabled = false;

		}

		///	<summary>
		///	timer
		///	</summary>
		///	<param name="sender"></param>
		///	<param name="e"></param>
		private void timer1_Tick(object sender, System.EventArgs e)
		{

			gOpacityCnt++;
			if ( gOpacityCnt < 1 ) {
				return;
			}

			// A linear fade over 20 ticks from full opacity to gOpacitySet percent. With 50, a
			// count of 1 gives (100 - 2.5) / 100 = 0.975, 10 gives 0.75 and 20 gives 0.5.
			this.Opacity = ((100d - (100d - gOpacitySet) / 20d * gOpacityCnt) / 100d);
			if ( gOpacityCnt >= 20 ) {
				// The last step sets the exact target and stops the timer, so the form keeps that
				// opacity until it is activated again.
				this.Opacity = ((double)this.gOpacitySet / 100);
				timer1.Enabled = false;
			}

		}

	}

}
