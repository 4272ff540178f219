/*
 * Maps between the editor's display names, the in-memory condition and action entities of a step
 * program, and the line-based text form sent to and received from the device. Display names drive
 * entity creation and both kinds of tooltip. GetSerialFile and its helpers number every condition
 * and action in one running sequence across all steps (each step's conditions, then its true,
 * false and pause actions) and write SP.* lines. MakeNewEntityFromDownloadCommand turns one
 * received line back into an entity by keyword. CheckStepProgram collects errors and warnings into
 * one shared list. Several methods recompute the same global numbering on their own, so they must
 * keep walking the four lists in the same order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Globalization;
using ProAction;

namespace ProActionPCEE
{
	// Various supporting methods related to the step program entities
	// 1. Creating entities
	// 2. Displaying tooltip text
	// 3. Serializing/deserializing entities
	// 4. Validate step program and entities
	internal static class EntityTools
	{
		// Create a new blank entity of a specific type giving it's name
		public static EntityBase GetNewEntityFromName( string name )
		{
			// The name must match exactly, with case, and each case returns a new entity made by
			// its parameterless constructor, so every property holds that type's own defaults. The
			// same name strings are the keys in GetEntityToolTipText and
			// GetEntityParameterToolTipText. A new entity type therefore needs a case in all three
			// methods, or asking for its tooltips will throw.
			switch (name)
			{
				// **** Conditions ****
				//
				case "Always True":
					return new AlwaysTrueConditionEntity();

				case "Always False":
					return new AlwaysFalseConditionEntity();

				case "Digital Input Compare":
					return new DigitalInputCompareConditionEntity();

				case "Motion Compare":
					return new MotionCompareConditionEntity();

				case "Register Compare":
					return new RegisterCompareConditionEntity();

				case "Step State Compare":
					return new StepStateCompareConditionEntity();

				case "Time of Day Compare":
					return new TimeOfDayCompareConditionEntity();

				case "Timer Compare":
					return new TimerCompareConditionEntity();

				case "User Key Compare":
					return new UserKeyCompareConditionEntity();

				case "Weight Compare":
					return new WeightCompareConditionEntity();

				case "User Entry":
					return new UserEntryConditionEntity();

				// **** Actions ****
				//
				case "Accumulate Scale":
					return new AccumulateScaleActionEntity();

				case "Activate Step":
					return new ActivateStepActionEntity();

				case "Clear Register":
					return new ClearRegisterActionEntity();

				case "Clear Registers":
					return new ClearRegistersActionEntity();

				case "Deactivate Step":
					return new DeactivateStepActionEntity();

				case "Decrement Register":
					return new DecrementRegisterActionEntity();

				case "Digital Output":
					return new DigitalOutputActionEntity();

				case "Display Prompt":
					return new DisplayPromptActionEntity();

				case "Increment Register":
					return new IncrementRegisterActionEntity();

				case "Pause Process":
					return new PauseProcessActionEntity();

				case "Print":
					return new PrintActionEntity();

				case "Reset Process":
					return new ResetProcessActionEntity();

				case "Read From Register":
					return new ReadFromRegisterActionEntity();

				case "Write To Register":
					return new WriteToRegisterActionEntity();

				case "Restore Process":
					return new RestoreProcessActionEntity();

				case "Start Timer":
					return new StartTimerActionEntity();

				case "Stop Timer":
					return new StopTimerActionEntity();

				case "Tare Scale":
					return new TareScaleActionEntity();

				case "Clear Tare":
					return new ClearTareActionEntity();

				case "Set Tare":
					return new SetTareActionEntity();

				case "Clear Accum":
					return new ClearAccumulatorActionEntity();

				case "Event":
					return new EventActionEntity();

				// **** DataBase Commands ****
				//
				case "DB Record":
					// DB Record and DB Field build condition entity classes even though they are
					// grouped with the database commands; the other cases in this group build
					// action entity classes.
					return new DBRecordConditionEntity();

				case "DB Field":
					return new DBFieldConditionEntity();

				case "DB Sort":
					return new DBSortActionEntity();

				case "DB Search":
					return new DBSearchActionEntity();

				case "DB Add":
					return new DBAddActionEntity();

				case "DB Copy":
					return new DBCopyActionEntity();

				case "DB Delete":
					return new DBDeleteActionEntity();

				case "DB Clear Field":
					return new DBClearFieldActionEntity();

				case "DB Set Compare":
					return new DBSetCompareActionEntity();

				case "DB Capture":
					return new DBCaptureActionEntity();

				case "DB Read":
					return new DBReadActionEntity();

				case "DB Write":
					return new DBWriteActionEntity();

				case "Get Database Record":
					return new GetDatabaseRecordActionEntity();

				// **** User Variable Commands ****
				//
				case "User Set Compare":
					return new UserSetCompareActionEntity();

				case "User Get Compare":
					return new UserGetCompareActionEntity();

				case "User Get":
					return new UserGetEntryActionEntity();

				case "User Clear":
					return new UserClearActionEntity();

				case "User Set Print Text":
					return new UserSetPrintTextActionEntity();

				case "User Set Numeric Print Text":
					return new UserSetNumericPrintTextActionEntity();

				case "User Add Value":
					return new UserAddValueActionEntity();

				case "User Subtract Value":
					return new UserSubtractValueActionEntity();

				case "User Multiply Value":
					return new UserMultiplyValueActionEntity();

				case "User Divide Value":
					return new UserDivideValueActionEntity();

				case "DB Prompt":
					return new DBPromptActionEntity();

				case "Get Captured Value":
					return new GetCapturedValueActionEntity();

				// **** Timer Commands ****
				//
				case "Set Timer":
					return new SetTimerActionEntity();

				case "Get Timer":
					return new GetTimerActionEntity();

				// Any name with no case, including null or an empty string, ends here and raises
				// ApplicationException with the name in its message. Callers that build entities
				// from stored or user-chosen names must be ready to catch it.
				default:
					String msg = String.Format("Error: The entity wasn't found for the current name: {0}", name);
					throw new ApplicationException(msg);
			}
		}

		// Get specific tooltip text for the corrseponding entity
		public static string GetEntityToolTipText(string name, EntityBase baseEntity)
		{
			// You can't compare value of a class type but
			// we can validate the name of the class passed here
			// and then cast accordingly
			if (name == "StepEntity")
			{
				// The class name StepEntity selects a step summary rather than a condition or
				// action, and baseEntity must then really be a StepEntity or the cast throws
				// InvalidCastException. Enabled and Pausable are joined into the format string
				// itself, while the four list counts fill placeholders 0 to 3. For example, a step
				// with 2 conditions, 1 true action and no other actions shows "2 Condition(s)", "1
				// "True" Action(s)" and 0 for the other two lists.
				StepEntity step = (StepEntity)baseEntity;
				return String.Format("Enabled: " + step.Enabled.ToString() + "\r\nPausable: " + step.Pausable.ToString()
					   + "\r\n\r\n{0} Condition(s)\r\n{1} \"True\" Action(s)\r\n{2} \"False\" Action(s)"
					   + "\r\n{3} Pause Action(s)", step.ConditionList.Count, step.TrueActionList.Count,
					   step.FalseActionList.Count, step.PauseActionList.Count);
			}
			else if (name == "Always True")
			{

				// From here on, the name is an entity display name as used by
				// GetNewEntityFromName, and each branch casts baseEntity to the class that name
				// creates. Pairing a name with an entity of another class throws
				// InvalidCastException. Branches for entities with settings put their current
				// values into the text, and most of them end with the entity's Comment.
				AlwaysTrueConditionEntity entity = (AlwaysTrueConditionEntity)baseEntity;
				return "The Always True condition always evaluates to true.\n" + "\nComment: " + entity.Comment;
			}
			else if (name == "Always False")
			{
				AlwaysFalseConditionEntity entity = (AlwaysFalseConditionEntity)baseEntity;
				return "The Always False condition always evaluates to false.\n" + "\nComment: " + entity.Comment;
			}
			else if (name == "Digital Input Compare")
			{
				DigitalInputCompareConditionEntity entity = (DigitalInputCompareConditionEntity)baseEntity;
				// Input Number is filled from RelayNumber, the same property the Digital Output
				// branch shows as its output number.
				return String.Format("Digital Input Compare evaluates the state of a digital input.\n\nSlot: {0}\r\nInput Number: {1}" +
					"\r\nTarget State: {2}\r\nComment: {3}", entity.Slot, entity.RelayNumber, entity.TargetState, entity.Comment);
			}
			else if (name == "Motion Compare")
			{
				MotionCompareConditionEntity entity = (MotionCompareConditionEntity)baseEntity;
				return String.Format("Motion Compare evaluates whether the scale is at standstill or in motion.\n\nSource: {0}" +
					"\r\nTrip: {1}\r\nComment: {2}", entity.Source, entity.Trip, entity.Comment);
			}
			else if (name == "Register Compare")
			{
				RegisterCompareConditionEntity entity = (RegisterCompareConditionEntity)baseEntity;
				return String.Format("Register Compare compares a value with a register value.\n\nRegister Number: {0}" +
					"\r\nTarget Value: {1}\r\nComment: {2}", entity.RegisterNumber, entity.TargetValue, entity.Comment);
			}
			else if (name == "Step State Compare")
			{
				StepStateCompareConditionEntity entity = (StepStateCompareConditionEntity)baseEntity;
				return String.Format("Step State Compare evaluates the current state of a step.\n\nStep Number: {0}" +
					"\r\nTarget State: {1}\r\nComment: {2}", entity.StepNumber, entity.TargetState, entity.Comment);
			}
			else if (name == "Time of Day Compare")
			{
				TimeOfDayCompareConditionEntity entity = (TimeOfDayCompareConditionEntity)baseEntity;
				// The text labels Duration in seconds here, while the Start Timer branch labels
				// its Duration in milliseconds. Both only print the stored number and convert
				// nothing.
				return String.Format("Time of Day Compare compares a time of day value with the current time of day.\n\nTarget Time: {0}" +
					"\r\nDuration: {1} Seconds\r\nComment: {2}", entity.TargetTime, entity.Duration, entity.Comment);
			}
			else if (name == "Timer Compare")
			{
				TimerCompareConditionEntity entity = (TimerCompareConditionEntity)baseEntity;
				return String.Format("Timer Compare evaluates whether a specific timer is running or stopped." +
					"\n\nTimer Number: {0}\r\nTarget State: {1}\r\nComment: {2}", entity.TimerNumber, entity.TargetState, entity.Comment);
			}
			else if (name == "User Key Compare")
			{
				UserKeyCompareConditionEntity entity = (UserKeyCompareConditionEntity)baseEntity;
				return String.Format("User Key Compare evaluate whether or not a user key has been pressed." +
					"\n\nKey Number: {0}\r\nComment: {1}", entity.KeyNumber, entity.Comment);
			}
			else if (name == "Weight Compare")
			{
				WeightCompareConditionEntity entity = (WeightCompareConditionEntity)baseEntity;
				// Like the DB Capture and Get Captured Value branches, this one prints no Comment
				// line. It lists all seven weight settings whatever the mode, so a band compare
				// still shows its preact fields. For entities built by
				// MakeNewEntityFromDownloadCommand those fields hold the empty text and 0 that it
				// passes.
				return String.Format("Weight Compare evaluates the current scale weight using various criteria.\n\nSource: {0}" +
					"\r\nValue: {1}\r\nMode: {2}\r\nTrip: {3}\r\nBand Value: {4}\r\nPreact Mode: {5}" +
					"\r\nPreact Value: {6}", entity.Source, entity.WeightValue, entity.Mode, entity.Trip,
					entity.BandValue, entity.PreactMode, entity.PreactValue);
			}
			else if (name == "User Entry")
			{
				UserEntryConditionEntity entity = (UserEntryConditionEntity)baseEntity;
				return "User Entry evaluates whether user data has been prompted for and entered into one " +
					"of the 4 user variables.\n" + "\nComment: " + entity.Comment;
			}
			else if (name == "Accumulate Scale")
			{
				AccumulateScaleActionEntity entity = (AccumulateScaleActionEntity)baseEntity;
				return String.Format("Accumulate Scale accumulates scale weight to the built-in scale accumulator value." +
					"\n\nScale Number: {0}\r\nComment: {1}", entity.ScaleNumber, entity.Comment);
			}
			else if (name == "Activate Step")
			{
				ActivateStepActionEntity entity = (ActivateStepActionEntity)baseEntity;
				return String.Format("Active Step turns on the Enabled flag a specific step so it becomes active." +
					"\n\nStep Number: {0}\r\nComment: {1}", entity.StepNumber, entity.Comment);
			}
			else if (name == "Clear Register")
			{
				ClearRegisterActionEntity entity = (ClearRegisterActionEntity)baseEntity;
				return String.Format("Clear Register resets a single register value to zero.\n\nRegister Number: {0}" +
					"\r\nComment: {1}", entity.RegisterNumber, entity.Comment);
			}
			else if (name == "Clear Registers")
			{
				ClearRegistersActionEntity entity = (ClearRegistersActionEntity)baseEntity;
				return "Clear Registers resets all 256 register values to zero.\n" + "\nComment: " + entity.Comment;
			}
			else if (name == "Deactivate Step")
			{
				DeactivateStepActionEntity entity = (DeactivateStepActionEntity)baseEntity;
				return String.Format("Deactivate Step turns off the Enabled flag for a specific step so it becomes inactive.\n\nStep Number: {0}" +
					"\r\nComment: {1}", entity.StepNumber, entity.Comment);
			}
			else if (name == "Decrement Register")
			{
				DecrementRegisterActionEntity entity = (DecrementRegisterActionEntity)baseEntity;
				return String.Format("Decrement Register subtracts 1 from a single register value.\n\nRegister Number: {0}" +
					"\r\nComment: {1}", entity.RegisterNumber, entity.Comment);
			}
			else if (name == "Digital Output")
			{
				DigitalOutputActionEntity entity = (DigitalOutputActionEntity)baseEntity;
				return String.Format("Digital Output turns a digital output relay on or off.\n\nSlot: {0}\r\nDigital Output Number: {1}" +
					"\r\nTarget State: {2}\r\nComment: {3}", entity.Slot, entity.RelayNumber, entity.State, entity.Comment);
			}
			else if (name == "Display Prompt")
			{
				DisplayPromptActionEntity entity = (DisplayPromptActionEntity)baseEntity;
				return String.Format("Display Prompt will display message text on the screen.\n\nPrompt Number: {0}\r\nComment: {1}",
					entity.PromptNumber, entity.Comment);
			}
			else if (name == "Increment Register")
			{
				IncrementRegisterActionEntity entity = (IncrementRegisterActionEntity)baseEntity;
				return String.Format("Increment Register adds 1 to a single register value.\n\nRegister Number: {0}\r\nComment: {1}",
					entity.RegisterNumber, entity.Comment);
			}
			else if (name == "Pause Process")
			{
				PauseProcessActionEntity entity = (PauseProcessActionEntity)baseEntity;
				return "Pause Process stops the evaluation of all pausable and enabled steps.\n" + "\nComment: " + entity.Comment;
			}
			else if (name == "Print")
			{
				PrintActionEntity entity = (PrintActionEntity)baseEntity;
				return String.Format("Print will send one of the auxiliary print formats to the printer port.\n\nFormat: {0}" +
					"\r\nComment: {1}", entity.Format, entity.Comment);
			}
			else if (name == "Read From Register")
			{
				ReadFromRegisterActionEntity entity = (ReadFromRegisterActionEntity)baseEntity;
				return String.Format("Read From Register gets a specific register value and stored that value " +
					"in the user integer or user real fields.\n\nRegister Number: {0}\r\nComment: {1}",
					entity.RegisterNumber, entity.Comment);
			}
			else if (name == "Write To Register")
			{
				WriteToRegisterActionEntity entity = (WriteToRegisterActionEntity)baseEntity;
				return String.Format("Write To Register writes a user integer or user real value to a specific register."
					+ "\n\nRegister Number: {0}\r\nComment: {1}", entity.RegisterNumber, entity.Comment);
			}
			else if (name == "Reset Process")
			{
				ResetProcessActionEntity entity = (ResetProcessActionEntity)baseEntity;
				return "Reset Process resets all steps in the step program to their original Enabled state.\n" +
					"\nComment: " + entity.Comment;
			}
			else if (name == "Restore Process")
			{
				RestoreProcessActionEntity entity = (RestoreProcessActionEntity)baseEntity;
				return "Restore Process resumes executing pausable steps. This is used when the system is paused.\n" +
					"\nComment: " + entity.Comment;
			}
			else if (name == "Start Timer")
			{
				StartTimerActionEntity entity = (StartTimerActionEntity)baseEntity;
				return String.Format("Start Timer starts a timer running.\n\nTimer Number: {0}\r\nDuration: {1} Milliseconds\r\nComment: {2}",
					entity.TimerNumber, entity.Duration, entity.Comment);
			}
			else if (name == "Stop Timer")
			{
				StopTimerActionEntity entity = (StopTimerActionEntity)baseEntity;
				return String.Format("Stop Timer stops a timer that is currently running.\n\nTimer Number: {0}" +
					"\r\nComment: {1}", entity.TimerNumber, entity.Comment);
			}
			else if (name == "Tare Scale")
			{
				TareScaleActionEntity entity = (TareScaleActionEntity)baseEntity;
				return String.Format("Tare Scale tares the current weight off of the scale.\n\nScale Number: {0}" +
					"\r\nComment: {1}", entity.ScaleNumber, entity.Comment);
			}
			else if (name == "Clear Tare")
			{
				ClearTareActionEntity entity = (ClearTareActionEntity)baseEntity;
				return String.Format("Clear Tare clears the tare from the scale.\n\nScale Number: {0}" +
					"\r\nComment: {1}", entity.ScaleNumber, entity.Comment);
			}
			else if (name == "Set Tare")
			{
				SetTareActionEntity entity = (SetTareActionEntity)baseEntity;
				return String.Format("Set Tare tares the user real value weight off of the scale.\n\nScale Number: {0}" +
					"\r\nComment: {1}", entity.ScaleNumber, entity.Comment);
			}
			else if (name == "Clear Accum")
			{
				ClearAccumulatorActionEntity entity = (ClearAccumulatorActionEntity)baseEntity;
				return String.Format("Clear Accum clears the scale accumulator value to zero.\n\nScale Number: {0}" +
					"\r\nComment: {1}", entity.ScaleNumber, entity.Comment);
			}
			else if (name == "Event")
			{
				EventActionEntity entity = (EventActionEntity)baseEntity;
				return "Event fires an event in the iRite user program running on the system.\n" + "\nComment: " + entity.Comment;
			}
			else if (name == "DB Record")
			{
				DBRecordConditionEntity entity = (DBRecordConditionEntity)baseEntity;
				return "DB Record evaluates whether there is a valid current database record.\n" + "\nComment: " + entity.Comment;
			}
			else if (name == "DB Field")
			{
				DBFieldConditionEntity entity = (DBFieldConditionEntity)baseEntity;
				return String.Format("DB Field evaluates whether there is a valid current database field for the current record." +
					"\n\nField Number: {0}\r\nComment: {1}", entity.FieldNumber, entity.Comment);
			}
			else if (name == "Get Database Record")
			{
				GetDatabaseRecordActionEntity entity = (GetDatabaseRecordActionEntity)baseEntity;
				// The database branches call ToString on the numeric slot, index and field values
				// before formatting. String.Format gives the same text from the raw integers, so
				// either form works when new fields are added.
				return String.Format("Get Database Record changes the current record in a database.\n\nSlot: {0}\r\nIndex: {1}" +
					"\r\nMove Type: {2}\r\nComment: {3}", entity.Slot.ToString(), entity.Index.ToString(), entity.MoveType, entity.Comment);
			}
			else if (name == "DB Sort")
			{
				DBSortActionEntity entity = (DBSortActionEntity)baseEntity;
				return String.Format("DB Sort will sort the database in ASCII order by a specific field.\n\nSlot: {0}\r\nIndex: {1}" +
					"\r\nField: {2}\r\nComment: {3}", entity.Slot.ToString(), entity.Index.ToString(), entity.Field.ToString(), entity.Comment);
			}
			else if (name == "DB Search")
			{
				DBSearchActionEntity entity = (DBSearchActionEntity)baseEntity;
				return String.Format("DB Search changes the current record in a database.\n\nSlot: {0}\r\nIndex: {1}" +
					"\r\nField: {2}\r\nType: {3}\r\nComment: {4}", entity.Slot.ToString(), entity.Index.ToString(),
					entity.Field.ToString(), entity.SearchType, entity.Comment);
			}
			else if (name == "DB Add")
			{
				DBAddActionEntity entity = (DBAddActionEntity)baseEntity;
				return String.Format("DB Add will add a new record in the current database.\n\nSlot: {0}\r\nIndex: {1}\r\nComment: {2}",
					entity.Slot.ToString(), entity.Index.ToString(), entity.Comment);
			}
			else if (name == "DB Copy")
			{
				DBCopyActionEntity entity = (DBCopyActionEntity)baseEntity;
				return String.Format("DB Copy will copy the current record in a database and create a new, identical record.\n\nComment: {0}", entity.Comment);
			}
			else if (name == "DB Delete")
			{
				DBDeleteActionEntity entity = (DBDeleteActionEntity)baseEntity;
				return String.Format("DB Delete will delete the current record from the database.\n\nComment: {0}", entity.Comment);
			}
			else if (name == "DB Clear Field")
			{
				DBClearFieldActionEntity entity = (DBClearFieldActionEntity)baseEntity;
				return String.Format("DB Clear Field will set a record field to an empty value.\n\nField: {0}\r\nComment: {1}",
					entity.Field.ToString(), entity.Comment);
			}
			else if (name == "DB Set Compare")
			{
				DBSetCompareActionEntity entity = (DBSetCompareActionEntity)baseEntity;
				return String.Format("DB Set Compare will set the value of a compare condition using data from the database.\n\nField: {0}" +
					"\r\nCondition: {1}\r\nCompare Type: {2}\r\nComment: {3}", entity.Field.ToString(),
					 entity.ConditionNumber.ToString(), entity.CompareType, entity.Comment);
			}
			else if (name == "DB Capture")
			{
				DBCaptureActionEntity entity = (DBCaptureActionEntity)baseEntity;
				// All six capture settings are listed whatever the Capture Type. Settings the type
				// does not use show what the entity holds; for entities from
				// MakeNewEntityFromDownloadCommand, that is the zero index, slot and bit or the
				// empty scale it passes.
				return String.Format("DB Capture reads system data and puts that value in a database field.\n\nField: {0}" +
					"\r\nCapture Type: {1}\r\nScale: {2}\r\nIndex: {3}\r\nSlot: {4}\r\nBit: {5}", entity.Field.ToString(),
					entity.CaptureType, entity.Scale, entity.ResourceIndex.ToString(), entity.Slot.ToString(), entity.Bit.ToString());
			}
			else if (name == "DB Read")
			{
				DBReadActionEntity entity = (DBReadActionEntity)baseEntity;
				return String.Format("DB Read reads a value from a database and loads that value into a user variable.\n\nField: {0}" +
					"\r\nComment: {1}", entity.Field.ToString(), entity.Comment);
			}
			else if (name == "DB Write")
			{
				DBWriteActionEntity entity = (DBWriteActionEntity)baseEntity;
				return String.Format("DB Write writes a user value to the the current record.\n\nField: {0}" +
					"\r\nComment: {1}", entity.Field.ToString(), entity.Comment);
			}
			else if (name == "User Set Compare")
			{
				UserSetCompareActionEntity entity = (UserSetCompareActionEntity)baseEntity;
				return String.Format("User Set Compare prompts a user for a new value to be written to the appropriate selected Condition value." +
					"\n\nCondition: {0}\r\nCompare Type: {1}\r\nComment: {2}", entity.ConditionNumber.ToString(), entity.CompareType, entity.Comment);
			}
			else if (name == "User Get Compare")
			{
				UserGetCompareActionEntity entity = (UserGetCompareActionEntity)baseEntity;
				return String.Format("User Get Compare reads the selected Condition value and uses it in the prompt for the User Get." +
					"\n\nCondition: {0}\r\nCompare Type: {1}\r\nComment: {2}", entity.ConditionNumber.ToString(), entity.CompareType, entity.Comment);
			}
			else if (name == "User Get")
			{
				UserGetEntryActionEntity entity = (UserGetEntryActionEntity)baseEntity;
				return String.Format("User Get Prompts the user for a value to be loaded into one " +
					"of the 4 user variables.\n\nEntry Type: {0}\r\nComment: {1}", entity.ValueType, entity.Comment);
			}
			else if (name == "User Clear")
			{
				UserClearActionEntity entity = (UserClearActionEntity)baseEntity;
				return String.Format("User Clear resets one the 4 user variables to an empty value." +
					"\n\nClear Type: {0}\r\nComment: {1}", entity.ValueType, entity.Comment);
			}
			else if (name == "User Set Print Text")
			{
				UserSetPrintTextActionEntity entity = (UserSetPrintTextActionEntity)baseEntity;
				return String.Format("User Set Print Text sets a print text format value from one " +
					"of the 4 user variables values.\n\nTag: {0}\r\nValue Type: {1}\r\nComment: {2}",
					entity.Tag, entity.ValueType, entity.Comment);
			}
			else if (name == "User Set Numeric Print Text")
			{
				UserSetNumericPrintTextActionEntity entity = (UserSetNumericPrintTextActionEntity)baseEntity;
				return String.Format("User Set Numeric Print Text sets a print text formattable value from one " +
					"of the 2 numeric user variables values.\n\nTag: {0}\r\nValue Type: {1}\r\nWidth: {2}" +
					"\r\nPrecision: {3}\r\nComment: {4}", entity.Tag, entity.ValueType, entity.Width,
					entity.Precision, entity.Comment);
			}
			else if (name == "User Add Value")
			{
				UserAddValueActionEntity entity = (UserAddValueActionEntity)baseEntity;
				// The four arithmetic branches choose between two layouts. When Source is exactly
				// IMMEDIATE, the text shows the literal Value; otherwise it shows the database
				// Field number in its place. The test is case-sensitive, so any other spelling
				// gets the Field layout. The subtract, multiply and divide branches below repeat
				// this choice with their own entity types.
				if (entity.Source == "IMMEDIATE")
				{
					return String.Format("User Add Value adds a specified or database field value to a user variable." +
						"\n\nType: {0}\r\nSource: {1}\r\nValue: {2}\r\nComment: {3}",
						entity.DataType, entity.Source, entity.Value, entity.Comment);
				}
				else
				{
					return String.Format("User Add Value adds a specified or database field value to a user variable." +
						"\n\nType: {0}\r\nSource: {1}\r\nField: {2}\r\nComment: {3}",
						entity.DataType, entity.Source, entity.Field, entity.Comment);
				}
			}
			else if (name == "User Subtract Value")
			{
				UserSubtractValueActionEntity entity = (UserSubtractValueActionEntity)baseEntity;
				if (entity.Source == "IMMEDIATE")
				{
					return String.Format("User Add Value subtracts a specified or database field value to a user variable." +
						"\n\nType: {0}\r\nSource: {1}\r\nValue: {2}\r\nComment: {3}",
						entity.DataType, entity.Source, entity.Value, entity.Comment);
				}
				else
				{
					return String.Format("User Add Value subtracts a specified or database field value to a user variable." +
						"\n\nType: {0}\r\nSource: {1}\r\nField: {2}\r\nComment: {3}",
						entity.DataType, entity.Source, entity.Field, entity.Comment);
				}
			}
			else if (name == "User Multiply Value")
			{
				UserMultiplyValueActionEntity entity = (UserMultiplyValueActionEntity)baseEntity;
				if (entity.Source == "IMMEDIATE")
				{
					return String.Format("User Add Value multiplies a specified or database field value to a user variable." +
						"\n\nType: {0}\r\nSource: {1}\r\nValue: {2}\r\nComment: {3}",
						entity.DataType, entity.Source, entity.Value, entity.Comment);
				}
				else
				{
					return String.Format("User Add Value multiplies a specified or database field value to a user variable." +
						"\n\nType: {0}\r\nSource: {1}\r\nField: {2}\r\nComment: {3}",
						entity.DataType, entity.Source, entity.Field, entity.Comment);
				}
			}
			else if (name == "User Divide Value")
			{
				UserDivideValueActionEntity entity = (UserDivideValueActionEntity)baseEntity;
				if (entity.Source == "IMMEDIATE")
				{
					return String.Format("User Add Value divides a specified or database field value to a user variable." +
						"\n\nType: {0}\r\nSource: {1}\r\nValue: {2}\r\nComment: {3}",
						entity.DataType, entity.Source, entity.Value, entity.Comment);
				}
				else
				{
					return String.Format("User Add Value divides a specified or database field value to a user variable." +
						"\n\nType: {0}\r\nSource: {1}\r\nField: {2}\r\nComment: {3}",
						entity.DataType, entity.Source, entity.Field, entity.Comment);
				}
			}
			else if (name == "DB Prompt")
			{
				DBPromptActionEntity entity = (DBPromptActionEntity)baseEntity;
				return String.Format("DB Prompts displays text from the database to the display.\n\nSlot: {0}" +
					"\r\nIndex: {1}\r\nField: {2}\r\nComment: {3}", entity.Slot.ToString(), entity.Index.ToString(),
					entity.Field.ToString(), entity.Comment);
			}
			else if (name == "Get Captured Value")
			{
				GetCapturedValueActionEntity entity = (GetCapturedValueActionEntity)baseEntity;
				return String.Format("Get Capture Value captures 1 of 8 Condition values and places " +
					"it in the appropriate User Variable.\n\nCapture Type: {0}\r\nScale Source: {1}" +
					"\r\nResource Index: {2}\r\nSlot: {3}\r\nBit: {4}",
					entity.CaptureType, entity.ScaleSource, entity.ResourceIndex.ToString(), entity.Slot.ToString(), entity.Bit.ToString());
			}
			else if (name == "Set Timer")
			{
				SetTimerActionEntity entity = (SetTimerActionEntity)baseEntity;
				return String.Format("Set the timer duration.\n\nTimer Number: {0}\r\nComment: {1}",
					entity.TimerNumber, entity.Comment);
			}
			else if (name == "Get Timer")
			{
				GetTimerActionEntity entity = (GetTimerActionEntity)baseEntity;
				return String.Format("Get the remaining timer duration.\n\nTimer Number: {0}\r\nComment: {1}",
					entity.TimerNumber, entity.Comment);
			}
			else
			{
				// A name with no branch, including null, raises ApplicationException. Each test is
				// an exact string equality and no two branches test the same name, so reordering
				// the branches would not change any result.
				String msg = String.Format("Error: The entity wasn't found for the name: {0}", name);
				throw new ApplicationException(msg);
			}
		}

		// Return tooltip text for a specific entity 
		public static string GetEntityParameterToolTipText(string name)
		{
			// Unlike GetEntityToolTipText, these texts need no entity, so they can describe a type
			// before any instance of it exists. Each branch returns fixed text: the type's
			// description, then the parameter labels one per line. The labels are written out by
			// hand and not taken from the entity classes. When a parameter is added to an entity,
			// both tooltip methods must be edited to match.
			if (name == "Always True")
			{
				return "The Always True condition always evaluates to true.\n" + "\nParameters:\r\n" +
					"\r\nComment";
			}
			else if (name == "Always False")
			{
				return "The Always False condition always evaluates to false.\n" + "\nParameters:\r\n" +
					"\r\nComment";
			}
			else if (name == "Digital Input Compare")
			{
				return "Digital Input Compare evaluates the state of a digital input.\n\nParameters:\r\n" +
					"\r\nInput Number" + "\r\nTarget State\r\nComment";
			}
			else if (name == "Motion Compare")
			{
				return "Motion Compare evaluates whether the scale is at standstill or in motion.\n\nParameters:" +
					"\r\n\r\nSource\r\nTrip\r\nComment";
			}
			else if (name == "Register Compare")
			{
				return "Register Compare compares a value with a register value.\n\nParameters:\r\n\r\nRegister Number" +
					"\r\nTarget Value\r\nComment";
			}
			else if (name == "Step State Compare")
			{
				return "Step State Compare evaluates the current state of a step.\n\nParameters:\r\n\r\nStep Number" +
					"\r\nTarget State\r\nComment";
			}
			else if (name == "Time of Day Compare")
			{
				return "Time of Day Compare compares a time of day value with the current time of day.\n\nParameters:" +
					"\r\n\r\nTarget Time\r\nDuration\r\nComment";
			}
			else if (name == "Timer Compare")
			{
				return "Timer Compare evaluates whether a specific timer is running or stopped.\n\nParameters:\r\n" +
					"\r\nTimer Number\r\nTarget State\r\nComment";
			}
			else if (name == "User Key Compare")
			{
				return "User Key Compare evaluate whether or not a user key has been pressed.\n\nParameters:\r\n" +
					"\r\nKey Number\r\nComment";
			}
			else if (name == "Weight Compare")
			{
				return "Weight Compare evaluates the current scale weight using various criteria.\n\nParameters:\r\n"
					+ "\r\nSource\r\nValue\r\nMode" + "\r\nTrip\r\nBand Value\r\nPreact Mode" +
					 "\r\nPreact Value\r\nComment";
			}
			else if (name == "User Entry")
			{
				return "User Entry evaluates whether user data has been prompted for and entered into one " +
					"of the 4 user variables.\n\nParameters:\r\n" + "\r\nComment";
			}
			else if (name == "Accumulate Scale")
			{
				return "Accumulate Scale accumulates scale weight to the built-in scale accumulator value.\n\n" +
					"Parameters:\r\n\r\nScale Number" + "\r\nComment";
			}
			else if (name == "Activate Step")
			{
				return "Active Step turns on the Enabled flag a specific step so it becomes active.\n\nParameters:" +
					"\r\n\r\nStep Number" + "\r\nComment";
			}
			else if (name == "Clear Register")
			{
				return "Clear Register resets a single register value to zero.\n\nParameters:\r\n\r\nRegister Number" +
					"\r\nComment";
			}
			else if (name == "Clear Registers")
			{
				return "Clear Registers resets all 256 register values to zero.\n\nParameters:\r\n\r\nComment";
			}
			else if (name == "Deactivate Step")
			{
				return "Deactivate Step turns off the Enabled flag for a specific step so it becomes" +
					" inactive.\n" + "\nParameters:\r\n\r\nStep Number\r\nComment";
			}
			else if (name == "Decrement Register")
			{
				return "Decrement Register subtracts 1 from a single register value.\n\nParameters:\r\n" +
					"\r\nRegister Number\r\nComment";
			}
			else if (name == "Digital Output")
			{
				return "Digital Output turns a digital output relay on or off.\n" + "\nParameters:\r\n" +
					"\r\nDigital Output Number\r\nTarget State\r\nComment";
			}
			else if (name == "Display Prompt")
			{
				return "Display Prompt will display message text on the screen.\n\nParameters:\r\n\r\n" +
					"Prompt Number\r\nComment";
			}
			else if (name == "Increment Register")
			{
				return "Increment Register adds 1 to a single register value.\n\nParameters:\r\n\r\nRegister Number" +
					"\r\nComment";
			}
			else if (name == "Pause Process")
			{
				return "Pause Process stops the evaluation of all pausable and enabled steps.\n\nParameters:" +
					"\r\n\r\nComment";
			}
			else if (name == "Print")
			{
				return "Print will send one of the auxiliary print formats to the printer port.\n\nParameters:" +
					"\r\n\r\nFormat\r\nComment";
			}
			else if (name == "Read From Register")
			{
				return "Read From Register gets a specific register value and stored that value in" +
					" the user integer or user real fields.\n\nParameters:\r\n\r\nRegister Number\r\nComment";
			}
			else if (name == "Write To Register")
			{
				return "Write To Register writes a user integer or user real value to a specific register." +
					"\n\nParameters:\r\n\r\nRegister Number\r\nComment";
			}
			else if (name == "Reset Process")
			{
				return "Reset Process resets all steps in the step program to their original Enabled state.\n" +
					"\nParameters:\r\n\r\nComment";
			}
			else if (name == "Restore Process")
			{
				return "Restore Process resumes executing pausable steps. This is used when the system is paused." +
					"\n\nParameters:\r\n\r\nComment";
			}
			else if (name == "Start Timer")
			{
				return "Start Timer starts a timer running.\n\nParameters:\r\n\r\nTimer Number\r\nDuration" +
					"\r\nComment";
			}
			else if (name == "Stop Timer")
			{
				return "Stop Timer stops a timer that is currently running.\n\nParameters:\r\n\r\nTimer Number" +
					"\r\nComment";
			}
			else if (name == "Tare Scale")
			{
				return "Tare Scale tares the current weight off of the scale.\n\nParameters:\r\n\r\nScale Number" +
					"\r\nComment";
			}
			else if (name == "Clear Tare")
			{
				return "Clear Tare clears the tare from the scale.\n\nParameters:\r\n\r\nScale Number" +
					"\r\nComment";
			}
			else if (name == "Set Tare")
			{
				return "Set Tare tares the user real value off of the scale.\n\nParameters:\r\n" +
					"\r\nScale Number\r\nComment";
			}
			else if (name == "Clear Accum")
			{
				return "Clear Accum clears the scale accumulator value to zero.\n\nParameters:\r\n\r\nScale Number" +
					"\r\nComment";
			}
			else if (name == "Event")
			{
				return "Event fires an event in the iRite user program running on the system.\n\nParameters:" +
					"\r\n\r\nComment";
			}
			else if (name == "DB Record")
			{
				return "DB Record evaluates whether there is a valid current database record.\n" + "\nParameters:\r\n" +
					"\r\nComment";
			}
			else if (name == "DB Field")
			{
				return "DB Field evaluates whether there is a valid current database field for the" +
					" current record.\n" + "\nParameters:\r\n\r\nField Number\r\nComment";
			}
			else if (name == "DB Sort")
			{
				return "DB Sort will sort the database in ASCII order by a specific field.\n\nParameters:\r\n\r\nSlot" +
					"\r\nIndex\r\nField\r\nComment";
			}
			else if (name == "DB Search")
			{
				return "DB Search changes the current record in a database.\n\nParameters:\r\n\r\nSlot\r\nIndex" +
					"\r\nField\r\nType\r\nComment";
			}
			else if (name == "Get Database Record")
			{
				return "Get Database Record changes the current record in a database.\n\nParameters:\r\n\r\nSlot" +
					"\r\nIndex\r\nMove Type\r\nComment";
			}
			else if (name == "DB Add")
			{
				return "DB Add will add a new record in the current database.\n\nParameters:\r\n\r\nSlot\r\nIndex" +
					"\r\nComment";
			}
			else if (name == "DB Copy")
			{
				return "DB Copy will copy the current record in a database and create a new, " +
					"identical record.\n\nParameters:\r\n\r\nComment";
			}
			else if (name == "DB Delete")
			{
				return "DB Delete will delete the current record from the database.\n\nParameters:\r\n\r\nComment";
			}
			else if (name == "DB Clear Field")
			{
				return "DB Clear Field will set a record field to an empty value.\n\nParameters:\r\n\r\nField" +
					"\r\nType\r\nComment";
			}
			else if (name == "DB Set Compare")
			{
				return "DB Set Compare will set the value of a compare condition using data from the database." +
					"\n\nParameters:\r\n\r\nField" + "\r\nCondition\r\nCompare Type\r\nComment";
			}
			else if (name == "DB Capture")
			{
				return "DB Capture reads system data and puts that value in a database field.\n\nParameters:\r\n" +
					"\r\nField\r\nCapture Type" + "\r\nScale\r\nIndex\r\nSlot\r\nBit\r\nComment";
			}
			else if (name == "DB Read")
			{
				return "DB Read reads a value from a database and loads that value into a user variable.\n\n" +
					"Parameters:\r\n\r\nField\r\nComment";
			}
			else if (name == "DB Write")
			{
				return "DB Write writes a user value to the the current record.\n\nParameters:\r\n\r\nField" +
					"\r\nComment";
			}
			else if (name == "User Set Compare")
			{
				return "User Set Compare prompts a user for a new value to be written to the appropriate selected" +
					" Condition value.\n\nParameters:\r\n\r\nCondition\r\nCompare Type\r\nComment";
			}
			else if (name == "User Get Compare")
			{
				return "User Get Compare reads the selected Condition value and uses it in the prompt for the " +
					"User Get.\n\nParameters:\r\n\r\nCondition\r\nCompare Type\r\nComment";
			}
			else if (name == "User Get")
			{
				return "User Get Prompts the user for a value to be loaded into one of the 4 user variables.\n\n" +
					"Parameters:\r\n\r\nCapture Type\r\nComment";
			}
			else if (name == "User Clear")
			{
				return "User Clear resets one the 4 user variables to an empty value.\n\nParameters:\r\n" +
					"\r\nClear Type\r\nComment";
			}
			else if (name == "User Set Print Text")
			{
				return "User Set Print Text sets a print text format value from one of the 4 user variables values.\n" +
					"\nParameters:\r\n\r\nTag\r\nValue Type\r\nComment";
			}
			else if (name == "User Set Numeric Print Text")
			{
				return "User Set Numeric Print Text sets a print text formattable value from one of the " +
					"2 numeric user variables values.\n\nParameters:\r\n\r\nTag\r\nValue Type\r\nComment";
			}
			else if (name == "User Add Value")
			{
				// Both Value and Field are listed for the four arithmetic types because which one
				// applies depends on the Source chosen on the entity, and this method has no
				// entity to look at.
				return "User Add Value adds a specified or database field value to a user variable.\n\nParameters:" +
					"\r\n\r\nType\r\nSource\r\nValue\r\nField\r\nComment";
			}
			else if (name == "User Subtract Value")
			{
				return "User Add Value subtracts a specified or database field value to a user variable." +
					"\n\nParameters:\r\n\r\nType\r\nSource\r\nValue\r\nField\r\nComment";
			}
			else if (name == "User Multiply Value")
			{
				return "User Add Value multiplies a specified or database field value to a user variable." +
					"\n\nParameters:\r\n\r\nType\r\nSource\r\nValue\r\nField\r\nComment";
			}
			else if (name == "User Divide Value")
			{
				return "User Add Value divides a specified or database field value to a user variable.\n\nParameters:" +
					"\r\n\r\nType\r\nSource\r\nValue\r\nField\r\nComment";
			}
			else if (name == "DB Prompt")
			{
				return "DB Prompts displays text from the database to the display.\n\nParameters:" +
					"\r\n\r\nSlot\r\nIndex\r\nField\r\nComment";
			}
			else if (name == "Get Captured Value")
			{
				return "Get Capture Value captures 1 of 8 Condition values and places it in the appropriate " +
					"User Variable.\n\nParameters:" + "\r\n\r\nCapture Type\r\nScale Source" +
					"\r\nResource Index\r\nSlot\r\nBit\r\nComment";
			}
			else if (name == "Set Timer")
			{
				return "Set Timer sets the timer duration.\n\nParameters:\r\n\r\nTimer Number\r\nComment";
			}
			else if (name == "Get Timer")
			{
				return "Get Timer returns the remaining timer duration.\n\nParameters:\r\n\r\nTimer Number\r\nComment";
			}
			else
			{
				// Any name with no branch, including null, ends here with ApplicationException,
				// just as in the other two name-keyed methods.
				String msg = String.Format("Error: The entity wasn't found for the name: {0}", name);
				throw new ApplicationException(msg);
			}
		}

        // Map a condition/action entity to its global identifier
        public static Int32 MapConditionOrActionToIdentifier(List<StepEntity> stepList, EntityBase entity)
        {
            // Numbers are 1-based and run across the whole program. Each step contributes its
            // conditions, then its true, false and pause actions, and the counter never resets
            // between steps. For example, if step 1 has 2 conditions and 1 true action, the first
            // condition of step 2 gets number 4. This walk must keep the order used by
            // GetOrderedConditionActionList so that the returned number equals the one in the
            // written SP line.
            Int32 offset = 1;

            foreach (StepEntity step in stepList)
            {
                foreach (EntityBase item in step.ConditionList)
                {
                    // The match uses ==, so the same object stored in the list is expected. The
                    // first match is returned, and later list positions are never reached.
                    if (entity == item) return offset;

                    offset++;
                }

                foreach (EntityBase item in step.TrueActionList)
                {
                    if (entity == item) return offset;
                    
                    offset++;
                }

                foreach (EntityBase item in step.FalseActionList)
                {
                    if (entity == item) return offset;
                    
                    offset++;
                }

                foreach (EntityBase item in step.PauseActionList)
                {
                    if (entity == item) return offset;

                    offset++;
                }
            }

            // -1 means the entity is in no list of any step; an empty step list always gives -1.
            return -1;
        }

		// Get serial file (essentially, the step program.sp AUX file)
		public static String GetSerialFile(List<StepEntity> stepList)
		{
			StringBuilder command = new StringBuilder();
			Int32 stepNumber = 1;
			Int32 offset = 1;

			// The header gives the total number of conditions and actions and the number of steps
			// before any numbered line. GetConditionActionCount sums the same four lists that
			// GetOrderedConditionActionList numbers, so SP.NOBJECTS equals the highest number
			// written below. An empty step list yields 0 for both counts and no further lines.
			command.Append("SP.NOBJECTS=" + GetConditionActionCount(stepList).ToString() + "\r\n");
			command.Append("SP.NSTEPS=" + stepList.Count.ToString() + "\r\n");
			
			// All numbered condition and action definitions are written before any step command,
			// in one pass with its own counter. The offset used in the loop below starts again
			// from 1 rather than continuing from that counter. Both visit entities in the same
			// step and list order.
			command.Append(GetOrderedConditionActionList(stepList));

			foreach (StepEntity step in stepList)
			{
				// stepNumber is the 1-based step number. offset is passed by reference so that each
				// step can continue the running global entity number where the previous step
				// stopped. Both start at 1 to match the numbering above.
				command.Append(step.GetSerialCommand(stepNumber++, ref offset));
			}

			return command.ToString();
		}

		// Return total number of conditions and actions
		public static Int32 GetConditionActionCount(List<StepEntity> list)
		{
			// Sums the four list sizes for every step. The total equals the number of SP.CONDITION
			// and SP.ACTION lines that GetOrderedConditionActionList writes for the same list, and
			// is 0 for an empty list.
			Int32 count = 0;

			foreach (StepEntity step in list)
			{
				count += step.ConditionList.Count;
				count += step.TrueActionList.Count;
				count += step.FalseActionList.Count;
				count += step.PauseActionList.Count;
			}

			return count;
		}

		// Get an orderd list string of conditions and actions
		public static String GetOrderedConditionActionList(List<StepEntity> stepList)
		{
			// One counter is shared by conditions and actions, so action numbers continue after
			// the conditions instead of starting over. Take a step with 2 conditions and 1 true
			// action, followed by a step with 1 condition: this gives CONDITION#1, CONDITION#2,
			// ACTION#3, CONDITION#4. Each line is the prefix, the number, an equals sign and the
			// entity's own GetSerialCommand text, ended by CRLF.
			Int32 count = 1;
			StringBuilder cmd = new StringBuilder();

			foreach (StepEntity step in stepList)
			{
				foreach (EntityBase entity in step.ConditionList)
				{
					cmd.Append("SP.CONDITION#" + count.ToString() + "=" + entity.GetSerialCommand() + "\r\n");
					count++;
				}

				foreach (EntityBase entity in step.TrueActionList)
				{
					cmd.Append("SP.ACTION#" + count.ToString() + "=" + entity.GetSerialCommand() + "\r\n");
					count++;
				}

				// True, false and pause actions all use the same SP.ACTION prefix, so a written
				// line does not show which list its action came from; only its number places it.
				foreach (EntityBase entity in step.FalseActionList)
				{
					cmd.Append("SP.ACTION#" + count.ToString() + "=" + entity.GetSerialCommand() + "\r\n");
					count++;
				}

				foreach (EntityBase entity in step.PauseActionList)
				{
					cmd.Append("SP.ACTION#" + count.ToString() + "=" + entity.GetSerialCommand() + "\r\n");
					count++;
				}
			}

			return cmd.ToString();
		}

		// Make an entity from a received download command
		public static EntityBase MakeNewEntityFromDownloadCommand(String line)
		{
			// For lines in the form GetOrderedConditionActionList writes, values[0] holds
			// everything before the first comma, including the prefix, number and keyword, so
			// parameters start at values[1]. The keyword is found by substring search over the
			// whole line. The tests run in the order below and the first match wins. No comment
			// text is read: every entity built here gets string.Empty as its comment.
			String[] values = line.Split(',');

			// The leading equals sign ties each test to the keyword that follows the entity
			// number. Words inside the parameters, such as MOTION used as a capture type after a
			// comma, therefore do not trigger these tests.
			if (line.Contains("=TRUE"))
			{
				return new AlwaysTrueConditionEntity();
			}

			if (line.Contains("=FALSE"))
			{
				return new AlwaysFalseConditionEntity();
			}

			if (line.Contains("=DIGIN"))
			{
				// Slot and bit arrive with SLOT and BIT prefixes, which are removed before
				// parsing; for example, SLOT2 becomes 2 and BIT5 becomes 5. The target state stays
				// as text. A line with fewer than four comma fields throws
				// IndexOutOfRangeException, and a non-numeric remainder throws FormatException.
				string slot = values[1];
				string bit = values[2];
				string state = values[3];

				slot = slot.Replace("SLOT", string.Empty);
				bit = bit.Replace("BIT", string.Empty);

				return new DigitalInputCompareConditionEntity(Int32.Parse(slot), Int32.Parse(bit),
														state, string.Empty);
			}

			// Source and trip are stored as the raw text of the second and third fields, with no
			// parsing or checking.
			if (line.Contains("=MOTION"))
			{
				return new MotionCompareConditionEntity(values[1], values[2], string.Empty);
			}

			if (line.Contains("=REGISTER"))
			{
				// The register number and target value are parsed as integers with the invariant
				// culture. The comparison kind in values[3] is stored as text.
				Int32 reg = Int32.Parse(values[1], CultureInfo.InvariantCulture);
				Int32 value = Int32.Parse(values[2], CultureInfo.InvariantCulture);
				String state = values[3];

				return new RegisterCompareConditionEntity(reg, value, state, string.Empty);
			}

			if (line.Contains("=STEP"))
			{
				// The step number is stored as parsed. Whether that step exists is checked later
				// by ValidateEntity, not here.
				Int32 step = Int32.Parse(values[1], CultureInfo.InvariantCulture);
				String state = values[2];

				return new StepStateCompareConditionEntity(step, state, string.Empty);
			}

			if (line.Contains("=TOD"))
			{
				// values[1] holds the target date or time and values[2] the delay in whole
				// numbers. DateTime.Parse throws FormatException when the text is not a
				// recognisable date or time.
				DateTime parsedate = DateTime.Parse(values[1]);
				Int32 delay = Int32.Parse(values[2], CultureInfo.InvariantCulture);

				return new TimeOfDayCompareConditionEntity(parsedate, delay, string.Empty);
			}

			if (line.Contains("=TIMER"))
			{
				Int32 timer = Int32.Parse(values[1], CultureInfo.InvariantCulture);
				String state = values[2];

				return new TimerCompareConditionEntity(timer, state, string.Empty);
			}

			if (line.Contains("=USERKEY"))
			{
				Int32 key = Int32.Parse(values[1], CultureInfo.InvariantCulture);

				return new UserKeyCompareConditionEntity(key, string.Empty);
			}

			if (line.Contains("=WEIGHT"))
			{
				String source = values[1];
				String type = values[2];
				// The fields are source, type, weight value and compare mode, and the meaning of
				// values[5] depends on the mode. For INBAND or OUTBAND it is the band value, and
				// the preact mode and value are set to empty text and 0. For any other mode it is
				// the preact mode text, and the band is set to 0.
				Single value = Single.Parse(values[3], CultureInfo.InvariantCulture);
				String compare = values[4];
				if (compare == "INBAND" || compare == "OUTBAND")
				{
					Single band = Single.Parse(values[5], CultureInfo.InvariantCulture);

					return new WeightCompareConditionEntity(source, value, type, compare, band,
														string.Empty, 0.0f, string.Empty);
				}
				else
				{
					String mode = values[5];
					Single mvalue = 0.0f;

					// The preact value is optional and is parsed only when the line has exactly
					// seven fields. A six-field line (the keyword field plus five parameters)
					// leaves mvalue at 0.0, and so does a line with eight or more fields.
					if (values.Length == 7)
					{
						mvalue = Single.Parse(values[6], CultureInfo.InvariantCulture);
					}

					return new WeightCompareConditionEntity(source, value, type, compare, 0.0f,
														mode, mvalue, string.Empty);
				}
			}

			// The question mark is part of the tested keyword, so only lines containing
			// =USER_ENTRY? match. Any other fields are ignored.
			if (line.Contains("=USER_ENTRY?"))
			{
				return new UserEntryConditionEntity();
			}

			// ******* Actions**********

			if (line.Contains("=ACCUM"))
			{
				// The scale is kept as the raw text of the second field. Tare, clear tare, set
				// tare and clear accumulator below read it the same way.
				String scale = values[1];

				return new AccumulateScaleActionEntity(scale, string.Empty);
			}

			if (line.Contains("=ACTIVATE"))
			{
				Int32 step = Int32.Parse(values[1], CultureInfo.InvariantCulture);

				return new ActivateStepActionEntity(step, string.Empty);
			}

			// The keywords for clearing all registers and clearing one register differ by an
			// underscore, so neither test matches the other's line. Clearing all registers reads
			// no parameters.
			if (line.Contains("=REGCLRALL"))
			{
				return new ClearRegistersActionEntity();
			}

			if (line.Contains("=REG_CLR"))
			{
				Int32 reg = Int32.Parse(values[1], CultureInfo.InvariantCulture);

				return new ClearRegisterActionEntity(reg, string.Empty);
			}

			if (line.Contains("=DEACTIVATE"))
			{
				Int32 step = Int32.Parse(values[1], CultureInfo.InvariantCulture);

				return new DeactivateStepActionEntity(step, string.Empty);
			}

			if (line.Contains("=REG_DEC"))
			{
				Int32 reg = Int32.Parse(values[1], CultureInfo.InvariantCulture);

				return new DecrementRegisterActionEntity(reg, string.Empty);
			}

			if (line.Contains("=DIGOUT"))
			{
				String slot = values[1];
				String bit = values[2];
				String state = values[3];

				// The output slot and bit carry the same SLOT and BIT prefixes as the digital
				// input condition and are stripped the same way before parsing.
				slot = slot.Replace("SLOT", string.Empty);
				bit = bit.Replace("BIT", string.Empty);

				return new DigitalOutputActionEntity(Int32.Parse(slot), Int32.Parse(bit),
														state, string.Empty);
			}

			if (line.Contains("=PROMPT"))
			{
				Int32 prompt = Int32.Parse(values[1], CultureInfo.InvariantCulture);

				return new DisplayPromptActionEntity(prompt, string.Empty);
			}

			if (line.Contains("=REG_INC"))
			{
				Int32 reg = Int32.Parse(values[1], CultureInfo.InvariantCulture);

				return new IncrementRegisterActionEntity(reg, string.Empty);
			}

			if (line.Contains("=PRINT"))
			{
				Int32 format = Int32.Parse(values[1], CultureInfo.InvariantCulture);

				return new PrintActionEntity(format, string.Empty);
			}

			if (line.Contains("=PAUSE"))
			{
				// Pause, restore and reset read no fields beyond the keyword.
				return new PauseProcessActionEntity(string.Empty);
			}

			if (line.Contains("=REG_READ"))
			{
				Int32 reg = Int32.Parse(values[1], CultureInfo.InvariantCulture);

				return new ReadFromRegisterActionEntity(reg, string.Empty);
			}

			if (line.Contains("=REG_WRITE"))
			{
				Int32 reg = Int32.Parse(values[1], CultureInfo.InvariantCulture);

				return new WriteToRegisterActionEntity(reg, string.Empty);
			}

			if (line.Contains("=RESTORE"))
			{
				return new RestoreProcessActionEntity(string.Empty);
			}

			if (line.Contains("=RESET"))
			{
				return new ResetProcessActionEntity(string.Empty);
			}

			if (line.Contains("=TSTART"))
			{
				// The timer number comes first, then the duration; both must be integers.
				Int32 timer = Int32.Parse(values[1], CultureInfo.InvariantCulture);
				Int32 delay = Int32.Parse(values[2], CultureInfo.InvariantCulture);

				return new StartTimerActionEntity(timer, delay, string.Empty);
			}

			if (line.Contains("=TSTOP"))
			{
				Int32 timer = Int32.Parse(values[1], CultureInfo.InvariantCulture);

				return new StopTimerActionEntity(timer, string.Empty);
			}

			if (line.Contains("=TARE"))
			{
				String scale = values[1];

				return new TareScaleActionEntity(scale, string.Empty);
			}

			if (line.Contains("=CLRTAR"))
			{
				String scale = values[1];

				return new ClearTareActionEntity(scale, string.Empty);
			}

			if (line.Contains("=SETTARE"))
			{
				String scale = values[1];

				return new SetTareActionEntity(scale, string.Empty);
			}

			if (line.Contains("=CLRACC"))
			{
				String scale = values[1];

				return new ClearAccumulatorActionEntity(scale, string.Empty);
			}

			// Event is the only keyword that also requires ACTION somewhere in the line, which
			// limits it to lines like the SP.ACTION ones. A line with =EVENT but no ACTION passes
			// every later test unmatched and ends in the final exception.
			if (line.Contains("ACTION") && line.Contains("=EVENT"))
			{
				return new EventActionEntity();
			}

			// **** DataBase Commands ****
			//
			if (line.Contains("=DB_RECORD"))
			{
				return new DBRecordConditionEntity(string.Empty);
			}

			if (line.Contains("=DB_FIELD"))
			{
				Int32 field = Int32.Parse(values[1], CultureInfo.InvariantCulture);

				return new DBFieldConditionEntity(field, string.Empty);
			}


			if (line.Contains("=DB_SORT"))
			{
				// Remove(0, 4) drops the first four characters, so SLOT3 becomes 3. DB_SEARCH and
				// DB_GET instead strip the word SLOT wherever it appears. A slot field shorter
				// than four characters throws ArgumentOutOfRangeException.
				values[1] = values[1].Remove(0, 4);
				Int32 slot = Int32.Parse(values[1], CultureInfo.InvariantCulture);
				Int32 index = Int32.Parse(values[2], CultureInfo.InvariantCulture);
				Int32 field = Int32.Parse(values[3], CultureInfo.InvariantCulture);

				return new DBSortActionEntity(slot, index, field, string.Empty);
			}

			if (line.Contains("=DB_SEARCH"))
			{
				// The slot field may carry the word SLOT, which is removed; index and field must
				// be bare integers, and the search type stays text.
				values[1] = values[1].Replace("SLOT", string.Empty);
				Int32 slot = Int32.Parse(values[1], CultureInfo.InvariantCulture);
				Int32 index = Int32.Parse(values[2], CultureInfo.InvariantCulture);
				Int32 field = Int32.Parse(values[3], CultureInfo.InvariantCulture);
				String search = values[4];

				return new DBSearchActionEntity(slot, index, field, search, string.Empty);
			}

			if (line.Contains("=DB_GET"))
			{
				values[1] = values[1].Replace("SLOT", string.Empty);
				Int32 slot = Int32.Parse(values[1], CultureInfo.InvariantCulture);
				Int32 index = Int32.Parse(values[2], CultureInfo.InvariantCulture);
				String type = values[3];

				return new GetDatabaseRecordActionEntity(slot, index, type, string.Empty);
			}

			if (line.Contains("=DB_ADD"))
			{
				// Here the slot is parsed directly, so values[1] must be a bare number without the
				// SLOT prefix that the neighbouring database keywords remove.
				Int32 slot = Int32.Parse(values[1], CultureInfo.InvariantCulture);
				Int32 index = Int32.Parse(values[2], CultureInfo.InvariantCulture);

				return new DBAddActionEntity(slot, index, string.Empty);
			}

			if (line.Contains("=DB_COPY"))
			{
				return new DBCopyActionEntity(string.Empty);
			}

			if (line.Contains("=DB_DELETE"))
			{
				return new DBDeleteActionEntity(string.Empty);
			}

			if (line.Contains("=DB_CLRFIELD"))
			{
				Int32 field = Int32.Parse(values[1], CultureInfo.InvariantCulture);

				return new DBClearFieldActionEntity(field, string.Empty);
			}

			if (line.Contains("=DB_SETCMP"))
			{
				// The field and condition numbers are parsed as integers, and the compare type is
				// kept as text.
				Int32 field = Int32.Parse(values[1], CultureInfo.InvariantCulture);
				Int32 condition = Int32.Parse(values[2], CultureInfo.InvariantCulture);
				String ctype = values[3];

				return new DBSetCompareActionEntity(field, condition, ctype, string.Empty);
			}

			if (line.Contains("=DB_CAPTURE"))
			{
				Int32 field = Int32.Parse(values[1], CultureInfo.InvariantCulture);
				String ctype = values[2];

				// The capture type in values[2] decides which later field is read. For weight and
				// motion captures, values[3] is a scale name and the numeric settings are 0. For
				// register, timer and step-state captures, values[3] is an index. For
				// DIGITALINPUT, values[3] and values[4] are slot and bit with their prefixes
				// removed.
				if (ctype == "LIVEWEIGHT" || ctype == "TRIPWEIGHT" || ctype == "MOTION")
				{
					String scale = values[3];

					return new DBCaptureActionEntity(field, ctype, scale, 0, 0, 0, string.Empty);
				}

				if (ctype == "REGISTER" || ctype == "TIMER" || ctype == "STEPSTATE")
				{
					Int32 index = Int32.Parse(values[3], CultureInfo.InvariantCulture);

					return new DBCaptureActionEntity(field, ctype, string.Empty, index, 0, 0, string.Empty);
				}

				if (ctype == "DIGITALINPUT")
				{
					String slot = values[3];
					String bit = values[4];

					slot = slot.Replace("SLOT", string.Empty);
					bit = bit.Replace("BIT", string.Empty);

					return new DBCaptureActionEntity(field, ctype, string.Empty, 0, Int32.Parse(slot),
													Int32.Parse(bit), string.Empty);
				}

				// Any other capture type keeps only the field and type, with an empty scale and
				// zero index, slot and bit, and reads nothing past values[2].
				return new DBCaptureActionEntity(field, ctype, string.Empty, 0, 0, 0, string.Empty);
			}

			if (line.Contains("=DB_READ"))
			{
				Int32 field = Int32.Parse(values[1], CultureInfo.InvariantCulture);

				return new DBReadActionEntity(field, string.Empty);
			}

			if (line.Contains("=DB_WRITE"))
			{
				Int32 field = Int32.Parse(values[1], CultureInfo.InvariantCulture);

				return new DBWriteActionEntity(field, string.Empty);
			}

			// ** User Variables **//
			if (line.Contains("=USER_SETCMP"))
			{
				Int32 condition = Int32.Parse(values[1], CultureInfo.InvariantCulture);
				String ctype = values[2];

				return new UserSetCompareActionEntity(condition, ctype, string.Empty);
			}

			// USER_GETCMP is tested before USER_GET because =USER_GET is a substring of
			// =USER_GETCMP. Moving the plain USER_GET test above it would turn get-compare lines
			// into user-get entities.
			if (line.Contains("=USER_GETCMP"))
			{
				Int32 condition = Int32.Parse(values[1], CultureInfo.InvariantCulture);
				String ctype = values[2];

				return new UserGetCompareActionEntity(condition, ctype, string.Empty);
			}

			if (line.Contains("=USER_GET"))
			{
				String type = values[1];

				return new UserGetEntryActionEntity(type, string.Empty);
			}

			if (line.Contains("=USER_CLEAR"))
			{
				String type = values[1];

				return new UserClearActionEntity(type, string.Empty);
			}

			// =USER_SETTAG is a substring of =USER_SETTAG_NUMERIC, so the plain tag test
			// explicitly leaves out numeric lines, which the next test then matches.
			if (line.Contains("=USER_SETTAG") && !line.Contains("=USER_SETTAG_NUMERIC"))
			{
				Int32 id = Int32.Parse(values[1], CultureInfo.InvariantCulture);
				String type = values[2];

				return new UserSetPrintTextActionEntity(id, type, string.Empty);
			}

			if (line.Contains("=USER_SETTAG_NUMERIC"))
			{
				Int32 id = Int32.Parse(values[1], CultureInfo.InvariantCulture);
				String type = values[2];
				Int32 width = Int32.Parse(values[3], CultureInfo.InvariantCulture);
				Int32 preci;

				// For INTEGER, the precision is fixed at 0 and values[4] is not read, so such
				// lines can carry only tag, type and width. Every other type needs a fifth field.
				if (type == "INTEGER")
				{
					preci = 0;
				}
				else
				{
					preci = Int32.Parse(values[4], CultureInfo.InvariantCulture);
				}

				return new UserSetNumericPrintTextActionEntity(id, type, width, preci, string.Empty);
			}

			if (line.Contains("=ADD_VALUE"))
			{
				String type = values[1];
				String source = values[2];

				// An IMMEDIATE line carries a literal number in values[3], stored as Value with
				// the field set to 1. Any other source treats values[3] as an integer field number
				// and stores Value 0. For example, a type, IMMEDIATE and 2.5 give Value 2.5 and
				// field 1. The subtract, multiply and divide blocks below split the same way.
				if (source == "IMMEDIATE")
				{
					Single value = Single.Parse(values[3], CultureInfo.InvariantCulture);

					return new UserAddValueActionEntity(type, source, value, 1, string.Empty);
				}
				else
				{
					Int32 field = Int32.Parse(values[3], CultureInfo.InvariantCulture);

					return new UserAddValueActionEntity(type, source, 0.0f, field, string.Empty);
				}
			}

			if (line.Contains("=SUBTRACT_VALUE"))
			{
				String type = values[1];
				String source = values[2];

				if (source == "IMMEDIATE")
				{
					Single value = Single.Parse(values[3], CultureInfo.InvariantCulture);

					return new UserSubtractValueActionEntity(type, source, value, 1, string.Empty);
				}
				else
				{
					Int32 field = Int32.Parse(values[3], CultureInfo.InvariantCulture);

					return new UserSubtractValueActionEntity(type, source, 0.0f, field, string.Empty);
				}
			}

			if (line.Contains("=MULTIPLY_VALUE"))
			{
				String type = values[1];
				String source = values[2];

				if (source == "IMMEDIATE")
				{
					Single value = Single.Parse(values[3], CultureInfo.InvariantCulture);

					return new UserMultiplyValueActionEntity(type, source, value, 1, string.Empty);
				}
				else
				{
					Int32 field = Int32.Parse(values[3]);

					return new UserMultiplyValueActionEntity(type, source, 0.0f, field, string.Empty);
				}
			}

			if (line.Contains("=DIVIDE_VALUE"))
			{
				String type = values[1];
				String source = values[2];

				if (source == "IMMEDIATE")
				{
					Single value = Single.Parse(values[3], CultureInfo.InvariantCulture);

					return new UserDivideValueActionEntity(type, source, value, 1, string.Empty);
				}
				else
				{
					Int32 field = Int32.Parse(values[3]);

					return new UserDivideValueActionEntity(type, source, 0.0f, field, string.Empty);
				}
			}

			if (line.Contains("=DB_PROMPT"))
			{
				// As with DB_SORT, the first four characters of the slot field are dropped, so it
				// must start with exactly four characters to discard before the number.
				values[1] = values[1].Remove(0, 4);
				Int32 slot = Int32.Parse(values[1]);
				Int32 index = Int32.Parse(values[2]);
				Int32 field = Int32.Parse(values[3]);

				return new DBPromptActionEntity(slot, index, field, string.Empty);
			}

			if (line.Contains("=USER_CAPTURE"))
			{
				String ctype = values[1];

				// The capture type decides which later fields are read. Arguments that a type does
				// not read are filled with SCALE1 for the scale and with 1, 0 and 1 for the three
				// numeric settings. Unlike DB_CAPTURE, an unknown capture type is rejected with an
				// exception instead of being stored with defaults.
				if (ctype == "LIVEWEIGHT" || ctype == "TRIPWEIGHT" || ctype == "MOTION")
				{
					String scale = values[2];

					return new GetCapturedValueActionEntity(ctype, scale, 1, 0, 1, string.Empty);
				}

				if (ctype == "REGISTER" || ctype == "TIMER" || ctype == "STEPSTATE")
				{
					Int32 index = Int32.Parse(values[2]);

					return new GetCapturedValueActionEntity(ctype, "SCALE1", index, 0, 1, string.Empty);
				}

				if (ctype == "TIMEDATE")
				{
					return new GetCapturedValueActionEntity(ctype, "SCALE1", 1, 0, 1, string.Empty);
				}

				// The DIGIN slot and bit are parsed as bare numbers, without the SLOT and BIT
				// prefix removal used for the =DIGIN condition and for DB_CAPTURE.
				if (ctype == "DIGIN")
				{
					Int32 slot = Int32.Parse(values[2]);
					Int32 bit = Int32.Parse(values[3]);

					return new GetCapturedValueActionEntity(ctype, "SCALE1", 1, slot, bit, string.Empty);
				}

				String msg = String.Format("Error: The capture type wasn't found for the command: {0}",
								line);
				throw new ApplicationException(msg);
			}

			// These keywords contain TIMER but not =TIMER, so the earlier timer-compare test does
			// not catch them.
			if (line.Contains("=SETTIMER"))
			{
				Int32 timer = Int32.Parse(values[1], CultureInfo.InvariantCulture);

				return new SetTimerActionEntity( timer, string.Empty );
			}

			if (line.Contains("=GETTIMER"))
			{
				Int32 timer = Int32.Parse(values[1], CultureInfo.InvariantCulture);

				return new GetTimerActionEntity(timer, string.Empty);
			}

			// Reached when no keyword matched, for example on an empty line or an unknown keyword;
			// the whole line goes into the message.
			String msg2 = String.Format("Error: The entity wasn't found for the command: {0}", line);
			throw new ApplicationException(msg2);
		}

		// Top level method to check step program for errors
		public static bool CheckStepProgram(List<StepEntity> stepList, ref List<string> errorList)
		{

			// A program passes only if at least one step starts enabled, so an empty step list
			// always gets the error added below.
			Boolean initialActionFound = false;
			Int32 stepCount = 1;

			foreach (StepEntity step in stepList)
			{
				// Only the initial Enabled flag counts here; a step that is first enabled by an
				// action does not satisfy this check.
				if ( step.Enabled == true )
					initialActionFound = true;

				// The four lists are checked separately so that messages can name the step, which
				// list, and the 1-based position in that list. stepCount is the step's 1-based
				// position in stepList, not any number stored in the step.
				ValidateList(stepList, "Condition", stepCount, step.ConditionList, ref errorList);
				ValidateList(stepList, "True Action", stepCount, step.TrueActionList, ref errorList);
				ValidateList(stepList, "False Action", stepCount, step.FalseActionList, ref errorList);
				ValidateList(stepList, "Pause Action", stepCount, step.PauseActionList, ref errorList);

				stepCount++;
			}

			// The whole-program checks run after the per-entity checks, so their warnings follow
			// the entity errors in errorList.
			ValidateStepsAreEnabled( stepList, ref errorList );
			ValidateRegisterUsage( stepList, ref errorList );

			if ( initialActionFound == false )
			{
				errorList.Add("Error: No steps are initially enabled.");
			}

			// Warnings go into the same list as errors, so any warning also makes this return
			// false. So does any entry the caller had already put in errorList before the call.
			return (errorList.Count == 0);
		}

		// Generic validation check for all entity types
		public static void ValidateList(List<StepEntity> stepList, String type, Int32 stepNumber, List<EntityBase> entityList, ref List<String> errorList)
		{
			// The offset is the 1-based position within this one list, not the global condition or
			// action number.
			Int32 offset = 1;

			foreach (EntityBase entity in entityList)
			{
				Boolean result = ValidateEntity( stepList, entity );
				if ( result == false )
				{
					// Each failing type gets its own message naming the nonexistent step, timer or
					// condition number. The types handled here mirror those ValidateEntity can
					// fail on. A new check added there needs a matching branch here, or its
					// failure produces no message.
					if (entity.GetType() == typeof(StepStateCompareConditionEntity))
					{
						StepStateCompareConditionEntity type2 = (StepStateCompareConditionEntity)(entity);
						errorList.Add(String.Format("Error (Step {0}, {1} {2}): Step {3} does not exist.", 
							stepNumber.ToString(), type, offset.ToString(), type2.StepNumber.ToString()));
					}
					else if (entity.GetType() == typeof(ActivateStepActionEntity))
					{
						ActivateStepActionEntity type2 = (ActivateStepActionEntity)(entity);
						errorList.Add(String.Format("Error (Step {0}, {1} {2}): Step {3} does not exist.",
							stepNumber.ToString(), type, offset.ToString(), type2.StepNumber.ToString()));
					}
					else if (entity.GetType() == typeof(DeactivateStepActionEntity))
					{
						DeactivateStepActionEntity type2 = (DeactivateStepActionEntity)(entity);
						errorList.Add(String.Format("Error (Step {0}, {1} {2}): Step {3} does not exist.",
							stepNumber.ToString(), type, offset.ToString(), type2.StepNumber.ToString()));
					}
					else if (entity.GetType() == typeof(TimerCompareConditionEntity))
					{
						TimerCompareConditionEntity type2 = (TimerCompareConditionEntity)(entity);
						errorList.Add(String.Format("Error (Step {0}, {1} {2}): Timer {3} is not used.",
							stepNumber.ToString(), type, offset.ToString(), type2.TimerNumber.ToString()));
					}
					else if (entity.GetType() == typeof(StopTimerActionEntity))
					{
						StopTimerActionEntity type2 = (StopTimerActionEntity)(entity);
						errorList.Add(String.Format("Error (Step {0}, {1} {2}): Timer {3} is never Started.",
							stepNumber.ToString(), type, offset.ToString(), type2.TimerNumber.ToString()));
					}
                    else if (entity.GetType() == typeof(UserGetCompareActionEntity))
                    {
                        UserGetCompareActionEntity type2 = (UserGetCompareActionEntity)(entity);
                        errorList.Add(String.Format("Error (Step {0}, {1} {2}): Condition # {3} does not exist.",
                            stepNumber.ToString(), type, offset.ToString(), type2.ConditionNumber.ToString()));
                    }
					else if (entity.GetType() == typeof(UserSetCompareActionEntity))
					{
						UserSetCompareActionEntity type2 = (UserSetCompareActionEntity)(entity);
						errorList.Add(String.Format("Error (Step {0}, {1} {2}): Condition # {3} does not exist.",
							stepNumber.ToString(), type, offset.ToString(), type2.ConditionNumber.ToString()));
					}
				}

				offset++;
			}
		}

		// Make sure all steps referenced by Compare Step State and Activate/Deactivate Step
		// actually exist
		public static Boolean ValidateEntity(List<StepEntity> stepList, EntityBase entity)
		{
			// Only seven exact types are checked, by GetType equality, so subclasses and every
			// other entity fall through to the default pass. Step references are checked with
			// ListViewTools.DoesStepExist and timer references with ListViewTools.IsTimerUsed.
			if (entity.GetType() == typeof(StepStateCompareConditionEntity))
			{
				StepStateCompareConditionEntity type = (StepStateCompareConditionEntity)(entity);
				return ListViewTools.DoesStepExist(stepList, type.StepNumber);
			}
			else if (entity.GetType() == typeof(ActivateStepActionEntity))
			{
				ActivateStepActionEntity type = (ActivateStepActionEntity)(entity);
                return ListViewTools.DoesStepExist( stepList, type.StepNumber );
			}
            else if (entity.GetType() == typeof(DeactivateStepActionEntity))
            {
                DeactivateStepActionEntity type = (DeactivateStepActionEntity)(entity);
                return ListViewTools.DoesStepExist(stepList, type.StepNumber);
            }
			else if (entity.GetType() == typeof(TimerCompareConditionEntity))
			{
				TimerCompareConditionEntity type = (TimerCompareConditionEntity)(entity);
				return ListViewTools.IsTimerUsed(stepList, type.TimerNumber);
			}
			else if (entity.GetType() == typeof(StopTimerActionEntity))
			{
				StopTimerActionEntity type = (StopTimerActionEntity)(entity);
				return ListViewTools.IsTimerUsed(stepList, type.TimerNumber);
			}
			else if (entity.GetType() == typeof(UserGetCompareActionEntity))
			{
				UserGetCompareActionEntity type = (UserGetCompareActionEntity)(entity);
                // The condition number must land on a condition in the global numbering. A number
                // that falls on an action, or past the last entity, finds nothing and fails.
                return (FindConditionEntityFromNumber(stepList, type.ConditionNumber) != null);
			}
            else if (entity.GetType() == typeof(UserSetCompareActionEntity))
            {
                UserSetCompareActionEntity type = (UserSetCompareActionEntity)(entity);
                return (FindConditionEntityFromNumber(stepList, type.ConditionNumber) != null);
            }

			// default pass
			return true;
		}

		private static void ValidateStepsAreEnabled( List<StepEntity> stepList, ref List<string> errorList )
		{
			// Starts with every initially disabled step marked true, meaning no activation has
			// been seen yet. It then clears that mark for each step named by an Activate Step
			// action in any true, false or pause list. Condition lists are not scanned.
			Dictionary<int, bool> disabledSteps = CollectDisabledSteps(stepList);

			foreach (StepEntity step in stepList)
			{
				CheckListForStepEnable( step.TrueActionList, ref disabledSteps );
				CheckListForStepEnable( step.FalseActionList, ref disabledSteps );
				CheckListForStepEnable( step.PauseActionList, ref disabledSteps );
			}

			ReportDisabledSteps( disabledSteps, ref errorList );
		}

		private static Dictionary<int, bool> CollectDisabledSteps( List<StepEntity> stepList )
		{
			Dictionary<int, bool> results = new Dictionary<int, bool>();

			Int32 count = 1;
			foreach (StepEntity step in stepList)
			{
				if (step.Enabled == false)
				{
					// Keys are 1-based step positions, matching the numbers that Activate Step
					// actions hold. Enabled steps are left out, so they can never produce this
					// warning.
					results.Add(count, true);
				}

				++count;
			}

			return results;
		}

		private static void CheckListForStepEnable(List<EntityBase> list, ref Dictionary<int, bool> disabledSteps)
		{
			// The keys are enumerated from a copy while values are written into the original, so
			// the dictionary being written is not the one being enumerated. An Activate Step
			// number that is not a key, such as an enabled or nonexistent step, changes nothing.
			Dictionary<int, bool> safeList = new Dictionary<int, bool>( disabledSteps );

			foreach (EntityBase item in list)
			{
				if (item.GetType() == typeof(ActivateStepActionEntity))
				{
					ActivateStepActionEntity entity = (ActivateStepActionEntity)(item);

					foreach (int i in safeList.Keys)
					{
						if (entity.StepNumber == i)
						{
							if (disabledSteps.ContainsKey(i))
							{
								disabledSteps[i] = false;
							}
						}
					}
				}
			}
		}

		private static void ReportDisabledSteps(Dictionary<int, bool> disabledSteps, ref List<string> errorList)
		{
			// Walking from 0 up to the largest key writes warnings in ascending step order
			// whatever the dictionary's own order. For example, keys 2 and 5 with only 5 still
			// true give just "Step 5 is never enabled". With no disabled steps, the maximum stays
			// 0 and nothing is reported.
			int maxStepNumber = 0;

			foreach (int stepNumber in disabledSteps.Keys)
			{
				maxStepNumber = (stepNumber > maxStepNumber)
					? stepNumber : maxStepNumber;
			}

			for (int i = 0; i <= maxStepNumber; ++i)
			{
				if (disabledSteps.ContainsKey(i))
				{
					if (disabledSteps[i] == true)
					{
						errorList.Add(String.Format("Warning: Step {0} is never enabled.", i));
					}
				}
			}
		}

		private static void ValidateRegisterUsage(List<StepEntity> stepList, ref List<string> errorList )
		{
			// Reads come only from Read From Register actions; writes come from Write To Register,
			// Increment Register and Decrement Register actions. A register that is read but never
			// written, or written but never read, gets warnings for the steps that
			// GetRegisterStepNumber finds. Only action lists are scanned, never conditions.
			List<Int32> readList = CollectReadRegisters( stepList );
			List<Int32> writeList = CollectWriteRegisters( stepList );

			List<Int32> steps;

			foreach (Int32 item in readList)
			{
				if ( writeList.Contains( item ) == false )
				{
					steps = GetRegisterStepNumber( stepList, item, "READ" );
					foreach( Int32 i in steps )
					{
						errorList.Add(String.Format("Warning (Step {0}): Reads a register that is never written to.", 
							i));
					}
				}
			}

			foreach (Int32 item in writeList)
			{
				if ( readList.Contains( item ) == false )
				{
					steps = GetRegisterStepNumber( stepList, item, "WRITE" );
					foreach( Int32 i in steps )
					{
						errorList.Add(String.Format("Warning (Step {0}): Writes to a register that is never read from.",
							i));
					}
				}
			}
		}

		// Collect a list of all used write register numbers
		private static List<Int32> CollectWriteRegisters( List<StepEntity> stepList )
		{
			// Register numbers are appended in step and list order, one per matching action, so a
			// register written several times appears several times.
			List<Int32> results = new List<Int32>();

			foreach (StepEntity step in stepList)
			{
				GetUsedWriteRegisterNumber(step.TrueActionList, ref results);
				GetUsedWriteRegisterNumber(step.FalseActionList, ref results);
				GetUsedWriteRegisterNumber(step.PauseActionList, ref results);
			}

			return results;
		}

		// Get a list of all register write numbers
		public static void GetUsedWriteRegisterNumber(List<EntityBase> actionList, ref List<Int32> registerList)
		{
			foreach (EntityBase entity in actionList)
			{
				// The checks use exact types, and Write To Register, Increment Register and
				// Decrement Register all count as writes. A given entity can match at most one of
				// the three tests.
				if (entity.GetType() == typeof(WriteToRegisterActionEntity))
				{
					WriteToRegisterActionEntity type = (WriteToRegisterActionEntity)(entity);

					registerList.Add(type.RegisterNumber);
				}

				if (entity.GetType() == typeof(IncrementRegisterActionEntity))
				{
					IncrementRegisterActionEntity type = (IncrementRegisterActionEntity)(entity);

					registerList.Add(type.RegisterNumber);
				}

				if (entity.GetType() == typeof(DecrementRegisterActionEntity))
				{
					DecrementRegisterActionEntity type = (DecrementRegisterActionEntity)(entity);

					registerList.Add(type.RegisterNumber);
				}
			}
		}

		// Collect a list of all used read register numbers
		private static List<Int32> CollectReadRegisters( List<StepEntity> stepList )
		{
			List<Int32> results = new List<Int32>();

			foreach (StepEntity step in stepList)
			{
				GetUsedReadRegisterNumber(step.TrueActionList, ref results);
				GetUsedReadRegisterNumber(step.FalseActionList, ref results);
				GetUsedReadRegisterNumber(step.PauseActionList, ref results);
			}

			return results;
		}

		// Get a list of all register read numbers
		public static void GetUsedReadRegisterNumber(List<EntityBase> actionList, ref List<Int32> registerList)
		{
			foreach (EntityBase entity in actionList)
			{
				if (entity.GetType() == typeof(ReadFromRegisterActionEntity))
				{
					ReadFromRegisterActionEntity type = (ReadFromRegisterActionEntity)(entity);

					registerList.Add(type.RegisterNumber);
				}
			}
		}

		// report the step numbers where known register reads and writes
		// traffic... this preprocess step makes it easy to collect
		// step numbers for reporting to the client what's up.
		private static List<Int32> GetRegisterStepNumber(List<StepEntity> stepList, Int32 registerNumber, String readWriteType)
		{
			// Returns 1-based step positions in step order. A step with several matching actions
			// appears once per action.
			List<Int32> results = new List<Int32>();
			Int32 count = 1;

			foreach (StepEntity step in stepList)
			{
				GetRegisterActions(step.TrueActionList, registerNumber, count, readWriteType, ref results);
				GetRegisterActions(step.FalseActionList, registerNumber, count, readWriteType, ref results);
				GetRegisterActions(step.PauseActionList, registerNumber, count, readWriteType, ref results);

				++count;
			}

			return results;
		}

		// collect the step numbers where the given register
		// is used elsewhere. This function is called with the assumption
		// that the given register is already known to have some role
		// in the process (read or write).
		private static void GetRegisterActions(List<EntityBase> actionList, Int32 registerNumber, Int32 stepNumber, String readWriteType, ref List<Int32> steps)
		{
			foreach (EntityBase entity in actionList)
			{
				// READ matches only Read From Register actions and WRITE only Write To Register
				// actions. Any other readWriteType string matches nothing and adds no steps.
				if (readWriteType == "READ" && entity.GetType() == typeof(ReadFromRegisterActionEntity))
				{
					ReadFromRegisterActionEntity type = (ReadFromRegisterActionEntity)(entity);

					if (type.RegisterNumber == registerNumber)
					{
						steps.Add( stepNumber );
					}
				}
				else if (readWriteType == "WRITE" && entity.GetType() == typeof(WriteToRegisterActionEntity))
				{
					WriteToRegisterActionEntity type = (WriteToRegisterActionEntity)(entity);

					if (type.RegisterNumber == registerNumber)
					{
						steps.Add( stepNumber );
					}
				}
			}
		}

		// Find a global offset condition entity from a number ( need this for User Get Compare and 
		// User Set Compare
		private static EntityBase FindConditionEntityFromNumber(List<StepEntity> stepList, Int32 number)
		{
			// Counts up from 0 with a pre-increment, giving the same 1-based numbering as
			// MapConditionOrActionToIdentifier and GetOrderedConditionActionList. Actions are
			// counted only so that later conditions keep their global numbers. For example, if
			// step 1 has 1 condition and 2 true actions, the first condition of step 2 is number
			// 4.
			Int32 offset = 0;

			foreach (StepEntity step in stepList)
			{
				foreach (EntityBase item in step.ConditionList)
				{
					++offset;

					if (offset == number)
					{
						return item;
					}
				}

				foreach (EntityBase item in step.TrueActionList)
				{
					++offset;
				}

				foreach (EntityBase item in step.FalseActionList)
				{
					++offset;
				}

				foreach (EntityBase item in step.PauseActionList)
				{
					++offset;
				}
			}

			// null results when the number is 0 or less, beyond the total count, or falls on an
			// action; callers treat that as a condition that does not exist.
			return null;
		}
	}
}
