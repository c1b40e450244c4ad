/*
 * Main control window that starts an external scanner program, times how long it runs, and ends it
 * once a configured number of minutes has passed. Several timers drive it: the clock timer applies
 * shared settings each second, tmrSec1 counts run seconds, tmrRestartDelay1 relaunches after a
 * short pause when auto-restart is on, and tmrFormReload1 brings this window back. Other forms
 * talk to it only through public static fields, which the timers poll.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Text;

namespace WebScanTab112005
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MenuItem menuItem16;
		private System.Windows.Forms.MenuItem menuItem17;
		private System.Windows.Forms.MenuItem menuItem18;
		public System.Windows.Forms.Button cmdExit1;
		private System.Windows.Forms.Label lblVersion;
		private System.Windows.Forms.TextBox txtMain2;
		public System.Windows.Forms.Label lblMain3;
		public System.Windows.Forms.PictureBox pictureBox1;
		public System.Windows.Forms.Label lblMain1;
		public System.Windows.Forms.MenuItem menuItem3;
		public System.Windows.Forms.MenuItem menuItem5;
		public System.Windows.Forms.MenuItem menuItem1;
		public System.Windows.Forms.MenuItem menuItem2;
		public System.Windows.Forms.MenuItem menuItem7;
		public System.Windows.Forms.MenuItem menuItem8;
		public System.Windows.Forms.MenuItem menuItem6;
		private System.Windows.Forms.Label lblClock1;
		private System.Windows.Forms.Label lblUrl1;
		private System.Windows.Forms.Button cmdLaunchScan1;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.TextBox txtProcess1;
		private System.Windows.Forms.Button cmdClear1;
		private System.Windows.Forms.Timer tmrClock1;
		private System.Windows.Forms.Timer tmrSec1;
		private System.Windows.Forms.Label lblScanProgramTimer1;
		private System.Windows.Forms.Label lblTimer1;
		private System.Windows.Forms.Timer tmrRestartDelay1;
		/// <summary>
		/// Seconds the scan program has run. tmrSec1 adds one per tick, and it goes back to 0 when
		/// the program is killed or its time runs out.
		/// </summary>
		public static int  ScanProgramTicks1;
		/// <summary>
		/// Counts tmrRestartDelay1 ticks after an expiry. The relaunch happens when it reaches 2.
		/// </summary>
		public static int  RestartDelayTimer1;
		/// <summary>
		/// String flag polled by the timers: "changed" refreshes the reset-time label and "closed"
		/// shows and raises this form. Each handler sets it back to null, so each signal acts only
		/// once.
		/// </summary>
		public static string ReloadForm1Flag1;
		public static string LocalDrive1;
		public static string HomeUserName1;
		public static string HomeUserName2;
		public static string HomeLogo1;
		public static string WebSiteDefaultFile1;
		public static string WebAlertProgramFile1;
		private System.Windows.Forms.Button cmdSettings1;
		private System.Windows.Forms.Timer tmrFormReload1;
		public static string ScanShowSecondsText1;
		public static int ScanShowSecondsInt1;
		public static string ScanDelaySecondsText1;
		public static int ScanDelaySecondsInt1;
		public static string WebSiteShowSecondsText1;
		public static int WebSiteShowSecondsInt1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblRunTimeOut1;
		private System.Windows.Forms.Label lblRunTimeReset1;
		/// <summary>
		/// Only the exact string "True" turns auto-restart on. Null or any other text means off.
		/// </summary>
		public static string AutoRestart1;
		public static string WebSite1;
		public static string HomeLogo2;
		private System.Windows.Forms.Label LblAutoRestart1;
		private System.Windows.Forms.Button button2;
		public static string WebAlertProgram1;
		private System.Windows.Forms.Button button3;
		private SKCLNET.LFile lFile1;
		private System.Windows.Forms.HelpProvider helpProvider1;
		private System.Windows.Forms.Button cmdCheckForUpdate1;
		public static int ShowInstructions1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		[STAThread]
		static void Main() 
		{
			Application.Run(new Form1());
		}

		private void cmdExit1_Click_1(object sender, System.EventArgs e)
		{
			Application.Exit();
		}

		public Form1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// These counters and flags are static and shared, so they are cleared here before the
			// settings are loaded.
			ScanProgramTicks1 = 0;
			RestartDelayTimer1 = 0;
			tmrSec1.Enabled = false;
			tmrRestartDelay1.Enabled = false;
			ReloadForm1Flag1 = null;
			ShowInstructions1 = 0;

			// LoadSettings1 runs before the next line reads ScanShowSecondsText1, so the label can
			// show the loaded value.
			Settings1 settingsWindow = new Settings1();
			settingsWindow.LoadSettings1();

			lblRunTimeReset1.Text  = ScanShowSecondsText1;

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.lblVersion = new System.Windows.Forms.Label();
			this.txtMain2 = new System.Windows.Forms.TextBox();
			this.lblMain3 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.lblMain1 = new System.Windows.Forms.Label();
			this.cmdExit1 = new System.Windows.Forms.Button();
			this.menuItem16 = new System.Windows.Forms.MenuItem();
			this.menuItem17 = new System.Windows.Forms.MenuItem();
			this.menuItem18 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem7 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.menuItem8 = new System.Windows.Forms.MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.lblClock1 = new System.Windows.Forms.Label();
			this.lblUrl1 = new System.Windows.Forms.Label();
			this.cmdLaunchScan1 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.txtProcess1 = new System.Windows.Forms.TextBox();
			this.cmdClear1 = new System.Windows.Forms.Button();
			this.tmrClock1 = new System.Windows.Forms.Timer(this.components);
			this.tmrSec1 = new System.Windows.Forms.Timer(this.components);
			this.lblScanProgramTimer1 = new System.Windows.Forms.Label();
			this.lblTimer1 = new System.Windows.Forms.Label();
			this.tmrRestartDelay1 = new System.Windows.Forms.Timer(this.components);
			this.cmdSettings1 = new System.Windows.Forms.Button();
			this.tmrFormReload1 = new System.Windows.Forms.Timer(this.components);
			this.label1 = new System.Windows.Forms.Label();
			this.lblRunTimeOut1 = new System.Windows.Forms.Label();
			this.lblRunTimeReset1 = new System.Windows.Forms.Label();
			this.LblAutoRestart1 = new System.Windows.Forms.Label();
			this.button2 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.lFile1 = new SKCLNET.LFile();
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.cmdCheckForUpdate1 = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// lblVersion
			// 
			this.lblVersion.Location = new System.Drawing.Point(292, 102);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(145, 24);
			this.lblVersion.TabIndex = 26;
			this.lblVersion.Text = "Ver 1.0.0.3   02/05/07";
			this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txtMain2
			// 
			this.txtMain2.BackColor = System.Drawing.SystemColors.InactiveBorder;
			this.txtMain2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtMain2.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtMain2.Location = new System.Drawing.Point(169, 76);
			this.txtMain2.Name = "txtMain2";
			this.txtMain2.Size = new System.Drawing.Size(392, 23);
			this.txtMain2.TabIndex = 25;
			this.txtMain2.Text = "Website Scanner - Control Program";
			this.txtMain2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblMain3
			// 
			this.lblMain3.Location = new System.Drawing.Point(94, 327);
			this.lblMain3.Name = "lblMain3";
			this.lblMain3.Size = new System.Drawing.Size(672, 32);
			this.lblMain3.TabIndex = 24;
			this.lblMain3.Text = "www.pellerio.com    (C) 2005-2006 TelviTix Systems, Inc. All rights reserv" +
				"ed worldwide.";
			this.lblMain3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pictureBox1
			// 
			this.pictureBox1.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.ErrorImage")));
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(12, 12);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(120, 120);
			this.pictureBox1.TabIndex = 23;
			this.pictureBox1.TabStop = false;
			// 
			// lblMain1
			// 
			this.lblMain1.BackColor = System.Drawing.SystemColors.ControlLight;
			this.lblMain1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblMain1.Font = new System.Drawing.Font("Arial Black", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMain1.Location = new System.Drawing.Point(169, 12);
			this.lblMain1.Name = "lblMain1";
			this.lblMain1.Size = new System.Drawing.Size(392, 61);
			this.lblMain1.TabIndex = 22;
			this.lblMain1.Text = "WebAlertEagle ™  ";
			this.lblMain1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cmdExit1
			// 
			this.cmdExit1.Location = new System.Drawing.Point(610, 296);
			this.cmdExit1.Name = "cmdExit1";
			this.cmdExit1.Size = new System.Drawing.Size(74, 22);
			this.cmdExit1.TabIndex = 3;
			this.cmdExit1.Text = "Exit";
			this.cmdExit1.Click += new System.EventHandler(this.cmdExit1_Click_1);
			// 
			// menuItem16
			// 
			this.menuItem16.Index = -1;
			this.menuItem16.Text = "Help";
			// 
			// menuItem17
			// 
			this.menuItem17.Index = -1;
			this.menuItem17.Text = "Changed Feature List";
			// 
			// menuItem18
			// 
			this.menuItem18.Index = -1;
			this.menuItem18.Text = "About";
			// 
			// menuItem3
			// 
			this.menuItem3.Index = -1;
			this.menuItem3.Text = "";
			// 
			// menuItem1
			// 
			this.menuItem1.Index = -1;
			this.menuItem1.Text = "";
			// 
			// menuItem7
			// 
			this.menuItem7.Index = -1;
			this.menuItem7.Text = "";
			// 
			// menuItem2
			// 
			this.menuItem2.Index = -1;
			this.menuItem2.Text = "";
			// 
			// menuItem5
			// 
			this.menuItem5.Index = -1;
			this.menuItem5.Text = "";
			// 
			// menuItem8
			// 
			this.menuItem8.Index = -1;
			this.menuItem8.Text = "";
			// 
			// menuItem6
			// 
			this.menuItem6.Index = -1;
			this.menuItem6.Text = "";
			// 
			// lblClock1
			// 
			this.lblClock1.AutoSize = true;
			this.lblClock1.BackColor = System.Drawing.Color.White;
			this.lblClock1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblClock1.Location = new System.Drawing.Point(12, 150);
			this.lblClock1.Name = "lblClock1";
			this.lblClock1.Size = new System.Drawing.Size(117, 15);
			this.lblClock1.TabIndex = 34;
			this.lblClock1.Text = "                                    ";
			// 
			// lblUrl1
			// 
			this.lblUrl1.AutoSize = true;
			this.lblUrl1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.lblUrl1.Location = new System.Drawing.Point(121, 63);
			this.lblUrl1.Name = "lblUrl1";
			this.lblUrl1.Size = new System.Drawing.Size(0, 13);
			this.lblUrl1.TabIndex = 35;
			// 
			// cmdLaunchScan1
			// 
			this.cmdLaunchScan1.BackColor = System.Drawing.Color.Lime;
			this.cmdLaunchScan1.Location = new System.Drawing.Point(12, 183);
			this.cmdLaunchScan1.Name = "cmdLaunchScan1";
			this.cmdLaunchScan1.Size = new System.Drawing.Size(117, 43);
			this.cmdLaunchScan1.TabIndex = 36;
			this.cmdLaunchScan1.Text = "Launch Scan";
			this.cmdLaunchScan1.UseVisualStyleBackColor = false;
			this.cmdLaunchScan1.Click += new System.EventHandler(this.cmdLaunchScan1_Click);
			// 
			// button1
			// 
			this.button1.BackColor = System.Drawing.Color.Red;
			this.button1.Location = new System.Drawing.Point(12, 232);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(117, 42);
			this.button1.TabIndex = 37;
			this.button1.Text = "Kill Scan";
			this.button1.UseVisualStyleBackColor = false;
			this.button1.Click += new System.EventHandler(this.button1_Click_1);
			// 
			// txtProcess1
			// 
			this.txtProcess1.Location = new System.Drawing.Point(308, 183);
			this.txtProcess1.Multiline = true;
			this.txtProcess1.Name = "txtProcess1";
			this.txtProcess1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txtProcess1.Size = new System.Drawing.Size(392, 107);
			this.txtProcess1.TabIndex = 38;
			// 
			// cmdClear1
			// 
			this.cmdClear1.Location = new System.Drawing.Point(308, 296);
			this.cmdClear1.Name = "cmdClear1";
			this.cmdClear1.Size = new System.Drawing.Size(80, 23);
			this.cmdClear1.TabIndex = 39;
			this.cmdClear1.Text = "Clear";
			this.cmdClear1.UseVisualStyleBackColor = true;
			this.cmdClear1.Click += new System.EventHandler(this.cmdClear1_Click);
			// 
			// tmrClock1
			// 
			this.tmrClock1.Enabled = true;
			this.tmrClock1.Interval = 1000;
			this.tmrClock1.Tick += new System.EventHandler(this.tmrClock1_Tick);
			// 
			// tmrSec1
			// 
			this.tmrSec1.Interval = 1000;
			this.tmrSec1.Tick += new System.EventHandler(this.tmrSec1_Tick_1);
			// 
			// lblScanProgramTimer1
			// 
			this.lblScanProgramTimer1.AutoSize = true;
			this.lblScanProgramTimer1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.lblScanProgramTimer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblScanProgramTimer1.Location = new System.Drawing.Point(44, 301);
			this.lblScanProgramTimer1.MinimumSize = new System.Drawing.Size(50, 15);
			this.lblScanProgramTimer1.Name = "lblScanProgramTimer1";
			this.lblScanProgramTimer1.Size = new System.Drawing.Size(50, 15);
			this.lblScanProgramTimer1.TabIndex = 40;
			this.lblScanProgramTimer1.Text = "0";
			this.lblScanProgramTimer1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblTimer1
			// 
			this.lblTimer1.AutoSize = true;
			this.lblTimer1.Location = new System.Drawing.Point(9, 277);
			this.lblTimer1.Name = "lblTimer1";
			this.lblTimer1.Size = new System.Drawing.Size(120, 13);
			this.lblTimer1.TabIndex = 41;
			this.lblTimer1.Text = "ScanProgramRunTimer:";
			this.lblTimer1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tmrRestartDelay1
			// 
			this.tmrRestartDelay1.Interval = 1000;
			this.tmrRestartDelay1.Tick += new System.EventHandler(this.tmrRestartDelay1_Tick);
			// 
			// cmdSettings1
			// 
			this.cmdSettings1.Location = new System.Drawing.Point(169, 183);
			this.cmdSettings1.Name = "cmdSettings1";
			this.cmdSettings1.Size = new System.Drawing.Size(75, 37);
			this.cmdSettings1.TabIndex = 44;
			this.cmdSettings1.Text = "Show Settings";
			this.cmdSettings1.UseVisualStyleBackColor = true;
			this.cmdSettings1.Click += new System.EventHandler(this.cmdSettings1_Click);
			// 
			// tmrFormReload1
			// 
			this.tmrFormReload1.Enabled = true;
			this.tmrFormReload1.Interval = 1000;
			this.tmrFormReload1.Tick += new System.EventHandler(this.tmrFormReload1_Tick);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(316, 167);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(200, 13);
			this.label1.TabIndex = 45;
			this.label1.Text = "Currently Running Programs/Applications";
			// 
			// lblRunTimeOut1
			// 
			this.lblRunTimeOut1.AutoSize = true;
			this.lblRunTimeOut1.Location = new System.Drawing.Point(148, 277);
			this.lblRunTimeOut1.Name = "lblRunTimeOut1";
			this.lblRunTimeOut1.Size = new System.Drawing.Size(132, 13);
			this.lblRunTimeOut1.TabIndex = 46;
			this.lblRunTimeOut1.Text = "Runtime Unitil Reset (Min);";
			// 
			// lblRunTimeReset1
			// 
			this.lblRunTimeReset1.AutoSize = true;
			this.lblRunTimeReset1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.lblRunTimeReset1.Location = new System.Drawing.Point(191, 301);
			this.lblRunTimeReset1.MinimumSize = new System.Drawing.Size(30, 15);
			this.lblRunTimeReset1.Name = "lblRunTimeReset1";
			this.lblRunTimeReset1.Size = new System.Drawing.Size(30, 15);
			this.lblRunTimeReset1.TabIndex = 47;
			this.lblRunTimeReset1.Text = "0";
			this.lblRunTimeReset1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// LblAutoRestart1
			// 
			this.LblAutoRestart1.AutoSize = true;
			this.LblAutoRestart1.Location = new System.Drawing.Point(148, 247);
			this.LblAutoRestart1.Name = "LblAutoRestart1";
			this.LblAutoRestart1.Size = new System.Drawing.Size(136, 13);
			this.LblAutoRestart1.TabIndex = 48;
			this.LblAutoRestart1.Text = "Auto Restart Scan Program";
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(625, 12);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(75, 23);
			this.button2.TabIndex = 49;
			this.button2.Text = "Instructions";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button3
			// 
			this.button3.Location = new System.Drawing.Point(625, 50);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(75, 23);
			this.button3.TabIndex = 50;
			this.button3.Text = "Support";
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// lFile1
			// 
			this.lFile1.CPAlgorithm = 130;
			this.lFile1.CPAlgorithmDrive = "0";
			this.lFile1.DateFormat = "M/d/yyyy";
			this.lFile1.EZTrial = false;
			this.lFile1.LFOpenFlags = SKCLNET.SKLFOPENFLAGS.LF_NONE;
			this.lFile1.LFType = SKCLNET.SKLFTYPES.LF_SIMPLIFIED;
			this.lFile1.Location = new System.Drawing.Point(131, 12);
			this.lFile1.Name = "lFile1";
			this.lFile1.SemPath = "C:\\";
			this.lFile1.SemPrefix = "sema";
			this.lFile1.SemType = SKCLNET.SKSEMTYPES.SK_SEMTYPE_DEFAULT;
			this.lFile1.Size = new System.Drawing.Size(32, 32);
			this.lFile1.TabIndex = 51;
			this.lFile1.Text = "lFile1";
			this.lFile1.UseEZTrigger = false;
			this.lFile1.UseLastUsedTime = true;
			this.lFile1.LFName = "";
			// 
			// cmdCheckForUpdate1
			// 
			this.cmdCheckForUpdate1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cmdCheckForUpdate1.Location = new System.Drawing.Point(625, 84);
			this.cmdCheckForUpdate1.Name = "cmdCheckForUpdate1";
			this.cmdCheckForUpdate1.Size = new System.Drawing.Size(75, 48);
			this.cmdCheckForUpdate1.TabIndex = 52;
			this.cmdCheckForUpdate1.Text = "Check for Software Update";
			this.cmdCheckForUpdate1.UseVisualStyleBackColor = false;
			this.cmdCheckForUpdate1.Click += new System.EventHandler(this.cmdCheckForUpdate1_Click);
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(712, 330);
			this.Controls.Add(this.cmdCheckForUpdate1);
			this.Controls.Add(this.lFile1);
			this.Controls.Add(this.button3);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.LblAutoRestart1);
			this.Controls.Add(this.lblRunTimeReset1);
			this.Controls.Add(this.lblRunTimeOut1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cmdSettings1);
			this.Controls.Add(this.lblTimer1);
			this.Controls.Add(this.lblScanProgramTimer1);
			this.Controls.Add(this.cmdClear1);
			this.Controls.Add(this.txtProcess1);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.cmdLaunchScan1);
			this.Controls.Add(this.lblUrl1);
			this.Controls.Add(this.lblClock1);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.txtMain2);
			this.Controls.Add(this.lblMain1);
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.lblMain3);
			this.Controls.Add(this.cmdExit1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Form1";
			this.Text = "TelviTix Systems, Inc. ®    WebAlertEagle ™  Control";
			this.Load += new System.EventHandler(this.Form1_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private void menuItem10_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}

		private void Form1_Load(object sender, System.EventArgs e)
		{
		}

		private void cmdCheckForUpdate1_Click(object sender, System.EventArgs e)
		{	
			CheckForUpdate0();
		}


		/// <summary>
		/// Hands a web address to ShellExecute, so the system opens it with its default handler.
		/// </summary>
		private void CheckForUpdate0()
		{
			ShellLib.ShellExecute shellExecute = new ShellLib.ShellExecute();
			shellExecute.Path = "http://www.pellerio.com";
			shellExecute.Execute();
		}

		public void Break1()
		{
			MessageBox.Show("Breakpoint");
		}

		private void cmdLaunchScan1_Click(object sender, System.EventArgs e)
		{
			LaunchScanProgram1();
		}

		private void LaunchScanProgram1()
		{
			ShellLib.ShellExecute shellExecute = new ShellLib.ShellExecute();
			// The path is fixed here on every launch and replaces any value the field held before.
			WebAlertProgramFile1 ="C:\\Program Files\\TelviTix\\WebAlertEagle\\WebScanTab112005.exe";
			shellExecute.Path = WebAlertProgramFile1;
			shellExecute.Execute();
			// Run-time counting starts only after Execute returns. The label turns green-yellow to
			// show the program is running.
			tmrSec1.Enabled = true;	
			lblScanProgramTimer1.BackColor = Color.GreenYellow; 
		}

		private void button1_Click_1(object sender, System.EventArgs e)
		{
			KillScanProgram1();
		}

		/// <summary>
		/// Checks every running process and closes only those whose main window title matches one
		/// of two exact strings. Every title, including blank ones for windowless processes, is
		/// added to the log box, which is rewritten on each pass. It then shows this form again and
		/// stops and resets the run timer.
		/// </summary>
		private void KillScanProgram1()
		{
			string windowTitle = "";
			Process[] processes = Process.GetProcesses();

			StringBuilder sb = new StringBuilder(1000);
			foreach (Process proc in processes)
			{
				windowTitle = proc.MainWindowTitle;
				if (windowTitle == "WebAlertEagle™ WebSiteDisplayForm")
				{
					proc.CloseMainWindow();
					// Kill ends the process even if the close request from CloseMainWindow is
					// ignored; a process that has already closed is not killed again.
					if(!proc.HasExited) proc.Kill();
				}

				if (windowTitle == "TelviTix Systems, Inc. ®    WebAlertEagle  WebScanner")
				{
					proc.CloseMainWindow();
					if(!proc.HasExited) proc.Kill();
				}

				sb.AppendLine(proc.MainWindowTitle);
				txtProcess1.Text = sb.ToString();
			}	

			Visible = true;

			tmrSec1.Enabled = false;
			ScanProgramTicks1 = 0;
			lblScanProgramTimer1.BackColor = Color.Red;
			lblScanProgramTimer1.Text = "0";

		}

		private void cmdClear1_Click(object sender, System.EventArgs e)
		{
			txtProcess1.Text = null;
		}

		private void tmrClock1_Tick(object sender, System.EventArgs e)
		{
			lblClock1.Text = System.DateTime.Now.ToString();
			// The settings form sets this flag when a value changes, and the label picks up the
			// new run limit on the next one-second tick.
			if(ReloadForm1Flag1 == "changed")
			{
				ReloadForm1Flag1 = null;
				lblRunTimeReset1.Text  = ScanShowSecondsText1;
				
			}
			if(AutoRestart1=="True")
			{
				LblAutoRestart1.BackColor = System.Drawing.Color.Lime;
			}
			else
			{
				LblAutoRestart1.BackColor = System.Drawing.Color.Red;
			}
		}

		private void tmrSec1_Tick_1(object sender, System.EventArgs e)
		{
			int timerExpireTicks;
			// The setting is read as minutes and turned into one-second ticks: "5" gives 300.
			// Convert.ToInt16 returns 0 for a null string, so the limit is reached on the first
			// tick. Non-numeric text throws.
			timerExpireTicks = (Convert.ToInt16(ScanShowSecondsText1)*60);
			ScanProgramTicks1++;
			FormTimeString1();
			// The count is raised before the comparison, so a limit of 300 ends the program on the
			// 300th tick.
			if(ScanProgramTicks1 >= timerExpireTicks)
			{	
				ScanProgramTicks1 = 0;
				KillScanProgram1();
				tmrSec1.Enabled = false;
				lblScanProgramTimer1.BackColor = Color.Red;
				lblScanProgramTimer1.Text = "0";
				
				if(AutoRestart1=="True")
				{
					// The relaunch is not started here. It waits for the delay timer below.
					tmrRestartDelay1.Enabled = true;
				}
			}
		}

		private void tmrRestartDelay1_Tick(object sender, System.EventArgs e)
		{
			RestartDelayTimer1++;
			// The relaunch fires on the second one-second tick after expiry, and the counter
			// resets so the next expiry waits again.
			if(RestartDelayTimer1 >= 2)
			{
				tmrRestartDelay1.Enabled = false;
				RestartDelayTimer1 = 0;
				LaunchScanProgram1();
			}
		}

		/// <summary>
		/// Turns the tick count into "hh : mm : ss" with two-digit zero padding. For example, 3725
		/// ticks give 62 minutes and 5 seconds, then 1 hour leaves 2 minutes, so the label shows
		/// "01 : 02 : 05". Hours above 99 show more digits.
		/// </summary>
		private void FormTimeString1()
		{
			int hours = 0;
			int minutes = 0;
			int seconds = 0;

			int timeCount;

			string time1;
			string time2;
			string time3;
			string timeString;

			timeCount = ScanProgramTicks1;

			seconds = timeCount;

			if(timeCount >= 60)
			{
				minutes = timeCount/60;
				seconds = seconds - (minutes*60);
			}

			if(timeCount >= 3600)
			{
				hours = timeCount/3600;
				minutes = minutes - (hours*60);
			}

			if (seconds <10)
			{
				time3 = "0" + Convert.ToString(seconds);
			}
			else
			{
				time3 = Convert.ToString(seconds);
			}

			if (minutes<10)
			{
				time2 = "0" + Convert.ToString(minutes);
			}
			else
			{
				time2 = Convert.ToString(minutes);
			}

			if (hours <10)
			{
				time1 = "0" + Convert.ToString(hours);
			}
			else
			{
				time1 = Convert.ToString(hours);
			}

			timeString = time1 + " : " + time2 + " : " + time3;
			lblScanProgramTimer1.Text = timeString;

		}

		private void cmdSettings1_Click(object sender, System.EventArgs e)
		{
			Settings1 settingsWindow = new Settings1();
			settingsWindow.LoadSettings1();
			settingsWindow.Show();
			// Setting TopMost to true and then false brings the window to the front without
			// keeping it above other windows.
			settingsWindow.TopMost = true;
			settingsWindow.TopMost = false;
		}

		private void tmrFormReload1_Tick(object sender, System.EventArgs e)
		{
			// Polled each second. Seeing "closed" brings this form back into view and to the
			// front.
			if(ReloadForm1Flag1 == "closed")
			{
				ReloadForm1Flag1 = null;
				Visible = true;
				TopMost = true;
				TopMost = false;
			}

		}

		private void button2_Click(object sender, System.EventArgs e)
		{
		Form3 instructionsWindow = new Form3();
			instructionsWindow.Show();
			// Unlike the other windows, TopMost is left on, so the instructions stay above other
			// windows.
			instructionsWindow.TopMost = true;

			ShowInstructions1 = 1;				
		}

		private void button3_Click(object sender, System.EventArgs e)
		{
			About1 supportWindow = new About1();
			supportWindow.Show();
			supportWindow.TopMost = true;
			supportWindow.TopMost = false;
		}
	}
}
