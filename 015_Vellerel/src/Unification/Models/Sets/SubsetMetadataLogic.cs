/*
 * The same cast-based SetAvailability accessors as for SetMetadata, here converting
 * SubsetMetaData.AvailabilityInternal between the enum and its int value.
 */
using SelbeRel.Enums.Card;

namespace Vellerel.Unification.Models.Sets
{
  public static class SubsetMetadataLogic
  {
    public static SetAvailability Get_Availability(this SubsetMetaData metadata) => (SetAvailability) metadata.AvailabilityInternal;

    public static void Set_Availability(this SubsetMetaData metadata, SetAvailability value) => metadata.AvailabilityInternal = (int) value;
  }
}
