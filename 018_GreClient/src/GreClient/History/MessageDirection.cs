/*
 * Marks a message as incoming or outgoing; Incoming is the zero default.
 */
namespace GreClient.History
{
	public enum MessageDirection
	{
		Incoming,
		Outgoing
	}
}
