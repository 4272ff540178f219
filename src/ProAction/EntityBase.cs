using System;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;

namespace ProAction
{
	// The base of every step program entity: a step, a condition or an action
	public abstract class EntityBase
	{
		// Set by every property setter, so that MainForm's idle scan sees an edit made in a
		// PropertyGrid; MainForm clears it after a save
		[XmlIgnore]
		public bool dirty;

		private readonly string name;
		private readonly string keyword;
		private string comment;

		// Create an entity with its display name, its command keyword and a comment
		protected EntityBase(string name, string keyword, string comment)
		{
			this.name = name;
			this.keyword = keyword;
			this.comment = comment;
		}

		// The display name, as the lists of available conditions and actions show it
		public string Name
		{
			get { return name; }
		}

		// A note of the user's, never part of a command
		public string Comment
		{
			get { return comment; }
			set { comment = value; dirty = true; }
		}

		// Get the command that is sent to the indicator after "SP.CONDITION#n=" or "SP.ACTION#n="
		public virtual string GetSerialCommand()
		{
			return keyword;
		}

		// Join the keyword and the parameters with commas, numbers in the invariant culture
		protected string Command(params object[] parameters)
		{
			StringBuilder command = new StringBuilder(keyword);

			foreach (object parameter in parameters)
			{
				command.Append(',').Append(Convert.ToString(parameter, CultureInfo.InvariantCulture));
			}

			return command.ToString();
		}
	}
}
