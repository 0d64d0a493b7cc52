namespace GreClient.Network
{
	/// <summary>
	/// Where and as whom to connect to the match door: GREConnection.Connect keeps the user id,
	/// access token and client version for the authenticate request, and MatchTcpConnection opens
	/// the socket to MatchDoorHost:MatchDoorPort. An InactivityTimeoutMs of -1 keeps the
	/// connection's own timeout.
	/// </summary>
	public class ConnectionConfig
	{
		public string MatchDoorHost;
		public int MatchDoorPort;
		public string UserId;
		public string AccessToken;
		public string ClientVersion;
		public int InactivityTimeoutMs = -1;
	}
}
