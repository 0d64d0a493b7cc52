/*
 * Extension methods that read and write SetMetadata's int AvailabilityInternal as SetAvailability
 * by plain casts. An int with no matching named member still passes through unchanged.
 */
using SelbeRel.Enums.Card;
using SelbeRel.Enums.Set;

namespace Vellerel.Unification.Models.Sets
{
  public static class SetMetadataLogic
  {
    public static SetAvailability Get_Availability(this SetMetadata metadata) => (SetAvailability) metadata.AvailabilityInternal;

    public static void Set_Availability(this SetMetadata metadata, SetAvailability value) => metadata.AvailabilityInternal = (int) value;
  }
}
