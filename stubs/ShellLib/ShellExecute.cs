// Replacement for the ShellLib shell library's ShellExecute, a third-party library that no
// registry serves. Execute opens Path as the Windows shell would: a web address goes to the
// desktop's opener (xdg-open, which honours $BROWSER); a program path, written with backslashes
// as Form1 writes it, is started from the working folder. What cannot be opened throws.
using System.ComponentModel;
using System.Diagnostics;
using System.IO;

namespace ShellLib
{
	public class ShellExecute
	{
		public string Path;

		public void Execute()
		{
			if (Path.IndexOf("://") > 0)
			{
				Process opener = Process.Start(new ProcessStartInfo("xdg-open", Path) { UseShellExecute = false });
				// The opener may keep running with the browser; one that ends at once with an
				// error could not open the address.
				if (opener.WaitForExit(3000) && opener.ExitCode != 0)
				{
					throw new Win32Exception("xdg-open could not open " + Path);
				}
				return;
			}

			string program = System.IO.Path.GetFullPath(Path.Replace('\\', '/'));
			if (!File.Exists(program))
			{
				throw new FileNotFoundException("The system cannot find the file specified.", Path);
			}
			Process.Start(new ProcessStartInfo(program) { UseShellExecute = false });
		}
	}
}
