using System.Collections.Generic;

namespace Alvivik.Mtga.Loc
{
	/// <summary>
	/// The languages cards are localized in, their short codes (which name the Localizations_*
	/// tables of the card database) and the language currently shown.
	/// </summary>
	public static class Languages
	{
		public static readonly string[] CardLanguages = { "en-US", "fr-FR", "it-IT", "de-DE", "es-ES", "ja-JP", "pt-BR", "ko-KR", "ru-RU", "zh-CN" };

		public static readonly IReadOnlyDictionary<string, string> ShortLangCodes = new Dictionary<string, string>
		{
			{ "en-US", "enUS" },
			{ "fr-FR", "frFR" },
			{ "it-IT", "itIT" },
			{ "de-DE", "deDE" },
			{ "es-ES", "esES" },
			{ "ja-JP", "jaJP" },
			{ "pt-BR", "ptBR" },
			{ "ko-KR", "koKR" },
			{ "ru-RU", "ruRU" },
			{ "zh-CN", "zhCN" }
		};

		/// <summary>
		/// Dispatched after CurrentLanguage changes to another language.
		/// </summary>
		public static readonly Signal LanguageChangedSignal = new Signal();

		private static string _currentLanguage = "en-US";

		public static string CurrentLanguage
		{
			get => _currentLanguage;
			set
			{
				if (_currentLanguage != value)
				{
					_currentLanguage = value;
					LanguageChangedSignal.Dispatch();
				}
			}
		}
	}
}
