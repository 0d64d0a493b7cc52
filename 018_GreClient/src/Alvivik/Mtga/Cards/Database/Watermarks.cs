/*
 * Derives a watermark name from a card's frame-detail strings. The first detail that contains
 * "MARK" is parsed into a mark name. Names found in the table map to their display watermark, and
 * any other name is returned in a capitalized form.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Alvivik.Mtga.Cards.Database
{
   public static class Watermarks
   {
       /// <summary>
       /// Keys are mark names as produced by TryParseMark.
       /// </summary>
       private static readonly IReadOnlyDictionary<string, string> DetailToWatermark = new Dictionary<string, string>
        {
            { "PHYREXIA", "Phyrexian" },
            { "B/G GUILDMARK", "Golgari"},
            { "B/R GUILDMARK", "Radkos"}, // this is spelled wrong intentionally
            { "G/U GUILDMARK", "Simic"},
            { "G/W GUILDMARK", "Selesnya"},
            { "R/G GUILDMARK", "Gruul"},
            { "R/W GUILDMARK", "Boros"},
            { "U/B GUILDMARK", "Dimir"},
            { "U/R GUILDMARK", "Izzet"},
            { "W/B GUILDMARK", "Orzhov"},
            { "W/U GUILDMARK", "Azorius"},
       };

       /// <summary>
       /// Matches any single lowercase colour letter. It is used to decide whether the text after
       /// an underscore is a colour symbol.
       /// </summary>
       private static readonly Regex _colorMarkers = new Regex("[wubrgzc]", RegexOptions.Compiled);

       /// <summary>
       /// The "MARK" check is case sensitive. Guild marks keep the whole detail minus "BOTH WITH ",
       /// so "BOTH WITH B/G GUILDMARK" becomes "B/G GUILDMARK". Other marks take the last word that
       /// doesn't contain "MARK".
       /// </summary>
       internal static bool TryParseMark(string detail, out string markName)
       {
           markName = string.Empty;
           if (!detail.Contains("MARK"))
           {
               return false;
           }

           if (detail.Contains("GUILDMARK"))
           {
               detail = detail.Replace("BOTH WITH ", string.Empty);
               markName = detail;
           }
           else
           {
               detail = detail.Replace(" (BUILT INTO FRAME)", string.Empty);
               var words = detail.Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries);
               markName = words.Last(x => !x.Contains("MARK"));
           }
           // Parentheses become spaces and are trimmed away, so a bracketed word keeps just its
           // text.
           markName = markName.Replace('(', ' ').Replace(')', ' ');
           markName = markName.Trim();

           return true;
       }

       /// <summary>
       /// Returns the watermark for the first detail that parses: table entries give their mapped
       /// name, other marks a capitalized form. If no detail parses, it returns an empty string.
       /// </summary>
       public static string LegacyFrameDetailsToWatermark(string[] splitFrameDetails)
       {
           string Capitalization(string mark)
           {
               // The first character stays as it is and the rest is lowercased; an empty mark is
               // returned unchanged.
               mark = mark.Length > 0 ? mark[0] + mark.ToLower().Substring(1, mark.Length - 1) : mark;
               if (mark.Contains('_'))
               {
                   // Only the first underscore counts. Example: "ABC_W" becomes "Abc_w", whose
                   // tail "w" is a colour letter, giving "Abc_W". "ABC_DEF" becomes "Abc_def",
                   // then every 'd' in the mark is uppercased, giving "Abc_Def".
                   var index = mark.IndexOf('_');
                   if (mark.Length > index + 1)
                   {
                       var postChar = mark.Substring(index + 1);
                       var isColorManaSymbol =_colorMarkers.Match(postChar);
                       if (isColorManaSymbol != null && isColorManaSymbol.Success && isColorManaSymbol.Value.Equals(postChar))
                       {
                           mark = mark.Replace(postChar, postChar.ToUpper());
                       }
                       else
                       {
                           var caseChar = mark[index + 1];
                           mark = mark.Replace(caseChar, char.ToUpper(caseChar));
                       }
                   }
               }
               return mark;
           }

           foreach (var detail in splitFrameDetails)
           {
               if (!TryParseMark(detail, out var mark))
               {
                   continue;
               }
               return DetailToWatermark.TryGetValue(mark, out var watermark) ? watermark : Capitalization(mark);
           }

           return string.Empty;
       }
   }
}
