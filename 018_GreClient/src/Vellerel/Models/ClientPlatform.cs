/*
 * Client platforms; Invalid is -1, so Undefined is zero and the default.
 */
namespace Vellerel.Models
{
  public enum ClientPlatform
  {
    Invalid = -1,
    Undefined,
    UnityEditor,
    Windows,
    Mac,
    iPad,
    iPhone,
    AndroidTablet,
    AndroidPhone,
    Gatewatch,
    Tool,
  }
}
