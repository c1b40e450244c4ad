/*
 * Shows the instructions as one read-only, vertically scrolling text box docked to fill the
 * window, so the text resizes with the window and cannot be edited.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WebScanTab112005
{
	/// <summary>
	/// Instructions window for the control program.
	/// </summary>
	public class Form3 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Taken out of the tab order, so keyboard focus never lands in it.
		/// </summary>
		private System.Windows.Forms.TextBox txtInstructions1;

		public Form3()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.txtInstructions1 = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// txtInstructions1
			// 
			this.txtInstructions1.BackColor = System.Drawing.SystemColors.Window;
			this.txtInstructions1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtInstructions1.Multiline = true;
			this.txtInstructions1.Name = "txtInstructions1";
			this.txtInstructions1.ReadOnly = true;
			this.txtInstructions1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtInstructions1.TabIndex = 0;
			this.txtInstructions1.TabStop = false;
			this.txtInstructions1.Text = "Launch Scan: starts the scan program (C:\\Program Files\\TelviTix\\WebAlertEagle\\WebScanTab112005.exe) and the run timer, which turns green-yellow and counts hours : minutes : seconds.\r\n\r\n" +
				"Runtime Until Reset (Min): when the run timer reaches these minutes, the scan program is killed and the run timer is reset to 0.\r\n\r\n" +
				"Auto Restart Scan Program: lime when auto restart is on, red when it is off. When it is on, the scan program is launched again about two seconds after each reset.\r\n\r\n" +
				"Kill Scan: kills the scan program's windows, lists the window titles of all running programs in the box, stops the run timer and shows a red 0.\r\n\r\n" +
				"Clear: empties the list of running programs.\r\n\r\n" +
				"Show Settings: opens the settings window. Click on a letter or number to select the local computer drive, the time each web site is shown (seconds), the scan program's run time until reset (minutes) and the program reset delay (seconds). Tick Auto Restart The Program to restart the scan program after each reset. Type the two home page user names, and use Choose Logo, Choose WebSite File and Choose WebAlert Program to pick those files; the path is shown on the selected local drive.\r\n\r\n" +
				"Default Settings: fills in the default settings (drive C:, 15 seconds a web site, 60 minutes until reset, 3 seconds reset delay, auto restart on, the default user names and files).\r\n\r\n" +
				"Exit (settings window): asks whether to save the setting changes. Yes saves them to C:\\Program Files\\TelviTix\\WebAlertEagle\\ControlSettings1.txt, which the control program loads when it starts; either answer closes the settings window.\r\n\r\n" +
				"Check for Software Update: opens www.pellerio.com, where the newest version is found.\r\n\r\n" +
				"Support: shows the support information.\r\n\r\n" +
				"Exit: closes the control program.";
			// 
			// Form3
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(520, 440);
			this.Controls.Add(this.txtInstructions1);
			this.Name = "Form3";
			this.Text = "TelviTix Systems, Inc. ®    WebAlertEagle ™  Instructions";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
