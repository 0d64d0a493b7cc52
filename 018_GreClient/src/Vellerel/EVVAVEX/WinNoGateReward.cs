/*
 * Pairs an unsigned win count with a chest id string, both as public mutable fields.
 */
namespace Vellerel.EVVAVEX
{
  public struct WinNoGateReward
  {
    public uint Wins;
    public string ChestId;
  }
}
