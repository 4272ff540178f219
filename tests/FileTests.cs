using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ProAction;
using Xunit;

namespace ProActionPCEE.Tests
{
	// .PCEE files: saved, read back, opened at the start, closed and merged
	public class FileTests
	{
		// A program of two steps with names, flags, comments and every entity type
		internal static List<StepEntity> Steps()
		{
			StepEntity first = EntityToolsTests.StepOf(EntityToolsTests.AllEntities());
			first.TrueActionList[0].Comment = "First action";
			StepEntity second = new StepEntity("Second", false, true);
			second.ConditionList.Add(new MotionCompareConditionEntity("SCALE2", "MOTION", "Moving"));
			return new List<StepEntity> { first, second };
		}

		// The program saved in a new file
		internal static string SaveProgram(string name)
		{
			string file = Path.Combine(Path.GetTempPath(), name + Guid.NewGuid().ToString("N") + ".PCEE");
			new PCEEFile().SaveFile(file, Steps());
			return file;
		}

		// The whole program as text: each step's printed text and the serial file
		private static string Text(List<StepEntity> steps)
		{
			return string.Join("", steps.ConvertAll(s => s.ToString()).ToArray()) + EntityTools.GetSerialFile(steps);
		}

		// A program saved and read back has the same steps, parameters and comments, none of them changed
		[Fact]
		public void ProgramSavedAndReadBackIsTheSame()
		{
			string file = SaveProgram("Saved");
			List<StepEntity> steps = new PCEEFile().ReadFile(file);
			string again = Path.ChangeExtension(file, ".again.PCEE");
			new PCEEFile().SaveFile(again, steps);

			Assert.Equal(File.ReadAllText(file), File.ReadAllText(again));
			Assert.Equal("First action", steps[0].TrueActionList[0].Comment);
			Assert.Equal("Moving", steps[1].ConditionList[0].Comment);
			Assert.True(steps[1].Pausable);
			Assert.DoesNotContain(steps, s => s.dirty || s.ConditionList.Exists(e => e.dirty) || s.TrueActionList.Exists(e => e.dirty));
		}

		// The start command with a file shows its steps with no star
		[Fact]
		public void StartWithFileShowsItWithoutStar()
		{
			Gui.UseOwnSettings();
			string file = SaveProgram("Start");
			MainForm form = Gui.StartWith(file);
			Gui.Call(form, "Application_Idle");

			ListView steps = Gui.Get<ListView>(form, "stepListView");
			Assert.Equal(Text(new PCEEFile().ReadFile(file)), Text(ListViewTools.GetStepEntityList(steps)));
			Assert.Equal("Second", steps.Items[1].SubItems[1].Text);
			Assert.Equal("ProAction PCEE - [" + Path.GetFileNameWithoutExtension(file) + "]", form.Text);
		}

		// Save writes the changes, Close empties the window and Open shows the saved program again
		[Fact]
		public void SaveCloseAndOpen()
		{
			Gui.UseOwnSettings();
			MainForm form = Gui.StartWith(SaveProgram("Save"));
			ListView steps = Gui.Get<ListView>(form, "stepListView");
			Gui.Get<CheckBox>(form, "pausableCheckBox").Checked = true;
			((StepEntity)steps.Items[1].Tag).ConditionList[0].Comment = "Changed";
			Gui.Call(form, "Application_Idle");
			Assert.EndsWith("*", form.Text);
			string file = Gui.Get<string>(form, "filename");

			Gui.Call(form, "fileSaveToolStripMenuItem_Click");
			Gui.Call(form, "Application_Idle");
			Assert.DoesNotContain("*", form.Text);
			Gui.Call(form, "fileCloseToolStripMenuItem_Click");
			Assert.Empty(steps.Items);
			Assert.Equal("ProAction PCEE", form.Text);
			Gui.Set(form, "filename", file);
			Gui.Call(form, "OpenFile");
			Gui.Call(form, "Application_Idle");

			Assert.True(((StepEntity)steps.Items[0].Tag).Pausable);
			Assert.Equal("Changed", ((StepEntity)steps.Items[1].Tag).ConditionList[0].Comment);
			Assert.DoesNotContain("*", form.Text);
		}

		// Merge File appends the file's steps and the steps are numbered on
		[Fact]
		public void MergeFileAppendsAndRenumbers()
		{
			Gui.UseOwnSettings();
			MainForm form = Gui.StartWith(SaveProgram("Merge"));

			Gui.Call(form, "MergeFile", SaveProgram("Merged"));
			ListView steps = Gui.Get<ListView>(form, "stepListView");
			ListViewTools.ReNumberSteps(steps);

			Assert.Equal(new string[] { "1", "2", "3", "4" }, Array.ConvertAll(new int[] { 0, 1, 2, 3 }, i => steps.Items[i].Text));
			Assert.Equal("Second", steps.Items[3].SubItems[1].Text);
		}
	}
}
