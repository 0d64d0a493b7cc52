/*
 * Lists connection lifecycle states; None is zero, so an unset field reads as None.
 */
namespace GreClient.Network
{
	public enum ConnectionState
	{
		None,
		Connecting,
		Connected,
		Disconnected,
		Failed
	}
}
