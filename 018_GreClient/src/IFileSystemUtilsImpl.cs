/*
 * File and directory operations behind one interface: creating, copying, moving and deleting,
 * listing with a search pattern and option, opening streams, reading a length, and hashing.
 */
using System;
using System.IO;

public interface IFileSystemUtilsImpl
{
	void CreateDirectory(DirectoryInfo directoryInfo);

	/// <summary>
	/// failIfExists is false when a caller leaves it out.
	/// </summary>
	void CopyFile(string sourceFilePath, string targetFilePath, bool failIfExists = false);

	void NormalizeFileAttributes(string filePath);

	void DeleteFile(string filePath);

	string[] GetDirectories(string path, string searchPattern, SearchOption searchOption);

	string[] GetFiles(string path, string searchPattern, SearchOption searchOption);

	void Move(string sourceFilePath, string targetFilePath);

	bool FileExists(string path);

	FileStream OpenRead(string path);

	FileStream Create(string path);

	StreamReader OpenText(string path);

	StreamWriter CreateText(string path);

	long FileLength(string path);

	void DeleteDirectory(string directoryPath);

	/// <summary>
	/// The hashing method is passed in as a function from Stream to string.
	/// </summary>
	string GetHash(string filePath, Func<Stream, string> hasher);
}
