namespace GrpdParser
{
	/// <summary>
	/// How the parser writes its side files and makes an output file writable before use.
	/// </summary>
	public interface IFileUtility
	{
		void SaveTextToFile(string fullPath, string text);

		void EnsureFileIsAvailable(string path);
	}
}
