/*
 * Maps between uint codes and names for one named enumeration built at runtime from data. Both the
 * constructor and the lookups build and read two dictionaries over the same EnumValue objects.
 * Lookups never throw on a miss and return a shared Unknown value instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SelbeRel.Content.Loading.Grpd.Models
{
    public class TextEnum
    {
        private readonly IDictionary<uint, EnumValue> _values;
        private readonly IDictionary<string, EnumValue> _names;

        /// <summary>
        /// Shared fallback with value 0 and the name "Unknown". Because a miss returns value 0,
        /// callers cannot tell a miss from a defined code 0 by Value alone.
        /// </summary>
        private static EnumValue Unknown { get; } = new EnumValue(default, "Unknown");

        public string Name { get; }

        public IEnumerable<EnumValue> Values => _values.Values;

        public TextEnum(string name, IEnumerable<EnumValue> values)
        {
            Name = name;
            // ToDictionary throws ArgumentException if two entries share a numeric value.
            _values = values.ToDictionary(k => k.Value);
            // Names are keyed case-insensitively with ordinal rules, so "Foo" and "FOO" together
            // also throw here.
            _names = _values.Values.ToDictionary(k => k.Name, StringComparer.OrdinalIgnoreCase);
        }

        public TextEnum(string name, IReadOnlyDictionary<uint, string> values)
            : this(name, values.Select(v => new EnumValue(v.Key, v.Value))) { }

        /// <summary>
        /// Case-insensitive: Parse("foo") finds an entry named "Foo". A null argument throws,
        /// because dictionary key lookups reject null.
        /// </summary>
        public EnumValue Parse(string value) => _names.TryGetValue(value, out var data) ? data : Unknown;
        public EnumValue Get(uint value) => _values.TryGetValue(value, out var data) ? data : Unknown;

        public class EnumValue :
            IEquatable<uint>, IEquatable<string>
        {
            public uint Value { get; }
            public string Name { get; }

            public EnumValue(uint value, string name)
            {
                Value = value;
                Name = name;
            }

            /// <summary>
            /// Implicit, so an EnumValue can be passed wherever a uint is expected. Getting the
            /// name requires an explicit cast.
            /// </summary>
            public static implicit operator uint(EnumValue value) => value.Value;
            public static explicit operator string(EnumValue value) => value.Name;

            public override string ToString() => Name;

            public bool Equals(uint obj) => Value == obj;

            /// <summary>
            /// Two null names count as equal. Otherwise the comparison ignores case using
            /// invariant-culture rules.
            /// </summary>
            public bool Equals(string? obj)
            {
                if (Name == null && obj == null)
                    return true;

                if (Name == null || obj == null)
                    return false;

                return Name.Equals(obj, StringComparison.InvariantCultureIgnoreCase);
            }
        }
    }
}
