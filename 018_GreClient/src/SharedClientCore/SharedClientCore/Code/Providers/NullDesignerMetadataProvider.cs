/*
 * Stands in for designer metadata with a single shared instance whose call returns new, empty
 * non-craftable, non-collectible and unreleased-set lists.
 */
using Vellerel.Unification.Models.Event;

namespace SharedClientCore.SharedClientCore.Code.Providers;

public class NullDesignerMetadataProvider : IDesignerMetadataProvider
{
    public static NullDesignerMetadataProvider Instance = new();

    private NullDesignerMetadataProvider() { }

    public DTO_CardMetadataInfo GetDesignerMetadata()
    {
        // A new object is built on each call, so one caller's changes to these lists are never
        // seen by another.
        return new()
        {
            NonCraftableCardList = new(),
            NonCollectibleCardList = new(),
            UnreleasedSets = new()
        };
    }
}
