using System.Collections.Generic;
using System.Linq;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.Rules
{
	/// <summary>
	/// Readings of the rules engine's messages that the rules layer shares.
	/// </summary>
	public static class GreMessageRulesExtensions
	{
		/// <summary>
		/// The first int of the named detail, or 0 when the annotation has none.
		/// </summary>
		public static int GetInt32Detail(this AnnotationInfo ai, string key)
		{
			return ai.TryGetInt32Detail(key, out int value) ? value : 0;
		}

		public static bool TryGetInt32Detail(this AnnotationInfo ai, string key, out int value)
		{
			foreach (KeyValuePairInfo detail in ai.Details)
			{
				if (detail.Key == key && detail.ValueInt32.Count > 0)
				{
					value = detail.ValueInt32[0];
					return true;
				}
			}
			value = 0;
			return false;
		}

		/// <summary>
		/// The mana the attack costs, without the requirements that ask for none.
		/// </summary>
		public static IReadOnlyList<ManaRequirement> GetNonEmptyManaCosts(this DeclareAttackersReq req) => NonEmpty(req.ManaCost);

		public static IReadOnlyList<ManaRequirement> GetNonEmptyManaCosts(this DeclareBlockersReq req) => NonEmpty(req.ManaCost);

		private static IReadOnlyList<ManaRequirement> NonEmpty(IEnumerable<ManaRequirement> costs)
		{
			return costs.Where(x => x.Count > 0).ToList();
		}

		/// <summary>
		/// The sources the engine would tap to pay for the action.
		/// </summary>
		public static IEnumerable<AutoTapAction> AutoTapActions(this Action action)
		{
			return action.AutoTapSolution?.AutoTapActions ?? Enumerable.Empty<AutoTapAction>();
		}

		/// <summary>
		/// True when the action costs no mana, or the engine found a way to pay for it.
		/// </summary>
		public static bool CanAffordToCast(this Action action)
		{
			return action.ManaCost.All(x => x.Count <= 0) || action.AutoTapSolution != null || action.AssumeCanBePaidFor;
		}
	}
}
