/*
 * Drives the main window for module 21, whose world text lists two objects, one frame and two
 * axes, and for module 22, which has no world. The tests check that ribbon and backstage commands
 * reach the simulator, and that its answers show in check states, labels and error messages. The
 * error tests compare the message text that a refused command shows. Dispose deletes the world
 * after every test.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CalroLia;
using DevComponents.DotNetBar;
using RalneVo.SelveZo;
using Xunit;

namespace Simul3D.Tests.Windows
{
	public class MainWindowTests : IDisposable
	{
		private const short Module = 21;
		private readonly string world = Ui.WriteWorld(Module, "[OBJECTS]\nSpindle\nTable\n[FRAMES]\nBase\n[AXES]\nX\nY\n");

		public void Dispose()
		{
			File.Delete(world);
		}

		[Fact]
		public void Opening_CopiesTheSimulatorSettingsAndSyncsTheButtonsOnceTheSplashCloses()
		{
			Ui.Run(() =>
			{
				Form main = Ui.OpenMain(Module);
				Simulator simulator = Ui.SimulatorOf(main);
				Simul3D_Settings settings = Ui.Field<Simul3D_Settings>(main, "_settings");
				// When the window opens, the settings object takes the simulator's values, so the
				// 100 ms period and the red collision colour appear in both.
				Assert.Equal(simulator.TimerPeriod, settings.TimerPeriod);
				Assert.Equal(simulator.CollisionsColor, settings.CollisionsColor);
				Assert.True(settings.ToolsLoadingManagementEnabled);

				// The splash advances once a second, then closes and the window takes the
				// simulator's state and its default, front, view.
				ProgressBar progress = Ui.Find<ProgressBar>(p => true);
				Assert.True(Ui.PumpUntil(() => progress.Value == 20, 3000));
				Ui.Click("Graphical Viewer Settings");
				// Up is clicked while the splash is still open, and the view it sets must not
				// outlast the splash.
				Ui.Click("Up");
				Assert.Equal(new double[] { 90, 0, 0, 0, 0, 0 }, Ui.ViewOf(main));
				Assert.True(Ui.PumpUntil(() => progress.IsDisposed, 10000));

				// After the splash the view is the front one, all six values zero, in place of the
				// Up angles 90/0/0.
				Assert.Equal(new double[6], Ui.ViewOf(main));
				Ui.Click("Simulation Settings");
				Assert.True(Ui.Checked("1X speed"));
				// The simulator starts at resolution 0, which is not a button: it is set to medium.
				Assert.Equal(4, simulator.Resolution);
				// Only Medium resolution is checked, which matches resolution code 4.
				Assert.Equal(new[] { false, true, false }, new[] { Ui.Checked("Low resolution"), Ui.Checked("Medium resolution"), Ui.Checked("High resolution") });
				Assert.Equal("25", Ui.Field<LabelItem>(main, "lblFrameValue").Text);
				Assert.Equal("1", Ui.Field<LabelItem>(main, "lblSpeedValue").Text);
				Assert.Equal("1", Ui.Field<LabelItem>(main, "lblResolutionValue").Text);
			});
		}

		[Fact]
		public void StartStopEnd_FollowTheMachineState()
		{
			Ui.Run(() =>
			{
				Form main = Ui.OpenMain(Module);
				Simulator simulator = Ui.SimulatorOf(main);

				Ui.Click("Start");
				// Status is 1 while running, 2 when stopped and 0 when ended. Only the button of
				// the current state is checked, and after End none is.
				Assert.Equal(1, simulator.Status);
				Assert.Equal(new[] { true, false, false }, new[] { Ui.Checked("Start"), Ui.Checked("Stop"), Ui.Checked("End") });

				Ui.Click("Stop");
				Assert.Equal(2, simulator.Status);
				Assert.Equal(new[] { false, true, false }, new[] { Ui.Checked("Start"), Ui.Checked("Stop"), Ui.Checked("End") });

				Ui.Click("End");
				Assert.Equal(0, simulator.Status);
				Assert.Equal(new[] { false, false, false }, new[] { Ui.Checked("Start"), Ui.Checked("Stop"), Ui.Checked("End") });
			});
		}

		[Fact]
		public void Start_WithoutAWorldShowsAnError()
		{
			Ui.Run(() =>
			{
				Form main = Ui.OpenMain(Module + 1);

				// Module 22 has no world, so the simulator refuses Start, the window shows error
				// 01 and Start stays unchecked.
				Assert.Equal("Simulation error 01.", Ui.ClickForMessage("Start"));
				Assert.False(Ui.Checked("Start"));
			});
		}

		[Fact]
		public void ExecutionTime_ShowsWhileRunningAndMovesToPreviousAfterEnd()
		{
			Ui.Run(() =>
			{
				Form main = Ui.OpenMain(Module);
				LabelItem time = Ui.Field<LabelItem>(main, "lblExeTimeValue"), previous = Ui.Field<LabelItem>(main, "lblPrevTimeValue");

				Ui.Click("Start");
				// The label holds "..." until the first tick of the simulator's execution timer,
				// which fires every TimerPeriod while the machine runs.
				Assert.True(Ui.PumpUntil(() => time.Text != "...", 3000));
				Assert.Matches(new Regex(@"^0:0:\d+,\d+$"), time.Text);
				// The previous-time label is filled only at End.
				Assert.Equal("...", previous.Text);

				Ui.Pump(300);
				Ui.Click("End");
				Match final = new Regex(@"^0:0:(\d+),(\d+)$").Match(previous.Text);
				Assert.True(final.Success, previous.Text);
				// The last two fields are seconds and milliseconds. After the 300 ms pump,
				// "0:0:0,315" gives 0*1000+315 = 315, which is at least 300.
				Assert.True(int.Parse(final.Groups[1].Value) * 1000 + int.Parse(final.Groups[2].Value) >= 300);
			});
		}

		[Fact]
		public void LoadToolsAndCollisions_PassOnOrShowTheRefusal()
		{
			Ui.Run(() =>
			{
				Form main = Ui.OpenMain(Module);
				Simulator simulator = Ui.SimulatorOf(main);
				Ui.Click("Simulation Settings");

				Ui.Field<Simul3D_Settings>(main, "_settings").LoadToolOutfitFromCSVFile = true;
				Ui.Click("Load Tools");
				// Load Tools hands the simulator the LoadToolOutfitFromCSVFile value of the
				// settings object.
				Assert.True(Ui.Field<bool>(simulator, "outfitFromCsv"));

				simulator.ToolsLoadingManagementEnabled = false;
				simulator.CollisionsManagementEnabled = false;
				// With tool loading and collisions disabled, the simulator refuses both calls, and
				// the window maps the refusals to errors 04 and 05.
				Assert.Equal("Simulation error 04.", Ui.ClickForMessage("Load Tools"));
				Assert.Equal("Simulation error 05.", Ui.ClickForMessage("Load Collisions"));
			});
		}

		[Fact]
		public void ResolutionAndSpeed_KeepOneButtonChecked()
		{
			Ui.Run(() =>
			{
				Form main = Ui.OpenMain(Module);
				Simulator simulator = Ui.SimulatorOf(main);
				Ui.Click("Simulation Settings");

				string[] resolutions = { "Low resolution", "Medium resolution", "High resolution" };
				// Low, medium and high send the codes 8, 4 and 1, so a finer resolution has a
				// smaller code, and checking one button unchecks the other two.
				int[] codes = { 8, 4, 1 };
				for (int i = 0; i < 3; i++)
				{
					Ui.Click(resolutions[i]);
					Assert.Equal(codes[i], simulator.Resolution);
					Assert.Equal(new[] { i == 0, i == 1, i == 2 }, Array.ConvertAll(resolutions, Ui.Checked));
				}

				string[] speeds = { "1X speed", "2X speed", "5X speed", "10X speed" };
				Ui.Click("5X speed");
				Assert.Equal(5, simulator.Speed);
				Assert.Equal(new[] { false, false, true, false }, Array.ConvertAll(speeds, Ui.Checked));

				// A refused speed shows why and leaves its button unchecked.
				simulator.SpeedManagementEnabled = false;
				// The message puts the refused button's text after a fixed prefix.
				Assert.Equal("Error setting speed! 2X speed.", Ui.ClickForMessage("2X speed"));
				Assert.Equal(5, simulator.Speed);
				Assert.Equal(new[] { false, false, true, false }, Array.ConvertAll(speeds, Ui.Checked));
			});
		}

		[Fact]
		public void CameraViews_PassTheSettingsAnglesToTheSimulator()
		{
			Ui.Run(() =>
			{
				Form main = Ui.OpenMain(Module);
				Simul3D_Settings settings = Ui.Field<Simul3D_Settings>(main, "_settings");
				settings.ViewRotationalMatrix_Front = new[] { 1, 2, 3 };
				Ui.Click("Graphical Viewer Settings");

				string[] buttons = { "Up", "Down", "Front", "Rear", "Left", "Right", "Default View" };
				// Default View uses the front angles and Rear uses the Back angles. Front is set
				// to {1, 2, 3} after opening, so Default View is shown to read the settings object
				// when it is clicked.
				int[][] angles = { settings.ViewRotationalMatrix_Up, settings.ViewRotationalMatrix_Down, settings.ViewRotationalMatrix_Front, settings.ViewRotationalMatrix_Back, settings.ViewRotationalMatrix_Left, settings.ViewRotationalMatrix_Right, settings.ViewRotationalMatrix_Front };
				for (int i = 0; i < buttons.Length; i++)
				{
					Ui.Click(buttons[i]);
					// Only the three angles reach the simulator, and the translation is always
					// zero.
					Assert.Equal(new double[] { angles[i][0], angles[i][1], angles[i][2], 0, 0, 0 }, Ui.ViewOf(main));
				}
				// Clicking through the views leaves the stored default angles unchanged.
				Assert.Equal(new[] { 90, 0, 0 }, settings.ViewRotationalMatrix_Up);
				Assert.Equal(new[] { 0, 0, 270 }, settings.ViewRotationalMatrix_Right);
			});
		}

		[Fact]
		public void OpenAndClose3DWorld_LoadTheChosenModule()
		{
			Ui.Run(() =>
			{
				Form main = Ui.OpenMain(Module + 1);
				Simulator simulator = Ui.SimulatorOf(main);
				Ui.Click("Graphical Viewer Settings");
				// Left is set first, so the reload can be seen to reset the view to zero.
				Ui.Click("Left");

				Ui.Click("Backstage");
				Ui.Click("Open 3D world", dialog =>
				{
					DevComponents.Editors.IntegerInput number = Ui.Find<DevComponents.Editors.IntegerInput>(n => true);
					// The dialog offers the current module, 22, and is switched to 21, which has a
					// world.
					Assert.Equal(Module + 1, number.Value);
					number.Value = Module;
					Ui.Click("OK");
				});
				Assert.Equal(Module, Simulator.ModuleNumber);
				Assert.Equal(new[] { "Spindle", "Table" }, simulator.ObjectList);
				Assert.Equal(new double[6], Ui.ViewOf(main));

				Ui.Click("Backstage");
				Ui.Click("Close 3D world");
				// The first close empties the lists, and a second close fails because nothing is
				// loaded.
				Assert.Empty(simulator.ObjectList);
				Ui.Click("Backstage");
				Assert.Equal("Error unloading 3D world!", Ui.ClickForMessage("Close 3D world"));

				string message = null;
				Ui.Click("Backstage");
				Ui.Click("Open 3D world", dialog =>
				{
					Ui.Find<DevComponents.Editors.IntegerInput>(n => true).Value = Module + 1;
					Ui.Click("OK");
				}, box =>
				{
					// Loading module 22 fails for want of a world, and the message is read from
					// the box's msgbox_text field before the box is closed.
					message = Ui.Field<string>(box, "msgbox_text");
					box.Close();
				});
				Assert.Equal("Error loading 3D world!", message);
			});
		}

		[Fact]
		public void Exit_ClosesTheWindow()
		{
			Ui.Run(() =>
			{
				Form main = Ui.OpenMain(Module);

				Ui.Click("Backstage");
				Ui.Click("Exit");

				// Exit disposes the main window rather than only hiding it.
				Assert.True(main.IsDisposed);
			});
		}
	}
}
