using Vellerel.Unification.Models.Event;

namespace Core.Shared.Code.Providers
{
	/// <summary>
	/// The hashes of the static content last received, sent back with the next StaticContent
	/// request so the server can leave out what is unchanged; null until a kind is received.
	/// </summary>
	public class StaticContentCache
	{
		public int? AvailableCosmeticsHash;
		public int? SurveyConfigsHash;
		public int? CardNicknamesHash;
		public int? EmergencyCardBansHash;
		public int? AchievementsMetadataHash;
		public int? QueueTipsHash;

		/// <summary>
		/// Takes the hash of each kind the response holds; kinds left out keep their hash.
		/// </summary>
		public void Update(StaticContentResponse response)
		{
			AvailableCosmeticsHash = response.AvailableCosmetics?.Hash ?? AvailableCosmeticsHash;
			SurveyConfigsHash = response.SurveyConfigs?.Hash ?? SurveyConfigsHash;
			CardNicknamesHash = response.CardNicknames?.Hash ?? CardNicknamesHash;
			EmergencyCardBansHash = response.EmergencyBannedCardTitleIds?.Hash ?? EmergencyCardBansHash;
			AchievementsMetadataHash = response.AchievementsMetadata?.Hash ?? AchievementsMetadataHash;
			QueueTipsHash = response.QueueTips?.Hash ?? QueueTipsHash;
		}
	}
}
