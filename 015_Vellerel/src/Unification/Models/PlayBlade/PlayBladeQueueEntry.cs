/*
 * One queue entry with a Guid-free string Id, a QueueType and a title key. It holds separate event
 * names, deck sizes and sideboard values for BO1 and BO3, with deck sizes kept as strings, and a
 * list of string Tags.
 */
using System.Collections.Generic;

namespace Vellerel.Unification.Models.PlayBlade
{
  public class PlayBladeQueueEntry
  {
    public string Id { get; set; }
    public PlayBladeQueueType QueueType { get; set; }
    public string LocTitle { get; set; }
    public string EventNameBO1 { get; set; }
    public string EventNameBO3 { get; set; }
    public string DeckSizeBO1 { get; set; }
    public string DeckSizeBO3 { get; set; }
    public string SideBoardBO1 { get; set; }
    public string SideBoardBO3 { get; set; }
    public List<string> Tags { get; set; }
  }
}
