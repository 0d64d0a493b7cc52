namespace MTGA.Loc
{
	public static class Constants
	{
		/// <summary>
		/// These are asset lookup names; JP and KR have separate fonts, so a new language needs its
		/// own pair.
		/// </summary>
		public const string FONT_DEFAULT_NAME_EN = "Font_Default";

		public const string FONT_TITLE_NAME_EN = "Font_Title";

		public const string FONT_DEFAULT_NAME_JP = "Font_Default_JP";

		public const string FONT_TITLE_NAME_JP = "Font_Title_JP";

		public const string FONT_DEFAULT_NAME_KR = "Font_Default_KR";

		public const string FONT_TITLE_NAME_KR = "Font_Title_KR";

		/// <summary>
		/// Contains rich-text bold tags, so it shows bold wherever tags are rendered.
		/// </summary>
		public const string INVALID_KEY = "<b>Invalid Key</b>";
	}
}
