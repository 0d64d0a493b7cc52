/*
 * Looks up text by string key with string-pair parameters, in the current language or an override
 * language code; the Try form returns a bool and passes the text through its out parameter.
 */
namespace Alvivik.Mtga.Loc
{
	public interface IClientLocProvider
	{
		string GetLocalizedText(string key, params (string, string)[] locParams);

		bool TryGetLocalizedTextForLanguage(string key, string overrideLangCode, (string, string)[] locParams, out string loc);

		string GetLocalizedTextForLanguage(string key, string overrideLangCode, params (string, string)[] locParams);

		bool DoesContainTranslation(string key);

		bool IsDisposed();

		System.Collections.Generic.IEnumerable<string> GetKeys();

		void OpenConnection();

		void CloseConnection();
	}
}
