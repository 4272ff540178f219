using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ProAction;

namespace ProActionPCEE
{
	// Supporting methods for the list views of steps, conditions and actions
	internal static class ListViewTools
	{
		// Get the steps held in the Tag of each item, in order
		public static List<StepEntity> GetStepEntityList(ListView listView)
		{
			List<StepEntity> steps = new List<StepEntity>();

			foreach (ListViewItem item in listView.Items)
			{
				steps.Add((StepEntity)item.Tag);
			}

			return steps;
		}

		// Select the item at an index and bring it into view
		public static void SelectItem(ListView listView, int index)
		{
			ListViewItem item = listView.Items[index];
			item.Selected = item.Focused = true;
			item.EnsureVisible();
		}

		// Select the item now at the index of a removed one, else the last; none when empty
		public static void SelectItemNear(ListView listView, int index)
		{
			if (listView.Items.Count > 0)
			{
				SelectItem(listView, Math.Min(index, listView.Items.Count - 1));
			}
		}

		// Number the steps from 1 to n
		public static void ReNumberSteps(ListView listView)
		{
			foreach (ListViewItem item in listView.Items)
			{
				item.Text = (item.Index + 1).ToString();
			}
		}

		// Move an item up one place; the first one stays
		public static void MoveItemUp(ListView listView, ListViewItem item)
		{
			if (item.Index > 0)
			{
				MoveItem(listView, item, item.Index - 1);
			}
		}

		// Move an item down one place; the last one stays
		public static void MoveItemDown(ListView listView, ListViewItem item)
		{
			if (item.Index < listView.Items.Count - 1)
			{
				MoveItem(listView, item, item.Index + 1);
			}
		}

		// Put an item at another index and keep it selected
		private static void MoveItem(ListView listView, ListViewItem item, int index)
		{
			listView.Items.Remove(item);
			listView.Items.Insert(index, item);
			SelectItem(listView, index);
		}

		// Get the download file of the steps in the list
		public static string GetDownloadFile(ListView listView)
		{
			return EntityTools.GetSerialFile(GetStepEntityList(listView));
		}

		// Tell whether a step number is one of the steps: 1 to the step count
		public static bool DoesStepExist(List<StepEntity> stepList, int stepNumber)
		{
			return stepNumber >= 1 && stepNumber <= stepList.Count;
		}

		// Tell whether a Start Timer action of some step starts the timer
		public static bool IsTimerUsed(List<StepEntity> stepList, int timerNumber)
		{
			foreach (StepEntity step in stepList)
			{
				List<EntityBase> actions = new List<EntityBase>(step.TrueActionList);
				actions.AddRange(step.FalseActionList);
				actions.AddRange(step.PauseActionList);

				foreach (EntityBase entity in actions)
				{
					StartTimerActionEntity start = entity as StartTimerActionEntity;

					if (start != null && start.TimerNumber == timerNumber)
					{
						return true;
					}
				}
			}

			return false;
		}
	}
}
