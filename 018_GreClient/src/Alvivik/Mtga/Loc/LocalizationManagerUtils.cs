using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace Alvivik.Mtga.Loc
{
	/// <summary>
	/// The text variants stored for each loc id: formatted (rich-text tags kept), raw (tags
	/// removed), search (also no accents or quote marks) and, for Japanese, the text with its
	/// furigana removed or read in place of the kanji. Furigana is written as
	/// "&lt;ruby=reading&gt;kanji&lt;/ruby&gt;".
	/// </summary>
	public static class LocalizationManagerUtils
	{
		private static readonly Regex TagRegex = new Regex("<[^>]*>", RegexOptions.Compiled);
		private static readonly Regex RubyRegex = new Regex("<ruby=([^>]*)>(.*?)</ruby>", RegexOptions.Compiled);
		private static readonly Regex SpaceRegex = new Regex(@"[ \t]+", RegexOptions.Compiled);

		public static string FormatLocalizedText(string text)
		{
			return (text ?? string.Empty).Replace("\r\n", "\n").Trim();
		}

		public static string StripLocalizedText(string text)
		{
			return SpaceRegex.Replace(TagRegex.Replace(FormatLocalizedText(RemoveFurigana(text)), string.Empty), " ").Trim();
		}

		public static string NormalizeLocalizedText(string text)
		{
			string decomposed = StripLocalizedText(text).Normalize(NormalizationForm.FormD);
			StringBuilder stringBuilder = new StringBuilder(decomposed.Length);
			foreach (char c in decomposed)
			{
				if (CharUnicodeInfo.GetUnicodeCategory(c) == UnicodeCategory.NonSpacingMark || c == '\'' || c == '"' || c == '\u2019' || c == '\u2018' || c == '\u201C' || c == '\u201D')
				{
					continue;
				}
				stringBuilder.Append(c);
			}
			return stringBuilder.ToString().Normalize(NormalizationForm.FormC);
		}

		public static string RemoveFurigana(string text)
		{
			return RubyRegex.Replace(text ?? string.Empty, "$2");
		}

		public static string ReplaceWithFurigana(string text)
		{
			return RubyRegex.Replace(text ?? string.Empty, "$1");
		}
	}

	/// <summary>
	/// A client loc provider without strings: every key is missing.
	/// </summary>
	public class NullLocProvider : IClientLocProvider
	{
		public static readonly NullLocProvider Default = new NullLocProvider();

		public string GetLocalizedText(string key, params (string, string)[] locParams) => string.Empty;

		public bool TryGetLocalizedTextForLanguage(string key, string overrideLangCode, (string, string)[] locParams, out string loc)
		{
			loc = null;
			return false;
		}

		public string GetLocalizedTextForLanguage(string key, string overrideLangCode, params (string, string)[] locParams) => string.Empty;

		public bool DoesContainTranslation(string key) => false;

		public bool IsDisposed() => false;

		public System.Collections.Generic.IEnumerable<string> GetKeys() => System.Array.Empty<string>();

		public void OpenConnection()
		{
		}

		public void CloseConnection()
		{
		}
	}
}
