/*
 * Checks the byte sizers: ByteSizersJob reports each sizer's result for one non-ASCII string, and
 * every sizer counts null input as zero bytes.
 */
using Jobs.P003;
using Test.Scenes.NetworkMessagingHarness;
using Xunit;

namespace Tests.P003
{
	public class ByteSizersTests
	{
		[Fact]
		public void SizersReportTheEncodedSizesOfTheirInput()
		{
			// "Grüße 🂡": 8 chars, 12 UTF-8 bytes. Any: type URL (2 + 47) + StringValue (2 + 2 + 12) = 65; response: 2 + 65.
			var sizes = ByteSizersJob.Run("Grüße 🂡");

			// Entries 2 and 3 are also checked by label, so the order of the list is part of what
			// is tested.
			Assert.Equal(new[] { 12, 12, 12, 65, 67 }, sizes.ConvertAll(s => s.size));
			Assert.Equal("ResponsePayloadSize, Json payload", sizes[2].what);
			Assert.Equal("ResponsePayloadSize, Protobuf payload (Any of StringValue)", sizes[3].what);
		}

		[Fact]
		public void MissingInputCountsAsZeroBytes()
		{
			Assert.Equal(0, new ByteArraySize().SizeInBytes(null));
			Assert.Equal(0, new ProtobufMessageSize().SizeInBytes(null));
			Assert.Equal(0, new UTF8StringSize().SizeInBytes(null));
			Assert.Equal(0, new ResponsePayloadSize().SizeInBytes(null));
		}
	}
}
