#region Namespace Inclusions

using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

using System.Collections.Generic;

using ProAction;

#endregion Namespace Inclusions

namespace ProActionPCEE {
	public partial class MainForm : Form {
		#region Private Declarations

		bool fileIsDirty;

		System.Drawing.Printing.PrinterSettings printSettings;

		bool updatingLists;

		#endregion Private Declarations

		#region Constructors, Destructors

		public MainForm() {

			InitializeComponent();

			// Hide certain panes that shouldn't be visible at startup
			this.conditionsTextViewUserControl.Visible = false;
			// Kept hidden until Load applies the saved view settings.
			this.trueActionsTextViewUserControl.Visible = false;
			this.falseActionsTextViewUserControl.Visible = false;
			this.pauseActionsTextViewUserControl.Visible = false;

			// This is for detecting when a change occurs in the Property Grid
			Application.Idle += new EventHandler(Application_Idle);
		}

		#endregion Constructors, Destructors

		#region Event-Handling Methods

		#region Form-Level Event-Handling Methods

		private void MainForm_Load(System.Object sender, System.EventArgs e) {
			DisableStepDetails();
			UpdateStepButtons();
			UpdateConditionButtons();
			UpdateTrueActionsButtons();
			UpdateFalseActionsButtons();
			UpdatePauseActionsButtons();

			// Load view settings
			Settings settings = SettingsTools.LoadFromFile();
			// The saved settings are applied to the menu checks first, and the visibility of each
			// bar and pane follows from those checks.
			this.toolbarToolStripMenuItem.Checked = settings.Toolbar;
			this.mainToolStrip.Visible = toolbarToolStripMenuItem.Checked;
			this.statusBarToolStripMenuItem.Checked = settings.Statusbar;
			this.mainStatusStrip.Visible = statusBarToolStripMenuItem.Checked;
			this.textViewToolStripMenuItem.Checked = settings.TextView;
			// The text view and the property grid share one panel, and exactly one of them is
			// shown at a time.
			this.conditionsTextViewUserControl.Visible = textViewToolStripMenuItem.Checked;
			this.trueActionsTextViewUserControl.Visible = textViewToolStripMenuItem.Checked;
			this.falseActionsTextViewUserControl.Visible = textViewToolStripMenuItem.Checked;
			this.pauseActionsTextViewUserControl.Visible = textViewToolStripMenuItem.Checked;
			this.conditionsPropertyGrid.Visible = !textViewToolStripMenuItem.Checked;
			this.trueActionsPropertyGrid.Visible = !textViewToolStripMenuItem.Checked;
			this.falseActionsPropertyGrid.Visible = !textViewToolStripMenuItem.Checked;
			this.pauseActionsPropertyGrid.Visible = !textViewToolStripMenuItem.Checked;

			// A file name passed at start-up is opened only after the panes and settings are
			// ready.
			if (Program.openFileName.Length > 0) {
				filename = Program.openFileName;
				OpenFile();
			}
		}

		private void MainForm_FormClosing(object sender, FormClosingEventArgs e) {
			if (fileIsDirty) {
				DialogResult result = MessageBox.Show(this, "Save the changes?", Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
				if (result == DialogResult.Cancel) {
					e.Cancel = true;
					return;
				} else if (result == DialogResult.Yes) {
					// With no file name yet, Save As is used so that the user can choose where to
					// write the file.
					if (filename.Length == 0)
						fileSaveAsToolStripMenuItem.PerformClick();
					else
						fileSaveToolStripMenuItem.PerformClick();
					// A cancelled or failed save leaves the file dirty, and the form stays open.
					if (fileIsDirty) {
						e.Cancel = true;
						return;
					}
				}
			}
			// Cleared before CloseFile so that nothing run later during shutdown sees the file as
			// dirty and prompts a second time.
			fileIsDirty = false;
			CloseFile();
		}

		private void OpenFile() {
			try {
				PCEEFile pceeFile = new PCEEFile();
				List<StepEntity> stepEntityList = pceeFile.ReadFile(filename);
				LoadSteps(stepEntityList);
				// Only marked clean after the steps have loaded; on failure the name is cleared so
				// that a later save does not write over the file that could not be read.
				SetFileAsNotDirty();
			} catch (Exception ex) {
				MessageBox.Show(this, "File Open Error:\r\n\r\n" + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				filename = "";
			}
		}

		private bool MergeFile(string fileName) {
			try {
				PCEEFile pceeFile = new PCEEFile();
				List<StepEntity> stepEntityList = pceeFile.ReadFile(fileName);
				// Appends the merged steps after the existing ones, numbered from 1; the caller
				// renumbers them afterwards.
				LoadSteps(stepEntityList);
				return true;
			} catch (Exception ex) {
				MessageBox.Show(this, "File Merge Error:\r\n\r\n" + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
		}

		private void CloseFile() {
			this.stepListView.Items.Clear();
			ClearStepDetails();
			DisableStepDetails();
			UpdateStepButtons();
			filename = String.Empty;
			ShowFileName();
		}

		private void SaveFile() {
			// The panes are stored first so that edits still shown only in the controls are
			// included in the saved file.
			StoreStepParameters();
			List<StepEntity> lse = ListViewTools.GetStepEntityList(this.stepListView);

			try {
				PCEEFile pceeFile = new PCEEFile();
				pceeFile.SaveFile(filename, lse);
				// Entity flags are cleared along with the file flag; otherwise the next idle scan
				// would mark the file dirty again.
				MarkEntitiesNotDirty();
				SetFileAsNotDirty();
			} catch (Exception ex) {
				MessageBox.Show(this, "File Save Error:\r\n\r\n" + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void LoadSteps(List<StepEntity> list) {
			// Numbering starts at 1 on every call, so after a merge the numbers clash until
			// ReNumberSteps runs.
			int n = 1;
			foreach (StepEntity entity in list) {
				ListViewItem lvi = this.stepListView.Items.Add(n.ToString());
				lvi.ImageIndex = 0;
				lvi.SubItems.Add(entity.Comment);
				lvi.Tag = entity;
				n++;
			}

			// Selecting the first step fires the selection handler, which fills the detail panes
			// with that step.
			if (this.stepListView.Items.Count > 0)
				this.stepListView.Items[0].Selected = this.stepListView.Items[0].Focused = true;
		}

		/// <summary>
		/// Runs whenever the message queue empties. It is the only place that notices edits made
		/// directly in a property grid, which set an entity's dirty flag without raising any form
		/// event.
		/// </summary>
		void Application_Idle(object sender, EventArgs e) {
			// Get a complete list of all the entities in the show
			List<StepEntity> lse = ListViewTools.GetStepEntityList(this.stepListView);

			// Returns at the first dirty entity found; one is enough to mark the whole file as
			// changed.
			foreach (StepEntity stepEntity in lse) {
				if (stepEntity.dirty == true) {
					SetFileAsDirty();
					return;
				}
				foreach (EntityBase entityBase in stepEntity.ConditionList) {
					if (entityBase.dirty == true) {
						SetFileAsDirty();
						return;
					}
				}
				foreach (EntityBase entityBase in stepEntity.TrueActionList) {
					if (entityBase.dirty == true) {
						SetFileAsDirty();
						return;
					}
				}
				foreach (EntityBase entityBase in stepEntity.FalseActionList) {
					if (entityBase.dirty == true) {
						SetFileAsDirty();
						return;
					}
				}
				foreach (EntityBase entityBase in stepEntity.PauseActionList) {
					if (entityBase.dirty == true) {
						SetFileAsDirty();
						return;
					}
				}
				// Reached for every clean step and refreshes the title, so a star is removed after
				// a save even when nothing is dirty.
				ShowFileName();		// To show a star next to the file name
			}
		}

		private void SetFileAsDirty() {
			fileIsDirty = true;
			ShowFileName();
		}

		private void SetFileAsNotDirty() {
			fileIsDirty = false;
			ShowFileName();
		}

		/// <summary>
		/// Clears the flag on every step and on every condition and action in all four lists, so
		/// the next idle scan sees the file as clean.
		/// </summary>
		private void MarkEntitiesNotDirty() {
			// Get a complete list of all the entities in the show
			List<StepEntity> lse = ListViewTools.GetStepEntityList(this.stepListView);

			foreach (StepEntity stepEntity in lse) {
				stepEntity.dirty = false;

				foreach (EntityBase entityBase in stepEntity.ConditionList) {
					entityBase.dirty = false;
				}
				foreach (EntityBase entityBase in stepEntity.TrueActionList) {
					entityBase.dirty = false;
				}
				foreach (EntityBase entityBase in stepEntity.FalseActionList) {
					entityBase.dirty = false;
				}
				foreach (EntityBase entityBase in stepEntity.PauseActionList) {
					entityBase.dirty = false;
				}
			}
		}

		private void ShowFileName() {
			// While selection changes are being processed the title is left untouched, to avoid
			// flicker and a false star.
			if (updatingLists == true)
				return;

			if (filename.Length > 0) {
				String shortName = Path.GetFileNameWithoutExtension(filename);
				// Rewriting only when the bracketed name is missing keeps an existing star; it is
				// handled separately below.
				if (Text.Contains("[" + shortName + "]") == false)
					Text = string.Format("ProAction PCEE - [{0}]", shortName);
			} else if (Text.Contains("[")) {
				Text = "ProAction PCEE";
			}

			// The star is added at most once and removed completely, so the title stays correct
			// however many times this runs.
			if (fileIsDirty && !Text.Contains("*"))
				Text += "*";
			else if (!fileIsDirty && Text.Contains("*"))
				Text = Text.Replace("*", "");
		}

		private void DisableStepDetails() {
			if (stepDetailsPanel.Enabled == true) {
				stepDetailsPanel.Enabled = false;
				ClearStepDetails();
				stepDetailsTabControl.SelectedIndex = 0;
			}
		}

		private void EnableStepDetails() {
			if (stepDetailsPanel.Enabled == false) {
				stepDetailsPanel.Enabled = true;
			}
		}

		private void ClearStepDetails() {
			// Clear step details
			this.enabledCheckBox.Checked = this.pausableCheckBox.Checked = false;

			// Clear condition and action panes
			this.conditionsListView.Items.Clear();
			this.trueActionsListView.Items.Clear();
			this.falseActionsListView.Items.Clear();
			this.pauseActionsListView.Items.Clear();
			this.conditionsPropertyGrid.SelectedObject = null;
			this.trueActionsPropertyGrid.SelectedObject = null;
			this.falseActionsPropertyGrid.SelectedObject = null;
			this.pauseActionsPropertyGrid.SelectedObject = null;
		}

		private void stepListView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e) {
			// Suppresses the checkbox handlers and title updates while the panes are loaded
			// programmatically; those changes are not user edits and must not mark the file dirty.
			updatingLists = true;
			UpdateStepButtons();

			// Get a reference to the step entity record
			StepEntity se = (StepEntity)e.Item.Tag;
			// Store off the starting value for the "dirty" flag
			bool beginningIsDirty = se.dirty;

			// A deselection means the detail panes still show this step, so their contents are
			// copied back into the entity before another step is loaded over them.
			if (e.IsSelected == false) {
				// Store off the step parameters
				se.Enabled = this.enabledCheckBox.Checked;
				se.Pausable = this.pausableCheckBox.Checked;
				// The lists are rebuilt from the list views rather than patched, so order changes
				// made with the move buttons carry over exactly as shown.
				se.ConditionList.Clear();
				se.TrueActionList.Clear();
				se.FalseActionList.Clear();
				se.PauseActionList.Clear();
				foreach (ListViewItem lvi in this.conditionsListView.Items) {
					EntityBase eb = (EntityBase)lvi.Tag;
					se.ConditionList.Add(eb);
				}
				foreach (ListViewItem lvi in this.trueActionsListView.Items) {
					EntityBase eb = (EntityBase)lvi.Tag;
					se.TrueActionList.Add(eb);
				}
				foreach (ListViewItem lvi in this.falseActionsListView.Items) {
					EntityBase eb = (EntityBase)lvi.Tag;
					se.FalseActionList.Add(eb);
				}
				foreach (ListViewItem lvi in this.pauseActionsListView.Items) {
					EntityBase eb = (EntityBase)lvi.Tag;
					se.PauseActionList.Add(eb);
				}
			} else {
				// Load step details
				this.enabledCheckBox.Checked = se.Enabled;
				this.pausableCheckBox.Checked = se.Pausable;
				this.conditionsListView.Items.Clear();
				this.trueActionsListView.Items.Clear();
				this.falseActionsListView.Items.Clear();
				this.pauseActionsListView.Items.Clear();

				// Load up the conditions list
				foreach (EntityBase eb in se.ConditionList) {
					ListViewItem lvi = new ListViewItem(eb.Name);
					lvi.ImageIndex = 2;		// Blue Diamond
					lvi.Tag = eb;
					this.conditionsListView.Items.Add(lvi);
				}
				// Load up the true actions list
				foreach (EntityBase eb in se.TrueActionList) {
					ListViewItem lvi = new ListViewItem(eb.Name);
					lvi.Tag = eb;
					lvi.ImageIndex = 4;		// Blue Square
					this.trueActionsListView.Items.Add(lvi);
				}
				// Load up the false actions list
				foreach (EntityBase eb in se.FalseActionList) {
					ListViewItem lvi = new ListViewItem(eb.Name);
					lvi.Tag = eb;
					lvi.ImageIndex = 4;		// Blue Square
					this.falseActionsListView.Items.Add(lvi);
				}
				// Load up the pause actions list
				foreach (EntityBase eb in se.PauseActionList) {
					ListViewItem lvi = new ListViewItem(eb.Name);
					lvi.Tag = eb;
					lvi.ImageIndex = 4;		// Blue Square
					this.pauseActionsListView.Items.Add(lvi);
				}

				// Select the first item
				if (this.conditionsListView.Items.Count > 0)
					ListViewTools.SelectItem(this.conditionsListView, 0);
				if (this.trueActionsListView.Items.Count > 0)
					ListViewTools.SelectItem(this.trueActionsListView, 0);
				if (this.falseActionsListView.Items.Count > 0)
					ListViewTools.SelectItem(this.falseActionsListView, 0);
				if (this.pauseActionsListView.Items.Count > 0)
					ListViewTools.SelectItem(this.pauseActionsListView, 0);
			}

			// Restore the original value for the "dirty" flag so the file can be saved
			se.dirty = beginningIsDirty;

			// With MultiSelect off, a zero count here means the selection was removed rather than
			// moved, so the details panel is disabled and cleared.
			if (this.stepListView.SelectedItems.Count == 0)
				DisableStepDetails();
			else
				EnableStepDetails();

			// Reset only at the very end, because every checkbox and list change above would
			// otherwise count as an edit.
			updatingLists = false;
		}

		/// <summary>
		/// Writes the panes back into the selected step by replaying a deselection event for it, so
		/// saving, printing or downloading sees edits that have not yet been committed by a
		/// selection change.
		/// </summary>
		private void StoreStepParameters() {
			// Store off the parameters of the current step
			bool beginningIsDirty = fileIsDirty;
			// Index -1 means no step is selected, and then there is nothing to store.
			int index = stepListView.SelectedItems.Count == 0 ? -1 : stepListView.SelectedItems[0].Index;
			if (index != -1) {
				stepListView_ItemSelectionChanged(this, new ListViewItemSelectionChangedEventArgs(stepListView.SelectedItems[0], index, false));
			}
			// Must restore the selected item
			if (this.stepListView.SelectedItems.Count == 1) {
				ListViewItem lvi = this.stepListView.SelectedItems[0];
				StepEntity se = (StepEntity)lvi.Tag;
				se.Enabled = this.enabledCheckBox.Checked;
				se.Pausable = this.pausableCheckBox.Checked;
			}

			if (beginningIsDirty == false)
				MarkEntitiesNotDirty();
		}

		private void UpdateStepButtons() {
			bool active = (stepListView.SelectedItems.Count > 0);
			renameStepButton.Enabled = active;
			removeStepButton.Enabled = active;
			moveStepUpButton.Enabled = active;
			moveStepDownButton.Enabled = active;
		}

		private void newStepButton_Click(object sender, EventArgs e) {
			Settings settings = SettingsTools.LoadFromFile();
			using (StepForm s = new StepForm(settings.AutoSequence)) {
				if (s.ShowDialog() == DialogResult.OK) {
					settings.AutoSequence = s.AutoSequence;
					SettingsTools.SaveToFile(settings);
					// The new step is placed at the end of the list, so its number is the current
					// count plus one.
					int count = stepListView.Items.Count + 1;
					ListViewItem lvi = new ListViewItem(count.ToString());
					lvi.SubItems.Add(s.StepName);
					lvi.ImageIndex = 0;		// Blue Cube
					StepEntity se = new StepEntity(s.StepName, false, false);
					lvi.Tag = se;
					// Auto-sequence builds a chain; for a new step 3 it adds "deactivate step 3"
					// followed by "activate step 4". The numbers are fixed when the step is
					// created and do not follow later moves or removals.
					if (s.AutoSequence == true) {
						AddAutoSequence(se, count);
					}
					stepListView.Items.Add(lvi);
					lvi.EnsureVisible();
					lvi.Selected = lvi.Focused = true;
					SetFileAsDirty();
				}
			}
		}

		/// <summary>
		/// The order matters: the step deactivates itself first and then activates the next step.
		/// </summary>
		private void AddAutoSequence(StepEntity entity, int stepNumber) {
			// Add two true actions to the current step: Deactivate Step and then Activate Step+1
			DeactivateStepActionEntity deactivateStepEntity = new DeactivateStepActionEntity(stepNumber, "Deactivate this step when it is completed.");
			ActivateStepActionEntity activateStepEntity = new ActivateStepActionEntity(stepNumber + 1, "Activate the next step.");
			entity.TrueActionList.Add(deactivateStepEntity);
			entity.TrueActionList.Add(activateStepEntity);
		}

		private void renameStepButton_Click(object sender, EventArgs e) {
			using (StepForm s = new StepForm()) {
				// Put the step's comment in the "StepForm"
				ListViewItem lvi = this.stepListView.SelectedItems[0];
				s.StepName = lvi.SubItems[1].Text;
				if (s.ShowDialog() == DialogResult.OK) {
					// Get a reference to the step for which text is being changed
					StepEntity se = (StepEntity)lvi.Tag;
					// Change the comment stored in the StepEntity
					se.Comment = s.StepName;
					// Change the comment displayed in the ListView
					lvi.SubItems[1].Text = s.StepName;
					SetFileAsDirty();
				}
			}
		}

		private void stepListView_DoubleClick(object sender, EventArgs e) {
			renameStepButton.PerformClick();
		}

		private void removeStepButton_Click(object sender, EventArgs e) {
			// Get the item that's selected.  Obviosuly there should be at least one selected since this button is enabled
			ListViewItem lvi = this.stepListView.SelectedItems[0];
			// Capture the step number from the item list
			int xIndex = lvi.Index;
			// Remove the item
			this.stepListView.Items.Remove(lvi);
			SetFileAsDirty();
			// Automatically re-number all the steps
			ListViewTools.ReNumberSteps(this.stepListView);
			// Select an item so the user doesn't have to click on another item to delete it
			ListViewTools.SelectItemNear(this.stepListView, xIndex);
		}

		private void moveStepUpButton_Click(object sender, EventArgs e) {
			ListViewItem lvi = this.stepListView.SelectedItems[0];
			ListViewTools.MoveItemUp(this.stepListView, lvi);
			ListViewTools.ReNumberSteps(this.stepListView);
			SetFileAsDirty();
		}

		private void moveStepDownButton_Click(object sender, EventArgs e) {
			ListViewItem lvi = this.stepListView.SelectedItems[0];
			ListViewTools.MoveItemDown(this.stepListView, lvi);
			ListViewTools.ReNumberSteps(this.stepListView);
			SetFileAsDirty();
		}

		private void stepListView_ItemMouseHover(object sender, ListViewItemMouseHoverEventArgs e) {
			// The panes are stored first so that the tooltip reflects edits not yet committed;
			// flags are then cleared because the tooltip itself is no edit.
			StoreStepParameters();

			StepEntity se = (StepEntity)e.Item.Tag;
			e.Item.ToolTipText = se.ToString();

			// Clears every entity flag, not only those set by the store above.
			MarkEntitiesNotDirty();
		}

		private void stepListView_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
			if (e.KeyCode == Keys.Delete)
				this.removeStepButton.PerformClick();
		}

		/// <summary>
		/// Shared by all four list views. The text view shows the command that would be sent for
		/// the selected entry, e.g. "SP.CONDITION#5=..." for a condition and "SP.ACTION#5=..." for
		/// any of the three action lists.
		/// </summary>
		private void ProcessConditionAndActionItemSelectionChanged(ListView lv, PropertyGrid propertyGrid, TextViewUserControl textView, ListViewItemSelectionChangedEventArgs e) {
			if (e.IsSelected == true) {
				EntityBase eb = (EntityBase)e.Item.Tag;
				propertyGrid.SelectedObject = eb;
				List<StepEntity> lse = ListViewTools.GetStepEntityList(this.stepListView);
				// The identifier comes from the entity's position across all steps, so it is
				// recomputed each time and changes when entries are added, removed or moved.
				Int32 id = EntityTools.MapConditionOrActionToIdentifier(lse, eb);
				if (lv == this.conditionsListView) {
					textView.Contents = "SP.CONDITION#" + id.ToString(System.Globalization.CultureInfo.InvariantCulture) + "=" + eb.GetSerialCommand();
				} else { // This is for trueActionsListView, falseActionsListView and pauseActionsListView
					textView.Contents = "SP.ACTION#" + id.ToString(System.Globalization.CultureInfo.InvariantCulture) + "=" + eb.GetSerialCommand();
				}
			}
			// Checked after every event rather than in an else branch, because a deselection may
			// be followed by a selection in the same list.
			if (lv.SelectedItems.Count == 0) {
				propertyGrid.SelectedObject = null;
				textView.Contents = string.Empty;
			}
		}

		#region Conditions Tab Page

		private void conditionsListView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e) {
			UpdateConditionButtons();
			ProcessConditionAndActionItemSelectionChanged(conditionsListView, conditionsPropertyGrid, conditionsTextViewUserControl, e);
		}

		private void availableConditionsListView_SelectedIndexChanged(object sender, EventArgs e) {
			UpdateConditionButtons();
		}

		private void UpdateConditionButtons() {
			bool active = (availableConditionsListView.SelectedItems.Count > 0);
			this.newConditionButton.Enabled = active;
			active = (conditionsListView.SelectedItems.Count > 0);
			this.removeConditionButton.Enabled = active;
			this.moveConditionUpButton.Enabled = active;
			this.moveConditionDownButton.Enabled = active;
		}

		private void newConditionButton_Click(object sender, EventArgs e) {
			// The selection is cleared first so the new item becomes the only one selected when it
			// is selected below.
			conditionsListView.SelectedItems.Clear();
			String s = availableConditionsListView.SelectedItems[0].Text;
			ListViewItem lvi = conditionsListView.Items.Add(s);
			lvi.Tag = EntityTools.GetNewEntityFromName(s);
			lvi.ImageIndex = 2;		// Blue Diamond
			conditionsPropertyGrid.SelectedObject = lvi.Tag;		// Show the parameters, if there are any
			// Stored before the item is selected, so the step's condition list already contains
			// the new entity when the selection handlers run.
			StoreStepParameters();
			lvi.EnsureVisible();
			lvi.Selected = lvi.Focused = true;
			SetFileAsDirty();
		}

		private void removeConditionButton_Click(object sender, EventArgs e) {
			// Get the item that's selected.  Obviosuly there should be at least one selected since this button is enabled
			ListViewItem lvi = conditionsListView.SelectedItems[0];
			// Capture the selected index
			int xIndex = lvi.Index;
			// Remove the item
			conditionsListView.Items.Remove(lvi);
			conditionsPropertyGrid.SelectedObject = null;
			SetFileAsDirty();
			// Force a re-ordering of the items in anticipation of the next move or save
			StoreStepParameters();
			// Select an item so the user doesn't have to click on another item to delete it
			ListViewTools.SelectItemNear(conditionsListView, xIndex);
		}

		private void moveConditionUpButton_Click(object sender, EventArgs e) {
			ListViewItem lvi = this.conditionsListView.SelectedItems[0];
			ListViewTools.MoveItemUp(this.conditionsListView, lvi);
			SetFileAsDirty();
			// Force a re-ordering of the items in anticipation of the next move or save
			StoreStepParameters();
		}

		private void moveConditionDownButton_Click(object sender, EventArgs e) {
			ListViewItem lvi = this.conditionsListView.SelectedItems[0];
			ListViewTools.MoveItemDown(this.conditionsListView, lvi);
			SetFileAsDirty();
			// Force a re-ordering of the items in anticipation of the next move or save
			StoreStepParameters();
		}

		private void conditionsListView_ItemMouseHover(object sender, ListViewItemMouseHoverEventArgs e) {
			EntityBase eb = (EntityBase)e.Item.Tag;
			List<StepEntity> lse = ListViewTools.GetStepEntityList(this.stepListView);
			Int32 id = EntityTools.MapConditionOrActionToIdentifier(lse, eb);
			// The identifier is appended so that the tooltip matches the number used in the
			// download commands.
			e.Item.ToolTipText = EntityTools.GetEntityToolTipText(eb.Name, eb) + "\r\n\r\nID#" + id.ToString();
		}

		private void availableConditionsListView_ItemMouseHover(object sender, ListViewItemMouseHoverEventArgs e) {
			e.Item.ToolTipText = EntityTools.GetEntityParameterToolTipText(e.Item.Text);
		}

		private void availableConditionsListView_MouseDoubleClick(object sender, MouseEventArgs e) {
			newConditionButton.PerformClick();
		}

		private void conditionsListView_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
			if (e.KeyCode == Keys.Delete)
				removeConditionButton.PerformClick();
		}

		#endregion Conditions Tab Page

		#region True Actions Tab Page

		private void trueActionsListView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e) {
			UpdateTrueActionsButtons();
			ProcessConditionAndActionItemSelectionChanged(trueActionsListView, trueActionsPropertyGrid, trueActionsTextViewUserControl, e);

		}

		private void trueAvailableActionsListView_SelectedIndexChanged(object sender, EventArgs e) {
			UpdateTrueActionsButtons();
		}

		private void UpdateTrueActionsButtons() {
			bool active = (trueAvailableActionsListView.SelectedItems.Count > 0);
			this.newTrueActionButton.Enabled = active;
			active = (trueActionsListView.SelectedItems.Count > 0);
			this.removeTrueActionButton.Enabled = active;
			this.moveTrueActionUpButton.Enabled = active;
			this.moveTrueActionDownButton.Enabled = active;
		}

		private void newTrueActionButton_Click(object sender, EventArgs e) {
			// Clear the seletion and deselect it
			trueActionsListView.SelectedItems.Clear();
			// Get the name of the parameter from the selected item in the 'available' list
			String s = trueAvailableActionsListView.SelectedItems[0].Text;
			// Add this parameter to the 'used' list
			ListViewItem lvi = trueActionsListView.Items.Add(s);
			// Map the name to the entity and assign it as an argument to the item
			lvi.Tag = EntityTools.GetNewEntityFromName(s);
			// Set the image appropriately
			lvi.ImageIndex = 4;		// Blue Square
			// Notice that this doesn't have to be done for the 'available' item
			trueActionsPropertyGrid.SelectedObject = lvi.Tag;		// Show the parameters, if there are any
			StoreStepParameters();
			lvi.EnsureVisible();
			lvi.Selected = lvi.Focused = true;
			SetFileAsDirty();
		}

		private void removeTrueActionButton_Click(object sender, EventArgs e) {
			// Get the item that's selected.  Obviosuly there should be at least one selected since this button is enabled
			ListViewItem lvi = trueActionsListView.SelectedItems[0];
			// Capture the selected index
			int xIndex = lvi.Index;
			// Remove the item
			trueActionsListView.Items.Remove(lvi);
			trueActionsPropertyGrid.SelectedObject = null;
			// Force a re-ordering of the items in anticipation of the next move or save
			StoreStepParameters();
			SetFileAsDirty();
			// Select an item so the user doesn't have to click on another item to delete it
			ListViewTools.SelectItemNear(trueActionsListView, xIndex);
		}

		private void moveTrueActionUpButton_Click(object sender, EventArgs e) {
			ListViewItem lvi = this.trueActionsListView.SelectedItems[0];
			ListViewTools.MoveItemUp(this.trueActionsListView, lvi);
			SetFileAsDirty();
			// Force a re-ordering of the items in anticipation of the next move or save
			StoreStepParameters();
		}

		private void moveTrueActionDownButton_Click(object sender, EventArgs e) {
			ListViewItem lvi = this.trueActionsListView.SelectedItems[0];
			ListViewTools.MoveItemDown(this.trueActionsListView, lvi);
			SetFileAsDirty();
			// Force a re-ordering of the items in anticipation of the next move or save
			StoreStepParameters();
		}

		private void trueActionsListView_ItemMouseHover(object sender, ListViewItemMouseHoverEventArgs e) {
			EntityBase eb = (EntityBase)e.Item.Tag;
			List<StepEntity> lse = ListViewTools.GetStepEntityList(this.stepListView);
			Int32 id = EntityTools.MapConditionOrActionToIdentifier(lse, eb);
			e.Item.ToolTipText = EntityTools.GetEntityToolTipText(eb.Name, eb) + "\r\n\r\nID#" + id.ToString();
		}

		private void trueAvailableActionsListView_ItemMouseHover(object sender, ListViewItemMouseHoverEventArgs e) {
			e.Item.ToolTipText = EntityTools.GetEntityParameterToolTipText(e.Item.Text);
		}

		private void trueAvailableActionsListView_MouseDoubleClick(object sender, MouseEventArgs e) {
			newTrueActionButton.PerformClick();
		}

		private void trueActionsListView_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
			if (e.KeyCode == Keys.Delete)
				removeTrueActionButton.PerformClick();
		}

		#endregion True Actions Tab Page

		#region False Actions Tab Page

		private void falseActionsListView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e) {
			UpdateFalseActionsButtons();
			ProcessConditionAndActionItemSelectionChanged(falseActionsListView, falseActionsPropertyGrid, falseActionsTextViewUserControl, e);
		}

		private void falseAvailableActionsListView_SelectedIndexChanged(object sender, EventArgs e) {
			UpdateFalseActionsButtons();
		}

		private void UpdateFalseActionsButtons() {
			bool active = (falseAvailableActionsListView.SelectedItems.Count > 0);
			this.newFalseActionButton.Enabled = active;
			active = (falseActionsListView.SelectedItems.Count > 0);
			this.removeFalseActionButton.Enabled = active;
			this.moveFalseActionUpButton.Enabled = active;
			this.moveFalseActionDownButton.Enabled = active;
		}

		private void newFalseActionButton_Click(object sender, EventArgs e) {
			// Clear the seletion and deselect it
			falseActionsListView.SelectedItems.Clear();
			// Get the name of the parameter from the selected item in the 'available' list
			String s = falseAvailableActionsListView.SelectedItems[0].Text;
			// Add this parameter to the 'used' list
			ListViewItem lvi = falseActionsListView.Items.Add(s);
			// Map the name to the entity and assign it as an argument to the item
			lvi.Tag = EntityTools.GetNewEntityFromName(s);
			// Set the image appropriately
			lvi.ImageIndex = 4;		// Blue Square
			// Notice that this doesn't have to be done for the 'available' item
			falseActionsPropertyGrid.SelectedObject = lvi.Tag;		// Show the parameters, if there are any
			StoreStepParameters();
			lvi.EnsureVisible();
			lvi.Selected = lvi.Focused = true;
			SetFileAsDirty();
		}

		private void removeFalseActionButton_Click(object sender, EventArgs e) {
			// Get the item that's selected.  Obviosuly there should be at least one selected since this button is enabled
			ListViewItem lvi = falseActionsListView.SelectedItems[0];
			// Capture the selected index
			int xIndex = lvi.Index;
			// Remove the item
			falseActionsListView.Items.Remove(lvi);
			falseActionsPropertyGrid.SelectedObject = null;
			// Force a re-ordering of the items in anticipation of the next move or save
			StoreStepParameters();
			SetFileAsDirty();
			// Select an item so the user doesn't have to click on another item to delete it
			ListViewTools.SelectItemNear(falseActionsListView, xIndex);
		}

		private void moveFalseActionUpButton_Click(object sender, EventArgs e) {
			ListViewItem lvi = this.falseActionsListView.SelectedItems[0];
			ListViewTools.MoveItemUp(this.falseActionsListView, lvi);
			// Force a re-ordering of the items in anticipation of the next move or save
			StoreStepParameters();
			SetFileAsDirty();
		}

		private void moveFalseActionDownButton_Click(object sender, EventArgs e) {
			ListViewItem lvi = this.falseActionsListView.SelectedItems[0];
			ListViewTools.MoveItemDown(this.falseActionsListView, lvi);
			// Force a re-ordering of the items in anticipation of the next move or save
			StoreStepParameters();
			SetFileAsDirty();
		}

		private void falseActionsListView_ItemMouseHover(object sender, ListViewItemMouseHoverEventArgs e) {
			EntityBase eb = (EntityBase)e.Item.Tag;
			List<StepEntity> lse = ListViewTools.GetStepEntityList(this.stepListView);
			Int32 id = EntityTools.MapConditionOrActionToIdentifier(lse, eb);
			e.Item.ToolTipText = EntityTools.GetEntityToolTipText(eb.Name, eb) + "\r\n\r\nID#" + id.ToString();
		}

		private void falseAvailableActionsListView_ItemMouseHover(object sender, ListViewItemMouseHoverEventArgs e) {
			e.Item.ToolTipText = EntityTools.GetEntityParameterToolTipText(e.Item.Text);
		}

		private void falseAvailableActionsListView_MouseDoubleClick(object sender, MouseEventArgs e) {
			newFalseActionButton.PerformClick();
		}

		private void falseActionsListView_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
			if (e.KeyCode == Keys.Delete)
				removeFalseActionButton.PerformClick();
		}

		#endregion False Actions Tab Page

		#region Pause Actions Tab Page

		private void pauseActionsListView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e) {
			UpdatePauseActionsButtons();
			ProcessConditionAndActionItemSelectionChanged(pauseActionsListView, pauseActionsPropertyGrid, pauseActionsTextViewUserControl, e);
		}

		private void pauseAvailableActionsListView_SelectedIndexChanged(object sender, EventArgs e) {
			UpdatePauseActionsButtons();
		}

		private void UpdatePauseActionsButtons() {
			bool active = (pauseAvailableActionsListView.SelectedItems.Count > 0);
			this.newPauseActionButton.Enabled = active;
			active = (pauseActionsListView.SelectedItems.Count > 0);
			this.removePauseActionButton.Enabled = active;
			this.movePauseActionUpButton.Enabled = active;
			this.movePauseActionDownButton.Enabled = active;
		}

		private void newPauseActionButton_Click(object sender, EventArgs e) {
			// Clear the seletion and deselect it
			pauseActionsListView.SelectedItems.Clear();
			// Get the name of the parameter from the selected item in the 'available' list
			String s = pauseAvailableActionsListView.SelectedItems[0].Text;
			// Add this parameter to the 'used' list
			ListViewItem lvi = pauseActionsListView.Items.Add(s);
			// Map the name to the entity and assign it as an argument to the item
			lvi.Tag = EntityTools.GetNewEntityFromName(s);
			// Set the image appropriately
			lvi.ImageIndex = 4;		// Blue Square
			// Notice that this doesn't have to be done for the 'available' item
			pauseActionsPropertyGrid.SelectedObject = lvi.Tag;		// Show the parameters, if there are any
			StoreStepParameters();
			lvi.EnsureVisible();
			lvi.Selected = lvi.Focused = true;
			SetFileAsDirty();
		}

		private void removePauseActionButton_Click(object sender, EventArgs e) {
			// Get the item that's selected.  Obviosuly there should be at least one selected since this button is enabled
			ListViewItem lvi = pauseActionsListView.SelectedItems[0];
			// Capture the selected index
			int xIndex = lvi.Index;
			// Remove the item
			pauseActionsListView.Items.Remove(lvi);
			pauseActionsPropertyGrid.SelectedObject = null;
			// Force a re-ordering of the items in anticipation of the next move or save
			StoreStepParameters();
			SetFileAsDirty();
			// Select an item so the user doesn't have to click on another item to delete it
			ListViewTools.SelectItemNear(pauseActionsListView, xIndex);
		}

		private void movePauseActionUpButton_Click(object sender, EventArgs e) {
			ListViewItem lvi = this.pauseActionsListView.SelectedItems[0];
			ListViewTools.MoveItemUp(this.pauseActionsListView, lvi);
			SetFileAsDirty();
			// Force a re-ordering of the items in anticipation of the next move or save
			StoreStepParameters();
		}

		private void movePauseActionDownButton_Click(object sender, EventArgs e) {
			ListViewItem lvi = this.pauseActionsListView.SelectedItems[0];
			ListViewTools.MoveItemDown(this.pauseActionsListView, lvi);
			// Force a re-ordering of the items in anticipation of the next move or save
			StoreStepParameters();
			SetFileAsDirty();
		}

		private void pauseActionsListView_ItemMouseHover(object sender, ListViewItemMouseHoverEventArgs e) {
			EntityBase eb = (EntityBase)e.Item.Tag;
			List<StepEntity> lse = ListViewTools.GetStepEntityList(this.stepListView);
			Int32 id = EntityTools.MapConditionOrActionToIdentifier(lse, eb);
			e.Item.ToolTipText = EntityTools.GetEntityToolTipText(eb.Name, eb) + "\r\n\r\nID#" + id.ToString();
		}

		private void pauseAvailableActionsListView_ItemMouseHover(object sender, ListViewItemMouseHoverEventArgs e) {
			e.Item.ToolTipText = EntityTools.GetEntityParameterToolTipText(e.Item.Text);
		}

		private void pauseAvailableActionsListView_MouseDoubleClick(object sender, MouseEventArgs e) {
			newPauseActionButton.PerformClick();
		}

		private void pauseActionsListView_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
			if (e.KeyCode == Keys.Delete)
				removePauseActionButton.PerformClick();
		}

		#endregion Pause Actions Tab Page
		#endregion Form-Level Event-Handling Methods

		#region File Menu

		private void fileOpenToolStripMenuItem_Click(object sender, EventArgs e) {
			using (OpenFileDialog dlg = new OpenFileDialog()) {
				dlg.Title = "Open ProAction PCEE Configuration";
				dlg.Filter = "ProAction PCEE Configuration Files (*.PCEE)|*.PCEE|All Files (*.*)|*.*";
				if (dlg.ShowDialog(this) == DialogResult.OK) {
					// The close prompt may be cancelled. The two checks below detect that: a dirty
					// flag still set, or a file name still set, means the old file stayed open and
					// the new one must not be loaded over it.
					this.fileCloseToolStripMenuItem.PerformClick();	// Will prompt the user if files are dirty
					if (fileIsDirty)
						return;
					if (filename.Length > 0)
						return;
					filename = dlg.FileName;
					OpenFile();
				}
			}
		}

		private void fileCloseToolStripMenuItem_Click(object sender, EventArgs e) {
			if (fileIsDirty) {
				DialogResult result = MessageBox.Show(this, "Save the changes?", Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
				if (result == DialogResult.Cancel) {
					return;
				} else if (result == DialogResult.Yes) {
					if (filename.Length == 0)
						fileSaveAsToolStripMenuItem.PerformClick();
					else
						fileSaveToolStripMenuItem.PerformClick();
					// A cancelled or failed save leaves the file dirty, and the file stays open.
					if (fileIsDirty)
						return;
				}
				// Cleared when the changes were saved or dropped, so that CloseFile and the idle
				// check do not show the closed file as changed.
				fileIsDirty = false;
			}
			CloseFile();
		}

		private void fileSaveToolStripMenuItem_Click(object sender, EventArgs e) {
			if (filename.Length > 0)
				SaveFile();
			else
				fileSaveAsToolStripMenuItem.PerformClick();
		}

		private void fileSaveAsToolStripMenuItem_Click(object sender, EventArgs e) {
			using (SaveFileDialog dlg = new SaveFileDialog()) {
				dlg.Title = "Save ProAction PCEE Configuration";
				dlg.Filter = "ProAction PCEE Configuration Files (*.PCEE)|*.PCEE|All Files (*.*)|*.*";
				if (dlg.ShowDialog(this) == DialogResult.OK) {
					filename = dlg.FileName;
					SaveFile();
				}
			}
		}

		private void fileMergeFileToolStripMenuItem_Click(object sender, EventArgs e) {
			using (OpenFileDialog dlg = new OpenFileDialog()) {
				dlg.Title = "Merge ProAction PCEE Configuration";
				dlg.Filter = "ProAction PCEE Configuration Files (*.PCEE)|*.PCEE|All Files (*.*)|*.*";
				if (dlg.ShowDialog(this) == DialogResult.OK) {
					if (!MergeFile(dlg.FileName))
						return;
					// Required after a merge, since the merged steps were numbered from 1 again.
					ListViewTools.ReNumberSteps(this.stepListView);
					SetFileAsDirty();
				}
			}
		}

		private void printSetupToolStripMenuItem_Click(object sender, EventArgs e) {
			using (PrintDialog dlg = new PrintDialog()) {
				if (this.printSettings != null) {
					dlg.PrinterSettings = this.printSettings;
				}
				if (dlg.ShowDialog(this) == DialogResult.OK) {
					printSettings = dlg.PrinterSettings;
				}
			}
		}

		private void printPreviewToolStripMenuItem_Click(object sender, EventArgs e) {
			ProAction.PrintTextDocument pd = CreatePrintTextDocument();
			PrintPreviewDialog dialog = new PrintPreviewDialog();
			dialog.Document = pd;
			dialog.DesktopBounds = new Rectangle(100, 50, 800, 600);
			dialog.Show(this);
		}

		private void filePrintToolStripMenuItem_Click(object sender, EventArgs e) {
			ProAction.PrintTextDocument pd = CreatePrintTextDocument();
			pd.Print();
			pd.Dispose();
		}

		private ProAction.PrintTextDocument CreatePrintTextDocument() {
			string fileText = GeneratePrintDocumentText();
			// The whole text is printed from offset 0 to its full length.
			ProAction.PrintTextDocument pd = new ProAction.PrintTextDocument(fileText, 0, fileText.Length);
			if (printSettings != null) {
				pd.PrinterSettings = printSettings;
			}
			pd.DocumentName = (filename.Length > 0) ? System.IO.Path.GetFileNameWithoutExtension(filename) : @"Unsaved ProAction PCEE Configuration";
			// Header and footer codes are interpreted by PrintTextDocument; the footer is
			// right-aligned with a page number.
			pd.Header = "&c&n";
			pd.PrintHeader = true;
			pd.Footer = "&rPage &p";
			pd.PrintFooter = true;
			pd.PrintMode = ProAction.PrintTextMode.MultipleLines;
			return pd;
		}

		private string GeneratePrintDocumentText() {
			StringBuilder sb = new StringBuilder();
			// Stored first so that printing reflects unsaved edits in the panes.
			StoreStepParameters();		// Just to be sure none of the edits in progress get lost

			// Get the step entity list
			Int32 n = 1;
			List<StepEntity> entityList = ListViewTools.GetStepEntityList(this.stepListView);
			foreach (StepEntity entity in entityList) {
				String s = entity.ToString();
				// Each step's text has its "STEP:" label replaced by its position, e.g. the third
				// step prints as "STEP 3:".
				String replaceString = String.Format("STEP:");
				String newString = String.Format("STEP {0}:", n.ToString());
				s = s.Replace(replaceString, newString);
				sb.Append(s);
				n++;
			}
			return sb.ToString();
		}

		private void showDownloadCommandsToolStripMenuItem_Click(object sender, EventArgs e) {
			// Get a temporary file name in the user's temp dir
			string fileName = System.IO.Path.GetTempFileName();
			WriteTempFileWithDownloadCommands(fileName);
			Utilities.RunExternalExecutable("NotePad", fileName);
			// Notepad is started and not waited for, so the file is kept for three seconds before
			// deletion to give it time to read it.
			System.Threading.Thread.Sleep(3000);	// Give Notepad time to read the file, else we have blank screen in Notepad.
			System.IO.File.Delete(fileName);

		}

		private void WriteTempFileWithDownloadCommands(string file) {
			// Store off the parameters of the current step
			StoreStepParameters();

			// Get the entire Download File
			string downloadFile = ListViewTools.GetDownloadFile(this.stepListView);
			// Send it to the temp file name
			System.IO.StreamWriter sw = new System.IO.StreamWriter(file);
			sw.Write(downloadFile);
			sw.Close();
		}

		private void fileExitToolStripMenuItem_Click(object sender, EventArgs e) {
			Close();
		}

		#endregion File Menu

		#region Communications Menu

		private void communicationsUploadPCEConfigurationToolStripMenuItem_Click(object sender, EventArgs e) {
			// The current file is closed first so the upload fills an empty list; if the user
			// cancels the save prompt, steps that are still loaded remain and the uploaded ones
			// are added after them.
			this.fileCloseToolStripMenuItem.PerformClick();	// Close any open files
			using (UploadForm frm = new UploadForm()) {
				if (frm.ShowDialog() == DialogResult.OK) {
					// Prepare two (temporary) lists of just the Conditions and Actions
					List<EntityBase> conditionAndActionEntityList = new List<EntityBase>();
					// Get a copy of the downloaded program
					List<string> up = frm.Program;
					foreach (string s in up) {
						// Both condition and action lines go into the same list, because the
						// stored indexes count across both kinds together.
						if ((s.Contains("CONDITION") == true) || (s.Contains("ACTION") == true)) {
							conditionAndActionEntityList.Add(EntityTools.MakeNewEntityFromDownloadCommand(s));
						}
					}
					// Rebuilds the step list from the command lines read from the indicator.
					// Condition and action lines are first collected into one list in the order
					// received; the list lines of each step refer to them by 1-based position in
					// that combined list.
					int trueConditionIndex;
					int trueActionIndex;
					int falseActionIndex;
					int pauseActionIndex;
					int n = 1;
					for (int i = 0; i < up.Count; i++) {
						// Each step starts at its ENABLED line. The PAUSABLE line is expected
						// directly after it, followed by the CONDLIST, TRUELIST, FALSELIST and
						// PAUSELIST lines, in that fixed order at offsets 2 to 5.
						if (up[i].Contains("SP.ENABLED")) {
							StepEntity se = new StepEntity();
							se.Enabled = up[i].Contains("=TRUE");
							// Reads the line after ENABLED without checking the count, so the
							// uploaded text must never end on an ENABLED line.
							se.Pausable = up[i + 1].Contains("=TRUE");
							string condLine = string.Empty;
							string trueLine = string.Empty;
							string falseLine = string.Empty;
							string pauseLine = string.Empty;
							// Each list line is used only if it lies within the upload and holds
							// the expected keyword; otherwise that list stays empty.
							if (up.Count - 1 >= i + 2 && up[i + 2].Contains("CONDLIST")) {
								condLine = up[i + 2];
							}
							if (up.Count - 1 >= i + 3 && up[i + 3].Contains("TRUELIST")) {
								trueLine = up[i + 3];
							}
							if (up.Count - 1 >= i + 4 && up[i + 4].Contains("FALSELIST")) {
								falseLine = up[i + 4];
							}
							if (up.Count - 1 >= i + 5 && up[i + 5].Contains("PAUSELIST")) {
								pauseLine = up[i + 5];
							}
							// A list line with no '=' means the list is empty. Otherwise the value
							// is a comma-separated list of 1-based positions, e.g. "=1,3" adds
							// entries 0 and 2 of the combined list.
							if (condLine.Contains("=")) {
								string[] values = condLine.Split('=');
								string[] indexes = values[1].Split(',');
								foreach (String position in indexes) {
									// Int32.Parse throws on a blank or non-numeric entry, and an
									// index past the combined list throws as well; nothing here
									// catches either.
									trueConditionIndex = Int32.Parse(position) - 1;
									se.ConditionList.Add(conditionAndActionEntityList[trueConditionIndex]);
								}
							}
							if (trueLine.Contains("=")) {
								string[] values = trueLine.Split('=');
								string[] indexes = values[1].Split(',');
								foreach (String position in indexes) {
									trueActionIndex = Int32.Parse(position) - 1;
									se.TrueActionList.Add(conditionAndActionEntityList[trueActionIndex]);
								}
							}
							if (falseLine.Contains("=")) {
								string[] values = falseLine.Split('=');
								string[] indexes = values[1].Split(',');
								foreach (String position in indexes) {
									falseActionIndex = Int32.Parse(position) - 1;
									se.FalseActionList.Add(conditionAndActionEntityList[falseActionIndex]);
								}
							}
							if (pauseLine.Contains("=")) {
								string[] values = pauseLine.Split('=');
								string[] indexes = values[1].Split(',');
								foreach (String position in indexes) {
									pauseActionIndex = Int32.Parse(position) - 1;
									se.PauseActionList.Add(conditionAndActionEntityList[pauseActionIndex]);
								}
							}
							// Uploaded steps carry no comment, so the name column is left empty;
							// steps are numbered from 1 in upload order.
							ListViewItem lvi = new ListViewItem();
							lvi.Text = n.ToString();
							lvi.SubItems.Add(string.Empty);
							lvi.Tag = se;
							lvi.ImageIndex = 0;		// The little blue cube
							stepListView.Items.Add(lvi);
							n++;
						}
					}
				}
			}
		}

		private void communicationsDownloadPCEConfigurationToolStripMenuItem_Click(object sender, EventArgs e) {
			// Store off the parameters of the current step
			StoreStepParameters();
			using (DownloadForm frm = new DownloadForm(ListViewTools.GetDownloadFile(this.stepListView))) {
				frm.ShowDialog(this);
			}
		}

		#endregion Communications Menu

		#region Tools Menu

		private void optionsToolStripMenuItem_Click(object sender, EventArgs e) {
			Settings settings = SettingsTools.LoadFromFile();
			using (OptionForm frm = new OptionForm(settings)) {
				if (frm.ShowDialog(this) == DialogResult.OK) {
					SettingsTools.SaveToFile(frm.CommSettings);
				}
			}
		}

		private void validateProgramToolStripMenuItem_Click(object sender, EventArgs e) {
			// An empty list is reported directly rather than passed to the checker.
			if (stepListView.Items.Count == 0) {
				MessageBox.Show(this, "There are no steps to validate.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			List<string> errors = new List<string>();
			List<StepEntity> se = ListViewTools.GetStepEntityList(stepListView);

			bool isValid = EntityTools.CheckStepProgram(se, ref errors);
			if (isValid) {
				// Display a dialog so the user knows the validation was complete
				MessageBox.Show(this, "Validation Complete.\r\n\r\nThere are no step errors!", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
			} else {
				// Shown modeless so the error list can stay open while steps are edited.
				ValidateForm frm = new ValidateForm(errors);
				frm.Show();
			}
		}

		private void toolsMonitorModeToolStripMenuItem_Click(object sender, EventArgs e) {
			Settings settings = SettingsTools.LoadFromFile();
			TerminalForm terminal;
			if (settings.Mode == CommMode.Serial) {
				terminal = new TerminalForm(settings.SerialPort, settings.BaudRate, settings.Parity, settings.DataBits, settings.StopBits);
			} else {
				terminal = new TerminalForm(settings.TCPIPAddress, settings.TCPIPPort);
			}
			terminal.ShowDialog(this);
			terminal.Dispose();
		}

		private void dBEditorToolStripMenuItem_Click(object sender, EventArgs e) {
			Settings settings = SettingsTools.LoadFromFile();
			// Loops until the tool starts or the user cancels the path dialog; a path that fails
			// to start is cleared and saved, so the user is asked again instead of the failure
			// repeating.
			while (true) {
				if (string.IsNullOrEmpty(settings.DBEPath)) {
					using (ToolPathForm tpf = new ToolPathForm()) {
						if (tpf.ShowDialog() == DialogResult.Cancel)
							break;
						settings.DBEPath = tpf.ToolPath;
						SettingsTools.SaveToFile(settings);
					}
				}
				try {
					Utilities.RunExternalExecutable(settings.DBEPath);
				} catch (Exception ex) {
					Utilities.ReportExternalExecutableError(ex.Message);
					settings.DBEPath = "";
					SettingsTools.SaveToFile(settings);
					continue;
				}
				break;
			}
		}

		private void pCESimulatorToolStripMenuItem_Click(object sender, EventArgs e) {
			Settings settings = SettingsTools.LoadFromFile();
			// Same retry loop as for the DB editor, with a separate stored path.
			while (true) {
				if (string.IsNullOrEmpty(settings.PCESimulatorPath)) {
					using (ToolPathForm tpf = new ToolPathForm()) {
						if (tpf.ShowDialog() == DialogResult.Cancel)
							break;
						settings.PCESimulatorPath = tpf.ToolPath;
						SettingsTools.SaveToFile(settings);
					}
				}
				try {
					Utilities.RunExternalExecutable(settings.PCESimulatorPath);
				} catch (Exception ex) {
					Utilities.ReportExternalExecutableError(ex.Message);
					settings.PCESimulatorPath = "";
					SettingsTools.SaveToFile(settings);
					continue;
				}
				break;
			}
		}

		private void toolbarToolStripMenuItem_Click(object sender, EventArgs e) {
			this.toolbarToolStripMenuItem.Checked = !this.toolbarToolStripMenuItem.Checked;
			this.mainToolStrip.Visible = toolbarToolStripMenuItem.Checked;
			Settings settings = SettingsTools.LoadFromFile();
			settings.Toolbar = this.toolbarToolStripMenuItem.Checked;
			SettingsTools.SaveToFile(settings);
		}

		private void statusBarToolStripMenuItem_Click(object sender, EventArgs e) {
			this.statusBarToolStripMenuItem.Checked = !this.statusBarToolStripMenuItem.Checked;
			this.mainStatusStrip.Visible = statusBarToolStripMenuItem.Checked;
			Settings settings = SettingsTools.LoadFromFile();
			settings.Statusbar = this.statusBarToolStripMenuItem.Checked;
			SettingsTools.SaveToFile(settings);
		}

		private void textViewToolStripMenuItem_Click(object sender, EventArgs e) {
			this.textViewToolStripMenuItem.Checked = !this.textViewToolStripMenuItem.Checked;
			this.conditionsTextViewUserControl.Visible = textViewToolStripMenuItem.Checked;
			this.trueActionsTextViewUserControl.Visible = textViewToolStripMenuItem.Checked;
			this.falseActionsTextViewUserControl.Visible = textViewToolStripMenuItem.Checked;
			this.pauseActionsTextViewUserControl.Visible = textViewToolStripMenuItem.Checked;
			this.conditionsPropertyGrid.Visible = !textViewToolStripMenuItem.Checked;
			this.trueActionsPropertyGrid.Visible = !textViewToolStripMenuItem.Checked;
			this.falseActionsPropertyGrid.Visible = !textViewToolStripMenuItem.Checked;
			this.pauseActionsPropertyGrid.Visible = !textViewToolStripMenuItem.Checked;
			Settings settings = SettingsTools.LoadFromFile();
			settings.TextView = this.textViewToolStripMenuItem.Checked;
			SettingsTools.SaveToFile(settings);
			// Deselecting and reselecting an item fires the selection handler again, which fills
			// the text view that was hidden until now.
			if (textViewToolStripMenuItem.Checked == true) {
				// This forces a refresh of the contents of the text view
				if (this.conditionsListView.SelectedItems.Count == 1) {
					ListViewItem lvi = this.conditionsListView.SelectedItems[0];
					lvi.Selected = false;
					lvi.Selected = true;
				}
				if (this.trueActionsListView.SelectedItems.Count == 1) {
					ListViewItem lvi = this.trueActionsListView.SelectedItems[0];
					lvi.Selected = false;
					lvi.Selected = true;
				}
				if (this.falseActionsListView.SelectedItems.Count == 1) {
					ListViewItem lvi = this.falseActionsListView.SelectedItems[0];
					lvi.Selected = false;
					lvi.Selected = true;
				}
				if (this.pauseActionsListView.SelectedItems.Count == 1) {
					ListViewItem lvi = this.pauseActionsListView.SelectedItems[0];
					lvi.Selected = false;
					lvi.Selected = true;
				}
			}
		}

		#endregion Tools Menu

		#region Help Menu

		private void helpContentsToolStripMenuItem_Click(object sender, EventArgs e) {
			string fileName = Application.StartupPath;
			fileName = Path.Combine(fileName, @".\ProActionPCEE.chm");
			Help.ShowHelp(this, fileName);
		}

		private void helpAboutToolStripMenuItem_Click(object sender, EventArgs e) {
			using (AboutForm frm = new AboutForm()) {
				frm.ShowDialog();
			}
		}

		#endregion Help Menu

		#region Toolbar

		private void openToolStripButton_Click(object sender, EventArgs e) {
			fileOpenToolStripMenuItem.PerformClick();
		}

		private void saveToolStripButton_Click(object sender, EventArgs e) {
			fileSaveToolStripMenuItem.PerformClick();
		}

		private void printToolStripButton_Click(object sender, EventArgs e) {
			filePrintToolStripMenuItem.PerformClick();
		}

		private void uploadToolStripButton_Click(object sender, EventArgs e) {
			this.communicationsUploadPCEConfigurationToolStripMenuItem.PerformClick();
		}

		private void downloadToolStripButton_Click(object sender, EventArgs e) {
			this.communicationsDownloadPCEConfigurationToolStripMenuItem.PerformClick();
		}

		private void optionsToolStripButton_Click(object sender, EventArgs e) {
			this.optionsToolStripMenuItem.PerformClick();
		}

		private void aboutToolStripButton_Click(object sender, EventArgs e) {
			helpAboutToolStripMenuItem.PerformClick();
		}

		private void helpToolStripButton_Click(object sender, EventArgs e) {
			this.helpContentsToolStripMenuItem.PerformClick();
		}

		#endregion Toolbar

		#region Panel Events

		private void enabledCheckBox_CheckedChanged(object sender, EventArgs e) {
			// Only changes made by the user are recorded; programmatic loads set updatingLists to
			// true, and with no step selected there is nowhere to store the value.
			if ((this.stepListView.SelectedItems.Count > 0) && (updatingLists == false)) {
				StepEntity se = (StepEntity)this.stepListView.SelectedItems[0].Tag;
				se.Enabled = enabledCheckBox.Checked;
				// The flag is set directly so that the idle scan also sees the change.
				se.dirty = true;
				SetFileAsDirty();
			}
		}

		private void pausableCheckBox_CheckedChanged(object sender, EventArgs e) {
			if ((this.stepListView.SelectedItems.Count > 0) && (updatingLists == false)) {
				StepEntity se = (StepEntity)this.stepListView.SelectedItems[0].Tag;
				se.Pausable = pausableCheckBox.Checked;
				se.dirty = true;
				SetFileAsDirty();
			}
		}

		#endregion Panel Events

		#endregion Event-Handling Methods
	}
}
