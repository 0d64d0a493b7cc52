/*
 * Request body naming which campaign graph type is wanted.
 */
using SelbeRel.Enums.CampaignGraph;

namespace Vellerel.Unification.Models.FrontDoor;

public class GetCampaignGraphReq
{
	public CampaignGraphType RequestedType;
}
