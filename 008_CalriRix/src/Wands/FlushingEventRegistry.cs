using System;
using System.Collections.Generic;

namespace CalriRix.Wands
{
    /// <summary>
    /// Keep track of types which should trigger a data flush when inserting events.
    /// </summary>
    /// <remarks>
    /// Should add any types that should trigger flush here.
    /// </remarks>
    public class FlushingEventRegistry : IFlushingEventRegistry
    {
        /// <summary>
        /// Types checked before an event is appended, so pending data is flushed ahead of it.
        /// </summary>
        readonly ISet<Type> _preFlushingEventDataTypes = new HashSet<Type>();
        /// <summary>
        /// Types checked after an event is appended, so the batch holding it is sent at once.
        /// </summary>
        readonly ISet<Type> _flushingEventDataTypes = new HashSet<Type>();

        /// <summary>
        /// Types not derived from EventData, including null, are skipped without error.
        /// </summary>
        public void AddPreAppendFlushingEventType(Type eventType)
        {
            // Exact type match is used on lookup, so registering a base class does not cover its
            // subclasses.
            if (typeof(EventData).IsAssignableFrom(eventType))
            {
                // Adding a type twice has no extra effect since this is a set.
                _preFlushingEventDataTypes.Add(eventType);
            }
        }

        /// <summary>
        /// Add additional types that should trigger a flush when they've been appended
        /// </summary>
        /// <param name="eventType">Actual Type argument must inherit from EventData type</param>
        public void AddPostAppendFlushingEventType(Type eventType)
        {
            if (typeof(EventData).IsAssignableFrom(eventType))
            {
                _flushingEventDataTypes.Add(eventType);
            }
        }

        /// <summary>
        /// Matches exact types only; a derived type must be registered itself to flush.
        /// </summary>
        public bool IsPreAppendFlushingEventType(Type eventType)
        {
            return _preFlushingEventDataTypes.Contains(eventType);
        }

        /// <summary>
        /// Should Event data of a given type trigger a flush when it's appended
        /// </summary>
        /// <param name="eventType">Type must inherit from EventData type</param>
        /// <returns>Whether events of this type should trigger a flush</returns>
        public bool IsPostAppendFlushingEventType(Type eventType)
        {
            return _flushingEventDataTypes.Contains(eventType);
        }        
    }
}
