namespace Pooling
{
	public interface IObjectPool
	{
		/// <summary>
		/// tryClear defaults to true, asking the pool to reset the object before it is stored.
		/// </summary>
		void PushObject<T>(T objectToPush, bool tryClear = true) where T : class, new();

		T PopObject<T>() where T : class, new();

		void Clear();
	}
}
