/*
 * Declares queries over the player's cosmetics: ownership checks for emotes, avatars, pets,
 * sleeves and art styles, and read-only lists of owned pets, sleeves, emotes, avatars, art styles
 * and titles. Titles have a list but no ownership check, and pets are checked by id rather than by
 * name.
 */
using System.Collections.Generic;
using SelbeRel.Models.Network;
using Vellerel.Models;

namespace SharedClientCore.SharedClientCore.Code.Providers
{
	public interface IOwnedCosmeticsProvider
	{
		bool IsEmoteOwned(string name);

		bool IsAvatarOwned(string name);

		bool IsPetOwned(string id);

		bool IsSleeveOwned(string name);

		bool IsArtStyleOwned(string name);

		IReadOnlyList<CosmeticPetEntry> PlayerOwnedPets { get; }

		IReadOnlyList<CosmeticsSleeveEntry> PlayerOwnedSleeves { get; }

		IReadOnlyList<CosmeticEmoteEntry> PlayerOwnedEmotes { get; }

		IReadOnlyList<CosmeticsAvatarEntry> PlayerOwnedAvatars { get; }

		IReadOnlyList<DTO_CosmeticArtStyleEntry> PlayerOwnedArtStyles { get; }

		IReadOnlyList<CosmeticTitleEntry> PlayerOwnedTitles { get; }
	}
}
