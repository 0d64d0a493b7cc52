using System.IO;

namespace GrpdParser;

/// <summary>
/// Implements IFileUtility so the parser can write into its own export folder.
/// </summary>
public class ParserFileUtility : IFileUtility
{
    public void EnsureFileIsAvailable(string path)
    {
        FileInfo fileInfo = new FileInfo(path);
        // Clears the read-only flag so a checked-in file can be overwritten; a file that does not
        // exist yet is left to be created.
        if (fileInfo.Exists)
        {
            fileInfo.IsReadOnly = false;
        }
    }

    public void SaveTextToFile(string fullPath, string text)
    {
        EnsureFileIsAvailable(fullPath);
        File.WriteAllText(fullPath, text);
    }
}
