namespace SelbeRel.TcpConnection
{
	/// <summary>
	/// The parameters listed here are the fields of the JObject passed to OnDebug.
	/// </summary>
	public enum DebugEventTypes
	{
		ReceiveBufferMove = 1,         // params: <int> bytesLen, <int>periodicIndex
		ReceiveBufferResize = 2,       // params: <int> oldSize, <int>newSize
		SendBufferResize = 3,            // params: <int> oldSize, <int>newSize
		BadPong = 4,                  // params: <int> ticks, <int> pingTicks, <int> elapsedTicks (<0)
	}
}
