/*
 * Campaign graph display types and node types, two members each.
 */
namespace Vellerel.EVVAVEX.Services.Models.PlayerInventory.CampaignGraph
{
  public enum DisplayType
  {
    EventPage,
    MatchNode
  }

  public enum NodeType
  {
    Familiar,
    Queue
  }
}
