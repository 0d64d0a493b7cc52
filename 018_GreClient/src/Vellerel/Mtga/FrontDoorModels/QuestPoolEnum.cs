/*
 * Quest pools numbered from 1, so zero matches no named member.
 */
namespace Vellerel.Mtga.FrontDoorModels
{
  public enum QuestPoolEnum
  {
    Default = 1,
    Promotional,
    EpicQuests
  }
}
