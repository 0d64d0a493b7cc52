/*
 * Request body of seven optional integer hashes, one per static content kind; each stays null
 * unless the caller sets it.
 */
namespace Vellerel.Unification.Models.FrontDoor;

public class StaticContentReq
{
	public int? AvailableCosmeticsHash;

	public int? SurveyConfigHash;

	public int? CardNicknamesHash;

	public int? EmergencyCardBansHash;

	public int? AchievementsMetadataHash;

	public int? CosmeticTitlesHash;

	public int? QueueTipsHash;
}
