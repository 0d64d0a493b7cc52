using System.IO;

/// <summary>
/// File-system calls made through one place; they go to the local disk.
/// </summary>
public static class FileSystemUtils
{
	public static string[] GetFiles(string path, string searchPattern, SearchOption searchOption)
	{
		return Directory.Exists(path) ? Directory.GetFiles(path, searchPattern, searchOption) : System.Array.Empty<string>();
	}

	public static StreamReader OpenText(string path)
	{
		return File.OpenText(path);
	}
}
