/*
 * Reports that nothing is owned. Each ownership check returns false for any argument, and each
 * owned-item list is empty. The private constructor leaves Instance as the only way to obtain one,
 * so every user shares that same object.
 */
using System;
using System.Collections.Generic;
using SelbeRel.Models.Network;
using Vellerel.Models;

namespace SharedClientCore.SharedClientCore.Code.Providers;

public class NullOwnedCosmeticsProvider : IOwnedCosmeticsProvider
{
    public static NullOwnedCosmeticsProvider Instance = new();

    private NullOwnedCosmeticsProvider() { }

    /// <summary>
    /// Ignores the name, so null or unknown names also return false.
    /// </summary>
    public bool IsEmoteOwned(string name)
    {
        return false;
    }

    public bool IsAvatarOwned(string name)
    {
        return false;
    }

    public bool IsPetOwned(string id)
    {
        return false;
    }

    public bool IsSleeveOwned(string name)
    {
        return false;
    }

    public bool IsArtStyleOwned(string name)
    {
        return false;
    }

    /// <summary>
    /// Array.Empty returns a cached empty array, so reading these properties never allocates.
    /// </summary>
    public IReadOnlyList<CosmeticPetEntry> PlayerOwnedPets => Array.Empty<CosmeticPetEntry>();
    public IReadOnlyList<CosmeticsSleeveEntry> PlayerOwnedSleeves => Array.Empty<CosmeticsSleeveEntry>();
    public IReadOnlyList<CosmeticEmoteEntry> PlayerOwnedEmotes => Array.Empty<CosmeticEmoteEntry>();
    public IReadOnlyList<CosmeticsAvatarEntry> PlayerOwnedAvatars => Array.Empty<CosmeticsAvatarEntry>();
    public IReadOnlyList<DTO_CosmeticArtStyleEntry> PlayerOwnedArtStyles => Array.Empty<DTO_CosmeticArtStyleEntry>();
    public IReadOnlyList<CosmeticTitleEntry> PlayerOwnedTitles => Array.Empty<CosmeticTitleEntry>();
}
