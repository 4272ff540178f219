using System;
using System.Globalization;

namespace ProAction
{
	// An action on one step: Activate Step and Deactivate Step
	public abstract class StepNumberActionEntity : EntityBase
	{
		private int stepNumber;

		// Create the action from its parameters
		protected StepNumberActionEntity(string name, string keyword, int stepNumber, string comment)
			: base(name, keyword, comment)
		{
			this.stepNumber = stepNumber;
		}

		public int StepNumber
		{
			get { return stepNumber; }
			set { stepNumber = value; dirty = true; }
		}

		// Get the command: keyword,step
		public override string GetSerialCommand()
		{
			return Command(stepNumber);
		}
	}

	// Activate Step: turns on the Enabled flag of a step
	public class ActivateStepActionEntity : StepNumberActionEntity
	{
		// Create the action with default parameters
		public ActivateStepActionEntity() : this(1, string.Empty)
		{
		}

		// Create the action from its parameters
		public ActivateStepActionEntity(int stepNumber, string comment)
			: base("Activate Step", "ACTIVATE", stepNumber, comment)
		{
		}
	}

	// Deactivate Step: turns off the Enabled flag of a step
	public class DeactivateStepActionEntity : StepNumberActionEntity
	{
		// Create the action with default parameters
		public DeactivateStepActionEntity() : this(1, string.Empty)
		{
		}

		// Create the action from its parameters
		public DeactivateStepActionEntity(int stepNumber, string comment)
			: base("Deactivate Step", "DEACTIVATE", stepNumber, comment)
		{
		}
	}

	// An action on one register
	public abstract class RegisterActionEntity : EntityBase
	{
		private int registerNumber;

		// Create the action from its parameters
		protected RegisterActionEntity(string name, string keyword, int registerNumber, string comment)
			: base(name, keyword, comment)
		{
			this.registerNumber = registerNumber;
		}

		public int RegisterNumber
		{
			get { return registerNumber; }
			set { registerNumber = value; dirty = true; }
		}

		// Get the command: keyword,register
		public override string GetSerialCommand()
		{
			return Command(registerNumber);
		}
	}

	// Clear Register: resets a register to zero
	public class ClearRegisterActionEntity : RegisterActionEntity
	{
		// Create the action with default parameters
		public ClearRegisterActionEntity() : this(1, string.Empty)
		{
		}

		// Create the action from its parameters
		public ClearRegisterActionEntity(int registerNumber, string comment)
			: base("Clear Register", "REG_CLR", registerNumber, comment)
		{
		}
	}

	// Decrement Register: subtracts 1 from a register
	public class DecrementRegisterActionEntity : RegisterActionEntity
	{
		// Create the action with default parameters
		public DecrementRegisterActionEntity() : this(1, string.Empty)
		{
		}

		// Create the action from its parameters
		public DecrementRegisterActionEntity(int registerNumber, string comment)
			: base("Decrement Register", "REG_DEC", registerNumber, comment)
		{
		}
	}

	// Increment Register: adds 1 to a register
	public class IncrementRegisterActionEntity : RegisterActionEntity
	{
		// Create the action with default parameters
		public IncrementRegisterActionEntity() : this(1, string.Empty)
		{
		}

		// Create the action from its parameters
		public IncrementRegisterActionEntity(int registerNumber, string comment)
			: base("Increment Register", "REG_INC", registerNumber, comment)
		{
		}
	}

	// Read From Register: loads a register into a user field
	public class ReadFromRegisterActionEntity : RegisterActionEntity
	{
		// Create the action with default parameters
		public ReadFromRegisterActionEntity() : this(1, string.Empty)
		{
		}

		// Create the action from its parameters
		public ReadFromRegisterActionEntity(int registerNumber, string comment)
			: base("Read From Register", "REG_READ", registerNumber, comment)
		{
		}
	}

	// Write To Register: writes a user value to a register
	public class WriteToRegisterActionEntity : RegisterActionEntity
	{
		// Create the action with default parameters
		public WriteToRegisterActionEntity() : this(1, string.Empty)
		{
		}

		// Create the action from its parameters
		public WriteToRegisterActionEntity(int registerNumber, string comment)
			: base("Write To Register", "REG_WRITE", registerNumber, comment)
		{
		}
	}

	// Clear Registers: resets all registers to zero
	public class ClearRegistersActionEntity : EntityBase
	{
		// Create the action
		public ClearRegistersActionEntity() : base("Clear Registers", "REGCLRALL", string.Empty)
		{
		}
	}

	// An action on one timer
	public abstract class TimerActionEntity : EntityBase
	{
		private int timerNumber;

		// Create the action from its parameters
		protected TimerActionEntity(string name, string keyword, int timerNumber, string comment)
			: base(name, keyword, comment)
		{
			this.timerNumber = timerNumber;
		}

		public int TimerNumber
		{
			get { return timerNumber; }
			set { timerNumber = value; dirty = true; }
		}

		// Get the command: keyword,timer
		public override string GetSerialCommand()
		{
			return Command(timerNumber);
		}
	}

	// Start Timer: starts a timer running
	public class StartTimerActionEntity : TimerActionEntity
	{
		private int duration;

		// Create the action with default parameters
		public StartTimerActionEntity() : this(1, 1000, string.Empty)
		{
		}

		// Create the action from its parameters
		public StartTimerActionEntity(int timerNumber, int duration, string comment)
			: base("Start Timer", "TSTART", timerNumber, comment)
		{
			this.duration = duration;
		}

		public int Duration
		{
			get { return duration; }
			set { duration = value; dirty = true; }
		}

		// Get the command: TSTART,timer,duration
		public override string GetSerialCommand()
		{
			return Command(TimerNumber, duration);
		}
	}

	// Stop Timer: stops a running timer
	public class StopTimerActionEntity : TimerActionEntity
	{
		// Create the action with default parameters
		public StopTimerActionEntity() : this(1, string.Empty)
		{
		}

		// Create the action from its parameters
		public StopTimerActionEntity(int timerNumber, string comment)
			: base("Stop Timer", "TSTOP", timerNumber, comment)
		{
		}
	}

	// Set Timer: sets the timer duration
	public class SetTimerActionEntity : TimerActionEntity
	{
		// Create the action with default parameters
		public SetTimerActionEntity() : this(1, string.Empty)
		{
		}

		// Create the action from its parameters
		public SetTimerActionEntity(int timerNumber, string comment)
			: base("Set Timer", "SETTIMER", timerNumber, comment)
		{
		}
	}

	// Get Timer: gets the remaining timer duration
	public class GetTimerActionEntity : TimerActionEntity
	{
		// Create the action with default parameters
		public GetTimerActionEntity() : this(1, string.Empty)
		{
		}

		// Create the action from its parameters
		public GetTimerActionEntity(int timerNumber, string comment)
			: base("Get Timer", "GETTIMER", timerNumber, comment)
		{
		}
	}

	// An action on one scale
	public abstract class ScaleActionEntity : EntityBase
	{
		private string scaleNumber;

		// Create the action from its parameters
		protected ScaleActionEntity(string name, string keyword, string scaleNumber, string comment)
			: base(name, keyword, comment)
		{
			this.scaleNumber = scaleNumber;
		}

		public string ScaleNumber
		{
			get { return scaleNumber; }
			set { scaleNumber = value; dirty = true; }
		}

		// Get the command: keyword,scale
		public override string GetSerialCommand()
		{
			return Command(scaleNumber);
		}
	}

	// Accumulate Scale: adds the scale weight to the accumulator
	public class AccumulateScaleActionEntity : ScaleActionEntity
	{
		// Create the action with default parameters
		public AccumulateScaleActionEntity() : this("SCALE1", string.Empty)
		{
		}

		// Create the action from its parameters
		public AccumulateScaleActionEntity(string scaleNumber, string comment)
			: base("Accumulate Scale", "ACCUM", scaleNumber, comment)
		{
		}
	}

	// Tare Scale: tares the current weight off the scale
	public class TareScaleActionEntity : ScaleActionEntity
	{
		// Create the action with default parameters
		public TareScaleActionEntity() : this("SCALE1", string.Empty)
		{
		}

		// Create the action from its parameters
		public TareScaleActionEntity(string scaleNumber, string comment)
			: base("Tare Scale", "TARE", scaleNumber, comment)
		{
		}
	}

	// Clear Tare: clears the tare of the scale
	public class ClearTareActionEntity : ScaleActionEntity
	{
		// Create the action with default parameters
		public ClearTareActionEntity() : this("SCALE1", string.Empty)
		{
		}

		// Create the action from its parameters
		public ClearTareActionEntity(string scaleNumber, string comment)
			: base("Clear Tare", "CLRTAR", scaleNumber, comment)
		{
		}
	}

	// Set Tare: tares the user real value off the scale
	public class SetTareActionEntity : ScaleActionEntity
	{
		// Create the action with default parameters
		public SetTareActionEntity() : this("SCALE1", string.Empty)
		{
		}

		// Create the action from its parameters
		public SetTareActionEntity(string scaleNumber, string comment)
			: base("Set Tare", "SETTARE", scaleNumber, comment)
		{
		}
	}

	// Clear Accum: clears the scale accumulator
	public class ClearAccumulatorActionEntity : ScaleActionEntity
	{
		// Create the action with default parameters
		public ClearAccumulatorActionEntity() : this("SCALE1", string.Empty)
		{
		}

		// Create the action from its parameters
		public ClearAccumulatorActionEntity(string scaleNumber, string comment)
			: base("Clear Accum", "CLRACC", scaleNumber, comment)
		{
		}
	}

	// Digital Output: turns a relay on or off
	public class DigitalOutputActionEntity : EntityBase
	{
		private int slot;
		private int relayNumber;
		private string state;

		// Create the action with default parameters
		public DigitalOutputActionEntity() : this(0, 1, "ON", string.Empty)
		{
		}

		// Create the action from its parameters
		public DigitalOutputActionEntity(int slot, int relayNumber, string state, string comment)
			: base("Digital Output", "DIGOUT", comment)
		{
			this.slot = slot;
			this.relayNumber = relayNumber;
			this.state = state;
		}

		public int Slot
		{
			get { return slot; }
			set { slot = value; dirty = true; }
		}

		public int RelayNumber
		{
			get { return relayNumber; }
			set { relayNumber = value; dirty = true; }
		}

		public string State
		{
			get { return state; }
			set { state = value; dirty = true; }
		}

		// Get the command: DIGOUT,SLOTs,BITn,state
		public override string GetSerialCommand()
		{
			return Command("SLOT" + slot.ToString(CultureInfo.InvariantCulture),
				"BIT" + relayNumber.ToString(CultureInfo.InvariantCulture), state);
		}
	}

	// Display Prompt: shows a message on the display
	public class DisplayPromptActionEntity : EntityBase
	{
		private int promptNumber;

		// Create the action with default parameters
		public DisplayPromptActionEntity() : this(1, string.Empty)
		{
		}

		// Create the action from its parameters
		public DisplayPromptActionEntity(int promptNumber, string comment)
			: base("Display Prompt", "PROMPT", comment)
		{
			this.promptNumber = promptNumber;
		}

		public int PromptNumber
		{
			get { return promptNumber; }
			set { promptNumber = value; dirty = true; }
		}

		// Get the command: PROMPT,prompt
		public override string GetSerialCommand()
		{
			return Command(promptNumber);
		}
	}

	// Print: sends an auxiliary print format to the printer port
	public class PrintActionEntity : EntityBase
	{
		private int format;

		// Create the action with default parameters
		public PrintActionEntity() : this(1, string.Empty)
		{
		}

		// Create the action from its parameters
		public PrintActionEntity(int format, string comment) : base("Print", "PRINT", comment)
		{
			this.format = format;
		}

		public int Format
		{
			get { return format; }
			set { format = value; dirty = true; }
		}

		// Get the command: PRINT,format
		public override string GetSerialCommand()
		{
			return Command(format);
		}
	}

	// Pause Process: stops the evaluation of the pausable steps
	public class PauseProcessActionEntity : EntityBase
	{
		// Create the action
		public PauseProcessActionEntity() : this(string.Empty)
		{
		}

		// Create the action with a comment
		public PauseProcessActionEntity(string comment) : base("Pause Process", "PAUSE", comment)
		{
		}
	}

	// Reset Process: resets every step to its original Enabled state
	public class ResetProcessActionEntity : EntityBase
	{
		// Create the action
		public ResetProcessActionEntity() : this(string.Empty)
		{
		}

		// Create the action with a comment
		public ResetProcessActionEntity(string comment) : base("Reset Process", "RESET", comment)
		{
		}
	}

	// Restore Process: resumes the pausable steps
	public class RestoreProcessActionEntity : EntityBase
	{
		// Create the action
		public RestoreProcessActionEntity() : this(string.Empty)
		{
		}

		// Create the action with a comment
		public RestoreProcessActionEntity(string comment) : base("Restore Process", "RESTORE", comment)
		{
		}
	}

	// Event: fires an event in the user program of the indicator
	public class EventActionEntity : EntityBase
	{
		// Create the action
		public EventActionEntity() : base("Event", "EVENT", string.Empty)
		{
		}
	}

	// A database action on a slot, an index and a field: DB Sort, DB Prompt and DB Search
	public abstract class DBSlotActionEntity : EntityBase
	{
		private int slot;
		private int index;
		private int field;

		// Create the action from its parameters
		protected DBSlotActionEntity(string name, string keyword, int slot, int index, int field, string comment)
			: base(name, keyword, comment)
		{
			this.slot = slot;
			this.index = index;
			this.field = field;
		}

		public int Slot
		{
			get { return slot; }
			set { slot = value; dirty = true; }
		}

		public int Index
		{
			get { return index; }
			set { index = value; dirty = true; }
		}

		public int Field
		{
			get { return field; }
			set { field = value; dirty = true; }
		}

		// Get the command: keyword,SLOTs,index,field
		public override string GetSerialCommand()
		{
			return Command("SLOT" + slot.ToString(CultureInfo.InvariantCulture), index, field);
		}
	}

	// DB Sort: sorts the database by a field
	public class DBSortActionEntity : DBSlotActionEntity
	{
		// Create the action with default parameters
		public DBSortActionEntity() : this(1, 1, 1, string.Empty)
		{
		}

		// Create the action from its parameters
		public DBSortActionEntity(int slot, int index, int field, string comment)
			: base("DB Sort", "DB_SORT", slot, index, field, comment)
		{
		}
	}

	// DB Prompt: displays text from the database
	public class DBPromptActionEntity : DBSlotActionEntity
	{
		// Create the action with default parameters
		public DBPromptActionEntity() : this(1, 1, 1, string.Empty)
		{
		}

		// Create the action from its parameters
		public DBPromptActionEntity(int slot, int index, int field, string comment)
			: base("DB Prompt", "DB_PROMPT", slot, index, field, comment)
		{
		}
	}

	// DB Search: changes the current record of a database by a search
	public class DBSearchActionEntity : DBSlotActionEntity
	{
		private string searchType;

		// Create the action with default parameters
		public DBSearchActionEntity() : this(1, 1, 1, "EQUAL", string.Empty)
		{
		}

		// Create the action from its parameters
		public DBSearchActionEntity(int slot, int index, int field, string searchType, string comment)
			: base("DB Search", "DB_SEARCH", slot, index, field, comment)
		{
			this.searchType = searchType;
		}

		public string SearchType
		{
			get { return searchType; }
			set { searchType = value; dirty = true; }
		}

		// Get the command: DB_SEARCH,SLOTs,index,field,type
		public override string GetSerialCommand()
		{
			return base.GetSerialCommand() + "," + searchType;
		}
	}

	// Get Database Record: changes the current record of a database
	public class GetDatabaseRecordActionEntity : EntityBase
	{
		private int slot;
		private int index;
		private string moveType;

		// Create the action with default parameters
		public GetDatabaseRecordActionEntity() : this(1, 1, "FIRST", string.Empty)
		{
		}

		// Create the action from its parameters
		public GetDatabaseRecordActionEntity(int slot, int index, string moveType, string comment)
			: base("Get Database Record", "DB_GET", comment)
		{
			this.slot = slot;
			this.index = index;
			this.moveType = moveType;
		}

		public int Slot
		{
			get { return slot; }
			set { slot = value; dirty = true; }
		}

		public int Index
		{
			get { return index; }
			set { index = value; dirty = true; }
		}

		public string MoveType
		{
			get { return moveType; }
			set { moveType = value; dirty = true; }
		}

		// Get the command: DB_GET,SLOTs,index,move
		public override string GetSerialCommand()
		{
			return Command("SLOT" + slot.ToString(CultureInfo.InvariantCulture), index, moveType);
		}
	}

	// DB Add: adds a record to the database
	public class DBAddActionEntity : EntityBase
	{
		private int slot;
		private int index;

		// Create the action with default parameters
		public DBAddActionEntity() : this(1, 1, string.Empty)
		{
		}

		// Create the action from its parameters
		public DBAddActionEntity(int slot, int index, string comment) : base("DB Add", "DB_ADD", comment)
		{
			this.slot = slot;
			this.index = index;
		}

		public int Slot
		{
			get { return slot; }
			set { slot = value; dirty = true; }
		}

		public int Index
		{
			get { return index; }
			set { index = value; dirty = true; }
		}

		// Get the command: DB_ADD,slot,index
		public override string GetSerialCommand()
		{
			return Command(slot, index);
		}
	}

	// DB Copy: copies the current record into a new one
	public class DBCopyActionEntity : EntityBase
	{
		// Create the action
		public DBCopyActionEntity() : this(string.Empty)
		{
		}

		// Create the action with a comment
		public DBCopyActionEntity(string comment) : base("DB Copy", "DB_COPY", comment)
		{
		}
	}

	// DB Delete: deletes the current record
	public class DBDeleteActionEntity : EntityBase
	{
		// Create the action
		public DBDeleteActionEntity() : this(string.Empty)
		{
		}

		// Create the action with a comment
		public DBDeleteActionEntity(string comment) : base("DB Delete", "DB_DELETE", comment)
		{
		}
	}

	// A database action on one field: DB Clear Field, DB Read and DB Write
	public abstract class FieldActionEntity : EntityBase
	{
		private int field;

		// Create the action from its parameters
		protected FieldActionEntity(string name, string keyword, int field, string comment)
			: base(name, keyword, comment)
		{
			this.field = field;
		}

		public int Field
		{
			get { return field; }
			set { field = value; dirty = true; }
		}

		// Get the command: keyword,field
		public override string GetSerialCommand()
		{
			return Command(field);
		}
	}

	// DB Clear Field: empties a field of the current record
	public class DBClearFieldActionEntity : FieldActionEntity
	{
		// Create the action with default parameters
		public DBClearFieldActionEntity() : this(1, string.Empty)
		{
		}

		// Create the action from its parameters
		public DBClearFieldActionEntity(int field, string comment)
			: base("DB Clear Field", "DB_CLRFIELD", field, comment)
		{
		}
	}

	// DB Read: loads a field into a user variable
	public class DBReadActionEntity : FieldActionEntity
	{
		// Create the action with default parameters
		public DBReadActionEntity() : this(1, string.Empty)
		{
		}

		// Create the action from its parameters
		public DBReadActionEntity(int field, string comment) : base("DB Read", "DB_READ", field, comment)
		{
		}
	}

	// DB Write: writes a user value to a field of the current record
	public class DBWriteActionEntity : FieldActionEntity
	{
		// Create the action with default parameters
		public DBWriteActionEntity() : this(1, string.Empty)
		{
		}

		// Create the action from its parameters
		public DBWriteActionEntity(int field, string comment) : base("DB Write", "DB_WRITE", field, comment)
		{
		}
	}

	// An action on the value of a condition: User Set Compare and User Get Compare
	public abstract class CompareActionEntity : EntityBase
	{
		private int conditionNumber;
		private string compareType;

		// Create the action from its parameters
		protected CompareActionEntity(string name, string keyword, int conditionNumber, string compareType, string comment)
			: base(name, keyword, comment)
		{
			this.conditionNumber = conditionNumber;
			this.compareType = compareType;
		}

		public int ConditionNumber
		{
			get { return conditionNumber; }
			set { conditionNumber = value; dirty = true; }
		}

		public string CompareType
		{
			get { return compareType; }
			set { compareType = value; dirty = true; }
		}

		// Get the command: keyword,condition,type
		public override string GetSerialCommand()
		{
			return Command(conditionNumber, compareType);
		}
	}

	// DB Set Compare: sets the value of a condition from the database
	public class DBSetCompareActionEntity : CompareActionEntity
	{
		private int field;

		// Create the action with default parameters
		public DBSetCompareActionEntity() : this(1, 1, "VALUE", string.Empty)
		{
		}

		// Create the action from its parameters
		public DBSetCompareActionEntity(int field, int conditionNumber, string compareType, string comment)
			: base("DB Set Compare", "DB_SETCMP", conditionNumber, compareType, comment)
		{
			this.field = field;
		}

		public int Field
		{
			get { return field; }
			set { field = value; dirty = true; }
		}

		// Get the command: DB_SETCMP,field,condition,type
		public override string GetSerialCommand()
		{
			return Command(field, ConditionNumber, CompareType);
		}
	}

	// User Set Compare: prompts for a new value of a condition
	public class UserSetCompareActionEntity : CompareActionEntity
	{
		// Create the action with default parameters
		public UserSetCompareActionEntity() : this(1, "VALUE", string.Empty)
		{
		}

		// Create the action from its parameters
		public UserSetCompareActionEntity(int conditionNumber, string compareType, string comment)
			: base("User Set Compare", "USER_SETCMP", conditionNumber, compareType, comment)
		{
		}
	}

	// User Get Compare: reads the value of a condition for a User Get
	public class UserGetCompareActionEntity : CompareActionEntity
	{
		// Create the action with default parameters
		public UserGetCompareActionEntity() : this(1, "VALUE", string.Empty)
		{
		}

		// Create the action from its parameters
		public UserGetCompareActionEntity(int conditionNumber, string compareType, string comment)
			: base("User Get Compare", "USER_GETCMP", conditionNumber, compareType, comment)
		{
		}
	}

	// An action on one of the user variables: User Get and User Clear
	public abstract class ValueTypeActionEntity : EntityBase
	{
		private string valueType;

		// Create the action from its parameters
		protected ValueTypeActionEntity(string name, string keyword, string valueType, string comment)
			: base(name, keyword, comment)
		{
			this.valueType = valueType;
		}

		public string ValueType
		{
			get { return valueType; }
			set { valueType = value; dirty = true; }
		}

		// Get the command: keyword,type
		public override string GetSerialCommand()
		{
			return Command(valueType);
		}
	}

	// User Get: prompts the user for a value
	public class UserGetEntryActionEntity : ValueTypeActionEntity
	{
		// Create the action with default parameters
		public UserGetEntryActionEntity() : this("INTEGER", string.Empty)
		{
		}

		// Create the action from its parameters
		public UserGetEntryActionEntity(string valueType, string comment)
			: base("User Get", "USER_GET", valueType, comment)
		{
		}
	}

	// User Clear: empties a user variable
	public class UserClearActionEntity : ValueTypeActionEntity
	{
		// Create the action with default parameters
		public UserClearActionEntity() : this("INTEGER", string.Empty)
		{
		}

		// Create the action from its parameters
		public UserClearActionEntity(string valueType, string comment)
			: base("User Clear", "USER_CLEAR", valueType, comment)
		{
		}
	}

	// User Set Print Text: sets a print text from a user variable
	public class UserSetPrintTextActionEntity : ValueTypeActionEntity
	{
		private int tag;

		// Create the action with default parameters
		public UserSetPrintTextActionEntity() : this(1, "STRING", string.Empty)
		{
		}

		// Create the action from its parameters
		public UserSetPrintTextActionEntity(int tag, string valueType, string comment)
			: this("User Set Print Text", "USER_SETTAG", tag, valueType, comment)
		{
		}

		// Create the action under another name and keyword
		protected UserSetPrintTextActionEntity(string name, string keyword, int tag, string valueType, string comment)
			: base(name, keyword, valueType, comment)
		{
			this.tag = tag;
		}

		public int Tag
		{
			get { return tag; }
			set { tag = value; dirty = true; }
		}

		// Get the command: USER_SETTAG,tag,type
		public override string GetSerialCommand()
		{
			return Command(tag, ValueType);
		}
	}

	// User Set Numeric Print Text: sets a formatted print text from a numeric user variable
	public class UserSetNumericPrintTextActionEntity : UserSetPrintTextActionEntity
	{
		private int width;
		private int precision;

		// Create the action with default parameters
		public UserSetNumericPrintTextActionEntity() : this(1, "REAL", 8, 2, string.Empty)
		{
		}

		// Create the action from its parameters
		public UserSetNumericPrintTextActionEntity(int tag, string valueType, int width, int precision, string comment)
			: base("User Set Numeric Print Text", "USER_SETTAG_NUMERIC", tag, valueType, comment)
		{
			this.width = width;
			this.precision = precision;
		}

		public int Width
		{
			get { return width; }
			set { width = value; dirty = true; }
		}

		public int Precision
		{
			get { return precision; }
			set { precision = value; dirty = true; }
		}

		// Get the command: USER_SETTAG_NUMERIC,tag,type,width and the precision unless INTEGER
		public override string GetSerialCommand()
		{
			if (ValueType == "INTEGER")
			{
				return Command(Tag, ValueType, width);
			}

			return Command(Tag, ValueType, width, precision);
		}
	}

	// An arithmetic action on a user variable: User Add, Subtract, Multiply and Divide Value
	public abstract class ArithmeticActionEntity : EntityBase
	{
		private string dataType;
		private string source;
		private float value;
		private int field;

		// Create the action from its parameters
		protected ArithmeticActionEntity(string name, string keyword, string dataType, string source, float value,
			int field, string comment) : base(name, keyword, comment)
		{
			this.dataType = dataType;
			this.source = source;
			this.value = value;
			this.field = field;
		}

		public string DataType
		{
			get { return dataType; }
			set { dataType = value; dirty = true; }
		}

		public string Source
		{
			get { return source; }
			set { source = value; dirty = true; }
		}

		public float Value
		{
			get { return value; }
			set { this.value = value; dirty = true; }
		}

		public int Field
		{
			get { return field; }
			set { field = value; dirty = true; }
		}

		// Get the command: the value for an IMMEDIATE source, else the field
		public override string GetSerialCommand()
		{
			if (source == "IMMEDIATE")
			{
				return Command(dataType, source, value);
			}

			return Command(dataType, source, field);
		}
	}

	// User Add Value: adds a value to a user variable
	public class UserAddValueActionEntity : ArithmeticActionEntity
	{
		// Create the action with default parameters
		public UserAddValueActionEntity() : this("REAL", "IMMEDIATE", 0.0f, 1, string.Empty)
		{
		}

		// Create the action from its parameters
		public UserAddValueActionEntity(string dataType, string source, float value, int field, string comment)
			: base("User Add Value", "ADD_VALUE", dataType, source, value, field, comment)
		{
		}
	}

	// User Subtract Value: subtracts a value from a user variable
	public class UserSubtractValueActionEntity : ArithmeticActionEntity
	{
		// Create the action with default parameters
		public UserSubtractValueActionEntity() : this("REAL", "IMMEDIATE", 0.0f, 1, string.Empty)
		{
		}

		// Create the action from its parameters
		public UserSubtractValueActionEntity(string dataType, string source, float value, int field, string comment)
			: base("User Subtract Value", "SUBTRACT_VALUE", dataType, source, value, field, comment)
		{
		}
	}

	// User Multiply Value: multiplies a user variable by a value
	public class UserMultiplyValueActionEntity : ArithmeticActionEntity
	{
		// Create the action with default parameters
		public UserMultiplyValueActionEntity() : this("REAL", "IMMEDIATE", 1.0f, 1, string.Empty)
		{
		}

		// Create the action from its parameters
		public UserMultiplyValueActionEntity(string dataType, string source, float value, int field, string comment)
			: base("User Multiply Value", "MULTIPLY_VALUE", dataType, source, value, field, comment)
		{
		}
	}

	// User Divide Value: divides a user variable by a value
	public class UserDivideValueActionEntity : ArithmeticActionEntity
	{
		// Create the action with default parameters
		public UserDivideValueActionEntity() : this("REAL", "IMMEDIATE", 1.0f, 1, string.Empty)
		{
		}

		// Create the action from its parameters
		public UserDivideValueActionEntity(string dataType, string source, float value, int field, string comment)
			: base("User Divide Value", "DIVIDE_VALUE", dataType, source, value, field, comment)
		{
		}
	}

	// DB Capture: puts system data in a database field
	public class DBCaptureActionEntity : EntityBase
	{
		private int field;
		private string captureType;
		private string scale;
		private int resourceIndex;
		private int slot;
		private int bit;

		// Create the action with default parameters
		public DBCaptureActionEntity() : this(1, "LIVEWEIGHT", "SCALE1", 0, 0, 0, string.Empty)
		{
		}

		// Create the action from its parameters
		public DBCaptureActionEntity(int field, string captureType, string scale, int resourceIndex, int slot, int bit,
			string comment) : base("DB Capture", "DB_CAPTURE", comment)
		{
			this.field = field;
			this.captureType = captureType;
			this.scale = scale;
			this.resourceIndex = resourceIndex;
			this.slot = slot;
			this.bit = bit;
		}

		public int Field
		{
			get { return field; }
			set { field = value; dirty = true; }
		}

		public string CaptureType
		{
			get { return captureType; }
			set { captureType = value; dirty = true; }
		}

		public string Scale
		{
			get { return scale; }
			set { scale = value; dirty = true; }
		}

		public int ResourceIndex
		{
			get { return resourceIndex; }
			set { resourceIndex = value; dirty = true; }
		}

		public int Slot
		{
			get { return slot; }
			set { slot = value; dirty = true; }
		}

		public int Bit
		{
			get { return bit; }
			set { bit = value; dirty = true; }
		}

		// Get the command: DB_CAPTURE,field,type and what the type needs
		public override string GetSerialCommand()
		{
			switch (captureType)
			{
				case "LIVEWEIGHT":
				case "TRIPWEIGHT":
				case "MOTION":
					return Command(field, captureType, scale);

				case "REGISTER":
				case "TIMER":
				case "STEPSTATE":
					return Command(field, captureType, resourceIndex);

				case "DIGITALINPUT":
					return Command(field, captureType, "SLOT" + slot.ToString(CultureInfo.InvariantCulture),
						"BIT" + bit.ToString(CultureInfo.InvariantCulture));

				default:
					return Command(field, captureType);
			}
		}
	}

	// Get Captured Value: puts a condition value in a user variable
	public class GetCapturedValueActionEntity : EntityBase
	{
		private string captureType;
		private string scaleSource;
		private int resourceIndex;
		private int slot;
		private int bit;

		// Create the action with default parameters
		public GetCapturedValueActionEntity() : this("LIVEWEIGHT", "SCALE1", 1, 0, 1, string.Empty)
		{
		}

		// Create the action from its parameters
		public GetCapturedValueActionEntity(string captureType, string scaleSource, int resourceIndex, int slot, int bit,
			string comment) : base("Get Captured Value", "USER_CAPTURE", comment)
		{
			this.captureType = captureType;
			this.scaleSource = scaleSource;
			this.resourceIndex = resourceIndex;
			this.slot = slot;
			this.bit = bit;
		}

		public string CaptureType
		{
			get { return captureType; }
			set { captureType = value; dirty = true; }
		}

		public string ScaleSource
		{
			get { return scaleSource; }
			set { scaleSource = value; dirty = true; }
		}

		public int ResourceIndex
		{
			get { return resourceIndex; }
			set { resourceIndex = value; dirty = true; }
		}

		public int Slot
		{
			get { return slot; }
			set { slot = value; dirty = true; }
		}

		public int Bit
		{
			get { return bit; }
			set { bit = value; dirty = true; }
		}

		// Get the command: USER_CAPTURE,type and what the type needs
		public override string GetSerialCommand()
		{
			switch (captureType)
			{
				case "LIVEWEIGHT":
				case "TRIPWEIGHT":
				case "MOTION":
					return Command(captureType, scaleSource);

				case "REGISTER":
				case "TIMER":
				case "STEPSTATE":
					return Command(captureType, resourceIndex);

				case "DIGIN":
					return Command(captureType, slot, bit);

				default:
					return Command(captureType);
			}
		}
	}
}
