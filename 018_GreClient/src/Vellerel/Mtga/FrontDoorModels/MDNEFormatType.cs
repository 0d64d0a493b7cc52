/*
 * Format kinds with Invalid at zero, in EFormatType's order except for the name of the first
 * member.
 */
namespace Vellerel.Mtga.FrontDoorModels
{
  public enum MDNEFormatType
  {
    Invalid,
    Draft,
    Sealed,
    Constructed
  }
}
