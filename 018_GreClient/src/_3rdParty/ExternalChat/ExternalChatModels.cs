namespace _3rdParty.ExternalChat
{
	/// <summary>
	/// A user of the outside chat service as its SDK reports it: presence status and current activity.
	/// </summary>
	public class ExternalChatUser
	{
		public ulong Id;
		public string Username;
		public ExternalStatusType Status;
		public ExternalChatActivity Activity;
	}

	/// <summary>
	/// What a chat user is doing; IsValid is false when the SDK reports no usable activity.
	/// </summary>
	public class ExternalChatActivity
	{
		public string Name;
		public bool IsValid;
	}

	/// <summary>
	/// A message of a direct conversation or a lobby.
	/// </summary>
	public class ExternalChatMessage
	{
		public ulong Id;
		public ulong AuthorId;
		public string Content;
	}

	/// <summary>
	/// A chat lobby the local user belongs to.
	/// </summary>
	public class ExternalChatLobby
	{
		public ulong Id;
	}
}
