using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace ProAction
{
	// A step: its flags and its conditions, "true", "false" and pause actions
	public class StepEntity : EntityBase
	{
		private bool enabled;
		private bool pausable;
		private readonly List<EntityBase> conditionList = new List<EntityBase>();
		private readonly List<EntityBase> trueActionList = new List<EntityBase>();
		private readonly List<EntityBase> falseActionList = new List<EntityBase>();
		private readonly List<EntityBase> pauseActionList = new List<EntityBase>();

		// Create a blank step
		public StepEntity() : this(string.Empty, false, false)
		{
		}

		// Create a step with its name (the comment) and flags
		public StepEntity(string comment, bool enabled, bool pausable) : base("StepEntity", string.Empty, comment)
		{
			this.enabled = enabled;
			this.pausable = pausable;
		}

		public bool Enabled
		{
			get { return enabled; }
			set { enabled = value; dirty = true; }
		}

		public bool Pausable
		{
			get { return pausable; }
			set { pausable = value; dirty = true; }
		}

		public List<EntityBase> ConditionList
		{
			get { return conditionList; }
		}

		public List<EntityBase> TrueActionList
		{
			get { return trueActionList; }
		}

		public List<EntityBase> FalseActionList
		{
			get { return falseActionList; }
		}

		public List<EntityBase> PauseActionList
		{
			get { return pauseActionList; }
		}

		// Get the six lines of the step; offset is the running global number of the entities
		public string GetSerialCommand(int stepNumber, ref int offset)
		{
			string n = stepNumber.ToString(CultureInfo.InvariantCulture);
			StringBuilder command = new StringBuilder();

			command.Append("SP.ENABLED#" + n + "=" + (enabled ? "TRUE" : "FALSE") + "\r\n");
			command.Append("SP.PAUSABLE#" + n + "=" + (pausable ? "TRUE" : "FALSE") + "\r\n");
			command.Append("SP.CONDLIST#" + n + "=" + GetNumberList(conditionList, ref offset) + "\r\n");
			command.Append("SP.TRUELIST#" + n + "=" + GetNumberList(trueActionList, ref offset) + "\r\n");
			command.Append("SP.FALSELIST#" + n + "=" + GetNumberList(falseActionList, ref offset) + "\r\n");
			command.Append("SP.PAUSELIST#" + n + "=" + GetNumberList(pauseActionList, ref offset) + "\r\n");

			return command.ToString();
		}

		// Number the entities of a list on from offset, comma separated
		private static string GetNumberList(List<EntityBase> list, ref int offset)
		{
			List<string> numbers = new List<string>();

			foreach (EntityBase entity in list)
			{
				numbers.Add((offset++).ToString(CultureInfo.InvariantCulture));
			}

			return String.Join(",", numbers.ToArray());
		}

		// Get the printed text of the step, labelled "STEP:"
		public override string ToString()
		{
			StringBuilder text = new StringBuilder();

			text.Append("STEP: " + Comment + "\r\n");
			text.Append("    Enabled: " + enabled.ToString() + "\r\n");
			text.Append("    Pausable: " + pausable.ToString() + "\r\n");
			AppendList(text, "Conditions", conditionList);
			AppendList(text, "\"True\" Actions", trueActionList);
			AppendList(text, "\"False\" Actions", falseActionList);
			AppendList(text, "Pause Actions", pauseActionList);

			return text.ToString();
		}

		// Append a heading and a line for each entity: name, parameters and comment
		private static void AppendList(StringBuilder text, string heading, List<EntityBase> list)
		{
			text.Append("    " + heading + ":\r\n");

			foreach (EntityBase entity in list)
			{
				text.Append("        " + entity.Name + " (" + entity.GetSerialCommand() + ")");

				if (entity.Comment.Length > 0)
				{
					text.Append(" - " + entity.Comment);
				}

				text.Append("\r\n");
			}
		}
	}
}
