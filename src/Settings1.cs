/*
 * Shows and edits the control program's settings, keeping static fields on Form1 and the labels,
 * boxes and check box on this form in step. LoadSettings1 reads a fixed settings file on the C
 * drive line by line and fills both the Form1 fields and the controls. SaveSettings1 writes the
 * controls back in the same numbered line format, then calls LoadSettings1 so the screen shows
 * what was stored. The list boxes, file pickers and defaults button change Form1 fields at once,
 * before any save. The Exit button offers a save, sets Form1.ReloadForm1Flag1 to "closed" and
 * closes the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Layout;
using System.IO;

namespace WebScanTab112005
{
	/// <summary>
	/// Settings form for the control program.
	/// </summary>
	public class Settings1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Sits at the origin with no text and no click handler; the Exit button users see is
		/// button1.
		/// </summary>
		private System.Windows.Forms.Button cmdSettings1Exit1;
		private System.Windows.Forms.Label lblSettings1;
		private System.Windows.Forms.TextBox txtSettingsHome1;
		private System.Windows.Forms.TextBox txtSettingsHomeLogo1;
		private System.Windows.Forms.Label lblSettingsHome1;
		private System.Windows.Forms.Label lblSettingsHome2;
		private System.Windows.Forms.Label lblSettingsHomeLogo1;
		private System.Windows.Forms.Button cmdSettingsLogo1;
		/// <summary>
		/// Shared by the site file, logo and program pickers.
		/// </summary>
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Choices are whole numbers of minutes; the chosen one goes to Form1.ScanShowSecondsText1
		/// and lblScanShowSeconds1.
		/// </summary>
		private System.Windows.Forms.ListBox listBox1;
		private System.Windows.Forms.Label lblScanShowSeconds1;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label4;
		/// <summary>
		/// Drive letters A: to Z:; the choice becomes Form1.LocalDrive1, which the file pickers put
		/// in front of picked paths.
		/// </summary>
		private System.Windows.Forms.ListBox listBox2;
		private System.Windows.Forms.Label label5;
		/// <summary>
		/// Shows the chosen drive; lblLocalDrive2 to lblLocalDrive4 show it beside the logo, site
		/// file and program boxes.
		/// </summary>
		private System.Windows.Forms.Label lblLocalDrive1;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox txtSettingsFile1;
		private System.Windows.Forms.Button cmdSettingsFile1;
		private System.Windows.Forms.TextBox txtSettingsHome2;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label lblProgramReset2;
		/// <summary>
		/// Reset delay choices 1 to 20 seconds, stored in Form1.ScanDelaySecondsText1 and
		/// lblProgramReset2.
		/// </summary>
		private System.Windows.Forms.ListBox listBox3;
		private System.Windows.Forms.Label lblProgramReset1;
		private System.Windows.Forms.CheckBox chkAutoRestart1;
		private System.Windows.Forms.Label lblLocalDrive2;
		private System.Windows.Forms.Label lblLocalDrive3;
		private System.Windows.Forms.Label lblLocalDrive4;
		private System.Windows.Forms.Button cmdWebAlertProgram1;
		private System.Windows.Forms.TextBox txtWebAlertProgram1;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label lblWebSiteShow1;
		private System.Windows.Forms.ListBox lstWebSiteShow1;
		private System.Windows.Forms.Label lblWebSiteShowTime1;
		private System.Windows.Forms.Button cmdDefault1;
		private System.ComponentModel.Container components;

		/// <summary>
		/// The constructor does not call LoadSettings1, so the controls show their designer values
		/// until a caller loads the settings.
		/// </summary>
		public Settings1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Settings1));
			this.cmdSettings1Exit1 = new System.Windows.Forms.Button();
			this.lblSettings1 = new System.Windows.Forms.Label();
			this.txtSettingsHome1 = new System.Windows.Forms.TextBox();
			this.txtSettingsHomeLogo1 = new System.Windows.Forms.TextBox();
			this.lblSettingsHome1 = new System.Windows.Forms.Label();
			this.lblSettingsHome2 = new System.Windows.Forms.Label();
			this.lblSettingsHomeLogo1 = new System.Windows.Forms.Label();
			this.cmdSettingsLogo1 = new System.Windows.Forms.Button();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.label1 = new System.Windows.Forms.Label();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.lblScanShowSeconds1 = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.listBox2 = new System.Windows.Forms.ListBox();
			this.label5 = new System.Windows.Forms.Label();
			this.lblLocalDrive1 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.txtSettingsFile1 = new System.Windows.Forms.TextBox();
			this.cmdSettingsFile1 = new System.Windows.Forms.Button();
			this.txtSettingsHome2 = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.lblProgramReset2 = new System.Windows.Forms.Label();
			this.listBox3 = new System.Windows.Forms.ListBox();
			this.lblProgramReset1 = new System.Windows.Forms.Label();
			this.chkAutoRestart1 = new System.Windows.Forms.CheckBox();
			this.lblLocalDrive2 = new System.Windows.Forms.Label();
			this.lblLocalDrive3 = new System.Windows.Forms.Label();
			this.lblLocalDrive4 = new System.Windows.Forms.Label();
			this.cmdWebAlertProgram1 = new System.Windows.Forms.Button();
			this.txtWebAlertProgram1 = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.lblWebSiteShow1 = new System.Windows.Forms.Label();
			this.lstWebSiteShow1 = new System.Windows.Forms.ListBox();
			this.lblWebSiteShowTime1 = new System.Windows.Forms.Label();
			this.cmdDefault1 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// cmdSettings1Exit1
			// 
			this.cmdSettings1Exit1.Location = new System.Drawing.Point(0, 0);
			this.cmdSettings1Exit1.Name = "cmdSettings1Exit1";
			this.cmdSettings1Exit1.Size = new System.Drawing.Size(75, 23);
			this.cmdSettings1Exit1.TabIndex = 19;
			// 
			// lblSettings1
			// 
			this.lblSettings1.Location = new System.Drawing.Point(0, 0);
			this.lblSettings1.Name = "lblSettings1";
			this.lblSettings1.Size = new System.Drawing.Size(100, 23);
			this.lblSettings1.TabIndex = 18;
			// 
			// txtSettingsHome1
			// 
			this.txtSettingsHome1.Location = new System.Drawing.Point(137, 243);
			this.txtSettingsHome1.Name = "txtSettingsHome1";
			this.txtSettingsHome1.Size = new System.Drawing.Size(509, 20);
			this.txtSettingsHome1.TabIndex = 5;
			this.txtSettingsHome1.Text = "TelviTix County";
			// 
			// txtSettingsHomeLogo1
			// 
			this.txtSettingsHomeLogo1.Location = new System.Drawing.Point(161, 287);
			this.txtSettingsHomeLogo1.Multiline = true;
			this.txtSettingsHomeLogo1.Name = "txtSettingsHomeLogo1";
			this.txtSettingsHomeLogo1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtSettingsHomeLogo1.Size = new System.Drawing.Size(485, 34);
			this.txtSettingsHomeLogo1.TabIndex = 6;
			// 
			// lblSettingsHome1
			// 
			this.lblSettingsHome1.Location = new System.Drawing.Point(3, 241);
			this.lblSettingsHome1.Name = "lblSettingsHome1";
			this.lblSettingsHome1.Size = new System.Drawing.Size(133, 24);
			this.lblSettingsHome1.TabIndex = 7;
			this.lblSettingsHome1.Text = "Home Page User Name1:";
			// 
			// lblSettingsHome2
			// 
			this.lblSettingsHome2.Location = new System.Drawing.Point(4, 265);
			this.lblSettingsHome2.Name = "lblSettingsHome2";
			this.lblSettingsHome2.Size = new System.Drawing.Size(151, 24);
			this.lblSettingsHome2.TabIndex = 8;
			this.lblSettingsHome2.Text = "Home Page User Name2:";
			// 
			// lblSettingsHomeLogo1
			// 
			this.lblSettingsHomeLogo1.Location = new System.Drawing.Point(4, 292);
			this.lblSettingsHomeLogo1.Name = "lblSettingsHomeLogo1";
			this.lblSettingsHomeLogo1.Size = new System.Drawing.Size(120, 24);
			this.lblSettingsHomeLogo1.TabIndex = 9;
			this.lblSettingsHomeLogo1.Text = "Home Page User Logo:";
			// 
			// cmdSettingsLogo1
			// 
			this.cmdSettingsLogo1.Location = new System.Drawing.Point(652, 287);
			this.cmdSettingsLogo1.Name = "cmdSettingsLogo1";
			this.cmdSettingsLogo1.Size = new System.Drawing.Size(80, 35);
			this.cmdSettingsLogo1.TabIndex = 10;
			this.cmdSettingsLogo1.Text = "Choose Logo";
			this.cmdSettingsLogo1.Click += new System.EventHandler(this.cmdSettingsLogo1_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(-1, 119);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(201, 13);
			this.label1.TabIndex = 15;
			this.label1.Text = "Scan Program Run Until Reset (Minutes):";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// listBox1
			// 
			this.listBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.listBox1.FormattingEnabled = true;
			this.listBox1.ItemHeight = 20;
			this.listBox1.Items.AddRange(new object[] {
														  "1",
														  "5",
														  "10",
														  "15",
														  "20",
														  "25",
														  "30",
														  "35",
														  "40",
														  "45",
														  "50",
														  "55",
														  "60",
														  "75",
														  "90",
														  "105",
														  "120",
														  "135",
														  "150",
														  "165",
														  "180",
														  "195",
														  "210",
														  "225",
														  "240",
														  "255",
														  "270",
														  "285",
														  "300"});
			this.listBox1.Location = new System.Drawing.Point(236, 113);
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new System.Drawing.Size(68, 24);
			this.listBox1.TabIndex = 16;
			this.listBox1.Tag = "";
			this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
			// 
			// lblScanShowSeconds1
			// 
			this.lblScanShowSeconds1.AutoSize = true;
			this.lblScanShowSeconds1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.lblScanShowSeconds1.Location = new System.Drawing.Point(200, 124);
			this.lblScanShowSeconds1.Name = "lblScanShowSeconds1";
			this.lblScanShowSeconds1.Size = new System.Drawing.Size(13, 13);
			this.lblScanShowSeconds1.TabIndex = 21;
			this.lblScanShowSeconds1.Text = "1";
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(688, 482);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(85, 21);
			this.button1.TabIndex = 23;
			this.button1.Text = "Exit";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(310, 119);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(129, 13);
			this.label3.TabIndex = 24;
			this.label3.Text = "Click on number to select.";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(146, 9);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(445, 20);
			this.label2.TabIndex = 25;
			this.label2.Text = "Use this page to setup  the WebAlertEagle™ Control software.";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(0, 51);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(112, 13);
			this.label4.TabIndex = 26;
			this.label4.Text = "Local Computer Drive:";
			// 
			// listBox2
			// 
			this.listBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.listBox2.FormattingEnabled = true;
			this.listBox2.ItemHeight = 20;
			this.listBox2.Items.AddRange(new object[] {
														  "A:",
														  "B:",
														  "C:",
														  "D:",
														  "E:",
														  "F:",
														  "G:",
														  "H:",
														  "I:",
														  "J:",
														  "K:",
														  "L:",
														  "M:",
														  "N:",
														  "O:",
														  "P:",
														  "Q:",
														  "R:",
														  "S:",
														  "T:",
														  "U:",
														  "V:",
														  "W:",
														  "X:",
														  "Y:",
														  "Z:"});
			this.listBox2.Location = new System.Drawing.Point(237, 45);
			this.listBox2.Name = "listBox2";
			this.listBox2.Size = new System.Drawing.Size(48, 24);
			this.listBox2.TabIndex = 27;
			this.listBox2.Tag = "";
			this.listBox2.SelectedIndexChanged += new System.EventHandler(this.listBox2_SelectedIndexChanged);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(311, 51);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(117, 13);
			this.label5.TabIndex = 28;
			this.label5.Text = "Click on letter to select.";
			// 
			// lblLocalDrive1
			// 
			this.lblLocalDrive1.AutoSize = true;
			this.lblLocalDrive1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.lblLocalDrive1.Location = new System.Drawing.Point(197, 51);
			this.lblLocalDrive1.Name = "lblLocalDrive1";
			this.lblLocalDrive1.Size = new System.Drawing.Size(17, 13);
			this.lblLocalDrive1.TabIndex = 29;
			this.lblLocalDrive1.Text = "C:";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(4, 345);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(70, 13);
			this.label6.TabIndex = 30;
			this.label6.Text = "WebSite File:";
			// 
			// txtSettingsFile1
			// 
			this.txtSettingsFile1.Location = new System.Drawing.Point(161, 334);
			this.txtSettingsFile1.Multiline = true;
			this.txtSettingsFile1.Name = "txtSettingsFile1";
			this.txtSettingsFile1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtSettingsFile1.Size = new System.Drawing.Size(485, 35);
			this.txtSettingsFile1.TabIndex = 31;
			// 
			// cmdSettingsFile1
			// 
			this.cmdSettingsFile1.Location = new System.Drawing.Point(652, 336);
			this.cmdSettingsFile1.Name = "cmdSettingsFile1";
			this.cmdSettingsFile1.Size = new System.Drawing.Size(120, 31);
			this.cmdSettingsFile1.TabIndex = 32;
			this.cmdSettingsFile1.Text = "Choose WebSite File";
			this.cmdSettingsFile1.UseVisualStyleBackColor = true;
			this.cmdSettingsFile1.Click += new System.EventHandler(this.cmdSettingsFile1_Click);
			// 
			// txtSettingsHome2
			// 
			this.txtSettingsHome2.Location = new System.Drawing.Point(138, 267);
			this.txtSettingsHome2.Name = "txtSettingsHome2";
			this.txtSettingsHome2.Size = new System.Drawing.Size(508, 20);
			this.txtSettingsHome2.TabIndex = 33;
			this.txtSettingsHome2.Text = "Emergency Operations Center";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(310, 157);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(129, 13);
			this.label7.TabIndex = 37;
			this.label7.Text = "Click on number to select.";
			// 
			// lblProgramReset2
			// 
			this.lblProgramReset2.AutoSize = true;
			this.lblProgramReset2.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.lblProgramReset2.Location = new System.Drawing.Point(200, 157);
			this.lblProgramReset2.Name = "lblProgramReset2";
			this.lblProgramReset2.Size = new System.Drawing.Size(13, 13);
			this.lblProgramReset2.TabIndex = 36;
			this.lblProgramReset2.Text = "1";
			// 
			// listBox3
			// 
			this.listBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.listBox3.FormattingEnabled = true;
			this.listBox3.ItemHeight = 20;
			this.listBox3.Items.AddRange(new object[] {
														  "1",
														  "2",
														  "3",
														  "4",
														  "5",
														  "6",
														  "7",
														  "8",
														  "9",
														  "10",
														  "11",
														  "12",
														  "13",
														  "14",
														  "15",
														  "16",
														  "17",
														  "18",
														  "19",
														  "20"});
			this.listBox3.Location = new System.Drawing.Point(236, 151);
			this.listBox3.Name = "listBox3";
			this.listBox3.Size = new System.Drawing.Size(68, 24);
			this.listBox3.TabIndex = 35;
			this.listBox3.Tag = "";
			this.listBox3.SelectedIndexChanged += new System.EventHandler(this.listBox3_SelectedIndexChanged);
			// 
			// lblProgramReset1
			// 
			this.lblProgramReset1.AutoSize = true;
			this.lblProgramReset1.Location = new System.Drawing.Point(-1, 157);
			this.lblProgramReset1.Name = "lblProgramReset1";
			this.lblProgramReset1.Size = new System.Drawing.Size(161, 13);
			this.lblProgramReset1.TabIndex = 34;
			this.lblProgramReset1.Text = "Program Reset Delay (Seconds):";
			this.lblProgramReset1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkAutoRestart1
			// 
			this.chkAutoRestart1.AutoSize = true;
			this.chkAutoRestart1.Location = new System.Drawing.Point(6, 192);
			this.chkAutoRestart1.Name = "chkAutoRestart1";
			this.chkAutoRestart1.Size = new System.Drawing.Size(149, 17);
			this.chkAutoRestart1.TabIndex = 44;
			this.chkAutoRestart1.Text = "Auto Restart The Program";
			this.chkAutoRestart1.UseVisualStyleBackColor = true;
			// 
			// lblLocalDrive2
			// 
			this.lblLocalDrive2.AutoSize = true;
			this.lblLocalDrive2.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.lblLocalDrive2.Location = new System.Drawing.Point(135, 298);
			this.lblLocalDrive2.Name = "lblLocalDrive2";
			this.lblLocalDrive2.Size = new System.Drawing.Size(17, 13);
			this.lblLocalDrive2.TabIndex = 45;
			this.lblLocalDrive2.Text = "C:";
			// 
			// lblLocalDrive3
			// 
			this.lblLocalDrive3.AutoSize = true;
			this.lblLocalDrive3.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.lblLocalDrive3.Location = new System.Drawing.Point(134, 345);
			this.lblLocalDrive3.Name = "lblLocalDrive3";
			this.lblLocalDrive3.Size = new System.Drawing.Size(17, 13);
			this.lblLocalDrive3.TabIndex = 46;
			this.lblLocalDrive3.Text = "C:";
			// 
			// lblLocalDrive4
			// 
			this.lblLocalDrive4.AutoSize = true;
			this.lblLocalDrive4.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.lblLocalDrive4.Location = new System.Drawing.Point(134, 386);
			this.lblLocalDrive4.Name = "lblLocalDrive4";
			this.lblLocalDrive4.Size = new System.Drawing.Size(17, 13);
			this.lblLocalDrive4.TabIndex = 50;
			this.lblLocalDrive4.Text = "C:";
			// 
			// cmdWebAlertProgram1
			// 
			this.cmdWebAlertProgram1.Location = new System.Drawing.Point(652, 373);
			this.cmdWebAlertProgram1.Name = "cmdWebAlertProgram1";
			this.cmdWebAlertProgram1.Size = new System.Drawing.Size(120, 42);
			this.cmdWebAlertProgram1.TabIndex = 49;
			this.cmdWebAlertProgram1.Text = "Choose WebAlert Program";
			this.cmdWebAlertProgram1.UseVisualStyleBackColor = true;
			this.cmdWebAlertProgram1.Click += new System.EventHandler(this.cmdWebAlertProgram1_Click);
			// 
			// txtWebAlertProgram1
			// 
			this.txtWebAlertProgram1.Location = new System.Drawing.Point(161, 375);
			this.txtWebAlertProgram1.Multiline = true;
			this.txtWebAlertProgram1.Name = "txtWebAlertProgram1";
			this.txtWebAlertProgram1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtWebAlertProgram1.Size = new System.Drawing.Size(485, 35);
			this.txtWebAlertProgram1.TabIndex = 48;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(4, 386);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(123, 13);
			this.label9.TabIndex = 47;
			this.label9.Text = "WebAlertEagle Program:";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(308, 87);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(129, 13);
			this.label8.TabIndex = 54;
			this.label8.Text = "Click on number to select.";
			// 
			// lblWebSiteShow1
			// 
			this.lblWebSiteShow1.AutoSize = true;
			this.lblWebSiteShow1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.lblWebSiteShow1.Location = new System.Drawing.Point(198, 92);
			this.lblWebSiteShow1.Name = "lblWebSiteShow1";
			this.lblWebSiteShow1.Size = new System.Drawing.Size(13, 13);
			this.lblWebSiteShow1.TabIndex = 53;
			this.lblWebSiteShow1.Text = "1";
			// 
			// lstWebSiteShow1
			// 
			this.lstWebSiteShow1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lstWebSiteShow1.FormattingEnabled = true;
			this.lstWebSiteShow1.ItemHeight = 20;
			this.lstWebSiteShow1.Items.AddRange(new object[] {
																 "1",
																 "5",
																 "10",
																 "15",
																 "20",
																 "25",
																 "30",
																 "35",
																 "40",
																 "45",
																 "50",
																 "55",
																 "60",
																 "75",
																 "90",
																 "105",
																 "120",
																 "135",
																 "150",
																 "165",
																 "180",
																 "195",
																 "210",
																 "225",
																 "240",
																 "255",
																 "270",
																 "285",
																 "300"});
			this.lstWebSiteShow1.Location = new System.Drawing.Point(234, 81);
			this.lstWebSiteShow1.Name = "lstWebSiteShow1";
			this.lstWebSiteShow1.Size = new System.Drawing.Size(68, 24);
			this.lstWebSiteShow1.TabIndex = 52;
			this.lstWebSiteShow1.Tag = "";
			this.lstWebSiteShow1.SelectedIndexChanged += new System.EventHandler(this.lstWebSiteShow1_SelectedIndexChanged);
			// 
			// lblWebSiteShowTime1
			// 
			this.lblWebSiteShowTime1.AutoSize = true;
			this.lblWebSiteShowTime1.Location = new System.Drawing.Point(-3, 87);
			this.lblWebSiteShowTime1.Name = "lblWebSiteShowTime1";
			this.lblWebSiteShowTime1.Size = new System.Drawing.Size(189, 13);
			this.lblWebSiteShowTime1.TabIndex = 51;
			this.lblWebSiteShowTime1.Text = "Show Each Web Site Time (Seconds):";
			this.lblWebSiteShowTime1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmdDefault1
			// 
			this.cmdDefault1.Location = new System.Drawing.Point(586, 466);
			this.cmdDefault1.Name = "cmdDefault1";
			this.cmdDefault1.Size = new System.Drawing.Size(75, 37);
			this.cmdDefault1.TabIndex = 55;
			this.cmdDefault1.Text = "Default Settings";
			this.cmdDefault1.UseVisualStyleBackColor = true;
			this.cmdDefault1.Click += new System.EventHandler(this.cmdDefault1_Click);
			// 
			// Settings1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(792, 525);
			this.Controls.Add(this.cmdDefault1);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.lblWebSiteShow1);
			this.Controls.Add(this.lstWebSiteShow1);
			this.Controls.Add(this.lblWebSiteShowTime1);
			this.Controls.Add(this.lblLocalDrive4);
			this.Controls.Add(this.cmdWebAlertProgram1);
			this.Controls.Add(this.txtWebAlertProgram1);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.lblLocalDrive3);
			this.Controls.Add(this.lblLocalDrive2);
			this.Controls.Add(this.chkAutoRestart1);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.lblProgramReset2);
			this.Controls.Add(this.listBox3);
			this.Controls.Add(this.lblProgramReset1);
			this.Controls.Add(this.txtSettingsHome2);
			this.Controls.Add(this.cmdSettingsFile1);
			this.Controls.Add(this.txtSettingsFile1);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.lblLocalDrive1);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.listBox2);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.lblScanShowSeconds1);
			this.Controls.Add(this.listBox1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cmdSettingsLogo1);
			this.Controls.Add(this.lblSettingsHomeLogo1);
			this.Controls.Add(this.lblSettingsHome2);
			this.Controls.Add(this.lblSettingsHome1);
			this.Controls.Add(this.txtSettingsHomeLogo1);
			this.Controls.Add(this.txtSettingsHome1);
			this.Controls.Add(this.lblSettings1);
			this.Controls.Add(this.cmdSettings1Exit1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Settings1";
			this.Text = "TelviTix Systems, Inc. ®    WebAlertEagle ™  Control Settings";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Each path box is saved without its drive letter, so the file holds drive-less paths. For
		/// example "D:\Program Files\TelviTix\WebAlertEagle\WebSites1-all.txt" is stored as
		/// "\Program Files\TelviTix\WebAlertEagle\WebSites1-all.txt". Text without a colon at index
		/// 1, such as the defaults, or shorter than two characters, is stored as typed.
		/// </summary>
		void SaveSettings1()
		{
			// Any exception, such as a missing folder or a denied write, is caught below and
			// reported; the reload and success message after it then do not run.
			try
			{

				string StoreString1; // the string

				int FullLength1 = txtSettingsFile1.Text.Length; // The length of the file.	

				//See if the local drive is properly set
				string CheckDrive1 = txtSettingsFile1.Text.PadRight(2).Substring(1,1);
				// PadRight(2) gives at least two characters so Substring(1,1) cannot throw: empty
				// text becomes two spaces, its second character is a space, not a colon, and the
				// text is kept as typed.
				if (CheckDrive1 == ":")
				{
				
					//The local drive is ok
					Form1.WebSite1 = txtSettingsFile1.Text.Substring(2,FullLength1 - 2);
				}
				else
				{
				
					//The local drive needs to be the same as the webalerteagle program drive
					Form1.WebSite1 = txtSettingsFile1.Text;
				}

				//HomeLogo1
				int FullLength2 = txtSettingsHomeLogo1.Text.Length; // The length of the file.	

				//See if the local drive is properly set
				string CheckDrive2 = txtSettingsHomeLogo1.Text.PadRight(2).Substring(1,1);
				// Same rule for the logo box; the result goes to Form1.HomeLogo2, which setting 8
				// writes.
				if (CheckDrive2 == ":")
				{
				
					//The local drive is ok
					Form1.HomeLogo2 = txtSettingsHomeLogo1.Text.Substring(2,FullLength2 - 2);
				}
				else
				{
				
					//The local drive needs to be the same as the webalerteagle program drive
					Form1.HomeLogo2 = txtSettingsHomeLogo1.Text;
				}

				// Same rule for the program box, into Form1.WebAlertProgram1, which setting 10
				// writes.
				int FullLength3 = txtWebAlertProgram1.Text.Length; // The length of the file.	

				//See if the local drive is properly set
				string CheckDrive3 = txtWebAlertProgram1.Text.PadRight(2).Substring(1,1);
				if (CheckDrive3 == ":")
				{
				
					//The local drive is ok
					Form1.WebAlertProgram1 = txtWebAlertProgram1.Text.Substring(2,FullLength3 - 2);
				}
				else
				{
				
					//The local drive needs to be the same as the webalerteagle program drive
					Form1.WebAlertProgram1 = txtWebAlertProgram1.Text;
				}


				// The file path is fixed on C: whatever Form1.LocalDrive1 holds; LoadSettings1
				// reads the same path, and this constructor replaces any existing file.
				StreamWriter myOutput1 = new StreamWriter("c:/Program Files/TelviTix/WebAlertEagle/ControlSettings1.txt");		
				
				//Save the settings to the hard disk
				StoreString1 = "$$$1***Form1.LocalDrive1###" + lblLocalDrive1.Text + "@@@" + "\n" +
					"$$$2***Form1.WebSiteShowSecondsText1###" + lblWebSiteShow1.Text + "@@@" + "\n" +
					"$$$3***Form1.ScanShowSecondsText1###" + lblScanShowSeconds1.Text + "@@@" + "\n" +
					"$$$4***Form1.ScanDelaySecondsText1###" + lblProgramReset2.Text + "@@@" + "\n" +
				    "$$$5***Form1.ScanDelaySecondsText1###" + chkAutoRestart1.Checked + "@@@" + "\n" +	
					"$$$6***Form1.HomeUserName1###" + txtSettingsHome1.Text + "@@@" + "\n" +
					"$$$7***Form1.HomeUserName2###" + txtSettingsHome2.Text + "@@@" + "\n" +
					"$$$8***Form1.HomeLogo1###" + Form1.HomeLogo2 + "@@@" + "\n" +				
					"$$$9***Form1.WebSiteFile1###" + Form1.WebSite1 + "@@@" + "\n" +				
					"$$$10***Form1.WebAlertProgramFile1###" + Form1.WebAlertProgram1 + "@@@" + "\n";						

					// Each line reads $$$n***name###value@@@, for example a 15-second site time
					// gives "$$$2***Form1.WebSiteShowSecondsText1###15@@@". Checked is written as
					// "True" or "False", the spelling case 5 tests for. A value holding "@@@" or a
					// line break would not read back whole.
					myOutput1.Write(StoreString1);
			
				// close the stream
				myOutput1.Close();

				//Load the settings again
				LoadSettings1();
				// After the reload the path boxes show the drive-less text that was stored.
				MessageBox.Show("Settings Successfully Saved!", "Settings Saved.", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			//End of try

			catch(Exception ex)
			{

				MessageBox.Show(ex.Message 
					+ "\n Make sure the settings can be saved on the C drive.", 
					"Settings NOT successfully saved.", 
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}

			//End of catch
		}

		/// <summary>
		/// Each line's number picks one of ten cases; numbers outside 1 to 10 are read and ignored.
		/// </summary>
		public void LoadSettings1()
		{
			StreamReader myInput1 = null;
			try
			{
				//Make sure the Local Drive is set
				if (Form1.LocalDrive1 == null)
				{
				
					// Gives the warning below a drive to name even when the file cannot be opened.
					Form1.LocalDrive1 = "C:";
				}

				// Opening throws if the file is missing; the catch reports it and the controls
				// keep their current values.
				myInput1 = new StreamReader("c:/Program Files/TelviTix/WebAlertEagle/ControlSettings1.txt");

				int SettingNumber2;
				string inputString2;
				// ReadLine returns null at end of file, which ends the loop.
				while ((inputString2 = myInput1.ReadLine()) != null)
				{		

					//Find the end string
					int EndString1 = inputString2.IndexOf("$$$");
					int EndString2 = inputString2.IndexOf("***");
					int EndString3 = inputString2.IndexOf("###");
					// Each IndexOf finds the first marker or -1. For
					// "$$$4***Form1.ScanDelaySecondsText1###3@@@" the markers sit at 0, 4, 34 and
					// 38, so the number is Substring(3,1) = "4" and the value Substring(37,1) =
					// "3". A line missing a marker makes Substring throw, stopping the load with
					// earlier lines already applied.
					int EndString4 = inputString2.IndexOf("@@@");				
				
					//Setting Name end
					inputString2.Substring(0, EndString1);
					//Setting Number
					string SettingNumber1 = inputString2.Substring(EndString1 + 3, EndString2 - EndString1 - 3);
					//Setting Name start
					inputString2.Substring(EndString2 + 3, EndString3 - EndString2 - 3);
					//Setting
					string Setting1 = inputString2.Substring(EndString3 + 3, EndString4 - EndString3 - 3);					

					//Assign the settings
					//Convert the string SettringNumber to an integer
					SettingNumber2 = Convert.ToInt32(SettingNumber1);

					//Testing the cases
					switch (SettingNumber2)
					{
						// The number text goes through Convert.ToInt32 first; non-numeric text
						// throws and ends the load in the catch. Setting 1 updates all four drive
						// labels.
						case 1: 
							
							Form1.LocalDrive1 = Setting1;	
							lblLocalDrive1.Text = Setting1;
							lblLocalDrive2.Text = Setting1;
							lblLocalDrive3.Text = Setting1;
							lblLocalDrive4.Text = Setting1;
							break;						

						case 2: 
							
							// Only the text form is restored here; the Int fields set by the list
							// box handlers are left as they are.
							Form1.WebSiteShowSecondsText1 = Setting1;		
							lblWebSiteShow1.Text = Setting1;
							break;						

						case 3: 
							
							Form1.ScanShowSecondsText1 = Setting1;		
							lblScanShowSeconds1.Text = Setting1;
							break;						

						case 4: 
							
							Form1.ScanDelaySecondsText1 = Setting1;		
							lblProgramReset2.Text = Setting1;			
							break;

						case 5: 
							
							// The check box is cleared and then set only on the exact text "True";
							// "true" or anything else leaves it unchecked.
							Form1.AutoRestart1 = Setting1;		
							chkAutoRestart1.Checked = false;

							if (Setting1 == "True")
							{
							
								chkAutoRestart1.Checked = true;
							}
							break;
							
						case 6: 
							
							Form1.HomeUserName1 = Setting1;		
							txtSettingsHome1.Text = Setting1;			
							break;	

						case 7: 
							
							Form1.HomeUserName2 = Setting1;		
							txtSettingsHome2.Text = Setting1;			
							break;	

						case 8: 
							
							// The box gets the drive-less path exactly as stored.
							Form1.HomeLogo1 = Setting1;		
							txtSettingsHomeLogo1.Text = Setting1;			
							break;								
							
						case 9: 
							
							// Sets the same Form1 field the site file picker sets.
							Form1.WebSiteDefaultFile1 = Setting1;		
							txtSettingsFile1.Text = Setting1;			
							break;	
							
						case 10: 
							
							Form1.WebAlertProgramFile1 = Setting1;		
							txtWebAlertProgram1.Text = Setting1;			
							break;					

					}
					//End of switch

					//Reinitalize the variables
					EndString1 = 0;
					EndString2 = 0;
					EndString3 = 0;
					EndString4 = 0;
					SettingNumber1 = "";
					Setting1 = "";
						

				}
				//End of while	


				//Test to see if inputString == null
				if (inputString2 == null)
				{

					// The loop ends only when ReadLine returns null, so after a full read this
					// test holds and the reader is closed here.
					myInput1.Close();
				}
			}
			//End of try

			catch(Exception ex)
			{
				// myInput1 is still null when the open itself failed; otherwise the reader is
				// closed so a parse error does not leave the file open.
				if (myInput1 != null)
				{
					myInput1.Close();
				}

				MessageBox.Show(ex.Message 
					+ "\n Make sure the settings can accessed from the " + Form1.LocalDrive1 + " drive. \nIf necessary, change the local drive setting.", 
					"Settings NOT successfully loaded.", 
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
				
			}
			//End of catch

		}

		private void listBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Every choice is a whole number, so the conversion succeeds. Of the three number
			// lists, only this one sets the reload flag.
			Form1.ScanShowSecondsText1 = listBox1.Text;
			lblScanShowSeconds1.Text = Form1.ScanShowSecondsText1;	
			Form1.ScanShowSecondsInt1 = Convert.ToInt32(Form1.ScanShowSecondsText1);
			Form1.ReloadForm1Flag1 = "changed";

		}

		private void lstWebSiteShow1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Unlike listBox1, this does not set Form1.ReloadForm1Flag1.
			Form1.WebSiteShowSecondsText1 = lstWebSiteShow1.Text;
			lblWebSiteShow1.Text = Form1.WebSiteShowSecondsText1;	
			Form1.WebSiteShowSecondsInt1 = Convert.ToInt32(Form1.WebSiteShowSecondsText1);
		}

		private void listBox3_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Updates the shared text and int fields without setting the reload flag.
			Form1.ScanDelaySecondsText1 = listBox3.Text;
			lblProgramReset2.Text = Form1.ScanDelaySecondsText1;
			Form1.ScanDelaySecondsInt1 = Convert.ToInt32(Form1.ScanDelaySecondsText1);//**int assigned
	}

		//End of void

		private void listBox2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Only lblLocalDrive1 changes here; lblLocalDrive2 to lblLocalDrive4 keep the old
			// letter until setting 1 is next loaded. Later picks use the new drive at once.
			Form1.LocalDrive1 = listBox2.Text;
			lblLocalDrive1.Text = Form1.LocalDrive1;
		}

		private void cmdSettingsFile1_Click(object sender, System.EventArgs e)
		{
			
			// The picker does all the work, including the drive swap.
			OpenWebSiteFile1();
		
		}

		/// <summary>
		/// Replaces the first two characters of the chosen path with the selected drive. For
		/// example "E:\Sites\a.txt" with drive "C:" shows "C:\Sites\a.txt". A path with no drive
		/// letter, such as one on a network share, is shown as picked.
		/// </summary>
		void OpenWebSiteFile1()
		{
			// Displays an OpenFileDialog so the user can select the web site file.
			if (openFileDialog1.ShowDialog()== DialogResult.OK)
			{

				//Assign the the web site file the local web site file.
				Form1.WebSiteDefaultFile1 = openFileDialog1.FileName;
		
				//get the length of the string
				int FullLength1 = Form1.WebSiteDefaultFile1.Length; // The length of the file.

				//Make all of the Local Drives the same..
				string CropFile1 = Form1.WebSiteDefaultFile1.Substring(2,FullLength1 - 2);
				// Form1.WebSiteDefaultFile1 keeps the path as picked, original drive included;
				// only the box shows the chosen drive, and SaveSettings1 later strips the drive
				// from the box text.
				string TempDriveAndFile1 = Form1.WebSiteDefaultFile1.IndexOf(":") == 1 ? Form1.LocalDrive1 + CropFile1 : Form1.WebSiteDefaultFile1;
				//Display the selected file name on the screen.
				txtSettingsFile1.Text = TempDriveAndFile1;
			}
	}
	//end of open the web site file


		private void cmdSettingsLogo1_Click(object sender, System.EventArgs e)
		{
			// Displays an OpenFileDialog so the user can select the logo iamge file.
			if (openFileDialog1.ShowDialog()== DialogResult.OK)
			{

				//Assign the home logo image file to the local image logo file.
				Form1.HomeLogo1 = openFileDialog1.FileName;
		
				//get the length of the string
				int FullLength1 = Form1.HomeLogo1.Length; // The length of the file.

				//Make all of the Local Drives the same..
				string CropFile1 = Form1.HomeLogo1.Substring(2,FullLength1 - 2);
				// Same swap as the site file: "D:\img\logo.gif" with drive "E:" shows
				// "E:\img\logo.gif", while Form1.HomeLogo1 keeps the "D:" path.
				string TempDriveAndFile1 = Form1.HomeLogo1.IndexOf(":") == 1 ? Form1.LocalDrive1 + CropFile1 : Form1.HomeLogo1;

				//Display the selected file name on the screen.
				txtSettingsHomeLogo1.Text = TempDriveAndFile1;
			}	
		}

		//Exit the settings form
		private void button1_Click(object sender, System.EventArgs e)
		{
			DialogResult result1;

			// Answering No closes without writing the file, but Form1 fields already changed by
			// the handlers stay changed.
			result1 = MessageBox.Show("Do you want to save the setting changes?", 
				"Save Setting Changes",
				MessageBoxButtons.YesNo,
				MessageBoxIcon.Warning);

			// A failed save is reported inside SaveSettings1, and the form still closes.
			if (result1 == DialogResult.Yes)
			{
				//Save the settings
				SaveSettings1();

			}	
			
			//Set the reload flag
			Form1.ReloadForm1Flag1 = "closed";

			
			//Close the settings form
			Close();

		}

		//end of exit the settings form

		private void cmdWebAlertProgram1_Click(object sender, System.EventArgs e)
		{
			// Displays an OpenFileDialog so the user can select the program file.
			if (openFileDialog1.ShowDialog()== DialogResult.OK)
			{

				//Assign the selected program file.
				Form1.WebAlertProgramFile1 = openFileDialog1.FileName;
		
				//get the length of the string
				int FullLength1 = Form1.WebAlertProgramFile1.Length; // The length of the file.

				//Make all of the Local Drives the same..
				string CropFile1 = Form1.WebAlertProgramFile1.Substring(2,FullLength1 - 2);
				// Same swap as the other pickers; Form1.WebAlertProgramFile1 keeps the picked
				// path.
				string TempDriveAndFile1 = Form1.WebAlertProgramFile1.IndexOf(":") == 1 ? Form1.LocalDrive1 + CropFile1 : Form1.WebAlertProgramFile1;

				//Display the selected file name on the screen.
				txtWebAlertProgram1.Text = TempDriveAndFile1;
			}	
		}

		/// <summary>
		/// Resets Form1 fields and controls but writes nothing; the file changes only after Exit
		/// and Yes. The default paths have no drive letter, so SaveSettings1 stores them as typed,
		/// and lblLocalDrive2 to lblLocalDrive4 are left as they are.
		/// </summary>
		private void cmdDefault1_Click(object sender, System.EventArgs e)
		{
			//Set the default settings here
			Form1.LocalDrive1 = "C:";
			lblLocalDrive1.Text = "C:";
			Form1.WebSiteShowSecondsText1 = "15";
			lblWebSiteShow1.Text = "15";
		    Form1.ScanShowSecondsText1 = "60";
			lblScanShowSeconds1.Text = "60";
			// Sets the reload flag like the scan list handler, since the scan value changes here
			// too.
			Form1.ReloadForm1Flag1 = "changed";
			Form1.ScanDelaySecondsText1 = "3";
			lblProgramReset2.Text = "3";
			Form1.AutoRestart1 = "True";
			chkAutoRestart1.Checked = true;
			Form1.HomeUserName1 = "TelviTix County";
			txtSettingsHome1.Text = "TelviTix County";
			Form1.HomeUserName2  = "Emergency Operations Center";
			txtSettingsHome2.Text = "Emergency Operations Center";
			Form1.HomeLogo1 = @"\Program Files\TelviTix\WebAlertEagle\telogo1.gif";
			txtSettingsHomeLogo1.Text = @"\Program Files\TelviTix\WebAlertEagle\telogo1.gif";
			Form1.WebSite1 = @"\Program Files\TelviTix\WebAlertEagle\WebSites1-all.txt";
			txtSettingsFile1.Text = @"\Program Files\TelviTix\WebAlertEagle\WebSites1-all.txt";
			Form1.WebAlertProgramFile1 = @"\Program Files\TelviTix\WebAlertEagle\WebScanTab112005.exe";
			txtWebAlertProgram1.Text = @"\Program Files\TelviTix\WebAlertEagle\WebScanTab112005.exe";
		}
	}
}
