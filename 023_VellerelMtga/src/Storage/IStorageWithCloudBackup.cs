/*
 * Lets a storage backend exclude a given path from cloud backup.
 */
namespace Vellerel.Mtga.Storage
{
	public interface IStorageWithCloudBackup
	{
		void ExcludeFromBackup(string path);
	}
}
