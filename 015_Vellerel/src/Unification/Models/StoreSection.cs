/*
 * Store sections by position; None is last, at 10, so an unset value is Packs.
 */
#pragma warning disable 

namespace Vellerel.Unification.Models
{
	public enum StoreSection
	{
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
        None
	}
}
