/*
 * Describes a subset by SetCode, SetName, ReleaseDate, an IsPublished flag and GameVersion. Its
 * availability is kept as an int and read through SubsetMetadataLogic.
 */
using System;
using SelbeRel.Enums.Card;

namespace Vellerel.Unification.Models.Sets
{
  public class SubsetMetaData
  {
    public string SetCode;
    public string SetName;
    public DateTime ReleaseDate;
    public bool IsPublished;
    public string GameVersion;
    public int AvailabilityInternal;
  }
}
