/*
 * A name and value pair that PropertiesExtensions converts to an MQTT user property, printed as
 * "Name : Value". The parameterless constructor gives empty strings, but default(UserProperty)
 * still holds nulls.
 */
namespace CalriRix.Social.VelvoNia.Components
{
    public struct UserProperty
    {
        public string Name { get; }
        public string Value { get; }

        public UserProperty()
        : this(string.Empty, string.Empty)
        { /* no-op */ }

        public UserProperty(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public override string ToString()
        {
            return $"{Name} : {Value}";
        }
    }
}
