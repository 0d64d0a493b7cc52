using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Newtonsoft.Json.Linq;
using SelbeRel.Enums.System;
using SelbeRel.MessageSerialization;
using SelbeRel.Models.Network;
using SelbeRel.Protocol;

namespace Jobs
{
	/// <summary>
	/// 014: takes a front-door system message (JSON) and runs it through the envelope helpers: gzip
	/// framing of its bytes, text and object form, its object graph to a protobuf Struct and back, a
	/// request carrying it as JSON (compressed, decompressed, dumped) and one carrying it packed as
	/// protobuf (unpacked, dumped through the descriptor registry, answered with a response).
	/// </summary>
	public static class P014Envelopes
	{
		[Job("envelopes", "<system-message.json>  (e.g. example/data/014_system_message.json)")]
		public static int Envelopes(string[] args)
		{
			foreach (var (step, ok, detail) in Run(File.ReadAllText(args[0])))
			{
				Console.WriteLine($"{step}: {(ok ? "ok" : "FAILED")}  {detail}");
			}
			return 0;
		}

		/// <summary>Each step: its name, whether what came back matches what went in, what it printed.</summary>
		public static List<(string step, bool ok, string detail)> Run(string systemMessageJson)
		{
			var steps = new List<(string, bool, string)>();
			var text = systemMessageJson;
			var bytes = Encoding.UTF8.GetBytes(text);

			var compressed = DtoCompressor.CompressBytes(bytes);
			steps.Add(("compress bytes", DtoCompressor.DecompressBytes(compressed).SequenceEqual(bytes),
				$"{bytes.Length} bytes -> {compressed.Length}, length prefix {BitConverter.ToInt32(compressed, 0)}"));

			var base64 = DtoCompressor.CompressString(text);
			steps.Add(("compress string", DtoCompressor.DecompressString(base64) == text, $"base64 of {base64.Length} chars"));

			var json = JObject.Parse(text);
			var packedObject = DtoCompressor.CompressObject(json);
			Func<string, JObject> parse = JObject.Parse;
			steps.Add(("compress object", JToken.DeepEquals(json, parse.DecompressObject(packedObject)), $"base64 of {packedObject.Length} chars"));

			var graph = (Dictionary<string, object>)ToGraph(json);
			var structure = ProtobufUtils.ToStruct(graph);
			var structBack = ProtobufUtils.DeserializeFromByteArray<Struct>(ProtobufUtils.SerializeToByteArray(structure));
			var graphBack = structBack.ToDictionary();
			steps.Add(("object graph to Struct", ProtobufUtils.ToStruct(graphBack).Equals(structure) && structBack.Count() == graph.Count,
				JsonFormatter.Default.Format(structBack)));

			var jsonRequest = new Request { TransId = Guid.NewGuid(), JsonPayload = ByteString.CopyFrom(bytes) };
			jsonRequest.Compress();
			var compressedSize = jsonRequest.JsonPayload.Length;
			var wasCompressed = jsonRequest.Compressed;
			jsonRequest.Decompress();
			steps.Add(("json request", wasCompressed && !jsonRequest.Compressed && jsonRequest.DumpPayload() == text,
				$"{jsonRequest.Format} payload {bytes.Length} bytes, compressed {compressedSize}"));

			var message = JsonParser.Default.Parse<SystemMessage>(text);
			var protobufRequest = new Request { TransId = Guid.NewGuid(), ProtobufPayload = Any.Pack(message) };
			protobufRequest.Compress();
			var unpacked = protobufRequest.TryUnpackPayload<SystemMessage>(out var fromRequest) && fromRequest.Equals(message);
			var dump = protobufRequest.DumpPayload();
			steps.Add(("protobuf request", unpacked && !protobufRequest.Compressed && dump == message.ToString(),
				$"{protobufRequest.Format} payload: {dump}"));

			var response = protobufRequest.ConvertToResponse();
			var answered = response.TransId == protobufRequest.TransId && response.Format == SerializationFormat.Protobuf
				&& response.UnpackPayload<SystemMessage>().Equals(message) && !response.IsError;
			steps.Add(("response", answered, $"TransId {response.TransId}, {response.Format}, {response.CalculateSize()} bytes"));
			return steps;
		}

		/// <summary>JSON as the plain object graph ProtobufUtils takes: dictionaries, lists and values.</summary>
		public static object ToGraph(JToken token)
		{
			switch (token)
			{
				case JObject o:
					return o.Properties().ToDictionary(p => p.Name, p => ToGraph(p.Value));
				case JArray a:
					return a.Select(ToGraph).ToList();
				default:
					return ((JValue)token).Value;
			}
		}
	}
}
