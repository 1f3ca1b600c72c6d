using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using ad;

namespace Support
{
	internal static class MessageLog
	{
		internal static string logFilePath;
		internal static bool loggingEnabled;
		internal static bool verboseEnabled;

		/// <summary>
		/// Reads a value from an INI file.
		/// </summary>
		/// <param name="lpAppName">Name of the section to be read, no brackets.</param>
		/// <param name="lpKeyName">Name of the key to be read, no =.</param>
		/// <param name="lpDefault">Value returned when the key is missing.</param>
		/// <param name="lpReturnedString">buffer where the value is copied</param>
		/// <param name="nSize">size of buffer</param>
		/// <param name="lpFileName">name of file</param>
		/// <returns>Number of characters copied to the buffer.</returns>
		[DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
		private static extern int GetPrivateProfileString(
			string lpAppName,
			string lpKeyName,
			string lpDefault,
			System.Text.StringBuilder lpReturnedString,
			int nSize,
			string lpFileName);

		/// <summary>
		/// Logging stays off until LoadIniSettings reads the settings file.
		/// </summary>
		static MessageLog()
		{
			logFilePath = RalneVo.ClassLibraries.PrinefenIni.GetDirTmp() + ResourceStrings.vr(25224);
			loggingEnabled = false;
			verboseEnabled = false;
		}

		internal static void LoadIniSettings()
		{
			// control whether to log or not using the indications of the settings file
			try
			{
				// When the file is missing, both flags keep their current values.
				if (System.IO.File.Exists(RalneVo.ClassLibraries.PrinefenIni.GetDirSystem() + ResourceStrings.vr(6702)))
				{
					System.Text.StringBuilder p_RetVal = new System.Text.StringBuilder(255);
					GetPrivateProfileString(ResourceStrings.vr(6730), ResourceStrings.vr(6744), ResourceStrings.vr(440), p_RetVal, 255, RalneVo.ClassLibraries.PrinefenIni.GetDirSystem() + ResourceStrings.vr(6702));
					// Non-numeric text makes Convert.ToInt32 throw, which reaches the catch below
					// and turns logging off. Zero or a negative value leaves both flags unchanged.
					if (Convert.ToInt32(p_RetVal.ToString()) > 0)
					{
						BitBoards.BitBoard flags = new BitBoards.BitBoard();
						flags.Fill(32);
						flags.ApplyMask(Convert.ToInt32(p_RetVal.ToString()));
						//Log
						if (flags.IsSet(0))
							loggingEnabled = true;

						//Log3
						if (flags.IsSet(1))
							verboseEnabled = true;
					}
				}
			}
			catch
			{
				// no Debug se non riesce a leggere il flag
				loggingEnabled = false;
			}
		}

		internal static void WriteLog(string message)
		{
			// Each call opens, appends to and closes the file, and AppendText creates the file if
			// it is missing. Nothing is written while loggingEnabled is false.
			if (loggingEnabled)
			{
				// Create a writer and open the file: 
				using (StreamWriter writer = File.AppendText(logFilePath))
				{
					writer.AutoFlush = true;

					//scrivo la linea di inizio nuova esecuzione
					writer.Write(ResourceStrings.vr(25098));
					writer.Write(ResourceStrings.vr(25126), DateTime.Now.ToLongTimeString(), DateTime.Now.ToLongDateString());
					writer.Write(ResourceStrings.vr(25144));

					//scrivo il contenuto del log
					writer.WriteLine(ResourceStrings.vr(25154), message);

					//chiudo il file che mi viene restituito..
					writer.Close();
				}
			}
		}//chiude metodo WriteLog

		/// <summary>
		/// Ret a value whose decimal separator is valid for current Culture
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		internal static string NormalizeDecimalSeparator(string value)
		{
			var decSep = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			var res = value;

			// A value that already holds the current separator is returned unchanged. Otherwise
			// only the first candidate found, in the order below, is replaced, at every
			// occurrence. value must not be null.
			if (!value.Contains(decSep))
			{
				string decSepSrc;
				if (value.Contains(ResourceStrings.vr(24452)))
				{
					decSepSrc = ResourceStrings.vr(24452);
					res = value.Replace(decSepSrc, decSep);
				}
				else if (value.Contains(ResourceStrings.vr(6764)))
				{
					decSepSrc = ResourceStrings.vr(6764);
					res = value.Replace(decSepSrc, decSep);
				}
				else if (value.Contains(ResourceStrings.vr(25170)))
				{
					decSepSrc = ResourceStrings.vr(25170);
					res = value.Replace(decSepSrc, decSep);
				}
			}
			// An empty result becomes the same resource string used as the settings default.
			if (res == "")
				res = ResourceStrings.vr(440);
			return res;
		}

		//milliseconds of the day
		internal static ulong ToMilliseconds(DateTime time)
		{
			// Computed in int, where the largest result, 86,399,999, fits. Example: 01:02:03.004
			// gives 3,723,004.
			return (ulong)((time.Hour * 3600000) + (time.Minute * 60 * 1000) + (time.Second * 1000) + time.Millisecond);
		}
		internal static long ApplyChannelMask(long color, int RGBComp)
		{
			// Zero, and any selector other than 1 to 3, yields 0.
			if (RGBComp == 0)
				return 0;
			switch (RGBComp)
			{
				case 1:
					{
						// Select R
						long mask = long.Parse(ResourceStrings.vr(25176), NumberStyles.HexNumber);
						// The channel bits keep their position; the result is not shifted down.
						return color & mask;
					}

				case 2:
					{
						// Select G
						long mask = long.Parse(ResourceStrings.vr(25192), NumberStyles.HexNumber);
						return color & mask;
					}

				case 3:
					{
						//Select B
						long mask = long.Parse(ResourceStrings.vr(25208), NumberStyles.HexNumber);
						return color & mask;
					}
				default:
					return 0;
			}
		}
	}// chiude classe statica debug tool
}
