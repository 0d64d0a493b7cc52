/*
 * Display data for one achievement: text keys, icon and deep link ids, a reward node id, a tier,
 * and previous and next tiers held as strings.
 */
using SelbeRel.Enums.CampaignGraph;

namespace Vellerel.Unification.Models.Graph;

public class ClientAchievementUXInfo
{
	public string TitleLocKey;

	public string DescriptionLocKey;

	public string HoverTextLocKey;

	public string IconArtId;

	public string DeepLinkReferenceId;

	public string RewardNodeId;

	public AchievementTier Tier;

	public string PreviousTier;

	public string NextTier;
}
