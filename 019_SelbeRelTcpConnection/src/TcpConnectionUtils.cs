/*
 * Static helpers that size send and receive buffers as whole multiples of the socket buffer size,
 * render byte ranges as length-capped hex strings for logs, and build JSON debug objects that skip
 * nulls and repeated keys and swallow values they cannot convert.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Concurrent;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;

namespace SelbeRel.TcpConnection
{
	public static class TcpConnectionUtils
	{
		public static int GetTargetBufferSize(int bytesNeededNow, double padding, int underlyingBufferSize)
		{
			// The padded need is rounded up to whole socket-sized blocks: 9000 bytes, padding
			// 1.25, block 8192 gives 11250 / 8192 = 1.37, ceiling 2, so 16384.
			int multiple = (int)Math.Ceiling((bytesNeededNow * padding) / underlyingBufferSize);
			return underlyingBufferSize * multiple;
		}
		public static string ToHexString(this byte[] bytes, int maxLen, string ellipsis = "...")
		{
			int len = bytes == null ? 0 : bytes.Length;
			return ToHexString(bytes, 0, len, maxLen, ellipsis);
		}
		public static string ToHexString(this byte[] bytes, int offset, int len, int maxLen, string ellipsis = "...")
		{
			if (maxLen < 1)
			{
				throw new ArgumentException("maxLen must be greater than zero")
				{
					Data = { ["maxLen"] = maxLen }
				};
			}
			if (bytes == null)
			{
				return "(null)";
			}
			if (bytes.Length == 0)
			{
				return "(empty)";
			}
			if (len < 1)
			{
				return string.Format("(len={0})", len);
			}
			// len is clipped first to the bytes after offset, then to maxLen, and only the maxLen
			// cut appends the ellipsis, so 10 bytes with maxLen 4 gives "0x", eight hex digits,
			// then "...".
			if (len > (bytes.Length - offset))
			{
				len = bytes.Length - offset;
			}
			string ellipsisStr = string.Empty;
			if (len > maxLen)
			{
				len = maxLen;
				if (ellipsis != null)
				{
					ellipsisStr = ellipsis;
				}
			}
			string str = BitConverter.ToString(bytes, offset, len);
			str = str.Replace("-", string.Empty);
			str = "0x" + str + ellipsisStr;
			return str;
		}
		public static JObject SafeStart(string propertyName, object value)
		{
			JObject first = new JObject();
			SafeAdd(first, propertyName, value);
			return first;
		}
		public static JObject SafeAdd(this JObject jo, string name, object value)
		{
			if (value == null)
			{
				return jo;
			}
			// The first value for a name wins, so a later SafeAdd with the same name is ignored.
			if (jo.TryGetValue(name, out _))
			{
				return jo;
			}
			try
			{
				if (value is JObject jov)
				{
					jo[name] = jov;
				}
				else if (value is Array arrayValue)
				{
					jo[name] = new JArray(value);
				}
				else
				{
					jo[name] = new JValue(value);
				}
			}
			catch
			{
				try
				{
					// If JValue rejects the type, the value is serialized to JSON and parsed back
					// as an object, and if that fails the property is silently dropped.
					JObject thirdLines = JObject.Parse(JsonConvert.SerializeObject(value));
					jo[name] = thirdLines;
				}
				catch
				{
					// ignore failure for now
				}
			}
			return jo;
		}
	}
}
