namespace GreClient.Rules.Notifications
{
	/// <summary>
	/// What an INotificationParser makes of a message of the rules engine for the client to show.
	/// </summary>
	public abstract class ClientUpdateBase
	{
	}
}
