/*
 * Event format kinds, serialized as names through StringEnumConverter; None is the zero default.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Vellerel.EVVAVEX.Client.Models.Event
{
  [JsonConverter(typeof (StringEnumConverter))]
  public enum EFormatType
  {
    None,
    Draft,
    Sealed,
    Constructed
  }
}
