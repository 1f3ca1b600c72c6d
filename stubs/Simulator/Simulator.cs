// Stand-in for the 3D simulation engine and its OpenGL view (RalneVo.SelveZo.Simulator), which
// is not rebuilt. The world of a module is the text file World.txt in its module folder, with one
// entry a line under the headers [OBJECTS], [FRAMES] and [AXES]. The machine runs, stops and ends
// as told, reports each state and, while running, the time run; the settings are kept in memory.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using RalneVo.ClassLibraries;

namespace RalneVo.SelveZo
{
	public class Simulator : UserControl
	{
		public enum LoadingState { OK }

		public enum MachineState { Start, Stop, End }

		public class OnMachineStateChangeArgs : EventArgs
		{
			public OnMachineStateChangeArgs(MachineState state) { NewMacStatus = state; }
			public MachineState NewMacStatus { get; private set; }
		}

		public class OnExecutionTimerEndArgs : EventArgs
		{
			public OnExecutionTimerEndArgs(TimeSpan time) { ExeTime = time; }
			public TimeSpan ExeTime { get; private set; }
		}

		public delegate void OnMachineStateChangeHandler(object sender, OnMachineStateChangeArgs macStatusEA);
		public delegate void OnExecutionTimerEndHandler(object sender, OnExecutionTimerEndArgs exeTimeEA);

		public event OnMachineStateChangeHandler onMachineStateChange;
		public event OnExecutionTimerEndHandler onExecutionTimerEnd;

		/// <summary>
		/// The module whose world LoadWorld loads.
		/// </summary>
		public static short ModuleNumber;

		private readonly Stopwatch runTime = new Stopwatch();
		private readonly Timer executionTimer = new Timer();
		private bool worldLoaded;
		private string[] objects = new string[0], frames = new string[0], axes = new string[0];
		private double[] view = new double[6];
		private bool outfitFromCsv;

		public Simulator()
		{
			TimerManagementEnabled = true;
			SpeedManagementEnabled = true;
			ToolsLoadingManagementEnabled = true;
			CollisionsManagementEnabled = true;
			TimerPeriod = 100;
			FrameRate = 25;
			Precision = 1;
			ToolOrthoTolerance = 0.01;
			CollisionsColor = 0xFF0000;
			Speed = 1;
			BackColor = Color.DimGray;
			executionTimer.Tick += delegate { RaiseExecutionTime(); };
			LoadWorld();
		}

		public LoadingState LoadingStatus { get { return LoadingState.OK; } }
		public int Status { get; set; }
		public int Speed { get; private set; }
		public int Resolution { get; private set; }
		public string[] ObjectList { get { return objects; } }
		public string[] FrameList { get { return frames; } }
		public string[] AxesList { get { return axes; } }

		public bool TimerManagementEnabled { get; set; }
		public bool TimerFromGPLManagementEnabled { get; set; }
		public bool ToolsLoadingManagementEnabled { get; set; }
		public bool SpeedManagementEnabled { get; set; }
		public bool CollisionsManagementEnabled { get; set; }
		public bool CollisionsHighlightManagementEnabled { get; set; }
		public bool CollisionsWithPieceManagementEnabled { get; set; }
		public int TimerPeriod { get; set; }
		public int FrameRate { get; set; }
		public int AALevel { get; set; }
		public int BufferType { get; set; }
		public double ToolOrthoTolerance { get; set; }
		public double Precision { get; set; }
		public long CollisionsColor { get; set; }

		/// <summary>
		/// Loads the world of ModuleNumber; false, with nothing loaded, when it has none.
		/// </summary>
		public bool LoadWorld()
		{
			string file = PrinefenIni.GetDirModule(ModuleNumber) + "World.txt";
			UnloadWorld();
			if (!File.Exists(file))
				return false;
			Dictionary<string, List<string>> sections = new Dictionary<string, List<string>> { { "[OBJECTS]", new List<string>() }, { "[FRAMES]", new List<string>() }, { "[AXES]", new List<string>() } };
			List<string> entries = null;
			foreach (string line in File.ReadAllLines(file))
			{
				string entry = line.Trim();
				if (sections.ContainsKey(entry.ToUpperInvariant()))
					entries = sections[entry.ToUpperInvariant()];
				else if (entry.Length > 0 && entries != null)
					entries.Add(entry);
			}
			objects = sections["[OBJECTS]"].ToArray();
			frames = sections["[FRAMES]"].ToArray();
			axes = sections["[AXES]"].ToArray();
			worldLoaded = true;
			Invalidate();
			return true;
		}

		public bool UnloadWorld()
		{
			if (!worldLoaded)
				return false;
			objects = frames = axes = new string[0];
			worldLoaded = false;
			Invalidate();
			return true;
		}

		public bool Start()
		{
			if (!worldLoaded)
				return false;
			if (Status == 0)
				runTime.Reset();
			runTime.Start();
			Status = 1;
			if (TimerManagementEnabled)
			{
				executionTimer.Interval = Math.Max(1, TimerPeriod);
				executionTimer.Start();
			}
			RaiseState(MachineState.Start);
			return true;
		}

		public bool Stop()
		{
			if (Status != 1)
				return false;
			runTime.Stop();
			executionTimer.Stop();
			Status = 2;
			RaiseState(MachineState.Stop);
			return true;
		}

		public bool End()
		{
			runTime.Stop();
			executionTimer.Stop();
			Status = 0;
			RaiseState(MachineState.End);
			RaiseExecutionTime();
			return true;
		}

		public bool SetSpeed(int speed)
		{
			if (!SpeedManagementEnabled || speed < 1)
				return false;
			Speed = speed;
			return true;
		}

		public bool SetResolution(int resolution)
		{
			if (resolution < 1)
				return false;
			Resolution = resolution;
			return true;
		}

		public bool ChangeView_RotationMatrix(double rotX, double rotY, double rotZ, double traslX, double traslY, double traslZ)
		{
			view = new double[] { rotX, rotY, rotZ, traslX, traslY, traslZ };
			Invalidate();
			return true;
		}

		public bool UpdateOutfit(bool fromCsvFile)
		{
			if (!ToolsLoadingManagementEnabled)
				return false;
			outfitFromCsv = fromCsvFile;
			return true;
		}

		public bool UpdateCollisions()
		{
			return CollisionsManagementEnabled;
		}

		public bool SaveSettings()
		{
			return true;
		}

		private void RaiseState(MachineState state)
		{
			Invalidate();
			if (onMachineStateChange != null)
				onMachineStateChange(this, new OnMachineStateChangeArgs(state));
		}

		private void RaiseExecutionTime()
		{
			if (onExecutionTimerEnd != null)
				onExecutionTimerEnd(this, new OnExecutionTimerEndArgs(runTime.Elapsed));
		}

		/// <summary>
		/// In place of the 3D view: the module, its world and the camera angles as text.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			string world = worldLoaded ? objects.Length + " objects" : "no 3D world";
			e.Graphics.DrawString("Module " + ModuleNumber + ": " + world + ", view " + view[0] + "/" + view[1] + "/" + view[2] + ", status " + Status, Font, Brushes.White, 8, 8);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				executionTimer.Dispose();
			base.Dispose(disposing);
		}
	}
}
