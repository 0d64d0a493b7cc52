/*
 * Converts between one-letter color codes and ManaColor values, for single colors, for strings of
 * letters, and for lists of either. Every multi-color conversion builds on the single-color
 * mappings one character at a time, so those mappings' fallbacks carry through to strings and
 * lists. Combine, IsIncluded and Equals treat lists of colors as sets, but the lists themselves
 * keep order and duplicates.
 */
using System.Collections.Generic;
using System.Linq;

using SelbeRel.Enums.Card;

namespace Vellerel.Unification.Models.ColorIdentity
{
    public static class ColorIdentity
    {
        /// <summary>
        /// "O" comes first, then every non-empty combination of W, U, B, R and G in that fixed
        /// letter order: 5 + 10 + 10 + 5 + 1 = 31 combinations, 32 strings in all.
        /// </summary>
        public static List<string> AllColorAbbreviationStrings = new List<string>
        {
            "O",
            "W",
            "U",
            "B",
            "R",
            "G",
            "WU",
            "WB",
            "WR",
            "WG",
            "UB",
            "UR",
            "UG",
            "BR",
            "BG",
            "RG",
            "WUB",
            "WUR",
            "WUG",
            "WBR",
            "WBG",
            "WRG",
            "UBR",
            "UBG",
            "URG",
            "BRG",
            "WUBR",
            "WUBG",
            "WURG",
            "WBRG",
            "UBRG",
            "WUBRG"
        };

        /// <summary>
        /// Matching is exact and case-sensitive. Empty and null map to Colorless like "O". Any other
        /// string, including "w" or "WU", gives Undefined.
        /// </summary>
        public static ManaColor ConvertColorAbbrevationToColor(string color)
        {
            return color switch
            {
                "R" => ManaColor.Red,
                "W" => ManaColor.White,
                "G" => ManaColor.Green,
                "B" => ManaColor.Black,
                "U" => ManaColor.Blue,
                "O" => ManaColor.Colorless,
                "" => ManaColor.Colorless,
                null => ManaColor.Colorless,
                _ => ManaColor.Undefined,
            };
        }

        /// <summary>
        /// Maps one color back to its letter. Any other value, including Undefined, gives the
        /// five-letter "UNDEF", so a joined string is no longer one letter per color; for example,
        /// [Red, Undefined] becomes "RUNDEF".
        /// </summary>
        public static string ConvertColorToColorAbbreviation(ManaColor color)
        {
            return color switch
            {
                ManaColor.Red => "R",
                ManaColor.White => "W",
                ManaColor.Green => "G",
                ManaColor.Black => "B",
                ManaColor.Blue => "U",
                ManaColor.Colorless => "O",
                _ => "UNDEF",
            };
        }

        /// <summary>
        /// Converts each character on its own through the single-color switch, so "WU" gives
        /// [White, Blue], "O" gives [Colorless], and "wX" gives [Undefined, Undefined]. An empty
        /// string gives an empty list; a null string throws when Length is read.
        /// </summary>
        public static List<ManaColor> ConvertColorAbbreviationToColor(string identityAbbrev)
        {
            List<ManaColor> results = new List<ManaColor>(identityAbbrev.Length);
            foreach (char c in identityAbbrev)
            {
                results.Add(ConvertColorAbbrevationToColor(c.ToString()));
            }
            return results;
        }

        /// <summary>
        /// Returns one color list per input string, in the same order; a null list or a null entry
        /// throws.
        /// </summary>
        public static List<List<ManaColor>> ConvertColorAbbreviationToColor(List<string> identityAbbrevs)
        {
            List<List<ManaColor>> results = new List<List<ManaColor>>(identityAbbrevs.Count);
            foreach (string identity in identityAbbrevs)
            {
                results.Add(ConvertColorAbbreviationToColor(identity));
            }
            return results;
        }

        /// <summary>
        /// Appends letters with += in list order, so [Blue, White] gives "UW", not the "WU"
        /// spelling in AllColorAbbreviationStrings. An empty list gives "".
        /// </summary>
        public static string ConvertColorToColorAbbreviation(List<ManaColor> identity)
        {
            string result = "";
            foreach (ManaColor color in identity)
            {
                result += ConvertColorToColorAbbreviation(color);
            }
            return result;
        }

        /// <summary>
        /// Returns one string per inner list, in the same order.
        /// </summary>
        public static List<string> ConvertColorToColorAbbreviation(List<List<ManaColor>> identityList)
        {
            List<string> results = new List<string>(identityList.Count);
            foreach (List<ManaColor> identity in identityList)
            {
                results.Add(ConvertColorToColorAbbreviation(identity));
            }
            return results;
        }

        /// <summary>
        /// Appends each src color that dest lacks and never removes anything, so dest keeps its
        /// order and any duplicates it already had. For example, dest [White, Blue] with src [Blue,
        /// Red, Red] becomes [White, Blue, Red], because the second Red is already present by then.
        /// </summary>
        public static void Combine(List<ManaColor> dest, List<ManaColor> src)
        {
            foreach (ManaColor color in src)
            {
                if (!dest.Contains(color))
                {
                    dest.Add(color);
                }
            }
        }

        /// <summary>
        /// True when every color in test is found in src. An empty test is always included, and
        /// repeated colors in test make no difference.
        /// </summary>
        public static bool IsIncluded(List<ManaColor> test, List<ManaColor> src)
        {
            foreach (ManaColor color in test)
            {
                if (!src.Contains(color))
                {
                    return false;
                }
            }
            return true;
        }

        public static bool Equals(List<ManaColor> test, List<ManaColor> src)
        {
            // Intersect yields the distinct colors of src that also appear in test, and the lists
            // match only if that count equals both lengths. [White, Blue] against [Blue, White]
            // gives 2, 2 and 2, so true. A list that holds a color twice never matches, because
            // its distinct count is less than its length.
            int testResult = src.Intersect(test).Count<ManaColor>();
            return testResult == src.Count && testResult == test.Count;
        }
    }
}
