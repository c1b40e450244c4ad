using System;
using System.Drawing;
using System.Windows.Forms;

namespace WebScanTab112005
{
	/// <summary>
	/// Support window for the control program.
	/// </summary>
	public class About1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblAbout1;
		private System.Windows.Forms.Label lblAboutVersion1;
		private System.Windows.Forms.Label lblAboutCompany1;
		private System.Windows.Forms.Label lblAboutWeb1;

		/// <summary>
		/// This only lays out the labels. The window appears when a caller shows it, as a button of
		/// the main window does in the tests.
		/// </summary>
		public About1()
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
			this.lblAbout1 = new System.Windows.Forms.Label();
			this.lblAboutVersion1 = new System.Windows.Forms.Label();
			this.lblAboutCompany1 = new System.Windows.Forms.Label();
			this.lblAboutWeb1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lblAbout1
			// 
			this.lblAbout1.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAbout1.Location = new System.Drawing.Point(12, 12);
			this.lblAbout1.Name = "lblAbout1";
			this.lblAbout1.Size = new System.Drawing.Size(456, 48);
			this.lblAbout1.TabIndex = 0;
			this.lblAbout1.Text = "WebAlertEagle ™  Website Scanner - Control Program";
			this.lblAbout1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblAboutVersion1
			// 
			this.lblAboutVersion1.Location = new System.Drawing.Point(12, 66);
			this.lblAboutVersion1.Name = "lblAboutVersion1";
			this.lblAboutVersion1.Size = new System.Drawing.Size(456, 24);
			this.lblAboutVersion1.TabIndex = 1;
			this.lblAboutVersion1.Text = "Ver 1.0.0.3   02/05/07";
			this.lblAboutVersion1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblAboutCompany1
			// 
			this.lblAboutCompany1.Location = new System.Drawing.Point(12, 96);
			this.lblAboutCompany1.Name = "lblAboutCompany1";
			this.lblAboutCompany1.Size = new System.Drawing.Size(456, 24);
			this.lblAboutCompany1.TabIndex = 2;
			this.lblAboutCompany1.Text = "(C) 2005-2006 TelviTix Systems, Inc. All rights reserved worldwide.";
			this.lblAboutCompany1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblAboutWeb1
			// 
			this.lblAboutWeb1.Location = new System.Drawing.Point(12, 126);
			this.lblAboutWeb1.Name = "lblAboutWeb1";
			this.lblAboutWeb1.Size = new System.Drawing.Size(456, 24);
			this.lblAboutWeb1.TabIndex = 3;
			this.lblAboutWeb1.Text = "Support and software updates: www.pellerio.com";
			this.lblAboutWeb1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// About1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(480, 162);
			this.Controls.Add(this.lblAboutWeb1);
			this.Controls.Add(this.lblAboutCompany1);
			this.Controls.Add(this.lblAboutVersion1);
			this.Controls.Add(this.lblAbout1);
			this.Name = "About1";
			this.Text = "TelviTix Systems, Inc. ®    WebAlertEagle ™  Support";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
