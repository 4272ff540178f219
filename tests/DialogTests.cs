using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ProAction;
using Xunit;

namespace ProActionPCEE.Tests
{
	// The dialogs and tools of the menus, through MainForm's own handlers
	public class DialogTests
	{
		private readonly MainForm form;

		// A new main window with the tests' own settings
		public DialogTests()
		{
			Gui.UseOwnSettings();
			form = Gui.Shown(new MainForm());
		}

		// A shell script in a folder of its own, as a program that stands for another
		private static string Script(string name, string body)
		{
			string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			string path = Path.Combine(folder, name);
			File.WriteAllText(path, "#!/bin/sh\n" + body + "\n");
			Process.Start("chmod", "+x " + path).WaitForExit();
			return path;
		}

		// Wait a while for a file that another program writes
		private static string WaitForFile(string path)
		{
			for (int i = 0; i < 100 && !File.Exists(path); i++)
			{
				Thread.Sleep(50);
			}
			Thread.Sleep(100);
			return File.ReadAllText(path);
		}

		// Validate Steps lists each error and warning of a faulty program
		[Fact]
		public void ValidateStepsListsEachFault()
		{
			StepEntity step = new StepEntity("Faulty", false, false);
			step.ConditionList.Add(new StepStateCompareConditionEntity(4, "ON", ""));
			step.TrueActionList.Add(new StopTimerActionEntity(2, ""));
			Gui.Call(form, "LoadSteps", new List<StepEntity> { step });

			Gui.Call(form, "validateProgramToolStripMenuItem_Click");
			ValidateForm validate = (ValidateForm)Application.OpenForms[Application.OpenForms.Count - 1];
			ListBox errors = Gui.Get<ListBox>(validate, "errorsListBox");
			validate.Close();

			Assert.Equal(new object[] {
				"Error (Step 1, Condition 1): Step 4 does not exist.",
				"Error (Step 1, True Action 1): Timer 2 is never Started.",
				"Warning: Step 1 is never enabled.",
				"Error: No steps are initially enabled." }, errors.Items.Cast<object>().ToArray());
		}

		// Options saves the new communication settings; Cancel keeps the old ones
		[Fact]
		public void OptionsSavesOrCancels()
		{
			Gui.OnForm("OptionForm", delegate (Form dialog)
			{
				Gui.Get<RadioButton>(dialog, "tcpipRadioButton").Checked = true;
				Gui.Get<TextBox>(dialog, "addressTextBox").Text = "localhost";
				Gui.Get<NumericUpDown>(dialog, "portNumericUpDown").Value = 10005;
				Gui.Get<ComboBox>(dialog, "baudRateComboBox").SelectedItem = 19200;
				dialog.DialogResult = DialogResult.OK;
			});
			Gui.Call(form, "optionsToolStripMenuItem_Click");
			Gui.OnForm("OptionForm", delegate (Form dialog)
			{
				Assert.True(Gui.Get<RadioButton>(dialog, "tcpipRadioButton").Checked);
				Gui.Get<RadioButton>(dialog, "serialRadioButton").Checked = true;
				Gui.Get<NumericUpDown>(dialog, "portNumericUpDown").Value = 2;
				dialog.DialogResult = DialogResult.Cancel;
			});
			Gui.Call(form, "optionsToolStripMenuItem_Click");

			Settings settings = SettingsTools.LoadFromFile();
			Assert.Equal(CommMode.TCPIP, settings.Mode);
			Assert.Equal("localhost", settings.TCPIPAddress);
			Assert.Equal(10005, settings.TCPIPPort);
			Assert.Equal(19200, settings.BaudRate);
			Assert.Equal("COM1", settings.SerialPort);
		}

		// DB Editor reports a path that fails, asks again, and starts the program then given
		[Fact]
		public void DBEditorAsksAgainAfterAPathThatFails()
		{
			string marker = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
			string tool = Script("dbeditor", "touch " + marker);
			string report = null;
			Gui.OnForm("ToolPathForm", delegate (Form first)
			{
				Gui.Get<TextBox>(first, "pathTextBox").Text = "/nonexistent/dbeditor";
				Gui.OnForm("MessageBoxForm", delegate (Form box)
				{
					report = box.Text;
					Gui.OnForm("ToolPathForm", delegate (Form second)
					{
						Gui.Get<TextBox>(second, "pathTextBox").Text = tool;
						second.DialogResult = DialogResult.OK;
					});
					box.DialogResult = DialogResult.OK;
				});
				first.DialogResult = DialogResult.OK;
			});

			Gui.Call(form, "dBEditorToolStripMenuItem_Click");

			Assert.NotNull(report);
			Assert.Equal(tool, SettingsTools.LoadFromFile().DBEPath);
			WaitForFile(marker);
		}

		// Show Download Commands hands Notepad a file of the download commands
		[Fact]
		public void ShowDownloadCommandsRunsNotePad()
		{
			string copy = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
			string notePad = Script("NotePad", "cp \"$1\" " + copy);
			string path = Environment.GetEnvironmentVariable("PATH");
			Environment.SetEnvironmentVariable("PATH", Path.GetDirectoryName(notePad) + ":" + path);
			Gui.Call(form, "LoadSteps", FileTests.Steps());

			Gui.Call(form, "showDownloadCommandsToolStripMenuItem_Click");
			Environment.SetEnvironmentVariable("PATH", path);

			Assert.Equal(ListViewTools.GetDownloadFile(Gui.Get<ListView>(form, "stepListView")), WaitForFile(copy));
		}

		// Help Contents hands the help viewer the help file, which the build puts beside the program
		[Fact]
		public void HelpContentsOpensTheHelpFile()
		{
			string argument = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
			Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", Script("viewer", "echo \"$1\" > " + argument));

			Gui.Call(form, "helpContentsToolStripMenuItem_Click");

			string file = WaitForFile(argument).Trim();
			Assert.Equal(Path.Combine(Application.StartupPath, "ProActionPCEE.chm"), Path.GetFullPath(file));
			Assert.True(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ProActionPCEE.chm")));
		}

		// About shows the product's name and version
		[Fact]
		public void AboutShowsNameAndVersion()
		{
			string text = null;
			Gui.OnForm("AboutForm", delegate (Form about)
			{
				text = Gui.Get<Label>(about, "productLabel").Text;
				about.DialogResult = DialogResult.OK;
			});

			Gui.Call(form, "helpAboutToolStripMenuItem_Click");

			Assert.Equal("ProAction PCEE\r\nVersion 1.0.0", text);
		}
	}
}
