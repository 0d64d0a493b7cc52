/*
 * Defines the message kinds sent over the connection: an abstract base that checks its type code,
 * plus string, byte, protobuf, ping and pong messages. Each kind reports its body size with
 * GetBodyLength and writes exactly that many bytes at a given offset with WriteToBuffer, so the
 * caller must provide at least that much room past the offset. LogFormat builds a JSON description
 * of the message for debug output.
 */
using System;
using System.Text;
using Newtonsoft.Json.Linq;
using SelbeRel.Enums.System;

namespace SelbeRel.TcpConnection
{
	public abstract class IMsg
	{
		public enum EType : byte
		{
			Msg = 1,
			Ping = 2,
			Pong = 3,
		}

		protected IMsg(EType type)
		{
			// Enum.IsDefined rejects values cast from undefined bytes, such as (EType)0 or
			// (EType)4.
			if (!Enum.IsDefined(typeof(EType), type))
			{
				throw new ArgumentException($"Unrecognized type {type}", nameof(type));
			}
			Type = type;
		}
		public EType Type { get; }
		
		/// <summary>
		/// Actual message modes on the wire should be limited to specific, pre-negotiated formats
		/// to avoid inconsistencies in DTO serialization (one side sends protobuf, the other json).
		/// </summary>
		public SerializationFormat Format { get; protected set; }
		public abstract JObject LogFormat();
		public abstract int GetBodyLength();
		public abstract void WriteToBuffer(byte[] buffer, int offset);
	}

	public class StringMsg : IMsg
	{
		private readonly string _str;
		private readonly object _id;
		public StringMsg(string str, object id) : base(EType.Msg)
		{
			Format = SerializationFormat.Json;
			_str = str ?? throw new ArgumentNullException(nameof(str));
			_id = id;
		}
		/// <summary>
		/// This counts UTF-8 bytes, not characters; "é" is one char but two bytes, which matches
		/// what WriteToBuffer writes.
		/// </summary>
		public override int GetBodyLength() => Encoding.UTF8.GetByteCount(_str);
		public override void WriteToBuffer(byte[] buffer, int offset) => Encoding.UTF8.GetBytes(_str, 0, _str.Length, buffer, offset);
		public override JObject LogFormat()
		{
			JObject jo = null;
			// Only strings containing '{' are tried as JSON; a failed parse falls through to the
			// truncated text form below.
			if (_str.Contains("{"))
			{
				try
				{
					jo = JObject.Parse(_str);
				}
				catch { /*ignored - we just won't be able to attach the json as original jobject during serialization*/ }
			}

			if (jo == null)
			{
				const string suffix = "...";
				const int maxNonJsonLen = 100;
				// A string over 100 chars is cut to 97 chars plus "...", so the logged body is
				// exactly 100 chars long.
				var trunc = _str.Length <= maxNonJsonLen ? _str : _str.Substring(0, maxNonJsonLen - suffix.Length) + suffix;
				jo = TcpConnectionUtils.SafeStart("body", trunc);
			}
			return TcpConnectionUtils.SafeAdd(TcpConnectionUtils.SafeAdd(jo, "type", "string"), "id", _id);
		}
	}

	public class ByteMsg : IMsg
	{
		private readonly byte[] _bytes;
		private readonly object _id;
		public ByteMsg(byte[] bytes, object id, SerializationFormat format) : base(EType.Msg)
		{
			Format = format;
			_bytes = bytes ?? throw new ArgumentNullException(nameof(bytes));
			_id = id;
		}
		public override int GetBodyLength() => _bytes.Length;
		public override void WriteToBuffer(byte[] buffer, int offset) => Array.Copy(_bytes, 0, buffer, offset, _bytes.Length);

		public override JObject LogFormat() => TcpConnectionUtils.SafeAdd(
			TcpConnectionUtils.SafeAdd(TcpConnectionUtils
			.SafeStart("type", "byte"), "body", TcpConnectionUtils.ToHexString(_bytes, 100)), "id", _id);
	}

	public class ProtobufMsg : ByteMsg
	{
		public ProtobufMsg(byte[] bytes, object id) : base(bytes, id, SerializationFormat.Protobuf) { }
	}

	public class Ping : IMsg
	{
		public int PingTicks;
		public Ping(int pingTicks) : base(EType.Ping)
		{
			PingTicks = pingTicks;
			Format = SerializationFormat.Json;
		}
		public override JObject LogFormat() => TcpConnectionUtils.SafeAdd(TcpConnectionUtils.SafeStart("type", "Ping"), "pingTicks", PingTicks);
		/// <summary>
		/// The fixed 4 bytes match the single int that WriteToBuffer writes.
		/// </summary>
		public override int GetBodyLength() => 4; //just a standard int. Not anticipating massive message sizes.
		/// <summary>
		/// The body is the sender's current TickCount taken at write time, not the PingTicks field.
		/// </summary>
		public override void WriteToBuffer(byte[] buffer, int offset)
			=> Array.Copy(BitConverter.GetBytes(Environment.TickCount), 0, buffer, offset, 4);
	}

	public class Pong : IMsg
	{
		public int PingTicks { get; }
		public Pong(int pingTicks) : base(EType.Pong)
		{
			PingTicks = pingTicks;
			Format = SerializationFormat.Json;
		}
		public override JObject LogFormat() => TcpConnectionUtils.SafeAdd(TcpConnectionUtils.SafeStart("type", "Pong"), "pingTicks", PingTicks);
		public override int GetBodyLength() => 4;
		/// <summary>
		/// The Pong body carries the PingTicks value it was constructed with.
		/// </summary>
		public override void WriteToBuffer(byte[] buffer, int offset) => Array.Copy(BitConverter.GetBytes(PingTicks), 0, buffer, offset, 4);
	}
}
