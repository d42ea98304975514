/*
 * Runs a fixed-size settings dialog for a backup tool. On load it picks an info file from the
 * command line and reads the global options into controls. It also reads fifteen copy entries (use
 * flag, button flag, title, source folder, destination folder) into parallel arrays and shows five
 * of them per page across three pages. Switching pages first saves the visible rows back into the
 * arrays. The update button does the same, then writes every option and all fifteen entries
 * through the shared sc helper, whose selected file is set by aAfiSet before each read or write
 * pass.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using Com1;
using HelpForm2;

#endregion

namespace F917
{
	/// <summary>
	/// All file, string, message and process work goes through sc, which keeps a current info file
	/// chosen by aAfiSet. Each routine that reads or writes settings calls aAfiSet first, because
	/// sub_HelpFormOpen points it at a separate temp file.
	/// </summary>
	public class Set01 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Button buttonTojiru;
		private System.Windows.Forms.Button buttonKousin;
		private System.Windows.Forms.Button buttonLinc;
		private System.Windows.Forms.Panel panel9;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.RadioButton radioFcolor7;
		private System.Windows.Forms.RadioButton radioFcolor6;
		private System.Windows.Forms.RadioButton radioFcolor5;
		private System.Windows.Forms.RadioButton radioFcolor4;
		private System.Windows.Forms.RadioButton radioFcolor3;
		private System.Windows.Forms.RadioButton radioFcolor2;
		private System.Windows.Forms.RadioButton radioFcolor1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.CheckBox checkUseFL1;
		private System.Windows.Forms.TextBox textCopyTitle1;
		private System.Windows.Forms.TextBox textCopySaki1;
		private System.Windows.Forms.TextBox textCopyMoto1;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.CheckBox checkCopyBtFL1;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.CheckBox checkUseFL2;
		private System.Windows.Forms.TextBox textCopyTitle2;
		private System.Windows.Forms.TextBox textCopySaki2;
		private System.Windows.Forms.TextBox textCopyMoto2;
		private System.Windows.Forms.CheckBox checkCopyBtFL2;
		private System.Windows.Forms.CheckBox checkUseFL3;
		private System.Windows.Forms.TextBox textCopyTitle3;
		private System.Windows.Forms.TextBox textCopySaki3;
		private System.Windows.Forms.TextBox textCopyMoto3;
		private System.Windows.Forms.CheckBox checkCopyBtFL3;
		private System.Windows.Forms.CheckBox checkUseFL4;
		private System.Windows.Forms.TextBox textCopyTitle4;
		private System.Windows.Forms.TextBox textCopySaki4;
		private System.Windows.Forms.TextBox textCopyMoto4;
		private System.Windows.Forms.CheckBox checkCopyBtFL4;
		private System.Windows.Forms.CheckBox checkUseFL5;
		private System.Windows.Forms.TextBox textCopyTitle5;
		private System.Windows.Forms.TextBox textCopySaki5;
		private System.Windows.Forms.TextBox textCopyMoto5;
		private System.Windows.Forms.CheckBox checkCopyBtFL5;
		private System.Windows.Forms.TextBox textCheckDrive;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.CheckBox checkKousokuCopy;
		private System.Windows.Forms.CheckBox checkFolderAdd;
		private System.Windows.Forms.CheckBox checkKousinHikaku;
		private System.Windows.Forms.Label labelExeFolder;
		private System.Windows.Forms.CheckBox checkKakuninMess;
		private System.Windows.Forms.Button buttonHelp;
		private System.Windows.Forms.Label labelNo1;
		private System.Windows.Forms.Label labelNo2;
		private System.Windows.Forms.Label labelNo3;
		private System.Windows.Forms.Label labelNo4;
		private System.Windows.Forms.Label labelNo5;
		private System.Windows.Forms.Label labelPage1;
		private System.Windows.Forms.Label labelPage2;
		private System.Windows.Forms.CheckBox checkLogFile;
        private System.Windows.Forms.CheckBox checkDoukiCopy;
        private System.Windows.Forms.TextBox textTouka;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.TextBox textHenkouDrv;
        private System.Windows.Forms.Label labelHenkouDrv;
        private System.Windows.Forms.Label labelPage3;
        private CheckBox checkAutoCopy;
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Shared helper; the info file it has selected is state that persists between the methods
        /// of this form.
        /// </summary>
        Com1.zClasSc sc = new Com1.zClasSc();
		Com1.zClasSf sf = new Com1.zClasSf();
		/// <summary>
		/// Set to a fixed code in Set01_Load and passed on to the info-folder lookup and the help
		/// window.
		/// </summary>
		string gApliCodeName = "";
		/// <summary>
		/// Folder of the info file; it must be set before sub_AfiRead or sub_AfiWrite run, and
		/// labelVersion_MouseDown opens it.
		/// </summary>
		string gArcInfoFolder = "";
		/// <summary>
		/// Chosen by sub_GetExeCommandLine: either MainInfo.Afi or the command-line code followed
		/// by Info.Afi.
		/// </summary>
		string gAfiName = "";
		/// <summary>
		/// Empty unless the command line named a code; when set it is appended to the window title.
		/// </summary>
		string gOpenProName = "";
        /// <summary>
        /// Compared with one fixed name; only on a match is the DoukiCopy option shown, loaded and
        /// saved.
        /// </summary>
        string gUserName = "";
		/// <summary>
		/// Parallel arrays of 16 slots: slot 0 is never used and slots 1 to 15 hold the fifteen
		/// copy entries, five per page. Flags are kept as the strings On and Off.
		/// </summary>
		string[] gCopyUseFL = new string[16];
		string[] gCopyBtUseFL = new string[16];
		string[] gCopyTitle = new string[16];
		string[] gCopyDate = new string[16];
		string[] gCopyMFolder = new string[16];
		string[] gCopySFolder = new string[16];
		/// <summary>
		/// Current page, 1 to 3. Visible row r maps to slot r + (gPageNo - 1) * 5, so page 2 row 3
		/// is slot 8.
		/// </summary>
		int gPageNo = 1;

		/// <summary>
		/// Only builds the controls; all data is loaded later in Set01_Load.
		/// </summary>
		public Set01()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Designer layout: five identical row panels, global option boxes, colour radios, page
		/// labels and buttons. The event wiring here connects every handler below, so a renamed
		/// handler must be renamed here too.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Set01));
            this.panel2 = new System.Windows.Forms.Panel();
            this.checkAutoCopy = new System.Windows.Forms.CheckBox();
            this.labelPage3 = new System.Windows.Forms.Label();
            this.textHenkouDrv = new System.Windows.Forms.TextBox();
            this.labelHenkouDrv = new System.Windows.Forms.Label();
            this.textTouka = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.checkDoukiCopy = new System.Windows.Forms.CheckBox();
            this.checkKakuninMess = new System.Windows.Forms.CheckBox();
            this.textCheckDrive = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.checkKousinHikaku = new System.Windows.Forms.CheckBox();
            this.checkFolderAdd = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.checkUseFL1 = new System.Windows.Forms.CheckBox();
            this.labelNo1 = new System.Windows.Forms.Label();
            this.textCopyTitle1 = new System.Windows.Forms.TextBox();
            this.textCopySaki1 = new System.Windows.Forms.TextBox();
            this.textCopyMoto1 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.checkCopyBtFL1 = new System.Windows.Forms.CheckBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.radioFcolor7 = new System.Windows.Forms.RadioButton();
            this.radioFcolor6 = new System.Windows.Forms.RadioButton();
            this.radioFcolor5 = new System.Windows.Forms.RadioButton();
            this.radioFcolor4 = new System.Windows.Forms.RadioButton();
            this.radioFcolor3 = new System.Windows.Forms.RadioButton();
            this.radioFcolor2 = new System.Windows.Forms.RadioButton();
            this.radioFcolor1 = new System.Windows.Forms.RadioButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.checkUseFL2 = new System.Windows.Forms.CheckBox();
            this.labelNo2 = new System.Windows.Forms.Label();
            this.textCopyTitle2 = new System.Windows.Forms.TextBox();
            this.textCopySaki2 = new System.Windows.Forms.TextBox();
            this.textCopyMoto2 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.checkCopyBtFL2 = new System.Windows.Forms.CheckBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.checkUseFL3 = new System.Windows.Forms.CheckBox();
            this.labelNo3 = new System.Windows.Forms.Label();
            this.textCopyTitle3 = new System.Windows.Forms.TextBox();
            this.textCopySaki3 = new System.Windows.Forms.TextBox();
            this.textCopyMoto3 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.checkCopyBtFL3 = new System.Windows.Forms.CheckBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.checkUseFL4 = new System.Windows.Forms.CheckBox();
            this.labelNo4 = new System.Windows.Forms.Label();
            this.textCopyTitle4 = new System.Windows.Forms.TextBox();
            this.textCopySaki4 = new System.Windows.Forms.TextBox();
            this.textCopyMoto4 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.checkCopyBtFL4 = new System.Windows.Forms.CheckBox();
            this.checkKousokuCopy = new System.Windows.Forms.CheckBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.checkUseFL5 = new System.Windows.Forms.CheckBox();
            this.labelNo5 = new System.Windows.Forms.Label();
            this.textCopyTitle5 = new System.Windows.Forms.TextBox();
            this.textCopySaki5 = new System.Windows.Forms.TextBox();
            this.textCopyMoto5 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.checkCopyBtFL5 = new System.Windows.Forms.CheckBox();
            this.labelPage2 = new System.Windows.Forms.Label();
            this.labelPage1 = new System.Windows.Forms.Label();
            this.checkLogFile = new System.Windows.Forms.CheckBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labelExeFolder = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.buttonLinc = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.buttonTojiru = new System.Windows.Forms.Button();
            this.buttonKousin = new System.Windows.Forms.Button();
            this.buttonHelp = new System.Windows.Forms.Button();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.checkAutoCopy);
            this.panel2.Controls.Add(this.labelPage3);
            this.panel2.Controls.Add(this.textHenkouDrv);
            this.panel2.Controls.Add(this.labelHenkouDrv);
            this.panel2.Controls.Add(this.textTouka);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.checkDoukiCopy);
            this.panel2.Controls.Add(this.checkKakuninMess);
            this.panel2.Controls.Add(this.textCheckDrive);
            this.panel2.Controls.Add(this.label22);
            this.panel2.Controls.Add(this.checkKousinHikaku);
            this.panel2.Controls.Add(this.checkFolderAdd);
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Controls.Add(this.panel9);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this.checkKousokuCopy);
            this.panel2.Controls.Add(this.panel7);
            this.panel2.Controls.Add(this.labelPage2);
            this.panel2.Controls.Add(this.labelPage1);
            this.panel2.Controls.Add(this.checkLogFile);
            this.panel2.Location = new System.Drawing.Point(8, 8);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(550, 317);
            this.panel2.TabIndex = 1;
            // 
            // checkAutoCopy
            // 
            this.checkAutoCopy.Location = new System.Drawing.Point(274, 254);
            this.checkAutoCopy.Name = "checkAutoCopy";
            this.checkAutoCopy.Size = new System.Drawing.Size(109, 18);
            this.checkAutoCopy.TabIndex = 74;
            this.checkAutoCopy.TabStop = false;
            this.checkAutoCopy.Text = "連続AutoCopy";
            // 
            // labelPage3
            // 
            this.labelPage3.BackColor = System.Drawing.Color.Transparent;
            this.labelPage3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPage3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelPage3.ForeColor = System.Drawing.Color.Gray;
            this.labelPage3.Location = new System.Drawing.Point(117, 8);
            this.labelPage3.Name = "labelPage3";
            this.labelPage3.Size = new System.Drawing.Size(14, 18);
            this.labelPage3.TabIndex = 73;
            this.labelPage3.Text = "3";
            this.labelPage3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.labelPage3.Click += new System.EventHandler(this.labelPage3_Click);
            // 
            // textHenkouDrv
            // 
            this.textHenkouDrv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textHenkouDrv.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textHenkouDrv.Location = new System.Drawing.Point(211, 9);
            this.textHenkouDrv.MaxLength = 1;
            this.textHenkouDrv.Name = "textHenkouDrv";
            this.textHenkouDrv.Size = new System.Drawing.Size(37, 19);
            this.textHenkouDrv.TabIndex = 71;
            this.textHenkouDrv.TabStop = false;
            this.textHenkouDrv.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelHenkouDrv
            // 
            this.labelHenkouDrv.BackColor = System.Drawing.Color.Transparent;
            this.labelHenkouDrv.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelHenkouDrv.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelHenkouDrv.ForeColor = System.Drawing.Color.Blue;
            this.labelHenkouDrv.Location = new System.Drawing.Point(241, 8);
            this.labelHenkouDrv.Name = "labelHenkouDrv";
            this.labelHenkouDrv.Size = new System.Drawing.Size(134, 18);
            this.labelHenkouDrv.TabIndex = 72;
            this.labelHenkouDrv.Text = "コピー先ドライブの変更";
            this.labelHenkouDrv.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.labelHenkouDrv.Click += new System.EventHandler(this.labelHenkouDrv_Click);
            // 
            // textTouka
            // 
            this.textTouka.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textTouka.Location = new System.Drawing.Point(493, 254);
            this.textTouka.MaxLength = 3;
            this.textTouka.Name = "textTouka";
            this.textTouka.Size = new System.Drawing.Size(37, 19);
            this.textTouka.TabIndex = 69;
            this.textTouka.TabStop = false;
            this.textTouka.Text = "50";
            this.textTouka.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textTouka.Leave += new System.EventHandler(this.textTouka_Leave);
            this.textTouka.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textTouka_KeyPress);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(394, 257);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(124, 14);
            this.label1.TabIndex = 68;
            this.label1.Text = "透過率(20～100%)";
            // 
            // checkDoukiCopy
            // 
            this.checkDoukiCopy.Location = new System.Drawing.Point(461, 281);
            this.checkDoukiCopy.Name = "checkDoukiCopy";
            this.checkDoukiCopy.Size = new System.Drawing.Size(82, 18);
            this.checkDoukiCopy.TabIndex = 67;
            this.checkDoukiCopy.TabStop = false;
            this.checkDoukiCopy.Text = "同期コピー";
            this.checkDoukiCopy.Visible = false;
            // 
            // checkKakuninMess
            // 
            this.checkKakuninMess.Location = new System.Drawing.Point(140, 254);
            this.checkKakuninMess.Name = "checkKakuninMess";
            this.checkKakuninMess.Size = new System.Drawing.Size(123, 18);
            this.checkKakuninMess.TabIndex = 44;
            this.checkKakuninMess.TabStop = false;
            this.checkKakuninMess.Text = "確認メッセージ表示";
            // 
            // textCheckDrive
            // 
            this.textCheckDrive.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textCheckDrive.Location = new System.Drawing.Point(493, 236);
            this.textCheckDrive.MaxLength = 1;
            this.textCheckDrive.Name = "textCheckDrive";
            this.textCheckDrive.Size = new System.Drawing.Size(37, 19);
            this.textCheckDrive.TabIndex = 39;
            this.textCheckDrive.TabStop = false;
            this.textCheckDrive.Text = "C";
            this.textCheckDrive.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(395, 240);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(76, 13);
            this.label22.TabIndex = 40;
            this.label22.Text = "ﾁｪｯｸドライブ";
            // 
            // checkKousinHikaku
            // 
            this.checkKousinHikaku.Location = new System.Drawing.Point(140, 238);
            this.checkKousinHikaku.Name = "checkKousinHikaku";
            this.checkKousinHikaku.Size = new System.Drawing.Size(123, 18);
            this.checkKousinHikaku.TabIndex = 43;
            this.checkKousinHikaku.TabStop = false;
            this.checkKousinHikaku.Text = "更新日比較コピー";
            // 
            // checkFolderAdd
            // 
            this.checkFolderAdd.Location = new System.Drawing.Point(14, 254);
            this.checkFolderAdd.Name = "checkFolderAdd";
            this.checkFolderAdd.Size = new System.Drawing.Size(122, 18);
            this.checkFolderAdd.TabIndex = 42;
            this.checkFolderAdd.TabStop = false;
            this.checkFolderAdd.Text = "フォルダ追加コピー";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.checkUseFL1);
            this.panel1.Controls.Add(this.labelNo1);
            this.panel1.Controls.Add(this.textCopyTitle1);
            this.panel1.Controls.Add(this.textCopySaki1);
            this.panel1.Controls.Add(this.textCopyMoto1);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.checkCopyBtFL1);
            this.panel1.Location = new System.Drawing.Point(8, 27);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(530, 41);
            this.panel1.TabIndex = 34;
            // 
            // checkUseFL1
            // 
            this.checkUseFL1.Location = new System.Drawing.Point(20, 6);
            this.checkUseFL1.Name = "checkUseFL1";
            this.checkUseFL1.Size = new System.Drawing.Size(18, 17);
            this.checkUseFL1.TabIndex = 41;
            this.checkUseFL1.TabStop = false;
            // 
            // labelNo1
            // 
            this.labelNo1.Location = new System.Drawing.Point(3, 7);
            this.labelNo1.Name = "labelNo1";
            this.labelNo1.Size = new System.Drawing.Size(33, 11);
            this.labelNo1.TabIndex = 36;
            this.labelNo1.Text = "１．";
            // 
            // textCopyTitle1
            // 
            this.textCopyTitle1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textCopyTitle1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textCopyTitle1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textCopyTitle1.Location = new System.Drawing.Point(38, 4);
            this.textCopyTitle1.Name = "textCopyTitle1";
            this.textCopyTitle1.Size = new System.Drawing.Size(140, 19);
            this.textCopyTitle1.TabIndex = 37;
            this.textCopyTitle1.TabStop = false;
            this.textCopyTitle1.Text = "textCopyTitle1";
            this.textCopyTitle1.TextChanged += new System.EventHandler(this.textCopyTitle1_TextChanged);
            this.textCopyTitle1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textCopyTitle1_KeyPress);
            // 
            // textCopySaki1
            // 
            this.textCopySaki1.AllowDrop = true;
            this.textCopySaki1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textCopySaki1.Location = new System.Drawing.Point(203, 22);
            this.textCopySaki1.Name = "textCopySaki1";
            this.textCopySaki1.Size = new System.Drawing.Size(320, 19);
            this.textCopySaki1.TabIndex = 35;
            this.textCopySaki1.TabStop = false;
            this.textCopySaki1.Text = "textCopySaki1";
            this.textCopySaki1.DragDrop += new System.Windows.Forms.DragEventHandler(this.textCopySaki1_DragDrop);
            this.textCopySaki1.DragEnter += new System.Windows.Forms.DragEventHandler(this.textCopySaki1_DragEnter);
            // 
            // textCopyMoto1
            // 
            this.textCopyMoto1.AllowDrop = true;
            this.textCopyMoto1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textCopyMoto1.Location = new System.Drawing.Point(203, 4);
            this.textCopyMoto1.Name = "textCopyMoto1";
            this.textCopyMoto1.Size = new System.Drawing.Size(320, 19);
            this.textCopyMoto1.TabIndex = 34;
            this.textCopyMoto1.TabStop = false;
            this.textCopyMoto1.Text = "textCopyMoto1";
            this.textCopyMoto1.DragDrop += new System.Windows.Forms.DragEventHandler(this.textCopyMoto1_DragDrop);
            this.textCopyMoto1.DragEnter += new System.Windows.Forms.DragEventHandler(this.textCopyMoto1_DragEnter);
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label8.Location = new System.Drawing.Point(184, 25);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(26, 16);
            this.label8.TabIndex = 39;
            this.label8.Text = "先：";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label4.Location = new System.Drawing.Point(184, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(26, 16);
            this.label4.TabIndex = 38;
            this.label4.Text = "元：";
            // 
            // checkCopyBtFL1
            // 
            this.checkCopyBtFL1.Location = new System.Drawing.Point(37, 25);
            this.checkCopyBtFL1.Name = "checkCopyBtFL1";
            this.checkCopyBtFL1.Size = new System.Drawing.Size(84, 17);
            this.checkCopyBtFL1.TabIndex = 40;
            this.checkCopyBtFL1.TabStop = false;
            this.checkCopyBtFL1.Text = "Copyボタン";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.label3);
            this.panel9.Controls.Add(this.radioFcolor7);
            this.panel9.Controls.Add(this.radioFcolor6);
            this.panel9.Controls.Add(this.radioFcolor5);
            this.panel9.Controls.Add(this.radioFcolor4);
            this.panel9.Controls.Add(this.radioFcolor3);
            this.panel9.Controls.Add(this.radioFcolor2);
            this.panel9.Controls.Add(this.radioFcolor1);
            this.panel9.Location = new System.Drawing.Point(4, 280);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(424, 22);
            this.panel9.TabIndex = 24;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(6, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 16);
            this.label3.TabIndex = 7;
            this.label3.Text = "背景色";
            // 
            // radioFcolor7
            // 
            this.radioFcolor7.Location = new System.Drawing.Point(364, 3);
            this.radioFcolor7.Name = "radioFcolor7";
            this.radioFcolor7.Size = new System.Drawing.Size(48, 17);
            this.radioFcolor7.TabIndex = 6;
            this.radioFcolor7.Text = "黒";
            // 
            // radioFcolor6
            // 
            this.radioFcolor6.Location = new System.Drawing.Point(318, 3);
            this.radioFcolor6.Name = "radioFcolor6";
            this.radioFcolor6.Size = new System.Drawing.Size(33, 17);
            this.radioFcolor6.TabIndex = 5;
            this.radioFcolor6.Text = "黄";
            // 
            // radioFcolor5
            // 
            this.radioFcolor5.Location = new System.Drawing.Point(259, 3);
            this.radioFcolor5.Name = "radioFcolor5";
            this.radioFcolor5.Size = new System.Drawing.Size(52, 17);
            this.radioFcolor5.TabIndex = 4;
            this.radioFcolor5.Text = "ピンク";
            // 
            // radioFcolor4
            // 
            this.radioFcolor4.Location = new System.Drawing.Point(215, 3);
            this.radioFcolor4.Name = "radioFcolor4";
            this.radioFcolor4.Size = new System.Drawing.Size(33, 17);
            this.radioFcolor4.TabIndex = 3;
            this.radioFcolor4.Text = "赤";
            // 
            // radioFcolor3
            // 
            this.radioFcolor3.Location = new System.Drawing.Point(155, 3);
            this.radioFcolor3.Name = "radioFcolor3";
            this.radioFcolor3.Size = new System.Drawing.Size(56, 17);
            this.radioFcolor3.TabIndex = 2;
            this.radioFcolor3.Text = "シアン";
            // 
            // radioFcolor2
            // 
            this.radioFcolor2.Location = new System.Drawing.Point(110, 3);
            this.radioFcolor2.Name = "radioFcolor2";
            this.radioFcolor2.Size = new System.Drawing.Size(33, 17);
            this.radioFcolor2.TabIndex = 1;
            this.radioFcolor2.Text = "緑";
            // 
            // radioFcolor1
            // 
            this.radioFcolor1.Location = new System.Drawing.Point(66, 3);
            this.radioFcolor1.Name = "radioFcolor1";
            this.radioFcolor1.Size = new System.Drawing.Size(33, 17);
            this.radioFcolor1.TabIndex = 0;
            this.radioFcolor1.Text = "青";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.checkUseFL2);
            this.panel4.Controls.Add(this.labelNo2);
            this.panel4.Controls.Add(this.textCopyTitle2);
            this.panel4.Controls.Add(this.textCopySaki2);
            this.panel4.Controls.Add(this.textCopyMoto2);
            this.panel4.Controls.Add(this.label11);
            this.panel4.Controls.Add(this.label12);
            this.panel4.Controls.Add(this.checkCopyBtFL2);
            this.panel4.Location = new System.Drawing.Point(8, 67);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(530, 41);
            this.panel4.TabIndex = 35;
            // 
            // checkUseFL2
            // 
            this.checkUseFL2.Location = new System.Drawing.Point(20, 6);
            this.checkUseFL2.Name = "checkUseFL2";
            this.checkUseFL2.Size = new System.Drawing.Size(18, 17);
            this.checkUseFL2.TabIndex = 41;
            this.checkUseFL2.TabStop = false;
            // 
            // labelNo2
            // 
            this.labelNo2.Location = new System.Drawing.Point(3, 8);
            this.labelNo2.Name = "labelNo2";
            this.labelNo2.Size = new System.Drawing.Size(33, 11);
            this.labelNo2.TabIndex = 36;
            this.labelNo2.Text = "２．";
            // 
            // textCopyTitle2
            // 
            this.textCopyTitle2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textCopyTitle2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textCopyTitle2.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textCopyTitle2.Location = new System.Drawing.Point(38, 5);
            this.textCopyTitle2.Name = "textCopyTitle2";
            this.textCopyTitle2.Size = new System.Drawing.Size(140, 19);
            this.textCopyTitle2.TabIndex = 37;
            this.textCopyTitle2.TabStop = false;
            this.textCopyTitle2.Text = "textCopyTitle2";
            this.textCopyTitle2.TextChanged += new System.EventHandler(this.textCopyTitle2_TextChanged);
            this.textCopyTitle2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textCopyTitle2_KeyPress);
            // 
            // textCopySaki2
            // 
            this.textCopySaki2.AllowDrop = true;
            this.textCopySaki2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textCopySaki2.Location = new System.Drawing.Point(203, 22);
            this.textCopySaki2.Name = "textCopySaki2";
            this.textCopySaki2.Size = new System.Drawing.Size(320, 19);
            this.textCopySaki2.TabIndex = 35;
            this.textCopySaki2.TabStop = false;
            this.textCopySaki2.Text = "textCopySaki2";
            this.textCopySaki2.DragDrop += new System.Windows.Forms.DragEventHandler(this.textCopySaki2_DragDrop);
            this.textCopySaki2.DragEnter += new System.Windows.Forms.DragEventHandler(this.textCopySaki2_DragEnter);
            // 
            // textCopyMoto2
            // 
            this.textCopyMoto2.AllowDrop = true;
            this.textCopyMoto2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textCopyMoto2.Location = new System.Drawing.Point(203, 4);
            this.textCopyMoto2.Name = "textCopyMoto2";
            this.textCopyMoto2.Size = new System.Drawing.Size(320, 19);
            this.textCopyMoto2.TabIndex = 34;
            this.textCopyMoto2.TabStop = false;
            this.textCopyMoto2.Text = "textCopyMoto2";
            this.textCopyMoto2.DragDrop += new System.Windows.Forms.DragEventHandler(this.textCopyMoto2_DragDrop);
            this.textCopyMoto2.DragEnter += new System.Windows.Forms.DragEventHandler(this.textCopyMoto2_DragEnter);
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label11.Location = new System.Drawing.Point(184, 25);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(26, 16);
            this.label11.TabIndex = 39;
            this.label11.Text = "先：";
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label12.Location = new System.Drawing.Point(184, 7);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(26, 16);
            this.label12.TabIndex = 38;
            this.label12.Text = "元：";
            // 
            // checkCopyBtFL2
            // 
            this.checkCopyBtFL2.Location = new System.Drawing.Point(37, 25);
            this.checkCopyBtFL2.Name = "checkCopyBtFL2";
            this.checkCopyBtFL2.Size = new System.Drawing.Size(84, 17);
            this.checkCopyBtFL2.TabIndex = 40;
            this.checkCopyBtFL2.TabStop = false;
            this.checkCopyBtFL2.Text = "Copyボタン";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.checkUseFL3);
            this.panel5.Controls.Add(this.labelNo3);
            this.panel5.Controls.Add(this.textCopyTitle3);
            this.panel5.Controls.Add(this.textCopySaki3);
            this.panel5.Controls.Add(this.textCopyMoto3);
            this.panel5.Controls.Add(this.label14);
            this.panel5.Controls.Add(this.label15);
            this.panel5.Controls.Add(this.checkCopyBtFL3);
            this.panel5.Location = new System.Drawing.Point(8, 107);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(530, 41);
            this.panel5.TabIndex = 36;
            // 
            // checkUseFL3
            // 
            this.checkUseFL3.Location = new System.Drawing.Point(20, 6);
            this.checkUseFL3.Name = "checkUseFL3";
            this.checkUseFL3.Size = new System.Drawing.Size(18, 17);
            this.checkUseFL3.TabIndex = 41;
            this.checkUseFL3.TabStop = false;
            // 
            // labelNo3
            // 
            this.labelNo3.Location = new System.Drawing.Point(3, 8);
            this.labelNo3.Name = "labelNo3";
            this.labelNo3.Size = new System.Drawing.Size(33, 11);
            this.labelNo3.TabIndex = 36;
            this.labelNo3.Text = "３．";
            // 
            // textCopyTitle3
            // 
            this.textCopyTitle3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textCopyTitle3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textCopyTitle3.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textCopyTitle3.Location = new System.Drawing.Point(38, 5);
            this.textCopyTitle3.Name = "textCopyTitle3";
            this.textCopyTitle3.Size = new System.Drawing.Size(140, 19);
            this.textCopyTitle3.TabIndex = 37;
            this.textCopyTitle3.TabStop = false;
            this.textCopyTitle3.Text = "textCopyTitle3";
            this.textCopyTitle3.TextChanged += new System.EventHandler(this.textCopyTitle3_TextChanged);
            this.textCopyTitle3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textCopyTitle3_KeyPress);
            // 
            // textCopySaki3
            // 
            this.textCopySaki3.AllowDrop = true;
            this.textCopySaki3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textCopySaki3.Location = new System.Drawing.Point(203, 22);
            this.textCopySaki3.Name = "textCopySaki3";
            this.textCopySaki3.Size = new System.Drawing.Size(320, 19);
            this.textCopySaki3.TabIndex = 35;
            this.textCopySaki3.TabStop = false;
            this.textCopySaki3.Text = "textCopySaki3";
            this.textCopySaki3.DragDrop += new System.Windows.Forms.DragEventHandler(this.textCopySaki3_DragDrop);
            this.textCopySaki3.DragEnter += new System.Windows.Forms.DragEventHandler(this.textCopySaki3_DragEnter);
            // 
            // textCopyMoto3
            // 
            this.textCopyMoto3.AllowDrop = true;
            this.textCopyMoto3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textCopyMoto3.Location = new System.Drawing.Point(203, 4);
            this.textCopyMoto3.Name = "textCopyMoto3";
            this.textCopyMoto3.Size = new System.Drawing.Size(320, 19);
            this.textCopyMoto3.TabIndex = 34;
            this.textCopyMoto3.TabStop = false;
            this.textCopyMoto3.Text = "textCopyMoto3";
            this.textCopyMoto3.DragDrop += new System.Windows.Forms.DragEventHandler(this.textCopyMoto3_DragDrop);
            this.textCopyMoto3.DragEnter += new System.Windows.Forms.DragEventHandler(this.textCopyMoto3_DragEnter);
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label14.Location = new System.Drawing.Point(184, 25);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(26, 16);
            this.label14.TabIndex = 39;
            this.label14.Text = "先：";
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label15.Location = new System.Drawing.Point(184, 7);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(26, 16);
            this.label15.TabIndex = 38;
            this.label15.Text = "元：";
            // 
            // checkCopyBtFL3
            // 
            this.checkCopyBtFL3.Location = new System.Drawing.Point(37, 25);
            this.checkCopyBtFL3.Name = "checkCopyBtFL3";
            this.checkCopyBtFL3.Size = new System.Drawing.Size(84, 17);
            this.checkCopyBtFL3.TabIndex = 40;
            this.checkCopyBtFL3.TabStop = false;
            this.checkCopyBtFL3.Text = "Copyボタン";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.checkUseFL4);
            this.panel6.Controls.Add(this.labelNo4);
            this.panel6.Controls.Add(this.textCopyTitle4);
            this.panel6.Controls.Add(this.textCopySaki4);
            this.panel6.Controls.Add(this.textCopyMoto4);
            this.panel6.Controls.Add(this.label17);
            this.panel6.Controls.Add(this.label18);
            this.panel6.Controls.Add(this.checkCopyBtFL4);
            this.panel6.Location = new System.Drawing.Point(8, 147);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(530, 41);
            this.panel6.TabIndex = 37;
            // 
            // checkUseFL4
            // 
            this.checkUseFL4.Location = new System.Drawing.Point(20, 6);
            this.checkUseFL4.Name = "checkUseFL4";
            this.checkUseFL4.Size = new System.Drawing.Size(18, 17);
            this.checkUseFL4.TabIndex = 41;
            this.checkUseFL4.TabStop = false;
            // 
            // labelNo4
            // 
            this.labelNo4.Location = new System.Drawing.Point(3, 8);
            this.labelNo4.Name = "labelNo4";
            this.labelNo4.Size = new System.Drawing.Size(33, 11);
            this.labelNo4.TabIndex = 36;
            this.labelNo4.Text = "４．";
            // 
            // textCopyTitle4
            // 
            this.textCopyTitle4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textCopyTitle4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textCopyTitle4.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textCopyTitle4.Location = new System.Drawing.Point(38, 5);
            this.textCopyTitle4.Name = "textCopyTitle4";
            this.textCopyTitle4.Size = new System.Drawing.Size(140, 19);
            this.textCopyTitle4.TabIndex = 37;
            this.textCopyTitle4.TabStop = false;
            this.textCopyTitle4.Text = "textCopyTitle4";
            this.textCopyTitle4.TextChanged += new System.EventHandler(this.textCopyTitle4_TextChanged);
            this.textCopyTitle4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textCopyTitle4_KeyPress);
            // 
            // textCopySaki4
            // 
            this.textCopySaki4.AllowDrop = true;
            this.textCopySaki4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textCopySaki4.Location = new System.Drawing.Point(203, 22);
            this.textCopySaki4.Name = "textCopySaki4";
            this.textCopySaki4.Size = new System.Drawing.Size(320, 19);
            this.textCopySaki4.TabIndex = 35;
            this.textCopySaki4.TabStop = false;
            this.textCopySaki4.Text = "textCopySaki4";
            this.textCopySaki4.DragDrop += new System.Windows.Forms.DragEventHandler(this.textCopySaki4_DragDrop);
            this.textCopySaki4.DragEnter += new System.Windows.Forms.DragEventHandler(this.textCopySaki4_DragEnter);
            // 
            // textCopyMoto4
            // 
            this.textCopyMoto4.AllowDrop = true;
            this.textCopyMoto4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textCopyMoto4.Location = new System.Drawing.Point(203, 4);
            this.textCopyMoto4.Name = "textCopyMoto4";
            this.textCopyMoto4.Size = new System.Drawing.Size(320, 19);
            this.textCopyMoto4.TabIndex = 34;
            this.textCopyMoto4.TabStop = false;
            this.textCopyMoto4.Text = "textCopyMoto4";
            this.textCopyMoto4.DragDrop += new System.Windows.Forms.DragEventHandler(this.textCopyMoto4_DragDrop);
            this.textCopyMoto4.DragEnter += new System.Windows.Forms.DragEventHandler(this.textCopyMoto4_DragEnter);
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label17.Location = new System.Drawing.Point(184, 25);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(26, 16);
            this.label17.TabIndex = 39;
            this.label17.Text = "先：";
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label18.Location = new System.Drawing.Point(184, 7);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(26, 16);
            this.label18.TabIndex = 38;
            this.label18.Text = "元：";
            // 
            // checkCopyBtFL4
            // 
            this.checkCopyBtFL4.Location = new System.Drawing.Point(37, 25);
            this.checkCopyBtFL4.Name = "checkCopyBtFL4";
            this.checkCopyBtFL4.Size = new System.Drawing.Size(84, 17);
            this.checkCopyBtFL4.TabIndex = 40;
            this.checkCopyBtFL4.TabStop = false;
            this.checkCopyBtFL4.Text = "Copyボタン";
            // 
            // checkKousokuCopy
            // 
            this.checkKousokuCopy.Location = new System.Drawing.Point(14, 238);
            this.checkKousokuCopy.Name = "checkKousokuCopy";
            this.checkKousokuCopy.Size = new System.Drawing.Size(79, 18);
            this.checkKousokuCopy.TabIndex = 41;
            this.checkKousokuCopy.TabStop = false;
            this.checkKousokuCopy.Text = "高速コピー";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.checkUseFL5);
            this.panel7.Controls.Add(this.labelNo5);
            this.panel7.Controls.Add(this.textCopyTitle5);
            this.panel7.Controls.Add(this.textCopySaki5);
            this.panel7.Controls.Add(this.textCopyMoto5);
            this.panel7.Controls.Add(this.label20);
            this.panel7.Controls.Add(this.label21);
            this.panel7.Controls.Add(this.checkCopyBtFL5);
            this.panel7.Location = new System.Drawing.Point(8, 187);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(530, 41);
            this.panel7.TabIndex = 38;
            // 
            // checkUseFL5
            // 
            this.checkUseFL5.Location = new System.Drawing.Point(20, 6);
            this.checkUseFL5.Name = "checkUseFL5";
            this.checkUseFL5.Size = new System.Drawing.Size(18, 17);
            this.checkUseFL5.TabIndex = 41;
            this.checkUseFL5.TabStop = false;
            // 
            // labelNo5
            // 
            this.labelNo5.Location = new System.Drawing.Point(3, 8);
            this.labelNo5.Name = "labelNo5";
            this.labelNo5.Size = new System.Drawing.Size(33, 11);
            this.labelNo5.TabIndex = 36;
            this.labelNo5.Text = "５．";
            // 
            // textCopyTitle5
            // 
            this.textCopyTitle5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textCopyTitle5.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textCopyTitle5.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textCopyTitle5.Location = new System.Drawing.Point(38, 5);
            this.textCopyTitle5.Name = "textCopyTitle5";
            this.textCopyTitle5.Size = new System.Drawing.Size(140, 19);
            this.textCopyTitle5.TabIndex = 37;
            this.textCopyTitle5.TabStop = false;
            this.textCopyTitle5.Text = "textCopyTitle5";
            this.textCopyTitle5.TextChanged += new System.EventHandler(this.textCopyTitle5_TextChanged);
            this.textCopyTitle5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textCopyTitle5_KeyPress);
            // 
            // textCopySaki5
            // 
            this.textCopySaki5.AllowDrop = true;
            this.textCopySaki5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textCopySaki5.Location = new System.Drawing.Point(203, 22);
            this.textCopySaki5.Name = "textCopySaki5";
            this.textCopySaki5.Size = new System.Drawing.Size(320, 19);
            this.textCopySaki5.TabIndex = 35;
            this.textCopySaki5.TabStop = false;
            this.textCopySaki5.Text = "textCopySaki5";
            this.textCopySaki5.DragDrop += new System.Windows.Forms.DragEventHandler(this.textCopySaki5_DragDrop);
            this.textCopySaki5.DragEnter += new System.Windows.Forms.DragEventHandler(this.textCopySaki5_DragEnter);
            // 
            // textCopyMoto5
            // 
            this.textCopyMoto5.AllowDrop = true;
            this.textCopyMoto5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textCopyMoto5.Location = new System.Drawing.Point(203, 4);
            this.textCopyMoto5.Name = "textCopyMoto5";
            this.textCopyMoto5.Size = new System.Drawing.Size(320, 19);
            this.textCopyMoto5.TabIndex = 34;
            this.textCopyMoto5.TabStop = false;
            this.textCopyMoto5.Text = "textCopyMoto5";
            this.textCopyMoto5.DragDrop += new System.Windows.Forms.DragEventHandler(this.textCopyMoto5_DragDrop);
            this.textCopyMoto5.DragEnter += new System.Windows.Forms.DragEventHandler(this.textCopyMoto5_DragEnter);
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label20.Location = new System.Drawing.Point(184, 25);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(26, 16);
            this.label20.TabIndex = 39;
            this.label20.Text = "先：";
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label21.Location = new System.Drawing.Point(184, 7);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(26, 16);
            this.label21.TabIndex = 38;
            this.label21.Text = "元：";
            // 
            // checkCopyBtFL5
            // 
            this.checkCopyBtFL5.Location = new System.Drawing.Point(37, 25);
            this.checkCopyBtFL5.Name = "checkCopyBtFL5";
            this.checkCopyBtFL5.Size = new System.Drawing.Size(84, 17);
            this.checkCopyBtFL5.TabIndex = 40;
            this.checkCopyBtFL5.TabStop = false;
            this.checkCopyBtFL5.Text = "Copyボタン";
            // 
            // labelPage2
            // 
            this.labelPage2.BackColor = System.Drawing.Color.Transparent;
            this.labelPage2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPage2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelPage2.ForeColor = System.Drawing.Color.Gray;
            this.labelPage2.Location = new System.Drawing.Point(91, 8);
            this.labelPage2.Name = "labelPage2";
            this.labelPage2.Size = new System.Drawing.Size(14, 18);
            this.labelPage2.TabIndex = 65;
            this.labelPage2.Text = "2";
            this.labelPage2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.labelPage2.Click += new System.EventHandler(this.labelPage2_Click);
            // 
            // labelPage1
            // 
            this.labelPage1.BackColor = System.Drawing.Color.Transparent;
            this.labelPage1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPage1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelPage1.ForeColor = System.Drawing.Color.Blue;
            this.labelPage1.Location = new System.Drawing.Point(39, 8);
            this.labelPage1.Name = "labelPage1";
            this.labelPage1.Size = new System.Drawing.Size(42, 18);
            this.labelPage1.TabIndex = 64;
            this.labelPage1.Text = "Page1";
            this.labelPage1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.labelPage1.Click += new System.EventHandler(this.labelPage1_Click);
            // 
            // checkLogFile
            // 
            this.checkLogFile.Location = new System.Drawing.Point(274, 238);
            this.checkLogFile.Name = "checkLogFile";
            this.checkLogFile.Size = new System.Drawing.Size(123, 18);
            this.checkLogFile.TabIndex = 66;
            this.checkLogFile.TabStop = false;
            this.checkLogFile.Text = "LOGファイル作成";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.panel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel3.BackgroundImage")));
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.labelExeFolder);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.labelVersion);
            this.panel3.Controls.Add(this.buttonLinc);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Location = new System.Drawing.Point(8, 331);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(550, 104);
            this.panel3.TabIndex = 2;
            this.panel3.TabStop = true;
            // 
            // labelExeFolder
            // 
            this.labelExeFolder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.labelExeFolder.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelExeFolder.ForeColor = System.Drawing.Color.Blue;
            this.labelExeFolder.Image = ((System.Drawing.Image)(resources.GetObject("labelExeFolder.Image")));
            this.labelExeFolder.Location = new System.Drawing.Point(498, 4);
            this.labelExeFolder.Name = "labelExeFolder";
            this.labelExeFolder.Size = new System.Drawing.Size(36, 16);
            this.labelExeFolder.TabIndex = 6;
            this.labelExeFolder.Text = "EXE";
            this.labelExeFolder.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.labelExeFolder.Click += new System.EventHandler(this.labelExeFolder_Click);
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label10.Location = new System.Drawing.Point(9, 87);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(377, 10);
            this.label10.TabIndex = 5;
            this.label10.Text = "※ このｿﾌﾄｳｪｱは､無償提供版です。使用結果による損害は､補償されません。";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(10, 72);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(255, 12);
            this.label9.TabIndex = 4;
            this.label9.Text = "Copyright(C)IxreTia 2000-2015.";
            // 
            // labelVersion
            // 
            this.labelVersion.BackColor = System.Drawing.Color.Transparent;
            this.labelVersion.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelVersion.ForeColor = System.Drawing.Color.Blue;
            this.labelVersion.Location = new System.Drawing.Point(117, 54);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(392, 12);
            this.labelVersion.TabIndex = 2;
            this.labelVersion.Text = "製品名：ワンクリック･バックアップ - F917   Ver 03.1022";
            this.labelVersion.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelVersion_MouseDown);
            // 
            // buttonLinc
            // 
            this.buttonLinc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.buttonLinc.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonLinc.BackgroundImage")));
            this.buttonLinc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonLinc.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonLinc.ForeColor = System.Drawing.Color.Black;
            this.buttonLinc.Location = new System.Drawing.Point(118, 25);
            this.buttonLinc.Name = "buttonLinc";
            this.buttonLinc.Size = new System.Drawing.Size(307, 22);
            this.buttonLinc.TabIndex = 1;
            this.buttonLinc.TabStop = false;
            this.buttonLinc.Text = "http://tools-vendor.example　＆　http://www.oneclick-tools.example";
            this.buttonLinc.UseVisualStyleBackColor = false;
            this.buttonLinc.Click += new System.EventHandler(this.buttonLinc_Click);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(10, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(365, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "最新版のダウンロード・詳細情報・使用ライセンスに関しては、";
            // 
            // buttonTojiru
            // 
            this.buttonTojiru.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.buttonTojiru.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonTojiru.BackgroundImage")));
            this.buttonTojiru.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonTojiru.ForeColor = System.Drawing.Color.Blue;
            this.buttonTojiru.Location = new System.Drawing.Point(345, 446);
            this.buttonTojiru.Name = "buttonTojiru";
            this.buttonTojiru.Size = new System.Drawing.Size(65, 20);
            this.buttonTojiru.TabIndex = 4;
            this.buttonTojiru.Text = "閉じる";
            this.buttonTojiru.UseVisualStyleBackColor = false;
            this.buttonTojiru.Click += new System.EventHandler(this.buttonTojiru_Click);
            // 
            // buttonKousin
            // 
            this.buttonKousin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.buttonKousin.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonKousin.BackgroundImage")));
            this.buttonKousin.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonKousin.ForeColor = System.Drawing.Color.Blue;
            this.buttonKousin.Location = new System.Drawing.Point(248, 446);
            this.buttonKousin.Name = "buttonKousin";
            this.buttonKousin.Size = new System.Drawing.Size(65, 20);
            this.buttonKousin.TabIndex = 3;
            this.buttonKousin.TabStop = false;
            this.buttonKousin.Text = "更新";
            this.buttonKousin.UseVisualStyleBackColor = false;
            this.buttonKousin.Click += new System.EventHandler(this.buttonKousin_Click);
            // 
            // buttonHelp
            // 
            this.buttonHelp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.buttonHelp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonHelp.BackgroundImage")));
            this.buttonHelp.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonHelp.Location = new System.Drawing.Point(153, 446);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(65, 20);
            this.buttonHelp.TabIndex = 6;
            this.buttonHelp.TabStop = false;
            this.buttonHelp.Text = "ヘルプ";
            this.buttonHelp.UseVisualStyleBackColor = false;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // Set01
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
            this.ClientSize = new System.Drawing.Size(566, 476);
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.buttonTojiru);
            this.Controls.Add(this.buttonKousin);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Set01";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "設定・操作説明";
            this.Load += new System.EventHandler(this.Set01_Load);
            this.Closed += new System.EventHandler(this.Set01_Closed);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		private void Set01_Load(object sender, System.EventArgs e)
		{
			//全体共通部の初期値設定 -------------------------
			string xAfiFolder;
			// Reads a common key file first; its arckey1 value decides gUserName, which
			// sub_AfiRead and sub_AfiWrite then consult.
			xAfiFolder = sc.GetArcFolderFull_Key("F000",4);
			sc.aAfiSet(xAfiFolder,"arckey.afi",10);
			// Only a stored value of exactly "1" selects the fixed user name; any other value, or
			// the default "0" when the key is missing, leaves it empty.
			if (sc.aAfiReadM("arckey1","0",0) == "1" ) {
				gUserName = "IxreTia";
			} else {
				gUserName = "";
			}
			gApliCodeName = "F917";
			// gArcInfoFolder and, in the next call, gAfiName must both be set before sub_AfiRead,
			// which opens the info file from them.
			gArcInfoFolder = sc.GetArcFolder_Info(gApliCodeName);
			sub_GetExeCommandLine();	//コマンドラインパラメータの取得
            //画面データのセット
            sub_AfiRead();
			// The title names the code and name only when the command line selected a specific
			// info file.
			if (gOpenProName == "" ) {
				this.Text = "設定・操作説明";
			} else {
				this.Text = "設定・操作説明" + "　　'" + gOpenProName + "' 情報ﾌｧｲﾙを使用";
			}
		}

        private void Set01_Closed(object sender, System.EventArgs e)
        {
        }

		//フォーム上のキー入力をチェック---------------------------------
		private void textTouka_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter is marked handled so the single-line box does not act on it; the value is
			// checked on Leave instead.
			if ( e.KeyChar == '\r' ) {
				e.Handled = true;
			}
		}

		/// <summary>
		/// When focus leaves the box, TextSujiHaniCheck tests the text against 20 to 100. Only when
		/// it returns true is the possibly adjusted string written back; otherwise the text stays
		/// as typed, and sub_AfiWrite limits the value again when saving.
		/// </summary>
		private void textTouka_Leave(object sender, System.EventArgs e)
		{
			string wstr;
			wstr = textTouka.Text;
			if (sc.TextSujiHaniCheck(ref wstr,20,100)) {
				textTouka.Text = wstr;
			}
		}

        /// <summary>
        /// Saves first, which includes pending edits on the current page because sub_AfiWrite calls
        /// sub_DataMemWrite, then closes.
        /// </summary>
        private void buttonKousin_Click(object sender, System.EventArgs e)
        {
            sub_AfiWrite();
            this.Close();
        }
        /// <summary>
        /// Closes without writing; edits held in the arrays and boxes are discarded.
        /// </summary>
        private void buttonTojiru_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

		private void buttonLinc_Click(object sender, System.EventArgs e)
		{
			// The wait cursor plus Refresh make the cursor change visible before aStartExeName
			// runs; the default cursor is restored afterwards.
			this.Cursor = Cursors.WaitCursor;
			this.Refresh();
			sc.aStartExeName("http://www.oneclick-tools.example");
			this.Cursor = Cursors.Default;
		}

		private void labelExeFolder_Click(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			// Puts the path returned by GetApliExeFolderFname on the clipboard; the pause keeps
			// the wait cursor on screen briefly as feedback.
			Clipboard.SetDataObject(sc.GetApliExeFolderFname());
			sc.aSleep(500);
	        this.Cursor = Cursors.Default;
		}

		private void buttonHelp_Click(object sender, System.EventArgs e)
		{
			sub_HelpFormOpen(gApliCodeName);
		}

		//コピー名のチェック
		private void textCopyTitle1_TextChanged(object sender, System.EventArgs e)
		{
			// Modified is true only for user edits, so text filled in by sub_DataSetDisp skips the
			// check. TextMaxByteRetDel is given a 40-byte limit, and when it reports a change the
			// shortened string replaces the text.
			if ( textCopyTitle1.Modified == true ) {
				string wstr = textCopyTitle1.Text;
				if (sc.TextMaxByteRetDel(ref wstr,40)) {
					textCopyTitle1.Text = wstr;
					textCopyTitle1.SelectionStart = 100;	//カーソルを右端に移動
				}
			}
		}
		/// <summary>
		/// Same 40-byte title limit as row 1, applied to row 2.
		/// </summary>
		private void textCopyTitle2_TextChanged(object sender, System.EventArgs e)
		{
			if ( textCopyTitle2.Modified == true ) {
				string wstr = textCopyTitle2.Text;
				if (sc.TextMaxByteRetDel(ref wstr,40)) {
					textCopyTitle2.Text = wstr;
					textCopyTitle2.SelectionStart = 100;	//カーソルを右端に移動
				}
			}
		}
		/// <summary>
		/// Same 40-byte title limit, applied to row 3.
		/// </summary>
		private void textCopyTitle3_TextChanged(object sender, System.EventArgs e)
		{
			if ( textCopyTitle3.Modified == true ) {
				string wstr = textCopyTitle3.Text;
				if (sc.TextMaxByteRetDel(ref wstr,40)) {
					textCopyTitle3.Text = wstr;
					textCopyTitle3.SelectionStart = 100;	//カーソルを右端に移動
				}
			}
		}
		/// <summary>
		/// Same 40-byte title limit, applied to row 4.
		/// </summary>
		private void textCopyTitle4_TextChanged(object sender, System.EventArgs e)
		{
			if ( textCopyTitle4.Modified == true ) {
				string wstr = textCopyTitle4.Text;
				if (sc.TextMaxByteRetDel(ref wstr,40)) {
					textCopyTitle4.Text = wstr;
					textCopyTitle4.SelectionStart = 100;	//カーソルを右端に移動
				}
			}
		}
		/// <summary>
		/// Same 40-byte title limit, applied to row 5.
		/// </summary>
		private void textCopyTitle5_TextChanged(object sender, System.EventArgs e)
		{
			if ( textCopyTitle5.Modified == true ) {
				string wstr = textCopyTitle5.Text;
				if (sc.TextMaxByteRetDel(ref wstr,40)) {
					textCopyTitle5.Text = wstr;
					textCopyTitle5.SelectionStart = 100;	//カーソルを右端に移動
				}
			}
		}
		/// <summary>
		/// Enter is swallowed in each title box, as in the opacity box.
		/// </summary>
		private void textCopyTitle1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if ( e.KeyChar == '\r' ) {
				e.Handled = true;
			}
		}
		private void textCopyTitle2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if ( e.KeyChar == '\r' ) {
				e.Handled = true;
			}
		}
		private void textCopyTitle3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if ( e.KeyChar == '\r' ) {
				e.Handled = true;
			}
		}
		private void textCopyTitle4_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if ( e.KeyChar == '\r' ) {
				e.Handled = true;
			}
		}
		private void textCopyTitle5_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if ( e.KeyChar == '\r' ) {
				e.Handled = true;
			}
		}

		/// <summary>
		/// Selects the info file from gArcInfoFolder and gAfiName, loads the global options into
		/// controls, loads all fifteen entries into the arrays, then shows the current page.
		/// Missing keys default to On for most options and entry flags, Off for LogFile and
		/// AutoCopy, and empty for strings.
		/// </summary>
		private void sub_AfiRead()
		{
			string wkey;
			int wint;

			//Afiファイル読込み処理
			sc.aAfiSet(gArcInfoFolder,gAfiName,15);
			wint = sc.aAfiReadN("FormColor","w1",2);
			// Any stored value other than 2 to 7 falls through and selects colour 1. A missing key
			// stores the default "1" and so selects colour 1 as well.
			switch ( wint ) {
				case 2:
					radioFcolor2.Checked = true;
					break;
				case 3:
					radioFcolor3.Checked = true;
					break;
				case 4:
					radioFcolor4.Checked = true;
					break;
				case 5:
					radioFcolor5.Checked = true;
					break;
				case 6:
					radioFcolor6.Checked = true;
					break;
				case 7:
					radioFcolor7.Checked = true;
					break;
				default:
					radioFcolor1.Checked = true;
					break;
			}
			// CheckDrive shows C when the key is missing.
			textCheckDrive.Text = sc.aAfiReadM("CheckDrive","C",1);
			// Only the exact string On checks a box; any other stored value, including a
			// misspelling, unchecks it.
			wkey = sc.aAfiReadM("KousokuCopy","On");
			if ( wkey == "On" ) {
				checkKousokuCopy.Checked = true;
			} else {
				checkKousokuCopy.Checked = false;
			}
			wkey = sc.aAfiReadM("FolderAdd","On");
			if ( wkey == "On" ) {
				checkFolderAdd.Checked = true;
			} else {
				checkFolderAdd.Checked = false;
			}
			wkey = sc.aAfiReadM("KousinHikaku","On");
			if ( wkey == "On" ) {
				checkKousinHikaku.Checked = true;
			} else {
				checkKousinHikaku.Checked = false;
			}
			wkey = sc.aAfiReadM("KakuninMess","On");
			if ( wkey == "On" ) {
				checkKakuninMess.Checked = true;
			} else {
				checkKakuninMess.Checked = false;
			}
			wkey = sc.aAfiReadM("LogFile","Off");
			if ( wkey == "On" ) {
				checkLogFile.Checked = true;
			} else {
				checkLogFile.Checked = false;
			}
            wkey = sc.aAfiReadM("AutoCopy", "Off");
            if (wkey == "On")
            {
                checkAutoCopy.Checked = true;
            }
            else
            {
                checkAutoCopy.Checked = false;
            }
            // The DoukiCopy box is hidden by the designer and only shown and loaded for the
            // matching user name. Its missing default is an empty string, which reads as
            // unchecked.
            if (gUserName == "IxreTia")
            {
                checkDoukiCopy.Visible = true;
                wkey = sc.aAfiReadM("DoukiCopy", "");
                if (wkey == "On")
                {
                    checkDoukiCopy.Checked = true;
                }
                else
                {
                    checkDoukiCopy.Checked = false;
                }
            }
            else
            {
                checkDoukiCopy.Visible = false;
            }
			// Stored opacity is clamped into 20 to 100 for display: 5 shows as 20 and 250 shows as
			// 100.
			wint = sc.aAfiReadN("Opacity","100");
			if ( wint < 20 ) {wint = 20;}
			if ( wint > 100 ) {wint = 100;}
			textTouka.Text = wint.ToString();

			//コピーの指定１データ
			gCopyUseFL[1] = sc.aAfiReadM("Copy11_UseFL","On");
			gCopyBtUseFL[1] = sc.aAfiReadM("Copy12_BtUseFL","On");
			gCopyTitle[1] = sc.aAfiReadM("Copy13_Title","");
			gCopyMFolder[1] = sc.aAfiReadM("Copy15_MFolder","");
			gCopySFolder[1] = sc.aAfiReadM("Copy16_SFolder","");
			//コピーの指定２データ
			gCopyUseFL[2] = sc.aAfiReadM("Copy21_UseFL","On");
			gCopyBtUseFL[2] = sc.aAfiReadM("Copy22_BtUseFL","On");
			gCopyTitle[2] = sc.aAfiReadM("Copy23_Title","");
			gCopyMFolder[2] = sc.aAfiReadM("Copy25_MFolder","");
			gCopySFolder[2] = sc.aAfiReadM("Copy26_SFolder","");
			//コピーの指定３データ
			gCopyUseFL[3] = sc.aAfiReadM("Copy31_UseFL","On");
			gCopyBtUseFL[3] = sc.aAfiReadM("Copy32_BtUseFL","On");
			gCopyTitle[3] = sc.aAfiReadM("Copy33_Title","");
			gCopyMFolder[3] = sc.aAfiReadM("Copy35_MFolder","");
			gCopySFolder[3] = sc.aAfiReadM("Copy36_SFolder","");
			//コピーの指定４データ
			gCopyUseFL[4] = sc.aAfiReadM("Copy41_UseFL","On");
			gCopyBtUseFL[4] = sc.aAfiReadM("Copy42_BtUseFL","On");
			gCopyTitle[4] = sc.aAfiReadM("Copy43_Title","");
			gCopyMFolder[4] = sc.aAfiReadM("Copy45_MFolder","");
			gCopySFolder[4] = sc.aAfiReadM("Copy46_SFolder","");
			//コピーの指定５データ
			gCopyUseFL[5] = sc.aAfiReadM("Copy51_UseFL","On");
			gCopyBtUseFL[5] = sc.aAfiReadM("Copy52_BtUseFL","On");
			gCopyTitle[5] = sc.aAfiReadM("Copy53_Title","");
			gCopyMFolder[5] = sc.aAfiReadM("Copy55_MFolder","");
			gCopySFolder[5] = sc.aAfiReadM("Copy56_SFolder","");
			// Slots 6 to 15 feed pages 2 and 3 and are read now, even though only page 1 is shown
			// at first.
			gCopyUseFL[6] = sc.aAfiReadM("Copy61_UseFL","On");
			gCopyBtUseFL[6] = sc.aAfiReadM("Copy62_BtUseFL","On");
			gCopyTitle[6] = sc.aAfiReadM("Copy63_Title","");
			gCopyMFolder[6] = sc.aAfiReadM("Copy65_MFolder","");
			gCopySFolder[6] = sc.aAfiReadM("Copy66_SFolder","");
			gCopyUseFL[7] = sc.aAfiReadM("Copy71_UseFL","On");
			gCopyBtUseFL[7] = sc.aAfiReadM("Copy72_BtUseFL","On");
			gCopyTitle[7] = sc.aAfiReadM("Copy73_Title","");
			gCopyMFolder[7] = sc.aAfiReadM("Copy75_MFolder","");
			gCopySFolder[7] = sc.aAfiReadM("Copy76_SFolder","");
			gCopyUseFL[8] = sc.aAfiReadM("Copy81_UseFL","On");
			gCopyBtUseFL[8] = sc.aAfiReadM("Copy82_BtUseFL","On");
			gCopyTitle[8] = sc.aAfiReadM("Copy83_Title","");
			gCopyMFolder[8] = sc.aAfiReadM("Copy85_MFolder","");
			gCopySFolder[8] = sc.aAfiReadM("Copy86_SFolder","");
			gCopyUseFL[9] = sc.aAfiReadM("Copy91_UseFL","On");
			gCopyBtUseFL[9] = sc.aAfiReadM("Copy92_BtUseFL","On");
			gCopyTitle[9] = sc.aAfiReadM("Copy93_Title","");
			gCopyMFolder[9] = sc.aAfiReadM("Copy95_MFolder","");
			gCopySFolder[9] = sc.aAfiReadM("Copy96_SFolder","");
			// Slot 10 uses letter A; slots 11 to 15 continue with B to F.
			gCopyUseFL[10] = sc.aAfiReadM("CopyA1_UseFL","On");
			gCopyBtUseFL[10] = sc.aAfiReadM("CopyA2_BtUseFL","On");
			gCopyTitle[10] = sc.aAfiReadM("CopyA3_Title","");
			gCopyMFolder[10] = sc.aAfiReadM("CopyA5_MFolder","");
			gCopySFolder[10] = sc.aAfiReadM("CopyA6_SFolder","");
			gCopyUseFL[11] = sc.aAfiReadM("CopyB1_UseFL","On");
			gCopyBtUseFL[11] = sc.aAfiReadM("CopyB2_BtUseFL","On");
			gCopyTitle[11] = sc.aAfiReadM("CopyB3_Title","");
			gCopyMFolder[11] = sc.aAfiReadM("CopyB5_MFolder","");
			gCopySFolder[11] = sc.aAfiReadM("CopyB6_SFolder","");
			gCopyUseFL[12] = sc.aAfiReadM("CopyC1_UseFL","On");
			gCopyBtUseFL[12] = sc.aAfiReadM("CopyC2_BtUseFL","On");
			gCopyTitle[12] = sc.aAfiReadM("CopyC3_Title","");
			gCopyMFolder[12] = sc.aAfiReadM("CopyC5_MFolder","");
			gCopySFolder[12] = sc.aAfiReadM("CopyC6_SFolder","");
			gCopyUseFL[13] = sc.aAfiReadM("CopyD1_UseFL","On");
			gCopyBtUseFL[13] = sc.aAfiReadM("CopyD2_BtUseFL","On");
			gCopyTitle[13] = sc.aAfiReadM("CopyD3_Title","");
			gCopyMFolder[13] = sc.aAfiReadM("CopyD5_MFolder","");
			gCopySFolder[13] = sc.aAfiReadM("CopyD6_SFolder","");
			gCopyUseFL[14] = sc.aAfiReadM("CopyE1_UseFL","On");
			gCopyBtUseFL[14] = sc.aAfiReadM("CopyE2_BtUseFL","On");
			gCopyTitle[14] = sc.aAfiReadM("CopyE3_Title","");
			gCopyMFolder[14] = sc.aAfiReadM("CopyE5_MFolder","");
			gCopySFolder[14] = sc.aAfiReadM("CopyE6_SFolder","");
			gCopyUseFL[15] = sc.aAfiReadM("CopyF1_UseFL","On");
			gCopyBtUseFL[15] = sc.aAfiReadM("CopyF2_BtUseFL","On");
			gCopyTitle[15] = sc.aAfiReadM("CopyF3_Title","");
			gCopyMFolder[15] = sc.aAfiReadM("CopyF5_MFolder","");
			gCopySFolder[15] = sc.aAfiReadM("CopyF6_SFolder","");
			// Must run after the arrays are filled, since it reads them for the current page.
			sub_DataSetDisp();
		}

		/// <summary>
		/// Writes every option and all fifteen entries to the info file it selects here, then sorts
		/// that file. Only five entries live in the controls at a time, so sub_DataMemWrite must
		/// run before the entry writes or edits on the visible page would be lost.
		/// </summary>
		private void sub_AfiWrite()
		{
			//Afiファイル書込み処理
			string wkey;
			int wint;
			sc.aAfiSet(gArcInfoFolder,gAfiName,15);
			// The first checked radio from 2 to 7 wins; when none of them is checked the colour
			// saved is 1, matching sub_AfiRead's default case.
			if ( radioFcolor2.Checked == true ) {
				wkey = "2";
			} else {
				if ( radioFcolor3.Checked == true ) {
					wkey = "3";
				} else {
					if ( radioFcolor4.Checked == true ) {
						wkey = "4";
					} else {
						if ( radioFcolor5.Checked == true ) {
							wkey = "5";
						} else {
							if ( radioFcolor6.Checked == true ) {
								wkey = "6";
							} else {
								if ( radioFcolor7.Checked == true ) {
									wkey = "7";
								} else {
									wkey = "1";
								}
							}
						}
					}
				}
			}
			sc.aAfiWriteM("FormColor",wkey);
			// The drive text is stored exactly as typed, including when it is empty.
			sc.aAfiWriteM("CheckDrive",textCheckDrive.Text);
			if ( checkKousokuCopy.Checked == true ) {
				wkey = "On";
			} else {
				wkey = "Off";
			}
			sc.aAfiWriteM("KousokuCopy",wkey);
			if ( checkFolderAdd.Checked == true ) {
				wkey = "On";
			} else {
				wkey = "Off";
			}
			sc.aAfiWriteM("FolderAdd",wkey);
			if ( checkKousinHikaku.Checked == true ) {
				wkey = "On";
			} else {
				wkey = "Off";
			}
			sc.aAfiWriteM("KousinHikaku",wkey);
			if ( checkKakuninMess.Checked == true ) {
				wkey = "On";
			} else {
				wkey = "Off";
			}
			sc.aAfiWriteM("KakuninMess",wkey);
			if ( checkLogFile.Checked == true ) {
				wkey = "On";
			} else {
				wkey = "Off";
			}
			sc.aAfiWriteM("LogFile",wkey);
            if (checkAutoCopy.Checked == true)
            {
                wkey = "On";
            }
            else
            {
                wkey = "Off";
            }
            sc.aAfiWriteM("AutoCopy", wkey);
            // DoukiCopy is written only for the matching user, and unchecked stores an empty
            // string rather than Off. For other users the stored value is left untouched.
            if (gUserName == "IxreTia")
            {
                if (checkDoukiCopy.Checked == true)
                {
                    wkey = "On";
                }
                else
                {
                    wkey = "";
                }
                sc.aAfiWriteM("DoukiCopy", wkey);
            }
			// An out-of-range opacity resets to 100 instead of being clamped: 10 and 150 are both
			// saved as 100, while sub_AfiRead would show a stored 10 as 20.
			wint = sc.aCnvToInt32(textTouka.Text);
			if ( wint < 20 | 100 < wint ) { wint = 100 ;}
			sc.aAfiWriteN("Opacity",wint);

			// Pulls the visible page back into the arrays, so the writes below see the current
			// values of all fifteen slots.
			sub_DataMemWrite();
			//コピーの指定１データ
			sc.aAfiWriteM("Copy11_UseFL",gCopyUseFL[1]);
			sc.aAfiWriteM("Copy12_BtUseFL",gCopyBtUseFL[1]);
			// Turning the button flag Off also clears that entry's field-4 date key; when the flag
			// is On the date is left as it is.
			if ( gCopyBtUseFL[1] == "Off" ) {
				sc.aAfiWriteM("Copy14_Date","");
			} 
			sc.aAfiWriteM("Copy13_Title",gCopyTitle[1]);
			sc.aAfiWriteM("Copy15_MFolder",gCopyMFolder[1]);
			sc.aAfiWriteM("Copy16_SFolder",gCopySFolder[1]);
			//コピーの指定２データ
			sc.aAfiWriteM("Copy21_UseFL",gCopyUseFL[2]);
			sc.aAfiWriteM("Copy22_BtUseFL",gCopyBtUseFL[2]);
			if ( gCopyBtUseFL[2] == "Off" ) {
				sc.aAfiWriteM("Copy24_Date","");
			} 
			sc.aAfiWriteM("Copy23_Title",gCopyTitle[2]);
			sc.aAfiWriteM("Copy25_MFolder",gCopyMFolder[2]);
			sc.aAfiWriteM("Copy26_SFolder",gCopySFolder[2]);
			//コピーの指定３データ
			sc.aAfiWriteM("Copy31_UseFL",gCopyUseFL[3]);
			sc.aAfiWriteM("Copy32_BtUseFL",gCopyBtUseFL[3]);
			if ( gCopyBtUseFL[3] == "Off" ) {
				sc.aAfiWriteM("Copy34_Date","");
			} 
			sc.aAfiWriteM("Copy33_Title",gCopyTitle[3]);
			sc.aAfiWriteM("Copy35_MFolder",gCopyMFolder[3]);
			sc.aAfiWriteM("Copy36_SFolder",gCopySFolder[3]);
			//コピーの指定４データ
			sc.aAfiWriteM("Copy41_UseFL",gCopyUseFL[4]);
			sc.aAfiWriteM("Copy42_BtUseFL",gCopyBtUseFL[4]);
			if ( gCopyBtUseFL[4] == "Off" ) {
				sc.aAfiWriteM("Copy44_Date","");
			} 
			sc.aAfiWriteM("Copy43_Title",gCopyTitle[4]);
			sc.aAfiWriteM("Copy45_MFolder",gCopyMFolder[4]);
			sc.aAfiWriteM("Copy46_SFolder",gCopySFolder[4]);
			//コピーの指定５データ
			sc.aAfiWriteM("Copy51_UseFL",gCopyUseFL[5]);
			sc.aAfiWriteM("Copy52_BtUseFL",gCopyBtUseFL[5]);
			if ( gCopyBtUseFL[5] == "Off" ) {
				sc.aAfiWriteM("Copy54_Date","");
			} 
			sc.aAfiWriteM("Copy53_Title",gCopyTitle[5]);
			sc.aAfiWriteM("Copy55_MFolder",gCopyMFolder[5]);
			sc.aAfiWriteM("Copy56_SFolder",gCopySFolder[5]);
			sc.aAfiWriteM("Copy61_UseFL",gCopyUseFL[6]);
			sc.aAfiWriteM("Copy62_BtUseFL",gCopyBtUseFL[6]);
			if ( gCopyBtUseFL[6] == "Off" ) {
				sc.aAfiWriteM("Copy64_Date","");
			} 
			sc.aAfiWriteM("Copy63_Title",gCopyTitle[6]);
			sc.aAfiWriteM("Copy65_MFolder",gCopyMFolder[6]);
			sc.aAfiWriteM("Copy66_SFolder",gCopySFolder[6]);
			sc.aAfiWriteM("Copy71_UseFL",gCopyUseFL[7]);
			sc.aAfiWriteM("Copy72_BtUseFL",gCopyBtUseFL[7]);
			if ( gCopyBtUseFL[7] == "Off" ) {
				sc.aAfiWriteM("Copy74_Date","");
			} 
			sc.aAfiWriteM("Copy73_Title",gCopyTitle[7]);
			sc.aAfiWriteM("Copy75_MFolder",gCopyMFolder[7]);
			sc.aAfiWriteM("Copy76_SFolder",gCopySFolder[7]);
			sc.aAfiWriteM("Copy81_UseFL",gCopyUseFL[8]);
			sc.aAfiWriteM("Copy82_BtUseFL",gCopyBtUseFL[8]);
			if ( gCopyBtUseFL[8] == "Off" ) {
				sc.aAfiWriteM("Copy84_Date","");
			} 
			sc.aAfiWriteM("Copy83_Title",gCopyTitle[8]);
			sc.aAfiWriteM("Copy85_MFolder",gCopyMFolder[8]);
			sc.aAfiWriteM("Copy86_SFolder",gCopySFolder[8]);
			sc.aAfiWriteM("Copy91_UseFL",gCopyUseFL[9]);
			sc.aAfiWriteM("Copy92_BtUseFL",gCopyBtUseFL[9]);
			if ( gCopyBtUseFL[9] == "Off" ) {
				sc.aAfiWriteM("Copy94_Date","");
			} 
			sc.aAfiWriteM("Copy93_Title",gCopyTitle[9]);
			sc.aAfiWriteM("Copy95_MFolder",gCopyMFolder[9]);
			sc.aAfiWriteM("Copy96_SFolder",gCopySFolder[9]);
			// Slots 10 to 15 use letters A to F in their keys, matching sub_AfiRead.
			sc.aAfiWriteM("CopyA1_UseFL",gCopyUseFL[10]);
			sc.aAfiWriteM("CopyA2_BtUseFL",gCopyBtUseFL[10]);
			if ( gCopyBtUseFL[10] == "Off" ) {
				sc.aAfiWriteM("CopyA4_Date","");
			} 
			sc.aAfiWriteM("CopyA3_Title",gCopyTitle[10]);
			sc.aAfiWriteM("CopyA5_MFolder",gCopyMFolder[10]);
			sc.aAfiWriteM("CopyA6_SFolder",gCopySFolder[10]);
			sc.aAfiWriteM("CopyB1_UseFL",gCopyUseFL[11]);
			sc.aAfiWriteM("CopyB2_BtUseFL",gCopyBtUseFL[11]);
			if ( gCopyBtUseFL[11] == "Off" ) {
				sc.aAfiWriteM("CopyB4_Date","");
			} 
			sc.aAfiWriteM("CopyB3_Title",gCopyTitle[11]);
			sc.aAfiWriteM("CopyB5_MFolder",gCopyMFolder[11]);
			sc.aAfiWriteM("CopyB6_SFolder",gCopySFolder[11]);
			sc.aAfiWriteM("CopyC1_UseFL",gCopyUseFL[12]);
			sc.aAfiWriteM("CopyC2_BtUseFL",gCopyBtUseFL[12]);
			if ( gCopyBtUseFL[12] == "Off" ) {
				sc.aAfiWriteM("CopyC4_Date","");
			} 
			sc.aAfiWriteM("CopyC3_Title",gCopyTitle[12]);
			sc.aAfiWriteM("CopyC5_MFolder",gCopyMFolder[12]);
			sc.aAfiWriteM("CopyC6_SFolder",gCopySFolder[12]);
			sc.aAfiWriteM("CopyD1_UseFL",gCopyUseFL[13]);
			sc.aAfiWriteM("CopyD2_BtUseFL",gCopyBtUseFL[13]);
			if ( gCopyBtUseFL[13] == "Off" ) {
				sc.aAfiWriteM("CopyD4_Date","");
			} 
			sc.aAfiWriteM("CopyD3_Title",gCopyTitle[13]);
			sc.aAfiWriteM("CopyD5_MFolder",gCopyMFolder[13]);
			sc.aAfiWriteM("CopyD6_SFolder",gCopySFolder[13]);
			sc.aAfiWriteM("CopyE1_UseFL",gCopyUseFL[14]);
			sc.aAfiWriteM("CopyE2_BtUseFL",gCopyBtUseFL[14]);
			if ( gCopyBtUseFL[14] == "Off" ) {
				sc.aAfiWriteM("CopyE4_Date","");
			} 
			sc.aAfiWriteM("CopyE3_Title",gCopyTitle[14]);
			sc.aAfiWriteM("CopyE5_MFolder",gCopyMFolder[14]);
			sc.aAfiWriteM("CopyE6_SFolder",gCopySFolder[14]);
			sc.aAfiWriteM("CopyF1_UseFL",gCopyUseFL[15]);
			sc.aAfiWriteM("CopyF2_BtUseFL",gCopyBtUseFL[15]);
			if ( gCopyBtUseFL[15] == "Off" ) {
				sc.aAfiWriteM("CopyF4_Date","");
			} 
			sc.aAfiWriteM("CopyF3_Title",gCopyTitle[15]);
			sc.aAfiWriteM("CopyF5_MFolder",gCopyMFolder[15]);
			sc.aAfiWriteM("CopyF6_SFolder",gCopySFolder[15]);
			// Runs last so that every key written above is included in the sort.
			sc.aAfiSort();
		}

		/// <summary>
		/// Fills the five rows from the arrays at offset wki; page 3 gives wki 10, so the rows show
		/// slots 11 to 15. A flag string other than On shows as unchecked.
		/// </summary>
		private void sub_DataSetDisp()
		{
			int wki = (gPageNo - 1) * 5;
			if ( gCopyUseFL[1 + wki] == "On" ) {
				checkUseFL1.Checked = true;
			} else {
				checkUseFL1.Checked = false;
			}
			if ( gCopyBtUseFL[1 + wki] == "On" ) {
				checkCopyBtFL1.Checked = true;
			} else {
				checkCopyBtFL1.Checked = false;
			}
			textCopyTitle1.Text = gCopyTitle[1 + wki];
			textCopyMoto1.Text = gCopyMFolder[1 + wki];
			textCopySaki1.Text = gCopySFolder[1 + wki];
			if ( gCopyUseFL[2 + wki] == "On" ) {
				checkUseFL2.Checked = true;
			} else {
				checkUseFL2.Checked = false;
			}
			if ( gCopyBtUseFL[2 + wki] == "On" ) {
				checkCopyBtFL2.Checked = true;
			} else {
				checkCopyBtFL2.Checked = false;
			}
			textCopyTitle2.Text = gCopyTitle[2 + wki];
			textCopyMoto2.Text = gCopyMFolder[2 + wki];
			textCopySaki2.Text = gCopySFolder[2 + wki];
			if ( gCopyUseFL[3 + wki] == "On" ) {
				checkUseFL3.Checked = true;
			} else {
				checkUseFL3.Checked = false;
			}
			if ( gCopyBtUseFL[3 + wki] == "On" ) {
				checkCopyBtFL3.Checked = true;
			} else {
				checkCopyBtFL3.Checked = false;
			}
			textCopyTitle3.Text = gCopyTitle[3 + wki];
			textCopyMoto3.Text = gCopyMFolder[3 + wki];
			textCopySaki3.Text = gCopySFolder[3 + wki];
			if ( gCopyUseFL[4 + wki] == "On" ) {
				checkUseFL4.Checked = true;
			} else {
				checkUseFL4.Checked = false;
			}
			if ( gCopyBtUseFL[4 + wki] == "On" ) {
				checkCopyBtFL4.Checked = true;
			} else {
				checkCopyBtFL4.Checked = false;
			}
			textCopyTitle4.Text = gCopyTitle[4 + wki];
			textCopyMoto4.Text = gCopyMFolder[4 + wki];
			textCopySaki4.Text = gCopySFolder[4 + wki];
			if ( gCopyUseFL[5 + wki] == "On" ) {
				checkUseFL5.Checked = true;
			} else {
				checkUseFL5.Checked = false;
			}
			if ( gCopyBtUseFL[5 + wki] == "On" ) {
				checkCopyBtFL5.Checked = true;
			} else {
				checkCopyBtFL5.Checked = false;
			}
			textCopyTitle5.Text = gCopyTitle[5 + wki];
			textCopyMoto5.Text = gCopyMFolder[5 + wki];
			textCopySaki5.Text = gCopySFolder[5 + wki];
			// Each row label is its slot number formatted by aLeftZeroInt with width 2, followed
			// by a dot, so row 1 on page 3 is labelled with slot 11.
			labelNo1.Text = sc.aLeftZeroInt(1 + wki,2) + ".";
			labelNo2.Text = sc.aLeftZeroInt(2 + wki,2) + ".";
			labelNo3.Text = sc.aLeftZeroInt(3 + wki,2) + ".";
			labelNo4.Text = sc.aLeftZeroInt(4 + wki,2) + ".";
			labelNo5.Text = sc.aLeftZeroInt(5 + wki,2) + ".";
		}
	
		/// <summary>
		/// Reverse of sub_DataSetDisp: copies the five rows into the current page's slots. It must
		/// run before gPageNo changes; otherwise the old page's rows would overwrite the new page's
		/// slots.
		/// </summary>
		private void sub_DataMemWrite()
		{
			int wki = (gPageNo - 1) * 5;
			if ( checkUseFL1.Checked == true ) {
				gCopyUseFL[1 + wki] = "On";
			} else {
				gCopyUseFL[1 + wki] = "Off";
			}
			if ( checkCopyBtFL1.Checked == true ) {
				gCopyBtUseFL[1 + wki] = "On";
			} else {
				gCopyBtUseFL[1 + wki] = "Off";
			}
			gCopyTitle[1 + wki] = textCopyTitle1.Text;
			gCopyMFolder[1 + wki] = textCopyMoto1.Text;
			gCopySFolder[1 + wki] = textCopySaki1.Text;
			if ( checkUseFL2.Checked == true ) {
				gCopyUseFL[2 + wki] = "On";
			} else {
				gCopyUseFL[2 + wki] = "Off";
			}
			if ( checkCopyBtFL2.Checked == true ) {
				gCopyBtUseFL[2 + wki] = "On";
			} else {
				gCopyBtUseFL[2 + wki] = "Off";
			}
			gCopyTitle[2 + wki] = textCopyTitle2.Text;
			gCopyMFolder[2 + wki] = textCopyMoto2.Text;
			gCopySFolder[2 + wki] = textCopySaki2.Text;
			if ( checkUseFL3.Checked == true ) {
				gCopyUseFL[3 + wki] = "On";
			} else {
				gCopyUseFL[3 + wki] = "Off";
			}
			if ( checkCopyBtFL3.Checked == true ) {
				gCopyBtUseFL[3 + wki] = "On";
			} else {
				gCopyBtUseFL[3 + wki] = "Off";
			}
			gCopyTitle[3 + wki] = textCopyTitle3.Text;
			gCopyMFolder[3 + wki] = textCopyMoto3.Text;
			gCopySFolder[3 + wki] = textCopySaki3.Text;
			if ( checkUseFL4.Checked == true ) {
				gCopyUseFL[4 + wki] = "On";
			} else {
				gCopyUseFL[4 + wki] = "Off";
			}
			if ( checkCopyBtFL4.Checked == true ) {
				gCopyBtUseFL[4 + wki] = "On";
			} else {
				gCopyBtUseFL[4 + wki] = "Off";
			}
			gCopyTitle[4 + wki] = textCopyTitle4.Text;
			gCopyMFolder[4 + wki] = textCopyMoto4.Text;
			gCopySFolder[4 + wki] = textCopySaki4.Text;
			if ( checkUseFL5.Checked == true ) {
				gCopyUseFL[5 + wki] = "On";
			} else {
				gCopyUseFL[5 + wki] = "Off";
			}
			if ( checkCopyBtFL5.Checked == true ) {
				gCopyBtUseFL[5 + wki] = "On";
			} else {
				gCopyBtUseFL[5 + wki] = "Off";
			}
			gCopyTitle[5 + wki] = textCopyTitle5.Text;
			gCopyMFolder[5 + wki] = textCopyMoto5.Text;
			gCopySFolder[5 + wki] = textCopySaki5.Text;
		}

		//****************************************************************
		//フォルダドロップ時の移動コピー関係
		//****************************************************************
		private void textCopyMoto1_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// FileDrop data is an array of dropped paths; other data gives null, and only the
			// first path is used. sub_FolderNomiCheck may add a trailing backslash to wstr[0] by
			// ref before the path is assigned.
			string[] wstr = (string[])e.Data.GetData(DataFormats.FileDrop);
			if ( wstr != null && wstr.Length > 0 && sub_FolderNomiCheck(ref wstr[0]) ) {
				textCopyMoto1.Text = wstr[0];
			}
		}
		private void textCopyMoto1_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// Accepts any drag data; the file-or-folder test happens only on drop.
			e.Effect = DragDropEffects.All;
		}
		private void textCopyMoto2_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// Same drop rule as the row 1 source box.
			string[] wstr = (string[])e.Data.GetData(DataFormats.FileDrop);
			if ( wstr != null && wstr.Length > 0 && sub_FolderNomiCheck(ref wstr[0]) ) {
				textCopyMoto2.Text = wstr[0];
			}
		}
		private void textCopyMoto2_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			e.Effect = DragDropEffects.All;
		}
		private void textCopyMoto3_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// Same drop rule as the row 1 source box.
			string[] wstr = (string[])e.Data.GetData(DataFormats.FileDrop);
			if ( wstr != null && wstr.Length > 0 && sub_FolderNomiCheck(ref wstr[0]) ) {
				textCopyMoto3.Text = wstr[0];
			}
		}
		private void textCopyMoto3_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			e.Effect = DragDropEffects.All;
		}
		private void textCopyMoto4_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// Same drop rule as the row 1 source box.
			string[] wstr = (string[])e.Data.GetData(DataFormats.FileDrop);
			if ( wstr != null && wstr.Length > 0 && sub_FolderNomiCheck(ref wstr[0]) ) {
				textCopyMoto4.Text = wstr[0];
			}
		}
		private void textCopyMoto4_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			e.Effect = DragDropEffects.All;
		}
		private void textCopyMoto5_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// Same drop rule as the row 1 source box.
			string[] wstr = (string[])e.Data.GetData(DataFormats.FileDrop);
			if ( wstr != null && wstr.Length > 0 && sub_FolderNomiCheck(ref wstr[0]) ) {
				textCopyMoto5.Text = wstr[0];
			}
		}
		private void textCopyMoto5_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			e.Effect = DragDropEffects.All;
		}

		private void textCopySaki1_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// Destination boxes follow the same drop rule as the source boxes.
			string[] wstr = (string[])e.Data.GetData(DataFormats.FileDrop);
			if ( wstr != null && wstr.Length > 0 && sub_FolderNomiCheck(ref wstr[0]) ) {
				textCopySaki1.Text = wstr[0];
			}
		}
		private void textCopySaki1_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			e.Effect = DragDropEffects.All;
		}
		private void textCopySaki2_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			string[] wstr = (string[])e.Data.GetData(DataFormats.FileDrop);
			if ( wstr != null && wstr.Length > 0 && sub_FolderNomiCheck(ref wstr[0]) ) {
				textCopySaki2.Text = wstr[0];
			}
		}
		private void textCopySaki2_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			e.Effect = DragDropEffects.All;
		}
		private void textCopySaki3_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			string[] wstr = (string[])e.Data.GetData(DataFormats.FileDrop);
			if ( wstr != null && wstr.Length > 0 && sub_FolderNomiCheck(ref wstr[0]) ) {
				textCopySaki3.Text = wstr[0];
			}
		}
		private void textCopySaki3_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			e.Effect = DragDropEffects.All;
		}
		private void textCopySaki4_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			string[] wstr = (string[])e.Data.GetData(DataFormats.FileDrop);
			if ( wstr != null && wstr.Length > 0 && sub_FolderNomiCheck(ref wstr[0]) ) {
				textCopySaki4.Text = wstr[0];
			}
		}
		private void textCopySaki4_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			e.Effect = DragDropEffects.All;
		}
		private void textCopySaki5_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			string[] wstr = (string[])e.Data.GetData(DataFormats.FileDrop);
			if ( wstr != null && wstr.Length > 0 && sub_FolderNomiCheck(ref wstr[0]) ) {
				textCopySaki5.Text = wstr[0];
			}
		}
		private void textCopySaki5_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			e.Effect = DragDropEffects.All;
		}

		/// <summary>
		/// Returns true when FileFolderAriCheck accepts the path, adding a trailing backslash if it
		/// is missing, so D:\Data becomes D:\Data\. Otherwise it shows a message and returns false,
		/// leaving Data1 unchanged.
		/// </summary>
		private bool sub_FolderNomiCheck(ref string Data1)
		{
			//フォルダの末尾を "\" でない場合、"\" を追加する。
			//Folder(フォルダのみ)の場合、true を戻す。それ以外は false を戻す。
			if (sc.FileFolderAriCheck(Data1)) {
				if (!Data1.EndsWith("\\")) {
					Data1 = Data1 + "\\";
				}
			} else {
				sc.aMessage("ファイルは、指定できません。\r" + "フォルダを指定してください。");
				return false;
			}
			return true;
		}

		/// <summary>
		/// Parses the cmd= argument when its first character is F or C. A 4-character value serves
		/// as both code and name. Six or more characters with / in position 5 split into a code
		/// (positions 1 to 4) and a name (position 6 onward). For example, F917/Work has length 9,
		/// giving code F917, name Work, file F917Info.Afi and title tag &lt;F917&gt; Work. Any
		/// other shape, such as a 5-character value, falls back to MainInfo.Afi.
		/// </summary>
		private void sub_GetExeCommandLine()
		{
			//パラメータの取得
			string wstr = sc.GetExeCommandLine("cmd=");
			int llen = sc.aLenM(wstr);
			string code_name = "";
			string pro_name = "";
			if ( sc.aMidM(wstr,1,1) == "F" | sc.aMidM(wstr,1,1) == "C" ) {
				if ( llen == 4 ) {
					code_name = wstr;
					pro_name = wstr;
				}
				if ( llen >= 6 ) {
					if ( sc.aMidM(wstr,5,1) == "/" ) {
						code_name = sc.aMidM(wstr,1,4);
						pro_name = sc.aMidM(wstr,6,llen-5);
					}
				}
			}
			if ( code_name == "" ) {
				gAfiName = "MainInfo.Afi";
				gOpenProName = "";
			} else {
				gAfiName = code_name + "Info.Afi";
				gOpenProName = "<" + code_name + "> " + pro_name;
			}
		}

		/// <summary>
		/// Rewrites the drive letter in the five visible destination boxes only; paths on other
		/// pages are unchanged. The arrays pick up the new paths at the next sub_DataMemWrite.
		/// </summary>
		private void labelHenkouDrv_Click(object sender, System.EventArgs e)
		{
			string wdrv = textHenkouDrv.Text;
			string wsaki;
			if ( wdrv == "" ) {
				sc.aMessage("変更するコピー先ドライブ名が指定されていません．");
				return;
			}
			wdrv = wdrv.ToUpper();
			// aInstr returns 0 when the letter is not found in A to Z, so digits and symbols are
			// rejected.
			if ( sc.aInstr("ABCDEFGHIJKLMNOPQRSTUVWXYZ",wdrv) == 0 ) {
				sc.aMessage("変更するコピー先ドライブ名が異常です．");
				return;
			}

			wsaki = textCopySaki1.Text;
			// Only paths whose second character is a colon are changed, so relative and network
			// paths stay as they are. For example, d:\Bk\ with letter e becomes E:\Bk\.
			if ( sc.aMidM(wsaki,2,1) == ":" ) {
				wsaki = sc.aMojiOkikaeIchisitei(wsaki,wdrv,1);
			}
			textCopySaki1.Text = wsaki;
			wsaki = textCopySaki2.Text;
			if ( sc.aMidM(wsaki,2,1) == ":" ) {
				wsaki = sc.aMojiOkikaeIchisitei(wsaki,wdrv,1);
			}
			textCopySaki2.Text = wsaki;
			wsaki = textCopySaki3.Text;
			if ( sc.aMidM(wsaki,2,1) == ":" ) {
				wsaki = sc.aMojiOkikaeIchisitei(wsaki,wdrv,1);
			}
			textCopySaki3.Text = wsaki;
			wsaki = textCopySaki4.Text;
			if ( sc.aMidM(wsaki,2,1) == ":" ) {
				wsaki = sc.aMojiOkikaeIchisitei(wsaki,wdrv,1);
			}
			textCopySaki4.Text = wsaki;
			wsaki = textCopySaki5.Text;
			if ( sc.aMidM(wsaki,2,1) == ":" ) {
				wsaki = sc.aMojiOkikaeIchisitei(wsaki,wdrv,1);
			}
			textCopySaki5.Text = wsaki;
		}

		/// <summary>
		/// Returns early when FormOpenZumiCheck_Open returns false. Otherwise it selects
		/// HelpForm.tmp in the common temp folder, which replaces sc's current file, writes the
		/// window settings, and shows a new X_Help2 without blocking this dialog.
		/// </summary>
		private void sub_HelpFormOpen(string ApliCodeName)
		{
			string wFormTitle = "ヘルプ";

			if (!sc.FormOpenZumiCheck_Open(ApliCodeName,wFormTitle,10)) {
				return;
			}
			sc.aAfiSet(sc.GetArcFolder_Temp("F000"),"HelpForm.tmp",15);
			sc.aAfiWriteM("FormTitle",wFormTitle);
			sc.aAfiWriteM("FormLeft","50");
			sc.aAfiWriteM("FormTop","50");
			sc.aAfiWriteM("TopMost","1");
			sc.aAfiWriteM("ShowInTask","1");
			sc.aAfiWriteM("FolderName","");
			sc.aAfiWriteM("FileName","HelpM2.art"); 
			sc.aAfiWriteM("ApliCodeName",ApliCodeName);
			//表示
			X_Help2 wformHelp = new X_Help2();
			wformHelp.Show();
		}

		/// <summary>
		/// Order matters: save the visible rows under the old page, change the page, recolour the
		/// labels, then show the new rows.
		/// </summary>
		private void labelPage1_Click(object sender, System.EventArgs e)
		{
			sub_DataMemWrite();
			gPageNo = 1;
			sub_PageNoColor();
			sub_DataSetDisp();
		}

		/// <summary>
		/// Same sequence as page 1, targeting slots 6 to 10.
		/// </summary>
		private void labelPage2_Click(object sender, System.EventArgs e)
		{
			sub_DataMemWrite();
			gPageNo = 2;
			sub_PageNoColor();
			sub_DataSetDisp();
		}

		/// <summary>
		/// Same sequence as page 1, targeting slots 11 to 15.
		/// </summary>
		private void labelPage3_Click(object sender, EventArgs e)
		{
			sub_DataMemWrite();
			gPageNo = 3;
			sub_PageNoColor();
			sub_DataSetDisp();
		}
		/// <summary>
		/// Greys all three labels, then marks the current one blue. Any page number other than 2 or
		/// 3 is treated as page 1 and resets gPageNo to 1.
		/// </summary>
		private void sub_PageNoColor()
		{
			labelPage1.ForeColor = Color.Gray;
			labelPage2.ForeColor = Color.Gray;
			labelPage3.ForeColor = Color.Gray;
			switch (gPageNo)
			{
				case 2:
					labelPage2.ForeColor = Color.Blue;
					break;
				case 3:
					labelPage3.ForeColor = Color.Blue;
					break;
				default:
					labelPage1.ForeColor = Color.Blue;
					gPageNo = 1;
					break;
			}
		}

		/// <summary>
		/// Passes the mouse button name and a fixed code to sAngou_ClickOpen; only when it returns
		/// true is the info folder opened with aStartExeName.
		/// </summary>
		private void labelVersion_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (sc.sAngou_ClickOpen(e.Button.ToString(),"4111"))
			{
				sc.aStartExeName(gArcInfoFolder);
			}
		}
    }
}
