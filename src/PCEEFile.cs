using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using ProAction;

namespace ProActionPCEE
{
	// A .PCEE file: the steps of a program, with every parameter and comment, as XML
	internal class PCEEFile
	{
		private static XmlSerializer serializer;

		// Write the steps to a file
		public void SaveFile(string fileName, List<StepEntity> steps)
		{
			using (StreamWriter writer = new StreamWriter(fileName))
			{
				GetSerializer().Serialize(writer, steps);
			}
		}

		// Read the steps of a file; they come back clean, as they were saved
		public List<StepEntity> ReadFile(string fileName)
		{
			List<StepEntity> steps;

			using (StreamReader reader = new StreamReader(fileName))
			{
				steps = (List<StepEntity>)GetSerializer().Deserialize(reader);
			}

			foreach (StepEntity step in steps)
			{
				step.dirty = false;
				List<EntityBase> entities = new List<EntityBase>(step.ConditionList);
				entities.AddRange(step.TrueActionList);
				entities.AddRange(step.FalseActionList);
				entities.AddRange(step.PauseActionList);

				foreach (EntityBase entity in entities)
				{
					entity.dirty = false;
				}
			}

			return steps;
		}

		// Get the serializer, made once, that knows every entity type
		private static XmlSerializer GetSerializer()
		{
			if (serializer == null)
			{
				List<Type> types = new List<Type>();

				foreach (Type type in typeof(EntityBase).Assembly.GetTypes())
				{
					if (type.IsSubclassOf(typeof(EntityBase)) && !type.IsAbstract)
					{
						types.Add(type);
					}
				}

				serializer = new XmlSerializer(typeof(List<StepEntity>), types.ToArray());
			}

			return serializer;
		}
	}
}
