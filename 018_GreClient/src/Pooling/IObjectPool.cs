/*
 * Defines the pool contract of typed push, pop and clear. NullObjectPool pools nothing: it drops
 * every push, builds a fresh instance on each pop, and Default is one shared instance.
 */
namespace Pooling
{
    public interface IObjectPool
    {
        void PushObject<T>(T objectToPush, bool tryClear = true) where T : class, new();
        T PopObject<T>() where T : class, new();
        void Clear();
    }

    public class NullObjectPool : IObjectPool
    {
        public static readonly IObjectPool Default = new NullObjectPool();
        public void PushObject<T>(T objectToPush, bool tryClear = true) where T : class, new()
        { }
        public T PopObject<T>() where T : class, new()
        {
            return new T();
        }
        public void Clear()
        { }
        public NullObjectPool() { }
    }
}
