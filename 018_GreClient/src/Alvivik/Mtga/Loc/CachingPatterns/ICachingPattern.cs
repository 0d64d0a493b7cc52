/*
 * Generic key-to-value cache contract: try-get, store, and clear entries.
 */
namespace Alvivik.Mtga.Loc.CachingPatterns
{
	public interface ICachingPattern<in TKey, TValue>
	{
		bool TryGetCached(TKey key, out TValue value);

		void SetCached(TKey key, TValue value);

		void ClearCache();
	}
}
