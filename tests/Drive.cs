using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WebScanTab112005.Tests
{
	/// <summary>
	/// A fresh working folder that stands for the C: drive, as the README's start command lays it
	/// out, and the ways the tests reach into the windows.
	/// </summary>
	static class Drive
	{
		public const string SettingsFile = "c:/Program Files/TelviTix/WebAlertEagle/ControlSettings1.txt";
		public const string ScanProgramFile = "C:/Program Files/TelviTix/WebAlertEagle/WebScanTab112005.exe";

		public static void Prepare(string settings)
		{
			string root = Path.Combine(Path.GetTempPath(), "scancontrol-tests");
			if (Directory.Exists(root))
			{
				Directory.Delete(root, true);
			}
			Directory.CreateDirectory(Path.Combine(root, Path.GetDirectoryName(SettingsFile)));
			Directory.CreateDirectory(Path.Combine(root, Path.GetDirectoryName(ScanProgramFile)));
			Directory.SetCurrentDirectory(root);
			File.WriteAllText(SettingsFile, settings);
		}

		/// <summary>A settings file with the given values as settings 1, 2, 3 and on.</summary>
		public static string Settings(params string[] values)
		{
			string file = "";
			for (int number = 1; number <= values.Length; number++)
			{
				file += "$$$" + number + "***Setting###" + values[number - 1] + "@@@\n";
			}
			return file;
		}

		/// <summary>A scan program that only notes each start in launches.txt and ends.</summary>
		public static void WriteScanProgram()
		{
			File.WriteAllText(ScanProgramFile, "#!/bin/sh\necho launched >> launches.txt\n");
			Process.Start("chmod", "+x \"" + ScanProgramFile + "\"").WaitForExit();
		}

		public static int Launches(int expected)
		{
			for (int wait = 0; wait < 50 && Count() < expected; wait++)
			{
				System.Threading.Thread.Sleep(100);
			}
			return Count();
		}

		static int Count()
		{
			return File.Exists("launches.txt") ? File.ReadAllLines("launches.txt").Length : 0;
		}

		public static T Get<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
		}

		public static void Call(object owner, string name, params object[] arguments)
		{
			owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(owner, arguments);
		}

		public static void Tick(object owner, string name)
		{
			Call(owner, name, null, EventArgs.Empty);
		}

		/// <summary>
		/// Runs the action, answering each message box that it opens with the next answer, and
		/// returns the captions of the boxes in the order they came.
		/// </summary>
		public static List<string> Answer(Action action, params DialogResult[] answers)
		{
			List<Form> boxes = new List<Form>();
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				foreach (Form box in Application.OpenForms.Cast<Form>().ToArray())
				{
					if (box.GetType().Name == "MessageBoxForm" && !boxes.Contains(box))
					{
						boxes.Add(box);
						box.DialogResult = boxes.Count <= answers.Length ? answers[boxes.Count - 1] : DialogResult.OK;
					}
				}
			};
			timer.Start();
			try
			{
				action();
			}
			finally
			{
				timer.Dispose();
			}
			return boxes.Select(box => box.Text).ToList();
		}
	}
}
