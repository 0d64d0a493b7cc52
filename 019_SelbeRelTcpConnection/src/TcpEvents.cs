using System.Diagnostics.CodeAnalysis;
using SelbeRel.Enums.System;

namespace SelbeRel.TcpConnection
{
	/// <summary>
	/// Concrete classes for TcpEvents that can be sent from the TcpConnection.
	/// </summary>
	[ExcludeFromCodeCoverage]  //DTO
	public class TcpConnectFailedEvent : ITcpEvent
	{
		/// <summary>
		/// Close classification and text of why the connect attempt failed.
		/// </summary>
		public TcpConnectionCloseType Status;
		public string Reason;
	}
	[ExcludeFromCodeCoverage]  //DTO
	public class TcpOpenedEvent : ITcpEvent { }
	[ExcludeFromCodeCoverage]  //DTO
	public class TcpClosedEvent : ITcpEvent
	{
		public TcpConnectionCloseType Status;
		public string Reason;
	}
	[ExcludeFromCodeCoverage]  //DTO
	public class TcpFrontDoorMessageReceivedEvent : ITcpEvent
	{
		/// <summary>
		/// Format comes from the header's high nibble; version 1 and 3 frames do not carry one.
		/// </summary>
		public SerializationFormat SerializationFormat;
		public byte[] Bytes;
	}
}
