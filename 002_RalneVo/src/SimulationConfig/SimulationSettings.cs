/*
 * Reads simulation settings from probe.ini in the system directory through the kernel32
 * private-profile calls and keeps them in fields reached through get/set pairs and properties. The
 * constructor runs ReadSettings first and runs CreateArrays only when settingsLoaded ends true,
 * reporting failure through its ref string. ReadSettings expands ${...} placeholders in the file
 * paths and splits the probe-system and axis lists. Their entry counts become drillCount and
 * slotCount, which size the arrays that CreateArrays allocates, so the two must run in that order.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace SimulationConfig
{
	internal class SimulationSettings
	{
		/// <summary>
		/// Set to true only as the last step of ReadSettings, after every key has been read and the
		/// ini file has been found on disk.
		/// </summary>
		private bool settingsLoaded;

		/// <summary>
		/// Equals the number of entries in the ProbeSystems/Systems list and sizes drills in
		/// CreateArrays.
		/// </summary>
		private int drillCount;

		/// <summary>
		/// Equals the number of entries in the ProbeSystems/AxNames list and sizes maskRows and
		/// both dimensions' first axis of maskTable.
		/// </summary>
		private int slotCount;

		private int spareCount;

		/// <summary>
		/// Set at the start of ReadSettings; every ReadIniString call reads from this path, so it
		/// must be assigned before any other key is read.
		/// </summary>
		private string iniPath;

		private string ncPath;

		private string systemPath;

		private string cadConfigPath;

		private string machiningInfoPath;

		private string machinePath;

		private string drillListPath;

		private string axisListPath;

		private Timing.TickRecord[] maskRows;

		private Measurements.Measurement[] drills;

		/// <summary>
		/// Holds slotCount rows of 160 columns, with every cell set to -1 by CreateArrays.
		/// </summary>
		private int[,] maskTable;

		private Messages.Message[] probeSystems;

		private Entries.CatalogEntry[] axisEntries;

		/// <summary>
		/// Read from NumDrillDia and capped at 32.
		/// </summary>
		private int numDrillsForMask;

		private string[] pageNames;

		private Sampling.Sample[] sensors;

		private string ipcAxisName;

		private string ipcDrillName;

		private string ipcCmdName;

		private string ipcAlbatros;

		private string ipcDoublesName;

		private int simVersion;

		private bool useSeparateAppInfo;

		private double toolRadius;

		private int ownSpindle;

		private int spindleNumber;

		private int firstNcLine;

		private int lineDiff;

		private int toolCreationMode;

		private long feedrate;

		private double slowMove;

		private int slowToFeed;

		private int closeMachiningInfoWindows;

		private int hideOnError;

		private double aAngle;

		private double bAngle;

		private double cAngle;

		[System.Runtime.InteropServices.DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
		private static extern long WritePrivateProfileString(string section, string key, string value, string filePath);

		[System.Runtime.InteropServices.DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
		private static extern int GetPrivateProfileString(string section, string key, string defaultValue, System.Text.StringBuilder result, int size, string filePath);

		[System.Runtime.InteropServices.DllImport("kernel32", EntryPoint = "GetPrivateProfileInt")]
		private static extern long GetPrivateProfileInt(string section, string key, long defaultValue, string filePath);

		/// <summary>
		/// On success error is left untouched; callers detect failure by a changed error string.
		/// </summary>
		internal SimulationSettings(ref string error)
		{
			// Allocated before the try, so pageNames is non-null even when loading fails.
			pageNames = new string[1000];
			try
			{
				settingsLoaded = false;
				ReadSettings();
				// settingsLoaded stays false when the ini file does not exist, and then no arrays
				// are created, so drills, maskRows, maskTable and sensors remain null.
				if (!settingsLoaded)
				{
					Support.MessageLog.WriteLog("test");
					error = "test";
					return;
				}
				CreateArrays();
			}
			catch (System.Exception ex)
			{
				error = ex.Message;
			}
		}

		internal string[] GetPageNames()
		{
			return pageNames;
		}

		internal void SetPageNames(string[] value)
		{
			pageNames = value;
		}

		internal Measurements.Measurement[] GetDrills()
		{
			return drills;
		}

		internal void SetDrills(Measurements.Measurement[] value)
		{
			drills = value;
		}

		internal Timing.TickRecord[] GetMaskRows()
		{
			return maskRows;
		}

		internal void SetMaskRows(Timing.TickRecord[] value)
		{
			maskRows = value;
		}

		internal int[,] GetMaskTable()
		{
			return maskTable;
		}

		internal void SetMaskTable(int[,] value)
		{
			maskTable = value;
		}

		internal Messages.Message[] GetProbeSystems()
		{
			return probeSystems;
		}

		internal void SetProbeSystems(Messages.Message[] value)
		{
			probeSystems = value;
		}

		internal Entries.CatalogEntry[] GetAxisEntries()
		{
			return axisEntries;
		}

		internal void SetAxisEntries(Entries.CatalogEntry[] value)
		{
			axisEntries = value;
		}

		internal Sampling.Sample[] GetSensors()
		{
			return sensors;
		}

		internal void SetSensors(Sampling.Sample[] value)
		{
			sensors = value;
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

		internal void SetIniPath(string value)
		{
			iniPath = value;
		}

		internal string GetNcPath()
		{
			return ncPath;
		}

		internal void SetNcPath(string value)
		{
			ncPath = value;
		}

		internal string GetSystemPath()
		{
			return systemPath;
		}

		internal void SetSystemPath(string value)
		{
			systemPath = value;
		}

		internal string GetCadConfigPath()
		{
			return cadConfigPath;
		}

		internal void SetCadConfigPath(string value)
		{
			cadConfigPath = value;
		}

		internal string GetMachiningInfoPath()
		{
			return machiningInfoPath;
		}

		internal void SetMachiningInfoPath(string value)
		{
			machiningInfoPath = value;
		}

		internal string GetMachinePath()
		{
			return machinePath;
		}

		internal void SetMachinePath(string value)
		{
			machinePath = value;
		}

		internal string GetDrillListPath()
		{
			return drillListPath;
		}

		internal void SetDrillListPath(string value)
		{
			drillListPath = value;
		}

		internal string GetAxisListPath()
		{
			return axisListPath;
		}

		internal void SetAxisListPath(string value)
		{
			axisListPath = value;
		}

		internal bool GetSettingsLoaded()
		{
			return settingsLoaded;
		}

		internal void SetSettingsLoaded(bool value)
		{
			settingsLoaded = value;
		}

		internal int GetDrillCount()
		{
			return drillCount;
		}

		/// <summary>
		/// Changing the count does not resize drills; the array keeps the length CreateArrays gave
		/// it.
		/// </summary>
		internal void SetDrillCount(int value)
		{
			drillCount = value;
		}

		internal int GetSlotCount()
		{
			return slotCount;
		}

		/// <summary>
		/// Changing the count does not resize maskRows or maskTable.
		/// </summary>
		internal void SetSlotCount(int value)
		{
			slotCount = value;
		}

		internal int GetSpareCount()
		{
			return spareCount;
		}

		internal void SetSpareCount(int value)
		{
			spareCount = value;
		}

		internal string GetDefaultAxisName()
		{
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

		/// <summary>
		/// Read-only: the value comes from System/Version and has no setter.
		/// </summary>
		internal int SimVersion
		{
			get
			{
				return simVersion;
			}
		}

		/// <summary>
		/// True only when the GUI/USE_SEPARATE_APP_INFO value is exactly "1"; any other text,
		/// including "true", gives false.
		/// </summary>
		internal bool GetUseSeparateAppInfo()
		{
			return useSeparateAppInfo;
		}

		internal double GetToolRadius()
		{
			return toolRadius;
		}

		internal void SetToolRadius(double value)
		{
			toolRadius = value;
		}

		internal int GetOwnSpindle()
		{
			return ownSpindle;
		}

		internal void SetOwnSpindle(int value)
		{
			ownSpindle = value;
		}

		internal int GetSpindleNumber()
		{
			return spindleNumber;
		}

		internal void SetSpindleNumber(int value)
		{
			spindleNumber = value;
		}

		internal int GetFirstNcLine()
		{
			return firstNcLine;
		}

		internal void SetFirstNcLine(int value)
		{
			firstNcLine = value;
		}

		internal int GetLineDiff()
		{
			return lineDiff;
		}

		internal void SetLineDiff(int value)
		{
			lineDiff = value;
		}

		internal int GetToolCreationMode()
		{
			return toolCreationMode;
		}

		internal void SetToolCreationMode(int value)
		{
			toolCreationMode = value;
		}

		internal double GetSlowMove()
		{
			return slowMove;
		}

		internal void SetSlowMove(double value)
		{
			slowMove = value;
		}

		internal long GetFeedrate()
		{
			return feedrate;
		}

		internal void SetFeedrate(long value)
		{
			feedrate = value;
		}

		/// <summary>
		/// Read from SLOW_TO_FEED and exposed read-only.
		/// </summary>
		internal int GetSlowToFeed()
		{
			return slowToFeed;
		}

		internal int GetCloseMachiningInfoWindows()
		{
			return closeMachiningInfoWindows;
		}

		internal void SetCloseMachiningInfoWindows(int value)
		{
			closeMachiningInfoWindows = value;
		}

		internal int GetHideOnError()
		{
			return hideOnError;
		}

		internal void SetHideOnError(int value)
		{
			hideOnError = value;
		}

		internal double GetAAngle()
		{
			return aAngle;
		}

		internal void SetAAngle(double value)
		{
			aAngle = value;
		}

		internal double GetBAngle()
		{
			return bAngle;
		}

		internal void SetBAngle(double value)
		{
			bAngle = value;
		}

		internal double GetCAngle()
		{
			return cAngle;
		}

		internal void SetCAngle(double value)
		{
			cAngle = value;
		}

		/// <summary>
		/// Each collection is created only when its count is positive, so a zero count leaves that
		/// field null. The sensors array is always 10 elements.
		/// </summary>
		private void CreateArrays()
		{
			if (GetDrillCount() > 0)
			{
				this.drills = new Measurements.Measurement[this.drillCount];
				for (int i = 0; i < GetDrillCount(); i++)
				{
					this.drills[i] = new Measurements.Measurement();
				}
			}
			if (GetSlotCount() > 0)
			{
				this.maskRows = new Timing.TickRecord[this.slotCount];
				for (int i = 0; i < GetSlotCount(); i++)
				{
					this.maskRows[i] = new Timing.TickRecord();
				}
				// The -1 fill marks every cell as unassigned; new int[,] alone would start at 0.
				this.maskTable = new int[this.slotCount, 160];
				for (int i = 0; i < GetSlotCount(); i++)
				{
					for (int j = 0; j < 160; j++)
					{
						this.maskTable[i, j] = -1;
					}
				}
			}
			this.sensors = new Sampling.Sample[10];
			for (int i = 0; i < 10; i++)
			{
				this.sensors[i] = new Sampling.Sample();
			}
		}

		/// <summary>
		/// All keys are read before the ini file's existence is checked, so when the file is
		/// missing every field holds the defaults given here and settingsLoaded stays false.
		/// </summary>
		private void ReadSettings()
		{
			this.iniPath = RalneVo.ClassLibraries.PrinefenIni.GetDirSystem() + "probe.ini";
			// int.Parse throws on non-numeric text, which aborts the rest of ReadSettings.
			this.simVersion = int.Parse(this.ReadIniString("System", "Version", "0"));
			this.useSeparateAppInfo = (this.ReadIniString("GUI", "USE_SEPARATE_APP_INFO", "0") == "1");

			this.ncPath = this.ReadIniString("Files", "PATH_NAME_NC", "plot.dxf");
			this.ExpandPathVariables(ref this.ncPath);
			// The default passed is the field's current value, which is still unset at this point
			// on a fresh instance.
			this.systemPath = this.ReadIniString("Files", "PATH_NAME_NB", this.systemPath);
			this.ExpandPathVariables(ref this.systemPath);
			this.cadConfigPath = this.ReadIniString("Files", "PATH_NAME_CLP", this.cadConfigPath);
			this.ExpandPathVariables(ref this.cadConfigPath);
			// The default is ncPath after expansion, so an absent key makes the machining info
			// path equal the NC path.
			this.machiningInfoPath = this.ReadIniString("Files", "PATH_NAME_MACHINING_INFO", this.ncPath);
			this.ExpandPathVariables(ref this.machiningInfoPath);
			this.machinePath = this.ReadIniString("Files", "PATH_NAME_MACHINE", this.machinePath);
			this.ExpandPathVariables(ref this.machinePath);

			//number of systems
			string list = this.ReadIniString("ProbeSystems", "Systems", "");
			string[] entries;

			// With an empty or absent value, probeSystems stays null and drillCount stays 0, so
			// CreateArrays later leaves drills null as well.
			if (list != null && list.Length > 0)
			{
				// The format is "Body#Header;Body#Header;...", empty entries are skipped. Every
				// entry needs at least one '#'. Otherwise index 1 is out of range, the exception
				// reaches the constructor's catch, and loading fails.
				entries = list.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
				probeSystems = new Messages.Message[entries.Length];
				drillCount = entries.Length;
				for (int i = 0; i < entries.Length; i++)
				{
					// Example: "A#B#C" gives Body "A" and Header "B"; any fields after the second
					// are ignored.
					string[] fields = entries[i].Split(new char[] { '#' });
					probeSystems[i] = new Messages.Message();
					probeSystems[i].Body = fields[0];
					probeSystems[i].Header = fields[1];
				}
			}

			//axes
			list = this.ReadIniString("ProbeSystems", "AxNames", "");
			// With an empty or absent value, axisEntries stays null and slotCount stays 0, so no
			// mask rows or mask table are created.
			if (list != null && list.Length > 0)
			{
				// The format is "Name#Code[#Priority[#Note]]" separated by ';', empty entries are
				// skipped. A non-numeric Priority throws out of the whole load.
				entries = list.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
				axisEntries = new Entries.CatalogEntry[entries.Length];

				this.slotCount = entries.Length;
				for (int i = 0; i < entries.Length; i++)
				{
					string[] fields = entries[i].Split(new char[] { '#' });
					axisEntries[i] = new Entries.CatalogEntry();
					// When the entry has no second field, Code is left unset.
					if (fields.Length > 1)
						axisEntries[i].Code = fields[1];
					axisEntries[i].Name = fields[0];
					// Example: the entry "X#1" gives Name "X", Code "1", Priority 1 and Note
					// "NCPROG"; "X#1#3#CHK" gives Priority 3 and Note "CHK".
					if (fields.Length > 2)
						axisEntries[i].Priority = int.Parse(fields[2]);
					else
						axisEntries[i].Priority = 1;
					if (fields.Length > 3)
						axisEntries[i].Note = fields[3];
					else
						axisEntries[i].Note = "NCPROG";
				}
			}

			//get number of drills
			this.numDrillsForMask = int.Parse(this.ReadIniString("ProbeSystems", "NumDrillDia", "0"));
			// Example: NumDrillDia=40 becomes 32. Only the upper bound is enforced, so a negative
			// value is kept as is.
			if (this.numDrillsForMask > 32)
			{
				this.numDrillsForMask = 32;
			}
			this.drillListPath = this.ReadIniString("ProbeSystems", "DrillList", "");
			this.axisListPath = this.ReadIniString("ProbeSystems", "AxList", "");

			// Each of these five names falls back to its SimVision default when the key is absent.
			this.ipcAxisName = this.ReadIniString("ProbeSystems", "Axis", "SimVisionAxis");
			this.ipcDrillName = this.ReadIniString("ProbeSystems", "Drill", "SimVisionDrill");
			this.ipcCmdName = this.ReadIniString("ProbeSystems", "Cmd", "SimVisionCmd");
			this.ipcAlbatros = this.ReadIniString("ProbeSystems", "Albatros", "SimVisionAlbatros");
			this.ipcDoublesName = this.ReadIniString("ProbeSystems", "Doubles", "SimVisionDoubles");

			// The text passes through NormalizeDecimalSeparator before double.Parse, which uses
			// the current culture; the same pattern is used for SLOW_MOVE and the three angles.
			this.toolRadius = double.Parse(Support.MessageLog.NormalizeDecimalSeparator(this.ReadIniString("ProbeSystems", "TOOL_RADIUS", "1")));
			this.ownSpindle = int.Parse(this.ReadIniString("ProbeSystems", "OWN_SPINDLE", "1"));
			this.spindleNumber = int.Parse(this.ReadIniString("ProbeSystems", "SPINDLE_NUMBER", "1"));
			// spindleNumber is kept at least 1, so 0 or a negative value in the file becomes 1.
			if (this.spindleNumber < 1)
			{
				this.spindleNumber = 1;
			}
			this.firstNcLine = int.Parse(this.ReadIniString("ProbeSystems", "FIRST_NC_LINE", "1"));
			this.lineDiff = int.Parse(this.ReadIniString("ProbeSystems", "LINE_DIFF", "1"));
			this.toolCreationMode = int.Parse(this.ReadIniString("ProbeSystems", "ADDITIONAL_TOOL_CREATION_MODE", "0"));
			// Logs the tool creation mode each time settings are read.
			Support.MessageLog.WriteLog("Mode " + this.toolCreationMode.ToString());
			this.feedrate = long.Parse(this.ReadIniString("ProbeSystems", "FEEDRATE", "0"));
			this.slowMove = double.Parse(Support.MessageLog.NormalizeDecimalSeparator(this.ReadIniString("ProbeSystems", "SLOW_MOVE", "100.0")));
			this.slowToFeed = int.Parse(this.ReadIniString("ProbeSystems", "SLOW_TO_FEED", "0"));

			// These two System keys are kept as integers rather than booleans, so callers compare
			// against numbers.
			this.closeMachiningInfoWindows = int.Parse(this.ReadIniString("System", "CLOSE_MACHINING_INFO_WINDOWS", "0"));
			this.hideOnError = int.Parse(this.ReadIniString("System", "HIDE_ON_ERROR", "0"));

			this.aAngle = double.Parse(Support.MessageLog.NormalizeDecimalSeparator(this.ReadIniString("USER_INSPECTION_COORD_SYSTEM", "A_ANGLE", "0")));
			this.bAngle = double.Parse(Support.MessageLog.NormalizeDecimalSeparator(this.ReadIniString("USER_INSPECTION_COORD_SYSTEM", "B_ANGLE", "0")));
			this.cAngle = double.Parse(Support.MessageLog.NormalizeDecimalSeparator(this.ReadIniString("USER_INSPECTION_COORD_SYSTEM", "C_ANGLE", "0")));
			// A missing file shows a message box and returns early; the constructor then logs and
			// sets error.
			if (!File.Exists(this.iniPath))
			{
				MessageBox.Show("ini file " + this.iniPath + " not found!");
				return;
			}
			this.settingsLoaded = true;
		}

		/// <summary>
		/// GetPrivateProfileString returns defaultValue when the section or key is absent. The
		/// buffer holds 511 characters including the terminating null, so longer values come back
		/// truncated.
		/// </summary>
		private string ReadIniString(string section, string key, string defaultValue)
		{
			System.Text.StringBuilder result = new System.Text.StringBuilder(511);
			SimulationSettings.GetPrivateProfileString(section, key, defaultValue, result, 511, this.iniPath);
			return result.ToString();
		}

		/// <summary>
		/// Returns the full path of the folder containing path, resolving a relative path against
		/// the current directory; for "C:\a\b.txt" it returns "C:\a".
		/// </summary>
		private string GetDirectoryName(string path)
		{
			System.IO.FileInfo fileInfo = new System.IO.FileInfo(path);
			return fileInfo.Directory.FullName;
		}

		/// <summary>
		/// The path is lowercased before each replacement, so the placeholder names match
		/// regardless of case in the file. The whole result ends up lowercase, including
		/// directories inserted by earlier replacements: "${ID_BIN}Tool.dxf" becomes the bin
		/// directory in lowercase followed by "tool.dxf".
		/// </summary>
		private void ExpandPathVariables(ref string path)
		{
			// Each placeholder is replaced with a directory from PrinefenIni; a placeholder that
			// does not appear leaves the path unchanged.
			path = path.ToLower(System.Globalization.CultureInfo.InvariantCulture).Replace("${id_bin}", RalneVo.ClassLibraries.PrinefenIni.GetDirBin());
            path = path.ToLower(System.Globalization.CultureInfo.InvariantCulture).Replace("${id_system}", RalneVo.ClassLibraries.PrinefenIni.GetDirSystem());
            path = path.ToLower(System.Globalization.CultureInfo.InvariantCulture).Replace("${id_apps}", RalneVo.ClassLibraries.PrinefenIni.GetDirCadConfig());
            path = path.ToLower(System.Globalization.CultureInfo.InvariantCulture).Replace("${id_rpt}", RalneVo.ClassLibraries.PrinefenIni.GetDirReport());
            // ${id_common} maps to module directory 0 from PrinefenIni.
            path = path.ToLower(System.Globalization.CultureInfo.InvariantCulture).Replace("${id_common}", RalneVo.ClassLibraries.PrinefenIni.GetDirModule(0));
            path = path.ToLower(System.Globalization.CultureInfo.InvariantCulture).Replace("${id_soltavex_configuration}", RalneVo.ClassLibraries.PrinefenIni.GetDirProduct());
		}
	}
}
