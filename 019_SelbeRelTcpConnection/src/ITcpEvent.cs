namespace SelbeRel.TcpConnection
{
	/// <summary>
	/// Marker for the events a TcpConnection reports to its owner.
	/// </summary>
	public interface ITcpEvent
	{
	}
}
