/*
 * Reuses instances by keeping one stack of idle objects for each type argument, made the first
 * time that type is pushed or popped. ObjectPool routes each call by typeof(T) to a private
 * PoolObject. The PoolObject can empty an object on push, caps its stack at 50 and builds a new
 * object when a pop finds the stack empty. Dictionary and Stack are not thread-safe, so calls from
 * several threads need outside locking.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace Pooling
{
    public class ObjectPool : IObjectPool
    {
        /// <summary>
        /// Keyed by the static type argument, not the runtime type, so a derived object pushed
        /// through a base-typed T lands in the base type's stack.
        /// </summary>
        private readonly Dictionary<Type, PoolObject> _poolObjects = new Dictionary<Type, PoolObject>();

        // Saves a unused object for reuse later
        public void PushObject<T>(T objectToPush, bool tryClear = true) where T : class, new()
        {
            Type type = typeof(T);
            if (!_poolObjects.TryGetValue(type, out PoolObject pool))
            {
                _poolObjects[typeof(T)] = pool = new PoolObject(type);
            }

            // The bool result is ignored, so an object refused by a full stack is simply left to
            // the garbage collector.
            pool.PushObject(objectToPush, tryClear);
        }

        // gets a new popped or created instance
        public T PopObject<T>() where T : class, new()
        {
            Type type = typeof(T);
            if (!_poolObjects.TryGetValue(type, out PoolObject pool))
            {
                _poolObjects[typeof(T)] = pool = new PoolObject(type);
            }

            // PoolObject.PopObject fails only when the types differ, and this pool was built for
            // typeof(T), so an empty stack yields a newly constructed object rather than default.
            return pool.PopObject(out T poppedObject)
                ? poppedObject
                : default;
        }

        public void Clear()
        {
            _poolObjects.Clear();
        }

        private class PoolObject
        {
            private const int DEFAULT_POOL_SIZE = 50;
            private readonly Stack<object> _pool = new Stack<object>(DEFAULT_POOL_SIZE);
            private readonly Type _pooledType;
            private readonly ConstructorInfo _constructor;
            private readonly MethodInfo _clear;

            public int PoolCount => _pool.Count;
            public PoolObject(Type type)
            {
                _pooledType = type;
                _constructor = type.GetConstructor(Type.EmptyTypes);
                _clear = type.GetMethod(@"Clear", BindingFlags.Instance | BindingFlags.Public);
            }

            public bool PushObject<T>(T objectToPool, bool tryClear = true) where T : class
            {
                if (typeof(T) != _pooledType)
                {
                    return false;
                }

                // Contains compares with Equals across the whole stack, so an equal but distinct
                // instance also counts as already pooled and is not pushed.
                if (_pool.Contains(objectToPool))
                {
                    return true; // Kinda harsh, but I can't think of anyway to allow this. Since it would be adding it several times.
                }

                if (_pool.Count >= DEFAULT_POOL_SIZE)
                {
                    return false; // Worst case, just throwing this away and creating new objects never harm the system. Yet, extremely improbable.
                }

                if (tryClear)
                {
                    // Cases are tried in order. A List<int> matches IList. A HashSet<int> misses
                    // IList and IDictionary, and ICollection<T> would need a collection of
                    // HashSet<int>, so the reflected public Clear() runs instead.
                    switch (objectToPool)
                    {
                        case IList list:
                            list.Clear();
                            break;
                        case IDictionary dict:
                            dict.Clear();
                            break;
                        case ICollection<T> collection:
                            collection.Clear();
                            break;
                        default:
                            _clear?.Invoke(objectToPool, null);
                            break;
                    }
                }

                _pool.Push(objectToPool);
                return true;
            }

            public bool PopObject<T>(out T poppedObject) where T : class
            {
                poppedObject = null;
                if (typeof(T) != _pooledType)
                {
                    return false;
                }

                // The stack is LIFO, so the most recently pushed object comes back first; if it
                // was pushed with tryClear false, it still holds its old contents.
                if (_pool.Count > 0)
                {
                    poppedObject = (T) _pool.Pop();
                }

                if (poppedObject != null)
                { return true; }

                // On an empty stack, build a fresh instance through the cached parameterless
                // constructor, so a matching type always returns true.
                poppedObject = (T) _constructor.Invoke(null);
                return true;
            }
        }
    }
}
