using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace SimulationConfig
{
	/// <summary>
	/// Holds the simulator's settings read from probe.ini in the system directory, plus the tables
	/// sized from them. It is populated once by the constructor, and the setters only overwrite
	/// fields without re-reading or resizing anything.
	/// </summary>
	internal class SimulationSettings
	{
		private bool settingsLoaded;

		private int drillCount;

		private int slotCount;

		private int spareCount;

		private string iniPath;

		private string binPath;

		private string systemPath;

		private string cadConfigPath;

		private string reportPath;

		private string modulePath;

		private string maskFilePath;

		private string maskIndexFile;

		private Timing.TickRecord[] maskRows;

		private Measurements.Measurement[] drills;

		private int[,] maskTable;

		private Messages.Message[] axes;

		private Entries.CatalogEntry[] cmdEntries;

		private int numDrillsForMask;

		private string[] pageNames;

		private Sampling.Sample[] sensors;

		private string ipcAxisName;

		private string ipcDrillName;

		private string ipcCmdName;

		private string ipcAlbatros;

		private string ipcDoublesName;

		private int simVersion;

		private bool legacyMode;

		private double scaleFactor;

		private int widthLimit;

		private int minimumPasses;

		private int startIndex;

		private int endIndex;

		private int revision;

		private long timeoutTicks;

		private double tolerance;

		private int retryCount;

		private int offsetX;

		private int offsetY;

		private double gainA;

		private double gainB;

		private double gainC;

		[System.Runtime.InteropServices.DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
		private static extern long WritePrivateProfileString(string section, string key, string value, string filePath);

		[System.Runtime.InteropServices.DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
		private static extern int GetPrivateProfileString(string section, string key, string defaultValue, System.Text.StringBuilder result, int size, string filePath);

		[System.Runtime.InteropServices.DllImport("kernel32", EntryPoint = "GetPrivateProfileInt")]
		private static extern long GetPrivateProfileInt(string section, string key, long defaultValue, string filePath);

		internal SimulationSettings(ref string error)
		{
			// This is allocated before the try, so pageNames is non-null even when loading fails.
			pageNames = new string[1000];
			try
			{
				settingsLoaded = false;
				ReadSettings();
				if (!settingsLoaded)
				{
					Support.MessageLog.WriteLog("test");
					error = "test";
					return;
				}
				// Arrays are built only after a successful read, because their sizes come from
				// drillCount and slotCount set in ReadSettings.
				CreateArrays();
			}
			catch (System.Exception s)
			{
				// Any parse or format error in the INI values lands here. Fields read before the
				// failure keep their values, and the rest stay at their defaults.
				error = s.Message;
			}
		}

		internal string[] GetPageNames()
		{
			return pageNames;
		}

		internal void SetPageNames(string[] o)
		{
			pageNames = o;
		}

		internal Measurements.Measurement[] GetDrills()
		{
			return drills;
		}

		internal void SetDrills(Measurements.Measurement[] o)
		{
			drills = o;
		}

		internal Timing.TickRecord[] GetMaskRows()
		{
			return maskRows;
		}

		internal void SetMaskRows(Timing.TickRecord[] o)
		{
			maskRows = o;
		}

		internal int[,] GetMaskTable()
		{
			return maskTable;
		}

		internal void SetMaskTable(int[,] o)
		{
			maskTable = o;
		}

		internal Messages.Message[] GetAxes()
		{
			return axes;
		}

		internal void SetAxes(Messages.Message[] o)
		{
			axes = o;
		}

		internal Entries.CatalogEntry[] GetCmdEntries()
		{
			return cmdEntries;
		}

		internal void SetCmdEntries(Entries.CatalogEntry[] o)
		{
			cmdEntries = o;
		}

		internal Sampling.Sample[] GetSensors()
		{
			return sensors;
		}

		internal void SetSensors(Sampling.Sample[] o)
		{
			sensors = o;
		}

		internal int NumDrillsForMask
		{
			get
			{
				return numDrillsForMask;
			}
			set
			{
				numDrillsForMask = value;
			}
		}

		internal string GetIniPath()
		{
			return iniPath;
		}

		internal void SetIniPath(string o)
		{
			iniPath = o;
		}

		internal string GetBinPath()
		{
			return binPath;
		}

		internal void SetBinPath(string o)
		{
			binPath = o;
		}

		internal string GetSystemPath()
		{
			return systemPath;
		}

		internal void SetSystemPath(string o)
		{
			systemPath = o;
		}

		internal string GetCadConfigPath()
		{
			return cadConfigPath;
		}

		internal void SetCadConfigPath(string o)
		{
			cadConfigPath = o;
		}

		internal string GetReportPath()
		{
			return reportPath;
		}

		internal void SetReportPath(string o)
		{
			reportPath = o;
		}

		internal string GetModulePath()
		{
			return modulePath;
		}

		internal void SetModulePath(string o)
		{
			modulePath = o;
		}

		internal string GetMaskFilePath()
		{
			return maskFilePath;
		}

		internal void SetMaskFilePath(string o)
		{
			maskFilePath = o;
		}

		internal string GetMaskIndexFile()
		{
			return maskIndexFile;
		}

		internal void SetMaskIndexFile(string o)
		{
			maskIndexFile = o;
		}

		internal bool GetSettingsLoaded()
		{
			return settingsLoaded;
		}

		internal void SetSettingsLoaded(bool o)
		{
			settingsLoaded = o;
		}

		internal int GetDrillCount()
		{
			return drillCount;
		}

		internal void SetDrillCount(int o)
		{
			drillCount = o;
		}

		internal int GetSlotCount()
		{
			return slotCount;
		}

		internal void SetSlotCount(int o)
		{
			slotCount = o;
		}

		internal int GetSpareCount()
		{
			return spareCount;
		}

		internal void SetSpareCount(int o)
		{
			spareCount = o;
		}

		internal string GetDefaultAxisName()
		{
			// This always returns the same fixed name and is independent of the INI.
			return "axis";
		}

		internal string IPCAxisName
		{
			get
			{
				return ipcAxisName;
			}
			set
			{
				ipcAxisName = value;
			}
		}

		internal string IPCDrillName
		{
			get
			{
				return ipcDrillName;
			}
			set
			{
				ipcDrillName = value;
			}
		}

		internal string IPCCmdName
		{
			get
			{
				return ipcCmdName;
			}
			set
			{
				ipcCmdName = value;
			}
		}

		internal string IPCAlbatros
		{
			get
			{
				return ipcAlbatros;
			}
			set
			{
				ipcAlbatros = value;
			}
		}

		internal string IPCDoublesName
		{
			get
			{
				return ipcDoublesName;
			}
			set
			{
				ipcDoublesName = value;
			}
		}

		internal int SimVersion
		{
			get
			{
				return simVersion;
			}
		}

		internal bool GetLegacyMode()
		{
			return legacyMode;
		}

		internal double GetScaleFactor()
		{
			return scaleFactor;
		}

		internal void SetScaleFactor(double o)
		{
			scaleFactor = o;
		}

		internal int GetWidthLimit()
		{
			return widthLimit;
		}

		internal void SetWidthLimit(int o)
		{
			widthLimit = o;
		}

		internal int GetMinimumPasses()
		{
			return minimumPasses;
		}

		internal void SetMinimumPasses(int o)
		{
			minimumPasses = o;
		}

		internal int GetStartIndex()
		{
			return startIndex;
		}

		internal void SetStartIndex(int o)
		{
			startIndex = o;
		}

		internal int GetEndIndex()
		{
			return endIndex;
		}

		internal void SetEndIndex(int o)
		{
			endIndex = o;
		}

		internal int GetRevision()
		{
			return revision;
		}

		internal void SetRevision(int o)
		{
			revision = o;
		}

		internal double GetTolerance()
		{
			return tolerance;
		}

		internal void SetTolerance(double o)
		{
			tolerance = o;
		}

		internal long GetTimeoutTicks()
		{
			return timeoutTicks;
		}

		internal void SetTimeoutTicks(long o)
		{
			timeoutTicks = o;
		}

		internal int GetRetryCount()
		{
			return retryCount;
		}

		internal int GetOffsetX()
		{
			return offsetX;
		}

		internal void SetOffsetX(int o)
		{
			offsetX = o;
		}

		internal int GetOffsetY()
		{
			return offsetY;
		}

		internal void SetOffsetY(int o)
		{
			offsetY = o;
		}

		internal double GetGainA()
		{
			return gainA;
		}

		internal void SetGainA(double o)
		{
			gainA = o;
		}

		internal double GetGainB()
		{
			return gainB;
		}

		internal void SetGainB(double o)
		{
			gainB = o;
		}

		internal double GetGainC()
		{
			return gainC;
		}

		internal void SetGainC(double o)
		{
			gainC = o;
		}

		private void CreateArrays()
		{
			// With a count of 0, drills is not allocated and stays null.
			if (GetDrillCount() > 0)
			{
				this.drills = new Measurements.Measurement[this.drillCount];
				for (int o = 0; o < GetDrillCount(); o++)
				{
					this.drills[o] = new Measurements.Measurement();
				}
			}
			if (GetSlotCount() > 0)
			{
				this.maskRows = new Timing.TickRecord[this.slotCount];
				for (int i = 0; i < GetSlotCount(); i++)
				{
					this.maskRows[i] = new Timing.TickRecord();
				}
				// The table has 160 columns per slot. Every cell starts at -1 rather than the
				// array default of 0, so 0 stays a usable value.
				this.maskTable = new int[this.slotCount, 160];
				for (int i = 0; i < GetSlotCount(); i++)
				{
					for (int j = 0; j < 160; j++)
					{
						this.maskTable[i, j] = -1;
					}
				}
			}
			// There are always ten sensors, whatever the INI contains.
			this.sensors = new Sampling.Sample[10];
			for (int i = 0; i < 10; i++)
			{
				this.sensors[i] = new Sampling.Sample();
			}
		}

		private void ReadSettings()
		{
			// Every ReadIniString call below reads from iniPath, so it must be set first. If the
			// file does not exist, GetPrivateProfileString quietly returns each default, so the
			// whole method still runs on defaults and only the check at the end reports it.
			this.iniPath = RalneVo.ClassLibraries.PrinefenIni.GetDirSystem() + "probe.ini";
			// int.Parse throws on a non-numeric value, and that aborts the whole load with the
			// exception message.
			this.simVersion = int.Parse(this.ReadIniString("System", "Version", "0"));
			// Only the exact string "1" enables this mode. Values such as "true" or " 1" leave it
			// off.
			this.legacyMode = (this.ReadIniString("GUI", "USE_SEPARATE_APP_INFO", "0") == "1");

			this.binPath = this.ReadIniString("Files", "PATH_NAME_NC", "plot.dxf");
			this.ExpandPathVariables(ref this.binPath);
			// The default is the field's current value, which is null on first construction. The
			// API treats a null default as an empty string, so an absent key yields "".
			this.systemPath = this.ReadIniString("Files", "PATH_NAME_NB", this.systemPath);
			this.ExpandPathVariables(ref this.systemPath);
			this.cadConfigPath = this.ReadIniString("Files", "PATH_NAME_CLP", this.cadConfigPath);
			this.ExpandPathVariables(ref this.cadConfigPath);
			// The default is binPath after expansion, so an absent key makes the report path equal
			// the NC path.
			this.reportPath = this.ReadIniString("Files", "PATH_NAME_MACHINING_INFO", this.binPath);
			this.ExpandPathVariables(ref this.reportPath);
			this.modulePath = this.ReadIniString("Files", "PATH_NAME_MACHINE", this.modulePath);
			this.ExpandPathVariables(ref this.modulePath);

			//number of systems
			string Systems = this.ReadIniString("ProbeSystems", "Systems", "");
			string[] Systems1;

			// With an empty or absent value, axes stays null and drillCount stays 0, so
			// CreateArrays later leaves drills null as well.
			if (Systems != null && Systems.Length > 0)
			{
				// The format is "Body#Header;Body#Header;...", empty entries are skipped. Every
				// entry needs at least one '#'. Otherwise index 1 is out of range, the exception
				// reaches the constructor's catch, and loading fails.
				Systems1 = Systems.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
				axes = new Messages.Message[Systems1.Length];
				// The drill count is tied to the number of probe systems, one Measurement per
				// system.
				drillCount = Systems1.Length;
				for (int i = 0; i < Systems1.Length; i++)
				{
					string[] System1 = Systems1[i].Split(new char[] { '#' });
					axes[i] = new Messages.Message();
					axes[i].Body = System1[0];
					axes[i].Header = System1[1];
				}
			}

			//axes
			Systems = this.ReadIniString("ProbeSystems", "AxNames", "");
			// With an empty or absent value, cmdEntries stays null and slotCount stays 0, so no
			// mask rows or mask table are created.
			if (Systems != null && Systems.Length > 0)
			{
				// The format is "Name#Code[#Priority[#Note]]" separated by ';', empty entries are
				// skipped. A non-numeric Priority throws out of the whole load.
				Systems1 = Systems.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
				cmdEntries = new Entries.CatalogEntry[Systems1.Length];

				// slotCount is the first dimension of maskTable and the length of maskRows.
				this.slotCount = Systems1.Length;
				for (int i = 0; i < Systems1.Length; i++)
				{
					string[] System1 = Systems1[i].Split(new char[] { '#' });
					cmdEntries[i] = new Entries.CatalogEntry();
					// When the entry has no second field, Code is left unset.
					if (System1.Length > 1)
						cmdEntries[i].Code = System1[1];
					cmdEntries[i].Name = System1[0];
					// When the entry has no third field, Priority defaults to 1.
					if (System1.Length > 2)
						cmdEntries[i].Priority = int.Parse(System1[2]);
					else
						cmdEntries[i].Priority = 1;
					// When the entry has no fourth field, Note defaults to "NCPROG".
					if (System1.Length > 3)
						cmdEntries[i].Note = System1[3];
					else
						cmdEntries[i].Note = "NCPROG";
				}
			}

			//get number of drills
			this.numDrillsForMask = int.Parse(this.ReadIniString("ProbeSystems", "NumDrillDia", "0"));
			// The upper bound is capped at 32. A negative value is not clamped and passes through
			// unchanged.
			if (this.numDrillsForMask > 32)
			{
				this.numDrillsForMask = 32;
			}
			this.maskFilePath = this.ReadIniString("ProbeSystems", "DrillList", "");
			this.maskIndexFile = this.ReadIniString("ProbeSystems", "AxList", "");

			this.ipcAxisName = this.ReadIniString("ProbeSystems", "Axis", "SimVisionAxis");
			this.ipcDrillName = this.ReadIniString("ProbeSystems", "Drill", "SimVisionDrill");
			this.ipcCmdName = this.ReadIniString("ProbeSystems", "Cmd", "SimVisionCmd");
			this.ipcAlbatros = this.ReadIniString("ProbeSystems", "Albatros", "SimVisionAlbatros");
			this.ipcDoublesName = this.ReadIniString("ProbeSystems", "Doubles", "SimVisionDoubles");

			this.scaleFactor = double.Parse(Support.MessageLog.NormalizeDecimalSeparator(this.ReadIniString("ProbeSystems", "TOOL_RADIUS", "1")));
			this.widthLimit = int.Parse(this.ReadIniString("ProbeSystems", "OWN_SPINDLE", "1"));
			this.minimumPasses = int.Parse(this.ReadIniString("ProbeSystems", "SPINDLE_NUMBER", "1"));
			// minimumPasses is kept at least 1, so 0 or a negative value in the file becomes 1.
			if (this.minimumPasses < 1)
			{
				this.minimumPasses = 1;
			}
			this.startIndex = int.Parse(this.ReadIniString("ProbeSystems", "FIRST_NC_LINE", "1"));
			this.endIndex = int.Parse(this.ReadIniString("ProbeSystems", "LINE_DIFF", "1"));
			this.revision = int.Parse(this.ReadIniString("ProbeSystems", "ADDITIONAL_TOOL_CREATION_MODE", "0"));
			Support.MessageLog.WriteLog("Mode " + this.revision.ToString());
			// This key is read as a long and parsed with long.Parse, so values beyond the int
			// range are accepted.
			this.timeoutTicks = long.Parse(this.ReadIniString("ProbeSystems", "FEEDRATE", "0"));
			this.tolerance = double.Parse(Support.MessageLog.NormalizeDecimalSeparator(this.ReadIniString("ProbeSystems", "SLOW_MOVE", "100.0")));
			this.retryCount = int.Parse(this.ReadIniString("ProbeSystems", "SLOW_TO_FEED", "0"));

			this.offsetX = int.Parse(this.ReadIniString("System", "CLOSE_MACHINING_INFO_WINDOWS", "0"));
			this.offsetY = int.Parse(this.ReadIniString("System", "HIDE_ON_ERROR", "0"));

			this.gainA = double.Parse(Support.MessageLog.NormalizeDecimalSeparator(this.ReadIniString("USER_INSPECTION_COORD_SYSTEM", "A_ANGLE", "0")));
			this.gainB = double.Parse(Support.MessageLog.NormalizeDecimalSeparator(this.ReadIniString("USER_INSPECTION_COORD_SYSTEM", "B_ANGLE", "0")));
			this.gainC = double.Parse(Support.MessageLog.NormalizeDecimalSeparator(this.ReadIniString("USER_INSPECTION_COORD_SYSTEM", "C_ANGLE", "0")));
			// The existence check comes after all reads, so a missing file still leaves every
			// field filled with its default. Only settingsLoaded stays false, which makes the
			// constructor skip CreateArrays and report an error.
			if (!File.Exists(this.iniPath))
			{
				MessageBox.Show("ini file " + this.iniPath + " not found!");
				return;
			}
			// This is the only place settingsLoaded becomes true. Any parse exception above skips
			// it and goes to the constructor's catch instead.
			this.settingsLoaded = true;
		}

		private string ReadIniString(string o, string s, string t)
		{
			// The buffer holds 511 characters including the terminator, so longer values come back
			// truncated to 510 characters without any error.
			System.Text.StringBuilder s2 = new System.Text.StringBuilder(511);
			SimulationSettings.GetPrivateProfileString(o, s, t, s2, 511, this.iniPath);
			return s2.ToString();
		}

		private string GetDirectoryName(string o)
		{
			// A relative path resolves against the current working directory. For a root path,
			// Directory is null and the next line throws.
			System.IO.FileInfo fileInfo = new System.IO.FileInfo(o);
			string result = fileInfo.Directory.FullName;
			return result;
		}

		/// <summary>
		/// Replaces the ${id_...} placeholders with the matching directories. Text without
		/// placeholders comes back lowercased and otherwise unchanged. A null argument throws, but
		/// ReadIniString never returns null.
		/// </summary>
		private void ExpandPathVariables(ref string o)
		{
			// Each step lowercases the whole string before replacing. Placeholders therefore match
			// in any case, but the result is always entirely lower case, including directories
			// inserted by earlier steps. For example, "${ID_BIN}Plot.DXF" becomes the bin
			// directory in lower case followed by "plot.dxf".
			o = o.ToLower(System.Globalization.CultureInfo.InvariantCulture).Replace("${id_bin}", RalneVo.ClassLibraries.PrinefenIni.GetDirBin());
            o = o.ToLower(System.Globalization.CultureInfo.InvariantCulture).Replace("${id_system}", RalneVo.ClassLibraries.PrinefenIni.GetDirSystem());
            o = o.ToLower(System.Globalization.CultureInfo.InvariantCulture).Replace("${id_apps}", RalneVo.ClassLibraries.PrinefenIni.GetDirCadConfig());
            o = o.ToLower(System.Globalization.CultureInfo.InvariantCulture).Replace("${id_rpt}", RalneVo.ClassLibraries.PrinefenIni.GetDirReport());
            o = o.ToLower(System.Globalization.CultureInfo.InvariantCulture).Replace("${id_common}", RalneVo.ClassLibraries.PrinefenIni.GetDirModule(0));
            o = o.ToLower(System.Globalization.CultureInfo.InvariantCulture).Replace("${id_soltavex_configuration}", RalneVo.ClassLibraries.PrinefenIni.GetDirProduct());
		}
	}
}
