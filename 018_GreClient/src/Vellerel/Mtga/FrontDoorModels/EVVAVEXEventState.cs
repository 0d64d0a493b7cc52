/*
 * Event activity state; Active is zero, so an unset value reads as Active.
 */
namespace Vellerel.Mtga.FrontDoorModels
{
  public enum EVVAVEXEventState
  {
    Active,
    NotActive,
    ForceActive
  }
}
