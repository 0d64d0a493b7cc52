/*
 * Lists the contexts an availability setting can apply to, written to JSON as names; Invalid is 0,
 * so an unassigned field holds Invalid.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Availability
{
	[JsonConverter(typeof(StringEnumConverter))]
	public enum AvailabilityContext
	{
		Invalid,
		ProductTags,
		StoreListings,
		EventStatus,
		CampaignGraphStatus,
		QuestStatus,
		CarouselStatus,
		SystemStatus,
		ClientFeatures,
		LoginGrants,
		PrizeWall
	}
}
