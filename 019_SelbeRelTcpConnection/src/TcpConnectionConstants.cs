namespace SelbeRel.TcpConnection
{
	public class TcpConnectionConstants
	{
		public const int BYTE_SIZE_VERSION = 1;
		public const int BYTE_SIZE_TYPE = 1;
		public const int BYTE_SIZE_INT = 4;

		// internal messages don't use the type field, so 0 means invalid
		public const byte MSG_VERSION_NONE = 0;
		public const byte MSG_VERSION_1 = 1; // ADD: functional move to TCP
		public const byte MSG_VERSION_3 = 3; // ADD: ping/pong messages
		public const byte MSG_VERSION_4 = 4; // ADD: frame-workflow

		/*
			results of all our math so far shows that on average, doubling gets us a pretty good
			number of sends between reallocation. This number makes consequetive sizes like
			1, 2, 3 under one buffer, 6, 7, 8 under another etc. The constant is for allocating
			the buffers, it works with TcpClient.{send, receive}BufferSize to find a multiple
			of the current setting to use for the buffer we need. Example:
			needBytes: 9000
			OS buffer size: 8192 (2^13)
			9000 * 1.25 / 8192 = 1.37817 -> 2 multiple
			so use the 16kb buffer of approriate name and then resume
		*/
		public const double BUFFER_PADDING = 1.25;

		/// <summary>
		/// This is the maximum time allowed for the TLS handshake, in milliseconds.
		/// </summary>
		public const int SSL_AUTH_MS = 60 * 1000;

		/// <summary>
		/// With the sentinel timeout, the limit is PingsPerInactivityTimeout ping intervals, about
		/// 4 missed pings.
		/// </summary>
		public const int PingsPerInactivityTimeout = 4;

		// if you specify this for TcpConnection.InactivityTimeoutMs, then TcpConnection will calculate
		// a number based on the supplied Ping.MsInterval: Ping.MsInterval * TcpConnectionConstants.PingsPerInactivityTimeout
		public const int ServerAuthoritiveTimeoutSentinel = -1;
	}
}
