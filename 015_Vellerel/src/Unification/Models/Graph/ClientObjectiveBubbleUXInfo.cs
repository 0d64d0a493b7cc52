/*
 * Display settings for an objective bubble. RadialThreshold is 1, not 0, when not set, and
 * Json.NET writes and reads DeepLinkType as its enum member name instead of a number.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using SelbeRel.Enums.UILayout;

namespace Vellerel.Unification.Models.Graph;

public class ClientObjectiveBubbleUXInfo
{
	public int RadialThreshold = 1;

	public int DisplayPriority;

	public bool ForceVisibilityWhenNew;

	[JsonConverter(typeof(StringEnumConverter))]
	public ObjectiveBubbleDeepLinkType DeepLinkType;

	public string DeepLinkReferenceId;

	public string PrefabReferenceId;

	public string thumbnailImageName1;

	public string thumbnailImageName2;

	public string thumbnailImageName3;

	public bool RadialSegmentation;

	public string RewardNodeId;

	public ClientObjectivePopupUXInfo PopupUXInfo;
}
