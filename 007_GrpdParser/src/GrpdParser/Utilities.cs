/*
 * These helpers run precompiled regexes, whose plus, minus, colon and dash classes come from the
 * character lists in Constants so that Unicode variants match too. The Get helpers read a value
 * from the first match in the text. The TryStrip helpers cut a matched prefix off the caller's
 * string through ref.
 */
using System.Linq;
using System.Text.RegularExpressions;
using GreClient.CardData;
using MTGA.Loc;

namespace GrpdParser
{
	/// <summary>
	/// Text clean-up for the export: loyalty costs ("+1: ..."), saga chapter marks ("I, II — ..."),
	/// class levels ("Level 2"), dashes and superscripts written as "^{...}".
	/// </summary>
	public static class Utilities
	{
		private static readonly string Plus = CharClass(Constants.PLUS_CHARS);
		private static readonly string Minus = CharClass(Constants.MINUS_CHARS);
		private static readonly string Colon = CharClass(Constants.COLON_CHARS);
		private static readonly string Dash = CharClass(Constants.DASH_CHARS);

		/// <summary>
		/// The sign is optional and X is accepted as the number. Trailing spaces after the colon
		/// are consumed, so stripping "+1:  Draw" leaves "Draw".
		/// </summary>
		private static readonly Regex LoyaltyPrefixRegex = new Regex($@"^\s*([{Plus}{Minus}]?(?:\d+|X))\s*[{Colon}]\s*", RegexOptions.Compiled);
		/// <summary>
		/// Only the numerals I, V and X are recognized; stripping "I, II — Create" leaves "Create".
		/// </summary>
		private static readonly Regex ChapterPrefixRegex = new Regex($@"^\s*[IVX]+(?:\s*,\s*[IVX]+)*\s*[{Dash}]\s*", RegexOptions.Compiled);
		/// <summary>
		/// "Level 2-4" captures "2-4" and "LEVEL 5+" captures "5+".
		/// </summary>
		private static readonly Regex LevelRegex = new Regex(@"\bLEVEL\s+(\d+(?:\s*[-\u2013+]\s*\d*)?)", RegexOptions.Compiled | RegexOptions.IgnoreCase);
		/// <summary>
		/// The lookarounds reject numbers inside "1/2/3" or "a1/1"; in "gets +2/3" the match is
		/// "2/3", with power "2" and toughness "3".
		/// </summary>
		private static readonly Regex PowerToughnessRegex = new Regex(@"(?<![\w/])(\d+|\*)/(\d+|\*)(?![\w/])", RegexOptions.Compiled);
		/// <summary>
		/// Only a parenthesized span with no parentheses inside it, preceded by a space, is
		/// removed, so "Flying (reminder)" becomes "Flying".
		/// </summary>
		private static readonly Regex ReminderTextRegex = new Regex(@" \([^()]*\)", RegexOptions.Compiled);
		private static readonly Regex HyphenRegex = new Regex(@"(?<=\s)-(?=\s)", RegexOptions.Compiled);
		private static readonly Regex SuperscriptRegex = new Regex(@"\^\{([^}]*)\}", RegexOptions.Compiled);
		private static readonly Regex SpaceRegex = new Regex(@"\s+", RegexOptions.Compiled);

		/// <summary>
		/// The characters as escapes for a regex character class.
		/// </summary>
		private static string CharClass(char[] chars)
		{
			return string.Concat(chars.Select(c => $"\\u{(int)c:X4}"));
		}

		public static string SanitizeText(string text)
		{
			return (text ?? string.Empty).Replace("\r\n", "\n").Trim();
		}

		public static string SanitizeArtistCreditText(string text)
		{
			// Any run of whitespace, including newlines, becomes a single space.
			return SpaceRegex.Replace(text ?? string.Empty, " ").Trim();
		}

		/// <summary>
		/// Drops the reminder text in parentheses.
		/// </summary>
		public static string SanitizeAbilityText(string text)
		{
			// Unlike the other helpers, this one does not turn null into empty, so text must be
			// non-null.
			return ReminderTextRegex.Replace(text, string.Empty);
		}

		/// <summary>
		/// "+1: Draw a card." gives "+1", "−2: ..." gives "-2"; text without a loyalty cost gives
		/// UNDEFINED.
		/// </summary>
		public static StringBackedInt GetLoyaltyAbilityCostFromLocalizedText(string text)
		{
			Match match = LoyaltyPrefixRegex.Match(text ?? string.Empty);
			if (!match.Success)
			{
				return StringBackedInt.UNDEFINED;
			}
			string cost = match.Groups[1].Value;
			// The captured group always holds a digit or X, so cost[0] exists. The sign is
			// rewritten in ASCII before it is parsed.
			if (Constants.MINUS_CHARS.Contains(cost[0]))
			{
				cost = "-" + cost.Substring(1);
			}
			else if (Constants.PLUS_CHARS.Contains(cost[0]))
			{
				cost = "+" + cost.Substring(1);
			}
			return new StringBackedInt(cost);
		}

		public static string GetLevelRequirementFromAbilityText(string text)
		{
			Match match = LevelRegex.Match(text ?? string.Empty);
			// Spaces inside the match are removed, so "Level 2 - 4" gives "2-4".
			return match.Success ? SpaceRegex.Replace(match.Groups[1].Value, string.Empty) : string.Empty;
		}

		public static StringBackedInt GetPowerFromAbilityText(string text)
		{
			Match match = PowerToughnessRegex.Match(text ?? string.Empty);
			return match.Success ? new StringBackedInt(match.Groups[1].Value) : StringBackedInt.UNDEFINED;
		}

		public static StringBackedInt GetToughnessFromAbilityText(string text)
		{
			Match match = PowerToughnessRegex.Match(text ?? string.Empty);
			return match.Success ? new StringBackedInt(match.Groups[2].Value) : StringBackedInt.UNDEFINED;
		}

		public static bool TryStripLoyaltyPrefixFromString(ref string text)
		{
			Match match = LoyaltyPrefixRegex.Match(text);
			if (!match.Success)
			{
				return false;
			}
			text = text.Substring(match.Length);
			return true;
		}

		public static bool TryStripChapterPrefixFromString(ref string text)
		{
			Match match = ChapterPrefixRegex.Match(text);
			if (!match.Success)
			{
				return false;
			}
			text = text.Substring(match.Length);
			return true;
		}

		/// <summary>
		/// A hyphen standing alone between spaces becomes an em dash.
		/// </summary>
		public static string StandardizeToEmDash(string text)
		{
			// A hyphen inside a word such as "well-known" is not preceded by whitespace, so it is
			// left alone.
			return HyphenRegex.Replace(text, "\u2014");
		}

		public static string FormatSuperscript(string text)
		{
			// "X^{2}" becomes "X<sup>2</sup>".
			return SuperscriptRegex.Replace(text, "<sup>$1</sup>");
		}
	}
}
