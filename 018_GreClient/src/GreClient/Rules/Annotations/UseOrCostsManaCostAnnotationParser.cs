using System;
using System.Linq;
using System.Collections.Generic;
using Alvivik.Ixrera.Gre.External.Messaging;
using GreClient.CardData;

namespace GreClient.Rules.Annotations
{
    public class UseOrCostsManaCostAnnotationParser : IAnnotationStateParser
	{
		public void Process(AnnotationInfo ai, MtgGameState oldState, MtgGameState newState)
		{
			if (ai == null)
				throw new ArgumentNullException("ai");
			if (newState == null)
				throw new ArgumentNullException("newState");
			if (!ai.Type.Contains(AnnotationType.UseOrCostsManaCost))
				throw new ArgumentException("Annotation type does not match parser type.", "ai");
			if (ai.AffectedIds.Count != 1)
				throw new ArgumentException("This annotation parser only supports one affected id", "ai");
			if (ai.Details.Count != 1)
				throw new ArgumentException("This annotation parser only supports one detail field", "ai");

			MtgCardInstance card = newState.GetCardById(ai.AffectedIds.First());
			if (card == null)
				return; // The card may not exist by the time we get here (e.g. if it was sacrificed as part of the cost)

			KeyValuePairInfo detail = ai.Details.First();

			string manaCost = detail.ValueString[0];

			// The entire mana cost is replaced
			var newCost = new List<ManaQuantity>(manaCost.Length);
			card.ManaCostOverride = newCost;

			// All of the colored costs will be in the mana cost string, parse/strip them
			int length = manaCost.Length;
			for (int i = 0; i < length; i++)
			{
				ManaColor color = ManaUtilities.CharToColor(manaCost[i]);
				if (color != ManaColor.None)
				{
					// Removing a character shifts the rest left, so i and length step back to
					// recheck the same position. For example, "2WU" is stripped to "2" after
					// adding W, then U.
					manaCost = manaCost.Remove(i, 1);
					--i;
					--length;
					newCost.Add(ManaQuantity.MakeMana(1, color));
				}
			}

			// Whatever numerals are left are generic cost
			uint genericCost;
			// Generic cost is inserted ahead of the colored entries. A zero, empty or non-numeric
			// remainder adds none, so "WW" gives only two white.
			if (uint.TryParse(manaCost, out genericCost) && (genericCost > 0))
				newCost.Insert(0, ManaQuantity.MakeGeneric(genericCost));
		}
    }
}
