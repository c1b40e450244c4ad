/*
 * Tests Form1 through reflection. Drive.Get reads its private controls, and Drive.Call and
 * Drive.Tick run its handlers directly, so the timers advance one tick at a time instead of being
 * waited for. Each test first writes a settings file into a fresh working folder. Launches are
 * counted in launches.txt, which the script from Drive.WriteScanProgram appends to on each start.
 * Form1's counters are static, so values carry over between tests until something resets them.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WebScanTab112005.Tests
{
	public class MainWindowTests
	{
		/// <summary>
		/// Setting 3 becomes the run time in minutes and setting 5 the auto restart flag. The file
		/// is written before the constructor runs, because a new Form1 already shows setting 3.
		/// </summary>
		static Form1 Start(string runTime, string autoRestart)
		{
			Drive.Prepare(Drive.Settings("C:", "15", runTime, "3", autoRestart));
			return new Form1();
		}

		[Fact]
		public void StartShowsRunTimeSettingAndClockShowsTimeAndAutoRestart()
		{
			using (Form1 form = Start("45", "True"))
			{
				Assert.Equal("45", Drive.Get<Label>(form, "lblRunTimeReset1").Text);

				Drive.Tick(form, "tmrClock1_Tick");
				DateTime shown = DateTime.Parse(Drive.Get<Label>(form, "lblClock1").Text);
				Assert.True(Math.Abs((DateTime.Now - shown).TotalSeconds) < 5);
				Assert.Equal(Color.Lime, Drive.Get<Label>(form, "LblAutoRestart1").BackColor);

				// Only the exact text "True" counts as on. Lowercase "true" turns the label red on
				// the next clock tick.
				Form1.AutoRestart1 = "true";
				Drive.Tick(form, "tmrClock1_Tick");
				Assert.Equal(Color.Red, Drive.Get<Label>(form, "LblAutoRestart1").BackColor);
			}
		}

		[Fact]
		public void LaunchScanStartsTheScanProgramAndTheRunTimer()
		{
			using (Form1 form = Start("60", "True"))
			{
				// PerformClick does nothing unless the button can be selected, and that needs a
				// shown window.
				form.Show();
				Drive.WriteScanProgram();
				Drive.Get<Button>(form, "cmdLaunchScan1").PerformClick();

				// Launches polls up to 50 times at 100 ms, about five seconds, for launches.txt to
				// reach the count.
				Assert.Equal(1, Drive.Launches(1));
				Assert.True(Drive.Get<Timer>(form, "tmrSec1").Enabled);
				Assert.Equal(Color.GreenYellow, Drive.Get<Label>(form, "lblScanProgramTimer1").BackColor);
			}
		}

		[Fact]
		public void LaunchScanOfAMissingProgramThrowsAndLeavesTheTimerStopped()
		{
			using (Form1 form = Start("60", "True"))
			{
				form.Show();
				// The exception for the missing executable escapes the click. tmrSec1 stays off,
				// so the timer is not enabled before the launch succeeds.
				Assert.Throws<FileNotFoundException>(() => Drive.Get<Button>(form, "cmdLaunchScan1").PerformClick());
				Assert.False(Drive.Get<Timer>(form, "tmrSec1").Enabled);
			}
		}

		[Fact]
		public void KillScanListsProcessesAndStopsAndResetsTheTimerAndClearEmptiesTheList()
		{
			using (Form1 form = Start("60", "True"))
			{
				form.Show();
				Drive.Get<Timer>(form, "tmrSec1").Enabled = true;
				Form1.ScanProgramTicks1 = 30;
				Drive.Get<Button>(form, "button1").PerformClick();
				Assert.Equal(0, Form1.ScanProgramTicks1);

				TextBox list = Drive.Get<TextBox>(form, "txtProcess1");
				// This is only a lower bound: at least one line per process running when checked.
				Assert.True(list.Lines.Length >= System.Diagnostics.Process.GetProcesses().Length);
				Assert.False(Drive.Get<Timer>(form, "tmrSec1").Enabled);
				Label timer = Drive.Get<Label>(form, "lblScanProgramTimer1");
				Assert.Equal(Color.Red, timer.BackColor);
				Assert.Equal("0", timer.Text);

				Drive.Get<Button>(form, "cmdClear1").PerformClick();
				Assert.Equal("", list.Text);
			}
		}

		[Fact]
		public void RunTimerShowsHoursMinutesSeconds()
		{
			using (Form1 form = Start("60", "True"))
			{
				// 3725 s = 3600 (1 h) + 120 (2 min) + 5 s, shown as two-digit parts "01 : 02 :
				// 05".
				Form1.ScanProgramTicks1 = 3725;
				Drive.Call(form, "FormTimeString1");
				Assert.Equal("01 : 02 : 05", Drive.Get<Label>(form, "lblScanProgramTimer1").Text);
			}
		}

		[Theory]
		[InlineData("True", 1)]
		[InlineData("False", 0)]
		public void RunTimerExpiresAtTheSettingsMinutesAndRestartsTwoTicksLaterOnlyWithAutoRestart(string autoRestart, int launches)
		{
			// A 1-minute run time is 60 ticks. From 58, one tick shows 59 and keeps running; the
			// next reaches 60, zeroes the count, stops tmrSec1 and shows "0".
			using (Form1 form = Start("1", autoRestart))
			{
				Drive.WriteScanProgram();
				Timer runTimer = Drive.Get<Timer>(form, "tmrSec1");
				Timer restartTimer = Drive.Get<Timer>(form, "tmrRestartDelay1");
				runTimer.Enabled = true;
				Form1.ScanProgramTicks1 = 58;

				Drive.Tick(form, "tmrSec1_Tick_1");
				Assert.Equal("00 : 00 : 59", Drive.Get<Label>(form, "lblScanProgramTimer1").Text);
				Assert.True(runTimer.Enabled);

				Drive.Tick(form, "tmrSec1_Tick_1");
				Assert.Equal(0, Form1.ScanProgramTicks1);
				Assert.False(runTimer.Enabled);
				Assert.Equal("0", Drive.Get<Label>(form, "lblScanProgramTimer1").Text);
				Assert.Equal(launches == 1, restartTimer.Enabled);

				// With auto restart, tmrRestartDelay1 launches on its second tick, not its first.
				// It then re-enables the run timer, stops itself and zeroes RestartDelayTimer1.
				if (restartTimer.Enabled)
				{
					Drive.Tick(form, "tmrRestartDelay1_Tick");
					Assert.False(File.Exists("launches.txt"));
					Drive.Tick(form, "tmrRestartDelay1_Tick");
				}
				// With 0 expected, Launches returns at once, because Count() is never below 0.
				Assert.Equal(launches, Drive.Launches(launches));
				Assert.Equal(launches == 1, runTimer.Enabled);
				Assert.False(restartTimer.Enabled);
				Assert.Equal(0, Form1.RestartDelayTimer1);
			}
		}

		[Fact]
		public void InstructionsAndSupportOpenTheirWindows()
		{
			using (Form1 form = Start("60", "True"))
			{
				form.Show();
				Drive.Get<Button>(form, "button2").PerformClick();
				// Both windows open without blocking: the clicks return while the windows are
				// still visible.
				Drive.Get<Button>(form, "button3").PerformClick();

				Form[] windows = Application.OpenForms.Cast<Form>().ToArray();
				Form instructions = windows.OfType<Form3>().Single();
				Form support = windows.OfType<About1>().Single();
				Assert.True(instructions.Visible && support.Visible);
				Assert.Equal(1, Form1.ShowInstructions1);
				// Closed here because Application.OpenForms outlives this Form1, and leftovers
				// would break Single() in a later run.
				instructions.Close();
				support.Close();
			}
		}

		[Fact]
		public void CheckForSoftwareUpdateHandsTheMakersAddressToTheBrowser()
		{
			using (Form1 form = Start("60", "True"))
			{
				form.Show();
				File.WriteAllText("browser.sh", "#!/bin/sh\necho \"$1\" > browser.txt\n");
				System.Diagnostics.Process.Start("chmod", "+x browser.sh").WaitForExit();
				// xdg-open passes the address to the program named in BROWSER, and this script
				// writes its first argument to browser.txt.
				Environment.SetEnvironmentVariable("BROWSER", Path.GetFullPath("browser.sh"));

				Drive.Get<Button>(form, "cmdCheckForUpdate1").PerformClick();

				// The file is read right after the click. ShellExecute.Execute waits up to three
				// seconds for xdg-open to end before returning.
				Assert.Equal("http://www.pellerio.com", File.ReadAllText("browser.txt").Trim());
			}
		}
	}
}
