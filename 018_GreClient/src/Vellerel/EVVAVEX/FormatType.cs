/*
 * Format kinds with None last, unlike EFormatType and MDNEFormatType, whose zero member marks no
 * format.
 */
namespace Vellerel.EVVAVEX;

public enum FormatType
{
  Draft,
  Sealed,
  Constructed,
  None
}
