/*
 * Keeps two views of abilities that carry a mana payment condition: a per-group table of ability
 * ids and ability words, and a flat union of every group built from that table. The constructor
 * fills both. HasManaConditionAbility checks a card's abilities against one group, while the
 * IsManaConditionAbility overloads check a single id or word against the union.
 */
using System.Collections.Generic;
using System.Linq;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.CardData
{
	public class ManaPaymentConditionAbilities
	{
		/// <summary>
		/// Either list may be null; the Mythos group sets only ids.
		/// </summary>
		private struct ConditionAbilities
		{
			public List<uint> AbilityIds;

			public List<AbilityWord> AbilityWords;
		}

		public enum AbilityGroup
		{
			Adamant,
			Mythos
		}

		public const string MANA_PAYMENT_CONDITION_ABILITYWORD = "ManaPaymentCondition";

		private ConditionAbilities _allManaPaymentConditions;

		private Dictionary<AbilityGroup, ConditionAbilities> _groupedManaPaymentConditions;

		public ManaPaymentConditionAbilities()
		{
			InitializeAbilities();
		}

		private void InitializeAbilities()
		{
			// Both union lists are null only before the first build, so a repeat call leaves the
			// tables as they are.
			if (_allManaPaymentConditions.AbilityIds == null && _allManaPaymentConditions.AbilityWords == null)
			{
				_groupedManaPaymentConditions = new Dictionary<AbilityGroup, ConditionAbilities>
				{
					{
						AbilityGroup.Adamant,
						new ConditionAbilities
						{
							AbilityIds = new List<uint>
							{
								136331u
							},
							AbilityWords = new List<AbilityWord>
							{
								AbilityWord.Adamant
							}
						}
					},
					{
						AbilityGroup.Mythos,
						new ConditionAbilities
						{
							AbilityIds = new List<uint>
							{
								137201u,
								137243u,
								137273u,
								137307u,
								137176u
							}
						}
					}
				};
				// The union always gets non-null lists, even when a group has none. This lets the
				// IsManaConditionAbility lookups call Contains without null checks.
				_allManaPaymentConditions = new ConditionAbilities
				{
					AbilityIds = new List<uint>(),
					AbilityWords = new List<AbilityWord>()
				};
				foreach (ConditionAbilities value in _groupedManaPaymentConditions.Values)
				{
					if (value.AbilityIds != null)
					{
						_allManaPaymentConditions.AbilityIds.AddRange(value.AbilityIds);
					}
					if (value.AbilityWords != null)
					{
						_allManaPaymentConditions.AbilityWords.AddRange(value.AbilityWords);
					}
				}
			}
		}

		public bool HasManaConditionAbility(AbilityGroup group, ICardDataAdapter card)
		{
			if (card == null)
			{
				return false;
			}
			if (card.Abilities == null || card.Abilities.Count <= 0)
			{
				return false;
			}
			// Id and word matches are OR-ed into flag, and the loop stops at the first matching
			// ability. A card with no abilities, or a group missing from the table, yields false.
			bool flag = false;
			if (_groupedManaPaymentConditions.TryGetValue(group, out var value))
			{
				foreach (AbilityPrintingData ability in card.Abilities)
				{
					if (value.AbilityIds != null)
					{
						flag |= value.AbilityIds.Contains(ability.Id);
					}
					if (value.AbilityWords != null)
					{
						flag |= value.AbilityWords.Contains(ability.AbilityWord);
					}
					if (flag)
					{
						break;
					}
				}
			}
			return flag;
		}

		public bool IsManaConditionAbility(uint abilityId)
		{
			// Zero is rejected up front and never counts as a condition ability.
			if (abilityId == 0)
			{
				return false;
			}
			return _allManaPaymentConditions.AbilityIds.Contains(abilityId);
		}

		public bool IsManaConditionAbility(AbilityWord abilityWord)
		{
			// AbilityWord.None is rejected before the lookup, like a zero id.
			if (abilityWord == AbilityWord.None)
			{
				return false;
			}
			return _allManaPaymentConditions.AbilityWords.Contains(abilityWord);
		}
	}
}
