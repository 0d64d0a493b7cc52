/*
 * An immutable localization entry: a key, its localized strings, and an optional bundle,
 * description and minimum version. Null text fields become empty strings, but Localizations is
 * stored as given, null included.
 */
using System;

namespace Alvivik.Mtga.Loc
{
    public readonly struct RawLocEntry
    {
        public readonly string Key, Bundle, Description, MinVersion;
        public readonly string[] Localizations;

        public RawLocEntry(string key, string[] localizations, string bundle = null, string description = null, string minVersion = null)
        {
            Key = key ?? String.Empty;
            Bundle = bundle ?? String.Empty;
            Description = description ?? String.Empty;
            Localizations = localizations;
            MinVersion = minVersion ?? String.Empty;
        }
    }
}
