using System;
using Newtonsoft.Json.Linq;
using SelbeRel.Enums.System;

namespace SelbeRel.TcpConnection
{
	/// <summary>
	/// Reassembles framed messages from a growing receive buffer: version byte, optional type byte,
	/// 4-byte body length, then the body.
	/// </summary>
	internal class BufferMessageReader
	{
		private readonly int _maxIncomingMessageSize;
		private int _bytesReceived;          //total # of bytes recv'd so far                (e.g. 9)
		private int _bufferOffset;           //how far into the buffer we've traveled so far (e.g. 5)
		                                     // Note: bytesReceived uses _bufferOffset, to see if we have x bytes in the buffer.
												  // For this reason, bytesReceived will sometimes include older message headers (from before the buffer move)

		//header
		private byte       _version;                     //version of the message header
		private bool       _gotVersion;                  //did we receive this part of the header yet?
		private IMsg.EType _type;                        //type of message data that followed the header. 
		private SerializationFormat _format;			  //Encoding format of the message
		private bool       _gotType;                     //did we receive this part of the header yet?
		private int        _bodyLen;                     //length of total message, not including the header
		private bool       _gotBodyLen;                  //did we receive this part of the header yet

		private readonly Action<DebugEventTypes, JObject> _onDebug;
		private readonly Action<Ping, byte> _onPing;
		private readonly Action<Pong, byte> _onPong;
		private readonly Action<byte[], int, int, byte> _onMsg;
		public int BytesReceived => _bytesReceived;
		public int BodyLength => _bodyLen;
		public BufferMessageReader(
			Action<DebugEventTypes, JObject> onDebug,
			Action<Ping, byte> onPing,
			Action<Pong, byte> onPong,
			Action<byte[], int, int, byte> onMsg,
			int maxIncomingMessageSize)
		{
			_onDebug = onDebug;
			_onPing = onPing;
			_onPong = onPong;
			_onMsg = onMsg;
			_maxIncomingMessageSize = maxIncomingMessageSize;
		}
		/// <summary>
		/// Clears header state between messages; ProcessRead sets _bytesReceived again afterwards
		/// when leftover bytes remain.
		/// </summary>
		public void Reset()
		{
			_bytesReceived = 0;
			_bufferOffset = 0;
			_version = 0;
			_gotVersion = false;
			_type = 0;
			_gotType = false;
			_bodyLen = 0;
			_gotBodyLen = false;
		}
		private void AddAttribsToException(Exception e, byte[] buffer, int bytesTransferred)
		{
			e.Data["bufferData"] = TcpConnectionUtils.ToHexString(buffer, 0, _bytesReceived, 100, "...");
			e.Data["bufferLength"] = buffer?.Length;
			e.Data["bytesTransferred"] = bytesTransferred;
			e.Data["bytesReceived"] = _bytesReceived;
			e.Data["bufferOffset"] = _bufferOffset;
			e.Data["version"] = _version;
			e.Data["gotVersion"] = _gotVersion;
			e.Data["type"] = _type;
			e.Data["gotType"] = _gotType;
			e.Data["bodyLen"] = _bodyLen;
		}
		/// <summary>
		/// Processes a buffer.
		/// </summary>
		/// <param name="buffer">Receive buffer from TCP Client</param>
		/// <param name="bytesTransferred">bytes to process</param>
		/// <exception cref="Exception"></exception>
		public void ProcessRead(ref byte[] buffer, int bytesTransferred, int receiveBufferSize)
		{
			// Offsets are absolute within the buffer, so every "have enough bytes" check compares
			// this running total with _bufferOffset.
			_bytesReceived += bytesTransferred;
			
			// These ifs process the header
			//  if (m_bytesReceived) < headerlength, keep reading
			//  parse header and move on
			while (true)
			{
				if (!_gotVersion)
				{
					if (_bytesReceived < _bufferOffset + 1) return;  //need to receive more data before we can read the version        
					_version = buffer[_bufferOffset];
					_gotVersion = true;
					_bufferOffset++;
					
					// Older header versions only supported one message type, so inject it for them
					switch (_version)
					{
						// Version 1 headers have no type byte, so every frame is treated as Msg.
						case 1:
							_type = IMsg.EType.Msg;
							_gotType = true;
							break;
						case 3:
						// Version 3 has a type byte but no format nibble, so _format keeps its
						// prior value.
						case 4: // No-op. Type will be read below on next if.
							break;
						default:
							// Any other version means the stream is out of sync, and reading
							// further would misparse everything after it.
							var e = new Exception("Unexpected header version");
							e.Data["providedVersion"] = _version;
							AddAttribsToException(e, buffer, bytesTransferred);
							throw e;
					}
				}
				
				if (!_gotType && _version >= 3)
				{
					if (_bytesReceived < _bufferOffset + 1) return;  //need to receive more data before we can read the Type   
					// From version 4 one byte carries both fields; 0x21, for example, gives type 1
					// (Msg) and format 2.
					if (_version >= 4)
					{
						var typeAndSubtype = buffer[_bufferOffset];
						//Type is the low nibble
						_type = (IMsg.EType) (byte) (typeAndSubtype & 0x0F);
						//Subtype is the high nibble
						_format = (SerializationFormat) (byte) ((typeAndSubtype >> 4) & 0x0F);
						_gotType = true;
						_bufferOffset++;
					
						if (!Enum.IsDefined(typeof(SerializationFormat), _format))
						{
							var e = new Exception("Invalid message serialization format");
							e.Data["providedFormat"] = _format;
							AddAttribsToException(e, buffer, bytesTransferred);
							throw e;
						}
					}
					else // _version == 3
					{
						_type = (IMsg.EType) (byte)(buffer[_bufferOffset] & 0x0F); // Type is the low nibble
						_gotType = true;
						_bufferOffset++;
					}
					
					if (!Enum.IsDefined(typeof(IMsg.EType), _type))
					{
						var e = new Exception("Invalid message type");
						e.Data["providedType"] = _type;
						AddAttribsToException(e, buffer, bytesTransferred);
						throw e;
					}
				}
				if (!_gotBodyLen)
				{
					// The length is a 4-byte int in machine byte order, as BitConverter reads it,
					// so both ends must share endianness.
					if (_bytesReceived < _bufferOffset + 4)
					{
						return; //need to receive more data before we can read the BodyLen        
					}
					_bodyLen = BitConverter.ToInt32(buffer, _bufferOffset); //4 bytes!
					// A negative length would break the size math below.
					if (_bodyLen < 0)
					{
						var e = new Exception("Invalid message body length");
						e.Data["providedBodyLen"] = _bodyLen;
						AddAttribsToException(e, buffer, bytesTransferred);
						throw e;
					}
					_gotBodyLen = true;
					_bufferOffset += 4;
				}
										
				// if receiveBuffer hasn't reached its minimum size (the entire message), resize it.
				// then wait for the next receive
				if (buffer.Length < (long)_bufferOffset + _bodyLen)
				{
					// The limit includes header bytes, so the largest body allowed is the maximum
					// minus the header already consumed.
					if ((long)_bufferOffset + _bodyLen > _maxIncomingMessageSize)
					{
						// Stop our madness before we fill the heap. Remote client will get closed
						// when the message never completes.
						var e = new Exception("Message too large");
						AddAttribsToException(e, buffer, bytesTransferred);
						throw e;
					}
					var oldSize = buffer.Length;
					// Grows to at least 1.25 times the needed size; the exact result is left to
					// GetTargetBufferSize, and receiveBufferSize is passed to it.
					var newSize = TcpConnectionUtils.GetTargetBufferSize(_bufferOffset + _bodyLen, 1.25, receiveBufferSize);
					var ticksBeforeResize = Environment.TickCount;
					Array.Resize(ref buffer, newSize);
					var data = TcpConnectionUtils.SafeAdd(
						TcpConnectionUtils.SafeAdd(
						TcpConnectionUtils.SafeStart("oldSize", oldSize), "newSize", newSize),
						"elapsedTicks", Environment.TickCount - ticksBeforeResize);
					_onDebug?.Invoke(DebugEventTypes.ReceiveBufferResize, data);
					// Returns after growing even if the bytes are already there; the header flags
					// stay set, so the next call carries on with the body.
					return;
				}
				if (_bytesReceived < _bufferOffset + _bodyLen)
					return;
				
				// At this point, the buffer contains the entire message. Do something with it and reset for the next message.
				switch (_type)
				{
					// Ping and Pong bodies are read as a 4-byte int, and nothing checks that
					// _bodyLen is 4.
					case IMsg.EType.Ping:
					{
						var p = new Ping(BitConverter.ToInt32(buffer, _bufferOffset));
						_onPing?.Invoke(p, _version);
						break;
					}
					case IMsg.EType.Pong:
					{
						var p = new Pong(BitConverter.ToInt32(buffer, _bufferOffset));
						_onPong?.Invoke(p, _version);
						break;
					}
					default:
						// The callback gets a view into the shared buffer and must copy what it
						// keeps, since later data overwrites the buffer.
						_onMsg?.Invoke(buffer, _bufferOffset, _bodyLen, _version);
						break;
				}
				//compute how far along we are in the buffer
				var offset = _bufferOffset + _bodyLen;
				var totalRemaining = _bytesReceived - offset;
				// Reset zeroes _bytesReceived, so offset and remaining are taken before it.
				Reset();

				// The last receive potentially contains data for this message
				// and then some for the next. Copy that data to the beginning of
				// receiveBuffer and continu receiving.
				// (don't just receive into existing @ offset...user could have chopped from msg header)
				// (don't work with ref/out to prevent changing the buffer...we did that already)
				if (totalRemaining <= 0) return;
				var ticksBeforeMove = Environment.TickCount;
				// Moves the next message's partial bytes to the front so header parsing starts
				// again at index 0.
				Array.Copy(buffer, offset, buffer, 0, totalRemaining);
				var moveData = TcpConnectionUtils.SafeAdd(
					TcpConnectionUtils.SafeAdd(
					TcpConnectionUtils.SafeStart("offset", offset), "length", totalRemaining),
					"elapsedTicks", Environment.TickCount - ticksBeforeMove);
				_onDebug?.Invoke(DebugEventTypes.ReceiveBufferMove, moveData);
				
				// We theoretically still have the beginning of another message here,
				// so go back and process our bytesReceived
				_bytesReceived = totalRemaining;
			}
		}
	}
}
