/*
 * Adds two-way links between ability records held in a MutableAbilityDataProvider: hidden and
 * hidden-by, embedded and embedded-into, and modal parent and child. A record is never edited in
 * place. Each update builds a new AbilityPrintingRecord from the old one, passing null for every
 * argument except one link array, and writes it back into Records. MapHiddenAbilities reads
 * ModalChildIds and EmbeddedActiveAbilityIds, so it sees modal links only if MapModalAbilities has
 * already run.
 */
using System.Collections.Generic;
using System.Linq;
using Alvivik.Mtga.Cards.Database;
using Alvivik.Mtga.Extensions;

namespace GrpdParser.CardDatabase;

public static class AbilityRemapper
{
	/// <summary>
	/// Compares every base ability with every candidate, so hiddenAbilities is enumerated once per
	/// base ability and must be re-enumerable.
	/// </summary>
	public static void MapHiddenAbilities(IEnumerable<(uint baseAbilityId, uint hiddenAbilityTextLoc)> abilities, IEnumerable<(uint baseAbilityId, uint hiddenAbilityTextLoc)> hiddenAbilities, MutableAbilityDataProvider abilityDataProvider, IGreLocProvider greLocProvider)
	{
		foreach (var ability in abilities)
		{
			// Skips the base ability when its record is missing or it has no en-US text.
			if (!abilityDataProvider.TryGetAbilityRecordById(ability.baseAbilityId, out var baseAbility) || !greLocProvider.TryGetLocalizedText(out var baseTextLoc, ability.hiddenAbilityTextLoc, "en-US", true))
			{
				continue;
			}
			foreach (var hiddenAbility in hiddenAbilities)
			{
				// A candidate matches when it is a different ability and the base text contains
				// its text, or it is a modal child or embedded ability of the base. For example,
				// base text "Flying, vigilance" contains candidate text "Flying".
				if (hiddenAbility.baseAbilityId != ability.baseAbilityId && abilityDataProvider.TryGetAbilityRecordById(hiddenAbility.baseAbilityId, out var hidAbility) && greLocProvider.TryGetLocalizedText(out var hiddenTextLoc, hiddenAbility.hiddenAbilityTextLoc, "en-US", true) && (baseTextLoc.Contains(hiddenTextLoc) || baseAbility.ModalChildIds.Contains(hiddenAbility.baseAbilityId) || baseAbility.EmbeddedActiveAbilityIds.Contains(hiddenAbility.baseAbilityId)))
				{
					if (!baseAbility.HiddenAbilityIds.Contains(hiddenAbility.baseAbilityId))
					{
						// baseAbility is reassigned so later matches in this inner loop append to
						// the updated array; building from the stale record would overwrite
						// earlier links and keep only the last one.
						baseAbility = new AbilityPrintingRecord(baseAbility, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, baseAbility.HiddenAbilityIds.Append(hiddenAbility.baseAbilityId).ToArray(), null, null, null, null, null, null, null, null, null);
						abilityDataProvider.Records[ability.baseAbilityId] = baseAbility;
					}
					// The Contains check stops duplicate input pairs from adding the same id
					// twice.
					if (!hidAbility.HiddenByAbilityIds.Contains(ability.baseAbilityId))
					{
						hidAbility = new AbilityPrintingRecord(hidAbility, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, hidAbility.HiddenByAbilityIds.Append(ability.baseAbilityId).ToArray(), null, null, null, null, null, null, null, null);
						abilityDataProvider.Records[hiddenAbility.baseAbilityId] = hidAbility;
					}
				}
			}
		}
	}

	public static void MapEmbeddedActiveAbilities(MutableAbilityDataProvider abilityDataProvider)
	{
		// Snapshots the ids because the loop writes into Records while it runs.
		foreach (var abilityId in abilityDataProvider.GetAbilityIds().ToArray())
		{
			if (!abilityDataProvider.TryGetAbilityRecordById(abilityId, out var record))
			{
				continue;
			}
			foreach (var embededAbilityId in record.EmbeddedActiveAbilityIds)
			{
				if (abilityDataProvider.TryGetAbilityRecordById(embededAbilityId, out var embeddedAbility) && !embeddedAbility.EmbeddedIntoAbilityIds.Contains(abilityId))
				{
					// Keeps the array sorted, so existing [7, 12] plus 9 gives [7, 9, 12].
					abilityDataProvider.Records[embededAbilityId] = new AbilityPrintingRecord(embeddedAbility, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, embeddedAbility.EmbeddedIntoAbilityIds.Append(abilityId).OrderBy((uint x) => x).ToArray(), null, null, null, null, null, null, null, null, null, null);
				}
			}
		}
	}

	/// <summary>
	/// Links each pair in both directions; each side is checked separately, so a missing parent
	/// record does not stop the child from being updated.
	/// </summary>
	public static void MapModalAbilities(IEnumerable<(uint baseAbilityId, uint modalAbilityId)> modalAbilities, MutableAbilityDataProvider abilityDataProvider)
	{
		foreach (var (baseAbilityId, modalAbilityId) in modalAbilities)
		{
			if (abilityDataProvider.TryGetAbilityRecordById(baseAbilityId, out var modalAbility) && !modalAbility.ModalChildIds.Contains(modalAbilityId))
			{
				modalAbility = new AbilityPrintingRecord(modalAbility, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, modalAbility.ModalChildIds.Append(modalAbilityId).ToArray(), null, null, null, null);
				abilityDataProvider.Records[baseAbilityId] = modalAbility;
			}
			if (abilityDataProvider.TryGetAbilityRecordById(modalAbilityId, out var modalAbility2) && !modalAbility2.ModalParentIds.Contains(baseAbilityId))
			{
				modalAbility2 = new AbilityPrintingRecord(modalAbility2, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, modalAbility2.ModalParentIds.Append(baseAbilityId).ToArray(), null, null, null);
				abilityDataProvider.Records[modalAbilityId] = modalAbility2;
			}
		}
	}
}
