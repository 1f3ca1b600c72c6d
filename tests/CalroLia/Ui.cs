using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CalroLia;
using RalneVo.ClassLibraries;
using RalneVo.SelveZo;
using RalneVo.SplashAbout.v2;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Simul3D.Tests.Windows
{
	/// <summary>
	/// Drives the program's windows as a user would: each test runs on its own UI thread, finds
	/// the rendered controls by their text and clicks them; modal windows are answered by a timer
	/// on the same thread while the click that opened them waits.
	/// </summary>
	internal static class Ui
	{
		private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

		internal static void Run(Action body)
		{
			Exception failure = null;
			Thread thread = new Thread(() =>
			{
				try
				{
					body();
				}
				catch (Exception e)
				{
					failure = e;
				}
				finally
				{
					foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
						form.Dispose();
					SplashScreen.Close();
				}
			});
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			thread.Join();
			if (failure != null)
				throw new TargetInvocationException(failure);
		}

		/// <summary>
		/// Opens the main window on a module as Program.Main does.
		/// </summary>
		internal static fMain OpenMain(short module)
		{
			Simulator.ModuleNumber = module;
			fMain main = new fMain(module);
			main.Show();
			Pump(100);
			return main;
		}

		internal static Simulator SimulatorOf(Form main)
		{
			return main.Controls.OfType<Simulator>().Single();
		}

		/// <summary>
		/// The camera rotation and translation last passed to the simulator.
		/// </summary>
		internal static double[] ViewOf(Form main)
		{
			return Field<double[]>(SimulatorOf(main), "view");
		}

		internal static string WriteWorld(short module, string text)
		{
			string file = PrinefenIni.GetDirModule(module) + "World.txt";
			File.WriteAllText(file, text);
			return file;
		}

		internal static void Pump(int milliseconds)
		{
			PumpUntil(() => false, milliseconds);
		}

		internal static bool PumpUntil(Func<bool> done, int milliseconds = 10000)
		{
			Stopwatch clock = Stopwatch.StartNew();
			while (!done())
			{
				if (clock.ElapsedMilliseconds > milliseconds)
					return false;
				Application.DoEvents();
				Thread.Sleep(10);
			}
			return true;
		}

		internal static T Find<T>(Func<T, bool> match) where T : Control
		{
			return Application.OpenForms.Cast<Form>().ToList().SelectMany(All).OfType<T>().FirstOrDefault(c => c.Visible && match(c));
		}

		private static IEnumerable<Control> All(Control control)
		{
			yield return control;
			foreach (Control child in control.Controls)
				foreach (Control descendant in All(child))
					yield return descendant;
		}

		internal static bool Checked(string text)
		{
			CheckBox box = Find<CheckBox>(b => b.Text == text);
			Assert.True(box != null, "no check box shows '" + text + "'");
			return box.Checked;
		}

		/// <summary>
		/// Clicks the button that shows text, and answers in turn each modal window that the
		/// click opens.
		/// </summary>
		internal static void Click(string text, params Action<Form>[] answers)
		{
			ButtonBase button = Find<ButtonBase>(b => b.Text == text);
			Assert.True(button != null, "no button shows '" + text + "'");
			Click(button, answers);
		}

		internal static void Click(Control control, params Action<Form>[] answers)
		{
			List<Form> seen = Application.OpenForms.Cast<Form>().ToList();
			int answered = 0;
			System.Windows.Forms.Timer watch = new System.Windows.Forms.Timer { Interval = 50 };
			watch.Tick += delegate
			{
				Form opened = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && !seen.Contains(f));
				if (opened != null && answered < answers.Length)
				{
					seen.Add(opened);
					answers[answered++](opened);
				}
			};
			watch.Start();
			typeof(Control).GetMethod("OnClick", Private).Invoke(control, new object[] { EventArgs.Empty });
			Pump(50);
			watch.Dispose();
			Assert.True(answered == answers.Length, "the click opened " + answered + " of " + answers.Length + " windows");
		}

		internal static T Named<T>(string name) where T : Control
		{
			return Find<T>(c => c.Name == name);
		}

		/// <summary>
		/// Clicks, closes the message box that the click shows and returns its text.
		/// </summary>
		internal static string ClickForMessage(string text)
		{
			string message = null;
			Click(text, box =>
			{
				message = (string)box.GetType().GetField("msgbox_text", Private).GetValue(box);
				box.Close();
			});
			return message;
		}

		/// <summary>
		/// Runs body on a UI thread, closes each message box that it shows and returns their texts.
		/// </summary>
		internal static List<string> Messages(Action body)
		{
			List<string> texts = new List<string>();
			Run(() =>
			{
				System.Windows.Forms.Timer watch = new System.Windows.Forms.Timer { Interval = 50 };
				watch.Tick += delegate
				{
					foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
					{
						texts.Add(Field<string>(box, "msgbox_text"));
						box.Close();
					}
				};
				watch.Start();
				body();
				watch.Dispose();
			});
			return texts;
		}

		internal static T Field<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, Private).GetValue(owner);
		}
	}
}
