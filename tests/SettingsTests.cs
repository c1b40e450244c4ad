/*
 * Tests Settings1 against files from Drive.Prepare. Each line holds a number after $$$, a name
 * after *** and a value between ### and @@@. Loading fills the window's labels and boxes and
 * copies the values into Form1's static fields. List choices and the default button update those
 * fields at once, and a Form1 shows them in its labels on its next clock tick. Exit asks about
 * saving through message boxes, which Drive.Answer answers and reports by caption.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace WebScanTab112005.Tests
{
	public class SettingsTests
	{
		/// <summary>
		/// This is the exact file a Yes save writes after three steps: defaults applied, listBox1
		/// set to index 1, and "D:\Sites\WebSites1-all.txt" typed into the site file box. That path
		/// is written without its "D:". Other tests load it as an ordinary saved file.
		/// </summary>
		const string Saved =
			"$$$1***Form1.LocalDrive1###C:@@@\n" +
			"$$$2***Form1.WebSiteShowSecondsText1###15@@@\n" +
			"$$$3***Form1.ScanShowSecondsText1###5@@@\n" +
			"$$$4***Form1.ScanDelaySecondsText1###3@@@\n" +
			"$$$5***Form1.ScanDelaySecondsText1###True@@@\n" +
			"$$$6***Form1.HomeUserName1###TelviTix County@@@\n" +
			"$$$7***Form1.HomeUserName2###Emergency Operations Center@@@\n" +
			"$$$8***Form1.HomeLogo1###\\Program Files\\TelviTix\\WebAlertEagle\\telogo1.gif@@@\n" +
			"$$$9***Form1.WebSiteFile1###\\Sites\\WebSites1-all.txt@@@\n" +
			"$$$10***Form1.WebAlertProgramFile1###\\Program Files\\TelviTix\\WebAlertEagle\\WebScanTab112005.exe@@@\n";

		/// <summary>
		/// The window is shown after loading so PerformClick, which needs a selectable button, acts
		/// on its buttons.
		/// </summary>
		static Settings1 Open(string settings)
		{
			Drive.Prepare(settings);
			Settings1 window = new Settings1();
			window.LoadSettings1();
			window.Show();
			return window;
		}

		[Fact]
		public void LoadPutsTheTenSettingsInTheBoxesLabelsAndMainWindowFields()
		{
			// Ten distinct values make the source of each box clear. Setting 1 appears on all four
			// drive labels.
			using (Settings1 window = Open(Drive.Settings("D:", "20", "25", "4", "True", "Name One", "Name Two", "\\logo.gif", "\\sites.txt", "\\scan.exe")))
			{
				foreach (string label in new string[] { "lblLocalDrive1", "lblLocalDrive2", "lblLocalDrive3", "lblLocalDrive4" })
				{
					Assert.Equal("D:", Drive.Get<Label>(window, label).Text);
				}
				Assert.Equal("20", Drive.Get<Label>(window, "lblWebSiteShow1").Text);
				Assert.Equal("25", Drive.Get<Label>(window, "lblScanShowSeconds1").Text);
				Assert.Equal("4", Drive.Get<Label>(window, "lblProgramReset2").Text);
				Assert.True(Drive.Get<CheckBox>(window, "chkAutoRestart1").Checked);
				Assert.Equal("Name One", Drive.Get<TextBox>(window, "txtSettingsHome1").Text);
				Assert.Equal("Name Two", Drive.Get<TextBox>(window, "txtSettingsHome2").Text);
				Assert.Equal("\\logo.gif", Drive.Get<TextBox>(window, "txtSettingsHomeLogo1").Text);
				Assert.Equal("\\sites.txt", Drive.Get<TextBox>(window, "txtSettingsFile1").Text);
				Assert.Equal("\\scan.exe", Drive.Get<TextBox>(window, "txtWebAlertProgram1").Text);
				// Setting 9 lands in Form1.WebSiteDefaultFile1. All ten values reach Form1's
				// static fields in file order.
				Assert.Equal(new string[] { "D:", "20", "25", "4", "True", "Name One", "Name Two", "\\logo.gif", "\\sites.txt", "\\scan.exe" },
					new string[] { Form1.LocalDrive1, Form1.WebSiteShowSecondsText1, Form1.ScanShowSecondsText1, Form1.ScanDelaySecondsText1, Form1.AutoRestart1,
									 Form1.HomeUserName1, Form1.HomeUserName2, Form1.HomeLogo1, Form1.WebSiteDefaultFile1, Form1.WebAlertProgramFile1 });
			}
		}

		[Fact]
		public void LoadStopsWithAWarningAtALineWithoutItsMarkers()
		{
			// Setting 3 loads from the first line even though it is first, so the number after $$$
			// picks the setting. The second line lacks the markers, so loading stops there with
			// one warning box, and setting 6 is never read.
			Drive.Prepare("$$$3***Setting###25@@@\nno markers\n$$$6***Setting###Late@@@\n");
			using (Settings1 window = new Settings1())
			{
				Assert.Equal(new string[] { "Settings NOT successfully loaded." }, Drive.Answer(window.LoadSettings1));
				Assert.Equal("25", Drive.Get<Label>(window, "lblScanShowSeconds1").Text);
				Assert.NotEqual("Late", Drive.Get<TextBox>(window, "txtSettingsHome1").Text);
			}
		}

		[Fact]
		public void EachListsChoiceReachesItsLabelAndTheMainWindow()
		{
			// Settings1 writes Form1's static fields directly. This Form1 only shows them when its
			// clock handler runs.
			using (Settings1 window = Open(Saved))
			using (Form1 form = new Form1())
			{
				// Index 2 of listBox1 gives 10 minutes. The main window shows it only after its
				// next clock tick.
				Drive.Get<ListBox>(window, "listBox1").SelectedIndex = 2;
				Assert.Equal("10", Drive.Get<Label>(window, "lblScanShowSeconds1").Text);
				Assert.Equal(10, Form1.ScanShowSecondsInt1);
				Drive.Tick(form, "tmrClock1_Tick");
				Assert.Equal("10", Drive.Get<Label>(form, "lblRunTimeReset1").Text);

				// Each list sets its label and the matching Form1 field as soon as it is selected,
				// without any save.
				Drive.Get<ListBox>(window, "lstWebSiteShow1").SelectedIndex = 1;
				Assert.Equal("5", Drive.Get<Label>(window, "lblWebSiteShow1").Text);
				Assert.Equal(5, Form1.WebSiteShowSecondsInt1);

				Drive.Get<ListBox>(window, "listBox3").SelectedIndex = 3;
				Assert.Equal("4", Drive.Get<Label>(window, "lblProgramReset2").Text);
				Assert.Equal(4, Form1.ScanDelaySecondsInt1);

				Drive.Get<ListBox>(window, "listBox2").SelectedIndex = 3;
				Assert.Equal("D:", Drive.Get<Label>(window, "lblLocalDrive1").Text);
				Assert.Equal("D:", Form1.LocalDrive1);
			}
		}

		[Fact]
		public void DefaultSettingsFillTheBoxesAndReachTheMainWindow()
		{
			using (Settings1 window = Open(Drive.Settings("D:", "20", "25", "4", "False", "A", "B", "\\a", "\\b", "\\c")))
			using (Form1 form = new Form1())
			{
				// The defaults replace every loaded value, including the unchecked auto restart,
				// and also set the site file path in Form1.WebSite1.
				Drive.Get<Button>(window, "cmdDefault1").PerformClick();

				Assert.Equal("60", Drive.Get<Label>(window, "lblScanShowSeconds1").Text);
				Assert.True(Drive.Get<CheckBox>(window, "chkAutoRestart1").Checked);
				Assert.Equal("Emergency Operations Center", Drive.Get<TextBox>(window, "txtSettingsHome2").Text);
				Assert.Equal("\\Program Files\\TelviTix\\WebAlertEagle\\WebSites1-all.txt", Form1.WebSite1);
				Drive.Tick(form, "tmrClock1_Tick");
				Assert.Equal("60", Drive.Get<Label>(form, "lblRunTimeReset1").Text);
			}
		}

		[Fact]
		public void ExitWithYesSavesTheFileWithoutDriveLettersAndSignalsTheMainWindow()
		{
			// The file holds only setting 1, and the default button supplies the rest before
			// saving.
			using (Settings1 window = Open(Drive.Settings("C:")))
			{
				Drive.Get<Button>(window, "cmdDefault1").PerformClick();
				Drive.Get<ListBox>(window, "listBox1").SelectedIndex = 1;
				// Typed with a drive letter, this path is saved as "\Sites\WebSites1-all.txt", as
				// Saved shows.
				Drive.Get<TextBox>(window, "txtSettingsFile1").Text = "D:\\Sites\\WebSites1-all.txt";

				// Yes answers the confirmation. The "Settings Saved." box that follows gets OK,
				// Drive.Answer's answer once its list runs out.
				Assert.Equal(new string[] { "Save Setting Changes", "Settings Saved." },
					Drive.Answer(Drive.Get<Button>(window, "button1").PerformClick, DialogResult.Yes));
				Assert.Equal(Saved, File.ReadAllText(Drive.SettingsFile));
				// The flag is "closed" after either answer, and the window closes and is disposed.
				Assert.Equal("closed", Form1.ReloadForm1Flag1);
				Assert.True(window.IsDisposed);
			}
		}

		[Fact]
		public void ExitWithNoLeavesTheFileAndSignalsTheMainWindow()
		{
			using (Settings1 window = Open(Saved))
			{
				// A change made before answering No is not written, so the file still equals
				// Saved.
				Drive.Get<ListBox>(window, "listBox1").SelectedIndex = 4;

				Assert.Equal(new string[] { "Save Setting Changes" },
					Drive.Answer(Drive.Get<Button>(window, "button1").PerformClick, DialogResult.No));
				Assert.Equal(Saved, File.ReadAllText(Drive.SettingsFile));
				Assert.Equal("closed", Form1.ReloadForm1Flag1);
			}
		}

		[Fact]
		public void SaveStoresAnEmptyOrOneCharacterPathBoxAsTypedWithTheOtherChanges()
		{
			using (Settings1 window = Open(Saved))
			{
				Drive.Get<TextBox>(window, "txtSettingsHome1").Text = "Changed County";
				// An empty box and a one-character box are written exactly as typed, alongside the
				// changed home name.
				Drive.Get<TextBox>(window, "txtSettingsHomeLogo1").Text = "";
				Drive.Get<TextBox>(window, "txtWebAlertProgram1").Text = "x";

				Assert.Equal(new string[] { "Save Setting Changes", "Settings Saved." },
					Drive.Answer(Drive.Get<Button>(window, "button1").PerformClick, DialogResult.Yes));
				string[] lines = File.ReadAllLines(Drive.SettingsFile);
				// lines[5] is setting 6, because the array starts at 0 and settings start at 1.
				Assert.Equal("$$$6***Form1.HomeUserName1###Changed County@@@", lines[5]);
				Assert.Equal("$$$8***Form1.HomeLogo1###@@@", lines[7]);
				Assert.Equal("$$$10***Form1.WebAlertProgramFile1###x@@@", lines[9]);
			}
		}
	}
}
