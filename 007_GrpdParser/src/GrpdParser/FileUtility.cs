/*
 * Implements IFileUtility by writing text to the given path with File.WriteAllText, replacing any
 * earlier contents.
 */
using System.IO;

namespace GrpdParser
{
    public class FileUtility : IFileUtility
    {
        public void SaveTextToFile(string fullPath, string text)
        {
            File.WriteAllText(fullPath, text);
        }
        public void EnsureFileIsAvailable(string path)
        {
        }
    }
}
