/*
 * Names store sections, from None at zero to Cosmetics at 14, in declared order. Any use draws an
 * obsolescence compiler warning.
 */
using System;
namespace Vellerel.Unification.Models.Mercantile
{
    [Obsolete("https://issues.example/browse/EVVAVEX-142608")]
    public enum EStoreSection
    {
        None = 0,
        Packs,
        Bundles,
        Avatars,
        Pets,
        CardSleeves,
        Gems,
        GuildBundles,
        CardSkins,
        ProgressionTracks,
        HistoricPacks,
        Sale,
        PrizeWall,
        Decks,
        Cosmetics
    }
}
