using System.Globalization;

namespace RalneVo.PrinefenMath
{
	/// <summary>
	/// Settings shared by the writers of the exported files.
	/// </summary>
	public sealed class AppSettings
	{
		private AppSettings()
		{
		}

		/// <summary>
		/// The culture numbers are written with: the invariant culture, so decimals use '.' as
		/// Conversion expects, whatever the machine culture.
		/// </summary>
		public static CultureInfo Culture
		{
			get
			{
				return CultureInfo.InvariantCulture;
			}
		}
	}
}
