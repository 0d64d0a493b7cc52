/*
 * An immutable tag name with the ability, card and title ids it applies to. The constructor turns
 * nulls into empty values. Tag parses the name into MetaDataTag and returns default when the parse
 * fails.
 */
using System;

namespace Alvivik.Mtga.Cards.Database
{
    public readonly struct TagMapping
    {
        public readonly string TagName;
        public readonly uint[] AbilityIds;
        public readonly uint[] GrpIds;
        public readonly uint[] TitleIds;

        public MetaDataTag Tag => Enum.TryParse<MetaDataTag>(TagName, out var tag) ? tag : default;

        public TagMapping(string tagName, uint[] abilityIds, uint[] grpIds, uint[] titleIds)
        {
            TagName = tagName ?? String.Empty;
            AbilityIds = abilityIds ?? Array.Empty<uint>();
            GrpIds = grpIds ?? Array.Empty<uint>();
            TitleIds = titleIds ?? Array.Empty<uint>();
        }
    }
}
