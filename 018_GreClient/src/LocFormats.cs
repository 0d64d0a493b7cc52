/// <summary>
/// Text formats: Raw, Formatted, Search, Kanji or Furigana.
/// </summary>
public enum LocFormats
{
	Raw,
	Formatted,
	Search,
	Kanji,
	Furigana
}
