/*
 * Checks the Settings dialog for module 23. It opens with the simulator's values, OK copies the
 * edits into the _settings object and the simulator, and Annulla drops them. With chkSaveSettings
 * checked, OK keeps the old values, and Exit writes them back into the simulator.
 */
using System.Drawing;
using System.Windows.Forms;
using CalroLia;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using RalneVo.SelveZo;
using Xunit;

namespace Simul3D.Tests.Windows
{
	public class SettingsTests
	{
		private const short Module = 23;

		private static void OpenSettings(params System.Action<Form>[] answers)
		{
			Ui.Click("Backstage");
			Ui.Click("Settings", answers);
		}

		[Fact]
		public void Ok_ShowsTheSettingsAndPushesTheEditsIntoTheSimulator()
		{
			Ui.Run(() =>
			{
				Form main = Ui.OpenMain(Module);
				Simulator simulator = Ui.SimulatorOf(main);

				OpenSettings(dialog =>
				{
					// The dialog starts from the simulator's initial values: period 100, speed
					// control on, red collisions, no anti-aliasing, Front as default view and 270
					// as the right view's third angle.
					Assert.Equal(100, Ui.Named<IntegerInput>("intPeriod").Value);
					Assert.True(Ui.Named<CheckBoxX>("chkSpeed").Checked);
					Ui.Click("Collisioni");
					Assert.Equal(Color.FromArgb(255, 0, 0), Ui.Named<PictureBox>("picColorCollisions").BackColor);
					Assert.True(Ui.Named<CheckBoxX>("chkCollisionsEnable").Checked);
					Ui.Click("Grafica");
					Assert.Equal("None", Ui.Named<ComboTree>("cmbAALevel").Text);
					Assert.Equal("Front", Ui.Named<ComboTree>("cmbCameraDefaultView").Text);
					Assert.Equal(270, Ui.Named<IntegerInput>("intRotZ_Right").Value);

					Ui.Named<IntegerInput>("intRotZ_Right").Value = 300;
					// Combo index 2 reaches the simulator as AALevel 2.
					Ui.Named<ComboTree>("cmbAALevel").SelectedIndex = 2;
					Ui.Click("Simulazione");
					Ui.Named<IntegerInput>("intPeriod").Value = 250;
					Ui.Named<CheckBoxX>("chkSpeed").Checked = false;
					Ui.Click("OK");
				});

				Simul3D_Settings settings = Ui.Field<Simul3D_Settings>(main, "_settings");
				Assert.Equal(new[] { 0, 0, 300 }, settings.ViewRotationalMatrix_Right);
				Assert.Equal(250, simulator.TimerPeriod);
				Assert.Equal(2, simulator.AALevel);
				Assert.False(simulator.SpeedManagementEnabled);
				// Without chkSaveSettings, OK applies the edits at once and SaveOnlyOnExit stays
				// false.
				Assert.False(settings.SaveOnlyOnExit);
			});
		}

		[Fact]
		public void OkWithSaveOnlyOnExit_KeepsTheOldValuesAndExitSavesThem()
		{
			Ui.Run(() =>
			{
				Form main = Ui.OpenMain(Module);
				Simulator simulator = Ui.SimulatorOf(main);

				OpenSettings(dialog =>
				{
					Ui.Named<IntegerInput>("intPeriod").Value = 250;
					Ui.Named<CheckBoxX>("chkSaveSettings").Checked = true;
					Ui.Click("OK");
				});

				Simul3D_Settings settings = Ui.Field<Simul3D_Settings>(main, "_settings");
				// The edited period of 250 is not applied, and the settings keep 100.
				Assert.Equal(100, settings.TimerPeriod);
				Assert.True(settings.SaveOnlyOnExit);
				// The simulator is changed behind the settings' back, so Exit can be seen to write
				// the stored 100 into it again.
				simulator.TimerPeriod = 7;

				Ui.Click("Backstage");
				Ui.Click("Exit");
				Assert.Equal(100, simulator.TimerPeriod);
				Assert.True(main.IsDisposed);
			});
		}

		[Fact]
		public void Cancel_ChangesNothing()
		{
			Ui.Run(() =>
			{
				Form main = Ui.OpenMain(Module);
				Simul3D_Settings settings = Ui.Field<Simul3D_Settings>(main, "_settings");

				OpenSettings(dialog =>
				{
					Ui.Named<IntegerInput>("intPeriod").Value = 250;
					Ui.Named<CheckBoxX>("chkSpeed").Checked = false;
					Ui.Click("Annulla");
				});

				// Neither the settings object nor the simulator takes the period of 250 or the
				// cleared speed box.
				Assert.Equal(100, settings.TimerPeriod);
				Assert.True(settings.SpeedManagementEnabled);
				Assert.Equal(100, Ui.SimulatorOf(main).TimerPeriod);
			});
		}

		[Fact]
		public void CollisionColour_RoundTripsThroughTheSwatchAndThePicker()
		{
			Ui.Run(() =>
			{
				Form main = Ui.OpenMain(Module);
				// The colour is a 0xRRGGBB value: 0xFF8000 gives red 0xFF = 255, green 0x80 = 128
				// and blue 0.
				Ui.Field<Simul3D_Settings>(main, "_settings").CollisionsColor = 0xFF8000;

				OpenSettings(dialog =>
				{
					Ui.Click("Collisioni");
					PictureBox swatch = Ui.Named<PictureBox>("picColorCollisions");
					Assert.Equal(Color.FromArgb(255, 128, 0), swatch.BackColor);
					// Confirming the colour picker without a change keeps the swatch colour.
					Ui.Click(swatch, picker => Ui.Click(Ui.Find<Button>(b => b.Text == "OK" && b.FindForm() == picker)));
					Assert.Equal(Color.FromArgb(255, 128, 0), swatch.BackColor);
					Ui.Click("OK");
				});

				// OK hands the swatch colour back as the same 0xFF8000.
				Assert.Equal(0xFF8000, Ui.SimulatorOf(main).CollisionsColor);
			});
		}
	}
}
