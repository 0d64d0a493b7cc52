/*
 * Holds named service environments as raw JSON objects, together with the names of the active
 * ones. ServicesConfigurationConverter builds it from JSON and stamps each environment's key into
 * its name property; writing is not supported.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Vellerel.Mtga.Configuration
{
	[JsonConverter(typeof(ServicesConfigurationConverter))]
	public class ServicesConfiguration
	{
		public const string ServicesConfigFileName = "services.conf";

		[JsonProperty("environments")]
		public IDictionary<string, JObject> Environments { get; set; }

		[JsonProperty("$environments")]
		public IEnumerable<string> ActiveEnvironmentNames { get; set; }

		/// <summary>
		/// Each active name is looked up in Environments, so a name with no matching environment
		/// throws KeyNotFoundException when enumerated, and no names yields an empty sequence.
		/// </summary>
		[JsonIgnore]
		public IEnumerable<JObject> ActiveEnvironments =>
			ActiveEnvironmentNames?.Select(name => Environments[name]) ?? Enumerable.Empty<JObject>();
	}

	public class ServicesConfigurationConverter : JsonConverter
	{
		public const string NAME_PROPERTY_NAME = "name";

		public override bool CanRead => true;

		public override bool CanWrite => false;

		public override bool CanConvert(System.Type objectType)
		{
			return objectType == typeof(ServicesConfiguration);
		}

		public override object ReadJson(JsonReader reader, System.Type objectType, object existingValue, JsonSerializer serializer)
		{
			var doc = (JObject)JToken.ReadFrom(reader);

			// A missing environments property leaves the dictionary empty.
			var environments = (JObject) doc["environments"];
			var configEnvironments = new Dictionary<string, JObject>();
			var retVal = new ServicesConfiguration
			{
				Environments = configEnvironments
			};

			List<string> activeEnvironments = null;
			// An explicit $environments list is used as given; without one, every environment
			// becomes active in file order.
			if (doc.TryGetValue("$environments", out var envList))
			{
				retVal.ActiveEnvironmentNames = envList.ToObject<List<string>>(serializer);
			}
			else
			{
				activeEnvironments = new List<string>();
				retVal.ActiveEnvironmentNames = activeEnvironments;
			}

			foreach (var child in environments ?? Enumerable.Empty<JToken>())
			{
				var property = (JProperty)child;
				activeEnvironments?.Add(property.Name);
				var childObject = (JObject) property.Value;
				// Overwrites any name already inside the object with its key.
				childObject[NAME_PROPERTY_NAME] = property.Name;
				configEnvironments.Add(property.Name, childObject);
			}

			return retVal;
		}

		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			throw new System.NotSupportedException();
		}
	}
}
