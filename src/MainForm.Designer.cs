#region Namespace Inclusions

using System;

#endregion Namespace Inclusions

namespace ProActionPCEE {
	partial class MainForm {
		private string filename = "";

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			System.Windows.Forms.ListViewItem listViewItem182 = new System.Windows.Forms.ListViewItem("Always False", 1);
			System.Windows.Forms.ListViewItem listViewItem183 = new System.Windows.Forms.ListViewItem("Always True", 1);
			System.Windows.Forms.ListViewItem listViewItem184 = new System.Windows.Forms.ListViewItem("Digital Input Compare", 1);
			System.Windows.Forms.ListViewItem listViewItem185 = new System.Windows.Forms.ListViewItem("Motion Compare", 1);
			System.Windows.Forms.ListViewItem listViewItem186 = new System.Windows.Forms.ListViewItem("Register Compare", 1);
			System.Windows.Forms.ListViewItem listViewItem187 = new System.Windows.Forms.ListViewItem("Step State Compare", 1);
			System.Windows.Forms.ListViewItem listViewItem188 = new System.Windows.Forms.ListViewItem("Time of Day Compare", 1);
			System.Windows.Forms.ListViewItem listViewItem189 = new System.Windows.Forms.ListViewItem("Timer Compare", 1);
			System.Windows.Forms.ListViewItem listViewItem190 = new System.Windows.Forms.ListViewItem("User Entry", 1);
			System.Windows.Forms.ListViewItem listViewItem191 = new System.Windows.Forms.ListViewItem("User Key Compare", 1);
			System.Windows.Forms.ListViewItem listViewItem192 = new System.Windows.Forms.ListViewItem("Weight Compare", 1);
			System.Windows.Forms.ListViewItem listViewItem193 = new System.Windows.Forms.ListViewItem("DB Field", 1);
			System.Windows.Forms.ListViewItem listViewItem194 = new System.Windows.Forms.ListViewItem("DB Record", 1);
			System.Windows.Forms.ListViewItem listViewItem195 = new System.Windows.Forms.ListViewItem("Accumulate Scale", 3);
			System.Windows.Forms.ListViewItem listViewItem196 = new System.Windows.Forms.ListViewItem("Activate Step", 3);
			System.Windows.Forms.ListViewItem listViewItem197 = new System.Windows.Forms.ListViewItem("Clear Accum", 3);
			System.Windows.Forms.ListViewItem listViewItem198 = new System.Windows.Forms.ListViewItem("Clear Register", 3);
			System.Windows.Forms.ListViewItem listViewItem199 = new System.Windows.Forms.ListViewItem("Clear Registers", 3);
			System.Windows.Forms.ListViewItem listViewItem200 = new System.Windows.Forms.ListViewItem("Clear Tare", 3);
			System.Windows.Forms.ListViewItem listViewItem201 = new System.Windows.Forms.ListViewItem("Deactivate Step", 3);
			System.Windows.Forms.ListViewItem listViewItem202 = new System.Windows.Forms.ListViewItem("Decrement Register", 3);
			System.Windows.Forms.ListViewItem listViewItem203 = new System.Windows.Forms.ListViewItem("Digital Output", 3);
			System.Windows.Forms.ListViewItem listViewItem204 = new System.Windows.Forms.ListViewItem("Increment Register", 3);
			System.Windows.Forms.ListViewItem listViewItem205 = new System.Windows.Forms.ListViewItem("Pause Process", 3);
			System.Windows.Forms.ListViewItem listViewItem206 = new System.Windows.Forms.ListViewItem("Print", 3);
			System.Windows.Forms.ListViewItem listViewItem207 = new System.Windows.Forms.ListViewItem("Read From Register", 3);
			System.Windows.Forms.ListViewItem listViewItem208 = new System.Windows.Forms.ListViewItem("Reset Process", 3);
			System.Windows.Forms.ListViewItem listViewItem209 = new System.Windows.Forms.ListViewItem("Restore Process", 3);
			System.Windows.Forms.ListViewItem listViewItem210 = new System.Windows.Forms.ListViewItem("Start Timer", 3);
			System.Windows.Forms.ListViewItem listViewItem211 = new System.Windows.Forms.ListViewItem("Stop Timer", 3);
			System.Windows.Forms.ListViewItem listViewItem212 = new System.Windows.Forms.ListViewItem("Set Timer", 3);
			System.Windows.Forms.ListViewItem listViewItem213 = new System.Windows.Forms.ListViewItem("Get Timer", 3);
			System.Windows.Forms.ListViewItem listViewItem214 = new System.Windows.Forms.ListViewItem("Tare Scale", 3);
			System.Windows.Forms.ListViewItem listViewItem215 = new System.Windows.Forms.ListViewItem("Set Tare", 3);
			System.Windows.Forms.ListViewItem listViewItem216 = new System.Windows.Forms.ListViewItem("Write To Register", 3);
			System.Windows.Forms.ListViewItem listViewItem217 = new System.Windows.Forms.ListViewItem("DB Add", 3);
			System.Windows.Forms.ListViewItem listViewItem218 = new System.Windows.Forms.ListViewItem("DB Capture", 3);
			System.Windows.Forms.ListViewItem listViewItem219 = new System.Windows.Forms.ListViewItem("DB Clear Field", 3);
			System.Windows.Forms.ListViewItem listViewItem220 = new System.Windows.Forms.ListViewItem("DB Copy", 3);
			System.Windows.Forms.ListViewItem listViewItem221 = new System.Windows.Forms.ListViewItem("DB Delete", 3);
			System.Windows.Forms.ListViewItem listViewItem222 = new System.Windows.Forms.ListViewItem("DB Prompt", 3);
			System.Windows.Forms.ListViewItem listViewItem223 = new System.Windows.Forms.ListViewItem("DB Read", 3);
			System.Windows.Forms.ListViewItem listViewItem224 = new System.Windows.Forms.ListViewItem("DB Search", 3);
			System.Windows.Forms.ListViewItem listViewItem225 = new System.Windows.Forms.ListViewItem("DB Set Compare", 3);
			System.Windows.Forms.ListViewItem listViewItem226 = new System.Windows.Forms.ListViewItem("DB Sort", 3);
			System.Windows.Forms.ListViewItem listViewItem227 = new System.Windows.Forms.ListViewItem("DB Write", 3);
			System.Windows.Forms.ListViewItem listViewItem228 = new System.Windows.Forms.ListViewItem("Get Database Record", 3);
			System.Windows.Forms.ListViewItem listViewItem229 = new System.Windows.Forms.ListViewItem("Get Captured Value", 3);
			System.Windows.Forms.ListViewItem listViewItem230 = new System.Windows.Forms.ListViewItem("User Clear", 3);
			System.Windows.Forms.ListViewItem listViewItem231 = new System.Windows.Forms.ListViewItem("User Get", 3);
			System.Windows.Forms.ListViewItem listViewItem232 = new System.Windows.Forms.ListViewItem("User Set Compare", 3);
			System.Windows.Forms.ListViewItem listViewItem233 = new System.Windows.Forms.ListViewItem("User Get Compare", 3);
			System.Windows.Forms.ListViewItem listViewItem234 = new System.Windows.Forms.ListViewItem("User Set Print Text", 3);
			System.Windows.Forms.ListViewItem listViewItem235 = new System.Windows.Forms.ListViewItem("User Set Numeric Print Text", 3);
			System.Windows.Forms.ListViewItem listViewItem236 = new System.Windows.Forms.ListViewItem("User Add Value", 3);
			System.Windows.Forms.ListViewItem listViewItem237 = new System.Windows.Forms.ListViewItem("User Subtract Value", 3);
			System.Windows.Forms.ListViewItem listViewItem238 = new System.Windows.Forms.ListViewItem("User Multiply Value", 3);
			System.Windows.Forms.ListViewItem listViewItem239 = new System.Windows.Forms.ListViewItem("User Divide Value", 3);
			System.Windows.Forms.ListViewItem listViewItem240 = new System.Windows.Forms.ListViewItem("Accumulate Scale", 3);
			System.Windows.Forms.ListViewItem listViewItem241 = new System.Windows.Forms.ListViewItem("Activate Step", 3);
			System.Windows.Forms.ListViewItem listViewItem242 = new System.Windows.Forms.ListViewItem("Clear Accum", 3);
			System.Windows.Forms.ListViewItem listViewItem243 = new System.Windows.Forms.ListViewItem("Clear Register", 3);
			System.Windows.Forms.ListViewItem listViewItem244 = new System.Windows.Forms.ListViewItem("Clear Registers", 3);
			System.Windows.Forms.ListViewItem listViewItem245 = new System.Windows.Forms.ListViewItem("Clear Tare", 3);
			System.Windows.Forms.ListViewItem listViewItem246 = new System.Windows.Forms.ListViewItem("Deactivate Step", 3);
			System.Windows.Forms.ListViewItem listViewItem247 = new System.Windows.Forms.ListViewItem("Decrement Register", 3);
			System.Windows.Forms.ListViewItem listViewItem248 = new System.Windows.Forms.ListViewItem("Digital Output", 3);
			System.Windows.Forms.ListViewItem listViewItem249 = new System.Windows.Forms.ListViewItem("Increment Register", 3);
			System.Windows.Forms.ListViewItem listViewItem250 = new System.Windows.Forms.ListViewItem("Pause Process", 3);
			System.Windows.Forms.ListViewItem listViewItem251 = new System.Windows.Forms.ListViewItem("Print", 3);
			System.Windows.Forms.ListViewItem listViewItem252 = new System.Windows.Forms.ListViewItem("Read From Register", 3);
			System.Windows.Forms.ListViewItem listViewItem253 = new System.Windows.Forms.ListViewItem("Reset Process", 3);
			System.Windows.Forms.ListViewItem listViewItem254 = new System.Windows.Forms.ListViewItem("Restore Process", 3);
			System.Windows.Forms.ListViewItem listViewItem255 = new System.Windows.Forms.ListViewItem("Start Timer", 3);
			System.Windows.Forms.ListViewItem listViewItem256 = new System.Windows.Forms.ListViewItem("Stop Timer", 3);
			System.Windows.Forms.ListViewItem listViewItem257 = new System.Windows.Forms.ListViewItem("Set Timer", 3);
			System.Windows.Forms.ListViewItem listViewItem258 = new System.Windows.Forms.ListViewItem("Get Timer", 3);
			System.Windows.Forms.ListViewItem listViewItem259 = new System.Windows.Forms.ListViewItem("Tare Scale", 3);
			System.Windows.Forms.ListViewItem listViewItem260 = new System.Windows.Forms.ListViewItem("Set Tare", 3);
			System.Windows.Forms.ListViewItem listViewItem261 = new System.Windows.Forms.ListViewItem("Write To Register", 3);
			System.Windows.Forms.ListViewItem listViewItem262 = new System.Windows.Forms.ListViewItem("DB Add", 3);
			System.Windows.Forms.ListViewItem listViewItem263 = new System.Windows.Forms.ListViewItem("DB Capture", 3);
			System.Windows.Forms.ListViewItem listViewItem264 = new System.Windows.Forms.ListViewItem("DB Clear Field", 3);
			System.Windows.Forms.ListViewItem listViewItem265 = new System.Windows.Forms.ListViewItem("DB Copy", 3);
			System.Windows.Forms.ListViewItem listViewItem266 = new System.Windows.Forms.ListViewItem("DB Delete", 3);
			System.Windows.Forms.ListViewItem listViewItem267 = new System.Windows.Forms.ListViewItem("DB Prompt", 3);
			System.Windows.Forms.ListViewItem listViewItem268 = new System.Windows.Forms.ListViewItem("DB Read", 3);
			System.Windows.Forms.ListViewItem listViewItem269 = new System.Windows.Forms.ListViewItem("DB Search", 3);
			System.Windows.Forms.ListViewItem listViewItem270 = new System.Windows.Forms.ListViewItem("DB Set Compare", 3);
			System.Windows.Forms.ListViewItem listViewItem271 = new System.Windows.Forms.ListViewItem("DB Sort", 3);
			System.Windows.Forms.ListViewItem listViewItem272 = new System.Windows.Forms.ListViewItem("DB Write", 3);
			System.Windows.Forms.ListViewItem listViewItem273 = new System.Windows.Forms.ListViewItem("Get Database Record", 3);
			System.Windows.Forms.ListViewItem listViewItem274 = new System.Windows.Forms.ListViewItem("Get Captured Value", 3);
			System.Windows.Forms.ListViewItem listViewItem275 = new System.Windows.Forms.ListViewItem("User Clear", 3);
			System.Windows.Forms.ListViewItem listViewItem276 = new System.Windows.Forms.ListViewItem("User Get", 3);
			System.Windows.Forms.ListViewItem listViewItem277 = new System.Windows.Forms.ListViewItem("User Set Compare", 3);
			System.Windows.Forms.ListViewItem listViewItem278 = new System.Windows.Forms.ListViewItem("User Get Compare", 3);
			System.Windows.Forms.ListViewItem listViewItem279 = new System.Windows.Forms.ListViewItem("User Set Print Text", 3);
			System.Windows.Forms.ListViewItem listViewItem280 = new System.Windows.Forms.ListViewItem("User Set Numeric Print Text", 3);
			System.Windows.Forms.ListViewItem listViewItem281 = new System.Windows.Forms.ListViewItem("User Add Value", 3);
			System.Windows.Forms.ListViewItem listViewItem282 = new System.Windows.Forms.ListViewItem("User Subtract Value", 3);
			System.Windows.Forms.ListViewItem listViewItem283 = new System.Windows.Forms.ListViewItem("User Multiply Value", 3);
			System.Windows.Forms.ListViewItem listViewItem284 = new System.Windows.Forms.ListViewItem("User Divide Value", 3);
			System.Windows.Forms.ListViewItem listViewItem285 = new System.Windows.Forms.ListViewItem("Accumulate Scale", 3);
			System.Windows.Forms.ListViewItem listViewItem286 = new System.Windows.Forms.ListViewItem("Activate Step", 3);
			System.Windows.Forms.ListViewItem listViewItem287 = new System.Windows.Forms.ListViewItem("Clear Accum", 3);
			System.Windows.Forms.ListViewItem listViewItem288 = new System.Windows.Forms.ListViewItem("Clear Register", 3);
			System.Windows.Forms.ListViewItem listViewItem289 = new System.Windows.Forms.ListViewItem("Clear Registers", 3);
			System.Windows.Forms.ListViewItem listViewItem290 = new System.Windows.Forms.ListViewItem("Clear Tare", 3);
			System.Windows.Forms.ListViewItem listViewItem291 = new System.Windows.Forms.ListViewItem("Deactivate Step", 3);
			System.Windows.Forms.ListViewItem listViewItem292 = new System.Windows.Forms.ListViewItem("Decrement Register", 3);
			System.Windows.Forms.ListViewItem listViewItem293 = new System.Windows.Forms.ListViewItem("Digital Output", 3);
			System.Windows.Forms.ListViewItem listViewItem294 = new System.Windows.Forms.ListViewItem("Increment Register", 3);
			System.Windows.Forms.ListViewItem listViewItem295 = new System.Windows.Forms.ListViewItem("Pause Process", 3);
			System.Windows.Forms.ListViewItem listViewItem296 = new System.Windows.Forms.ListViewItem("Print", 3);
			System.Windows.Forms.ListViewItem listViewItem297 = new System.Windows.Forms.ListViewItem("Read From Register", 3);
			System.Windows.Forms.ListViewItem listViewItem298 = new System.Windows.Forms.ListViewItem("Reset Process", 3);
			System.Windows.Forms.ListViewItem listViewItem299 = new System.Windows.Forms.ListViewItem("Restore Process", 3);
			System.Windows.Forms.ListViewItem listViewItem300 = new System.Windows.Forms.ListViewItem("Start Timer", 3);
			System.Windows.Forms.ListViewItem listViewItem301 = new System.Windows.Forms.ListViewItem("Stop Timer", 3);
			System.Windows.Forms.ListViewItem listViewItem302 = new System.Windows.Forms.ListViewItem("Set Timer", 3);
			System.Windows.Forms.ListViewItem listViewItem303 = new System.Windows.Forms.ListViewItem("Get Timer", 3);
			System.Windows.Forms.ListViewItem listViewItem304 = new System.Windows.Forms.ListViewItem("Tare Scale", 3);
			System.Windows.Forms.ListViewItem listViewItem305 = new System.Windows.Forms.ListViewItem("Set Tare", 3);
			System.Windows.Forms.ListViewItem listViewItem306 = new System.Windows.Forms.ListViewItem("Write To Register", 3);
			System.Windows.Forms.ListViewItem listViewItem307 = new System.Windows.Forms.ListViewItem("DB Add", 3);
			System.Windows.Forms.ListViewItem listViewItem308 = new System.Windows.Forms.ListViewItem("DB Capture", 3);
			System.Windows.Forms.ListViewItem listViewItem309 = new System.Windows.Forms.ListViewItem("DB Clear Field", 3);
			System.Windows.Forms.ListViewItem listViewItem310 = new System.Windows.Forms.ListViewItem("DB Copy", 3);
			System.Windows.Forms.ListViewItem listViewItem311 = new System.Windows.Forms.ListViewItem("DB Delete", 3);
			System.Windows.Forms.ListViewItem listViewItem312 = new System.Windows.Forms.ListViewItem("DB Prompt", 3);
			System.Windows.Forms.ListViewItem listViewItem313 = new System.Windows.Forms.ListViewItem("DB Read", 3);
			System.Windows.Forms.ListViewItem listViewItem314 = new System.Windows.Forms.ListViewItem("DB Search", 3);
			System.Windows.Forms.ListViewItem listViewItem315 = new System.Windows.Forms.ListViewItem("DB Set Compare", 3);
			System.Windows.Forms.ListViewItem listViewItem316 = new System.Windows.Forms.ListViewItem("DB Sort", 3);
			System.Windows.Forms.ListViewItem listViewItem317 = new System.Windows.Forms.ListViewItem("DB Write", 3);
			System.Windows.Forms.ListViewItem listViewItem318 = new System.Windows.Forms.ListViewItem("Get Database Record", 3);
			System.Windows.Forms.ListViewItem listViewItem319 = new System.Windows.Forms.ListViewItem("Get Captured Value", 3);
			System.Windows.Forms.ListViewItem listViewItem320 = new System.Windows.Forms.ListViewItem("User Clear", 3);
			System.Windows.Forms.ListViewItem listViewItem321 = new System.Windows.Forms.ListViewItem("User Get", 3);
			System.Windows.Forms.ListViewItem listViewItem322 = new System.Windows.Forms.ListViewItem("User Set Compare", 3);
			System.Windows.Forms.ListViewItem listViewItem323 = new System.Windows.Forms.ListViewItem("User Get Compare", 3);
			System.Windows.Forms.ListViewItem listViewItem324 = new System.Windows.Forms.ListViewItem("User Set Print Text", 3);
			System.Windows.Forms.ListViewItem listViewItem325 = new System.Windows.Forms.ListViewItem("User Add Value", 3);
			System.Windows.Forms.ListViewItem listViewItem326 = new System.Windows.Forms.ListViewItem("User Subtract Value", 3);
			System.Windows.Forms.ListViewItem listViewItem327 = new System.Windows.Forms.ListViewItem("User Multiply Value", 3);
			System.Windows.Forms.ListViewItem listViewItem328 = new System.Windows.Forms.ListViewItem("User Divide Value", 3);
			System.Windows.Forms.ListViewItem listViewItem329 = new System.Windows.Forms.ListViewItem("User Set Numeric Print Text", 3);
			this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fileOpenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fileCloseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
			this.fileSaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fileSaveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.fileMergeFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.printSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.printPreviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.filePrintToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.showDownloadCommandsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
			this.fileExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.communicationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.communicationsDownloadPCEConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.communicationsUploadPCEConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
			this.validateProgramToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
			this.toolsMonitorModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
			this.dBEditorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pCESimulatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolbarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.statusBarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.textViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpContentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.helpAboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mainToolStrip = new System.Windows.Forms.ToolStrip();
			this.openToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.printToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.downloadToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.uploadToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.optionsToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			this.aboutToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.helpToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.mainStatusStrip = new System.Windows.Forms.StatusStrip();
			this.stepPanel = new System.Windows.Forms.Panel();
			this.renameStepButton = new System.Windows.Forms.Button();
			this.stepListView = new System.Windows.Forms.ListView();
			this.stepNumberColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.stepNameColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.listviewImageList = new System.Windows.Forms.ImageList(this.components);
			this.moveStepDownButton = new System.Windows.Forms.Button();
			this.newStepButton = new System.Windows.Forms.Button();
			this.moveStepUpButton = new System.Windows.Forms.Button();
			this.removeStepButton = new System.Windows.Forms.Button();
			this.heading1TextBox = new System.Windows.Forms.TextBox();
			this.stepDetailsPanel = new System.Windows.Forms.Panel();
			this.stepDetailsTabControl = new System.Windows.Forms.TabControl();
			this.conditionsTabPage = new System.Windows.Forms.TabPage();
			this.conditionsParameterPanel = new System.Windows.Forms.Panel();
			this.conditionsTextViewUserControl = new TextViewUserControl();
			this.conditionsPropertyGrid = new System.Windows.Forms.PropertyGrid();
			this.moveConditionDownButton = new System.Windows.Forms.Button();
			this.moveConditionUpButton = new System.Windows.Forms.Button();
			this.removeConditionButton = new System.Windows.Forms.Button();
			this.newConditionButton = new System.Windows.Forms.Button();
			this.availableConditionsListView = new System.Windows.Forms.ListView();
			this.availableConditionColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.conditionsListView = new System.Windows.Forms.ListView();
			this.conditionColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.trueConditionActionTabPage = new System.Windows.Forms.TabPage();
			this.trueActionsParameterPanel = new System.Windows.Forms.Panel();
			this.trueActionsTextViewUserControl = new TextViewUserControl();
			this.trueActionsPropertyGrid = new System.Windows.Forms.PropertyGrid();
			this.moveTrueActionDownButton = new System.Windows.Forms.Button();
			this.moveTrueActionUpButton = new System.Windows.Forms.Button();
			this.removeTrueActionButton = new System.Windows.Forms.Button();
			this.newTrueActionButton = new System.Windows.Forms.Button();
			this.trueAvailableActionsListView = new System.Windows.Forms.ListView();
			this.availableTrueActionsColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.trueActionsListView = new System.Windows.Forms.ListView();
			this.trueActionsColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.falseConditionActionTabPage = new System.Windows.Forms.TabPage();
			this.falseActionsParameterPanel = new System.Windows.Forms.Panel();
			this.falseActionsTextViewUserControl = new TextViewUserControl();
			this.falseActionsPropertyGrid = new System.Windows.Forms.PropertyGrid();
			this.moveFalseActionDownButton = new System.Windows.Forms.Button();
			this.moveFalseActionUpButton = new System.Windows.Forms.Button();
			this.removeFalseActionButton = new System.Windows.Forms.Button();
			this.newFalseActionButton = new System.Windows.Forms.Button();
			this.falseAvailableActionsListView = new System.Windows.Forms.ListView();
			this.availableFalseActionsColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.falseActionsListView = new System.Windows.Forms.ListView();
			this.falseActionsColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.pauseActionTabPage = new System.Windows.Forms.TabPage();
			this.pauseActionsParameterPanel = new System.Windows.Forms.Panel();
			this.pauseActionsTextViewUserControl = new TextViewUserControl();
			this.pauseActionsPropertyGrid = new System.Windows.Forms.PropertyGrid();
			this.movePauseActionDownButton = new System.Windows.Forms.Button();
			this.movePauseActionUpButton = new System.Windows.Forms.Button();
			this.removePauseActionButton = new System.Windows.Forms.Button();
			this.newPauseActionButton = new System.Windows.Forms.Button();
			this.pauseAvailableActionsListView = new System.Windows.Forms.ListView();
			this.availablePauseActionsColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.pauseActionsListView = new System.Windows.Forms.ListView();
			this.pauseActionsColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.pausableCheckBox = new System.Windows.Forms.CheckBox();
			this.enabledCheckBox = new System.Windows.Forms.CheckBox();
			this.header2TextBox = new System.Windows.Forms.TextBox();
			this.mainMenuStrip.SuspendLayout();
			this.mainToolStrip.SuspendLayout();
			this.stepPanel.SuspendLayout();
			this.stepDetailsPanel.SuspendLayout();
			this.stepDetailsTabControl.SuspendLayout();
			this.conditionsTabPage.SuspendLayout();
			this.conditionsParameterPanel.SuspendLayout();
			this.trueConditionActionTabPage.SuspendLayout();
			this.trueActionsParameterPanel.SuspendLayout();
			this.falseConditionActionTabPage.SuspendLayout();
			this.falseActionsParameterPanel.SuspendLayout();
			this.pauseActionTabPage.SuspendLayout();
			this.pauseActionsParameterPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainMenuStrip
			// 
			this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.communicationsToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.helpToolStripMenuItem});
			this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
			this.mainMenuStrip.Name = "mainMenuStrip";
			this.mainMenuStrip.Size = new System.Drawing.Size(705, 24);
			this.mainMenuStrip.TabIndex = 0;
			this.mainMenuStrip.Text = "Main Menu Strip";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileOpenToolStripMenuItem,
            this.fileCloseToolStripMenuItem,
            this.toolStripSeparator11,
            this.fileSaveToolStripMenuItem,
            this.fileSaveAsToolStripMenuItem,
            this.toolStripSeparator2,
            this.fileMergeFileToolStripMenuItem,
            this.toolStripSeparator1,
            this.printSetupToolStripMenuItem,
            this.printPreviewToolStripMenuItem,
            this.filePrintToolStripMenuItem,
            this.toolStripSeparator3,
            this.showDownloadCommandsToolStripMenuItem,
            this.toolStripSeparator10,
            this.fileExitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
			this.fileToolStripMenuItem.Text = "&File";
			// 
			// fileOpenToolStripMenuItem
			// 
			this.fileOpenToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("fileOpenToolStripMenuItem.Image")));
			this.fileOpenToolStripMenuItem.Name = "fileOpenToolStripMenuItem";
			this.fileOpenToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
			this.fileOpenToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
			this.fileOpenToolStripMenuItem.Text = "&Open...";
			this.fileOpenToolStripMenuItem.Click += new System.EventHandler(this.fileOpenToolStripMenuItem_Click);
			// 
			// fileCloseToolStripMenuItem
			// 
			this.fileCloseToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("fileCloseToolStripMenuItem.Image")));
			this.fileCloseToolStripMenuItem.Name = "fileCloseToolStripMenuItem";
			this.fileCloseToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
			this.fileCloseToolStripMenuItem.Text = "&Close";
			this.fileCloseToolStripMenuItem.Click += new System.EventHandler(this.fileCloseToolStripMenuItem_Click);
			// 
			// toolStripSeparator11
			// 
			this.toolStripSeparator11.Name = "toolStripSeparator11";
			this.toolStripSeparator11.Size = new System.Drawing.Size(231, 6);
			// 
			// fileSaveToolStripMenuItem
			// 
			this.fileSaveToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("fileSaveToolStripMenuItem.Image")));
			this.fileSaveToolStripMenuItem.Name = "fileSaveToolStripMenuItem";
			this.fileSaveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
			this.fileSaveToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
			this.fileSaveToolStripMenuItem.Text = "&Save";
			this.fileSaveToolStripMenuItem.Click += new System.EventHandler(this.fileSaveToolStripMenuItem_Click);
			// 
			// fileSaveAsToolStripMenuItem
			// 
			this.fileSaveAsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("fileSaveAsToolStripMenuItem.Image")));
			this.fileSaveAsToolStripMenuItem.Name = "fileSaveAsToolStripMenuItem";
			this.fileSaveAsToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
			this.fileSaveAsToolStripMenuItem.Text = "Save &As...";
			this.fileSaveAsToolStripMenuItem.Click += new System.EventHandler(this.fileSaveAsToolStripMenuItem_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(231, 6);
			// 
			// fileMergeFileToolStripMenuItem
			// 
			this.fileMergeFileToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("fileMergeFileToolStripMenuItem.Image")));
			this.fileMergeFileToolStripMenuItem.Name = "fileMergeFileToolStripMenuItem";
			this.fileMergeFileToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
			this.fileMergeFileToolStripMenuItem.Text = "&Merge File...";
			this.fileMergeFileToolStripMenuItem.Click += new System.EventHandler(this.fileMergeFileToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(231, 6);
			// 
			// printSetupToolStripMenuItem
			// 
			this.printSetupToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("printSetupToolStripMenuItem.Image")));
			this.printSetupToolStripMenuItem.Name = "printSetupToolStripMenuItem";
			this.printSetupToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
			this.printSetupToolStripMenuItem.Text = "Print Set&up...";
			this.printSetupToolStripMenuItem.Click += new System.EventHandler(this.printSetupToolStripMenuItem_Click);
			// 
			// printPreviewToolStripMenuItem
			// 
			this.printPreviewToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("printPreviewToolStripMenuItem.Image")));
			this.printPreviewToolStripMenuItem.Name = "printPreviewToolStripMenuItem";
			this.printPreviewToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
			this.printPreviewToolStripMenuItem.Text = "Print Pre&view...";
			this.printPreviewToolStripMenuItem.Click += new System.EventHandler(this.printPreviewToolStripMenuItem_Click);
			// 
			// filePrintToolStripMenuItem
			// 
			this.filePrintToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("filePrintToolStripMenuItem.Image")));
			this.filePrintToolStripMenuItem.Name = "filePrintToolStripMenuItem";
			this.filePrintToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
			this.filePrintToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
			this.filePrintToolStripMenuItem.Text = "&Print";
			this.filePrintToolStripMenuItem.Click += new System.EventHandler(this.filePrintToolStripMenuItem_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(231, 6);
			// 
			// showDownloadCommandsToolStripMenuItem
			// 
			this.showDownloadCommandsToolStripMenuItem.Name = "showDownloadCommandsToolStripMenuItem";
			this.showDownloadCommandsToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
			this.showDownloadCommandsToolStripMenuItem.Text = "Show &Download Commands...";
			this.showDownloadCommandsToolStripMenuItem.Click += new System.EventHandler(this.showDownloadCommandsToolStripMenuItem_Click);
			// 
			// toolStripSeparator10
			// 
			this.toolStripSeparator10.Name = "toolStripSeparator10";
			this.toolStripSeparator10.Size = new System.Drawing.Size(231, 6);
			// 
			// fileExitToolStripMenuItem
			// 
			this.fileExitToolStripMenuItem.Name = "fileExitToolStripMenuItem";
			this.fileExitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
			this.fileExitToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
			this.fileExitToolStripMenuItem.Text = "E&xit";
			this.fileExitToolStripMenuItem.Click += new System.EventHandler(this.fileExitToolStripMenuItem_Click);
			// 
			// communicationsToolStripMenuItem
			// 
			this.communicationsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.communicationsDownloadPCEConfigurationToolStripMenuItem,
            this.communicationsUploadPCEConfigurationToolStripMenuItem});
			this.communicationsToolStripMenuItem.Name = "communicationsToolStripMenuItem";
			this.communicationsToolStripMenuItem.Size = new System.Drawing.Size(111, 20);
			this.communicationsToolStripMenuItem.Text = "&Communications";
			// 
			// communicationsDownloadPCEConfigurationToolStripMenuItem
			// 
			this.communicationsDownloadPCEConfigurationToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("communicationsDownloadPCEConfigurationToolStripMenuItem.Image")));
			this.communicationsDownloadPCEConfigurationToolStripMenuItem.Name = "communicationsDownloadPCEConfigurationToolStripMenuItem";
			this.communicationsDownloadPCEConfigurationToolStripMenuItem.Size = new System.Drawing.Size(302, 22);
			this.communicationsDownloadPCEConfigurationToolStripMenuItem.Text = "&Download PCE Configuration to Indicator...";
			this.communicationsDownloadPCEConfigurationToolStripMenuItem.Click += new System.EventHandler(this.communicationsDownloadPCEConfigurationToolStripMenuItem_Click);
			// 
			// communicationsUploadPCEConfigurationToolStripMenuItem
			// 
			this.communicationsUploadPCEConfigurationToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("communicationsUploadPCEConfigurationToolStripMenuItem.Image")));
			this.communicationsUploadPCEConfigurationToolStripMenuItem.Name = "communicationsUploadPCEConfigurationToolStripMenuItem";
			this.communicationsUploadPCEConfigurationToolStripMenuItem.Size = new System.Drawing.Size(302, 22);
			this.communicationsUploadPCEConfigurationToolStripMenuItem.Text = "&Upload PCE Configuration from Indicator...";
			this.communicationsUploadPCEConfigurationToolStripMenuItem.Click += new System.EventHandler(this.communicationsUploadPCEConfigurationToolStripMenuItem_Click);
			// 
			// toolsToolStripMenuItem
			// 
			this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionsToolStripMenuItem,
            this.toolStripSeparator12,
            this.validateProgramToolStripMenuItem,
            this.toolStripSeparator13,
            this.toolsMonitorModeToolStripMenuItem,
            this.toolStripSeparator14,
            this.dBEditorToolStripMenuItem,
            this.pCESimulatorToolStripMenuItem});
			this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
			this.toolsToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
			this.toolsToolStripMenuItem.Text = "&Tools";
			// 
			// optionsToolStripMenuItem
			// 
			this.optionsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("optionsToolStripMenuItem.Image")));
			this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
			this.optionsToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.optionsToolStripMenuItem.Text = "&Options...";
			this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
			// 
			// toolStripSeparator12
			// 
			this.toolStripSeparator12.Name = "toolStripSeparator12";
			this.toolStripSeparator12.Size = new System.Drawing.Size(157, 6);
			// 
			// validateProgramToolStripMenuItem
			// 
			this.validateProgramToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("validateProgramToolStripMenuItem.Image")));
			this.validateProgramToolStripMenuItem.Name = "validateProgramToolStripMenuItem";
			this.validateProgramToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.validateProgramToolStripMenuItem.Text = "&Validate Steps...";
			this.validateProgramToolStripMenuItem.Click += new System.EventHandler(this.validateProgramToolStripMenuItem_Click);
			// 
			// toolStripSeparator13
			// 
			this.toolStripSeparator13.Name = "toolStripSeparator13";
			this.toolStripSeparator13.Size = new System.Drawing.Size(157, 6);
			// 
			// toolsMonitorModeToolStripMenuItem
			// 
			this.toolsMonitorModeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("toolsMonitorModeToolStripMenuItem.Image")));
			this.toolsMonitorModeToolStripMenuItem.Name = "toolsMonitorModeToolStripMenuItem";
			this.toolsMonitorModeToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.toolsMonitorModeToolStripMenuItem.Text = "&Monitor Mode...";
			this.toolsMonitorModeToolStripMenuItem.Click += new System.EventHandler(this.toolsMonitorModeToolStripMenuItem_Click);
			// 
			// toolStripSeparator14
			// 
			this.toolStripSeparator14.Name = "toolStripSeparator14";
			this.toolStripSeparator14.Size = new System.Drawing.Size(157, 6);
			// 
			// dBEditorToolStripMenuItem
			// 
			this.dBEditorToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("dBEditorToolStripMenuItem.Image")));
			this.dBEditorToolStripMenuItem.Name = "dBEditorToolStripMenuItem";
			this.dBEditorToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.dBEditorToolStripMenuItem.Text = "&DB Editor...";
			this.dBEditorToolStripMenuItem.Click += new System.EventHandler(this.dBEditorToolStripMenuItem_Click);
			// 
			// pCESimulatorToolStripMenuItem
			// 
			this.pCESimulatorToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("pCESimulatorToolStripMenuItem.Image")));
			this.pCESimulatorToolStripMenuItem.Name = "pCESimulatorToolStripMenuItem";
			this.pCESimulatorToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.pCESimulatorToolStripMenuItem.Text = "&PCE Simulator...";
			this.pCESimulatorToolStripMenuItem.Click += new System.EventHandler(this.pCESimulatorToolStripMenuItem_Click);
			// 
			// viewToolStripMenuItem
			// 
			this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolbarToolStripMenuItem,
            this.statusBarToolStripMenuItem,
            this.toolStripSeparator5,
            this.textViewToolStripMenuItem});
			this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
			this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
			this.viewToolStripMenuItem.Text = "&View";
			// 
			// toolbarToolStripMenuItem
			// 
			this.toolbarToolStripMenuItem.Name = "toolbarToolStripMenuItem";
			this.toolbarToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
			this.toolbarToolStripMenuItem.Text = "&Tool Bar";
			this.toolbarToolStripMenuItem.Click += new System.EventHandler(this.toolbarToolStripMenuItem_Click);
			// 
			// statusBarToolStripMenuItem
			// 
			this.statusBarToolStripMenuItem.Name = "statusBarToolStripMenuItem";
			this.statusBarToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
			this.statusBarToolStripMenuItem.Text = "&Status Bar";
			this.statusBarToolStripMenuItem.Click += new System.EventHandler(this.statusBarToolStripMenuItem_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(162, 6);
			// 
			// textViewToolStripMenuItem
			// 
			this.textViewToolStripMenuItem.Name = "textViewToolStripMenuItem";
			this.textViewToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
			this.textViewToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
			this.textViewToolStripMenuItem.Text = "Te&xt View";
			this.textViewToolStripMenuItem.Click += new System.EventHandler(this.textViewToolStripMenuItem_Click);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpContentsToolStripMenuItem,
            this.toolStripSeparator6,
            this.helpAboutToolStripMenuItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
			this.helpToolStripMenuItem.Text = "&Help";
			// 
			// helpContentsToolStripMenuItem
			// 
			this.helpContentsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("helpContentsToolStripMenuItem.Image")));
			this.helpContentsToolStripMenuItem.Name = "helpContentsToolStripMenuItem";
			this.helpContentsToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
			this.helpContentsToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
			this.helpContentsToolStripMenuItem.Text = "&Contents...";
			this.helpContentsToolStripMenuItem.Click += new System.EventHandler(this.helpContentsToolStripMenuItem_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(147, 6);
			// 
			// helpAboutToolStripMenuItem
			// 
			this.helpAboutToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("helpAboutToolStripMenuItem.Image")));
			this.helpAboutToolStripMenuItem.Name = "helpAboutToolStripMenuItem";
			this.helpAboutToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
			this.helpAboutToolStripMenuItem.Text = "&About...";
			this.helpAboutToolStripMenuItem.Click += new System.EventHandler(this.helpAboutToolStripMenuItem_Click);
			// 
			// mainToolStrip
			// 
			this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripButton,
            this.saveToolStripButton,
            this.toolStripSeparator4,
            this.printToolStripButton,
            this.toolStripSeparator7,
            this.downloadToolStripButton,
            this.uploadToolStripButton,
            this.toolStripSeparator8,
            this.optionsToolStripButton,
            this.toolStripSeparator9,
            this.aboutToolStripButton,
            this.helpToolStripButton});
			this.mainToolStrip.Location = new System.Drawing.Point(0, 24);
			this.mainToolStrip.Name = "mainToolStrip";
			this.mainToolStrip.Size = new System.Drawing.Size(705, 25);
			this.mainToolStrip.TabIndex = 1;
			this.mainToolStrip.Text = "Main Tool Strip";
			// 
			// openToolStripButton
			// 
			this.openToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.openToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripButton.Image")));
			this.openToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.openToolStripButton.Name = "openToolStripButton";
			this.openToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.openToolStripButton.Text = "Open Tool Strip Button";
			this.openToolStripButton.ToolTipText = "Open a PCE Configuration file";
			this.openToolStripButton.Click += new System.EventHandler(this.openToolStripButton_Click);
			// 
			// saveToolStripButton
			// 
			this.saveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.saveToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripButton.Image")));
			this.saveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.saveToolStripButton.Name = "saveToolStripButton";
			this.saveToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.saveToolStripButton.Text = "Save Tool Strip Button";
			this.saveToolStripButton.ToolTipText = "Save the current PCE Configuration file";
			this.saveToolStripButton.Click += new System.EventHandler(this.saveToolStripButton_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
			// 
			// printToolStripButton
			// 
			this.printToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.printToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("printToolStripButton.Image")));
			this.printToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.printToolStripButton.Name = "printToolStripButton";
			this.printToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.printToolStripButton.Text = "Print Tool Strip Button";
			this.printToolStripButton.ToolTipText = "Print the current PCE Configuration file";
			this.printToolStripButton.Click += new System.EventHandler(this.printToolStripButton_Click);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
			// 
			// downloadToolStripButton
			// 
			this.downloadToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.downloadToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("downloadToolStripButton.Image")));
			this.downloadToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.downloadToolStripButton.Name = "downloadToolStripButton";
			this.downloadToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.downloadToolStripButton.Text = "Download Tool Strip Button";
			this.downloadToolStripButton.ToolTipText = "Download the PCE Configuration to the indicator";
			this.downloadToolStripButton.Click += new System.EventHandler(this.downloadToolStripButton_Click);
			// 
			// uploadToolStripButton
			// 
			this.uploadToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.uploadToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("uploadToolStripButton.Image")));
			this.uploadToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.uploadToolStripButton.Name = "uploadToolStripButton";
			this.uploadToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.uploadToolStripButton.Text = "Upload Tool Strip Button";
			this.uploadToolStripButton.ToolTipText = "Upload the PCE Configuration from the indicator";
			this.uploadToolStripButton.Click += new System.EventHandler(this.uploadToolStripButton_Click);
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
			// 
			// optionsToolStripButton
			// 
			this.optionsToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.optionsToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("optionsToolStripButton.Image")));
			this.optionsToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.optionsToolStripButton.Name = "optionsToolStripButton";
			this.optionsToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.optionsToolStripButton.Text = "Options Tool Strip Button";
			this.optionsToolStripButton.ToolTipText = "Options";
			this.optionsToolStripButton.Click += new System.EventHandler(this.optionsToolStripButton_Click);
			// 
			// toolStripSeparator9
			// 
			this.toolStripSeparator9.Name = "toolStripSeparator9";
			this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
			// 
			// aboutToolStripButton
			// 
			this.aboutToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.aboutToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("aboutToolStripButton.Image")));
			this.aboutToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.aboutToolStripButton.Name = "aboutToolStripButton";
			this.aboutToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.aboutToolStripButton.Text = "About Tool Strip Button";
			this.aboutToolStripButton.ToolTipText = "About PCE-Editor";
			this.aboutToolStripButton.Click += new System.EventHandler(this.aboutToolStripButton_Click);
			// 
			// helpToolStripButton
			// 
			this.helpToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.helpToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("helpToolStripButton.Image")));
			this.helpToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.helpToolStripButton.Name = "helpToolStripButton";
			this.helpToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.helpToolStripButton.Text = "Help Tool Strip Button";
			this.helpToolStripButton.ToolTipText = "Help";
			this.helpToolStripButton.Click += new System.EventHandler(this.helpToolStripButton_Click);
			// 
			// mainStatusStrip
			// 
			this.mainStatusStrip.Location = new System.Drawing.Point(0, 459);
			this.mainStatusStrip.Name = "mainStatusStrip";
			this.mainStatusStrip.Size = new System.Drawing.Size(705, 22);
			this.mainStatusStrip.TabIndex = 4;
			this.mainStatusStrip.Text = "Main Status Strip";
			// 
			// stepPanel
			// 
			this.stepPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.stepPanel.Controls.Add(this.renameStepButton);
			this.stepPanel.Controls.Add(this.stepListView);
			this.stepPanel.Controls.Add(this.moveStepDownButton);
			this.stepPanel.Controls.Add(this.newStepButton);
			this.stepPanel.Controls.Add(this.moveStepUpButton);
			this.stepPanel.Controls.Add(this.removeStepButton);
			this.stepPanel.Controls.Add(this.heading1TextBox);
			this.stepPanel.Dock = System.Windows.Forms.DockStyle.Left;
			this.stepPanel.Location = new System.Drawing.Point(0, 49);
			this.stepPanel.Name = "stepPanel";
			this.stepPanel.Size = new System.Drawing.Size(331, 410);
			this.stepPanel.TabIndex = 3;
			// 
			// renameStepButton
			// 
			this.renameStepButton.Location = new System.Drawing.Point(217, 76);
			this.renameStepButton.Name = "renameStepButton";
			this.renameStepButton.Size = new System.Drawing.Size(105, 23);
			this.renameStepButton.TabIndex = 3;
			this.renameStepButton.Text = "Rename Step";
			this.renameStepButton.UseVisualStyleBackColor = true;
			this.renameStepButton.Click += new System.EventHandler(this.renameStepButton_Click);
			// 
			// stepListView
			// 
			this.stepListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.stepNumberColumnHeader,
            this.stepNameColumnHeader});
			this.stepListView.Dock = System.Windows.Forms.DockStyle.Left;
			this.stepListView.FullRowSelect = true;
			this.stepListView.HideSelection = false;
			this.stepListView.Location = new System.Drawing.Point(0, 25);
			this.stepListView.MultiSelect = false;
			this.stepListView.Name = "stepListView";
			this.stepListView.ShowItemToolTips = true;
			this.stepListView.Size = new System.Drawing.Size(211, 381);
			this.stepListView.SmallImageList = this.listviewImageList;
			this.stepListView.TabIndex = 2;
			this.stepListView.UseCompatibleStateImageBehavior = false;
			this.stepListView.View = System.Windows.Forms.View.Details;
			this.stepListView.ItemMouseHover += new System.Windows.Forms.ListViewItemMouseHoverEventHandler(this.stepListView_ItemMouseHover);
			this.stepListView.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.stepListView_ItemSelectionChanged);
			this.stepListView.DoubleClick += new System.EventHandler(this.stepListView_DoubleClick);
			this.stepListView.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.stepListView_PreviewKeyDown);
			// 
			// stepNumberColumnHeader
			// 
			this.stepNumberColumnHeader.Text = "Step #";
			this.stepNumberColumnHeader.Width = 50;
			// 
			// stepNameColumnHeader
			// 
			this.stepNameColumnHeader.Text = "Name";
			this.stepNameColumnHeader.Width = 135;
			// 
			// listviewImageList
			// 
			this.listviewImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("listviewImageList.ImageStream")));
			this.listviewImageList.TransparentColor = System.Drawing.Color.Transparent;
			this.listviewImageList.Images.SetKeyName(0, "cube_blue_16.ico");
			this.listviewImageList.Images.SetKeyName(1, "diamond_yellow_16.ico");
			this.listviewImageList.Images.SetKeyName(2, "diamond_blue_16.ico");
			this.listviewImageList.Images.SetKeyName(3, "square_yellow_16.ico");
			this.listviewImageList.Images.SetKeyName(4, "square_blue_16.ico");
			// 
			// moveStepDownButton
			// 
			this.moveStepDownButton.Location = new System.Drawing.Point(217, 162);
			this.moveStepDownButton.Name = "moveStepDownButton";
			this.moveStepDownButton.Size = new System.Drawing.Size(105, 23);
			this.moveStepDownButton.TabIndex = 6;
			this.moveStepDownButton.Text = "Move Step Down";
			this.moveStepDownButton.UseVisualStyleBackColor = true;
			this.moveStepDownButton.Click += new System.EventHandler(this.moveStepDownButton_Click);
			// 
			// newStepButton
			// 
			this.newStepButton.Location = new System.Drawing.Point(217, 47);
			this.newStepButton.Name = "newStepButton";
			this.newStepButton.Size = new System.Drawing.Size(105, 23);
			this.newStepButton.TabIndex = 1;
			this.newStepButton.Text = "New Step";
			this.newStepButton.UseVisualStyleBackColor = true;
			this.newStepButton.Click += new System.EventHandler(this.newStepButton_Click);
			// 
			// moveStepUpButton
			// 
			this.moveStepUpButton.Location = new System.Drawing.Point(217, 133);
			this.moveStepUpButton.Name = "moveStepUpButton";
			this.moveStepUpButton.Size = new System.Drawing.Size(105, 23);
			this.moveStepUpButton.TabIndex = 5;
			this.moveStepUpButton.Text = "Move Step Up";
			this.moveStepUpButton.UseVisualStyleBackColor = true;
			this.moveStepUpButton.Click += new System.EventHandler(this.moveStepUpButton_Click);
			// 
			// removeStepButton
			// 
			this.removeStepButton.Location = new System.Drawing.Point(217, 104);
			this.removeStepButton.Name = "removeStepButton";
			this.removeStepButton.Size = new System.Drawing.Size(105, 23);
			this.removeStepButton.TabIndex = 4;
			this.removeStepButton.Text = "Remove Step";
			this.removeStepButton.UseVisualStyleBackColor = true;
			this.removeStepButton.Click += new System.EventHandler(this.removeStepButton_Click);
			// 
			// heading1TextBox
			// 
			this.heading1TextBox.BackColor = System.Drawing.SystemColors.ControlDark;
			this.heading1TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.heading1TextBox.Dock = System.Windows.Forms.DockStyle.Top;
			this.heading1TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.heading1TextBox.ForeColor = System.Drawing.SystemColors.Menu;
			this.heading1TextBox.Location = new System.Drawing.Point(0, 0);
			this.heading1TextBox.Name = "heading1TextBox";
			this.heading1TextBox.ReadOnly = true;
			this.heading1TextBox.Size = new System.Drawing.Size(327, 25);
			this.heading1TextBox.TabIndex = 0;
			this.heading1TextBox.TabStop = false;
			this.heading1TextBox.Text = "Step List";
			this.heading1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// stepDetailsPanel
			// 
			this.stepDetailsPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.stepDetailsPanel.Controls.Add(this.stepDetailsTabControl);
			this.stepDetailsPanel.Controls.Add(this.pausableCheckBox);
			this.stepDetailsPanel.Controls.Add(this.enabledCheckBox);
			this.stepDetailsPanel.Controls.Add(this.header2TextBox);
			this.stepDetailsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.stepDetailsPanel.Location = new System.Drawing.Point(331, 49);
			this.stepDetailsPanel.Name = "stepDetailsPanel";
			this.stepDetailsPanel.Size = new System.Drawing.Size(374, 410);
			this.stepDetailsPanel.TabIndex = 5;
			// 
			// stepDetailsTabControl
			// 
			this.stepDetailsTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.stepDetailsTabControl.Controls.Add(this.conditionsTabPage);
			this.stepDetailsTabControl.Controls.Add(this.trueConditionActionTabPage);
			this.stepDetailsTabControl.Controls.Add(this.falseConditionActionTabPage);
			this.stepDetailsTabControl.Controls.Add(this.pauseActionTabPage);
			this.stepDetailsTabControl.Location = new System.Drawing.Point(4, 54);
			this.stepDetailsTabControl.Name = "stepDetailsTabControl";
			this.stepDetailsTabControl.SelectedIndex = 0;
			this.stepDetailsTabControl.Size = new System.Drawing.Size(363, 354);
			this.stepDetailsTabControl.TabIndex = 3;
			// 
			// conditionsTabPage
			// 
			this.conditionsTabPage.Controls.Add(this.conditionsParameterPanel);
			this.conditionsTabPage.Controls.Add(this.moveConditionDownButton);
			this.conditionsTabPage.Controls.Add(this.moveConditionUpButton);
			this.conditionsTabPage.Controls.Add(this.removeConditionButton);
			this.conditionsTabPage.Controls.Add(this.newConditionButton);
			this.conditionsTabPage.Controls.Add(this.availableConditionsListView);
			this.conditionsTabPage.Controls.Add(this.conditionsListView);
			this.conditionsTabPage.Location = new System.Drawing.Point(4, 22);
			this.conditionsTabPage.Name = "conditionsTabPage";
			this.conditionsTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.conditionsTabPage.Size = new System.Drawing.Size(355, 328);
			this.conditionsTabPage.TabIndex = 0;
			this.conditionsTabPage.Text = "Conditions";
			this.conditionsTabPage.UseVisualStyleBackColor = true;
			// 
			// conditionsParameterPanel
			// 
			this.conditionsParameterPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.conditionsParameterPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.conditionsParameterPanel.Controls.Add(this.conditionsTextViewUserControl);
			this.conditionsParameterPanel.Controls.Add(this.conditionsPropertyGrid);
			this.conditionsParameterPanel.Location = new System.Drawing.Point(7, 182);
			this.conditionsParameterPanel.Name = "conditionsParameterPanel";
			this.conditionsParameterPanel.Size = new System.Drawing.Size(343, 142);
			this.conditionsParameterPanel.TabIndex = 8;
			// 
			// conditionsTextViewUserControl
			// 
			this.conditionsTextViewUserControl.Contents = "";
			this.conditionsTextViewUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.conditionsTextViewUserControl.Location = new System.Drawing.Point(0, 0);
			this.conditionsTextViewUserControl.Name = "conditionsTextViewUserControl";
			this.conditionsTextViewUserControl.Size = new System.Drawing.Size(339, 138);
			this.conditionsTextViewUserControl.TabIndex = 0;
			// 
			// conditionsPropertyGrid
			// 
			this.conditionsPropertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.conditionsPropertyGrid.Location = new System.Drawing.Point(0, 0);
			this.conditionsPropertyGrid.Name = "conditionsPropertyGrid";
			this.conditionsPropertyGrid.PropertySort = System.Windows.Forms.PropertySort.Alphabetical;
			this.conditionsPropertyGrid.Size = new System.Drawing.Size(339, 138);
			this.conditionsPropertyGrid.TabIndex = 0;
			this.conditionsPropertyGrid.ToolbarVisible = false;
			// 
			// moveConditionDownButton
			// 
			this.moveConditionDownButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.moveConditionDownButton.Image = ((System.Drawing.Image)(resources.GetObject("moveConditionDownButton.Image")));
			this.moveConditionDownButton.Location = new System.Drawing.Point(160, 112);
			this.moveConditionDownButton.Name = "moveConditionDownButton";
			this.moveConditionDownButton.Size = new System.Drawing.Size(37, 23);
			this.moveConditionDownButton.TabIndex = 4;
			this.moveConditionDownButton.UseVisualStyleBackColor = true;
			this.moveConditionDownButton.Click += new System.EventHandler(this.moveConditionDownButton_Click);
			// 
			// moveConditionUpButton
			// 
			this.moveConditionUpButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.moveConditionUpButton.Image = ((System.Drawing.Image)(resources.GetObject("moveConditionUpButton.Image")));
			this.moveConditionUpButton.Location = new System.Drawing.Point(160, 83);
			this.moveConditionUpButton.Name = "moveConditionUpButton";
			this.moveConditionUpButton.Size = new System.Drawing.Size(37, 23);
			this.moveConditionUpButton.TabIndex = 3;
			this.moveConditionUpButton.UseVisualStyleBackColor = true;
			this.moveConditionUpButton.Click += new System.EventHandler(this.moveConditionUpButton_Click);
			// 
			// removeConditionButton
			// 
			this.removeConditionButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.removeConditionButton.Image = ((System.Drawing.Image)(resources.GetObject("removeConditionButton.Image")));
			this.removeConditionButton.Location = new System.Drawing.Point(160, 54);
			this.removeConditionButton.Name = "removeConditionButton";
			this.removeConditionButton.Size = new System.Drawing.Size(37, 23);
			this.removeConditionButton.TabIndex = 2;
			this.removeConditionButton.UseVisualStyleBackColor = true;
			this.removeConditionButton.Click += new System.EventHandler(this.removeConditionButton_Click);
			// 
			// newConditionButton
			// 
			this.newConditionButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.newConditionButton.Image = ((System.Drawing.Image)(resources.GetObject("newConditionButton.Image")));
			this.newConditionButton.Location = new System.Drawing.Point(160, 25);
			this.newConditionButton.Name = "newConditionButton";
			this.newConditionButton.Size = new System.Drawing.Size(37, 23);
			this.newConditionButton.TabIndex = 1;
			this.newConditionButton.UseVisualStyleBackColor = true;
			this.newConditionButton.Click += new System.EventHandler(this.newConditionButton_Click);
			// 
			// availableConditionsListView
			// 
			this.availableConditionsListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.availableConditionsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.availableConditionColumnHeader});
			this.availableConditionsListView.FullRowSelect = true;
			this.availableConditionsListView.HideSelection = false;
			this.availableConditionsListView.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem182,
            listViewItem183,
            listViewItem184,
            listViewItem185,
            listViewItem186,
            listViewItem187,
            listViewItem188,
            listViewItem189,
            listViewItem190,
            listViewItem191,
            listViewItem192,
            listViewItem193,
            listViewItem194});
			this.availableConditionsListView.Location = new System.Drawing.Point(198, 5);
			this.availableConditionsListView.MultiSelect = false;
			this.availableConditionsListView.Name = "availableConditionsListView";
			this.availableConditionsListView.ShowItemToolTips = true;
			this.availableConditionsListView.Size = new System.Drawing.Size(150, 176);
			this.availableConditionsListView.SmallImageList = this.listviewImageList;
			this.availableConditionsListView.TabIndex = 5;
			this.availableConditionsListView.UseCompatibleStateImageBehavior = false;
			this.availableConditionsListView.View = System.Windows.Forms.View.Details;
			this.availableConditionsListView.ItemMouseHover += new System.Windows.Forms.ListViewItemMouseHoverEventHandler(this.availableConditionsListView_ItemMouseHover);
			this.availableConditionsListView.SelectedIndexChanged += new System.EventHandler(this.availableConditionsListView_SelectedIndexChanged);
			this.availableConditionsListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.availableConditionsListView_MouseDoubleClick);
			// 
			// availableConditionColumnHeader
			// 
			this.availableConditionColumnHeader.Text = "Available Conditions";
			this.availableConditionColumnHeader.Width = 129;
			// 
			// conditionsListView
			// 
			this.conditionsListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.conditionsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.conditionColumnHeader});
			this.conditionsListView.FullRowSelect = true;
			this.conditionsListView.HideSelection = false;
			this.conditionsListView.Location = new System.Drawing.Point(9, 5);
			this.conditionsListView.MultiSelect = false;
			this.conditionsListView.Name = "conditionsListView";
			this.conditionsListView.ShowItemToolTips = true;
			this.conditionsListView.Size = new System.Drawing.Size(150, 176);
			this.conditionsListView.SmallImageList = this.listviewImageList;
			this.conditionsListView.TabIndex = 0;
			this.conditionsListView.UseCompatibleStateImageBehavior = false;
			this.conditionsListView.View = System.Windows.Forms.View.Details;
			this.conditionsListView.ItemMouseHover += new System.Windows.Forms.ListViewItemMouseHoverEventHandler(this.conditionsListView_ItemMouseHover);
			this.conditionsListView.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.conditionsListView_ItemSelectionChanged);
			this.conditionsListView.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.conditionsListView_PreviewKeyDown);
			// 
			// conditionColumnHeader
			// 
			this.conditionColumnHeader.Text = "Conditions";
			this.conditionColumnHeader.Width = 129;
			// 
			// trueConditionActionTabPage
			// 
			this.trueConditionActionTabPage.Controls.Add(this.trueActionsParameterPanel);
			this.trueConditionActionTabPage.Controls.Add(this.moveTrueActionDownButton);
			this.trueConditionActionTabPage.Controls.Add(this.moveTrueActionUpButton);
			this.trueConditionActionTabPage.Controls.Add(this.removeTrueActionButton);
			this.trueConditionActionTabPage.Controls.Add(this.newTrueActionButton);
			this.trueConditionActionTabPage.Controls.Add(this.trueAvailableActionsListView);
			this.trueConditionActionTabPage.Controls.Add(this.trueActionsListView);
			this.trueConditionActionTabPage.Location = new System.Drawing.Point(4, 22);
			this.trueConditionActionTabPage.Name = "trueConditionActionTabPage";
			this.trueConditionActionTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.trueConditionActionTabPage.Size = new System.Drawing.Size(355, 328);
			this.trueConditionActionTabPage.TabIndex = 1;
			this.trueConditionActionTabPage.Text = "\"True\" Actions";
			this.trueConditionActionTabPage.UseVisualStyleBackColor = true;
			// 
			// trueActionsParameterPanel
			// 
			this.trueActionsParameterPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.trueActionsParameterPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.trueActionsParameterPanel.Controls.Add(this.trueActionsTextViewUserControl);
			this.trueActionsParameterPanel.Controls.Add(this.trueActionsPropertyGrid);
			this.trueActionsParameterPanel.Location = new System.Drawing.Point(7, 182);
			this.trueActionsParameterPanel.Name = "trueActionsParameterPanel";
			this.trueActionsParameterPanel.Size = new System.Drawing.Size(345, 142);
			this.trueActionsParameterPanel.TabIndex = 17;
			// 
			// trueActionsTextViewUserControl
			// 
			this.trueActionsTextViewUserControl.Contents = "";
			this.trueActionsTextViewUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.trueActionsTextViewUserControl.Location = new System.Drawing.Point(0, 0);
			this.trueActionsTextViewUserControl.Name = "trueActionsTextViewUserControl";
			this.trueActionsTextViewUserControl.Size = new System.Drawing.Size(341, 138);
			this.trueActionsTextViewUserControl.TabIndex = 1;
			// 
			// trueActionsPropertyGrid
			// 
			this.trueActionsPropertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.trueActionsPropertyGrid.Location = new System.Drawing.Point(0, 0);
			this.trueActionsPropertyGrid.Name = "trueActionsPropertyGrid";
			this.trueActionsPropertyGrid.PropertySort = System.Windows.Forms.PropertySort.Alphabetical;
			this.trueActionsPropertyGrid.Size = new System.Drawing.Size(341, 138);
			this.trueActionsPropertyGrid.TabIndex = 0;
			this.trueActionsPropertyGrid.ToolbarVisible = false;
			// 
			// moveTrueActionDownButton
			// 
			this.moveTrueActionDownButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.moveTrueActionDownButton.Image = ((System.Drawing.Image)(resources.GetObject("moveTrueActionDownButton.Image")));
			this.moveTrueActionDownButton.Location = new System.Drawing.Point(160, 112);
			this.moveTrueActionDownButton.Name = "moveTrueActionDownButton";
			this.moveTrueActionDownButton.Size = new System.Drawing.Size(37, 23);
			this.moveTrueActionDownButton.TabIndex = 16;
			this.moveTrueActionDownButton.UseVisualStyleBackColor = true;
			this.moveTrueActionDownButton.Click += new System.EventHandler(this.moveTrueActionDownButton_Click);
			// 
			// moveTrueActionUpButton
			// 
			this.moveTrueActionUpButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.moveTrueActionUpButton.Image = ((System.Drawing.Image)(resources.GetObject("moveTrueActionUpButton.Image")));
			this.moveTrueActionUpButton.Location = new System.Drawing.Point(160, 83);
			this.moveTrueActionUpButton.Name = "moveTrueActionUpButton";
			this.moveTrueActionUpButton.Size = new System.Drawing.Size(37, 23);
			this.moveTrueActionUpButton.TabIndex = 15;
			this.moveTrueActionUpButton.UseVisualStyleBackColor = true;
			this.moveTrueActionUpButton.Click += new System.EventHandler(this.moveTrueActionUpButton_Click);
			// 
			// removeTrueActionButton
			// 
			this.removeTrueActionButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.removeTrueActionButton.Image = ((System.Drawing.Image)(resources.GetObject("removeTrueActionButton.Image")));
			this.removeTrueActionButton.Location = new System.Drawing.Point(160, 54);
			this.removeTrueActionButton.Name = "removeTrueActionButton";
			this.removeTrueActionButton.Size = new System.Drawing.Size(37, 23);
			this.removeTrueActionButton.TabIndex = 14;
			this.removeTrueActionButton.UseVisualStyleBackColor = true;
			this.removeTrueActionButton.Click += new System.EventHandler(this.removeTrueActionButton_Click);
			// 
			// newTrueActionButton
			// 
			this.newTrueActionButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.newTrueActionButton.Image = ((System.Drawing.Image)(resources.GetObject("newTrueActionButton.Image")));
			this.newTrueActionButton.Location = new System.Drawing.Point(160, 25);
			this.newTrueActionButton.Name = "newTrueActionButton";
			this.newTrueActionButton.Size = new System.Drawing.Size(37, 23);
			this.newTrueActionButton.TabIndex = 13;
			this.newTrueActionButton.UseVisualStyleBackColor = true;
			this.newTrueActionButton.Click += new System.EventHandler(this.newTrueActionButton_Click);
			// 
			// trueAvailableActionsListView
			// 
			this.trueAvailableActionsListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.trueAvailableActionsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.availableTrueActionsColumnHeader});
			this.trueAvailableActionsListView.FullRowSelect = true;
			this.trueAvailableActionsListView.HideSelection = false;
			this.trueAvailableActionsListView.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem195,
            listViewItem196,
            listViewItem197,
            listViewItem198,
            listViewItem199,
            listViewItem200,
            listViewItem201,
            listViewItem202,
            listViewItem203,
            listViewItem204,
            listViewItem205,
            listViewItem206,
            listViewItem207,
            listViewItem208,
            listViewItem209,
            listViewItem210,
            listViewItem211,
            listViewItem212,
            listViewItem213,
            listViewItem214,
            listViewItem215,
            listViewItem216,
            listViewItem217,
            listViewItem218,
            listViewItem219,
            listViewItem220,
            listViewItem221,
            listViewItem222,
            listViewItem223,
            listViewItem224,
            listViewItem225,
            listViewItem226,
            listViewItem227,
            listViewItem228,
            listViewItem229,
            listViewItem230,
            listViewItem231,
            listViewItem232,
            listViewItem233,
            listViewItem234,
            listViewItem235,
            listViewItem236,
            listViewItem237,
            listViewItem238,
            listViewItem239});
			this.trueAvailableActionsListView.Location = new System.Drawing.Point(198, 5);
			this.trueAvailableActionsListView.MultiSelect = false;
			this.trueAvailableActionsListView.Name = "trueAvailableActionsListView";
			this.trueAvailableActionsListView.ShowItemToolTips = true;
			this.trueAvailableActionsListView.Size = new System.Drawing.Size(150, 176);
			this.trueAvailableActionsListView.SmallImageList = this.listviewImageList;
			this.trueAvailableActionsListView.TabIndex = 12;
			this.trueAvailableActionsListView.UseCompatibleStateImageBehavior = false;
			this.trueAvailableActionsListView.View = System.Windows.Forms.View.Details;
			this.trueAvailableActionsListView.ItemMouseHover += new System.Windows.Forms.ListViewItemMouseHoverEventHandler(this.trueAvailableActionsListView_ItemMouseHover);
			this.trueAvailableActionsListView.SelectedIndexChanged += new System.EventHandler(this.trueAvailableActionsListView_SelectedIndexChanged);
			this.trueAvailableActionsListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.trueAvailableActionsListView_MouseDoubleClick);
			// 
			// availableTrueActionsColumnHeader
			// 
			this.availableTrueActionsColumnHeader.Text = "Available Actions";
			this.availableTrueActionsColumnHeader.Width = 129;
			// 
			// trueActionsListView
			// 
			this.trueActionsListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.trueActionsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.trueActionsColumnHeader});
			this.trueActionsListView.FullRowSelect = true;
			this.trueActionsListView.HideSelection = false;
			this.trueActionsListView.Location = new System.Drawing.Point(9, 5);
			this.trueActionsListView.MultiSelect = false;
			this.trueActionsListView.Name = "trueActionsListView";
			this.trueActionsListView.ShowItemToolTips = true;
			this.trueActionsListView.Size = new System.Drawing.Size(150, 176);
			this.trueActionsListView.SmallImageList = this.listviewImageList;
			this.trueActionsListView.TabIndex = 10;
			this.trueActionsListView.UseCompatibleStateImageBehavior = false;
			this.trueActionsListView.View = System.Windows.Forms.View.Details;
			this.trueActionsListView.ItemMouseHover += new System.Windows.Forms.ListViewItemMouseHoverEventHandler(this.trueActionsListView_ItemMouseHover);
			this.trueActionsListView.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.trueActionsListView_ItemSelectionChanged);
			this.trueActionsListView.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.trueActionsListView_PreviewKeyDown);
			// 
			// trueActionsColumnHeader
			// 
			this.trueActionsColumnHeader.Text = "Actions";
			this.trueActionsColumnHeader.Width = 129;
			// 
			// falseConditionActionTabPage
			// 
			this.falseConditionActionTabPage.Controls.Add(this.falseActionsParameterPanel);
			this.falseConditionActionTabPage.Controls.Add(this.moveFalseActionDownButton);
			this.falseConditionActionTabPage.Controls.Add(this.moveFalseActionUpButton);
			this.falseConditionActionTabPage.Controls.Add(this.removeFalseActionButton);
			this.falseConditionActionTabPage.Controls.Add(this.newFalseActionButton);
			this.falseConditionActionTabPage.Controls.Add(this.falseAvailableActionsListView);
			this.falseConditionActionTabPage.Controls.Add(this.falseActionsListView);
			this.falseConditionActionTabPage.Location = new System.Drawing.Point(4, 22);
			this.falseConditionActionTabPage.Name = "falseConditionActionTabPage";
			this.falseConditionActionTabPage.Size = new System.Drawing.Size(355, 328);
			this.falseConditionActionTabPage.TabIndex = 2;
			this.falseConditionActionTabPage.Text = "\"False\" Actions";
			this.falseConditionActionTabPage.UseVisualStyleBackColor = true;
			// 
			// falseActionsParameterPanel
			// 
			this.falseActionsParameterPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.falseActionsParameterPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.falseActionsParameterPanel.Controls.Add(this.falseActionsTextViewUserControl);
			this.falseActionsParameterPanel.Controls.Add(this.falseActionsPropertyGrid);
			this.falseActionsParameterPanel.Location = new System.Drawing.Point(7, 182);
			this.falseActionsParameterPanel.Name = "falseActionsParameterPanel";
			this.falseActionsParameterPanel.Size = new System.Drawing.Size(343, 142);
			this.falseActionsParameterPanel.TabIndex = 26;
			// 
			// falseActionsTextViewUserControl
			// 
			this.falseActionsTextViewUserControl.Contents = "";
			this.falseActionsTextViewUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.falseActionsTextViewUserControl.Location = new System.Drawing.Point(0, 0);
			this.falseActionsTextViewUserControl.Name = "falseActionsTextViewUserControl";
			this.falseActionsTextViewUserControl.Size = new System.Drawing.Size(339, 138);
			this.falseActionsTextViewUserControl.TabIndex = 1;
			// 
			// falseActionsPropertyGrid
			// 
			this.falseActionsPropertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.falseActionsPropertyGrid.Location = new System.Drawing.Point(0, 0);
			this.falseActionsPropertyGrid.Name = "falseActionsPropertyGrid";
			this.falseActionsPropertyGrid.PropertySort = System.Windows.Forms.PropertySort.Alphabetical;
			this.falseActionsPropertyGrid.Size = new System.Drawing.Size(339, 138);
			this.falseActionsPropertyGrid.TabIndex = 0;
			this.falseActionsPropertyGrid.ToolbarVisible = false;
			// 
			// moveFalseActionDownButton
			// 
			this.moveFalseActionDownButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.moveFalseActionDownButton.Image = ((System.Drawing.Image)(resources.GetObject("moveFalseActionDownButton.Image")));
			this.moveFalseActionDownButton.Location = new System.Drawing.Point(160, 112);
			this.moveFalseActionDownButton.Name = "moveFalseActionDownButton";
			this.moveFalseActionDownButton.Size = new System.Drawing.Size(37, 23);
			this.moveFalseActionDownButton.TabIndex = 25;
			this.moveFalseActionDownButton.UseVisualStyleBackColor = true;
			this.moveFalseActionDownButton.Click += new System.EventHandler(this.moveFalseActionDownButton_Click);
			// 
			// moveFalseActionUpButton
			// 
			this.moveFalseActionUpButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.moveFalseActionUpButton.Image = ((System.Drawing.Image)(resources.GetObject("moveFalseActionUpButton.Image")));
			this.moveFalseActionUpButton.Location = new System.Drawing.Point(160, 83);
			this.moveFalseActionUpButton.Name = "moveFalseActionUpButton";
			this.moveFalseActionUpButton.Size = new System.Drawing.Size(37, 23);
			this.moveFalseActionUpButton.TabIndex = 24;
			this.moveFalseActionUpButton.UseVisualStyleBackColor = true;
			this.moveFalseActionUpButton.Click += new System.EventHandler(this.moveFalseActionUpButton_Click);
			// 
			// removeFalseActionButton
			// 
			this.removeFalseActionButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.removeFalseActionButton.Image = ((System.Drawing.Image)(resources.GetObject("removeFalseActionButton.Image")));
			this.removeFalseActionButton.Location = new System.Drawing.Point(160, 54);
			this.removeFalseActionButton.Name = "removeFalseActionButton";
			this.removeFalseActionButton.Size = new System.Drawing.Size(37, 23);
			this.removeFalseActionButton.TabIndex = 23;
			this.removeFalseActionButton.UseVisualStyleBackColor = true;
			this.removeFalseActionButton.Click += new System.EventHandler(this.removeFalseActionButton_Click);
			// 
			// newFalseActionButton
			// 
			this.newFalseActionButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.newFalseActionButton.Image = ((System.Drawing.Image)(resources.GetObject("newFalseActionButton.Image")));
			this.newFalseActionButton.Location = new System.Drawing.Point(160, 25);
			this.newFalseActionButton.Name = "newFalseActionButton";
			this.newFalseActionButton.Size = new System.Drawing.Size(37, 23);
			this.newFalseActionButton.TabIndex = 22;
			this.newFalseActionButton.UseVisualStyleBackColor = true;
			this.newFalseActionButton.Click += new System.EventHandler(this.newFalseActionButton_Click);
			// 
			// falseAvailableActionsListView
			// 
			this.falseAvailableActionsListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.falseAvailableActionsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.availableFalseActionsColumnHeader});
			this.falseAvailableActionsListView.FullRowSelect = true;
			this.falseAvailableActionsListView.HideSelection = false;
			this.falseAvailableActionsListView.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem240,
            listViewItem241,
            listViewItem242,
            listViewItem243,
            listViewItem244,
            listViewItem245,
            listViewItem246,
            listViewItem247,
            listViewItem248,
            listViewItem249,
            listViewItem250,
            listViewItem251,
            listViewItem252,
            listViewItem253,
            listViewItem254,
            listViewItem255,
            listViewItem256,
            listViewItem257,
            listViewItem258,
            listViewItem259,
            listViewItem260,
            listViewItem261,
            listViewItem262,
            listViewItem263,
            listViewItem264,
            listViewItem265,
            listViewItem266,
            listViewItem267,
            listViewItem268,
            listViewItem269,
            listViewItem270,
            listViewItem271,
            listViewItem272,
            listViewItem273,
            listViewItem274,
            listViewItem275,
            listViewItem276,
            listViewItem277,
            listViewItem278,
            listViewItem279,
            listViewItem280,
            listViewItem281,
            listViewItem282,
            listViewItem283,
            listViewItem284});
			this.falseAvailableActionsListView.Location = new System.Drawing.Point(198, 5);
			this.falseAvailableActionsListView.MultiSelect = false;
			this.falseAvailableActionsListView.Name = "falseAvailableActionsListView";
			this.falseAvailableActionsListView.ShowItemToolTips = true;
			this.falseAvailableActionsListView.Size = new System.Drawing.Size(150, 176);
			this.falseAvailableActionsListView.SmallImageList = this.listviewImageList;
			this.falseAvailableActionsListView.TabIndex = 21;
			this.falseAvailableActionsListView.UseCompatibleStateImageBehavior = false;
			this.falseAvailableActionsListView.View = System.Windows.Forms.View.Details;
			this.falseAvailableActionsListView.ItemMouseHover += new System.Windows.Forms.ListViewItemMouseHoverEventHandler(this.falseAvailableActionsListView_ItemMouseHover);
			this.falseAvailableActionsListView.SelectedIndexChanged += new System.EventHandler(this.falseAvailableActionsListView_SelectedIndexChanged);
			this.falseAvailableActionsListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.falseAvailableActionsListView_MouseDoubleClick);
			// 
			// availableFalseActionsColumnHeader
			// 
			this.availableFalseActionsColumnHeader.Text = "Available Actions";
			this.availableFalseActionsColumnHeader.Width = 129;
			// 
			// falseActionsListView
			// 
			this.falseActionsListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.falseActionsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.falseActionsColumnHeader});
			this.falseActionsListView.FullRowSelect = true;
			this.falseActionsListView.HideSelection = false;
			this.falseActionsListView.Location = new System.Drawing.Point(9, 5);
			this.falseActionsListView.MultiSelect = false;
			this.falseActionsListView.Name = "falseActionsListView";
			this.falseActionsListView.ShowItemToolTips = true;
			this.falseActionsListView.Size = new System.Drawing.Size(150, 176);
			this.falseActionsListView.SmallImageList = this.listviewImageList;
			this.falseActionsListView.TabIndex = 19;
			this.falseActionsListView.UseCompatibleStateImageBehavior = false;
			this.falseActionsListView.View = System.Windows.Forms.View.Details;
			this.falseActionsListView.ItemMouseHover += new System.Windows.Forms.ListViewItemMouseHoverEventHandler(this.falseActionsListView_ItemMouseHover);
			this.falseActionsListView.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.falseActionsListView_ItemSelectionChanged);
			this.falseActionsListView.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.falseActionsListView_PreviewKeyDown);
			// 
			// falseActionsColumnHeader
			// 
			this.falseActionsColumnHeader.Text = "Actions";
			this.falseActionsColumnHeader.Width = 129;
			// 
			// pauseActionTabPage
			// 
			this.pauseActionTabPage.Controls.Add(this.pauseActionsParameterPanel);
			this.pauseActionTabPage.Controls.Add(this.movePauseActionDownButton);
			this.pauseActionTabPage.Controls.Add(this.movePauseActionUpButton);
			this.pauseActionTabPage.Controls.Add(this.removePauseActionButton);
			this.pauseActionTabPage.Controls.Add(this.newPauseActionButton);
			this.pauseActionTabPage.Controls.Add(this.pauseAvailableActionsListView);
			this.pauseActionTabPage.Controls.Add(this.pauseActionsListView);
			this.pauseActionTabPage.Location = new System.Drawing.Point(4, 22);
			this.pauseActionTabPage.Name = "pauseActionTabPage";
			this.pauseActionTabPage.Size = new System.Drawing.Size(355, 328);
			this.pauseActionTabPage.TabIndex = 3;
			this.pauseActionTabPage.Text = "Pause Actions";
			this.pauseActionTabPage.UseVisualStyleBackColor = true;
			// 
			// pauseActionsParameterPanel
			// 
			this.pauseActionsParameterPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.pauseActionsParameterPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pauseActionsParameterPanel.Controls.Add(this.pauseActionsTextViewUserControl);
			this.pauseActionsParameterPanel.Controls.Add(this.pauseActionsPropertyGrid);
			this.pauseActionsParameterPanel.Location = new System.Drawing.Point(7, 182);
			this.pauseActionsParameterPanel.Name = "pauseActionsParameterPanel";
			this.pauseActionsParameterPanel.Size = new System.Drawing.Size(343, 142);
			this.pauseActionsParameterPanel.TabIndex = 35;
			// 
			// pauseActionsTextViewUserControl
			// 
			this.pauseActionsTextViewUserControl.Contents = "";
			this.pauseActionsTextViewUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pauseActionsTextViewUserControl.Location = new System.Drawing.Point(0, 0);
			this.pauseActionsTextViewUserControl.Name = "pauseActionsTextViewUserControl";
			this.pauseActionsTextViewUserControl.Size = new System.Drawing.Size(339, 138);
			this.pauseActionsTextViewUserControl.TabIndex = 2;
			// 
			// pauseActionsPropertyGrid
			// 
			this.pauseActionsPropertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pauseActionsPropertyGrid.Location = new System.Drawing.Point(0, 0);
			this.pauseActionsPropertyGrid.Name = "pauseActionsPropertyGrid";
			this.pauseActionsPropertyGrid.PropertySort = System.Windows.Forms.PropertySort.Alphabetical;
			this.pauseActionsPropertyGrid.Size = new System.Drawing.Size(339, 138);
			this.pauseActionsPropertyGrid.TabIndex = 1;
			this.pauseActionsPropertyGrid.ToolbarVisible = false;
			// 
			// movePauseActionDownButton
			// 
			this.movePauseActionDownButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.movePauseActionDownButton.Image = ((System.Drawing.Image)(resources.GetObject("movePauseActionDownButton.Image")));
			this.movePauseActionDownButton.Location = new System.Drawing.Point(160, 112);
			this.movePauseActionDownButton.Name = "movePauseActionDownButton";
			this.movePauseActionDownButton.Size = new System.Drawing.Size(37, 23);
			this.movePauseActionDownButton.TabIndex = 34;
			this.movePauseActionDownButton.UseVisualStyleBackColor = true;
			this.movePauseActionDownButton.Click += new System.EventHandler(this.movePauseActionDownButton_Click);
			// 
			// movePauseActionUpButton
			// 
			this.movePauseActionUpButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.movePauseActionUpButton.Image = ((System.Drawing.Image)(resources.GetObject("movePauseActionUpButton.Image")));
			this.movePauseActionUpButton.Location = new System.Drawing.Point(160, 83);
			this.movePauseActionUpButton.Name = "movePauseActionUpButton";
			this.movePauseActionUpButton.Size = new System.Drawing.Size(37, 23);
			this.movePauseActionUpButton.TabIndex = 33;
			this.movePauseActionUpButton.UseVisualStyleBackColor = true;
			this.movePauseActionUpButton.Click += new System.EventHandler(this.movePauseActionUpButton_Click);
			// 
			// removePauseActionButton
			// 
			this.removePauseActionButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.removePauseActionButton.Image = ((System.Drawing.Image)(resources.GetObject("removePauseActionButton.Image")));
			this.removePauseActionButton.Location = new System.Drawing.Point(160, 54);
			this.removePauseActionButton.Name = "removePauseActionButton";
			this.removePauseActionButton.Size = new System.Drawing.Size(37, 23);
			this.removePauseActionButton.TabIndex = 32;
			this.removePauseActionButton.UseVisualStyleBackColor = true;
			this.removePauseActionButton.Click += new System.EventHandler(this.removePauseActionButton_Click);
			// 
			// newPauseActionButton
			// 
			this.newPauseActionButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.newPauseActionButton.Image = ((System.Drawing.Image)(resources.GetObject("newPauseActionButton.Image")));
			this.newPauseActionButton.Location = new System.Drawing.Point(160, 25);
			this.newPauseActionButton.Name = "newPauseActionButton";
			this.newPauseActionButton.Size = new System.Drawing.Size(37, 23);
			this.newPauseActionButton.TabIndex = 31;
			this.newPauseActionButton.UseVisualStyleBackColor = true;
			this.newPauseActionButton.Click += new System.EventHandler(this.newPauseActionButton_Click);
			// 
			// pauseAvailableActionsListView
			// 
			this.pauseAvailableActionsListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.pauseAvailableActionsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.availablePauseActionsColumnHeader});
			this.pauseAvailableActionsListView.FullRowSelect = true;
			this.pauseAvailableActionsListView.HideSelection = false;
			this.pauseAvailableActionsListView.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem285,
            listViewItem286,
            listViewItem287,
            listViewItem288,
            listViewItem289,
            listViewItem290,
            listViewItem291,
            listViewItem292,
            listViewItem293,
            listViewItem294,
            listViewItem295,
            listViewItem296,
            listViewItem297,
            listViewItem298,
            listViewItem299,
            listViewItem300,
            listViewItem301,
            listViewItem302,
            listViewItem303,
            listViewItem304,
            listViewItem305,
            listViewItem306,
            listViewItem307,
            listViewItem308,
            listViewItem309,
            listViewItem310,
            listViewItem311,
            listViewItem312,
            listViewItem313,
            listViewItem314,
            listViewItem315,
            listViewItem316,
            listViewItem317,
            listViewItem318,
            listViewItem319,
            listViewItem320,
            listViewItem321,
            listViewItem322,
            listViewItem323,
            listViewItem324,
            listViewItem325,
            listViewItem326,
            listViewItem327,
            listViewItem328,
            listViewItem329});
			this.pauseAvailableActionsListView.Location = new System.Drawing.Point(198, 5);
			this.pauseAvailableActionsListView.MultiSelect = false;
			this.pauseAvailableActionsListView.Name = "pauseAvailableActionsListView";
			this.pauseAvailableActionsListView.ShowItemToolTips = true;
			this.pauseAvailableActionsListView.Size = new System.Drawing.Size(150, 176);
			this.pauseAvailableActionsListView.SmallImageList = this.listviewImageList;
			this.pauseAvailableActionsListView.TabIndex = 30;
			this.pauseAvailableActionsListView.UseCompatibleStateImageBehavior = false;
			this.pauseAvailableActionsListView.View = System.Windows.Forms.View.Details;
			this.pauseAvailableActionsListView.ItemMouseHover += new System.Windows.Forms.ListViewItemMouseHoverEventHandler(this.pauseAvailableActionsListView_ItemMouseHover);
			this.pauseAvailableActionsListView.SelectedIndexChanged += new System.EventHandler(this.pauseAvailableActionsListView_SelectedIndexChanged);
			this.pauseAvailableActionsListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pauseAvailableActionsListView_MouseDoubleClick);
			// 
			// availablePauseActionsColumnHeader
			// 
			this.availablePauseActionsColumnHeader.Text = "Available Actions";
			this.availablePauseActionsColumnHeader.Width = 129;
			// 
			// pauseActionsListView
			// 
			this.pauseActionsListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.pauseActionsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.pauseActionsColumnHeader});
			this.pauseActionsListView.FullRowSelect = true;
			this.pauseActionsListView.HideSelection = false;
			this.pauseActionsListView.Location = new System.Drawing.Point(9, 5);
			this.pauseActionsListView.MultiSelect = false;
			this.pauseActionsListView.Name = "pauseActionsListView";
			this.pauseActionsListView.ShowItemToolTips = true;
			this.pauseActionsListView.Size = new System.Drawing.Size(150, 176);
			this.pauseActionsListView.SmallImageList = this.listviewImageList;
			this.pauseActionsListView.TabIndex = 28;
			this.pauseActionsListView.UseCompatibleStateImageBehavior = false;
			this.pauseActionsListView.View = System.Windows.Forms.View.Details;
			this.pauseActionsListView.ItemMouseHover += new System.Windows.Forms.ListViewItemMouseHoverEventHandler(this.pauseActionsListView_ItemMouseHover);
			this.pauseActionsListView.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.pauseActionsListView_ItemSelectionChanged);
			this.pauseActionsListView.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.pauseActionsListView_PreviewKeyDown);
			// 
			// pauseActionsColumnHeader
			// 
			this.pauseActionsColumnHeader.Text = "Actions";
			this.pauseActionsColumnHeader.Width = 129;
			// 
			// pausableCheckBox
			// 
			this.pausableCheckBox.AutoSize = true;
			this.pausableCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pausableCheckBox.Location = new System.Drawing.Point(89, 31);
			this.pausableCheckBox.Name = "pausableCheckBox";
			this.pausableCheckBox.Size = new System.Drawing.Size(86, 21);
			this.pausableCheckBox.TabIndex = 2;
			this.pausableCheckBox.Text = "Pausable";
			this.pausableCheckBox.UseVisualStyleBackColor = true;
			this.pausableCheckBox.CheckedChanged += new System.EventHandler(this.pausableCheckBox_CheckedChanged);
			// 
			// enabledCheckBox
			// 
			this.enabledCheckBox.AutoSize = true;
			this.enabledCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.enabledCheckBox.Location = new System.Drawing.Point(4, 31);
			this.enabledCheckBox.Name = "enabledCheckBox";
			this.enabledCheckBox.Size = new System.Drawing.Size(79, 21);
			this.enabledCheckBox.TabIndex = 1;
			this.enabledCheckBox.Text = "Enabled";
			this.enabledCheckBox.UseVisualStyleBackColor = true;
			this.enabledCheckBox.CheckedChanged += new System.EventHandler(this.enabledCheckBox_CheckedChanged);
			// 
			// header2TextBox
			// 
			this.header2TextBox.BackColor = System.Drawing.SystemColors.ControlDark;
			this.header2TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.header2TextBox.Dock = System.Windows.Forms.DockStyle.Top;
			this.header2TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.header2TextBox.ForeColor = System.Drawing.SystemColors.Menu;
			this.header2TextBox.Location = new System.Drawing.Point(0, 0);
			this.header2TextBox.Name = "header2TextBox";
			this.header2TextBox.ReadOnly = true;
			this.header2TextBox.Size = new System.Drawing.Size(370, 25);
			this.header2TextBox.TabIndex = 0;
			this.header2TextBox.TabStop = false;
			this.header2TextBox.Text = "Step Details";
			this.header2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(705, 481);
			this.Controls.Add(this.stepDetailsPanel);
			this.Controls.Add(this.stepPanel);
			this.Controls.Add(this.mainStatusStrip);
			this.Controls.Add(this.mainToolStrip);
			this.Controls.Add(this.mainMenuStrip);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.mainMenuStrip;
			this.MinimumSize = new System.Drawing.Size(700, 515);
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ProAction PCEE";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.mainMenuStrip.ResumeLayout(false);
			this.mainMenuStrip.PerformLayout();
			this.mainToolStrip.ResumeLayout(false);
			this.mainToolStrip.PerformLayout();
			this.stepPanel.ResumeLayout(false);
			this.stepPanel.PerformLayout();
			this.stepDetailsPanel.ResumeLayout(false);
			this.stepDetailsPanel.PerformLayout();
			this.stepDetailsTabControl.ResumeLayout(false);
			this.conditionsTabPage.ResumeLayout(false);
			this.conditionsParameterPanel.ResumeLayout(false);
			this.trueConditionActionTabPage.ResumeLayout(false);
			this.trueActionsParameterPanel.ResumeLayout(false);
			this.falseConditionActionTabPage.ResumeLayout(false);
			this.falseActionsParameterPanel.ResumeLayout(false);
			this.pauseActionTabPage.ResumeLayout(false);
			this.pauseActionsParameterPanel.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.MenuStrip mainMenuStrip;
		private System.Windows.Forms.ToolStrip mainToolStrip;
		private System.Windows.Forms.StatusStrip mainStatusStrip;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem fileOpenToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem fileCloseToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem fileSaveToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem fileSaveAsToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem filePrintToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem fileExitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem printPreviewToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem printSetupToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem communicationsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem communicationsUploadPCEConfigurationToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem communicationsDownloadPCEConfigurationToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toolbarToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem statusBarToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripMenuItem textViewToolStripMenuItem;
		private System.Windows.Forms.Panel stepPanel;
		private System.Windows.Forms.Button renameStepButton;
		private System.Windows.Forms.ListView stepListView;
		private System.Windows.Forms.ColumnHeader stepNumberColumnHeader;
		private System.Windows.Forms.ColumnHeader stepNameColumnHeader;
		private System.Windows.Forms.Button moveStepDownButton;
		private System.Windows.Forms.Button newStepButton;
		private System.Windows.Forms.Button moveStepUpButton;
		private System.Windows.Forms.Button removeStepButton;
		private System.Windows.Forms.Panel stepDetailsPanel;
		private System.Windows.Forms.TabControl stepDetailsTabControl;
		private System.Windows.Forms.TabPage conditionsTabPage;
		private System.Windows.Forms.Panel conditionsParameterPanel;
		private TextViewUserControl conditionsTextViewUserControl;
		private System.Windows.Forms.PropertyGrid conditionsPropertyGrid;
		private System.Windows.Forms.Button moveConditionDownButton;
		private System.Windows.Forms.Button moveConditionUpButton;
		private System.Windows.Forms.Button removeConditionButton;
		private System.Windows.Forms.Button newConditionButton;
		private System.Windows.Forms.ListView availableConditionsListView;
		private System.Windows.Forms.ColumnHeader availableConditionColumnHeader;
		private System.Windows.Forms.ListView conditionsListView;
		private System.Windows.Forms.ColumnHeader conditionColumnHeader;
		private System.Windows.Forms.TabPage trueConditionActionTabPage;
		private System.Windows.Forms.Panel trueActionsParameterPanel;
		private TextViewUserControl trueActionsTextViewUserControl;
		private System.Windows.Forms.PropertyGrid trueActionsPropertyGrid;
		private System.Windows.Forms.Button moveTrueActionDownButton;
		private System.Windows.Forms.Button moveTrueActionUpButton;
		private System.Windows.Forms.Button removeTrueActionButton;
		private System.Windows.Forms.Button newTrueActionButton;
		private System.Windows.Forms.ListView trueAvailableActionsListView;
		private System.Windows.Forms.ColumnHeader availableTrueActionsColumnHeader;
		private System.Windows.Forms.ListView trueActionsListView;
		private System.Windows.Forms.ColumnHeader trueActionsColumnHeader;
		private System.Windows.Forms.TabPage falseConditionActionTabPage;
		private System.Windows.Forms.Panel falseActionsParameterPanel;
		private TextViewUserControl falseActionsTextViewUserControl;
		private System.Windows.Forms.PropertyGrid falseActionsPropertyGrid;
		private System.Windows.Forms.Button moveFalseActionDownButton;
		private System.Windows.Forms.Button moveFalseActionUpButton;
		private System.Windows.Forms.Button removeFalseActionButton;
		private System.Windows.Forms.Button newFalseActionButton;
		private System.Windows.Forms.ListView falseAvailableActionsListView;
		private System.Windows.Forms.ColumnHeader availableFalseActionsColumnHeader;
		private System.Windows.Forms.ListView falseActionsListView;
		private System.Windows.Forms.ColumnHeader falseActionsColumnHeader;
		private System.Windows.Forms.TabPage pauseActionTabPage;
		private System.Windows.Forms.Panel pauseActionsParameterPanel;
		private TextViewUserControl pauseActionsTextViewUserControl;
		private System.Windows.Forms.PropertyGrid pauseActionsPropertyGrid;
		private System.Windows.Forms.Button movePauseActionDownButton;
		private System.Windows.Forms.Button movePauseActionUpButton;
		private System.Windows.Forms.Button removePauseActionButton;
		private System.Windows.Forms.Button newPauseActionButton;
		private System.Windows.Forms.ListView pauseAvailableActionsListView;
		private System.Windows.Forms.ColumnHeader availablePauseActionsColumnHeader;
		private System.Windows.Forms.ListView pauseActionsListView;
		private System.Windows.Forms.ColumnHeader pauseActionsColumnHeader;
		private System.Windows.Forms.CheckBox pausableCheckBox;
		private System.Windows.Forms.CheckBox enabledCheckBox;
		private System.Windows.Forms.TextBox heading1TextBox;
		private System.Windows.Forms.TextBox header2TextBox;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpContentsToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripMenuItem helpAboutToolStripMenuItem;
		private System.Windows.Forms.ToolStripButton openToolStripButton;
		private System.Windows.Forms.ToolStripButton saveToolStripButton;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripButton printToolStripButton;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripButton downloadToolStripButton;
		private System.Windows.Forms.ToolStripButton uploadToolStripButton;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
		private System.Windows.Forms.ToolStripButton optionsToolStripButton;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
		private System.Windows.Forms.ToolStripButton aboutToolStripButton;
		private System.Windows.Forms.ToolStripButton helpToolStripButton;
		private System.Windows.Forms.ImageList listviewImageList;
		private System.Windows.Forms.ToolStripMenuItem showDownloadCommandsToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
		private System.Windows.Forms.ToolStripMenuItem fileMergeFileToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
		private System.Windows.Forms.ToolStripMenuItem validateProgramToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
		private System.Windows.Forms.ToolStripMenuItem toolsMonitorModeToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
		private System.Windows.Forms.ToolStripMenuItem dBEditorToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem pCESimulatorToolStripMenuItem;
	}
}
