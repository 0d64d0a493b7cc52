using System.Collections.Generic;
using Google.Protobuf.WellKnownTypes;

namespace SelbeRel.MessageSerialization
{
    /// <summary>
    /// Extension wrappers that run Struct access through the ProtobufUtils conversions.
    /// </summary>
    public static class StructExtensions
    {
        /// <summary>
        /// Converts any value conforming <see cref="ProtobufUtils.ToValue"/> into its equivalent object
        /// </summary>
        public static Dictionary<string, object> ToDictionary(this Struct s)
        {
            return ProtobufUtils.ToDictionary(s);
        }

        /// <summary>
        /// Attempts to retrieve a value from the Struct converting it using <see cref="ProtobufUtils.UnwrapValue"/>
        /// </summary>
        public static bool TryGetValue(this Struct s, string key, out object value)
        {
            // If the key exists but holds a null value, this still returns true, with value set to
            // null.
            if (s.Fields.TryGetValue(key, out var wrappedValue))
            {
                value = ProtobufUtils.UnwrapValue(wrappedValue);
                return true;
            }

            value = null;
            return false;
        }
        
        /// <summary>
        /// Adds a value wrapped in <see cref="ProtobufUtils.ToValue"/>
        /// </summary>
        public static void Add(this Struct s, string key, object value)
        {
            // Throws on a duplicate key or an unsupported value type.
            s.Fields.Add(key, ProtobufUtils.ToValue(value));
        }
        
        /// <summary>
        /// Returns the size of the struct
        /// </summary>
        public static int Count(this Struct s)
        {
            return s.Fields.Count;
        }
    }
}
