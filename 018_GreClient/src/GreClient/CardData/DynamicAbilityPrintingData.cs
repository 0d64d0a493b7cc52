using System.Collections.Generic;
using Alvivik.Mtga.Cards.Database;

namespace GreClient.CardData
{
	/// <summary>
	/// An ability made during a game from a base ability, with its own id, the objects it affects
	/// and the cost to activate it. Its text comes from the action-cost prompt when there is one,
	/// else from the base ability.
	/// </summary>
	public class DynamicAbilityPrintingData : AbilityPrintingData
	{
		public readonly uint BaseGrpId;

		public readonly IReadOnlyList<uint> AffectedIds;

		public readonly string Cost;

		public readonly int ActionCostPromptId;

		public readonly uint? Parameter;

		public DynamicAbilityPrintingData(AbilityPrintingRecord record, uint baseGrpId, IReadOnlyList<uint> affectedIds, string cost, int actionCostPromptId, uint? parameter)
			: base(record)
		{
			BaseGrpId = baseGrpId;
			AffectedIds = affectedIds;
			Cost = cost ?? string.Empty;
			ActionCostPromptId = actionCostPromptId;
			Parameter = parameter;
		}

		/// <summary>
		/// The prompt text has "{cost}" and "{parameter}" filled in.
		/// </summary>
		public string GetLocalizedText(IGreLocProvider locManager, IPromptEngine promptEngine)
		{
			if (ActionCostPromptId != 0)
			{
				string promptText = promptEngine.GetPromptText(ActionCostPromptId);
				if (!string.IsNullOrEmpty(promptText))
				{
					return promptText.Replace("{cost}", Cost).Replace("{parameter}", Parameter?.ToString() ?? string.Empty);
				}
			}
			return TextId != 0 ? locManager.GetLocalizedText(TextId) : string.Empty;
		}
	}
}
