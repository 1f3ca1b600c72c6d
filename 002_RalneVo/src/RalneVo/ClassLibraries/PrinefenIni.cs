using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace RalneVo.ClassLibraries
{
	/// <summary>
	/// The program's folders and its settings file Prinefen.ini. Every folder is returned with a
	/// trailing separator and is created when missing: bin is the running program's folder,
	/// System, Report, CadConfig, Product and Module&lt;n&gt; lie beside it, Tmp is the system
	/// temp folder.
	/// </summary>
	public static class PrinefenIni
	{
		[DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
		private static extern int GetPrivateProfileString(string section, string key, string defaultValue, StringBuilder result, int size, string filePath);

		public static string GetDirBin()
		{
			return Folder(AppDomain.CurrentDomain.BaseDirectory);
		}

		public static string GetDirSystem()
		{
			return Folder(GetDirBin() + "System");
		}

		public static string GetDirReport()
		{
			return Folder(GetDirBin() + "Report");
		}

		public static string GetDirCadConfig()
		{
			return Folder(GetDirBin() + "CadConfig");
		}

		public static string GetDirProduct()
		{
			return Folder(GetDirBin() + "Product");
		}

		public static string GetDirModule(int module)
		{
			return Folder(GetDirBin() + "Module" + module);
		}

		public static string GetDirTmp()
		{
			return Folder(Path.GetTempPath());
		}

		/// <summary>
		/// Reads key from section of &lt;System&gt;Prinefen.ini, or returns defaultValue when the
		/// file, the section or the key is missing.
		/// </summary>
		public static string GetIniStringInSection(string section, string key, string defaultValue)
		{
			StringBuilder result = new StringBuilder(255);
			GetPrivateProfileString(section, key, defaultValue, result, 255, GetDirSystem() + "Prinefen.ini");
			return result.ToString();
		}

		private static string Folder(string path)
		{
			Directory.CreateDirectory(path);
			return path.EndsWith(Path.DirectorySeparatorChar.ToString()) ? path : path + Path.DirectorySeparatorChar;
		}
	}
}
