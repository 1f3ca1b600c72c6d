using System.Drawing;
using System.Windows.Forms;

namespace RalneVo.SplashAbout.v2
{
	/// <summary>
	/// The splash window shown while the program starts: a logo, a status line and a progress
	/// bar from 0 to 100. The window is made on first use and again after Close.
	/// </summary>
	public static class SplashScreen
	{
		private static Form window;
		private static PictureBox logo;
		private static Label status;
		private static ProgressBar progress;

		public static Image ExternalLogo
		{
			get { Make(); return logo.Image; }
			set { Make(); logo.Image = value; }
		}

		public static string Status
		{
			get { Make(); return status.Text; }
			set { Make(); status.Text = value; status.Refresh(); }
		}

		public static int Progress
		{
			get { Make(); return progress.Value; }
			set { Make(); progress.Value = value; }
		}

		public static void Show()
		{
			Make();
			window.Show();
			window.Refresh();
		}

		public static void Close()
		{
			if (window != null)
			{
				window.Close();
				window.Dispose();
				window = null;
			}
		}

		private static void Make()
		{
			if (window != null)
				return;
			logo = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
			status = new Label { Dock = DockStyle.Bottom, Height = 24, TextAlign = ContentAlignment.MiddleLeft };
			progress = new ProgressBar { Dock = DockStyle.Bottom, Height = 16 };
			window = new Form
			{
				ClientSize = new Size(420, 260),
				FormBorderStyle = FormBorderStyle.FixedSingle,
				ControlBox = false,
				ShowInTaskbar = false,
				StartPosition = FormStartPosition.CenterScreen,
				TopMost = true,
			};
			window.Controls.AddRange(new Control[] { logo, status, progress });
		}
	}
}
