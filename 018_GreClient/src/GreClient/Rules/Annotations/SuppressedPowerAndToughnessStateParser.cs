/*
 * Copies the 'power' and 'toughness' integer details of an annotation onto every affected card in
 * the new state as its suppressed power and toughness. Each detail that is missing or not an
 * integer becomes UNDEFINED, and cards whose ids are not in the new state are skipped.
 */
using Alvivik.Ixrera.Gre.External.Messaging;
using GreClient.CardData;

namespace GreClient.Rules.Annotations
{
	/// <summary>
	/// Updates the affected card's suppressed PT values from the
	/// 'power' and 'toughness' details, if available.
	/// </summary>
	public class SuppressedPowerAndToughnessStateParser : IAnnotationStateParser
	{
		private const string DETAIL_POWER = "power";
		private const string DETAIL_TOUGHNESS = "toughness";

		public void Process(AnnotationInfo ai, MtgGameState oldState, MtgGameState newState)
		{
			if (newState == null)
				return;

			StringBackedInt power = GetValueFromAnnotation(ai, DETAIL_POWER);
			StringBackedInt toughness = GetValueFromAnnotation(ai, DETAIL_TOUGHNESS);

			// Only an annotation with neither detail is ignored; if just one is present, the other
			// value is still written as UNDEFINED, so that card's earlier suppressed value is
			// cleared.
			if ((power.Equals(StringBackedInt.UNDEFINED)) && (toughness.Equals(StringBackedInt.UNDEFINED)))
				return;

			foreach (MtgCardInstance card in AffectedCards(ai.AffectedIds, newState))
			{
				card.SuppressedPower = power;
				card.SuppressedToughness = toughness;
			}
		}

		private static StringBackedInt GetValueFromAnnotation(AnnotationInfo ai, string detailName)
		{
			int value;
			if (!ai.TryGetInt32Detail(detailName, out value))
				return StringBackedInt.UNDEFINED;
			else
				return new StringBackedInt(value);
		}


		/// <summary>
		/// Lazily yields the cards found in the given state, in id order, and silently drops ids
		/// that TryGetCard cannot resolve.
		/// </summary>
		private static System.Collections.Generic.IEnumerable<MtgCardInstance> AffectedCards(System.Collections.Generic.IReadOnlyList<uint> ids, MtgGameState gameState)
		{
			foreach (uint id in ids)
			{
				MtgCardInstance card;
				if (gameState.TryGetCard(id, out card))
					yield return card;
			}
		}
	}
}
