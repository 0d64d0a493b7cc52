/*
 * Runs TimelineBindingsJob on three track specs and checks each track's binding. A Transform track
 * binds only an exact Transform, never a RectTransform, so Card gets its second object and Ghost
 * gets none; filterActive moves Banner to its second rect.
 */
using Jobs.P002;
using Xunit;

namespace Tests.P002
{
	[Collection("Engine")]
	public class TimelineBindingTests
	{
		[Theory]
		[InlineData(false, "Banner (RectTransform) -> Banner rect #1 (RectTransform)")]
		[InlineData(true, "Banner (RectTransform) -> Banner rect #2 (RectTransform)")]
		public void TracksAreBoundToTheBeaconObjectOfTheirExactType(bool filterActive, string banner)
		{
			var lines = TimelineBindingsJob.Run(filterActive, new[] { "Card:transform=rect,transform", "Banner:rect=-rect,rect", "Ghost:transform=rect" });

			Assert.Equal("director timeline: Cutscene", lines[0]);
			Assert.Equal("Card (Transform) -> Card transform #2 (Transform)", lines[1]);
			Assert.Equal(banner, lines[2]);
			Assert.Equal("Ghost (Transform) -> unbound", lines[3]);
		}
	}
}
