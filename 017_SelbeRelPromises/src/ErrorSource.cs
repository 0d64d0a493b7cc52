/*
 * Categories passed to SetError to tag where a promise error came from.
 */
namespace SelbeRel.Promises
{
  public enum ErrorSource
  {
    Unknown,
    Service,
    Disconnect,
    NotConnected,
    Deserialization,
    Debounce
  }
}
