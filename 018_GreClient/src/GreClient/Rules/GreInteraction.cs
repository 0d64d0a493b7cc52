/*
 * Wraps a rules-engine action as an interaction and copies its type and affordability. It also
 * precomputes what auto-tapping would use: the instance ids to tap and a total count per mana id.
 */
using System.Collections.Generic;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.Rules
{
	public class GreInteraction
	{
		public readonly ActionType Type;

		public readonly bool CanAffordToCast;

		public Action GreAction { get; private set; }

		public bool IsActive { get; private set; }

		public readonly List<uint> AutoTapInstanceIds = new List<uint>();

		public readonly Dictionary<uint, uint> AutoTapManaIds = new Dictionary<uint, uint>();

		public GreInteraction(Action greAction, bool isActive = true)
		{
			GreAction = greAction;
			IsActive = isActive;
			Type = greAction.ActionType;
			foreach (AutoTapAction item in greAction.AutoTapActions())
			{
				if (item.ManaId != 0 && item.ManaPaymentOption != null)
				{
					foreach (ManaInfo mana in item.ManaPaymentOption.Mana)
					{
						// TryAdd seeds a zero entry so that += can add to it. Counts for the same
						// mana id are summed across auto-tap steps: counts 1 and 2 give 3.
						AutoTapManaIds.TryAdd(mana.ManaId, 0u);
						AutoTapManaIds[mana.ManaId] += mana.Count;
					}
				}
				if (item.InstanceId != 0)
				{
					AutoTapInstanceIds.Add(item.InstanceId);
				}
			}
			CanAffordToCast = greAction.CanAffordToCast();
		}
	}
}
