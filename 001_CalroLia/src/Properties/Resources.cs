using System.Drawing;

namespace CalroLia.Properties
{
	/// <summary>
	/// The images and icon of the forms. The original art is not part of this source, so each
	/// image is a blank placeholder and the icon a blank one.
	/// </summary>
	internal static class Resources
	{
		internal static Bitmap cmdStart { get { return Blank(); } }
		internal static Bitmap cmdStop { get { return Blank(); } }
		internal static Bitmap cmdEnd { get { return Blank(); } }
		internal static Bitmap cmdUp { get { return Blank(); } }
		internal static Bitmap cmdDown { get { return Blank(); } }
		internal static Bitmap cmdFront { get { return Blank(); } }
		internal static Bitmap cmdRear { get { return Blank(); } }
		internal static Bitmap cmdLeft { get { return Blank(); } }
		internal static Bitmap cmdRight { get { return Blank(); } }
		internal static Bitmap cmdAbout { get { return Blank(); } }
		internal static Bitmap cmdOpenModel { get { return Blank(); } }
		internal static Bitmap cmdCloseModel { get { return Blank(); } }
		internal static Bitmap cmdSettings { get { return Blank(); } }
		internal static Bitmap cmdExit { get { return Blank(); } }
		internal static Bitmap office2007StartButton { get { return Blank(); } }

		internal static Icon simul3d_1b_51h_icon
		{
			get { return new Icon(typeof(Resources).Assembly.GetManifestResourceStream("CalroLia.Properties.simul3d_1b_51h_icon.ico")); }
		}

		private static Bitmap Blank()
		{
			return new Bitmap(16, 16);
		}
	}
}
