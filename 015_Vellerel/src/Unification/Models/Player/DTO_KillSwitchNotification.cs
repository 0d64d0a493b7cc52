/*
 * Carries two maps from a switch name to a bool: KillSwitches and UxKillSwitches.
 */
using System.Collections.Generic;

namespace Vellerel.Unification.Models.Player
{
  public class DTO_KillSwitchNotification
  {
    public Dictionary<string, bool> KillSwitches;
    public Dictionary<string, bool> UxKillSwitches;
  }
}
