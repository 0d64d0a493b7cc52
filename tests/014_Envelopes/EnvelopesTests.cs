/*
 * Tests the message envelope helpers. A job runs a system message through seven steps, the
 * decompressor must reject bad length-prefixed input, and plain values convert to protobuf Value.
 * Request and Response are checked for how they handle compression, conversion and payloads of
 * unregistered types.
 */
using System;
using System.IO;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Jobs;
using SelbeRel.Enums.Cosmetic;
using SelbeRel.MessageSerialization;
using SelbeRel.Models.Network;
using SelbeRel.Protocol;
using Xunit;

namespace Tests.P014
{
	public class EnvelopesTests
	{
		[Fact]
		public void SystemMessageGoesThroughEveryEnvelopeStep()
		{
			var steps = P014Envelopes.Run(@"{ ""Title"": ""Maintenance"", ""Message"": ""At {t}"", ""Parameters"": { ""t"": ""10:00"" }, ""MessageLocalized"": true }");

			// All seven steps must report ok. A failing step's name and detail become the
			// assertion message, and step 5's detail must show the title.
			Assert.Equal(7, steps.Count);
			Assert.All(steps, s => Assert.True(s.ok, s.step + ": " + s.detail));
			Assert.Contains("\"Title\": \"Maintenance\"", steps[5].detail);
		}

		[Theory]
		[InlineData(new byte[] { 1, 0 })]
		[InlineData(new byte[] { 255, 255, 255, 255 })]
		[InlineData(new byte[] { 100, 0, 0, 0 })]
		public void DecompressRefusesMissingNegativeOrUnmetLengthPrefix(byte[] data)
		{
			// Each byte array must be refused with InvalidDataException. Any other exception type
			// fails the test.
			Assert.Throws<InvalidDataException>(() => DtoCompressor.DecompressBytes(data));
		}

		[Fact]
		public void ValuesConvertByTheirKind()
		{
			Assert.Equal(4, ProtobufUtils.ToValue(AcquisitionFlags.None + 4).NumberValue);
			Assert.Equal(Value.KindOneofCase.NullValue, ProtobufUtils.ToValue(null).KindCase);
			Assert.Equal("00000000-0000-0000-0000-000000000000", ProtobufUtils.ToValue(Guid.Empty).StringValue);
			// Assert.Throws matches the exact type, so converting a decimal must raise Exception
			// itself, not a subclass.
			Assert.Throws<Exception>(() => ProtobufUtils.ToValue(1.5m));
		}

		/// <summary>Only an uncompressed JSON payload is compressed; a protobuf payload whose type has
		/// no registry entry dumps as a note; a JSON request is answered with its JSON payload.</summary>
		[Fact]
		public void EnvelopeRulesForFormatsAndUnknownTypes()
		{
			var json = new Request { TransId = Guid.NewGuid(), JsonPayload = ByteString.CopyFromUtf8("{}") };
			json.Compress();
			var once = json.JsonPayload;
			json.Compress();
			// Compressing an already compressed payload must leave the same ByteString object in
			// place.
			Assert.Same(once, json.JsonPayload);

			// The response keeps the JSON payload and its compressed flag, so it has to be
			// decompressed before it can be dumped.
			var response = json.ConvertToResponse();
			Assert.Equal(Response.PayloadOneofCase.JsonPayload, response.PayloadCase);
			Assert.True(response.Compressed);
			response.Decompress();
			Assert.Equal("{}", response.DumpPayload());

			var unknown = new Request { ProtobufPayload = Any.Pack(new Struct()) };
			Assert.StartsWith("No MessageDescriptorRegistry entry for type google.protobuf.Struct", unknown.DumpPayload());
			Assert.False(unknown.TryUnpackPayload<SystemMessage>(out _));
		}
	}
}
