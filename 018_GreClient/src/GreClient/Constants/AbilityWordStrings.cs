/*
 * Holds party-related string constants; the full party count is stored as text, so compare it as a
 * string.
 */
namespace GreClient.Constants
{
	public static class AbilityWordStrings
	{
		public const string FULL_PARTY_COUNT_DETAIL = "4";

		public const string PARTY_SIZE = "PartySize";

		public const string UNCLAIMED_PARTY_CLASSES = "UnclaimedPartyClasses";
	}
}
