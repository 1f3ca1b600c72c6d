/*
 * Drives the main window for module 25 and its settings through the INI files they read and write.
 * Each test writes a Simul3D_Settings.ini, or a Prinefen.ini for the last test, opens the window
 * and checks the parsed values in the _settings object, in the simulator and in the files written
 * back. xUnit makes a new instance for every test and calls Dispose after it, so no test sees the
 * files of another.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CalroLia;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using RalneVo.ClassLibraries;
using Xunit;

namespace Simul3D.Tests.Windows
{
	public class IniTests : IDisposable
	{
		private const short Module = 25;
		private readonly string settingsFile = PrinefenIni.GetDirSystem() + "Simul3D_Settings.ini";
		private readonly string prinefenFile = PrinefenIni.GetDirSystem() + "Prinefen.ini";
		private readonly string exportFile = PrinefenIni.GetDirReport() + "SourceCode_3D.txt";
		/// <summary>
		/// The text uses the [OBJECTS], [FRAMES] and [AXES] layout with one entry a line, giving
		/// three objects, one frame and one axis for the debug-window test.
		/// </summary>
		private readonly string world = Ui.WriteWorld(Module, "[OBJECTS]\nTable\nSpindle\nBase\n[FRAMES]\nF1\n[AXES]\nX\n");

		/// <summary>
		/// Deletes the settings and export files as well, though only some tests write them;
		/// File.Delete does not throw when a file is absent.
		/// </summary>
		public void Dispose()
		{
			foreach (string file in new[] { settingsFile, prinefenFile, exportFile, world })
				File.Delete(file);
		}

		[Fact]
		public void CameraSettings_AreReadFromTheSettingsFile()
		{
			// Spaces around the equals sign, as in "Up_View_X = 45", are accepted. A view given
			// only one axis keeps 0 for the others, so Left_View_Z=80 yields {0, 0, 80}.
			File.WriteAllText(settingsFile, "[CAMERA]\nDefault_View=0\nUp_View_X = 45\nUp_View_Y=10\nLeft_View_Z=80\nToolOutfit_FromFile=1\n");
			Ui.Run(() =>
			{
				Form main = Ui.OpenMain(Module);
				Simul3D_Settings settings = Ui.Field<Simul3D_Settings>(main, "_settings");
				Assert.Equal(0, settings.CameraDefaultView);
				Assert.Equal(new[] { 0, 0, 80 }, settings.ViewRotationalMatrix_Left);

				Ui.Click("Graphical Viewer Settings");
				Ui.Click("Default View");
				// Default_View=0 selects the Up view, so Default View sends the file's Up angles
				// 45 and 10, a zero third angle and zero translation.
				Assert.Equal(new double[] { 45, 10, 0, 0, 0, 0 }, Ui.ViewOf(main));
				Ui.Click("Simulation Settings");
				Ui.Click("Load Tools");
				// ToolOutfit_FromFile=1 reaches the simulator, because Load Tools passes it on as
				// the CSV flag held in its private outfitFromCsv field.
				Assert.True(Ui.Field<bool>(Ui.SimulatorOf(main), "outfitFromCsv"));
				// Without [LOG] DEBUG_ACTIVE=1 the debug ribbon stays hidden.
				Assert.Null(Ui.Find<CheckBox>(b => b.Text == "&Debug form"));
			});
		}

		[Fact]
		public void MissingCameraKeys_TakeTheDefaultsOfAMissingFile()
		{
			// The tool flag is written as "true" rather than 1, and it is not taken as set.
			File.WriteAllText(settingsFile, "[CAMERA]\nToolOutfit_FromFile=true\n");
			Ui.Run(() =>
			{
				Simul3D_Settings settings = Ui.Field<Simul3D_Settings>(Ui.OpenMain(Module), "_settings");

				// Every missing key falls back to its default: Front as the default view (2), and
				// the six views a quarter turn apart, Up and Down on the first angle, the others
				// on the third.
				Assert.Equal(2, settings.CameraDefaultView);
				Assert.Equal(new[] { 0, 0, 0 }, settings.ViewRotationalMatrix_Front);
				Assert.Equal(new[] { 0, 0, 180 }, settings.ViewRotationalMatrix_Back);
				Assert.Equal(new[] { 0, 0, 90 }, settings.ViewRotationalMatrix_Left);
				Assert.Equal(new[] { 0, 0, 270 }, settings.ViewRotationalMatrix_Right);
				Assert.Equal(new[] { 90, 0, 0 }, settings.ViewRotationalMatrix_Up);
				Assert.Equal(new[] { -90, 0, 0 }, settings.ViewRotationalMatrix_Down);
				Assert.False(settings.LoadToolOutfitFromCSVFile);
			});
		}

		[Fact]
		public void DebugWindow_ListsTheWorldAndExportsItsObjects()
		{
			// DEBUG_ACTIVE=1 adds the Debug form ribbon button. The old export has four lines,
			// more than the export writes, so the exact comparison after exporting also shows that
			// the file is replaced as a whole.
			File.WriteAllText(settingsFile, "[LOG]\nDEBUG_ACTIVE=1\n");
			File.WriteAllText(exportFile, "an older export\nwith more lines\nthan the new one\nhas\n");
			Ui.Run(() =>
			{
				Form main = Ui.OpenMain(Module);
				fDebug debug = Ui.Field<fDebug>(main, "_debugForm");

				Ui.Click("&Debug form");
				Assert.True(debug.Visible);
				ListViewEx list = Ui.Field<ListViewEx>(debug, "lstObj");
				Func<string[]> listed = () => list.Items.Cast<ListViewItem>().Select(item => item.Text).ToArray();
				Ui.Click(Ui.Field<ButtonX>(debug, "cmdViewObj"));
				// Each view button refills the same list with one section of the world text, in
				// file order.
				Assert.Equal(new[] { "Table", "Spindle", "Base" }, listed());
				Ui.Click(Ui.Field<ButtonX>(debug, "cmdViewFrame"));
				Assert.Equal(new[] { "F1" }, listed());
				Ui.Click(Ui.Field<ButtonX>(debug, "cmdViewAx"));
				Assert.Equal(new[] { "X" }, listed());

				Ui.Click(Ui.Field<ButtonX>(debug, "cmdExport"));
				// The export writes object names only, one a line, sorted by name, and no line of
				// the older text remains.
				Assert.Equal(new[] { "Base", "Spindle", "Table" }, File.ReadAllLines(exportFile));

				// Closing only hides the window; the ribbon button shows it again.
				debug.Close();
				Assert.False(debug.Visible);
				Assert.False(debug.IsDisposed);
				Ui.Click("&Debug form");
				Assert.True(debug.Visible);
				Ui.Click("&Debug form");
				Assert.False(debug.Visible);

				// An application exit is not held up by it.
				CancelEventArgs exit = new CancelEventArgs();
				Application.Exit(exit);
				// Exit is not cancelled, though the debug form is still alive, hidden but not
				// disposed.
				Assert.False(exit.Cancel);
			});
		}

		[Fact]
		public void SavedSettings_AreWrittenToTheSettingsFileAndReadBack()
		{
			// Right_View_Z=270 equals the default, so only the edited 300 can show that the save
			// wrote the file.
			File.WriteAllText(settingsFile, "[LOG]\nDEBUG_ACTIVE=0\n[CAMERA]\nDefault_View=2\nRight_View_Z=270\n");
			Ui.Run(() =>
			{
				Form main = Ui.OpenMain(Module);
				Ui.Click("Backstage");
				Ui.Click("Settings", dialog =>
				{
					Ui.Click("Grafica");
					Ui.Named<IntegerInput>("intRotZ_Right").Value = 300;
					Ui.Named<ComboTree>("cmbCameraDefaultView").SelectedIndex = 4;
					Ui.Click("OK");
				});
				string[] lines = File.ReadAllLines(settingsFile);
				// The [LOG] section stays first, [CAMERA] follows and starts with Default_View and
				// Right_View_Z, and combo index 4 is stored as 4.
				Assert.Equal(new[] { "[LOG]", "DEBUG_ACTIVE=0", "[CAMERA]", "Default_View=4", "Right_View_Z=300" }, lines.Take(5));
				// Keys that were missing from the file are written too, with their defaults.
				Assert.Contains("Up_View_X=90", lines);
				main.Close();

				// A restart reads them back.
				main = Ui.OpenMain(Module);
				Simul3D_Settings settings = Ui.Field<Simul3D_Settings>(main, "_settings");
				Assert.Equal(4, settings.CameraDefaultView);
				Assert.Equal(new[] { 0, 0, 300 }, settings.ViewRotationalMatrix_Right);

				// Saved only on exit, the values wait for Exit.
				settings.SaveOnlyOnExit = true;
				settings.ViewRotationalMatrix_Down = new[] { -45, 0, 0 };
				Ui.Click("Backstage");
				Ui.Click("Settings", dialog => Ui.Click("OK"));
				// With SaveOnlyOnExit set, OK leaves the file at the default Down angle of -90.
				Assert.Contains("Down_View_X=-90", File.ReadAllLines(settingsFile));
				Ui.Click("Backstage");
				Ui.Click("Exit");
				Assert.Contains("Down_View_X=-45", File.ReadAllLines(settingsFile));
			});
		}

		[Fact]
		public void GetIniStringInSection_ReadsPrinefenIniOrGivesTheDefault()
		{
			// No Prinefen.ini exists yet, since Dispose removes it after every test in this class,
			// so the default comes back.
			Assert.Equal("none", PrinefenIni.GetIniStringInSection("MODULES", "Mask", "none"));

			// Only [MODULES] is searched, so Mask=1 under [GENERAL] is skipped, and "Mask = 5" is
			// trimmed to "5".
			File.WriteAllText(prinefenFile, "[GENERAL]\nMask=1\n[MODULES]\nMask = 5\n");
			Assert.Equal("5", PrinefenIni.GetIniStringInSection("MODULES", "Mask", "none"));
			Assert.Equal("none", PrinefenIni.GetIniStringInSection("MODULES", "Other", "none"));
		}
	}
}
