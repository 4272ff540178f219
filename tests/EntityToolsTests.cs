/*
 * Builds programs that cover every entity type and checks them against EntityTools: each serial
 * command must read back as the same entity, each display name must make its entity, step lines
 * must number entities across steps, and CheckStepProgram must report faults. AllEntities and
 * StepOf are also used elsewhere to build a full program.
 */
using System;
using System.Collections.Generic;
using ProAction;
using Xunit;

namespace ProActionPCEE.Tests
{
	// The rules of the step program: serial commands, names and validation
	public class EntityToolsTests
	{
		// Every entity type with its defaults, then the branches of the commands the defaults don't take
		internal static List<EntityBase> AllEntities()
		{
			List<EntityBase> entities = new List<EntityBase>();

			// Takes every concrete subclass of EntityBase in that assembly except StepEntity;
			// Activator.CreateInstance needs a public parameterless constructor, so such a type
			// without one makes this throw.
			foreach (Type type in typeof(EntityBase).Assembly.GetTypes())
			{
				if (type.IsSubclassOf(typeof(EntityBase)) && !type.IsAbstract && type != typeof(StepEntity))
				{
					entities.Add((EntityBase)Activator.CreateInstance(type));
				}
			}

			// These instances take constructor arguments that differ from the defaults, so the
			// serial commands also go through other branches.
			entities.Add(new WeightCompareConditionEntity("SCALE2", 12.5f, "NET", "INBAND", 0.5f, "", 0.0f, ""));
			entities.Add(new WeightCompareConditionEntity("SCALE1", 100.0f, "GROSS", "LOWER", 0.0f, "FIXED", 2.25f, ""));
			entities.Add(new TimeOfDayCompareConditionEntity(new DateTime(2000, 1, 1, 13, 45, 30), 60, ""));
			entities.Add(new DBCaptureActionEntity(2, "REGISTER", "", 7, 0, 0, ""));
			entities.Add(new DBCaptureActionEntity(3, "DIGITALINPUT", "", 0, 2, 5, ""));
			entities.Add(new DBCaptureActionEntity(4, "TIMEDATE", "", 0, 0, 0, ""));
			entities.Add(new GetCapturedValueActionEntity("TIMER", "SCALE1", 3, 0, 1, ""));
			entities.Add(new GetCapturedValueActionEntity("DIGIN", "SCALE1", 1, 2, 4, ""));
			entities.Add(new GetCapturedValueActionEntity("TIMEDATE", "SCALE1", 1, 0, 1, ""));
			entities.Add(new UserSetNumericPrintTextActionEntity(2, "INTEGER", 6, 0, ""));
			entities.Add(new UserAddValueActionEntity("INTEGER", "FIELD", 0.0f, 4, ""));
			entities.Add(new UserSubtractValueActionEntity("REAL", "IMMEDIATE", -1.5f, 1, ""));
			entities.Add(new UserMultiplyValueActionEntity("INTEGER", "FIELD", 0.0f, 5, ""));
			entities.Add(new UserDivideValueActionEntity("INTEGER", "FIELD", 0.0f, 6, ""));

			return entities;
		}

		// A step holding the entities: conditions in its condition list, actions spread over the others
		internal static StepEntity StepOf(List<EntityBase> entities)
		{
			StepEntity step = new StepEntity("All", true, false);
			int n = 0;

			foreach (EntityBase entity in entities)
			{
				// A type counts as a condition only by the name suffix "ConditionEntity"; every
				// other entity is placed as an action.
				if (entity.GetType().Name.EndsWith("ConditionEntity"))
				{
					step.ConditionList.Add(entity);
				}
				else
				{
					List<EntityBase>[] lists = { step.TrueActionList, step.FalseActionList, step.PauseActionList };
					// Actions rotate over the three lists by a running count: the 1st goes to
					// true, the 2nd to false, the 3rd to pause and the 4th to true again.
					// Conditions don't advance n.
					lists[n++ % 3].Add(entity);
				}
			}

			return step;
		}

		// Each line of the serial file is read back as an entity of the same type and command
		[Fact]
		public void SerialFileReadsBackForEveryEntityType()
		{
			StepEntity step = StepOf(AllEntities());
			string file = EntityTools.GetSerialFile(new List<StepEntity> { step });
			int count = 0;

			// RemoveEmptyEntries drops the empty piece that the trailing CRLF would leave.
			foreach (string line in file.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))
			{
				// Only object lines are parsed back; the count lines and the six lines per step
				// are skipped.
				if (line.StartsWith("SP.CONDITION#") || line.StartsWith("SP.ACTION#"))
				{
					EntityBase entity = EntityTools.MakeNewEntityFromDownloadCommand(line);
					// Rebuilds the line from its key up to and including '=', plus the regenerated
					// command, as "SP.ACTION#3=" + "PRINT,1". Any lost or changed parameter breaks
					// the match.
					Assert.Equal(line, line.Substring(0, line.IndexOf('=') + 1) + entity.GetSerialCommand());
					count++;
				}
			}

			// Each object must appear exactly once, so the parsed lines must equal the program's
			// object count, and that count must open the file, followed by the single step.
			Assert.Equal(EntityTools.GetConditionActionCount(new List<StepEntity> { step }), count);
			Assert.Contains("SP.NOBJECTS=" + count + "\r\nSP.NSTEPS=1\r\n", file);
		}

		// The display name of every entity makes the same entity and has both tooltips
		[Fact]
		public void EveryEntityNameMakesItsEntityAndTooltips()
		{
			foreach (EntityBase entity in AllEntities())
			{
				// The name must map back to the same type, and the entity's comment must appear in
				// its tooltip.
				Assert.IsType(entity.GetType(), EntityTools.GetNewEntityFromName(entity.Name));
				Assert.Contains(entity.Comment, EntityTools.GetEntityToolTipText(entity.Name, entity));
				Assert.Contains("Parameters:", EntityTools.GetEntityParameterToolTipText(entity.Name));
			}
		}

		// Step lines number the entities on across the steps, and an empty list writes nothing
		[Fact]
		public void StepLinesNumberEntitiesAcrossSteps()
		{
			StepEntity first = new StepEntity("First", true, true);
			first.ConditionList.Add(new AlwaysTrueConditionEntity());
			first.TrueActionList.Add(new ActivateStepActionEntity(2, ""));
			first.PauseActionList.Add(new PauseProcessActionEntity());
			StepEntity second = new StepEntity("Second", false, false);
			second.ConditionList.Add(new UserKeyCompareConditionEntity(1, ""));
			second.ConditionList.Add(new AlwaysFalseConditionEntity());
			second.FalseActionList.Add(new ResetProcessActionEntity());

			// The expected text numbers objects across steps in list order. The first step takes 1
			// to 3: condition 1, true action 2, pause action 3. The second step goes on with
			// conditions 4 and 5 and false action 6. An empty list still writes its key with
			// nothing after '='.
			string file = EntityTools.GetSerialFile(new List<StepEntity> { first, second });

			Assert.EndsWith("SP.ACTION#6=RESET\r\n" +
				"SP.ENABLED#1=TRUE\r\nSP.PAUSABLE#1=TRUE\r\nSP.CONDLIST#1=1\r\nSP.TRUELIST#1=2\r\nSP.FALSELIST#1=\r\nSP.PAUSELIST#1=3\r\n" +
				"SP.ENABLED#2=FALSE\r\nSP.PAUSABLE#2=FALSE\r\nSP.CONDLIST#2=4,5\r\nSP.TRUELIST#2=\r\nSP.FALSELIST#2=6\r\nSP.PAUSELIST#2=\r\n", file);
		}

		// A program with faults gets an error or a warning for each of them, in order
		[Fact]
		public void CheckStepProgramReportsEachFault()
		{
			StepEntity step = new StepEntity("Faulty", false, false);
			step.ConditionList.Add(new StepStateCompareConditionEntity(9, "ON", ""));
			step.TrueActionList.Add(new StopTimerActionEntity(4, ""));
			step.TrueActionList.Add(new UserGetCompareActionEntity(2, "VALUE", ""));
			step.FalseActionList.Add(new ReadFromRegisterActionEntity(5, ""));
			List<string> errors = new List<string>();

			// A failing program makes CheckStepProgram return false and fill the list passed by
			// ref. The expected order gives per-entity errors first, in list order, then the step
			// warnings, then the program-wide error.
			Assert.False(EntityTools.CheckStepProgram(new List<StepEntity> { step }, ref errors));
			Assert.Equal(new List<string> {
				"Error (Step 1, Condition 1): Step 9 does not exist.",
				"Error (Step 1, True Action 1): Timer 4 is never Started.",
				"Error (Step 1, True Action 2): Condition # 2 does not exist.",
				"Warning: Step 1 is never enabled.",
				"Warning (Step 1): Reads a register that is never written to.",
				"Error: No steps are initially enabled." }, errors);
		}

		// A sound program passes: steps that exist, a started timer, a condition number, a register written and read
		[Fact]
		public void CheckStepProgramPassesSoundProgram()
		{
			StepEntity first = new StepEntity("First", true, false);
			first.ConditionList.Add(new AlwaysTrueConditionEntity());
			first.TrueActionList.Add(new StartTimerActionEntity(1, 500, ""));
			first.TrueActionList.Add(new ActivateStepActionEntity(2, ""));
			first.TrueActionList.Add(new WriteToRegisterActionEntity(3, ""));
			StepEntity second = new StepEntity("Second", false, false);
			second.ConditionList.Add(new TimerCompareConditionEntity(1, "STOPPED", ""));
			second.TrueActionList.Add(new ReadFromRegisterActionEntity(3, ""));
			second.TrueActionList.Add(new UserSetCompareActionEntity(5, "VALUE", ""));
			List<string> errors = new List<string>();

			// Each reference is met here: step 2 is activated by step 1, timer 1 is started before
			// it is compared, and register 3 is written by the first step before the second reads
			// it. The first step is also enabled at the start, so the list stays empty.
			Assert.True(EntityTools.CheckStepProgram(new List<StepEntity> { first, second }, ref errors));
			Assert.Empty(errors);
		}
	}
}
