namespace Core.Shared.Code.Network
{
	/// <summary>
	/// Enum of different static content types that can be expected in a response.
	/// </summary>
	public enum EStaticContent
	{
		/// <summary>
		/// Members rely on implicit numbering from 0, so inserting one shifts every later value.
		/// </summary>
		AvailableCosmetics,
		SurveyConfigs,
		CardNicknames,
		EmergencyCardBans,
		AchievementsMetadata,
		QueueTips
	}
}
