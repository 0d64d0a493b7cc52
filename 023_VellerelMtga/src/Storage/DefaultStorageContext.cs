/*
 * Gives storage paths from Unity's Application folders and a free space check that subclasses can
 * replace.
 */
using UnityEngine;

namespace Vellerel.Mtga.Storage
{
	public class DefaultStorageContext : IStorageContext
	{
		public string LocalPersistedStoragePath { get; protected set; }
		public string CacheDirPath { get; protected set; }
		public string StreamingAssetsPath { get; protected set; }

		public DefaultStorageContext()
		{
			// In the editor, persisted data goes to the temporary cache folder, and elsewhere to
			// the data folder.
			var localPersistedStoragePath = Application.isEditor ? Application.temporaryCachePath : Application.dataPath;

			LocalPersistedStoragePath = localPersistedStoragePath;
			CacheDirPath = Application.temporaryCachePath;
			StreamingAssetsPath = Application.streamingAssetsPath;
		}

		public virtual long GetAvailableBytes(string path)
		{
			Debug.LogError($"TODO: Disk space checker is not implemented for platform '{Application.platform}'");
			// Returning the maximum lets any space check pass.
			return long.MaxValue;
		}
	}
}
