using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ProActionPCEE.Tests
{
	// Drives the program's forms as a user would: their private parts, and the dialogs they open
	internal static class Gui
	{
		// The tests' own settings folder, so that a user's settings are never touched
		static Gui()
		{
			string folder = Path.Combine(Path.GetTempPath(), "ProActionPCEE.Tests." + Guid.NewGuid().ToString("N"));
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", folder);
		}

		// Make sure the settings are the tests' own: the defaults, or what a test saves
		public static void UseOwnSettings()
		{
			string file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ProActionPCEE", "Settings.xml");
			File.Delete(file);
		}

		// Get a private field of a form
		public static T Get<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
		}

		// Set a private field of a form
		public static void Set(object owner, string name, object value)
		{
			owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(owner, value);
		}

		// Call a private method of a form; an event handler gets (null, EventArgs.Empty)
		public static object Call(object owner, string name, params object[] arguments)
		{
			MethodInfo method = owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic);

			if (arguments.Length == 0 && method.GetParameters().Length == 2)
			{
				arguments = new object[] { null, EventArgs.Empty };
			}

			return method.Invoke(owner, arguments);
		}

		// Act on the next form that shows whose type is named, once it is open
		public static void OnForm(string typeName, Action<Form> action)
		{
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				foreach (Form form in Application.OpenForms)
				{
					if (form.GetType().Name == typeName && form.Visible)
					{
						timer.Stop();
						timer.Dispose();
						action(form);
						return;
					}
				}
			};
			timer.Start();
		}

		// Start the main window as the start command does with a file
		public static MainForm StartWith(string file)
		{
			Program.openFileName = file;
			MainForm form = Shown(new MainForm());
			Program.openFileName = "";
			return form;
		}

		// Show a form and let it load
		public static T Shown<T>(T form) where T : Form
		{
			form.Show();
			Application.DoEvents();
			return form;
		}
	}
}
