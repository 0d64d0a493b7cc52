/*
 * Options for one graph match: a queue name, both decks as int arrays, opponent name and avatar, a
 * full MatchConfiguration, battlefield and player avatar.
 */
using Vellerel.EVVAVEX.Services.Models.Event;

namespace Vellerel.EVVAVEX.Services.Models.PlayerInventory.CampaignGraph
{
	public class MatchOptions
	{
		public string queueName;
		public int[] playerDeck;
		public int[] opponentDeck;
		public string opponentScreenName;
		public MatchConfiguration matchConfiguration;
		public string battlefield;
		public string playerAvatar;
		public string opponentAvatar;
	}
}
