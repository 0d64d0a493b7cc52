/*
 * Describes where the platform keeps persisted, cached and streaming-asset files, and how much
 * free space a path has.
 */
namespace Vellerel.Mtga.Storage
{
	public interface IStorageContext
	{
		string LocalPersistedStoragePath { get; }

		string CacheDirPath { get; }

		string StreamingAssetsPath { get; }

		long GetAvailableBytes(string path);
	}
}
