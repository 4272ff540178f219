using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ProAction;
using Xunit;

namespace ProActionPCEE.Tests
{
	// The editor's jobs, through MainForm's own handlers
	public class EditorTests
	{
		private readonly MainForm form;
		private readonly ListView steps;

		// A new main window with the tests' own settings
		public EditorTests()
		{
			Gui.UseOwnSettings();
			form = Gui.Shown(new MainForm());
			steps = Gui.Get<ListView>(form, "stepListView");
		}

		// Add a step through the New Step dialog
		private StepEntity NewStep(string name, bool autoSequence)
		{
			Gui.OnForm("StepForm", delegate (Form dialog)
			{
				((StepForm)dialog).StepName = name;
				Gui.Get<CheckBox>(dialog, "autoSequenceCheckBox").Checked = autoSequence;
				dialog.DialogResult = DialogResult.OK;
			});
			Gui.Call(form, "newStepButton_Click");
			return (StepEntity)steps.Items[steps.Items.Count - 1].Tag;
		}

		// Add an entity from the available list of a tab, shown, through its New button
		private void AddFromList(string listName, string buttonName, string entityName)
		{
			ListView available = Gui.Get<ListView>(form, listName);
			Control page = available;
			while (!(page is TabPage))
			{
				page = page.Parent;
			}
			Gui.Get<TabControl>(form, "stepDetailsTabControl").SelectedTab = (TabPage)page;
			Application.DoEvents();
			foreach (ListViewItem item in available.Items)
			{
				item.Selected = (item.Text == entityName);
			}
			Gui.Call(form, buttonName);
		}

		// New Step with Auto Sequence adds its Deactivate and Activate actions, and remembers the choice
		[Fact]
		public void NewStepWithAutoSequenceAddsItsActions()
		{
			NewStep("Fill", false);
			StepEntity step = NewStep("Drain", true);

			Assert.Equal("2", steps.Items[1].Text);
			Assert.Equal("Drain", steps.Items[1].SubItems[1].Text);
			Assert.Equal(new string[] { "DEACTIVATE,2", "ACTIVATE,3" },
				step.TrueActionList.ConvertAll(e => e.GetSerialCommand()).ToArray());
			Assert.True(SettingsTools.LoadFromFile().AutoSequence);
			Assert.EndsWith("*", form.Text);
		}

		// Rename Step changes the step's name in the list and in the step
		[Fact]
		public void RenameStepChangesItsName()
		{
			StepEntity step = NewStep("Fill", false);
			Gui.OnForm("StepForm", delegate (Form dialog)
			{
				Assert.Equal("Fill", ((StepForm)dialog).StepName);
				((StepForm)dialog).StepName = "Top Up";
				dialog.DialogResult = DialogResult.OK;
			});
			Gui.Call(form, "renameStepButton_Click");

			Assert.Equal("Top Up", step.Comment);
			Assert.Equal("Top Up", steps.Items[0].SubItems[1].Text);
		}

		// Moving and removing steps renumbers them and keeps a step selected
		[Fact]
		public void MoveAndRemoveStepsRenumber()
		{
			StepEntity a = NewStep("A", false);
			StepEntity b = NewStep("B", false);
			StepEntity c = NewStep("C", false);

			Gui.Call(form, "moveStepUpButton_Click");
			Gui.Call(form, "moveStepUpButton_Click");
			Gui.Call(form, "moveStepUpButton_Click");
			Assert.Equal(new List<StepEntity> { c, a, b }, ListViewTools.GetStepEntityList(steps));
			Assert.Same(c, steps.SelectedItems[0].Tag);

			ListViewTools.SelectItem(steps, 2);
			Gui.Call(form, "moveStepDownButton_Click");
			Assert.Equal(new List<StepEntity> { c, a, b }, ListViewTools.GetStepEntityList(steps));

			ListViewTools.SelectItem(steps, 1);
			Gui.Call(form, "removeStepButton_Click");
			Assert.Equal(new List<StepEntity> { c, b }, ListViewTools.GetStepEntityList(steps));
			Assert.Equal(new string[] { "1", "2" }, new string[] { steps.Items[0].Text, steps.Items[1].Text });
			Assert.Same(b, steps.SelectedItems[0].Tag);

			Gui.Call(form, "removeStepButton_Click");
			Assert.Same(c, steps.SelectedItems[0].Tag);
			Gui.Call(form, "removeStepButton_Click");
			Assert.Empty(steps.Items);
		}

		// Conditions and actions added from the lists go into the step, and the text view shows their commands
		[Fact]
		public void AddedConditionsAndActionsShowTheirCommands()
		{
			StepEntity step = NewStep("Fill", false);
			Gui.Call(form, "textViewToolStripMenuItem_Click");

			AddFromList("availableConditionsListView", "newConditionButton_Click", "Weight Compare");
			AddFromList("pauseAvailableActionsListView", "newPauseActionButton_Click", "Tare Scale");
			AddFromList("pauseAvailableActionsListView", "newPauseActionButton_Click", "Print");

			Assert.IsType<WeightCompareConditionEntity>(step.ConditionList[0]);
			Assert.Equal("SP.CONDITION#1=WEIGHT,SCALE1,GROSS,0,HIGHER,OFF,0", Gui.Get<TextViewUserControl>(form, "conditionsTextViewUserControl").Contents);
			Assert.Equal("SP.ACTION#3=PRINT,1", Gui.Get<TextViewUserControl>(form, "pauseActionsTextViewUserControl").Contents);
			Assert.Same(step.PauseActionList[1], Gui.Get<PropertyGrid>(form, "pauseActionsPropertyGrid").SelectedObject);

			Gui.Call(form, "movePauseActionUpButton_Click");
			Assert.IsType<PrintActionEntity>(step.PauseActionList[0]);
			ListView pauseActions = Gui.Get<ListView>(form, "pauseActionsListView");
			Gui.Call(form, "pauseActionsListView_ItemMouseHover", pauseActions, new ListViewItemMouseHoverEventArgs(pauseActions.Items[0]));
			Assert.EndsWith("ID#2", pauseActions.Items[0].ToolTipText);
		}

		// An edit in a property grid marks the file as changed
		[Fact]
		public void PropertyGridEditMarksFileChanged()
		{
			StepEntity step = NewStep("Fill", false);
			AddFromList("trueAvailableActionsListView", "newTrueActionButton_Click", "Print");
			Gui.Set(form, "fileIsDirty", false);
			Gui.Call(form, "MarkEntitiesNotDirty");
			Gui.Call(form, "ShowFileName");
			Assert.DoesNotContain("*", form.Text);

			((PrintActionEntity)step.TrueActionList[0]).Format = 7;
			Gui.Call(form, "Application_Idle");

			Assert.EndsWith("*", form.Text);
			Assert.Equal("PRINT,7", step.TrueActionList[0].GetSerialCommand());
		}

		// The tool bar, status bar and text view choices are there again after a restart
		[Fact]
		public void ViewChoicesSurviveRestart()
		{
			Gui.Call(form, "toolbarToolStripMenuItem_Click");
			Gui.Call(form, "statusBarToolStripMenuItem_Click");
			Gui.Call(form, "textViewToolStripMenuItem_Click");

			MainForm again = Gui.Shown(new MainForm());

			Assert.False(Gui.Get<ToolStrip>(again, "mainToolStrip").Visible);
			Assert.False(Gui.Get<StatusStrip>(again, "mainStatusStrip").Visible);
			Assert.True(Gui.Get<TextViewUserControl>(again, "conditionsTextViewUserControl").Visible);
			Assert.False(Gui.Get<PropertyGrid>(again, "conditionsPropertyGrid").Visible);
		}

		// Closing a changed program asks to save; Cancel, or Yes and then a cancelled Save As, keeps it open
		[Fact]
		public void ExitWithChangesAsksToSave()
		{
			NewStep("Fill", false);
			string question = null;
			Gui.OnForm("MessageBoxForm", delegate (Form box)
			{
				question = box.Controls.Count > 0 ? box.Text : null;
				box.DialogResult = DialogResult.Cancel;
			});

			form.Close();

			Assert.NotNull(question);
			Assert.True(form.Visible);
			Assert.Single(steps.Items);

			foreach (Action close in new Action[] { form.Close, () => Gui.Call(form, "fileCloseToolStripMenuItem_Click") })
			{
				Gui.OnForm("MessageBoxForm", delegate (Form box)
				{
					Gui.OnForm("DialogForm", delegate (Form saveAs) { saveAs.DialogResult = DialogResult.Cancel; });
					box.DialogResult = DialogResult.Yes;
				});

				close();

				Assert.True(form.Visible);
				Assert.Single(steps.Items);
				Assert.EndsWith("*", form.Text);
			}
		}
	}
}
