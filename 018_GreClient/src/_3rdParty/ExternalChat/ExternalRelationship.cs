/*
 * Holds one relationship with an external chat user and, when built, sorts it into a single group
 * from the two relationship types and the user's presence. Every property is get-only, so the
 * group cannot change after construction.
 */
using System;
namespace _3rdParty.ExternalChat
{
	public class ExternalRelationship : IDisposable
	{
		public ExternalChatUser User { get; }
		public ulong Id { get; }
		public ExternalRelationshipType DiscordRelationshipType { get; }
		public ExternalRelationshipType GameRelationshipType { get; }
		public bool IsSpamRequest { get; }
		public ExternalRelationshipGroupType RelationshipGroupType { get; }

		public ExternalRelationship(ExternalChatUser user, ulong id, ExternalRelationshipType discordRelationshipType, ExternalRelationshipType gameRelationshipType, bool isSpamRequest)
		{
			User = user;
			Id = id;
			DiscordRelationshipType = discordRelationshipType;
			GameRelationshipType = gameRelationshipType;
			IsSpamRequest = isSpamRequest;

			// Checks run in priority order: a block on either side wins over any pending request,
			// so Blocked with PendingIncoming still gives Blocked.
			if (DiscordRelationshipType == ExternalRelationshipType.Blocked || GameRelationshipType == ExternalRelationshipType.Blocked)
			{
				RelationshipGroupType = ExternalRelationshipGroupType.Blocked;
			}
			else if (DiscordRelationshipType == ExternalRelationshipType.PendingIncoming || GameRelationshipType == ExternalRelationshipType.PendingIncoming)
			{
				RelationshipGroupType = ExternalRelationshipGroupType.PendingFriendRequestIncoming;
			}
			else if (DiscordRelationshipType == ExternalRelationshipType.PendingOutgoing || GameRelationshipType == ExternalRelationshipType.PendingOutgoing)
			{
				RelationshipGroupType = ExternalRelationshipGroupType.PendingFriendRequestOutgoing;
			}
			else if (user.Status != ExternalStatusType.Offline)
			{
				// An online user counts as playing only with an activity whose IsValid is true; a
				// null activity or an invalid one gives online elsewhere.
				RelationshipGroupType = user.Activity is { IsValid: true } ? ExternalRelationshipGroupType.OnlinePlayingGame : ExternalRelationshipGroupType.OnlineElsewhere;
			}
			else
			{
				RelationshipGroupType = ExternalRelationshipGroupType.Offline;
			}
		}

		/// <summary>
		/// Nothing is held that needs releasing, so Dispose is empty.
		/// </summary>
		public void Dispose()
		{ }
	}
}
