/*
 * Describes a reward chest for display with image and prefab names, a reference id, header and
 * description keys, a string quantity, int locParams and an availableDate.
 */
using System;
using System.Collections.Generic;

namespace Vellerel.Unification.Models.Player
{
  public class ClientChestDescription
  {
    public string image1;
    public string image2;
    public string image3;
    public string prefab;
    public string referenceId;
    public string headerLocKey;
    public string descriptionLocKey;
    public string quantity;
    public Dictionary<string, int> locParams;
    public DateTime availableDate;
  }
}
