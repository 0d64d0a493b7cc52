using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Type = System.Type;
using Version = System.Version;
using Enum = System.Enum;

namespace SelbeRel.MessageSerialization
{
    public static class ProtobufUtils
    {
        /// <summary>
        /// Serializes a strongly typed protocol buffer message into a byte array
        /// </summary>
        public static byte[] SerializeToByteArray(IMessage message)
        {
            return message.ToByteArray();
        }

        /// <summary>
        /// Returns new instance of Message type <typeparam name="T"></typeparam> created by using the contents of the provided byte payload
        /// </summary>
        public static T DeserializeFromByteArray<T>(byte[] serializedMessage) where T : new()
        {
            // T does not have to be a protobuf message; for any other type, a default instance is
            // returned and the bytes are ignored.
            var result = new T();
            if (result is IMessage message)
            {
                message.MergeFrom(serializedMessage);
            }

            return result;
        }

        /// <summary>
        /// Converts a protobuf <see cref="Struct"/> into a dictionary
        /// We have to do the conversions back and forth because protobuf's generated code contains additional state
        /// Protobuf would solve this by allowing us to use 'extend', which allows us to inherit from already compiled, read only types.
        /// However, they chose not to support it in C#.
        /// </summary>
        public static Dictionary<string, object> ToDictionary(Struct s)
        {
            var result = new Dictionary<string, object>();
            // A null struct yields an empty dictionary instead of an exception.
            if (s == null) return result;
            foreach (var value in s.Fields)
            {
                // The indexer is used, so a repeated key overwrites the earlier value.
                result[value.Key] = UnwrapValue(value.Value);
            }

            return result;
        }

        /// <summary>
        /// Converts a <see cref="Value"/> from a protobuf struct into an object conforming to <see cref="ProtobufUtils.ToValue"/>
        /// This is our mechanism for desiralizing stuff.
        /// </summary>
        public static object UnwrapValue(Value value)
        {
            // Unset values and unknown kinds both become null, the same as an explicit NullValue.
            if (value == null) return null;
            switch (value.KindCase)
            {
                case Value.KindOneofCase.NullValue:
                    return null;
                case Value.KindOneofCase.NumberValue:
                    // Every number comes back as a double, whatever type it had before ToValue.
                    return value.NumberValue;
                case Value.KindOneofCase.StringValue:
                    return value.StringValue;
                case Value.KindOneofCase.BoolValue:
                    return value.BoolValue;
                case Value.KindOneofCase.StructValue:
                    return ToDictionary(value.StructValue);
                case Value.KindOneofCase.ListValue:
                    // Lists become List<object>, and each element is unwrapped recursively.
                    return value.ListValue.Values.Select(UnwrapValue).ToList();
                default:
                    return null;
            }
        }

        /// <summary>
        /// Converts an object to a Protobuf Struct, for now this is only going to a dictionary,
        /// but it SHOULD be extensible from anyway in the future, provided we conform to the Protobuf Type system.
        /// </summary>
        public static Struct ToStruct(Dictionary<string, object> dict)
        {
            var result = new Struct();
            // Fields.Add throws if a key is repeated, and a null dict throws as well.
            foreach (var kv in dict)
            {
                result.Fields.Add(kv.Key, ToValue(kv.Value));
            }

            return result;
        }

        /// <summary>
        /// Casts an object to a <see cref="Value"/>.
        /// Values within a protobuf structure are loosely typed.
        /// </summary>
        public static Value ToValue(object obj)
        {
            // Null is checked before the type switch because type patterns never match null.
            if (obj == null)
            {
                return Value.ForNull();
            }

            switch (obj)
            {
                case bool b:
                    return Value.ForBool(b);

                //All numeric types are converted to float in preference of having to cast everything we get on the other side.
                case byte b:
                    return Value.ForNumber(b);
                case int i:
                    return Value.ForNumber(i);
                case uint i:
                    return Value.ForNumber(i);
                case long l:
                    return Value.ForNumber(l);
                case ulong l:
                    return Value.ForNumber(l);
                case float f:
                    return Value.ForNumber(f);
                case double d:
                    return Value.ForNumber(d);
                // A string is IEnumerable, so this case must stay ahead of the IEnumerable case,
                // or strings would turn into lists of characters.
                case string s:
                    return Value.ForString(s);
                case Guid g:
                    return Value.ForString(g.ToString());
                case Exception e:
                    return Value.ForString(e.ToString());

                //Dictionaries and their ilk.
                case Dictionary<string, object> d:
                    return Value.ForStruct(ToStruct(d));
                case IEnumerable e:
                    return Value.ForList(e.Cast<object>().Select(ToValue).ToArray());

                //Enums become numbers.
                case Enum e:
                    // Convert.ToInt32 throws for enum values outside the int range.
                    return Value.ForNumber(Convert.ToInt32(e));

                //Types become strings for now.
                case Type t:
                    return Value.ForString(t.FullName);

                //IMessage implementors become strings for now.
                case IMessage m:
                    // The message is stored as a JSON string and is not turned back into a message
                    // by UnwrapValue.
                    return Value.ForString(JsonFormatter.Default.Format(m));
                case Version v:
                    return Value.ForString(v.ToString());

                // Types not listed here, such as decimal, short and DateTime, throw.
                default: throw new Exception($"Unsupported object type: {obj.GetType().Name}");
            }
        }
    }
}
