/*
 * Extension methods that answer yes-or-no questions about an IFormatConfig. Each Has* check treats
 * a null collection the same as an empty one.
 */
using System.Linq;
using SelbeRel.DeckValidation.Core.Models;

namespace SelbeRel.DeckValidation.Core.Interfaces;

public static class DeckValidationFormatConfigUtils
{
	public static bool HasColorIdentityRestrictions(this IFormatConfig config)
	{
		var list = config.RestrictToColorIdentity;
		return (list != null ? list.Count : 0) > 0;
	}

	public static bool HasDisallowedCardTypesForMainAndSideboard(this IFormatConfig config)
	{
		var list = config.DisallowedCardTypesForMainAndSideboard;
		return (list != null ? list.Count : 0) > 0;
	}

	public static bool HasCommandZoneCardTypeRestrictions(this IFormatConfig config)
	{
		var list = config.RestrictToCommandZoneCardType;
		return (list != null ? list.Count : 0) > 0;
	}

	public static bool HasRarityPerCardQuotas(this IFormatConfig config)
	{
		var dict = config.RarityPerCardQuotas;
		return (dict != null ? dict.Count : 0) > 0;
	}

	/// <summary>
	/// True only when at least four rarities have quotas and every one of them allows at most one
	/// copy. For example, four rarities each with Max 1 give true. Three rarities each with Max 1
	/// give false, and so does any rarity with Max 2.
	/// </summary>
	public static bool IsSingleton(this IFormatConfig config)
	{
		if (config.HasRarityPerCardQuotas())
		{
			var rarityPerCardQuotas = config.RarityPerCardQuotas!;
			if (rarityPerCardQuotas.Count >= 4)
			{
				return rarityPerCardQuotas.All(kvp => kvp.Value.Max <= 1);
			}
		}

		return false;
	}

	/// <summary>
	/// Uses the same rule of at least four rarity entries as IsSingleton, but needs every Max above
	/// 4. So four rarities with Max 5 give true, while one rarity with Max 4 gives false.
	/// </summary>
	public static bool HasUnrestrictedCardCounts(this IFormatConfig config)
	{
		if (config.HasRarityPerCardQuotas())
		{
			var rarityPerCardQuotas = config.RarityPerCardQuotas!;
			if (rarityPerCardQuotas.Count >= 4)
			{
				return rarityPerCardQuotas.All(kvp => kvp.Value.Max > 4);
			}
		}

		return false;
	}

	public static bool HasIndividualCardQuotas(this IFormatConfig config)
	{
		var dict = config.IndividualCardQuotas;
		return (dict != null ? dict.Count : 0) > 0;
	}
}
