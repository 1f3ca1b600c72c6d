/*
 * Runs the non-public CalroLia.Program.Main by reflection and checks that it shows a message box,
 * never fMain, and returns with no form open. A 50 ms timer, ticking inside the box's modal loop,
 * checks the open forms and closes the box.
 */
using System.Reflection;
using System.Windows.Forms;
using CalroLia;
using Xunit;

namespace Simul3D.Tests.Windows
{
	public class ProgramTests
	{
		[Fact]
		public void Main_RefusesWithoutALicenceKeyAndEnds()
		{
			Ui.Run(() =>
			{
				MethodInfo main = typeof(fMain).Assembly.GetType("CalroLia.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
				bool refused = false;
				Timer watch = new Timer { Interval = 50 };
				watch.Tick += delegate
				{
					foreach (Form form in Application.OpenForms)
					{
						Assert.IsNotType<fMain>(form);
						if (form.GetType().Name == "MessageBoxForm")
						{
							refused = true;
							form.Close();
							return;
						}
					}
				};
				watch.Start();

				main.Invoke(null, null);

				watch.Dispose();
				Assert.True(refused);
				Assert.Empty(Application.OpenForms);
			});
		}
	}
}
