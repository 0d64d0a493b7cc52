/*
 * Fetches localized text and strips markup from it: one sprite tag becomes "A-", every other
 * angle-bracket tag is removed, and newline characters are deleted. The Try form fails on a
 * missing or empty string; GetCleanLocalizedText returns null in those cases.
 */
using System.Text.RegularExpressions;
using Alvivik.Mtga.Cards.Database;

namespace GrpdParser
{
    public static class CardLocCleaner
    {
        public static bool TryGetCleanLocalizedText(IGreLocProvider greLoc, uint locId, out string text, bool forceEnglish = true)
        {
            if (!greLoc.TryGetLocalizedText(out text, locId, forceEnglish ? "en-US" : null))
                return false;

            if (!string.IsNullOrEmpty(text))
            {
                text = text.Replace("<sprite=\"SpriteSheet_MiscIcons\" name=\"arena_a\">", "A-");
                // This must run after the sprite replacement, or that tag would be erased instead
                // of becoming "A-". The lazy pattern removes each tag on its own: "a<b>c</b>"
                // becomes "ac".
                text = Regex.Replace(text, "<.*?>", string.Empty);
                text = text.Replace("\n", string.Empty);
                return true;
            }

            return false;
        }

        public static string GetCleanLocalizedText(IGreLocProvider greLoc, uint locId, bool forceEnglish = true)
        {
            if (TryGetCleanLocalizedText(greLoc, locId, out string text, forceEnglish))
                return text;
            return null;
        }
    }
}
