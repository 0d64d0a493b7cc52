/*
 * Bundle display settings: a HidePurchased flag and a list of card views, each with a GrpId,
 * sleeve and style strings.
 */
using System.Collections.Generic;

namespace Vellerel.Unification.Models.Mercantile
{
  public class ClientBundleData
  {
    public bool                       HidePurchased;
    public List<ClientCardView>       CardViewDefinitions;
  }

  public class ClientCardView
  {
    public uint   GrpId;
    public string SleeveCode;
    public string CardStyle;
    public bool   IsACard;
  }
}
