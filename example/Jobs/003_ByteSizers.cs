using System;
using System.Collections.Generic;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using SelbeRel.Protocol;
using Test.Scenes.NetworkMessagingHarness;

namespace Jobs.P003
{
	/// <summary>
	/// 003: the network messaging harness's byte sizers on each text given: the text as UTF-8, its
	/// bytes, a server response carrying it as a JSON payload and one carrying it packed as a
	/// protobuf payload (a StringValue), and the whole protobuf response as a message.
	/// </summary>
	public static class ByteSizersJob
	{
		[Job("byte-sizes", "<text>...  (each text is measured as string, bytes and response payloads)")]
		public static int Start(string[] args)
		{
			if (args.Length == 0)
			{
				Console.Error.WriteLine("usage: byte-sizes <text>...");
				return 2;
			}
			foreach (string text in args)
			{
				Console.WriteLine($"\"{text}\" ({text.Length} chars)");
				foreach (var (what, size) in Run(text))
				{
					Console.WriteLine($"  {what}: {size} bytes");
				}
			}
			return 0;
		}

		public static List<(string what, int size)> Run(string text)
		{
			var bytes = ByteString.CopyFromUtf8(text);
			var jsonResponse = new Response { JsonPayload = bytes };
			var protobufResponse = new Response { ProtobufPayload = Any.Pack(new StringValue { Value = text }) };
			var responseSize = new ResponsePayloadSize();
			return new List<(string, int)>
			{
				("UTF8StringSize of the text", new UTF8StringSize().SizeInBytes(text)),
				("ByteArraySize of its UTF-8 bytes", new ByteArraySize().SizeInBytes(bytes.ToByteArray())),
				($"ResponsePayloadSize, {jsonResponse.Format} payload", responseSize.SizeInBytes(jsonResponse)),
				($"ResponsePayloadSize, {protobufResponse.Format} payload (Any of StringValue)", responseSize.SizeInBytes(protobufResponse)),
				("ProtobufMessageSize of that protobuf response", new ProtobufMessageSize().SizeInBytes(protobufResponse)),
			};
		}
	}
}
