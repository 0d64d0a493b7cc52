using System;
using System.Collections.Generic;
using System.Linq;
using SelbeRel.Models.Network;
using Vellerel.Models;

namespace Core.Meta.Shared;

public static class CosmeticsUtils
{
	private const string DEFAULT_SLEEVE_FORMAT = "MainNav/DeckBuilder/Sleeves/";

	public const string DEFAULT_CARD_BACK = "CardBack_Default";

	public const string DEFAULT_TITLE_ID = "NoTitle";

	/// <summary>
	/// Creates a new cosmetics client holding copies of the non-empty lists of the given client.
	/// </summary>
	public static Vellerel.Models.CosmeticsClient FromClient(Vellerel.Models.CosmeticsClient client)
	{
		// Lists that are null or empty in the source stay unset here, so the result never holds an
		// empty list that came from the source.
		var azSetClient = new Vellerel.Models.CosmeticsClient();

		if (client.ArtStyles?.Count > 0)
		{
			azSetClient.ArtStyles =
				new List<DTO_CosmeticArtStyleEntry>(client.ArtStyles);
		}

		if (client.Avatars?.Count > 0)
		{
			azSetClient.Avatars = new List<CosmeticsAvatarEntry>(client.Avatars);
		}

		if (client.Pets?.Count > 0)
		{
			azSetClient.Pets = new List<CosmeticPetEntry>(client.Pets);
		}

		if (client.Sleeves?.Count > 0)
		{
			azSetClient.Sleeves = new List<CosmeticsSleeveEntry>(client.Sleeves);
		}

		if (client.Emotes?.Count > 0)
		{
			azSetClient.Emotes = new List<CosmeticEmoteEntry>(client.Emotes);
		}

		if (client.Titles?.Count > 0)
		{
			azSetClient.Titles = new List<CosmeticTitleEntry>(client.Titles);
		}

		return azSetClient;
	}

	/// <summary>
	/// Convert from CosmeticsClient given to us by the game server to the legacy version of
	/// CosmeticsClient that's currently used by Front Door.
	/// </summary>
	/// <param name="proto">Proto version of the CosmeticsClient class</param>
	/// <returns>Wrapper Model version of the CosmeticsClient class</returns>
	public static Vellerel.Models.CosmeticsClient ToLegacyCosmeticsClient(SelbeRel.Models.Network.CosmeticsClient proto)
	{
		// A missing proto yields null rather than an empty client, so callers must check for null.
		if (proto is null)
		{
			return null;
		}

		// Every proto list is copied into a new list, so later changes to the proto do not reach
		// the returned client.
		return new Vellerel.Models.CosmeticsClient
		{
			Avatars = new List<CosmeticsAvatarEntry>(proto.Avatars),
			Pets = new List<CosmeticPetEntry>(proto.Pets),
			Sleeves = new List<CosmeticsSleeveEntry>(proto.Sleeves),
			Emotes = new List<CosmeticEmoteEntry>(proto.Emotes),
			Titles = new List<CosmeticTitleEntry>(proto.Titles),
			ArtStyles = proto.ArtStyles.Select(artStyle => new DTO_CosmeticArtStyleEntry
			{
				Id = artStyle.Id,
				ArtId = artStyle.ArtId,
				Variant = artStyle.Variant,
				ExplicitGrpIds = artStyle.ExplicitGrpIds.ToList(),
				AcquisitionFlags = (Vellerel.Models.AcquisitionFlags)artStyle.AcquisitionFlags
			}).ToList()
		};
	}

	/// <summary>
	/// Create the loc key for the sleeve id.
	/// </summary>
	public static string LocKeyForSleeveId(string sleeveId)
	{
		// Example: sleeve id "X" gives "MainNav/DeckBuilder/Sleeves/X".
		return DEFAULT_SLEEVE_FORMAT + sleeveId;
	}

	/// <summary>
	/// Parses the list of string card ids into a dictionary where the key is a grp id
	/// and the value is the style id.
	/// </summary>
	public static Dictionary<uint, string> StylesStringToDictionary(IEnumerable<string> styleStrings)
	{
		if (styleStrings is null)
		{
			return null;
		}

		// Each string is split on the first two dot-separated parts, e.g. "123.A" maps grp id 123
		// to style "A". A string without a dot throws, and a non-numeric prefix makes uint.Parse
		// throw.
		return styleStrings.GroupBy(x => x.Split('.', StringSplitOptions.None)[0], x => x.Split('.', StringSplitOptions.None)[1])
			.ToDictionary(x => uint.Parse(x.Key), x => x.FirstOrDefault());
	}

	/// <summary>
	/// Returns the locKey for the given titleSelection.  Reads out the stored client titles from the Provider
	/// </summary>
	public static string TitleLocKey(Alvivik.Mtga.Providers.CosmeticsProvider cosmeticsProvider, string titleSelection)
	{
		// A null selection and the "no title" id both mean there is no title to show.
		if (titleSelection == null || titleSelection == DEFAULT_TITLE_ID)
		{
			return null;
		}
		else if (cosmeticsProvider.TitlesCatalog.TryGetValue(titleSelection, out var value))
		{
			return value.LocKey;
		}

		// An id missing from the catalog also gives null, the same as no title.
		return null;
	}
}
