/*
 * Links an affector id to an affected id under a free-form category string.
 */
namespace GreClient.Rules
{
	public struct GenericRelationship
	{
		public string Category;

		public uint AffectorId;

		public uint AffectedId;
	}
}
