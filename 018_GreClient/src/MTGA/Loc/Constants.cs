/*
 * Holds localization constants: font names for default and title styles in English, Japanese and
 * Korean, an invalid-key marker wrapped in bold rich-text tags, and character sets that group
 * variants of dot, dash, plus, minus and colon so they match alike.
 */
namespace MTGA.Loc
{
	public static class Constants
	{
		public const string FONT_DEFAULT_NAME_EN = "Font_Default";

		public const string FONT_TITLE_NAME_EN = "Font_Title";

		public const string FONT_DEFAULT_NAME_JP = "Font_Default_JP";

		public const string FONT_TITLE_NAME_JP = "Font_Title_JP";

		public const string FONT_DEFAULT_NAME_KR = "Font_Default_KR";

		public const string FONT_TITLE_NAME_KR = "Font_Title_KR";

		public const string INVALID_KEY = "<b>Invalid Key</b>";

		/// <summary>
		/// Characters that stand for one symbol across the card languages, with their full-width
		/// and typographic forms.
		/// </summary>
		public static readonly char[] DOT_CHARS = { '\u2022', '\u25CF', '\u30FB' };

		/// <summary>
		/// The ASCII hyphen and the full-width hyphen-minus appear in both DASH_CHARS and
		/// MINUS_CHARS, so a test against either set matches them.
		/// </summary>
		public static readonly char[] DASH_CHARS = { '-', '\u2010', '\u2013', '\u2014', '\u2015', '\uFF0D' };

		public static readonly char[] PLUS_CHARS = { '+', '\uFF0B' };

		public static readonly char[] MINUS_CHARS = { '-', '\u2212', '\uFF0D' };

		public static readonly char[] COLON_CHARS = { ':', '\uFF1A' };
	}
}
