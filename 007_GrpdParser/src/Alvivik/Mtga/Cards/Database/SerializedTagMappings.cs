/*
 * Wraps an array of tag mappings, each with a count, plus a total. ExtractTagMappings yields the
 * bare mappings in array order, and yields nothing when the array is null.
 */
using System;
using System.Collections.Generic;

namespace Alvivik.Mtga.Cards.Database
{
    public class SerializedTagMapping
    {
        public TagMapping Mapping;
        public int TagCount;
    }

    public class SerializedTagMappings
    {
        public SerializedTagMapping[] Mappings;
        public int TotalCount;

        public IEnumerable<TagMapping> ExtractTagMappings()
        {
            foreach (var mapping in Mappings ?? Array.Empty<SerializedTagMapping>())
                yield return mapping.Mapping;
        }
    }
}
