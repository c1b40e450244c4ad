// Stand-in for the scan program (WebScanTab112005.exe), another program that the control program
// launches and kills: an empty window titled as Form1.KillScanProgram1 matches it, open until it is
// closed or killed.
using System;
using System.Windows.Forms;

namespace WebScanTab112005
{
	public class ScanProgram
	{
		[STAThread]
		static void Main()
		{
			Form window = new Form();
			window.Text = "TelviTix Systems, Inc. ®    WebAlertEagle  WebScanner";
			Application.Run(window);
		}
	}
}
