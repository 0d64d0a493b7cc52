/*
 * Match kinds Queue, Familiar and NPE; Queue is the zero default.
 */
namespace Vellerel.Mtga.FrontDoorModels
{
  public enum MatchType
  {
    Queue,
    Familiar,
    NPE
  }
}
