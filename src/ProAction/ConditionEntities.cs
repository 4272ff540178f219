using System;
using System.Globalization;

namespace ProAction
{
	// Always True: always evaluates to true
	public class AlwaysTrueConditionEntity : EntityBase
	{
		// Create the condition
		public AlwaysTrueConditionEntity() : base("Always True", "TRUE", string.Empty)
		{
		}
	}

	// Always False: always evaluates to false
	public class AlwaysFalseConditionEntity : EntityBase
	{
		// Create the condition
		public AlwaysFalseConditionEntity() : base("Always False", "FALSE", string.Empty)
		{
		}
	}

	// Digital Input Compare: evaluates the state of a digital input
	public class DigitalInputCompareConditionEntity : EntityBase
	{
		private int slot;
		private int relayNumber;
		private string targetState;

		// Create the condition with default parameters
		public DigitalInputCompareConditionEntity() : this(0, 1, "ON", string.Empty)
		{
		}

		// Create the condition from its parameters
		public DigitalInputCompareConditionEntity(int slot, int relayNumber, string targetState, string comment)
			: base("Digital Input Compare", "DIGIN", comment)
		{
			this.slot = slot;
			this.relayNumber = relayNumber;
			this.targetState = targetState;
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

		public string TargetState
		{
			get { return targetState; }
			set { targetState = value; dirty = true; }
		}

		// Get the command: DIGIN,SLOTs,BITn,state
		public override string GetSerialCommand()
		{
			return Command("SLOT" + slot.ToString(CultureInfo.InvariantCulture),
				"BIT" + relayNumber.ToString(CultureInfo.InvariantCulture), targetState);
		}
	}

	// Motion Compare: evaluates whether the scale is at standstill or in motion
	public class MotionCompareConditionEntity : EntityBase
	{
		private string source;
		private string trip;

		// Create the condition with default parameters
		public MotionCompareConditionEntity() : this("SCALE1", "STANDSTILL", string.Empty)
		{
		}

		// Create the condition from its parameters
		public MotionCompareConditionEntity(string source, string trip, string comment)
			: base("Motion Compare", "MOTION", comment)
		{
			this.source = source;
			this.trip = trip;
		}

		public string Source
		{
			get { return source; }
			set { source = value; dirty = true; }
		}

		public string Trip
		{
			get { return trip; }
			set { trip = value; dirty = true; }
		}

		// Get the command: MOTION,source,trip
		public override string GetSerialCommand()
		{
			return Command(source, trip);
		}
	}

	// Register Compare: compares a value with a register value
	public class RegisterCompareConditionEntity : EntityBase
	{
		private int registerNumber;
		private int targetValue;
		private string state;

		// Create the condition with default parameters
		public RegisterCompareConditionEntity() : this(1, 0, "EQUAL", string.Empty)
		{
		}

		// Create the condition from its parameters
		public RegisterCompareConditionEntity(int registerNumber, int targetValue, string state, string comment)
			: base("Register Compare", "REGISTER", comment)
		{
			this.registerNumber = registerNumber;
			this.targetValue = targetValue;
			this.state = state;
		}

		public int RegisterNumber
		{
			get { return registerNumber; }
			set { registerNumber = value; dirty = true; }
		}

		public int TargetValue
		{
			get { return targetValue; }
			set { targetValue = value; dirty = true; }
		}

		public string State
		{
			get { return state; }
			set { state = value; dirty = true; }
		}

		// Get the command: REGISTER,register,value,state
		public override string GetSerialCommand()
		{
			return Command(registerNumber, targetValue, state);
		}
	}

	// Step State Compare: evaluates the current state of a step
	public class StepStateCompareConditionEntity : EntityBase
	{
		private int stepNumber;
		private string targetState;

		// Create the condition with default parameters
		public StepStateCompareConditionEntity() : this(1, "ON", string.Empty)
		{
		}

		// Create the condition from its parameters
		public StepStateCompareConditionEntity(int stepNumber, string targetState, string comment)
			: base("Step State Compare", "STEP", comment)
		{
			this.stepNumber = stepNumber;
			this.targetState = targetState;
		}

		public int StepNumber
		{
			get { return stepNumber; }
			set { stepNumber = value; dirty = true; }
		}

		public string TargetState
		{
			get { return targetState; }
			set { targetState = value; dirty = true; }
		}

		// Get the command: STEP,step,state
		public override string GetSerialCommand()
		{
			return Command(stepNumber, targetState);
		}
	}

	// Time of Day Compare: compares a time of day with the current time of day
	public class TimeOfDayCompareConditionEntity : EntityBase
	{
		private DateTime targetTime;
		private int duration;

		// Create the condition with default parameters
		public TimeOfDayCompareConditionEntity() : this(DateTime.Today, 0, string.Empty)
		{
		}

		// Create the condition from its parameters
		public TimeOfDayCompareConditionEntity(DateTime targetTime, int duration, string comment)
			: base("Time of Day Compare", "TOD", comment)
		{
			this.targetTime = targetTime;
			this.duration = duration;
		}

		public DateTime TargetTime
		{
			get { return targetTime; }
			set { targetTime = value; dirty = true; }
		}

		public int Duration
		{
			get { return duration; }
			set { duration = value; dirty = true; }
		}

		// Get the command: TOD,HH:mm:ss,duration
		public override string GetSerialCommand()
		{
			return Command(targetTime.ToString("HH:mm:ss", CultureInfo.InvariantCulture), duration);
		}
	}

	// Timer Compare: evaluates whether a timer is running or stopped
	public class TimerCompareConditionEntity : EntityBase
	{
		private int timerNumber;
		private string targetState;

		// Create the condition with default parameters
		public TimerCompareConditionEntity() : this(1, "RUNNING", string.Empty)
		{
		}

		// Create the condition from its parameters
		public TimerCompareConditionEntity(int timerNumber, string targetState, string comment)
			: base("Timer Compare", "TIMER", comment)
		{
			this.timerNumber = timerNumber;
			this.targetState = targetState;
		}

		public int TimerNumber
		{
			get { return timerNumber; }
			set { timerNumber = value; dirty = true; }
		}

		public string TargetState
		{
			get { return targetState; }
			set { targetState = value; dirty = true; }
		}

		// Get the command: TIMER,timer,state
		public override string GetSerialCommand()
		{
			return Command(timerNumber, targetState);
		}
	}

	// User Key Compare: evaluates whether a user key has been pressed
	public class UserKeyCompareConditionEntity : EntityBase
	{
		private int keyNumber;

		// Create the condition with default parameters
		public UserKeyCompareConditionEntity() : this(1, string.Empty)
		{
		}

		// Create the condition from its parameters
		public UserKeyCompareConditionEntity(int keyNumber, string comment)
			: base("User Key Compare", "USERKEY", comment)
		{
			this.keyNumber = keyNumber;
		}

		public int KeyNumber
		{
			get { return keyNumber; }
			set { keyNumber = value; dirty = true; }
		}

		// Get the command: USERKEY,key
		public override string GetSerialCommand()
		{
			return Command(keyNumber);
		}
	}

	// Weight Compare: evaluates the scale weight
	public class WeightCompareConditionEntity : EntityBase
	{
		private string source;
		private float weightValue;
		private string mode;
		private string trip;
		private float bandValue;
		private string preactMode;
		private float preactValue;

		// Create the condition with default parameters
		public WeightCompareConditionEntity() : this("SCALE1", 0.0f, "GROSS", "HIGHER", 0.0f, "OFF", 0.0f, string.Empty)
		{
		}

		// Create the condition from its parameters
		public WeightCompareConditionEntity(string source, float weightValue, string mode, string trip, float bandValue,
			string preactMode, float preactValue, string comment) : base("Weight Compare", "WEIGHT", comment)
		{
			this.source = source;
			this.weightValue = weightValue;
			this.mode = mode;
			this.trip = trip;
			this.bandValue = bandValue;
			this.preactMode = preactMode;
			this.preactValue = preactValue;
		}

		public string Source
		{
			get { return source; }
			set { source = value; dirty = true; }
		}

		public float WeightValue
		{
			get { return weightValue; }
			set { weightValue = value; dirty = true; }
		}

		public string Mode
		{
			get { return mode; }
			set { mode = value; dirty = true; }
		}

		public string Trip
		{
			get { return trip; }
			set { trip = value; dirty = true; }
		}

		public float BandValue
		{
			get { return bandValue; }
			set { bandValue = value; dirty = true; }
		}

		public string PreactMode
		{
			get { return preactMode; }
			set { preactMode = value; dirty = true; }
		}

		public float PreactValue
		{
			get { return preactValue; }
			set { preactValue = value; dirty = true; }
		}

		// Get the command: a band value for INBAND and OUTBAND, else the preact mode and value
		public override string GetSerialCommand()
		{
			if (trip == "INBAND" || trip == "OUTBAND")
			{
				return Command(source, mode, weightValue, trip, bandValue);
			}

			return Command(source, mode, weightValue, trip, preactMode, preactValue);
		}
	}

	// User Entry: evaluates whether user data has been entered
	public class UserEntryConditionEntity : EntityBase
	{
		// Create the condition
		public UserEntryConditionEntity() : base("User Entry", "USER_ENTRY?", string.Empty)
		{
		}
	}

	// DB Record: evaluates whether there is a valid current database record
	public class DBRecordConditionEntity : EntityBase
	{
		// Create the condition
		public DBRecordConditionEntity() : this(string.Empty)
		{
		}

		// Create the condition with a comment
		public DBRecordConditionEntity(string comment) : base("DB Record", "DB_RECORD", comment)
		{
		}
	}

	// DB Field: evaluates whether there is a valid current database field
	public class DBFieldConditionEntity : EntityBase
	{
		private int fieldNumber;

		// Create the condition with default parameters
		public DBFieldConditionEntity() : this(1, string.Empty)
		{
		}

		// Create the condition from its parameters
		public DBFieldConditionEntity(int fieldNumber, string comment) : base("DB Field", "DB_FIELD", comment)
		{
			this.fieldNumber = fieldNumber;
		}

		public int FieldNumber
		{
			get { return fieldNumber; }
			set { fieldNumber = value; dirty = true; }
		}

		// Get the command: DB_FIELD,field
		public override string GetSerialCommand()
		{
			return Command(fieldNumber);
		}
	}
}
